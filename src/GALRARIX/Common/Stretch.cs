using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GALRARIX.Common {
    /// <summary>
    /// Records the layout of every control under a target, then scales it to the target's
    /// current size. Docked controls are left to their docking, and the parts of a control that
    /// is no panel or group box (a NumericUpDown's box and buttons) to the control's own layout.
    /// </summary>
    public class Stretch
    {
        private readonly Control m_oTarget;
        private readonly Collection m_oIgnore;
        private Size m_oRecordedSize;
        private readonly List<KeyValuePair<Control, Rectangle>> m_oRecorded = new List<KeyValuePair<Control, Rectangle>>();

        public Stretch(ref Control Target, ref Collection Ignore)
        {
            m_oTarget = Target;
            m_oIgnore = Ignore;
        }

        public void RecordProps()
        {
            m_oRecordedSize = m_oTarget.ClientSize;
            m_oRecorded.Clear();
            Record(m_oTarget);
        }

        private void Record(Control Container)
        {
            foreach (Control oControl in Container.Controls) {
                if (CommonFunctions.IsIgnored(oControl, m_oIgnore)) {
                    continue;
                }
                if (oControl.Dock == DockStyle.None) {
                    m_oRecorded.Add(new KeyValuePair<Control, Rectangle>(oControl, oControl.Bounds));
                }
                if (oControl is Panel || oControl is GroupBox) {
                    Record(oControl);
                }
            }
        }

        /// <summary>
        /// Scales each recorded control by the target's size now against its size when recorded.
        /// </summary>
        public void StretchProps(ref Collection Ignore)
        {
            Size oSize = m_oTarget.ClientSize;
            if (m_oRecordedSize.Width <= 0 || m_oRecordedSize.Height <= 0 || oSize.Width <= 0 || oSize.Height <= 0) {
                return;
            }
            double x = oSize.Width / (double)m_oRecordedSize.Width;
            double y = oSize.Height / (double)m_oRecordedSize.Height;
            foreach (KeyValuePair<Control, Rectangle> oPair in m_oRecorded) {
                if (CommonFunctions.IsIgnored(oPair.Key, Ignore)) {
                    continue;
                }
                Rectangle r = oPair.Value;
                oPair.Key.Bounds = new Rectangle((int)Math.Round(r.X * x), (int)Math.Round(r.Y * y), (int)Math.Round(r.Width * x), (int)Math.Round(r.Height * y));
            }
        }
    }
}
