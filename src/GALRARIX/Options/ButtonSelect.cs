/*
 * Lays out a user control as a label strip on top, a display on the left and a row or column of
 * buttons to its right, and adds file choosing on top of that. The constructor puts Change before
 * any other buttons, so subclasses pass only their extras, and OnLayout sizes every part from the
 * control's current size and DisplayWidth. FileSelect keeps one path, turns null into "", and
 * calls FilePathChanged only when the path really differs, whether the new path came from the open
 * dialog, Clear or a subclass setter. Subclasses supply the display control, DisplayWidth and the
 * FilePathChanged reaction.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GALRARIX.Options {
    /// <summary>
    /// A label on top (when it has text), then a display of the chosen value, its Change button
    /// and any other buttons: the frame of ColorSelect, PictureSelect and SoundSelect.
    /// </summary>
    public abstract class ButtonSelect : UserControl
    {
        /// <summary>
        /// Shared with subclasses so each can expose the label's text under its own property name.
        /// </summary>
        protected readonly Label m_oLabel = new Label();
        private readonly Button m_oChange = new Button();
        private readonly Control m_oDisplay;
        private readonly Button[] m_oButtons;
        private readonly bool m_bStackButtons;

        protected ButtonSelect(Control Display, bool StackButtons, params Button[] OtherButtons)
        {
            m_oDisplay = Display;
            // Change is always at index 0, so it is leftmost or topmost; the other buttons follow
            // in the order given.
            m_oButtons = new[] { m_oChange }.Concat(OtherButtons).ToArray();
            m_bStackButtons = StackButtons;
            m_oChange.Click += (sender, e) => ChangeClicked();
            // The label strip is 15 pixels high only while the label has text, so a text change
            // can move everything below it.
            m_oLabel.TextChanged += (sender, e) => PerformLayout();
            Controls.Add(m_oLabel);
            Controls.Add(m_oDisplay);
            Controls.AddRange(m_oButtons);
        }

        public string ChangeButtonText {
            get { return m_oChange.Text; }
            set { m_oChange.Text = value; }
        }

        protected abstract void ChangeClicked();

        protected virtual int DisplayWidth {
            get { return 20; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            // Example: label "Alarm" gives iTop 15, so the display and buttons start at y 15; an
            // empty label gives them the full height.
            int iTop = string.IsNullOrEmpty(m_oLabel.Text) ? 0 : 15;
            // Leaves a 2 pixel gap between the display and the first button.
            int iLeft = DisplayWidth + 2;
            m_oLabel.Bounds = new Rectangle(0, 0, Width, iTop);
            m_oDisplay.Bounds = new Rectangle(0, iTop, DisplayWidth, Height - iTop);
            int iCount = m_oButtons.Length;
            for (int i = 0; i < iCount; i++) {
                if (m_bStackButtons) {
                    // Example: Height 75, iTop 15 and three buttons give 20 pixels each, at y 15,
                    // 35 and 55; a remainder from the division stays empty at the bottom.
                    int iHeight = (Height - iTop) / iCount;
                    m_oButtons[i].Bounds = new Rectangle(iLeft, iTop + i * iHeight, Width - iLeft, iHeight);
                }
                else {
                    // Example: Width 200 and DisplayWidth 20 give iLeft 22, so two buttons get
                    // (200 - 22) / 2 = 89 pixels each, at x 22 and 111.
                    int iWidth = (Width - iLeft) / iCount;
                    m_oButtons[i].Bounds = new Rectangle(iLeft + i * iWidth, iTop, iWidth, Height - iTop);
                }
            }
            base.OnLayout(e);
        }
    }

    /// <summary>
    /// A ButtonSelect that chooses a file: Change picks one, Clear chooses none.
    /// </summary>
    public abstract class FileSelect : ButtonSelect
    {
        private readonly Button m_oClear;
        private readonly string m_sFilter;
        private string m_sFilePath = "";

        protected FileSelect(Control Display, bool StackButtons, string Filter, Button Clear, params Button[] OtherButtons)
            : base(Display, StackButtons, new[] { Clear }.Concat(OtherButtons).ToArray())
        {
            m_oClear = Clear;
            m_sFilter = Filter;
            // Clearing goes through FilePath, so nothing is raised when the path is already empty.
            m_oClear.Click += (sender, e) => FilePath = "";
        }

        public string ClearButtonText {
            get { return m_oClear.Text; }
            set { m_oClear.Text = value; }
        }

        protected string FilePath {
            get { return m_sFilePath; }
            set {
                // Null and "" count as the same path, so switching between them raises no change.
                value = value ?? "";
                if (value == m_sFilePath) {
                    return;
                }
                m_sFilePath = value;
                FilePathChanged();
            }
        }

        protected abstract void FilePathChanged();

        protected override void ChangeClicked()
        {
            // m_sFilter must already be in "description|patterns" form for the appended pair to
            // fit; Cancel leaves the path as it was.
            using (OpenFileDialog oDialog = new OpenFileDialog { Filter = m_sFilter + "|All files|*.*" }) {
                if (oDialog.ShowDialog(this) == DialogResult.OK) {
                    FilePath = oDialog.FileName;
                }
            }
        }
    }
}
