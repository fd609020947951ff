using FlightSimTools.stuff;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FlightSimTools.Tests
{
    /// <summary>
    /// Points the program's data and settings folders at a fresh temporary folder for one test.
    /// </summary>
    public abstract class TempFolders : IDisposable
    {
        protected readonly string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly string Wgs;
        protected readonly string Missions;
        protected readonly string Backups;

        protected TempFolders()
        {
            // These variables are process-wide, which is why test parallelization is disabled for
            // the assembly.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "data"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            // Built after the variables are set, so its folders fall under Root.
            Simulator simulator = new();
            // Separators are normalized to '/' so the paths work on a Unix host.
            Wgs = simulator.WgsFolder.Replace('\\', '/');
            Missions = simulator.MissionsFolder.Replace('\\', '/');
            Backups = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FlightSimTools");
        }

        /// <summary>Makes a profile with a containers.index and one data folder holding one file.</summary>
        protected string MakeProfile(string name)
        {
            string profile = Path.Combine(Wgs, name);
            Directory.CreateDirectory(Path.Combine(profile, "data1"));
            File.WriteAllText(Path.Combine(profile, "containers.index"), "index");
            File.WriteAllText(Path.Combine(profile, "data1", "config.txt"), "config");
            return profile;
        }

        public virtual void Dispose()
        {
            // Root exists only if a test wrote into it.
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
        }
    }
}
