/*
 * Chooses a .wav file, showing only its file name in a label beside Change, Clear and Default in a
 * row. Changes from the dialog, Clear or the Sound setter all end in FilePathChanged, which
 * updates the name and raises SoundChanged with the full path. Default only raises DefaultClicked;
 * the owner must set Sound itself.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GALRARIX.Options {
    /// <summary>
    /// Chooses a sound file: its name, Change to pick a file, Clear for none and Default, which
    /// leaves it to the owner to set the default. Each change of Sound raises SoundChanged.
    /// </summary>
    public class SoundSelect : FileSelect
    {
        public delegate void SoundChangedEventHandler(ref SoundSelect sender, string NewSound);
        public delegate void DefaultClickedEventHandler(ref SoundSelect sender);
        public event SoundChangedEventHandler SoundChanged;
        public event DefaultClickedEventHandler DefaultClicked;

        private readonly Label m_oFileName;
        private readonly Button m_oDefault;
        private long m_lFileNameWidth = 100;

        public SoundSelect() : this(new Label { AutoEllipsis = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, new Button()) { }

        /// <summary>
        /// The buttons end up in the order Change, Clear, Default.
        /// </summary>
        private SoundSelect(Label FileName, Button DefaultButton) : base(FileName, false, "Sounds|*.wav", new Button(), DefaultButton)
        {
            m_oFileName = FileName;
            m_oDefault = DefaultButton;
            m_oDefault.Click += (sender, e) => {
                // A class can't pass this by ref, so a local copy is passed instead.
                SoundSelect oSender = this;
                DefaultClicked?.Invoke(ref oSender);
            };
        }

        public string SoundLabel {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        public string DefaultButtonText {
            get { return m_oDefault.Text; }
            set { m_oDefault.Text = value; }
        }

        public long FileNameWidth {
            get { return m_lFileNameWidth; }
            set { m_lFileNameWidth = value; PerformLayout(); }
        }

        protected override int DisplayWidth {
            get { return (int)m_lFileNameWidth; }
        }

        public string Sound {
            get { return FilePath; }
            set { FilePath = value; }
        }

        protected override void FilePathChanged()
        {
            // Turning backslashes into forward slashes lets GetFileName split on them;
            // "C:\Sounds\beep.wav" shows as "beep.wav" and an empty path as "".
            m_oFileName.Text = Path.GetFileName(FilePath.Replace('\\', '/'));
            SoundSelect oSender = this;
            // SoundSelect has no IOptionSelect, so SoundChanged is the only report of a change,
            // Clear included.
            SoundChanged?.Invoke(ref oSender, FilePath);
        }
    }
}
