/*
 * Shows a colour as a panel's background beside a Change button that opens a colour dialog. Every
 * new colour, whether from the dialog or through IOptionSelect, passes through SelectedColor,
 * which updates the swatch and raises OptionValueChanged only on an actual change. Color.Empty
 * stands for no colour and shows the system control colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options {
    /// <summary>
    /// Chooses a colour: a swatch, and Change to open a colour dialog.
    /// </summary>
    public class ColorSelect : ButtonSelect, IOptionSelect
    {
        private readonly Panel m_oSwatch;
        private Color m_oSelectedColor = Color.Empty;

        public event EventHandler OptionValueChanged;

        public ColorSelect() : this(new Panel { BorderStyle = BorderStyle.FixedSingle }) { }

        /// <summary>
        /// false lays the buttons out side by side; passing no extra buttons leaves Change as the
        /// only one.
        /// </summary>
        private ColorSelect(Panel Swatch) : base(Swatch, false)
        {
            m_oSwatch = Swatch;
        }

        public string ColorLabel {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        public Color SelectedColor {
            get { return m_oSelectedColor; }
            set {
                // Color equality also compares whether a colour is named, so Color.Red and an ARGB
                // colour of the same value count as a change.
                if (value == m_oSelectedColor) {
                    return;
                }
                m_oSelectedColor = value;
                m_oSwatch.BackColor = value.IsEmpty ? SystemColors.Control : value;
                OptionValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        object IOptionSelect.OptionValue {
            get { return SelectedColor; }
            // Anything that isn't a Color, null included, becomes Color.Empty.
            set { SelectedColor = value is Color oColor ? oColor : Color.Empty; }
        }

        protected override void ChangeClicked()
        {
            // The dialog opens on the current colour; Cancel leaves it unchanged.
            using (ColorDialog oDialog = new ColorDialog { Color = m_oSelectedColor, FullOpen = true }) {
                if (oDialog.ShowDialog(this) == DialogResult.OK) {
                    SelectedColor = oDialog.Color;
                }
            }
        }
    }
}
