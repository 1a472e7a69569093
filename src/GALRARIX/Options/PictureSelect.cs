using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options {
    /// <summary>
    /// Chooses a picture file: a preview of PictureSize, Change to pick a file and Clear for none.
    /// Picture is the file's path.
    /// </summary>
    public class PictureSelect : ButtonSelect, IOptionSelect
    {
        private readonly PictureBox m_oPreview;
        private readonly Button m_oChange;
        private readonly Button m_oClear;
        private Size m_oPictureSize = new Size(100, 50);
        private string m_sPicture = "";

        public event EventHandler OptionValueChanged;

        public PictureSelect() : this(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle }, new Button(), new Button()) { }

        private PictureSelect(PictureBox Preview, Button Change, Button Clear) : base(Preview, true, Change, Clear)
        {
            m_oPreview = Preview;
            m_oChange = Change;
            m_oClear = Clear;
            m_oChange.Click += Change_Click;
            m_oClear.Click += (sender, e) => Picture = "";
        }

        public string PictureLabel {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        public string ChangeButtonText {
            get { return m_oChange.Text; }
            set { m_oChange.Text = value; }
        }

        public string ClearButtonText {
            get { return m_oClear.Text; }
            set { m_oClear.Text = value; }
        }

        public Size PictureSize {
            get { return m_oPictureSize; }
            set { m_oPictureSize = value; PerformLayout(); }
        }

        protected override int DisplayWidth {
            get { return m_oPictureSize.Width; }
        }

        public string Picture {
            get { return m_sPicture; }
            set {
                value = value ?? "";
                if (value == m_sPicture) {
                    return;
                }
                m_sPicture = value;
                m_oPreview.ImageLocation = value == "" ? null : value;
                OptionValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        object IOptionSelect.OptionValue {
            get { return Picture; }
            set { Picture = (string)value; }
        }

        private void Change_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog oDialog = new OpenFileDialog { Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files|*.*", FileName = m_sPicture }) {
                if (oDialog.ShowDialog(this) == DialogResult.OK) {
                    Picture = oDialog.FileName;
                }
            }
        }
    }
}
