/*
 * Describes one profile folder under the simulator's wgs directory: the constructor records each
 * subfolder's bare name and hands it to FindInputConfigs, which collects ControllerConfig objects
 * for qualifying files inside it. The constructor then runs icacls on the profile folder and sets
 * Locked when the output shows SYSTEM denied access. Simulator builds one Profile per folder and
 * later uses Name and FlightPlanFolders to delete its contents.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json;

namespace FlightSimTools.stuff
{
    public class Profile
    {
        public string ContainersFile { get; set; }
        public string[] FlightPlanFolders { get; set; }
        public string Name { get; set; }
        public bool Valid { get; set; }
        public bool Locked { get; set; }
        public ControllerConfig[] ControllerConfigs { get; set; }
        /// <summary>
        /// Scans only the top level of wgs\profile\dir, skips file names containing "container",
        /// and keeps a file only when FileHelper.GetEncoding returns an encoding whose text
        /// contains "UTF8". Each match is appended by copying the array into a list, so
        /// ControllerConfigs accumulates across the calls for every subfolder.
        /// </summary>
        private void FindInputConfigs(Simulator flightsim, string profile, string dir)
        {
            string[] files = Directory.GetFiles(flightsim.WgsFolder + "\\" + profile+"\\" + dir);
            foreach(string file in files) 
            {
                string[] fs = file.Split('\\', '/');
                if (!(fs[fs.Length-1].Contains("container")))
                {
                    var e = FileHelper.GetEncoding(file);
                    if (e!=null)
                    {
                        if (e.ToString().Contains("UTF8"))
                        {
                            if (ControllerConfigs == null)
                            {
                                var ic = new ControllerConfig(file);
                                ControllerConfigs = new ControllerConfig[] { ic };
                            }
                            else
                            {
                                var ic = new ControllerConfig(file);
                                List<ControllerConfig> ics = new List<ControllerConfig>();
                                foreach (var cc in ControllerConfigs)
                                {
                                    ics.Add(cc);
                                }
                                ics.Add(ic);
                                ControllerConfigs = ics.ToArray();
                            }
                        }
                    }
                }
            }
        }
        public Profile(Simulator flightsim, string profile)
        {
            Valid = false;
            ContainersFile = flightsim.WgsFolder + "\\" + profile + "\\containers.index";
            Name = profile;
            List<string> fplans = new List<string>();
            FlightPlanFolders = fplans.ToArray();
            Valid = true;
            // Every subfolder is kept as a bare name, so "...\wgs\p1\X" is stored as "X";
            // ResetProfile later deletes each of them.
            foreach (string dir in Directory.GetDirectories(flightsim.WgsFolder + "\\" + profile, "*"))
            {
                string[] ds = dir.Split('\\', '/');
                string d = ds[ds.Length - 1];
                fplans.Add(d);
                FindInputConfigs(flightsim, profile, d);
            }
            // Gives an empty array rather than null when no subfolder yielded a config.
            if (ControllerConfigs == null)
            {
                ControllerConfigs = new ControllerConfig[0];
            }
            using var process = new Process
            {
                StartInfo =
                {
                    FileName="icacls",
                    WorkingDirectory=flightsim.WgsFolder,
                    Arguments=profile,
                    UseShellExecute=false,
                    RedirectStandardOutput=true,
                    RedirectStandardError=true
                 }
            };
            process.Start();
            // (N) is the icacls mark for no access, so an entry denying SYSTEM sets Locked;
            // otherwise it stays false.
            if (process.StandardOutput.ReadToEnd().Contains("SYSTEM:(N)"))
            {
                Locked = true;
            }
            // Draining standard error before WaitForExit keeps a full redirected pipe from
            // stalling the child process.
            process.StandardError.ReadToEnd();
            process.WaitForExit();
            // The earlier empty array was taken before the loop filled the list, so it is replaced
            // here.
            FlightPlanFolders = fplans.ToArray();
        }
    }
}
