using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options {
    /// <summary>
    /// A label of LabelWidth followed by a text box of BoxWidth, the frame of KeySelect and
    /// TextSelect.
    /// </summary>
    public class BoxSelect : UserControl
    {
        /// <summary>
        /// The label sits at the left, and clicks on it do nothing for the box.
        /// </summary>
        protected readonly Label m_oLabel = new Label { TextAlign = ContentAlignment.MiddleLeft };
        protected readonly TextBox m_oBox = new TextBox();
        private long m_lLabelWidth = 150;
        private long m_lBoxWidth = 100;

        public BoxSelect()
        {
            Controls.Add(m_oLabel);
            Controls.Add(m_oBox);
        }

        public long LabelWidth {
            get { return m_lLabelWidth; }
            set { m_lLabelWidth = value; PerformLayout(); }
        }

        public long BoxWidth {
            get { return m_lBoxWidth; }
            set { m_lBoxWidth = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            // The label covers 0 to LabelWidth and the box starts right after it, both at full
            // height. With the defaults the box spans 150 to 250, and any width past that stays
            // blank.
            m_oLabel.Bounds = new Rectangle(0, 0, (int)m_lLabelWidth, Height);
            m_oBox.Bounds = new Rectangle((int)m_lLabelWidth, 0, (int)m_lBoxWidth, Height);
            base.OnLayout(e);
        }
    }
}
