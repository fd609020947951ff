/*
 * Lists backup folders kept under the user's application-data directory alongside the simulator's
 * profiles, and lets the user back up a profile, restore a backup or delete one. ReloadData
 * rebuilds both lists from disk and from a new Simulator, and selecting an entry shows the
 * matching action panel. Restore and delete open a ConfirmationDialog hosted inside this control
 * and lock the lists and panels while it is shown. The disk work runs in the Confirm handler, and
 * the dialog's Disposed handler unlocks the controls and reloads. backupFolders shares indices
 * with listBox1, so the handlers turn the selected index into a folder name through it.
 */
using FlightSimTools.stuff.dirstuff;
using FlightSimTools.stuff;
using System;

namespace FlightSimTools
{
    public partial class BackupControl : UserControl
    {
        Simulator simulator;
        string backuppath;
        /// <summary>
        /// Folder names in the same order as the listBox1 items; it is empty when listBox1 shows
        /// only the placeholder.
        /// </summary>
        public string[] backupFolders;

        public BackupControl()
        {
            InitializeComponent();
            ReloadData();


        }

        private void ReloadData()
        {
            simulator = new();

            listBox1.Items.Clear();
            listBox2.Items.Clear();
            // Each subfolder of this root is one backup.
            backuppath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\FlightSimTools";
            if (!Directory.Exists(backuppath))
            {
                Directory.CreateDirectory(backuppath);
            }
            string[] dirs = Directory.GetDirectories(backuppath, "*");
            backupFolders = new string[dirs.Length];
            for (int i = 0; i < dirs.Length; i++)
            {
                // Splitting on both separators keeps only the last segment, so
                // "...\FlightSimTools\Before" gives "Before".
                string[] spl = dirs[i].Split('\\', '/');
                string backupName = spl[spl.Length - 1];
                backupFolders[i] = backupName;
                listBox1.Items.Add(backupName);
            }
            // The placeholder keeps the list from being empty; the selection handler recognises it
            // by its text and keeps panel1 hidden.
            if (listBox1.Items.Count < 1)
            {
                listBox1.Items.Add("NO_BACKUPS_FOUND");
                panel1.Visible = false;
            }
            for (int i = 0; i < simulator.Profiles.Length; i++)
            {
                listBox2.Items.Add(simulator.Profiles[i].Name);
            }
            if (listBox2.Items.Count > 0)
            {
                // The selection handler is already wired, so this shows panel2 for the first
                // profile.
                listBox2.SelectedIndex = 0;
            }
            else
            {
                listBox2.Items.Add("No Profiles Found");
            }
        }

        private void BackupControl_Load(object sender, EventArgs e)
        {

        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (listBox1.SelectedIndex > -1)
            {
                if (listBox1.SelectedItem.ToString() == "NO_BACKUPS_FOUND")
                {
                    panel1.Visible = false;
                    return;
                }
                panel1.Visible = true;
            }
            else
            {
                panel1.Visible = false;
            }
        }

        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox2.SelectedIndex > -1)
            {
                if (listBox2.SelectedItem.ToString() == "No Profiles Found")
                {
                    panel2.Visible = false;
                    return;
                }
                panel2.Visible = true;
            }
            else
            {
                panel2.Visible = false;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Without a backup name the profile folder would land directly in backuppath and be
            // listed as a backup.
            if (string.IsNullOrWhiteSpace(textBox1.Text))
                return;

            // Gives the layout backuppath\<backup name>\<profile>, so name "NewBackup" and profile
            // "Pilot" become ...\FlightSimTools\NewBackup\Pilot. Reusing an existing backup name
            // adds the profile to that folder.
            Directory.CreateDirectory(backuppath + "\\" + textBox1.Text + "\\" + simulator.Profiles[listBox2.SelectedIndex].Name);
            DirStuff.CopyDirectory(simulator.WgsFolder + "\\" + simulator.Profiles[listBox2.SelectedIndex].Name, backuppath + "\\" + textBox1.Text + "\\" + simulator.Profiles[listBox2.SelectedIndex].Name, true);
            // Reloading makes the new backup appear in listBox1 and backupFolders.
            ReloadData();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex == -1)
                return;

            // Disables the lists and panels while the dialog is open, so the selection
            // Cd_ConfirmDelete reads cannot change underneath it.
            listBox1.Enabled = false;
            listBox2.Enabled = false;
            panel1.Enabled = false;
            panel2.Enabled = false;

            // The dialog is a child control rather than a separate window, and BringToFront keeps
            // it above the lists.
            ConfirmationDialog cd = new("Are you sure you want to delete this backup?\r\nThis cannot be undone");
            cd.Location = new Point(150, 150);
            // Unlocking and reloading run from Disposed, which follows once the confirm handler
            // disposes the dialog.
            cd.Disposed += Cd_Disposed;
            cd.Confirm += Cd_ConfirmDelete;
            Controls.Add(cd);
            cd.BringToFront();

        }

        private void Cd_ConfirmDelete(object? sender, EventArgs e)
        {
            // The selected index picks the folder name because listBox1 and backupFolders were
            // filled in the same order.
            Directory.Delete(backuppath + "\\" + backupFolders[listBox1.SelectedIndex], true);
            ((ConfirmationDialog)sender).Dispose();
        }

        private void Cd_Disposed(object? sender, EventArgs e)
        {
            listBox1.Enabled = true;
            listBox2.Enabled = true;
            panel1.Enabled = true;
            panel2.Enabled = true;

            // Reloading keeps listBox1 and backupFolders matched after a delete.
            ReloadData();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex == -1)
                return;

            listBox1.Enabled = false;
            listBox2.Enabled = false;
            panel1.Enabled = false;
            panel2.Enabled = false;

            ConfirmationDialog cd = new("Are you sure you want to Restore this backup?\r\nThis will overwrite current profile");
            cd.Location = new Point(150, 150);
            cd.Disposed += Cd_Disposed;
            cd.Confirm += Cd_ConfirmRestore;
            Controls.Add(cd);
            cd.BringToFront();
        }

        private void Cd_ConfirmRestore(object? sender, EventArgs e)
        {
            string selectedBackup = backupFolders[listBox1.SelectedIndex];
            // A backup holds profile folders, and only the first one found is restored.
            string[] folders = Directory.GetDirectories(backuppath + "\\" + selectedBackup, "*");

            if (folders.Length == 0)
            {
                ((ConfirmationDialog)sender).Dispose();
                return;
            }

            string copySource = folders[0];
            string[] segments = copySource.Split('\\', '/');
            // The backup folder's last segment is the profile name, so ...\NewBackup\Pilot is
            // copied to WgsFolder\Pilot.
            string copyDest = segments[segments.Length - 1];

            if (Directory.Exists(simulator.WgsFolder + "\\" + copyDest))
            {
                // Deleting the current profile first means files that are absent from the backup
                // do not survive the restore.
                Directory.Delete(simulator.WgsFolder + "\\" + copyDest, true);
            }
            DirStuff.CopyDirectory(copySource, simulator.WgsFolder + "\\" + copyDest, true);
            // Three rising tones signal that the restore finished.
            Console.Beep(2000, 100);
            Console.Beep(3000, 100);
            Console.Beep(4000, 100);
            ((ConfirmationDialog)sender).Dispose();
        }
    }
}
