namespace FlightSimTools
{
    /// <summary>
    /// Asks the user to confirm an action on the page; Confirm leaves the work and the disposing to
    /// its handler, Cancel disposes the dialog.
    /// </summary>
    public partial class ConfirmationDialog : UserControl
    {
        public event EventHandler? Confirm;

        public ConfirmationDialog(string message)
        {
            InitializeComponent();
            label1.Text = message;
        }

        private void confirmButton_Click(object sender, EventArgs e)
        {
            Confirm?.Invoke(this, EventArgs.Empty);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
