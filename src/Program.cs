namespace FlightSimTools
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form form = new() { ClientSize = new Size(957, 552) };
            form.Controls.Add(new BackupControl() { Dock = DockStyle.Fill });
            Application.Run(form);
        }
    }
}
