namespace FlightSimTools.Tests
{
    /// <summary>
    /// Hosts the page in a shown window, as Program does, and clicks its buttons.
    /// </summary>
    public class PageTests : TempFolders
    {
        /// <summary>
        /// Same client size as Program, so the page lays out as in the application.
        /// </summary>
        private readonly Form form = new() { ClientSize = new Size(957, 552) };

        private void OpenPage()
        {
            form.Controls.Add(new BackupControl() { Dock = DockStyle.Fill });
            // Showing the form matters: a control reports Visible only when its parents are shown.
            form.Show();
        }

        /// <summary>
        /// Single throws unless exactly one control in the page has that name.
        /// </summary>
        private T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private void Click(string name) => Find<Button>(name).PerformClick();

        private ListBox BackupList => Find<ListBox>("listBox1");

        /// <summary>
        /// A backup is a named folder holding one folder per backed-up profile.
        /// </summary>
        private void MakeBackup(string name, string profile)
        {
            string backup = Path.Combine(Backups, name, profile);
            Directory.CreateDirectory(backup);
            File.WriteAllText(Path.Combine(backup, "containers.index"), "backed up");
        }

        public override void Dispose()
        {
            form.Dispose();
            base.Dispose();
        }

        [Fact]
        public void EmptyPageShowsPlaceholders()
        {
            OpenPage();

            Assert.Equal(new object[] { "NO_BACKUPS_FOUND" }, BackupList.Items.Cast<object>());
            Assert.Equal(new object[] { "No Profiles Found" }, Find<ListBox>("listBox2").Items.Cast<object>());
            Assert.False(Find<Panel>("panel1").Visible);
            Assert.False(Find<Panel>("panel2").Visible);
        }

        [Fact]
        public void PageListsBackupsAndProfiles()
        {
            MakeProfile("p1");
            MakeProfile("p2");
            // An empty folder in the profiles folder must not be listed.
            Directory.CreateDirectory(Path.Combine(Wgs, "t"));
            MakeBackup("b1", "p1");
            OpenPage();

            Assert.Equal(new object[] { "b1" }, BackupList.Items.Cast<object>());
            ListBox profiles = Find<ListBox>("listBox2");
            // Sorted, since the test does not fix the listing order.
            Assert.Equal(new object[] { "p1", "p2" }, profiles.Items.Cast<object>().OrderBy(p => p));
            Assert.Equal(0, profiles.SelectedIndex);
            Assert.True(Find<Panel>("panel2").Visible);
            Assert.False(Find<Panel>("panel1").Visible);

            BackupList.SelectedIndex = 0;
            Assert.True(Find<Panel>("panel1").Visible);
        }

        [Fact]
        public void CreateCopiesTheSelectedProfile()
        {
            MakeProfile("p1");
            OpenPage();

            Find<TextBox>("textBox1").Text = "";
            Click("button4");
            // An empty name would put the copy at Backups/p1, so nothing must appear there.
            Assert.False(Directory.Exists(Path.Combine(Backups, "p1")));

            Find<TextBox>("textBox1").Text = "mine";
            Click("button4");

            Assert.Equal("config", File.ReadAllText(Path.Combine(Backups, "mine", "p1", "data1", "config.txt")));
            Assert.True(File.Exists(Path.Combine(Backups, "mine", "p1", "containers.index")));
            Assert.Equal(new object[] { "mine" }, BackupList.Items.Cast<object>());
        }

        [Fact]
        public void DeleteRemovesTheBackupOnConfirm()
        {
            MakeBackup("b1", "p1");
            OpenPage();
            BackupList.SelectedIndex = 0;

            Click("button2");
            Click("confirmButton");

            Assert.False(Directory.Exists(Path.Combine(Backups, "b1")));
            Assert.Equal(new object[] { "NO_BACKUPS_FOUND" }, BackupList.Items.Cast<object>());
            Assert.Empty(form.Controls.Find("ConfirmationDialog", true));
        }

        [Fact]
        public void CancelKeepsTheBackupAndReenablesThePage()
        {
            MakeBackup("b1", "p1");
            OpenPage();
            BackupList.SelectedIndex = 0;

            Click("button2");
            // The page stays disabled while the confirmation dialog is open.
            Assert.False(BackupList.Enabled);
            Click("cancelButton");

            Assert.True(Directory.Exists(Path.Combine(Backups, "b1", "p1")));
            Assert.True(BackupList.Enabled);
            Assert.Equal(new object[] { "b1" }, BackupList.Items.Cast<object>());
        }

        [Fact]
        public void RestoreReplacesTheProfileWithTheBackup()
        {
            string profile = MakeProfile("p1");
            OpenPage();
            // Uses the default backup name, which must be non-empty for a backup to appear.
            Click("button4");
            // Changing the profile after the backup gives the restore both a file to bring back
            // and one to remove.
            File.Delete(Path.Combine(profile, "containers.index"));
            File.WriteAllText(Path.Combine(profile, "added.txt"), "added");
            BackupList.SelectedIndex = 0;

            Click("button1");
            Click("confirmButton");

            Assert.True(File.Exists(Path.Combine(profile, "containers.index")));
            Assert.False(File.Exists(Path.Combine(profile, "added.txt")));
            Assert.True(BackupList.Enabled);
        }
    }
}
