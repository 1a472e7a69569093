using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace GALRARIX.Common {
    /// <summary>
    /// Keeps a window's size, position and state in the current user's registry under
    /// Software\ProgramName\WindowName, and switches it to full screen and back.
    /// </summary>
    public class WindowState
    {
        private readonly string m_sKey;
        private readonly Form m_oForm;
        private bool m_bFullScreen;
        private FormBorderStyle m_eBorderStyle;
        private FormWindowState m_eWindowState;
        private Rectangle m_oBounds;

        public WindowState(ref string ProgramName, ref string WindowName, ref Form WindowForm)
        {
            m_sKey = "Software\\" + ProgramName + "\\" + WindowName;
            m_oForm = WindowForm;
        }

        /// <summary>
        /// Applies the saved size, position and state; true when they were found.
        /// </summary>
        public bool Load()
        {
            using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey(m_sKey)) {
                string sBounds = oKey?.GetValue("Bounds") as string;
                string sState = oKey?.GetValue("State") as string;
                if (sBounds == null || sState == null) {
                    return false;
                }
                int[] iBounds = Array.ConvertAll(sBounds.Split(','), int.Parse);
                m_oForm.StartPosition = FormStartPosition.Manual;
                m_oForm.WindowState = FormWindowState.Normal;
                m_oForm.Bounds = new Rectangle(iBounds[0], iBounds[1], iBounds[2], iBounds[3]);
                m_oForm.WindowState = (FormWindowState)int.Parse(sState);
                return true;
            }
        }

        /// <summary>
        /// Saves the window as it is, or as it was before full screen. A minimized window is
        /// saved as normal.
        /// </summary>
        public void Save()
        {
            Rectangle oBounds = m_oBounds;
            FormWindowState eState = m_eWindowState;
            if (!m_bFullScreen) {
                eState = m_oForm.WindowState;
                oBounds = eState == FormWindowState.Normal ? m_oForm.Bounds : m_oForm.RestoreBounds;
            }
            if (eState == FormWindowState.Minimized) {
                eState = FormWindowState.Normal;
            }
            using (RegistryKey oKey = Registry.CurrentUser.CreateSubKey(m_sKey)) {
                oKey.SetValue("Bounds", oBounds.X + "," + oBounds.Y + "," + oBounds.Width + "," + oBounds.Height);
                oKey.SetValue("State", ((int)eState).ToString());
            }
        }

        /// <summary>
        /// Full screen without borders, or back to the window as it was.
        /// </summary>
        public void FlipFullScreen()
        {
            if (!m_bFullScreen) {
                m_eBorderStyle = m_oForm.FormBorderStyle;
                m_eWindowState = m_oForm.WindowState;
                m_oBounds = m_eWindowState == FormWindowState.Normal ? m_oForm.Bounds : m_oForm.RestoreBounds;
                m_oForm.WindowState = FormWindowState.Normal;
                m_oForm.FormBorderStyle = FormBorderStyle.None;
                m_oForm.Bounds = Screen.FromControl(m_oForm).Bounds;
            }
            else {
                m_oForm.FormBorderStyle = m_eBorderStyle;
                m_oForm.Bounds = m_oBounds;
                m_oForm.WindowState = m_eWindowState;
            }
            m_bFullScreen = !m_bFullScreen;
        }
    }
}
