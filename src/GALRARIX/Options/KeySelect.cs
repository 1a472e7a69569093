using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options {
    /// <summary>
    /// Chooses a key: focus the box and press the key. A key that the store disallows is refused
    /// and the old key stays.
    /// </summary>
    public class KeySelect : BoxSelect, IOptionSelect
    {
        private Keys m_eKeyCode;
        private Color m_oBoxColor;
        internal OptionStore Store;

        public event EventHandler OptionValueChanged;

        public KeySelect()
        {
            m_oBox.ReadOnly = true;
            m_oBox.ShortcutsEnabled = false;
            m_oBoxColor = m_oBox.BackColor;
            m_oBox.KeyDown += Box_KeyDown;
            m_oBox.Enter += (sender, e) => m_oBox.BackColor = BackColorActive;
            m_oBox.Leave += (sender, e) => m_oBox.BackColor = m_oBoxColor;
        }

        /// <summary>
        /// The box's colour while it waits for a key.
        /// </summary>
        public Color BackColorActive { get; set; } = Color.Yellow;

        public string KeyLabel {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        /// <summary>
        /// What the key is for, in words.
        /// </summary>
        public string KeyName { get; set; }

        public Keys KeyCode {
            get { return m_eKeyCode; }
            set {
                if (value == m_eKeyCode) {
                    return;
                }
                m_eKeyCode = value;
                m_oBox.Text = value == Keys.None ? "" : value.ToString();
                OptionValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        object IOptionSelect.OptionValue {
            get { return KeyCode; }
            set { KeyCode = value is Keys eKey ? eKey : Keys.None; }
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            if (Store != null && !Store.KeyAllowed(e.KeyCode)) {
                return;
            }
            KeyCode = e.KeyCode;
        }
    }
}
