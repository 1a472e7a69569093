using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common {
    /// <summary>
    /// A help window showing an RTF file.
    /// </summary>
    public class HelpFile
    {
        private readonly Icon m_oIcon;
        private readonly string m_sTitle;
        private readonly string m_sPath;
        private Form m_oWindow;

        public HelpFile(Icon Icon, string Title, string Path)
        {
            m_oIcon = Icon;
            m_sTitle = Title;
            m_sPath = Path;
        }

        /// <summary>
        /// Shows the window over Owner, or brings it to the front when it is open.
        /// </summary>
        public void Show(Form Owner)
        {
            if (m_oWindow == null || m_oWindow.IsDisposed) {
                RichTextBox oText = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = Color.White };
                oText.LoadFile(m_sPath, RichTextBoxStreamType.RichText);
                m_oWindow = new Form { Text = m_sTitle + " Help", Icon = m_oIcon, Size = new Size(700, 550), StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false };
                m_oWindow.Controls.Add(oText);
            }
            if (!m_oWindow.Visible) {
                m_oWindow.Show(Owner);
            }
            m_oWindow.Activate();
        }
    }
}
