namespace FlightSimTools.stuff
{
    /// <summary>
    /// One controller configuration file of a profile.
    /// </summary>
    public class ControllerConfig
    {
        public string FilePath { get; set; }

        public ControllerConfig(string file)
        {
            FilePath = file;
        }
    }
}
