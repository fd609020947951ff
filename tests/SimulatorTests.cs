using System.Diagnostics;
using System.Text;
using FlightSimTools.stuff;

namespace FlightSimTools.Tests
{
    public class SimulatorTests : TempFolders
    {
        [Fact]
        public void ScanListsProfilesAndTheirUtf8ConfigFiles()
        {
            string data = Path.Combine(Wgs, "p1", "data1");
            Directory.CreateDirectory(data);
            // An empty folder beside the profile is not counted as one.
            Directory.CreateDirectory(Path.Combine(Wgs, "t"));
            File.WriteAllBytes(Path.Combine(data, "plain"), Encoding.UTF8.GetBytes("h\u00e9llo"));
            File.WriteAllBytes(Path.Combine(data, "marked"), new byte[] { 0xEF, 0xBB, 0xBF, 0x61 });
            // Only "plain" and "marked" qualify; the UTF-16, invalid and container files are
            // skipped.
            File.WriteAllBytes(Path.Combine(data, "utf16"), new byte[] { 0xFF, 0xFE, 0x61, 0x00 });
            File.WriteAllBytes(Path.Combine(data, "invalid"), new byte[] { 0x61, 0xC3, 0x28, 0xA0 });
            File.WriteAllText(Path.Combine(data, "container.3"), "container");

            Simulator simulator = new();

            Assert.True(simulator.Valid);
            Profile profile = Assert.Single(simulator.Profiles);
            Assert.Equal("p1", profile.Name);
            Assert.Equal(new[] { "data1" }, profile.FlightPlanFolders);
            Assert.Equal(new[] { "marked", "plain" },
                profile.ControllerConfigs.Select(c => Path.GetFileName(c.FilePath)).OrderBy(n => n));
        }

        [Fact]
        public void ScanWithoutWgsFolderIsNotValid()
        {
            // Nothing was created, so the fresh root has no Wgs folder.
            Simulator simulator = new();

            Assert.False(simulator.Valid);
            Assert.Empty(simulator.Profiles);
        }

        [Fact]
        public void ProfileDenyingOthersIsLocked()
        {
            MakeProfile("open");
            // chmod is a Unix tool; "o=" drops every permission for others on the folder.
            Process.Start("chmod", "o= " + MakeProfile("closed")).WaitForExit();

            Simulator simulator = new();

            Assert.False(simulator.Profiles.Single(p => p.Name == "open").Locked);
            Assert.True(simulator.Profiles.Single(p => p.Name == "closed").Locked);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ResetDeletesProfileDataAndMissionsWhenAsked(bool resetmissiondata)
        {
            string profile = MakeProfile("p1");
            Directory.CreateDirectory(Missions);

            // Index 0 is the only profile, p1.
            new Simulator().ResetProfile(0, resetmissiondata);

            Assert.False(File.Exists(Path.Combine(profile, "containers.index")));
            Assert.False(Directory.Exists(Path.Combine(profile, "data1")));
            // The missions folder goes only when resetmissiondata is true.
            Assert.Equal(!resetmissiondata, Directory.Exists(Missions));
        }
    }
}
