namespace SecurView.My
{
    /// <summary>
    /// My.Application, as Visual Basic generates it for a Windows Forms program.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal sealed class MyProject
    {
        private static readonly MyApplication m_App = new MyApplication();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static MyApplication Application
        {
            get
            {
                return m_App;
            }
        }
    }
}
