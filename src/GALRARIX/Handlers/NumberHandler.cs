using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using GALRARIX.LED;

namespace GALRARIX.Handlers {
    /// <summary>
    /// Holds one number and shows it on every LEDNumber attached to it. Keys pressed on any of
    /// them edit it: digits type a number, + and - step it by one, ClearKey blanks it. The value
    /// stays within Min..Max.
    /// </summary>
    public class NumberHandler
    {
        public enum ValueChangedReason
        {
            Code,
            Keyboard
        }

        public delegate void ValueChangedEventHandler(string NewValue, ValueChangedReason Reason);
        public event ValueChangedEventHandler ValueChanged;

        private readonly long m_lMin;
        private readonly long m_lMax;
        private readonly bool m_bAllowBlank;
        private readonly bool m_bAllowStep;
        private readonly bool m_bWrap;
        private readonly List<LEDNumber> m_oDisplays = new List<LEDNumber>();
        private string m_sValue = "";
        // The first digit typed after a display is entered, a step or a value set from code
        // starts a new number.
        private bool m_bNewEntry = true;

        public Keys ClearKey { get; set; }

        /// <param name="AllowBlank">The value may be blank (ClearKey blanks it); otherwise blank means Min.</param>
        /// <param name="AllowStep">+ and - step the value by one.</param>
        /// <param name="Wrap">Stepping past one end goes on from the other; otherwise it stops at the end.</param>
        public NumberHandler(long Min, long Max, bool AllowBlank, bool AllowStep, bool Wrap)
        {
            m_lMin = Min;
            m_lMax = Max;
            m_bAllowBlank = AllowBlank;
            m_bAllowStep = AllowStep;
            m_bWrap = Wrap;
        }

        /// <summary>
        /// The number as text, blank allowed. Setting it shows it on every display and raises
        /// ValueChanged with the reason Code.
        /// </summary>
        public string Value {
            get { return m_sValue; }
            set {
                m_bNewEntry = true;
                SetValue(value, ValueChangedReason.Code);
            }
        }

        public void AddLEDNumber(ref LEDNumber Display)
        {
            m_oDisplays.Add(Display);
            Display.Text = m_sValue;
            Display.KeyDown += Display_KeyDown;
            Display.Enter += (sender, e) => m_bNewEntry = true;
        }

        private void SetValue(string NewValue, ValueChangedReason Reason)
        {
            string sOld = m_sValue;
            if (string.IsNullOrWhiteSpace(NewValue)) {
                m_sValue = m_bAllowBlank ? "" : m_lMin.ToString();
            }
            else {
                m_sValue = Math.Min(m_lMax, Math.Max(m_lMin, (long)Math.Round(Conversion.Val(NewValue)))).ToString();
            }
            foreach (LEDNumber oDisplay in m_oDisplays) {
                oDisplay.Text = m_sValue;
            }
            if (Reason == ValueChangedReason.Code || sOld != m_sValue) {
                ValueChanged?.Invoke(m_sValue, Reason);
            }
        }

        private void Display_KeyDown(object sender, KeyEventArgs e)
        {
            Keys eKey = e.KeyCode;
            long lCurrent = m_sValue == "" ? m_lMin : (long)Math.Round(Conversion.Val(m_sValue));
            if (eKey >= Keys.D0 && eKey <= Keys.D9 || eKey >= Keys.NumPad0 && eKey <= Keys.NumPad9) {
                long lDigit = eKey >= Keys.NumPad0 ? eKey - Keys.NumPad0 : eKey - Keys.D0;
                // Typing on past the last digit place drops the leftmost digit.
                long lPlaces = (long)Math.Pow(10, m_lMax.ToString().Length);
                long lTyped = ((m_bNewEntry || m_sValue == "" ? 0 : lCurrent) * 10 + lDigit) % lPlaces;
                m_bNewEntry = false;
                SetValue(lTyped.ToString(), ValueChangedReason.Keyboard);
            }
            else if (m_bAllowStep && (eKey == Keys.Add || eKey == Keys.Oemplus)) {
                Step(m_sValue == "" ? m_lMin : lCurrent + 1);
            }
            else if (m_bAllowStep && (eKey == Keys.Subtract || eKey == Keys.OemMinus)) {
                Step(m_sValue == "" ? m_lMin : lCurrent - 1);
            }
            else if (eKey == ClearKey && eKey != Keys.None) {
                m_bNewEntry = true;
                SetValue("", ValueChangedReason.Keyboard);
            }
            else {
                return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        private void Step(long NewValue)
        {
            if (m_bWrap && NewValue > m_lMax) {
                NewValue = m_lMin;
            }
            else if (m_bWrap && NewValue < m_lMin) {
                NewValue = m_lMax;
            }
            m_bNewEntry = true;
            SetValue(NewValue.ToString(), ValueChangedReason.Keyboard);
        }
    }
}
