using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common {
    /// <summary>
    /// A frame in BackColor around the selected element, above the other controls of its parent.
    /// The element may sit inside panels. The frame is hidden while HideHighlight is set, after
    /// SelectNothing, and while the element itself is hidden. This control is the frame's top
    /// side; three panels beside it in the same parent are the others.
    /// </summary>
    public class Highlight : Control
    {
        private readonly Panel[] m_oSides = { new Panel(), new Panel(), new Panel() };
        private Control m_oElement;
        private bool m_bHideHighlight;
        private long m_lThickness;
        private float m_fThicknessProportion = 1f;

        public Highlight()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Visible = false;
        }

        public bool HideHighlight {
            get { return m_bHideHighlight; }
            set { m_bHideHighlight = value; UpdateFrame(); }
        }

        /// <summary>
        /// The stored thickness, 0 and up. The frame is (Thickness + 1) * 2 * ThicknessProportion
        /// pixels wide and never less than one, so 0 still shows a frame.
        /// </summary>
        public long Thickness {
            get { return m_lThickness; }
            set { m_lThickness = value; UpdateFrame(); }
        }

        public float ThicknessProportion {
            get { return m_fThicknessProportion; }
            set { m_fThicknessProportion = value; UpdateFrame(); }
        }

        /// <summary>
        /// Puts the frame back around the current element, after it moved or resized.
        /// </summary>
        public void SelectedElement()
        {
            SelectedElement(null, false);
        }

        public void SelectedElement(Control Element)
        {
            SelectedElement(Element, true);
        }

        /// <summary>
        /// Frames Element, or the current element when Element is null. FocusElement gives the
        /// element the focus as well.
        /// </summary>
        public void SelectedElement(Control Element, bool FocusElement)
        {
            if (Element != null) {
                m_oElement = Element;
            }
            if (FocusElement && m_oElement != null && !m_oElement.Focused) {
                m_oElement.Focus();
            }
            UpdateFrame();
        }

        public void SelectNothing()
        {
            m_oElement = null;
            UpdateFrame();
        }

        private void UpdateFrame()
        {
            if (m_oElement == null || m_bHideHighlight || Parent == null || Parent.Visible && !m_oElement.Visible) {
                ShowFrame(false);
                return;
            }
            Rectangle oElementBounds = m_oElement.Bounds;
            for (Control oContainer = m_oElement.Parent; oContainer != null && oContainer != Parent; oContainer = oContainer.Parent) {
                oElementBounds.Offset(oContainer.Location);
            }
            int t = Math.Max(1, (int)Math.Round((m_lThickness + 1) * 2 * m_fThicknessProportion));
            Rectangle r = Rectangle.Inflate(oElementBounds, t, t);
            Bounds = new Rectangle(r.Left, r.Top, r.Width, t);
            m_oSides[0].Bounds = new Rectangle(r.Left, r.Bottom - t, r.Width, t);
            m_oSides[1].Bounds = new Rectangle(r.Left, r.Top, t, r.Height);
            m_oSides[2].Bounds = new Rectangle(r.Right - t, r.Top, t, r.Height);
            ShowFrame(true);
        }

        private void ShowFrame(bool Show)
        {
            Visible = Show;
            foreach (Panel oSide in m_oSides) {
                oSide.BackColor = BackColor;
                oSide.Visible = Show;
                if (Show) {
                    Parent.Controls.Add(oSide);
                    oSide.BringToFront();
                }
            }
            if (Show) {
                BringToFront();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
        }
    }
}
