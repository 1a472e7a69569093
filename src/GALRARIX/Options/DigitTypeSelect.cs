/*
 * Offers two digit types in a drop-down list under a label and shows an LEDNumber sample along the
 * control's right edge. Choosing an item copies the type to the sample and raises DigitTypeChanged
 * with the new setting. BoxWidth sizes the label and list, and DigitSize the sample, and either
 * setter lays the control out again at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.LED;

namespace GALRARIX.Options {
    /// <summary>
    /// Chooses how numbers are drawn: a list of the digit types and a digit drawn in the chosen
    /// type, DigitSize wide.
    /// </summary>
    public class DigitTypeSelect : UserControl
    {
        /// <summary>
        /// The sender is passed by ref, but handlers get a local copy of this, so reassigning it
        /// changes nothing here.
        /// </summary>
        public delegate void DigitTypeChangedEventHandler(ref DigitTypeSelect sender, LEDTypeEnum NewSetting);
        public event DigitTypeChangedEventHandler DigitTypeChanged;

        private readonly Label m_oLabel = new Label();
        private readonly ComboBox m_oList = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly LEDNumber m_oSample = new LEDNumber { MaxValue = 9L, Text = "8", BackColor = Color.Black, ForeColor = Color.Red, PaddingHoriz = 3, PaddingVertical = 3, TabStop = false };
        private long m_lBoxWidth = 120;
        private long m_lDigitSize = 45;

        public DigitTypeSelect()
        {
            m_oList.Items.AddRange(new object[] { LEDTypeEnum.Segments, LEDTypeEnum.Font });
            // Selected before the handler is attached, so this first choice raises no
            // DigitTypeChanged.
            m_oList.SelectedItem = LEDTypeEnum.Segments;
            m_oList.SelectedIndexChanged += List_SelectedIndexChanged;
            Controls.Add(m_oLabel);
            Controls.Add(m_oList);
            Controls.Add(m_oSample);
        }

        public string DigitTypeLabel {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        public long BoxWidth {
            get { return m_lBoxWidth; }
            set { m_lBoxWidth = value; PerformLayout(); }
        }

        public long DigitSize {
            get { return m_lDigitSize; }
            set { m_lDigitSize = value; PerformLayout(); }
        }

        public LEDTypeEnum DigitTypeSetting {
            get { return (LEDTypeEnum)m_oList.SelectedItem; }
            set { m_oList.SelectedItem = value; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            // The list sits 17 pixels down, just under the 15 pixel label, and both are BoxWidth
            // wide at the left.
            m_oLabel.Bounds = new Rectangle(0, 0, (int)m_lBoxWidth, 15);
            m_oList.Bounds = new Rectangle(0, 17, (int)m_lBoxWidth, 21);
            // Example: Width 200 and DigitSize 45 put the sample at x 155, 45 wide and full
            // height.
            m_oSample.Bounds = new Rectangle(Width - (int)m_lDigitSize, 0, (int)m_lDigitSize, Height);
            base.OnLayout(e);
        }

        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_oSample.DigitType = DigitTypeSetting;
            // A class can't pass this by ref, so a local copy is passed instead.
            DigitTypeSelect oSender = this;
            DigitTypeChanged?.Invoke(ref oSender, DigitTypeSetting);
        }
    }
}
