// STAND-IN for the maker's registration library (GALRARIX.Registration), a licence check that
// can't be had here. It behaves as an unregistered copy: no key, setting, date or call makes it
// registered. Only the members that Safety Scoreboard Standard calls are here.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GALRARIX.Registration {
    public class RegMain
    {
        public enum VerifyRegReturn
        {
            Continue,
            Quit
        }

        public enum FeatureStateReturn
        {
            Enable,
            Disable
        }

        public delegate void VerifyRegDuringRunVisibleChangedEventHandler(bool Visible);
        public event VerifyRegDuringRunVisibleChangedEventHandler VerifyRegDuringRunVisibleChanged;

        private readonly string m_sProgramName;
        private bool m_bTrialUnlimited;
        private readonly List<Control> m_oNotices = new List<Control>();
        private readonly Timer m_oNoticeTimer = new Timer();

        public bool HideSerialReg { get; set; }
        public string RegisterNowURL { get; set; }
        public Icon Icon { get; set; }

        /// <summary>
        /// The forms the unregistered notice is shown on.
        /// </summary>
        public List<Control> UnlicensedNoticeContainers { get; } = new List<Control>();

        public RegMain(string ProgramName, long ProgramCode, string Version, string URL)
        {
            m_sProgramName = ProgramName;
            m_oNoticeTimer.Tick += (sender, e) => HideNotice();
        }

        /// <summary>
        /// Another program code the registration may carry; none is registered here.
        /// </summary>
        public void AddLowerProgramCode(long ProgramCode)
        {
        }

        /// <summary>
        /// The program declares that its trial never runs out.
        /// </summary>
        public void TrialUnlimited()
        {
            m_bTrialUnlimited = true;
        }

        /// <summary>
        /// Unregistered: the program goes on only as an unlimited trial.
        /// </summary>
        public VerifyRegReturn VerifyRegStartUp()
        {
            if (m_bTrialUnlimited) {
                return VerifyRegReturn.Continue;
            }
            Interaction.MsgBox(m_sProgramName + " is not registered and its trial has ended.", MsgBoxStyle.Critical, m_sProgramName);
            return VerifyRegReturn.Quit;
        }

        /// <summary>
        /// No program code is registered, so every one needs an override.
        /// </summary>
        public bool ProgramCodeRequiresOverride(long ProgramCode)
        {
            return true;
        }

        public FeatureStateReturn FeatureEnable(long ProgramCode, ref string sFeatureName)
        {
            Interaction.MsgBox("\"" + sFeatureName + "\" needs a registered copy of " + m_sProgramName + ".", MsgBoxStyle.Exclamation, m_sProgramName);
            return FeatureStateReturn.Disable;
        }

        /// <summary>
        /// Shows the unregistered notice on each container for the given number of seconds,
        /// naming the features in use that need registration.
        /// </summary>
        public void VerifyRegDuringRun(long Seconds, long ProgramCode, Collection CodesOverride)
        {
            HideNotice();
            string sText = "Unregistered copy of " + m_sProgramName + ".";
            foreach (object oFeature in CodesOverride) {
                sText += "\r\nNeeds registration: " + oFeature;
            }
            foreach (Control oContainer in UnlicensedNoticeContainers) {
                Label oNotice = new Label {
                    Text = sText,
                    AutoSize = false,
                    Dock = DockStyle.Top,
                    Height = 60,
                    BackColor = Color.Yellow,
                    ForeColor = Color.Black,
                    TextAlign = ContentAlignment.MiddleCenter
                };
                oContainer.Controls.Add(oNotice);
                oNotice.BringToFront();
                m_oNotices.Add(oNotice);
            }
            VerifyRegDuringRunVisibleChanged?.Invoke(true);
            m_oNoticeTimer.Interval = (int)Seconds * 1000;
            m_oNoticeTimer.Enabled = true;
        }

        private void HideNotice()
        {
            m_oNoticeTimer.Enabled = false;
            if (m_oNotices.Count == 0) {
                return;
            }
            foreach (Control oNotice in m_oNotices) {
                oNotice.Dispose();
            }
            m_oNotices.Clear();
            VerifyRegDuringRunVisibleChanged?.Invoke(false);
        }
    }
}
