using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options {
    /// <summary>
    /// A label on top (when it has text), then a display of the chosen value and its buttons:
    /// the frame of ColorSelect, PictureSelect and SoundSelect.
    /// </summary>
    public class ButtonSelect : UserControl
    {
        protected readonly Label m_oLabel = new Label();
        private readonly Control m_oDisplay;
        private readonly Button[] m_oButtons;
        private readonly bool m_bStackButtons;

        protected ButtonSelect(Control Display, bool StackButtons, params Button[] Buttons)
        {
            m_oDisplay = Display;
            m_oButtons = Buttons;
            m_bStackButtons = StackButtons;
            m_oLabel.TextChanged += (sender, e) => PerformLayout();
            Controls.Add(m_oLabel);
            Controls.Add(m_oDisplay);
            Controls.AddRange(m_oButtons);
        }

        protected virtual int DisplayWidth {
            get { return 20; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            int iTop = string.IsNullOrEmpty(m_oLabel.Text) ? 0 : 15;
            int iLeft = DisplayWidth + 2;
            m_oLabel.Bounds = new Rectangle(0, 0, Width, iTop);
            m_oDisplay.Bounds = new Rectangle(0, iTop, DisplayWidth, Height - iTop);
            int iCount = m_oButtons.Length;
            for (int i = 0; i < iCount; i++) {
                if (m_bStackButtons) {
                    int iHeight = (Height - iTop) / iCount;
                    m_oButtons[i].Bounds = new Rectangle(iLeft, iTop + i * iHeight, Width - iLeft, iHeight);
                }
                else {
                    int iWidth = (Width - iLeft) / iCount;
                    m_oButtons[i].Bounds = new Rectangle(iLeft + i * iWidth, iTop, iWidth, Height - iTop);
                }
            }
            base.OnLayout(e);
        }
    }
}
