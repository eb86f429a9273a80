using System;
using Microsoft.VisualBasic.ApplicationServices;

namespace SecurView.My
{
    /// <summary>
    /// The program's start: it opens frmMain, ends when that form closes, and saves My.Settings on
    /// the way out.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal partial class MyApplication : WindowsFormsApplicationBase
    {
        [STAThread]
        internal static void Main(string[] Args)
        {
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
            MyProject.Application.Run(Args);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication() : base(AuthenticationMode.Windows)
        {
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm()
        {
            this.MainForm = new frmMain();
        }
    }
}
