using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Safety_Scoreboard_Standard.My;
namespace Safety_Scoreboard_Standard {
    [DesignerGenerated()]
    internal sealed class frmSplash : Form
    {
        /// <summary>
        /// Other code reaches these controls through the same-named properties below, because it is
        /// the property setters that attach the event handlers.
        /// </summary>
        [AccessedThroughProperty("Version")]
        private Label _Version;
        [AccessedThroughProperty("Copyright")]
        private Label _Copyright;
        [AccessedThroughProperty("ApplicationTitle")]
        private Label _ApplicationTitle;
        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;
        [AccessedThroughProperty("btnHelp")]
        private Button _btnHelp;
        [AccessedThroughProperty("btnOptions")]
        private Button _btnOptions;
        [AccessedThroughProperty("btnOk")]
        private Button _btnOk;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("chkShowHelp")]
        private CheckBox _chkShowHelp;
        [AccessedThroughProperty("lnkConfigureMultipleScreens")]
        private LinkLabel _lnkConfigureMultipleScreens;
        /// <summary>
        /// The Load, Shown and KeyDown handlers are attached before InitializeComponent. Load and
        /// Shown fire only once the form is displayed, so this order is harmless.
        /// InitializeComponent sets KeyPreview, which lets KeyDown see keys even while a button has
        /// focus.
        /// </summary>
        public frmSplash()
        {
            Load += new EventHandler(frmSplash_Load);
            Shown += new EventHandler(frmSplash_Shown);
            this.KeyDown += new KeyEventHandler(frmSplash_KeyDown);
            InitializeComponent();
        }
        /// <summary>
        /// The finally block makes base.Dispose run even if disposing the component container
        /// throws. The container is disposed only on an explicit dispose (disposing true) and only
        /// when it exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// InitializeComponent here never assigns this container, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplash));
            this.Version = new Label();
            this.Copyright = new Label();
            this.ApplicationTitle = new Label();
            this.PictureBox1 = new PictureBox();
            this.btnHelp = new Button();
            this.btnOptions = new Button();
            this.btnOk = new Button();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.chkShowHelp = new CheckBox();
            this.lnkConfigureMultipleScreens = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.SuspendLayout();
            //
            //Version
            //
            this.Version.BackColor = Color.Transparent;
            this.Version.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Version.Location = new Point(284, 53);
            this.Version.Name = "Version";
            this.Version.Size = new Size(255, 17);
            this.Version.TabIndex = 6;
            this.Version.Text = "Version {0}.{1:00}";
            //
            //Copyright
            //
            this.Copyright.BackColor = Color.Transparent;
            this.Copyright.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Copyright.Location = new Point(284, 75);
            this.Copyright.Name = "Copyright";
            this.Copyright.Size = new Size(255, 17);
            this.Copyright.TabIndex = 7;
            this.Copyright.Text = "Copyright";
            //
            //ApplicationTitle
            //
            this.ApplicationTitle.BackColor = Color.Transparent;
            this.ApplicationTitle.Dock = DockStyle.Top;
            this.ApplicationTitle.Font = new Font("Microsoft Sans Serif", 24f);
            this.ApplicationTitle.Location = new Point(0, 0);
            this.ApplicationTitle.Name = "ApplicationTitle";
            this.ApplicationTitle.Padding = new Padding(0, 6, 0, 0);
            this.ApplicationTitle.Size = new Size(774, 50);
            this.ApplicationTitle.TabIndex = 5;
            this.ApplicationTitle.Text = "Application Title";
            this.ApplicationTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            //PictureBox1
            //
            this.PictureBox1.Image = global::Safety_Scoreboard_Standard.My.Resources.Resources.Safety;
            this.PictureBox1.Location = new Point(7, 53);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(180, 180);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.PictureBox1.TabIndex = 8;
            this.PictureBox1.TabStop = false;
            //
            //btnHelp
            //
            this.btnHelp.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnHelp.Font = new Font("Microsoft Sans Serif", 15f);
            this.btnHelp.Location = new Point(154, 309);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(96, 35);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            //
            //btnOptions
            //
            this.btnOptions.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOptions.Font = new Font("Microsoft Sans Serif", 15f);
            this.btnOptions.Location = new Point(256, 309);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new Size(101, 35);
            this.btnOptions.TabIndex = 2;
            this.btnOptions.Text = "&Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            //
            //btnOk
            //
            this.btnOk.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOk.Font = new Font("Microsoft Sans Serif", 15f);
            this.btnOk.Location = new Point(398, 309);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(133, 35);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Continue";
            this.btnOk.UseVisualStyleBackColor = true;
            //
            //Label1
            //
            this.Label1.BackColor = Color.Transparent;
            this.Label1.Font = new Font("Microsoft Sans Serif", 17f, FontStyle.Bold);
            this.Label1.Location = new Point(200, 103);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(451, 38);
            this.Label1.TabIndex = 12;
            this.Label1.Text = "Important Keys to Remember:";
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Transparent;
            this.Label2.Font = new Font("Microsoft Sans Serif", 17f);
            this.Label2.Location = new Point(222, 141);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(516, 87);
            this.Label2.TabIndex = 13;
            this.Label2.Text = "F1 - Help from scoreboard.\r\nF2 - Options from scoreboard.\r\nF11 - switch between f" + "ull screen and a window.";
            //
            //chkShowHelp
            //
            this.chkShowHelp.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            this.chkShowHelp.AutoSize = true;
            this.chkShowHelp.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.chkShowHelp.Location = new Point(539, 315);
            this.chkShowHelp.Name = "chkShowHelp";
            this.chkShowHelp.Size = new Size(220, 24);
            this.chkShowHelp.TabIndex = 14;
            this.chkShowHelp.Text = "Open Help on Continue.";
            this.chkShowHelp.UseVisualStyleBackColor = true;
            //
            //lnkConfigureMultipleScreens
            //
            this.lnkConfigureMultipleScreens.AutoSize = true;
            this.lnkConfigureMultipleScreens.Font = new Font("Microsoft Sans Serif", 17f);
            this.lnkConfigureMultipleScreens.Location = new Point(199, 232);
            this.lnkConfigureMultipleScreens.Name = "lnkConfigureMultipleScreens";
            this.lnkConfigureMultipleScreens.Size = new Size(264, 29);
            this.lnkConfigureMultipleScreens.TabIndex = 15;
            this.lnkConfigureMultipleScreens.TabStop = true;
            this.lnkConfigureMultipleScreens.Text = "Setting up your screens";
            //
            //frmSplash
            //
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(774, 358);
            this.ControlBox = false;
            this.Controls.Add(this.lnkConfigureMultipleScreens);
            this.Controls.Add(this.chkShowHelp);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.Version);
            this.Controls.Add(this.Copyright);
            this.Controls.Add(this.ApplicationTitle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// This setter pattern repeats in the properties below. It builds a handler for
        /// Version_Click, removes it from the previous label, stores the new label and adds the
        /// handler there. Removal works even though the delegate is a new object, because delegates
        /// compare equal when they wrap the same method on the same instance. Assigning null only
        /// detaches the handler.
        /// </summary>
        internal Label Version {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Version; }

            // Synchronized on an instance member locks the form object, so concurrent
            // reassignments of the control run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set {
                System.EventHandler handler = new System.EventHandler(Version_Click);
                if (_Version != null) {
                    _Version.Click -= handler;
                }
                _Version = value;
                if (_Version != null) {
                    _Version.Click += handler;
                }
            }
        }
        internal Label Copyright {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Copyright; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set {
                System.EventHandler handler = new System.EventHandler(Copyright_Click);
                if (_Copyright != null) {
                    _Copyright.Click -= handler;
                }
                _Copyright = value;
                if (_Copyright != null) {
                    _Copyright.Click += handler;
                }
            }
        }
        /// <summary>
        /// The title has no event handler, so its setter only stores the control.
        /// </summary>
        internal Label ApplicationTitle {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ApplicationTitle; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _ApplicationTitle = value; }
        }
        /// <summary>
        /// The picture also has no event handler, so its setter only stores the control.
        /// </summary>
        internal PictureBox PictureBox1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _PictureBox1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _PictureBox1 = value; }
        }
        internal Button btnHelp {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _btnHelp; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set {
                System.EventHandler handler = new System.EventHandler(btnHelp_Click);
                if (_btnHelp != null) {
                    _btnHelp.Click -= handler;
                }
                _btnHelp = value;
                if (_btnHelp != null) {
                    _btnHelp.Click += handler;
                }
            }
        }
        internal Button btnOptions {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _btnOptions; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set {
                System.EventHandler handler = new System.EventHandler(btnOptions_Click);
                if (_btnOptions != null) {
                    _btnOptions.Click -= handler;
                }
                _btnOptions = value;
                if (_btnOptions != null) {
                    _btnOptions.Click += handler;
                }
            }
        }
        internal Button btnOk {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _btnOk; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set {
                System.EventHandler handler = new System.EventHandler(btnOk_Click);
                if (_btnOk != null) {
                    _btnOk.Click -= handler;
                }
                _btnOk = value;
                if (_btnOk != null) {
                    _btnOk.Click += handler;
                }
            }
        }
        internal Label Label1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set {
                System.EventHandler handler = new System.EventHandler(Label1_Click);
                if (_Label1 != null) {
                    _Label1.Click -= handler;
                }
                _Label1 = value;
                if (_Label1 != null) {
                    _Label1.Click += handler;
                }
            }
        }
        internal Label Label2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label2; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set {
                System.EventHandler handler = new System.EventHandler(Label2_Click);
                if (_Label2 != null) {
                    _Label2.Click -= handler;
                }
                _Label2 = value;
                if (_Label2 != null) {
                    _Label2.Click += handler;
                }
            }
        }
        internal CheckBox chkShowHelp {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _chkShowHelp; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set {
                // The handler is wired to CheckedChanged rather than Click, so it also runs when
                // code changes the state, including the assignment in frmSplash_Load.
                System.EventHandler handler = new System.EventHandler(chkShowHelp_CheckedChanged);
                if (_chkShowHelp != null) {
                    _chkShowHelp.CheckedChanged -= handler;
                }
                _chkShowHelp = value;
                if (_chkShowHelp != null) {
                    _chkShowHelp.CheckedChanged += handler;
                }
            }
        }
        internal LinkLabel lnkConfigureMultipleScreens {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lnkConfigureMultipleScreens; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set {
                // LinkClicked uses its own delegate type, whose arguments identify which link in
                // the label was clicked.
                LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(lnkConfigureMultipleScreens_LinkClicked);
                if (_lnkConfigureMultipleScreens != null) {
                    _lnkConfigureMultipleScreens.LinkClicked -= handler;
                }
                _lnkConfigureMultipleScreens = value;
                if (_lnkConfigureMultipleScreens != null) {
                    _lnkConfigureMultipleScreens.LinkClicked += handler;
                }
            }
        }

        /// <summary>
        /// KeyCode excludes modifier keys, so Shift+F1 counts the same as F1.
        /// </summary>
        private void frmSplash_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 and F2 have adjacent key codes, so subtracting Keys.F1 maps F1 to 0 and F2 to 1.
            // Any other key gives a different difference (F3 gives 2), matches no case and is
            // ignored.
            switch (e.KeyCode - System.Windows.Forms.Keys.F1) {
                case 0:
                    //F1
                    MyProject.Forms.frmScoreboard.ShowHelp();
                    break;
                case 1:
                    //F2
                    MyProject.Forms.frmScoreboard.ShowOptions();
                    break;
            }
        }

        // Load is run before the form is shown
        private void frmSplash_Load(object sender, EventArgs e)
        {
            // CommandLineArgs holds the separate arguments, so Contains matches only an argument
            // exactly equal to "bypass", case included. In that case Close is requested during
            // Load.
            if (MyProject.Application.CommandLineArgs.Contains("bypass")) {
                this.Close();
            }
            // When the Title attribute is empty, the title falls back to the assembly name with
            // any extension removed.
            if (MyProject.Application.Info.Title != "") {
                ApplicationTitle.Text = MyProject.Application.Info.Title;
            }
            else {
                ApplicationTitle.Text = System.IO.Path.GetFileNameWithoutExtension(MyProject.Application.Info.AssemblyName);
            }
            // This replaces the design-time text "Version {0}.{1:00}" with the full version
            // string, for example 1.2.0.0.
            Version.Text = MyProject.Application.Info.Version.ToString();
            Copyright.Text = MyProject.Application.Info.Copyright;

            // This reads the same key that btnOk_Click writes. That method stores
            // Conversions.ToString of a Boolean, "True" or "False", which ToBoolean turns back
            // into the flag.
            chkShowHelp.Checked = Conversions.ToBoolean(modScoreboard.SBOptions.get_Text("ShowHelpAfterSplash"));
        }

        private void Label1_Click(object sender, EventArgs e)
        {
        }

        private void Copyright_Click(object sender, EventArgs e)
        {
        }

        private void Version_Click(object sender, EventArgs e)
        {
        }

        private void frmSplash_Shown(object sender, EventArgs e)
        {
        }

        private void Label2_Click(object sender, EventArgs e)
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            //this might be the first time they deal with installation
            //we will use this as a chance to save the options for HelpAfterSplash
            modScoreboard.SBOptions.set_Text("ShowHelpAfterSplash", Conversions.ToString(chkShowHelp.Checked));
            // SaveToRegistry persists the store under the program-name key before the form closes,
            // so the flag survives to the next start, where frmSplash_Load reads it back.
            modScoreboard.SBOptions.SaveToRegistry(modScoreboard.cProgramName);
            this.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // This goes to the scoreboard form's default instance, the same target F1 reaches in
            // frmSplash_KeyDown, so both paths behave alike.
            MyProject.Forms.frmScoreboard.ShowHelp();
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // This is the same call F2 makes in frmSplash_KeyDown.
            MyProject.Forms.frmScoreboard.ShowOptions();
        }

        private void chkShowHelp_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void lnkConfigureMultipleScreens_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a web address hands it to the shell, which opens the default
            // browser on the screen-setup page.
            System.Diagnostics.Process.Start("http://www.scoreboard-maker.example/screensetup");
        }
    }
}
