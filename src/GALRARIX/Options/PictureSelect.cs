/*
 * Chooses a picture file, showing it zoomed in a bordered preview with Change and Clear stacked to
 * its right. Every new path goes through FileSelect and ends in FilePathChanged, which loads the
 * preview and raises OptionValueChanged, so a transfer sees dialog picks, Clear and value loads
 * alike.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options {
    /// <summary>
    /// Chooses a picture file: a preview of PictureSize, Change to pick a file and Clear for none.
    /// Picture is the file's path.
    /// </summary>
    public class PictureSelect : FileSelect, IOptionSelect
    {
        private readonly PictureBox m_oPreview;
        private Size m_oPictureSize = new Size(100, 50);

        public event EventHandler OptionValueChanged;

        public PictureSelect() : this(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle }) { }

        /// <summary>
        /// true stacks the buttons; the new Button is Clear, so the order is Change then Clear.
        /// </summary>
        private PictureSelect(PictureBox Preview) : base(Preview, true, "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png", new Button())
        {
            m_oPreview = Preview;
        }

        public string PictureLabel {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        public Size PictureSize {
            get { return m_oPictureSize; }
            set { m_oPictureSize = value; PerformLayout(); }
        }

        /// <summary>
        /// Only the width of PictureSize is used; the preview's height follows the control's.
        /// </summary>
        protected override int DisplayWidth {
            get { return m_oPictureSize.Width; }
        }

        public string Picture {
            get { return FilePath; }
            set { FilePath = value; }
        }

        object IOptionSelect.OptionValue {
            get { return Picture; }
            // Null is allowed, as FilePath turns it into "".
            set { Picture = (string)value; }
        }

        protected override void FilePathChanged()
        {
            // An empty path sets ImageLocation to null, which leaves the preview blank.
            m_oPreview.ImageLocation = FilePath == "" ? null : FilePath;
            OptionValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
