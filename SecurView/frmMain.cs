using System.Windows.Forms;

namespace SecurView
{
    /// <summary>
    /// The main window, placed where My.Settings.t says. The camera views, schedules and log-in
    /// of the full program are not part of this assembly.
    /// </summary>
    public class frmMain : Form
    {
        public frmMain()
        {
            this.Text = "SecurView";
            this.StartPosition = FormStartPosition.Manual;
            this.Location = My.MySettingsProperty.Settings.t;
        }
    }
}
