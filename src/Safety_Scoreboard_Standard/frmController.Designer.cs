#pragma warning disable 1591

namespace Safety_Scoreboard_Standard
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal class frmController : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;
        private const string cWindowName = "Control";
        private global::GALRARIX.Common.Stretch m_oStretch;
        private global::GALRARIX.Common.WindowState m_oWindowState;
        private global::GALRARIX.Common.RedrawCover m_oCover;
        private global::GALRARIX.Common.TextAutoSize tasTopText;
        private global::GALRARIX.Common.TextAutoSize tasBottomText;
        private global::GALRARIX.Common.TextAutoSize tasRightText;
        private global::GALRARIX.Common.TextAutoSize tasDate;
        internal bool SkipUpdating = true;
        public frmController() : base()
        {
            this.PreviewKeyDown += new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.ArrowKeys_PreviewKeyDown);
            this.FormClosed += frmController_FormClosed;
            this.FormClosing += frmController_FormClosing;
            this.KeyDown += this.frmController_KeyDown;
            this.KeyUp += this.frmController_KeyUp;
            this.Load += this.frmController_Load;
            this.SizeChanged += this.frmController_SizeChanged;
            global::System.Windows.Forms.Control objControl = this;
            m_oCover = new global::GALRARIX.Common.RedrawCover(ref objControl);
            this.InitializeComponent();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmController));
            this.MyHighlight = new global::GALRARIX.Common.Highlight();
            this.btnExit = new global::System.Windows.Forms.Button();
            this.btnHelp = new global::System.Windows.Forms.Button();
            this.btnOptions = new global::System.Windows.Forms.Button();
            this.btnBuzzer = new global::System.Windows.Forms.Button();
            this.pnlDateField = new global::System.Windows.Forms.Panel();
            this.nudDate3 = new global::System.Windows.Forms.NumericUpDown();
            this.nudDate2 = new global::System.Windows.Forms.NumericUpDown();
            this.nudDate1 = new global::System.Windows.Forms.NumericUpDown();
            this.lblDate1 = new global::System.Windows.Forms.Label();
            this.lednDate1 = new global::GALRARIX.LED.LEDNumber();
            this.lednDate2 = new global::GALRARIX.LED.LEDNumber();
            this.lblDate = new global::System.Windows.Forms.Label();
            this.lednDate3 = new global::GALRARIX.LED.LEDNumber();
            this.lblDate3 = new global::System.Windows.Forms.Label();
            this.lblDate2 = new global::System.Windows.Forms.Label();
            this.picBottomPicture = new global::System.Windows.Forms.PictureBox();
            this.pspBottomPicture = new global::GALRARIX.Common.PanelStackPanel();
            this.lblBottomText = new global::System.Windows.Forms.Label();
            this.pspBottomText = new global::GALRARIX.Common.PanelStackPanel();
            this.psBottom = new global::GALRARIX.Common.PanelStack();
            this.picTopPicture = new global::System.Windows.Forms.PictureBox();
            this.pspTopPicture = new global::GALRARIX.Common.PanelStackPanel();
            this.pspTopText = new global::GALRARIX.Common.PanelStackPanel();
            this.lblTopText = new global::System.Windows.Forms.Label();
            this.tmrSave = new global::System.Windows.Forms.Timer(this.components);
            this.lblDays2 = new global::System.Windows.Forms.Label();
            this.lblDays1 = new global::System.Windows.Forms.Label();
            this.lednDays2 = new global::GALRARIX.LED.LEDNumber();
            this.lednDays1 = new global::GALRARIX.LED.LEDNumber();
            this.tmrReg = new global::System.Windows.Forms.Timer(this.components);
            this.tmrClocks = new global::System.Windows.Forms.Timer(this.components);
            this.psTop = new global::GALRARIX.Common.PanelStack();
            this.lblCreatedBy = new global::System.Windows.Forms.Label();
            this.nudDays1 = new global::System.Windows.Forms.NumericUpDown();
            this.nudDays2 = new global::System.Windows.Forms.NumericUpDown();
            this.pnlDateField.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.nudDate3).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.nudDate2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.nudDate1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.picBottomPicture).BeginInit();
            this.pspBottomPicture.SuspendLayout();
            this.pspBottomText.SuspendLayout();
            this.psBottom.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.picTopPicture).BeginInit();
            this.pspTopPicture.SuspendLayout();
            this.pspTopText.SuspendLayout();
            this.psTop.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.nudDays1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.nudDays2).BeginInit();
            this.SuspendLayout();
            // 
            // MyHighlight
            // 
            this.MyHighlight.BackColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.MyHighlight.HideHighlight = false;
            this.MyHighlight.Location = new global::System.Drawing.Point(448, 492);
            this.MyHighlight.Name = "MyHighlight";
            this.MyHighlight.Size = new global::System.Drawing.Size(38, 30);
            this.MyHighlight.TabIndex = 17;
            this.MyHighlight.TabStop = false;
            this.MyHighlight.Thickness = 0L;
            this.MyHighlight.ThicknessProportion = 1f;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = global::System.Drawing.Color.Transparent;
            this.btnExit.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new global::System.Drawing.Point(822, 487);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new global::System.Drawing.Size(119, 37);
            this.btnExit.TabIndex = 66;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = global::System.Drawing.Color.Transparent;
            this.btnHelp.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Location = new global::System.Drawing.Point(11, 487);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new global::System.Drawing.Size(119, 37);
            this.btnHelp.TabIndex = 67;
            this.btnHelp.TabStop = false;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // btnOptions
            // 
            this.btnOptions.BackColor = global::System.Drawing.Color.Transparent;
            this.btnOptions.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOptions.Location = new global::System.Drawing.Point(136, 487);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new global::System.Drawing.Size(119, 37);
            this.btnOptions.TabIndex = 68;
            this.btnOptions.TabStop = false;
            this.btnOptions.Text = "Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            // 
            // btnBuzzer
            // 
            this.btnBuzzer.BackColor = global::System.Drawing.Color.Transparent;
            this.btnBuzzer.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuzzer.Location = new global::System.Drawing.Point(697, 487);
            this.btnBuzzer.Name = "btnBuzzer";
            this.btnBuzzer.Size = new global::System.Drawing.Size(119, 37);
            this.btnBuzzer.TabIndex = 114;
            this.btnBuzzer.TabStop = false;
            this.btnBuzzer.Text = "Buzzer";
            this.btnBuzzer.UseVisualStyleBackColor = true;
            // 
            // pnlDateField
            // 
            this.pnlDateField.Controls.Add(this.nudDate3);
            this.pnlDateField.Controls.Add(this.nudDate2);
            this.pnlDateField.Controls.Add(this.nudDate1);
            this.pnlDateField.Controls.Add(this.lblDate1);
            this.pnlDateField.Controls.Add(this.lednDate1);
            this.pnlDateField.Controls.Add(this.lednDate2);
            this.pnlDateField.Controls.Add(this.lblDate);
            this.pnlDateField.Controls.Add(this.lednDate3);
            this.pnlDateField.Controls.Add(this.lblDate3);
            this.pnlDateField.Controls.Add(this.lblDate2);
            this.pnlDateField.Location = new global::System.Drawing.Point(0, 260);
            this.pnlDateField.Name = "pnlDateField";
            this.pnlDateField.Size = new global::System.Drawing.Size(952, 143);
            this.pnlDateField.TabIndex = 125;
            // 
            // nudDate3
            // 
            this.nudDate3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 22f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDate3.Location = new global::System.Drawing.Point(192, 100);
            this.nudDate3.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudDate3.Name = "nudDate3";
            this.nudDate3.Size = new global::System.Drawing.Size(72, 41);
            this.nudDate3.TabIndex = 130;
            this.nudDate3.TabStop = false;
            this.nudDate3.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudDate2
            // 
            this.nudDate2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 22f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDate2.Location = new global::System.Drawing.Point(102, 100);
            this.nudDate2.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudDate2.Name = "nudDate2";
            this.nudDate2.Size = new global::System.Drawing.Size(72, 41);
            this.nudDate2.TabIndex = 129;
            this.nudDate2.TabStop = false;
            this.nudDate2.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudDate1
            // 
            this.nudDate1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 22f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDate1.Location = new global::System.Drawing.Point(12, 100);
            this.nudDate1.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudDate1.Name = "nudDate1";
            this.nudDate1.Size = new global::System.Drawing.Size(72, 41);
            this.nudDate1.TabIndex = 128;
            this.nudDate1.TabStop = false;
            this.nudDate1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDate1
            // 
            this.lblDate1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate1.ForeColor = global::System.Drawing.Color.White;
            this.lblDate1.Location = new global::System.Drawing.Point(12, 7);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new global::System.Drawing.Size(72, 25);
            this.lblDate1.TabIndex = 25;
            this.lblDate1.Text = "MONTH";
            this.lblDate1.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lednDate1
            // 
            this.lednDate1.BackColor = global::System.Drawing.Color.Black;
            this.lednDate1.DigitType = global::GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednDate1.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednDate1.FontSize = 50;
            this.lednDate1.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednDate1.Location = new global::System.Drawing.Point(12, 38);
            this.lednDate1.MaxValue = 99L;
            this.lednDate1.Name = "lednDate1";
            this.lednDate1.PaddingHoriz = 3;
            this.lednDate1.PaddingVertical = 3;
            this.lednDate1.Size = new global::System.Drawing.Size(72, 56);
            this.lednDate1.Spacing = 10;
            this.lednDate1.TabIndex = 0;
            this.lednDate1.Text = "88";
            // 
            // lednDate2
            // 
            this.lednDate2.BackColor = global::System.Drawing.Color.Black;
            this.lednDate2.DigitType = global::GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednDate2.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednDate2.FontSize = 50;
            this.lednDate2.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednDate2.Location = new global::System.Drawing.Point(102, 38);
            this.lednDate2.MaxValue = 99L;
            this.lednDate2.Name = "lednDate2";
            this.lednDate2.PaddingHoriz = 3;
            this.lednDate2.PaddingVertical = 3;
            this.lednDate2.Size = new global::System.Drawing.Size(72, 56);
            this.lednDate2.Spacing = 10;
            this.lednDate2.TabIndex = 1;
            this.lednDate2.Text = "88";
            // 
            // lblDate
            // 
            this.lblDate.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 24f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = global::System.Drawing.Color.White;
            this.lblDate.Location = new global::System.Drawing.Point(270, 38);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new global::System.Drawing.Size(670, 56);
            this.lblDate.TabIndex = 29;
            this.lblDate.Text = "DATE OF LAST ACCIDENT";
            this.lblDate.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lednDate3
            // 
            this.lednDate3.BackColor = global::System.Drawing.Color.Black;
            this.lednDate3.DigitType = global::GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednDate3.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednDate3.FontSize = 50;
            this.lednDate3.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednDate3.Location = new global::System.Drawing.Point(192, 38);
            this.lednDate3.MaxValue = 99L;
            this.lednDate3.Name = "lednDate3";
            this.lednDate3.PaddingHoriz = 3;
            this.lednDate3.PaddingVertical = 3;
            this.lednDate3.Size = new global::System.Drawing.Size(72, 56);
            this.lednDate3.Spacing = 10;
            this.lednDate3.TabIndex = 2;
            this.lednDate3.Text = "88";
            // 
            // lblDate3
            // 
            this.lblDate3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate3.ForeColor = global::System.Drawing.Color.White;
            this.lblDate3.Location = new global::System.Drawing.Point(192, 7);
            this.lblDate3.Name = "lblDate3";
            this.lblDate3.Size = new global::System.Drawing.Size(72, 25);
            this.lblDate3.TabIndex = 27;
            this.lblDate3.Text = "YEAR";
            this.lblDate3.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblDate2
            // 
            this.lblDate2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate2.ForeColor = global::System.Drawing.Color.White;
            this.lblDate2.Location = new global::System.Drawing.Point(102, 7);
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Size = new global::System.Drawing.Size(72, 25);
            this.lblDate2.TabIndex = 26;
            this.lblDate2.Text = "DAY";
            this.lblDate2.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            // 
            // picBottomPicture
            // 
            this.picBottomPicture.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.picBottomPicture.Location = new global::System.Drawing.Point(0, 0);
            this.picBottomPicture.Name = "picBottomPicture";
            this.picBottomPicture.Size = new global::System.Drawing.Size(928, 71);
            this.picBottomPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBottomPicture.TabIndex = 32;
            this.picBottomPicture.TabStop = false;
            // 
            // pspBottomPicture
            // 
            this.pspBottomPicture.Controls.Add(this.picBottomPicture);
            this.pspBottomPicture.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pspBottomPicture.DoubleBuffered = false;
            this.pspBottomPicture.Location = new global::System.Drawing.Point(0, 0);
            this.pspBottomPicture.Name = "pspBottomPicture";
            this.pspBottomPicture.Size = new global::System.Drawing.Size(928, 71);
            this.pspBottomPicture.TabIndex = 1;
            // 
            // lblBottomText
            // 
            this.lblBottomText.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 27.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBottomText.ForeColor = global::System.Drawing.Color.White;
            this.lblBottomText.Location = new global::System.Drawing.Point(0, 0);
            this.lblBottomText.Name = "lblBottomText";
            this.lblBottomText.Size = new global::System.Drawing.Size(928, 50);
            this.lblBottomText.TabIndex = 11;
            this.lblBottomText.Text = "Northfield Sports Centre";
            this.lblBottomText.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBottomText.UseMnemonic = false;
            // 
            // pspBottomText
            // 
            this.pspBottomText.Controls.Add(this.lblBottomText);
            this.pspBottomText.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pspBottomText.DoubleBuffered = false;
            this.pspBottomText.Location = new global::System.Drawing.Point(0, 0);
            this.pspBottomText.Name = "pspBottomText";
            this.pspBottomText.Size = new global::System.Drawing.Size(928, 50);
            this.pspBottomText.TabIndex = 0;
            // 
            // psBottom
            // 
            this.psBottom.Controls.Add(this.pspBottomText);
            this.psBottom.Controls.Add(this.pspBottomPicture);
            this.psBottom.CurrentPanel = this.pspBottomText;
            this.psBottom.Location = new global::System.Drawing.Point(12, 424);
            this.psBottom.Name = "psBottom";
            this.psBottom.Panels = new global::GALRARIX.Common.PanelStackPanel[] { this.pspBottomText, this.pspBottomPicture };
            this.psBottom.Size = new global::System.Drawing.Size(928, 50);
            this.psBottom.TabIndex = 124;
            this.psBottom.TabStop = false;
            // 
            // picTopPicture
            // 
            this.picTopPicture.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.picTopPicture.Location = new global::System.Drawing.Point(0, 0);
            this.picTopPicture.Name = "picTopPicture";
            this.picTopPicture.Size = new global::System.Drawing.Size(928, 71);
            this.picTopPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTopPicture.TabIndex = 32;
            this.picTopPicture.TabStop = false;
            // 
            // pspTopPicture
            // 
            this.pspTopPicture.Controls.Add(this.picTopPicture);
            this.pspTopPicture.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pspTopPicture.DoubleBuffered = false;
            this.pspTopPicture.Location = new global::System.Drawing.Point(0, 0);
            this.pspTopPicture.Name = "pspTopPicture";
            this.pspTopPicture.Size = new global::System.Drawing.Size(928, 71);
            this.pspTopPicture.TabIndex = 1;
            // 
            // pspTopText
            // 
            this.pspTopText.Controls.Add(this.lblTopText);
            this.pspTopText.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pspTopText.DoubleBuffered = false;
            this.pspTopText.Location = new global::System.Drawing.Point(0, 0);
            this.pspTopText.Name = "pspTopText";
            this.pspTopText.Size = new global::System.Drawing.Size(928, 50);
            this.pspTopText.TabIndex = 0;
            // 
            // lblTopText
            // 
            this.lblTopText.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 27.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopText.ForeColor = global::System.Drawing.Color.White;
            this.lblTopText.Location = new global::System.Drawing.Point(0, 0);
            this.lblTopText.Name = "lblTopText";
            this.lblTopText.Size = new global::System.Drawing.Size(928, 50);
            this.lblTopText.TabIndex = 11;
            this.lblTopText.Text = "Northfield Sports Centre";
            this.lblTopText.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTopText.UseMnemonic = false;
            // 
            // tmrSave
            // 
            this.tmrSave.Enabled = true;
            this.tmrSave.Interval = 60000;
            // 
            // lblDays2
            // 
            this.lblDays2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 24f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDays2.ForeColor = global::System.Drawing.Color.White;
            this.lblDays2.Location = new global::System.Drawing.Point(292, 191);
            this.lblDays2.Name = "lblDays2";
            this.lblDays2.Size = new global::System.Drawing.Size(648, 56);
            this.lblDays2.TabIndex = 122;
            this.lblDays2.Text = "DAYS WITHOUT LOST TIME INJURY";
            this.lblDays2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDays1
            // 
            this.lblDays1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 24f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDays1.ForeColor = global::System.Drawing.Color.White;
            this.lblDays1.Location = new global::System.Drawing.Point(292, 111);
            this.lblDays1.Name = "lblDays1";
            this.lblDays1.Size = new global::System.Drawing.Size(648, 56);
            this.lblDays1.TabIndex = 121;
            this.lblDays1.Text = "DAYS WITHOUT MAJOR ACCIDENT";
            this.lblDays1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lednDays2
            // 
            this.lednDays2.BackColor = global::System.Drawing.Color.Black;
            this.lednDays2.DigitType = global::GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednDays2.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednDays2.FontSize = 50;
            this.lednDays2.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednDays2.Location = new global::System.Drawing.Point(138, 191);
            this.lednDays2.MaxValue = 9999L;
            this.lednDays2.Name = "lednDays2";
            this.lednDays2.PaddingHoriz = 3;
            this.lednDays2.PaddingVertical = 3;
            this.lednDays2.Size = new global::System.Drawing.Size(148, 56);
            this.lednDays2.Spacing = 10;
            this.lednDays2.TabIndex = 119;
            this.lednDays2.Text = "8888";
            // 
            // lednDays1
            // 
            this.lednDays1.BackColor = global::System.Drawing.Color.Black;
            this.lednDays1.DigitType = global::GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednDays1.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednDays1.FontSize = 50;
            this.lednDays1.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednDays1.Location = new global::System.Drawing.Point(138, 117);
            this.lednDays1.MaxValue = 9999L;
            this.lednDays1.Name = "lednDays1";
            this.lednDays1.PaddingHoriz = 3;
            this.lednDays1.PaddingVertical = 3;
            this.lednDays1.Size = new global::System.Drawing.Size(148, 56);
            this.lednDays1.Spacing = 10;
            this.lednDays1.TabIndex = 118;
            this.lednDays1.Text = "8888";
            // 
            // tmrReg
            // 
            this.tmrReg.Interval = 240000;
            // 
            // tmrClocks
            // 
            this.tmrClocks.Enabled = true;
            this.tmrClocks.Interval = 500;
            // 
            // psTop
            // 
            this.psTop.Controls.Add(this.pspTopText);
            this.psTop.Controls.Add(this.pspTopPicture);
            this.psTop.CurrentPanel = this.pspTopText;
            this.psTop.Location = new global::System.Drawing.Point(12, 12);
            this.psTop.Name = "psTop";
            this.psTop.Panels = new global::GALRARIX.Common.PanelStackPanel[] { this.pspTopText, this.pspTopPicture };
            this.psTop.Size = new global::System.Drawing.Size(928, 50);
            this.psTop.TabIndex = 123;
            this.psTop.TabStop = false;
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.AutoSize = true;
            this.lblCreatedBy.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreatedBy.ForeColor = global::System.Drawing.Color.White;
            this.lblCreatedBy.Location = new global::System.Drawing.Point(376, 86);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new global::System.Drawing.Size(200, 18);
            this.lblCreatedBy.TabIndex = 120;
            this.lblCreatedBy.Text = "www.vendor.example";
            this.lblCreatedBy.UseMnemonic = false;
            // 
            // nudDays1
            // 
            this.nudDays1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 22f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDays1.Location = new global::System.Drawing.Point(12, 125);
            this.nudDays1.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudDays1.Name = "nudDays1";
            this.nudDays1.Size = new global::System.Drawing.Size(120, 41);
            this.nudDays1.TabIndex = 126;
            this.nudDays1.TabStop = false;
            this.nudDays1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudDays2
            // 
            this.nudDays2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 22f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDays2.Location = new global::System.Drawing.Point(12, 199);
            this.nudDays2.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudDays2.Name = "nudDays2";
            this.nudDays2.Size = new global::System.Drawing.Size(120, 41);
            this.nudDays2.TabIndex = 127;
            this.nudDays2.TabStop = false;
            this.nudDays2.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmController
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new global::System.Drawing.Size(952, 532);
            this.Controls.Add(this.nudDays2);
            this.Controls.Add(this.nudDays1);
            this.Controls.Add(this.pnlDateField);
            this.Controls.Add(this.psBottom);
            this.Controls.Add(this.lblDays2);
            this.Controls.Add(this.lblDays1);
            this.Controls.Add(this.lednDays2);
            this.Controls.Add(this.lednDays1);
            this.Controls.Add(this.psTop);
            this.Controls.Add(this.lblCreatedBy);
            this.Controls.Add(this.btnBuzzer);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.MyHighlight);
            this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "frmController";
            this.Text = "Control Screen - Safety Scoreboard Standard";
            this.pnlDateField.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.nudDate3).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.nudDate2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.nudDate1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.picBottomPicture).EndInit();
            this.pspBottomPicture.ResumeLayout(false);
            this.pspBottomText.ResumeLayout(false);
            this.psBottom.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.picTopPicture).EndInit();
            this.pspTopPicture.ResumeLayout(false);
            this.pspTopText.ResumeLayout(false);
            this.psTop.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.nudDays1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.nudDays2).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual global::GALRARIX.Common.Highlight MyHighlight { get; set; }

        internal virtual global::System.Windows.Forms.Button btnExit
        {
            get
            {
                return _btnExit;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightNothing_Enter);
                global::System.EventHandler clickHandler = new global::System.EventHandler(this.btnExit_Click);
                global::System.Windows.Forms.PreviewKeyDownEventHandler previewKeyDownHandler = new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.ArrowKeys_PreviewKeyDown);
                if (_btnExit is object)
                {
                    _btnExit.Enter -= enterHandler;
                    _btnExit.Click -= clickHandler;
                    _btnExit.PreviewKeyDown -= previewKeyDownHandler;
                }

                _btnExit = value;
                if (_btnExit is object)
                {
                    _btnExit.Enter += enterHandler;
                    _btnExit.Click += clickHandler;
                    _btnExit.PreviewKeyDown += previewKeyDownHandler;
                }
            }
        }

        private global::System.Windows.Forms.Button _btnExit;

        internal virtual global::System.Windows.Forms.Button btnHelp
        {
            get
            {
                return _btnHelp;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightNothing_Enter);
                global::System.EventHandler clickHandler = new global::System.EventHandler(this.btnHelp_Click);
                global::System.Windows.Forms.PreviewKeyDownEventHandler previewKeyDownHandler = new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.ArrowKeys_PreviewKeyDown);
                if (_btnHelp is object)
                {
                    _btnHelp.Enter -= enterHandler;
                    _btnHelp.Click -= clickHandler;
                    _btnHelp.PreviewKeyDown -= previewKeyDownHandler;
                }

                _btnHelp = value;
                if (_btnHelp is object)
                {
                    _btnHelp.Enter += enterHandler;
                    _btnHelp.Click += clickHandler;
                    _btnHelp.PreviewKeyDown += previewKeyDownHandler;
                }
            }
        }

        private global::System.Windows.Forms.Button _btnHelp;

        internal virtual global::System.Windows.Forms.Button btnOptions
        {
            get
            {
                return _btnOptions;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightNothing_Enter);
                global::System.EventHandler clickHandler = new global::System.EventHandler(this.btnOptions_Click);
                global::System.Windows.Forms.PreviewKeyDownEventHandler previewKeyDownHandler = new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.ArrowKeys_PreviewKeyDown);
                if (_btnOptions is object)
                {
                    _btnOptions.Enter -= enterHandler;
                    _btnOptions.Click -= clickHandler;
                    _btnOptions.PreviewKeyDown -= previewKeyDownHandler;
                }

                _btnOptions = value;
                if (_btnOptions is object)
                {
                    _btnOptions.Enter += enterHandler;
                    _btnOptions.Click += clickHandler;
                    _btnOptions.PreviewKeyDown += previewKeyDownHandler;
                }
            }
        }

        private global::System.Windows.Forms.Button _btnOptions;

        internal virtual global::System.Windows.Forms.Button btnBuzzer
        {
            get
            {
                return _btnBuzzer;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightNothing_Enter);
                global::System.Windows.Forms.MouseEventHandler mouseUpHandler = new global::System.Windows.Forms.MouseEventHandler(this.btnBuzzer_MouseUp);
                global::System.Windows.Forms.MouseEventHandler mouseDownHandler = new global::System.Windows.Forms.MouseEventHandler(this.btnBuzzer_MouseDown);
                if (_btnBuzzer is object)
                {
                    _btnBuzzer.Enter -= enterHandler;
                    _btnBuzzer.MouseUp -= mouseUpHandler;
                    _btnBuzzer.MouseDown -= mouseDownHandler;
                }

                _btnBuzzer = value;
                if (_btnBuzzer is object)
                {
                    _btnBuzzer.Enter += enterHandler;
                    _btnBuzzer.MouseUp += mouseUpHandler;
                    _btnBuzzer.MouseDown += mouseDownHandler;
                }
            }
        }

        private global::System.Windows.Forms.Button _btnBuzzer;

        internal virtual global::System.Windows.Forms.Panel pnlDateField { get; set; }

        internal virtual global::System.Windows.Forms.Label lblDate1 { get; set; }

        internal virtual global::GALRARIX.LED.LEDNumber lednDate1
        {
            get
            {
                return _lednDate1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightElement_Enter);
                if (_lednDate1 is object)
                {
                    _lednDate1.Enter -= enterHandler;
                }

                _lednDate1 = value;
                if (_lednDate1 is object)
                {
                    _lednDate1.Enter += enterHandler;
                }
            }
        }

        private global::GALRARIX.LED.LEDNumber _lednDate1;

        internal virtual global::GALRARIX.LED.LEDNumber lednDate2
        {
            get
            {
                return _lednDate2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightElement_Enter);
                if (_lednDate2 is object)
                {
                    _lednDate2.Enter -= enterHandler;
                }

                _lednDate2 = value;
                if (_lednDate2 is object)
                {
                    _lednDate2.Enter += enterHandler;
                }
            }
        }

        private global::GALRARIX.LED.LEDNumber _lednDate2;

        internal virtual global::System.Windows.Forms.Label lblDate { get; set; }

        internal virtual global::GALRARIX.LED.LEDNumber lednDate3
        {
            get
            {
                return _lednDate3;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightElement_Enter);
                if (_lednDate3 is object)
                {
                    _lednDate3.Enter -= enterHandler;
                }

                _lednDate3 = value;
                if (_lednDate3 is object)
                {
                    _lednDate3.Enter += enterHandler;
                }
            }
        }

        private global::GALRARIX.LED.LEDNumber _lednDate3;

        internal virtual global::System.Windows.Forms.Label lblDate3 { get; set; }

        internal virtual global::System.Windows.Forms.Label lblDate2 { get; set; }

        internal virtual global::System.Windows.Forms.PictureBox picBottomPicture { get; set; }

        internal virtual global::GALRARIX.Common.PanelStackPanel pspBottomPicture { get; set; }

        internal virtual global::System.Windows.Forms.Label lblBottomText { get; set; }

        internal virtual global::GALRARIX.Common.PanelStackPanel pspBottomText
        {
            get
            {
                return _pspBottomText;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler sizeChangedHandler = new global::System.EventHandler(this.pspBottomText_SizeChanged);
                if (_pspBottomText is object)
                {
                    _pspBottomText.SizeChanged -= sizeChangedHandler;
                }

                _pspBottomText = value;
                if (_pspBottomText is object)
                {
                    _pspBottomText.SizeChanged += sizeChangedHandler;
                }
            }
        }

        private global::GALRARIX.Common.PanelStackPanel _pspBottomText;

        internal virtual global::GALRARIX.Common.PanelStack psBottom { get; set; }

        internal virtual global::System.Windows.Forms.PictureBox picTopPicture { get; set; }

        internal virtual global::GALRARIX.Common.PanelStackPanel pspTopPicture { get; set; }

        internal virtual global::GALRARIX.Common.PanelStackPanel pspTopText
        {
            get
            {
                return _pspTopText;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler sizeChangedHandler = new global::System.EventHandler(this.pspTopText_SizeChanged);
                if (_pspTopText is object)
                {
                    _pspTopText.SizeChanged -= sizeChangedHandler;
                }

                _pspTopText = value;
                if (_pspTopText is object)
                {
                    _pspTopText.SizeChanged += sizeChangedHandler;
                }
            }
        }

        private global::GALRARIX.Common.PanelStackPanel _pspTopText;

        internal virtual global::System.Windows.Forms.Label lblTopText { get; set; }

        internal virtual global::System.Windows.Forms.Timer tmrSave { get; set; }

        internal virtual global::System.Windows.Forms.Label lblDays2 { get; set; }

        internal virtual global::System.Windows.Forms.Label lblDays1 { get; set; }

        internal virtual global::GALRARIX.LED.LEDNumber lednDays2
        {
            get
            {
                return _lednDays2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightElement_Enter);
                if (_lednDays2 is object)
                {
                    _lednDays2.Enter -= enterHandler;
                }

                _lednDays2 = value;
                if (_lednDays2 is object)
                {
                    _lednDays2.Enter += enterHandler;
                }
            }
        }

        private global::GALRARIX.LED.LEDNumber _lednDays2;

        internal virtual global::GALRARIX.LED.LEDNumber lednDays1
        {
            get
            {
                return _lednDays1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightElement_Enter);
                if (_lednDays1 is object)
                {
                    _lednDays1.Enter -= enterHandler;
                }

                _lednDays1 = value;
                if (_lednDays1 is object)
                {
                    _lednDays1.Enter += enterHandler;
                }
            }
        }

        private global::GALRARIX.LED.LEDNumber _lednDays1;

        internal virtual global::System.Windows.Forms.Timer tmrReg { get; set; }

        internal virtual global::System.Windows.Forms.Timer tmrClocks { get; set; }

        internal virtual global::GALRARIX.Common.PanelStack psTop { get; set; }

        internal virtual global::System.Windows.Forms.Label lblCreatedBy { get; set; }

        internal virtual global::System.Windows.Forms.NumericUpDown nudDays1
        {
            get
            {
                return _nudDays1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightNothing_Enter);
                global::System.EventHandler valueChangedHandler = new global::System.EventHandler(this.nudDays1_ValueChanged);
                global::System.Windows.Forms.PreviewKeyDownEventHandler previewKeyDownHandler = new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.ArrowKeys_PreviewKeyDown);
                if (_nudDays1 is object)
                {
                    _nudDays1.Enter -= enterHandler;
                    _nudDays1.ValueChanged -= valueChangedHandler;
                    _nudDays1.PreviewKeyDown -= previewKeyDownHandler;
                }

                _nudDays1 = value;
                if (_nudDays1 is object)
                {
                    _nudDays1.Enter += enterHandler;
                    _nudDays1.ValueChanged += valueChangedHandler;
                    _nudDays1.PreviewKeyDown += previewKeyDownHandler;
                }
            }
        }

        private global::System.Windows.Forms.NumericUpDown _nudDays1;

        internal virtual global::System.Windows.Forms.NumericUpDown nudDays2
        {
            get
            {
                return _nudDays2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightNothing_Enter);
                global::System.EventHandler valueChangedHandler = new global::System.EventHandler(this.nudDays2_ValueChanged);
                global::System.Windows.Forms.PreviewKeyDownEventHandler previewKeyDownHandler = new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.ArrowKeys_PreviewKeyDown);
                if (_nudDays2 is object)
                {
                    _nudDays2.Enter -= enterHandler;
                    _nudDays2.ValueChanged -= valueChangedHandler;
                    _nudDays2.PreviewKeyDown -= previewKeyDownHandler;
                }

                _nudDays2 = value;
                if (_nudDays2 is object)
                {
                    _nudDays2.Enter += enterHandler;
                    _nudDays2.ValueChanged += valueChangedHandler;
                    _nudDays2.PreviewKeyDown += previewKeyDownHandler;
                }
            }
        }

        private global::System.Windows.Forms.NumericUpDown _nudDays2;

        internal virtual global::System.Windows.Forms.NumericUpDown nudDate1
        {
            get
            {
                return _nudDate1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightNothing_Enter);
                global::System.EventHandler valueChangedHandler = new global::System.EventHandler(this.nudDate1_ValueChanged);
                global::System.Windows.Forms.PreviewKeyDownEventHandler previewKeyDownHandler = new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.ArrowKeys_PreviewKeyDown);
                if (_nudDate1 is object)
                {
                    _nudDate1.Enter -= enterHandler;
                    _nudDate1.ValueChanged -= valueChangedHandler;
                    _nudDate1.PreviewKeyDown -= previewKeyDownHandler;
                }

                _nudDate1 = value;
                if (_nudDate1 is object)
                {
                    _nudDate1.Enter += enterHandler;
                    _nudDate1.ValueChanged += valueChangedHandler;
                    _nudDate1.PreviewKeyDown += previewKeyDownHandler;
                }
            }
        }

        private global::System.Windows.Forms.NumericUpDown _nudDate1;

        internal virtual global::System.Windows.Forms.NumericUpDown nudDate2
        {
            get
            {
                return _nudDate2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightNothing_Enter);
                global::System.EventHandler valueChangedHandler = new global::System.EventHandler(this.nudDate2_ValueChanged);
                global::System.Windows.Forms.PreviewKeyDownEventHandler previewKeyDownHandler = new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.ArrowKeys_PreviewKeyDown);
                if (_nudDate2 is object)
                {
                    _nudDate2.Enter -= enterHandler;
                    _nudDate2.ValueChanged -= valueChangedHandler;
                    _nudDate2.PreviewKeyDown -= previewKeyDownHandler;
                }

                _nudDate2 = value;
                if (_nudDate2 is object)
                {
                    _nudDate2.Enter += enterHandler;
                    _nudDate2.ValueChanged += valueChangedHandler;
                    _nudDate2.PreviewKeyDown += previewKeyDownHandler;
                }
            }
        }

        private global::System.Windows.Forms.NumericUpDown _nudDate2;

        internal virtual global::System.Windows.Forms.NumericUpDown nudDate3
        {
            get
            {
                return _nudDate3;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler enterHandler = new global::System.EventHandler(this.HighlightNothing_Enter);
                global::System.EventHandler valueChangedHandler = new global::System.EventHandler(this.nudDate3_ValueChanged);
                global::System.Windows.Forms.PreviewKeyDownEventHandler previewKeyDownHandler = new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.ArrowKeys_PreviewKeyDown);
                if (_nudDate3 is object)
                {
                    _nudDate3.Enter -= enterHandler;
                    _nudDate3.ValueChanged -= valueChangedHandler;
                    _nudDate3.PreviewKeyDown -= previewKeyDownHandler;
                }

                _nudDate3 = value;
                if (_nudDate3 is object)
                {
                    _nudDate3.Enter += enterHandler;
                    _nudDate3.ValueChanged += valueChangedHandler;
                    _nudDate3.PreviewKeyDown += previewKeyDownHandler;
                }
            }
        }

        private global::System.Windows.Forms.NumericUpDown _nudDate3;

        private void frmController_FormClosed(object sender, global::System.Windows.Forms.FormClosedEventArgs e)
        {
            if (m_oWindowState is object)
                m_oWindowState.Save();
        }

        private void frmController_FormClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
        {
            Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.CloseScoreboard(ref e);
        }

        private void frmController_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {

            // Prevent the arrow keys from making a sound and highlighting
            // anything in On Screen Mode when the user is just trying to
            // position the text cursor.
            switch (e.KeyCode)
            {
                case global::System.Windows.Forms.Keys.Left:
                case global::System.Windows.Forms.Keys.Right:
                    {
                        if (ActiveControlIsInputField())
                        {
                            return;
                        }

                        break;
                    }
            }

            switch (e.KeyCode)
            {
                case global::System.Windows.Forms.Keys.F11:
                    {
                        m_oWindowState.FlipFullScreen();
                        MyHighlight.SelectedElement(null, false);
                        break;
                    }

                default:
                    {
                        // This just forwards the key event from the control screen
                        // to the scoreboard screen.
                        Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.frmScoreboard_KeyDown(sender, e);
                        break;
                    }
            }
        }

        private bool ActiveControlIsInputField()
        {
            var varActiveControl = this.ActiveControl;
            if (varActiveControl is global::System.Windows.Forms.TextBox)
            {
                return true;
            }

            if (varActiveControl is global::GALRARIX.Options.TimeSelect)
            {
                return true;
            }

            if (varActiveControl is global::System.Windows.Forms.NumericUpDown)
            {
                return true;
            }

            return false;
        }

        private void frmController_KeyUp(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.frmScoreboard_KeyUp(sender, e);
        }

        private void frmController_Load(object sender, global::System.EventArgs e)
        {
            global::System.Windows.Forms.Control objStretchControl = this;
            global::Microsoft.VisualBasic.Collection colStretchExclude = null;
            m_oStretch = new global::GALRARIX.Common.Stretch(ref objStretchControl, ref colStretchExclude);
            m_oStretch.RecordProps();
            picTopPicture.Image = null;
            picBottomPicture.Image = null;
            string strAppName = "Safety Scoreboard Standard";
            string strWindowName = cWindowName;
            global::System.Windows.Forms.Form frmWindow = this;
            m_oWindowState = new global::GALRARIX.Common.WindowState(ref strAppName, ref strWindowName, ref frmWindow);
            if (modScoreboard.SaveWindowState())
                m_oWindowState.Load();
            UpdateTopTextSize();
            UpdateBottomTextSize();
            tasTopText = new global::GALRARIX.Common.TextAutoSize(true, lblTopText);
            tasBottomText = new global::GALRARIX.Common.TextAutoSize(true, lblBottomText);
            tasRightText = new global::GALRARIX.Common.TextAutoSize(false, lblDays1, lblDays2, lblDate);
            tasDate = new global::GALRARIX.Common.TextAutoSize(false, lblDate1, lblDate2, lblDate3);
            SkipUpdating = false;
        }

        private void frmController_SizeChanged(object sender, global::System.EventArgs e)
        {
            StretchProps();
        }

        internal void StretchProps()
        {
            if (!(m_oStretch is null))
            {
                m_oCover.Cover();
                global::Microsoft.VisualBasic.Collection colStretchExclude = null;
                m_oStretch.StretchProps(ref colStretchExclude);
                if (!(tasTopText is null))
                {
                    tasTopText.RefreshFont();
                    tasBottomText.RefreshFont();
                    tasRightText.RefreshFont();
                    tasDate.RefreshFont();
                }

                UpdateDateFieldDisplay();
                MyHighlight.SelectedElement(null, false);
                m_oCover.Uncover();
            }
        }

        private void HighlightNothing_Enter(object sender, global::System.EventArgs e)
        {
            MyHighlight.SelectNothing();
        }

        private void HighlightElement_Enter(object sender, global::System.EventArgs e)
        {
            MyHighlight.SelectedElement((global::System.Windows.Forms.Control)sender, false);
        }

        /// <summary>
        /// Allow buttons to use arrow keys for highlighting (only tab was enabled by default).
        /// </summary>
        private void ArrowKeys_PreviewKeyDown(object sender, global::System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == global::System.Windows.Forms.Keys.Left | e.KeyCode == global::System.Windows.Forms.Keys.Right
                | e.KeyCode == global::System.Windows.Forms.Keys.Up
                | e.KeyCode == global::System.Windows.Forms.Keys.Down)
                e.IsInputKey = true;
        }

        private void btnExit_Click(object sender, global::System.EventArgs e)
        {
            Close();
        }

        private void btnHelp_Click(object sender, global::System.EventArgs e)
        {
            Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ShowHelp();
        }

        private void btnOptions_Click(object sender, global::System.EventArgs e)
        {
            Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.ShowOptions();
        }

        private void btnBuzzer_MouseDown(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.BuzzerStart();
        }

        private void btnBuzzer_MouseUp(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.BuzzerStop();
        }

        private void UpdateTopTextSize()
        {
            lblTopText.Bounds = new global::System.Drawing.Rectangle(global::System.Drawing.Point.Empty, pspTopText.Size);
        }

        private void UpdateBottomTextSize()
        {
            lblBottomText.Bounds = new global::System.Drawing.Rectangle(global::System.Drawing.Point.Empty, pspBottomText.Size);
        }

        private void pspBottomText_SizeChanged(object sender, global::System.EventArgs e)
        {
            UpdateBottomTextSize();
        }

        private void pspTopText_SizeChanged(object sender, global::System.EventArgs e)
        {
            UpdateTopTextSize();
        }

        /// <summary>
        /// Hides or unhides the date field, allowing the other fields to stretch
        /// to fill in the gap.
        /// </summary>
        private void UpdateDateFieldDisplay()
        {
            int intFullHeight;
            int intSmallerHeight;
            int intBlankboardHeight;
            if (modScoreboard.ShowDateField())
            {
                pnlDateField.Visible = true;
            }
            else
            {
                intFullHeight = pnlDateField.Height;
                intBlankboardHeight = (int)System.Math.Round(intFullHeight / 5d);
                intSmallerHeight = intFullHeight - intBlankboardHeight * 2;
                intSmallerHeight = (int)System.Math.Round(intSmallerHeight / 3d);
                pnlDateField.Visible = false;
                // Extend bottom stack panel up
                psBottom.Bounds = new global::System.Drawing.Rectangle(psBottom.Left, psBottom.Top - intBlankboardHeight, psBottom.Width, psBottom.Height + intBlankboardHeight);
                // Extend top stack panel down
                psTop.Size = new global::System.Drawing.Size(psTop.Width, psTop.Height + intBlankboardHeight);
                // Move right side fields down
                global::System.Windows.Forms.Control[] arrControls1 = new global::System.Windows.Forms.Control[] { lblCreatedBy, lednDays1, nudDays1, lblDays1 };

                foreach (global::System.Windows.Forms.Control objControl1 in arrControls1)
                {
                    objControl1.Top = objControl1.Top + (intBlankboardHeight + intSmallerHeight);
                }

                global::System.Windows.Forms.Control[] arrControls2 = new global::System.Windows.Forms.Control[] { lednDays2, nudDays2, lblDays2 };

                foreach (global::System.Windows.Forms.Control objControl2 in arrControls2)
                {
                    objControl2.Top = objControl2.Top + (intBlankboardHeight + 2 * intSmallerHeight);
                }
            }
        }

        private void nudDays1_ValueChanged(object sender, global::System.EventArgs e)
        {
            if (SkipUpdating)
                return;
            Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hDays1.Value = nudDays1.Value.ToString();
        }

        private void nudDays2_ValueChanged(object sender, global::System.EventArgs e)
        {
            if (SkipUpdating)
                return;
            Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hDays2.Value = nudDays2.Value.ToString();
        }

        private void nudDate1_ValueChanged(object sender, global::System.EventArgs e)
        {
            if (SkipUpdating)
                return;
            Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hDate1.Value = nudDate1.Value.ToString();
        }

        private void nudDate2_ValueChanged(object sender, global::System.EventArgs e)
        {
            if (SkipUpdating)
                return;
            Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hDate2.Value = nudDate2.Value.ToString();
        }

        private void nudDate3_ValueChanged(object sender, global::System.EventArgs e)
        {
            if (SkipUpdating)
                return;
            Safety_Scoreboard_Standard.My.MyProject.Forms.frmScoreboard.hDate3.Value = nudDate3.Value.ToString();
        }
    }
}

#pragma warning restore 1591
