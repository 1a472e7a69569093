using System.CodeDom.Compiler;
using System.ComponentModel;
using Microsoft.VisualBasic.ApplicationServices;

namespace Safety_Scoreboard_Standard.My {
    /// <summary>
    /// The program's start: runs frmScoreboard as the main form, as the VB application framework
    /// does.
    /// </summary>
    [GeneratedCode("MyTemplate", "8.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
    internal class MyApplication : WindowsFormsApplicationBase
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public MyApplication() : base(AuthenticationMode.Windows)
        {
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        /// <summary>
        /// Describes this program's assembly, also when another program (a test host) loads it.
        /// </summary>
        internal new AssemblyInfo Info {
            get { return new AssemblyInfo(typeof(MyApplication).Assembly); }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm()
        {
            this.MainForm = global::Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard;
        }

        [global::System.STAThread()]
        [System.Diagnostics.DebuggerHidden()]
        internal static void Main(string[] Args)
        {
            global::Safety_Scoreboard_Standard.My.MyProject.Application.Run(Args);
        }
    }
}
