using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Safety_Scoreboard_Standard.My {
    /// <summary>
    /// The VB "My" objects this program uses: the application and the default form instances.
    /// </summary>
    [HideModuleName(), GeneratedCode("MyTemplate", "8.0.0.0")]
    internal static class MyProject
    {
        private static MyApplication m_Application;
        private static readonly MyForms m_Forms = new MyForms();

        internal static MyApplication Application {
            [System.Diagnostics.DebuggerHidden()]
            get {
                if (m_Application == null) {
                    m_Application = new MyApplication();
                }
                return m_Application;
            }
        }

        internal static MyForms Forms {
            [System.Diagnostics.DebuggerHidden()]
            get { return m_Forms; }
        }

        /// <summary>
        /// Each form has one default instance. One that was disposed (frmOptions disposes itself
        /// on close) is replaced by a new instance on next use.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class MyForms
        {
            private frmScoreboard m_frmScoreboard;
            private frmController m_frmController;
            private frmOptions m_frmOptions;
            private frmSplash m_frmSplash;

            [System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(ref T Instance) where T : Form, new()
            {
                if (Instance == null || Instance.IsDisposed) {
                    Instance = new T();
                }
                return Instance;
            }

            public frmScoreboard frmScoreboard {
                get { return Create__Instance__(ref m_frmScoreboard); }
            }

            public frmController frmController {
                get { return Create__Instance__(ref m_frmController); }
            }

            public frmOptions frmOptions {
                get { return Create__Instance__(ref m_frmOptions); }
            }

            public frmSplash frmSplash {
                get { return Create__Instance__(ref m_frmSplash); }
            }
        }
    }
}
