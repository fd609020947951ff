/*
 * Locates the simulator's package data under LocalApplicationData and builds a Profile for each
 * profile folder in its wgs directory; ResetProfile then removes a chosen profile's index file and
 * subfolders, optionally with the mission data.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FlightSimTools.stuff
{
    public class Simulator
    {
        public string BasePath { get; set; }
        public string WgsFolder { get; set; }
        public string MissionsFolder { get; set; }
        public bool Valid { get; set; }
        public Profile[] Profiles { get; set; }
        /// <summary>
        /// index must be a valid position in Profiles. File.Delete ignores a missing
        /// containers.index, but Directory.Delete throws if a listed subfolder is already gone;
        /// Profiles is not rebuilt afterwards.
        /// </summary>
        public void ResetProfile(int index, bool resetmissiondata)
        {
            Profile profile = this.Profiles[index];
            System.IO.File.Delete(this.WgsFolder + "\\" + profile.Name + "\\containers.index");
            foreach (string dir in profile.FlightPlanFolders)
            {
                // FlightPlanFolders already holds bare names, so this split leaves each one
                // unchanged.
                string[] ds = dir.Split('\\', '/');
                string d = ds[ds.Length - 1];
                System.IO.Directory.Delete(this.WgsFolder + "\\" + profile.Name + "\\" + d, true);
            }
            if (resetmissiondata)
            {
                if (System.IO.Directory.Exists(this.BasePath + "\\LocalState\\MISSIONS"))
                {
                    System.IO.Directory.Delete(this.BasePath + "\\LocalState\\MISSIONS", true);
                }
            }
        }

        public Simulator()
        {
            Valid = false;
            BasePath = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\packages\\Microsoft.FlightSimulator_8wekyb3d8bbwe";
            WgsFolder = BasePath + "\\SystemAppData\\wgs";
            MissionsFolder = BasePath + "\\LocalState\\MISSIONS";
            List<Profile> profiles = new List<Profile>();
            // Profiles starts empty, so it is not null when the wgs folder is absent and Valid
            // stays false.
            this.Profiles = new List<Profile>().ToArray();
            if (System.IO.Directory.Exists(WgsFolder))
            {
                Valid = true;
                foreach (string dir in System.IO.Directory.GetDirectories(WgsFolder, "*"))
                {
                    string[] ds = dir.Split('\\', '/');
                    string d = ds[ds.Length - 1];
                    // A folder named "t" is not treated as a profile.
                    if (d != "t")
                    {
                        profiles.Add(new Profile(this, d));
                    }
                }
                this.Profiles = profiles.ToArray();
            }
        }
    }
}
