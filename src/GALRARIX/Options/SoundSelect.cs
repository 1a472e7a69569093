using System;
using System.IO;
using System.Windows.Forms;

namespace GALRARIX.Options {
    /// <summary>
    /// Chooses a sound file: its name, Change to pick a file, Clear for none and Default, which
    /// leaves it to the owner to set the default. Each change of Sound raises SoundChanged.
    /// </summary>
    public class SoundSelect : ButtonSelect
    {
        public delegate void SoundChangedEventHandler(ref SoundSelect sender, string NewSound);
        public delegate void DefaultClickedEventHandler(ref SoundSelect sender);
        public event SoundChangedEventHandler SoundChanged;
        public event DefaultClickedEventHandler DefaultClicked;

        private readonly Label m_oFileName;
        private readonly Button m_oChange;
        private readonly Button m_oClear;
        private readonly Button m_oDefault;
        private long m_lFileNameWidth = 100;
        private string m_sSound = "";

        public SoundSelect() : this(new Label { AutoEllipsis = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, new Button(), new Button(), new Button()) { }

        private SoundSelect(Label FileName, Button Change, Button Clear, Button DefaultButton) : base(FileName, false, Change, Clear, DefaultButton)
        {
            m_oFileName = FileName;
            m_oChange = Change;
            m_oClear = Clear;
            m_oDefault = DefaultButton;
            m_oChange.Click += Change_Click;
            m_oClear.Click += (sender, e) => Sound = "";
            m_oDefault.Click += (sender, e) => {
                SoundSelect oSender = this;
                DefaultClicked?.Invoke(ref oSender);
            };
        }

        public string SoundLabel {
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
            get { return m_sSound; }
            set {
                value = value ?? "";
                if (value == m_sSound) {
                    return;
                }
                m_sSound = value;
                m_oFileName.Text = Path.GetFileName(value.Replace('\\', '/'));
                SoundSelect oSender = this;
                SoundChanged?.Invoke(ref oSender, value);
            }
        }

        private void Change_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog oDialog = new OpenFileDialog { Filter = "Sounds|*.wav|All files|*.*" }) {
                if (oDialog.ShowDialog(this) == DialogResult.OK) {
                    Sound = oDialog.FileName;
                }
            }
        }
    }
}
