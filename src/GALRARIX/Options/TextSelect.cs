/*
 * Edits a text option through an inner text box, whose text Text, MaxLength and the selection
 * properties pass straight through. Every change to the box raises both TextChanged, for the form,
 * and the interface's OptionValueChanged, so a transfer writes the store on every keystroke.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALRARIX.Options {
    /// <summary>
    /// Edits a text option: a label and a text box.
    /// </summary>
    public class TextSelect : BoxSelect, IOptionSelect
    {
        public delegate void TextChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// new hides Control.TextChanged, so handlers attached through TextSelect hear every edit
        /// in the box.
        /// </summary>
        public new event TextChangedEventHandler TextChanged;
        /// <summary>
        /// Private, so only code holding the control as IOptionSelect can subscribe, through the
        /// accessors below.
        /// </summary>
        private event EventHandler OptionValueChanged;

        public TextSelect()
        {
            // Setting Text from code also lands here, so filling the box from the store raises
            // both events too.
            m_oBox.TextChanged += (sender, e) => {
                TextChanged?.Invoke(this, e);
                OptionValueChanged?.Invoke(this, e);
            };
        }

        public string TextLabel {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        /// <summary>
        /// Keeps Text shown in the designer's property grid and saved into designer code.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text {
            get { return m_oBox.Text; }
            set { m_oBox.Text = value; }
        }

        public int MaxLength {
            get { return m_oBox.MaxLength; }
            set { m_oBox.MaxLength = value; }
        }

        public int SelectionStart {
            get { return m_oBox.SelectionStart; }
            set { m_oBox.SelectionStart = value; }
        }

        public int SelectionLength {
            get { return m_oBox.SelectionLength; }
            set { m_oBox.SelectionLength = value; }
        }

        object IOptionSelect.OptionValue {
            get { return Text; }
            // Null sets the box to empty text.
            set { Text = (string)value; }
        }

        event EventHandler IOptionSelect.OptionValueChanged {
            add { OptionValueChanged += value; }
            remove { OptionValueChanged -= value; }
        }
    }
}
