/*
 * Runs the main safety scoreboard window: two day counters and a three-part date on LED number
 * displays, with the same values and settings mirrored onto the separate frmController form. The
 * constructor creates one NumberHandler per number, and frmScoreboard_Load registers option
 * defaults, loads saved options from the registry and binds each handler to the matching LED
 * display on both forms. ApplyOptions then pushes every option onto both forms; it runs at load,
 * after the splash, and whenever the options dialog closes with OK. While the form is running, a
 * half-second timer advances the day counts at the configured time of day, a one-minute timer
 * writes the counts back to the registry, and a four-minute timer repeats the registration check.
 * Keys open help and options, toggle full screen and hold the buzzer, and closing asks for
 * confirmation before saving state.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.Common;
using GALRARIX.Handlers;
using GALRARIX.LED;
using GALRARIX.Options;
using GALRARIX.Registration;
using Safety_Scoreboard_Standard.My;
using Safety_Scoreboard_Standard.My.Resources;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;



namespace Safety_Scoreboard_Standard
{
	/// <summary>
	/// Every control is reached through a property whose setter replaces the backing field; the
	/// setters that carry handlers unhook them from the old instance before hooking the new one, so
	/// reassigning a control never leaves a duplicate or stale subscription.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal class frmScoreboard : Form
	{
		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose sits in the finally block so the form's own cleanup still runs if
			// disposing the component container throws.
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

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Backing field for picBottomPicture, assigned through that property in
		/// InitializeComponent.
		/// </summary>
		private PictureBox _picBottomPicture;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScoreboard));
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.lblTopText = new System.Windows.Forms.Label();
			this.tmrClocks = new System.Windows.Forms.Timer(this.components);
			this.tmrReg = new System.Windows.Forms.Timer(this.components);
			this.MyHighlight = new GALRARIX.Common.Highlight();
			this.lednDays1 = new GALRARIX.LED.LEDNumber();
			this.lednDays2 = new GALRARIX.LED.LEDNumber();
			this.lblDays1 = new System.Windows.Forms.Label();
			this.lblDays2 = new System.Windows.Forms.Label();
			this.lednDate1 = new GALRARIX.LED.LEDNumber();
			this.lednDate2 = new GALRARIX.LED.LEDNumber();
			this.lednDate3 = new GALRARIX.LED.LEDNumber();
			this.lblDate1 = new System.Windows.Forms.Label();
			this.lblDate2 = new System.Windows.Forms.Label();
			this.lblDate3 = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.psTop = new GALRARIX.Common.PanelStack();
			this.pspTopText = new GALRARIX.Common.PanelStackPanel();
			this.pspTopPicture = new GALRARIX.Common.PanelStackPanel();
			this.picTopPicture = new System.Windows.Forms.PictureBox();
			this.psBottom = new GALRARIX.Common.PanelStack();
			this.pspBottomText = new GALRARIX.Common.PanelStackPanel();
			this.lblBottomText = new System.Windows.Forms.Label();
			this.pspBottomPicture = new GALRARIX.Common.PanelStackPanel();
			this.picBottomPicture = new System.Windows.Forms.PictureBox();
			this.tmrSave = new System.Windows.Forms.Timer(this.components);
			this.pnlDateField = new System.Windows.Forms.Panel();
			this.psTop.SuspendLayout();
			this.pspTopText.SuspendLayout();
			this.pspTopPicture.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picTopPicture)).BeginInit();
			this.psBottom.SuspendLayout();
			this.pspBottomText.SuspendLayout();
			this.pspBottomPicture.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBottomPicture)).BeginInit();
			this.pnlDateField.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblCreatedBy
			// 
			this.lblCreatedBy.AutoSize = true;
			this.lblCreatedBy.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblCreatedBy.ForeColor = Color.White;
			this.lblCreatedBy.Location = new Point(376, 104);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new Size(200, 18);
			this.lblCreatedBy.TabIndex = 5;
			this.lblCreatedBy.Text = "www.vendor.example";
			this.lblCreatedBy.UseMnemonic = false;
			// 
			// lblTopText
			// 
			this.lblTopText.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblTopText.ForeColor = Color.White;
			this.lblTopText.Location = new Point(0, 0);
			this.lblTopText.Name = "lblTopText";
			this.lblTopText.Size = new Size(928, 71);
			this.lblTopText.TabIndex = 11;
			this.lblTopText.Text = "Example Arena";
			this.lblTopText.TextAlign = ContentAlignment.MiddleCenter;
			this.lblTopText.UseMnemonic = false;
			// 
			// tmrClocks
			// 
			this.tmrClocks.Enabled = true;
			this.tmrClocks.Interval = 500;
			// 
			// tmrReg
			// 
			this.tmrReg.Interval = 240000;
			// 
			// MyHighlight
			// 
			this.MyHighlight.BackColor = Color.FromArgb(255, 128, 0);
			this.MyHighlight.HideHighlight = false;
			this.MyHighlight.Location = new Point(264, 93);
			this.MyHighlight.Name = "MyHighlight";
			this.MyHighlight.Size = new Size(79, 24);
			this.MyHighlight.TabIndex = 17;
			this.MyHighlight.TabStop = false;
			this.MyHighlight.Thickness = 0L;
			this.MyHighlight.ThicknessProportion = 1.0F;
			// 
			// lednDays1
			// 
			this.lednDays1.BackColor = Color.Black;
			this.lednDays1.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednDays1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lednDays1.FontSize = 65;
			this.lednDays1.ForeColor = Color.FromArgb(255, 128, 0);
			this.lednDays1.Location = new Point(12, 129);
			this.lednDays1.MaxValue = 9999L;
			this.lednDays1.Name = "lednDays1";
			this.lednDays1.PaddingHoriz = 5;
			this.lednDays1.PaddingVertical = 5;
			this.lednDays1.Size = new Size(199, 75);
			this.lednDays1.Spacing = 15;
			this.lednDays1.TabIndex = 0;
			this.lednDays1.Text = "8888";
			// 
			// lednDays2
			// 
			this.lednDays2.BackColor = Color.Black;
			this.lednDays2.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednDays2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lednDays2.FontSize = 65;
			this.lednDays2.ForeColor = Color.FromArgb(255, 128, 0);
			this.lednDays2.Location = new Point(12, 222);
			this.lednDays2.MaxValue = 9999L;
			this.lednDays2.Name = "lednDays2";
			this.lednDays2.PaddingHoriz = 5;
			this.lednDays2.PaddingVertical = 5;
			this.lednDays2.Size = new Size(199, 75);
			this.lednDays2.Spacing = 15;
			this.lednDays2.TabIndex = 1;
			this.lednDays2.Text = "8888";
			// 
			// lblDays1
			// 
			this.lblDays1.Font = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblDays1.ForeColor = Color.White;
			this.lblDays1.Location = new Point(217, 129);
			this.lblDays1.Name = "lblDays1";
			this.lblDays1.Size = new Size(723, 75);
			this.lblDays1.TabIndex = 20;
			this.lblDays1.Text = "DAYS WITHOUT MAJOR ACCIDENT";
			this.lblDays1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblDays2
			// 
			this.lblDays2.Font = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblDays2.ForeColor = Color.White;
			this.lblDays2.Location = new Point(217, 222);
			this.lblDays2.Name = "lblDays2";
			this.lblDays2.Size = new Size(723, 75);
			this.lblDays2.TabIndex = 21;
			this.lblDays2.Text = "DAYS WITHOUT LOST TIME INJURY";
			this.lblDays2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lednDate1
			// 
			this.lednDate1.BackColor = Color.Black;
			this.lednDate1.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednDate1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lednDate1.FontSize = 65;
			this.lednDate1.ForeColor = Color.FromArgb(255, 128, 0);
			this.lednDate1.Location = new Point(12, 38);
			this.lednDate1.MaxValue = 99L;
			this.lednDate1.Name = "lednDate1";
			this.lednDate1.PaddingHoriz = 5;
			this.lednDate1.PaddingVertical = 5;
			this.lednDate1.Size = new Size(97, 75);
			this.lednDate1.Spacing = 15;
			this.lednDate1.TabIndex = 0;
			this.lednDate1.Text = "88";
			// 
			// lednDate2
			// 
			this.lednDate2.BackColor = Color.Black;
			this.lednDate2.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednDate2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lednDate2.FontSize = 65;
			this.lednDate2.ForeColor = Color.FromArgb(255, 128, 0);
			this.lednDate2.Location = new Point(132, 38);
			this.lednDate2.MaxValue = 99L;
			this.lednDate2.Name = "lednDate2";
			this.lednDate2.PaddingHoriz = 5;
			this.lednDate2.PaddingVertical = 5;
			this.lednDate2.Size = new Size(97, 75);
			this.lednDate2.Spacing = 15;
			this.lednDate2.TabIndex = 1;
			this.lednDate2.Text = "88";
			// 
			// lednDate3
			// 
			this.lednDate3.BackColor = Color.Black;
			this.lednDate3.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednDate3.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lednDate3.FontSize = 65;
			this.lednDate3.ForeColor = Color.FromArgb(255, 128, 0);
			this.lednDate3.Location = new Point(252, 38);
			this.lednDate3.MaxValue = 99L;
			this.lednDate3.Name = "lednDate3";
			this.lednDate3.PaddingHoriz = 5;
			this.lednDate3.PaddingVertical = 5;
			this.lednDate3.Size = new Size(97, 75);
			this.lednDate3.Spacing = 15;
			this.lednDate3.TabIndex = 2;
			this.lednDate3.Text = "88";
			// 
			// lblDate1
			// 
			this.lblDate1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblDate1.ForeColor = Color.White;
			this.lblDate1.Location = new Point(12, 7);
			this.lblDate1.Name = "lblDate1";
			this.lblDate1.Size = new Size(97, 25);
			this.lblDate1.TabIndex = 25;
			this.lblDate1.Text = "MONTH";
			this.lblDate1.TextAlign = ContentAlignment.BottomCenter;
			// 
			// lblDate2
			// 
			this.lblDate2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblDate2.ForeColor = Color.White;
			this.lblDate2.Location = new Point(132, 7);
			this.lblDate2.Name = "lblDate2";
			this.lblDate2.Size = new Size(97, 25);
			this.lblDate2.TabIndex = 26;
			this.lblDate2.Text = "DAY";
			this.lblDate2.TextAlign = ContentAlignment.BottomCenter;
			// 
			// lblDate3
			// 
			this.lblDate3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblDate3.ForeColor = Color.White;
			this.lblDate3.Location = new Point(252, 7);
			this.lblDate3.Name = "lblDate3";
			this.lblDate3.Size = new Size(97, 25);
			this.lblDate3.TabIndex = 27;
			this.lblDate3.Text = "YEAR";
			this.lblDate3.TextAlign = ContentAlignment.BottomCenter;
			// 
			// lblDate
			// 
			this.lblDate.Font = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblDate.ForeColor = Color.White;
			this.lblDate.Location = new Point(355, 38);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new Size(585, 75);
			this.lblDate.TabIndex = 29;
			this.lblDate.Text = "DATE OF LAST ACCIDENT";
			this.lblDate.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// psTop
			// 
			this.psTop.Controls.Add(this.pspTopText);
			this.psTop.Controls.Add(this.pspTopPicture);
			this.psTop.CurrentPanel = this.pspTopText;
			this.psTop.Location = new Point(12, 12);
			this.psTop.Name = "psTop";
			this.psTop.Panels = new GALRARIX.Common.PanelStackPanel[] {this.pspTopText, this.pspTopPicture};
			this.psTop.Size = new Size(928, 71);
			this.psTop.TabIndex = 30;
			this.psTop.TabStop = false;
			// 
			// pspTopText
			// 
			this.pspTopText.Controls.Add(this.lblTopText);
			this.pspTopText.Dock = DockStyle.Fill;
			this.pspTopText.DoubleBuffered = false;
			this.pspTopText.Location = new Point(0, 0);
			this.pspTopText.Name = "pspTopText";
			this.pspTopText.Size = new Size(928, 71);
			this.pspTopText.TabIndex = 0;
			// 
			// pspTopPicture
			// 
			this.pspTopPicture.Controls.Add(this.picTopPicture);
			this.pspTopPicture.Dock = DockStyle.Fill;
			this.pspTopPicture.DoubleBuffered = false;
			this.pspTopPicture.Location = new Point(0, 0);
			this.pspTopPicture.Name = "pspTopPicture";
			this.pspTopPicture.Size = new Size(928, 71);
			this.pspTopPicture.TabIndex = 1;
			// 
			// picTopPicture
			// 
			this.picTopPicture.Dock = DockStyle.Fill;
			this.picTopPicture.Location = new Point(0, 0);
			this.picTopPicture.Name = "picTopPicture";
			this.picTopPicture.Size = new Size(928, 71);
			this.picTopPicture.SizeMode = PictureBoxSizeMode.Zoom;
			this.picTopPicture.TabIndex = 32;
			this.picTopPicture.TabStop = false;
			// 
			// psBottom
			// 
			this.psBottom.Controls.Add(this.pspBottomText);
			this.psBottom.Controls.Add(this.pspBottomPicture);
			this.psBottom.CurrentPanel = this.pspBottomText;
			this.psBottom.Location = new Point(12, 449);
			this.psBottom.Name = "psBottom";
			this.psBottom.Panels = new GALRARIX.Common.PanelStackPanel[] {this.pspBottomText, this.pspBottomPicture};
			this.psBottom.Size = new Size(928, 71);
			this.psBottom.TabIndex = 31;
			this.psBottom.TabStop = false;
			// 
			// pspBottomText
			// 
			this.pspBottomText.Controls.Add(this.lblBottomText);
			this.pspBottomText.Dock = DockStyle.Fill;
			this.pspBottomText.DoubleBuffered = false;
			this.pspBottomText.Location = new Point(0, 0);
			this.pspBottomText.Name = "pspBottomText";
			this.pspBottomText.Size = new Size(928, 71);
			this.pspBottomText.TabIndex = 0;
			// 
			// lblBottomText
			// 
			this.lblBottomText.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblBottomText.ForeColor = Color.White;
			this.lblBottomText.Location = new Point(0, 0);
			this.lblBottomText.Name = "lblBottomText";
			this.lblBottomText.Size = new Size(928, 71);
			this.lblBottomText.TabIndex = 11;
			this.lblBottomText.Text = "Example Arena";
			this.lblBottomText.TextAlign = ContentAlignment.MiddleCenter;
			this.lblBottomText.UseMnemonic = false;
			// 
			// pspBottomPicture
			// 
			this.pspBottomPicture.Controls.Add(this.picBottomPicture);
			this.pspBottomPicture.Dock = DockStyle.Fill;
			this.pspBottomPicture.DoubleBuffered = false;
			this.pspBottomPicture.Location = new Point(0, 0);
			this.pspBottomPicture.Name = "pspBottomPicture";
			this.pspBottomPicture.Size = new Size(928, 71);
			this.pspBottomPicture.TabIndex = 1;
			// 
			// picBottomPicture
			// 
			this.picBottomPicture.Dock = DockStyle.Fill;
			this.picBottomPicture.Location = new Point(0, 0);
			this.picBottomPicture.Name = "picBottomPicture";
			this.picBottomPicture.Size = new Size(928, 71);
			this.picBottomPicture.SizeMode = PictureBoxSizeMode.Zoom;
			this.picBottomPicture.TabIndex = 32;
			this.picBottomPicture.TabStop = false;
			// 
			// tmrSave
			// 
			this.tmrSave.Enabled = true;
			this.tmrSave.Interval = 60000;
			// 
			// pnlDateField
			// 
			this.pnlDateField.Controls.Add(this.lblDate1);
			this.pnlDateField.Controls.Add(this.lednDate1);
			this.pnlDateField.Controls.Add(this.lednDate2);
			this.pnlDateField.Controls.Add(this.lblDate);
			this.pnlDateField.Controls.Add(this.lednDate3);
			this.pnlDateField.Controls.Add(this.lblDate3);
			this.pnlDateField.Controls.Add(this.lblDate2);
			this.pnlDateField.Location = new Point(0, 307);
			this.pnlDateField.Name = "pnlDateField";
			this.pnlDateField.Size = new Size(952, 120);
			this.pnlDateField.TabIndex = 32;
			// 
			// frmScoreboard
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(64, 64, 64);
			this.ClientSize = new Size(952, 532);
			this.Controls.Add(this.psBottom);
			this.Controls.Add(this.psTop);
			this.Controls.Add(this.lblDays2);
			this.Controls.Add(this.lblDays1);
			this.Controls.Add(this.lednDays2);
			this.Controls.Add(this.lednDays1);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.MyHighlight);
			this.Controls.Add(this.pnlDateField);
			this.Cursor = Cursors.Cross;
			this.DoubleBuffered = true;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Name = "frmScoreboard";
			this.Text = "Scoreboard - Safety Scoreboard Standard";
			this.psTop.ResumeLayout(false);
			this.pspTopText.ResumeLayout(false);
			this.pspTopPicture.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picTopPicture)).EndInit();
			this.psBottom.ResumeLayout(false);
			this.pspBottomText.ResumeLayout(false);
			this.pspBottomPicture.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picBottomPicture)).EndInit();
			this.pnlDateField.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual Label lblCreatedBy
		{
			get
			{
				return _lblCreatedBy;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblCreatedBy = value;
			}
		}

		internal virtual Label lblTopText
		{
			get
			{
				return _lblTopText;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTopText = value;
			}
		}

		/// <summary>
		/// The designer enables this timer at a 500 ms interval, so IncrementDays sees the
		/// configured increment time within about half a second of it passing.
		/// </summary>
		internal virtual Timer tmrClocks
		{
			get
			{
				return _tmrClocks;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler withEventsField_Tick = tmrClocks_Tick;
				if (_tmrClocks != null)
				{
					_tmrClocks.Tick -= withEventsField_Tick;
				}

				_tmrClocks = value;
				if (_tmrClocks != null)
				{
					_tmrClocks.Tick += withEventsField_Tick;
				}
			}
		}

		/// <summary>
		/// Interval is 240000 ms (four minutes) and the designer leaves it disabled;
		/// frmScoreboard_Shown enables it only after the splash dialog closes.
		/// </summary>
		internal virtual Timer tmrReg
		{
			get
			{
				return _tmrReg;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler withEventsField_Tick = tmrReg_Tick;
				if (_tmrReg != null)
				{
					_tmrReg.Tick -= withEventsField_Tick;
				}

				_tmrReg = value;
				if (_tmrReg != null)
				{
					_tmrReg.Tick += withEventsField_Tick;
				}
			}
		}

		internal virtual Highlight MyHighlight
		{
			get
			{
				return _MyHighlight;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MyHighlight = value;
			}
		}

		/// <summary>
		/// Entering any of the five LED displays calls HighlightElement_Enter, which moves the
		/// highlight border onto that display. The reassignments in frmScoreboard_Load run this
		/// setter again, removing the handler and adding it back, so one subscription remains.
		/// </summary>
		internal virtual LEDNumber lednDays1
		{
			get
			{
				return _lednDays1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler withEventsField_Enter = HighlightElement_Enter;
				if (_lednDays1 != null)
				{
					_lednDays1.Enter -= withEventsField_Enter;
				}

				_lednDays1 = value;
				if (_lednDays1 != null)
				{
					_lednDays1.Enter += withEventsField_Enter;
				}
			}
		}

		internal virtual LEDNumber lednDays2
		{
			get
			{
				return _lednDays2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler withEventsField_Enter = HighlightElement_Enter;
				if (_lednDays2 != null)
				{
					_lednDays2.Enter -= withEventsField_Enter;
				}

				_lednDays2 = value;
				if (_lednDays2 != null)
				{
					_lednDays2.Enter += withEventsField_Enter;
				}
			}
		}

		internal virtual Label lblDays1
		{
			get
			{
				return _lblDays1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblDays1 = value;
			}
		}

		internal virtual Label lblDays2
		{
			get
			{
				return _lblDays2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblDays2 = value;
			}
		}

		internal virtual LEDNumber lednDate1
		{
			get
			{
				return _lednDate1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler withEventsField_Enter = HighlightElement_Enter;
				if (_lednDate1 != null)
				{
					_lednDate1.Enter -= withEventsField_Enter;
				}

				_lednDate1 = value;
				if (_lednDate1 != null)
				{
					_lednDate1.Enter += withEventsField_Enter;
				}
			}
		}

		internal virtual LEDNumber lednDate2
		{
			get
			{
				return _lednDate2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler withEventsField_Enter = HighlightElement_Enter;
				if (_lednDate2 != null)
				{
					_lednDate2.Enter -= withEventsField_Enter;
				}

				_lednDate2 = value;
				if (_lednDate2 != null)
				{
					_lednDate2.Enter += withEventsField_Enter;
				}
			}
		}

		internal virtual LEDNumber lednDate3
		{
			get
			{
				return _lednDate3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler withEventsField_Enter = HighlightElement_Enter;
				if (_lednDate3 != null)
				{
					_lednDate3.Enter -= withEventsField_Enter;
				}

				_lednDate3 = value;
				if (_lednDate3 != null)
				{
					_lednDate3.Enter += withEventsField_Enter;
				}
			}
		}

		internal virtual Label lblDate1
		{
			get
			{
				return _lblDate1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblDate1 = value;
			}
		}

		internal virtual Label lblDate2
		{
			get
			{
				return _lblDate2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblDate2 = value;
			}
		}

		internal virtual Label lblDate3
		{
			get
			{
				return _lblDate3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblDate3 = value;
			}
		}

		internal virtual Label lblDate
		{
			get
			{
				return _lblDate;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblDate = value;
			}
		}

		internal virtual GALRARIX.Common.PanelStack psTop
		{
			get
			{
				return _psTop;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psTop = value;
			}
		}

		/// <summary>
		/// Each resize of the top text panel resizes lblTopText to fill it, through
		/// UpdateTopTextSize.
		/// </summary>
		internal virtual GALRARIX.Common.PanelStackPanel pspTopText
		{
			get
			{
				return _pspTopText;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler withEventsField_SizeChanged = pspTopText_SizeChanged;
				if (_pspTopText != null)
				{
					_pspTopText.SizeChanged -= withEventsField_SizeChanged;
				}

				_pspTopText = value;
				if (_pspTopText != null)
				{
					_pspTopText.SizeChanged += withEventsField_SizeChanged;
				}
			}
		}

		internal virtual GALRARIX.Common.PanelStackPanel pspTopPicture
		{
			get
			{
				return _pspTopPicture;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pspTopPicture = value;
			}
		}

		internal virtual PictureBox picTopPicture
		{
			get
			{
				return _picTopPicture;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picTopPicture = value;
			}
		}

		internal virtual GALRARIX.Common.PanelStack psBottom
		{
			get
			{
				return _psBottom;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psBottom = value;
			}
		}

		/// <summary>
		/// Same arrangement as pspTopText, applied to lblBottomText through UpdateBottomTextSize.
		/// </summary>
		internal virtual GALRARIX.Common.PanelStackPanel pspBottomText
		{
			get
			{
				return _pspBottomText;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler withEventsField_SizeChanged = pspBottomText_SizeChanged;
				if (_pspBottomText != null)
				{
					_pspBottomText.SizeChanged -= withEventsField_SizeChanged;
				}

				_pspBottomText = value;
				if (_pspBottomText != null)
				{
					_pspBottomText.SizeChanged += withEventsField_SizeChanged;
				}
			}
		}

		internal virtual Label lblBottomText
		{
			get
			{
				return _lblBottomText;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblBottomText = value;
			}
		}

		internal virtual GALRARIX.Common.PanelStackPanel pspBottomPicture
		{
			get
			{
				return _pspBottomPicture;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pspBottomPicture = value;
			}
		}

		internal virtual PictureBox picBottomPicture
		{
			get
			{
				return _picBottomPicture;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picBottomPicture = value;
			}
		}

		/// <summary>
		/// The designer enables this timer at a 60000 ms interval, so the counts are written to the
		/// registry once a minute.
		/// </summary>
		internal virtual Timer tmrSave
		{
			get
			{
				return _tmrSave;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler withEventsField_Tick = tmrSave_Tick;
				if (_tmrSave != null)
				{
					_tmrSave.Tick -= withEventsField_Tick;
				}

				_tmrSave = value;
				if (_tmrSave != null)
				{
					_tmrSave.Tick += withEventsField_Tick;
				}
			}
		}

		internal virtual Panel pnlDateField
		{
			get
			{
				return _pnlDateField;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlDateField = value;
			}
		}

		/// <summary>
		/// Built in the constructor over the .rtf file in the startup folder; ShowHelp chooses
		/// which form owns the help window.
		/// </summary>
		internal HelpFile Help;
		/// <summary>
		/// Name under which WindowState saves and restores this form's placement.
		/// </summary>
		private const string cWindowName = "Scoreboard";
		/// <summary>
		/// Null until frmScoreboard_Load records the layout. StretchProps does nothing while this
		/// is null, so SizeChanged events raised during construction are ignored.
		/// </summary>
		private GALRARIX.Common.Stretch m_oStretch;
		private GALRARIX.Common.WindowState m_oWindowState;
		/// <summary>
		/// Covers the form while StretchProps moves many controls, so the changes appear in one
		/// redraw instead of one by one.
		/// </summary>
		private GALRARIX.Common.RedrawCover m_oCover;
		/// <summary>
		/// Midnight of the last day whose increment has been applied. IncrementDays measures whole
		/// days from this value and moves it forward by exactly the number of days it adds.
		/// </summary>
		private DateTime m_oLastDateUpdated;
		private Label _lblCreatedBy;
		private Label _lblTopText;
		private Timer _tmrClocks;
		private Timer _tmrReg;
		private Highlight _MyHighlight;
		private LEDNumber _lednDays1;
		private LEDNumber _lednDays2;
		private Label _lblDays1;
		private Label _lblDays2;
		private LEDNumber _lednDate1;
		private LEDNumber _lednDate2;
		private LEDNumber _lednDate3;
		private Label _lblDate1;
		private Label _lblDate2;
		private Label _lblDate3;
		private Label _lblDate;
		private GALRARIX.Common.PanelStack _psTop;
		private GALRARIX.Common.PanelStackPanel _pspTopText;
		private GALRARIX.Common.PanelStackPanel _pspTopPicture;
		private PictureBox _picTopPicture;
		private GALRARIX.Common.PanelStack _psBottom;
		private GALRARIX.Common.PanelStackPanel _pspBottomText;
		private Label _lblBottomText;
		private GALRARIX.Common.PanelStackPanel _pspBottomPicture;
		private Timer _tmrSave;

		/// <summary>
		/// Runs only after the close passed the prompt in CloseScoreboard. Window placement is
		/// saved only if Load created m_oWindowState, and SaveData then writes the final counts.
		/// </summary>
		private void frmScoreboard_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (m_oWindowState is object)
			{
				m_oWindowState.Save();
			}

			SaveData();
		}

		private void frmScoreboard_FormClosing(object sender, FormClosingEventArgs e)
		{
			CloseScoreboard(ref e);
		}

		/// <summary>
		/// Application.Exit raises FormClosing again on the open forms with
		/// CloseReason.ApplicationExitCall, so the confirmed close passes through here a second
		/// time without asking again.
		/// </summary>
		internal void CloseScoreboard(ref FormClosingEventArgs e)
		{
			// catchall for attempts to close this form that bypass the file menu
			if (e.CloseReason != CloseReason.ApplicationExitCall)
			{
				// we know this wasn't due to File | Exit
				if (Interaction.MsgBox("Would you like to close the scoreboard?", MsgBoxStyle.DefaultButton2 | MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
				{
					Application.Exit();
					// got our answer
				}
				else
				{
					// Cancelling keeps the form open, and no data is saved because FormClosed is
					// never raised.
					e.Cancel = true;
					// got our answer
				}
			}
		}

		/// <summary>
		/// KeyDown repeats while a key is held down; the IsLooping check stops those repeats from
		/// restarting the sound.
		/// </summary>
		internal void BuzzerStart()
		{
			if (!psBuzzer.IsLooping)
			{
				psBuzzer.PlayLooping();
			}
		}

		/// <summary>
		/// Paired with KeyUp on the buzzer key, so the sound lasts exactly as long as the key is
		/// held.
		/// </summary>
		internal void BuzzerStop()
		{
			psBuzzer.StopPlaying();
		}

		/// <summary>
		/// KeyPreview is set in the designer, so this form sees keys before the focused control
		/// does. The fixed function keys are matched first; DisallowedKeys keeps F1, F2 and F11
		/// from being chosen as the buzzer key, so the buzzer case cannot be shadowed by them.
		/// </summary>
		internal void frmScoreboard_KeyDown(object sender, KeyEventArgs e)
		{
			// Handle function keys
			switch (e.KeyCode)
			{
				case Keys.F1:
					{
						ShowHelp();
						break;
					}

				case Keys.F2:
					{
						ShowOptions();
						break;
					}

				case Keys.F11:
					{
						m_oWindowState.FlipFullScreen();
						break;
					}

				// The buzzer key is read from the option store on every press, so a key changed in
				// Options applies from the next press.
				case var keyCode when keyCode == modScoreboard.SBOptions["Buzzer"]:
					{
						BuzzerStart();
						break;
					}
			}

			// Checked after the switch, so Ctrl+Alt+Shift+R opens the registration check no matter
			// which case above matched.
			if (e.Control && e.Alt && e.Shift && e.KeyCode == Keys.R)
			{
				ShowRegDuringRun();
			}
		}

		/// <summary>
		/// Help opens over the control screen when that screen is visible, otherwise over this
		/// form.
		/// </summary>
		internal void ShowHelp()
		{
			// if the control screen is visible, let it be the form that shows help so the user can set options without covering it up
			if (My.MyProject.Forms.frmController.Visible)
			{
				Help.Show(My.MyProject.Forms.frmController);
			}
			else
			{
				Help.Show(this);
			}
		}

		/// <summary>
		/// A second F2 while Options is already open only brings that dialog to the front.
		/// Otherwise ShowDialog blocks until the dialog closes, and only an OK result reapplies the
		/// settings.
		/// </summary>
		internal void ShowOptions()
		{
			if (My.MyProject.Forms.frmOptions.Visible)
			{
				My.MyProject.Forms.frmOptions.Activate();
			}
			// we're already open, bring us to front
			else
			{
				Form FormToUse;
				// if the control screen is visible, let it be the form that shows options so the user can observe the effects
				// Also, our settings are shared between forms so its impossible for the control screen to be a parent anyway
				if (!My.MyProject.Forms.frmController.Visible)
				{
					FormToUse = this;
				}
				else
				{
					FormToUse = My.MyProject.Forms.frmController;
				}

				if (My.MyProject.Forms.frmOptions.ShowDialog(FormToUse) == DialogResult.OK)
				{
					ApplyOptions();
				}
			}
		}

		/// <summary>
		/// The library call takes every argument by ref, so each parameter is passed as a local,
		/// and no ignore collection is given.
		/// </summary>
		private static void SetPropertyOnControls(Control Target, Type ControlType, string PropertyName, object Value)
		{
			Collection Ignore = null;
			CommonFunctions.SetProperty(ref Target, ref ControlType, ref PropertyName, ref Value, ref Ignore);
		}

		/// <summary>
		/// Reads each option and writes it to both this form and frmController, so the two screens
		/// stay alike. Visibility of the controller is set before StretchProps, and StretchProps
		/// also redraws the highlight, so the highlight is set up before those steps.
		/// </summary>
		private void ApplyOptions()
		{
			// this implies that the control screen is visible
			bool ShowControlScreen = Conversion.Val(modScoreboard.SBOptions.get_Text("ShowControlScreen")) == 1;
			// Conversion.Val returns 0 for text that does not start with a number, so any stored
			// value other than one equal to 1 keeps the control screen hidden.
			BackColor = modScoreboard.SBOptions.get_Color("FormBackground");
			// Set colors for control screen
			My.MyProject.Forms.frmController.BackColor = modScoreboard.SBOptions.get_Color("FormBackground");

			SetPropertyOnControls(this, typeof(LEDNumber), "BackColor", modScoreboard.SBOptions.get_Color("NumberBackground"));
			// Set colors for control screen
			SetPropertyOnControls(My.MyProject.Forms.frmController, typeof(LEDNumber), "BackColor", modScoreboard.SBOptions.get_Color("NumberBackground"));

			SetPropertyOnControls(this, typeof(Label), "ForeColor", modScoreboard.SBOptions.get_Color("Text"));
			// Set colors for control screen
			SetPropertyOnControls(My.MyProject.Forms.frmController, typeof(Label), "ForeColor", modScoreboard.SBOptions.get_Color("Text"));

			SetPropertyOnControls(this, typeof(LEDNumber), "ForeColor", modScoreboard.SBOptions.get_Color("NumberForeground"));
			// Set colors for control screen
			SetPropertyOnControls(My.MyProject.Forms.frmController, typeof(LEDNumber), "ForeColor", modScoreboard.SBOptions.get_Color("NumberForeground"));

			lblDate1.ForeColor = modScoreboard.SBOptions.get_Color("DateText");
			lblDate2.ForeColor = modScoreboard.SBOptions.get_Color("DateText");
			lblDate3.ForeColor = modScoreboard.SBOptions.get_Color("DateText");
			// Set colors for control screen
			My.MyProject.Forms.frmController.lblDate1.ForeColor = modScoreboard.SBOptions.get_Color("DateText");
			My.MyProject.Forms.frmController.lblDate2.ForeColor = modScoreboard.SBOptions.get_Color("DateText");
			My.MyProject.Forms.frmController.lblDate3.ForeColor = modScoreboard.SBOptions.get_Color("DateText");

			lblTopText.ForeColor = modScoreboard.SBOptions.get_Color("TopText");
			// Set colors for control screen
			My.MyProject.Forms.frmController.lblTopText.ForeColor = modScoreboard.SBOptions.get_Color("TopText");
			lblBottomText.ForeColor = modScoreboard.SBOptions.get_Color("BottomText");
			// Set colors for control screen
			My.MyProject.Forms.frmController.lblBottomText.ForeColor = modScoreboard.SBOptions.get_Color("BottomText");

			MyHighlight.BackColor = modScoreboard.SBOptions.get_Color("SelectedElement");
			// Set colors for control screen
			My.MyProject.Forms.frmController.MyHighlight.BackColor = modScoreboard.SBOptions.get_Color("SelectedElement");
			// The thickness text is parsed with Val and rounded, so "2.6" becomes 3 and text that
			// is not a number becomes 0.
			MyHighlight.Thickness = (long)Math.Round(Conversion.Val(modScoreboard.SBOptions.get_Text("SelectedThicknes")));
			// Set colors for control screen
			My.MyProject.Forms.frmController.MyHighlight.Thickness = (long)Math.Round(Conversion.Val(modScoreboard.SBOptions.get_Text("SelectedThicknes")));
			// When the control screen is shown, the highlight on this form is hidden.
			MyHighlight.HideHighlight = ShowControlScreen;
			MyHighlight.SelectedElement();
			// Set colors for control screen
			My.MyProject.Forms.frmController.MyHighlight.SelectedElement();

			// Clear keys for each number handler
			hDays1.ClearKey = modScoreboard.SBOptions["ClearValue"];
			// All five handlers share the one ClearValue key, which defaults to Backspace.
			hDays2.ClearKey = modScoreboard.SBOptions["ClearValue"];
			hDate1.ClearKey = modScoreboard.SBOptions["ClearValue"];
			hDate2.ClearKey = modScoreboard.SBOptions["ClearValue"];
			hDate3.ClearKey = modScoreboard.SBOptions["ClearValue"];

			// Load text
			lblTopText.Text = modScoreboard.SBOptions.get_Text("TopText");
			// Set text for control screen
			My.MyProject.Forms.frmController.lblTopText.Text = modScoreboard.SBOptions.get_Text("TopText");
			lblBottomText.Text = modScoreboard.SBOptions.get_Text("BottomText");
			// Set text for control screen
			My.MyProject.Forms.frmController.lblBottomText.Text = modScoreboard.SBOptions.get_Text("BottomText");
			lblDays1.Text = modScoreboard.SBOptions.get_Text("Days1");
			lblDays2.Text = modScoreboard.SBOptions.get_Text("Days2");
			lblDate.Text = modScoreboard.SBOptions.get_Text("Date");
			// Set text for control screen
			My.MyProject.Forms.frmController.lblDays1.Text = modScoreboard.SBOptions.get_Text("Days1");
			My.MyProject.Forms.frmController.lblDays2.Text = modScoreboard.SBOptions.get_Text("Days2");
			My.MyProject.Forms.frmController.lblDate.Text = modScoreboard.SBOptions.get_Text("Date");
			lblDate1.Text = modScoreboard.SBOptions.get_Text("Date1");
			lblDate2.Text = modScoreboard.SBOptions.get_Text("Date2");
			lblDate3.Text = modScoreboard.SBOptions.get_Text("Date3");
			// Set text for control screen
			My.MyProject.Forms.frmController.lblDate1.Text = modScoreboard.SBOptions.get_Text("Date1");
			My.MyProject.Forms.frmController.lblDate2.Text = modScoreboard.SBOptions.get_Text("Date2");
			My.MyProject.Forms.frmController.lblDate3.Text = modScoreboard.SBOptions.get_Text("Date3");

			// Load Images
			picTopPicture.ImageLocation = modScoreboard.SBOptions.get_Picture("TopPicture");
			picBottomPicture.ImageLocation = modScoreboard.SBOptions.get_Picture("BottomPicture");
			// Set images for control screen
			My.MyProject.Forms.frmController.picTopPicture.ImageLocation = modScoreboard.SBOptions.get_Picture("TopPicture");
			My.MyProject.Forms.frmController.picBottomPicture.ImageLocation = modScoreboard.SBOptions.get_Picture("BottomPicture");

			// Load which controls should be visisible
			var TopSetting = modScoreboard.TopDisplayValue();
			// Any TopDisplay value other than Picture shows the text panel; the bottom strip below
			// follows the same rule with BottomDisplay.
			if (TopSetting == modScoreboard.TopDisplayEnum.Picture)
			{
				psTop.CurrentPanel = pspTopPicture;
				My.MyProject.Forms.frmController.psTop.CurrentPanel = My.MyProject.Forms.frmController.pspTopPicture;
			}
			else
			{
				psTop.CurrentPanel = pspTopText;
				My.MyProject.Forms.frmController.psTop.CurrentPanel = My.MyProject.Forms.frmController.pspTopText;
			}

			var BottomSetting = modScoreboard.BottomDisplayValue();
			if (BottomSetting == modScoreboard.BottomDisplayEnum.Picture)
			{
				psBottom.CurrentPanel = pspBottomPicture;
				My.MyProject.Forms.frmController.psBottom.CurrentPanel = My.MyProject.Forms.frmController.pspBottomPicture;
			}
			else
			{
				psBottom.CurrentPanel = pspBottomText;
				My.MyProject.Forms.frmController.psBottom.CurrentPanel = My.MyProject.Forms.frmController.pspBottomText;
			}

			// Only the file location changes here; the sound loads when BuzzerStart next plays it.
			psBuzzer.SoundLocation = modScoreboard.SBOptions.get_Sound("Buzzer");
			Collection DigitIgnore = null;
			GALRARIX.Common.CommonFunctions.SetDigitType(this, modScoreboard.SBOptions.get_DigitType("DigitType"), ref DigitIgnore);
			// Reset to null before the second call because the first call received it by ref.
			DigitIgnore = null;
			GALRARIX.Common.CommonFunctions.SetDigitType(My.MyProject.Forms.frmController, modScoreboard.SBOptions.get_DigitType("DigitType"), ref DigitIgnore);

			// Hide/show control screen
			if (ShowControlScreen)
			{
				My.MyProject.Forms.frmController.Show();
			}
			else
			{
				My.MyProject.Forms.frmController.Hide();
			}

			// This form is stretched first and frmController second, so both reflect the new
			// fonts, text and visibility.
			StretchProps();
			// Make sure the controller screen has the same size as it would just at load, then select our PRIMARY screen
			My.MyProject.Forms.frmController.StretchProps();
		}

		/// <summary>
		/// Only the configured buzzer key does anything on key release, and releasing it stops the
		/// looping sound.
		/// </summary>
		internal void frmScoreboard_KeyUp(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case var keyCode when keyCode == modScoreboard.SBOptions["Buzzer"]:
					{
						BuzzerStop();
						break;
					}
			}
		}

		/// <summary>
		/// Order matters: registration runs first and can end the program, the layout is recorded
		/// before options change anything, and the defaults are added before the registry
		/// overwrites them. The handlers get their saved values before ApplyOptions, and the
		/// auto-size helpers are created last.
		/// </summary>
		private void frmScoreboard_Load(object sender, EventArgs e)
		{
			modScoreboard.MyReg.AddLowerProgramCode(1165L);
			modScoreboard.MyReg.TrialUnlimited();
			// Trial is unlimited
			modScoreboard.MyReg.HideSerialReg = false;
			// A trial here isn't useful, always show the register button
			modScoreboard.MyReg.RegisterNowURL = "http://www.vendor.example/register";
			modScoreboard.MyReg.Icon = Icon;
			// On a Quit result the method returns at once, so no options, handlers or window state
			// are set up for the exit.
			if (modScoreboard.MyReg.VerifyRegStartUp() == GALRARIX.Registration.RegMain.VerifyRegReturn.Quit)
			{
				Application.Exit();
				return;
			}

			// Clears the images set in the designer; the pictures are loaded later from paths in
			// the options through ImageLocation in ApplyOptions.
			picTopPicture.Image = null;
			picBottomPicture.Image = null;
			// we don't need the image anymore, as its path/location is stored in the options
			Control StretchTarget = this;
			Collection StretchIgnore = null;
			// RecordProps captures the layout from InitializeComponent; each later StretchProps
			// scales from these recorded values.
			m_oStretch = new Stretch(ref StretchTarget, ref StretchIgnore);
			m_oStretch.RecordProps();
			// Keys are blocked before the key options are added, so the option store already knows
			// which keys cannot be assigned.
			DisallowedKeys(modScoreboard.SBOptions);
			// Add Options
			modScoreboard.SBOptions.KeyAdd("Buzzer", Keys.B);
			modScoreboard.SBOptions.KeyAdd("ClearValue", Keys.Back);
			modScoreboard.SBOptions.ColorAdd("FormBackground", Color.FromArgb(64, 128, 64));
			modScoreboard.SBOptions.ColorAdd("NumberBackground", Color.Black);
			modScoreboard.SBOptions.ColorAdd("NumberForeground", Color.Red);
			modScoreboard.SBOptions.ColorAdd("DateText", Color.White);
			modScoreboard.SBOptions.ColorAdd("Text", Color.White);
			modScoreboard.SBOptions.ColorAdd("TopText", Color.White);
			modScoreboard.SBOptions.ColorAdd("BottomText", Color.White);
			modScoreboard.SBOptions.ColorAdd("SelectedElement", Color.Orange);
			modScoreboard.SBOptions.TextAdd("SelectedThicknes", "0");
			modScoreboard.SBOptions.SoundAdd("Buzzer", My.MyProject.Application.Info.DirectoryPath + @"\BuzzerLoop.wav");
			modScoreboard.SBOptions.TextAdd("ShowControlScreen", Conversions.ToString(1));
			modScoreboard.SBOptions.TextAdd("ShowHelpAfterSplash", "1");
			modScoreboard.SBOptions.TextAdd("ShowDateField", "0");
			modScoreboard.SBOptions.TextAdd("TopText", "SAFETY FIRST");
			modScoreboard.SBOptions.TextAdd("BottomText", "SAFETY IS NO ACCIDENT");
			modScoreboard.SBOptions.TextAdd("Days1", "DAYS WITHOUT A LOST TIME ACCIDENT");
			modScoreboard.SBOptions.TextAdd("Days2", "PREVIOUS RECORD NUMBER OF DAYS");
			modScoreboard.SBOptions.TextAdd("Date", "DATE OF LAST ACCIDENT");
			modScoreboard.SBOptions.TextAdd("Date1", "MONTH");
			modScoreboard.SBOptions.TextAdd("Date2", "DAY");
			modScoreboard.SBOptions.TextAdd("Date3", "YEAR");
			modScoreboard.SBOptions.TextAdd("SaveWindowState", "1");
			modScoreboard.SBOptions.TextAdd("TopDisplay", "0");
			modScoreboard.SBOptions.TextAdd("BottomDisplay", "0");
			modScoreboard.SBOptions.TextAdd("IncrementDaysTime", "0");
			modScoreboard.SBOptions.TextAdd("IncrementDays1", "1");
			modScoreboard.SBOptions.TextAdd("IncrementDays2", "0");
			// Note: Values shall be saved for re-loading in event of a program closure. These are not configurable and not stored in settings
			modScoreboard.SBOptions.TextAdd("SavedDays1", "0");
			modScoreboard.SBOptions.TextAdd("SavedDays2", "0");
			// The saved date defaults to today's month, day and year; the year is taken modulo 100
			// so it fits the 0–99 range of hDate3.
			modScoreboard.SBOptions.TextAdd("SavedDate1", Conversions.ToString(DateAndTime.Now.Month));
			modScoreboard.SBOptions.TextAdd("SavedDate2", Conversions.ToString(DateAndTime.Now.Day));
			modScoreboard.SBOptions.TextAdd("SavedDate3", Conversions.ToString(DateAndTime.Now.Year % 100));
			modScoreboard.SBOptions.PictureAdd("TopPicture", "");
			modScoreboard.SBOptions.PictureAdd("BottomPicture", "");
			modScoreboard.SBOptions.DigitTypeAdd("DigitType", GALRARIX.LED.LEDTypeEnum.Segments);
			modScoreboard.SBOptions.LoadFromRegistry("Safety Scoreboard Standard");
			// Must follow LoadFromRegistry because it reads the stored IncrementDaysTime.
			SetLastDateUpdated();
			// When the library reports that code 1166 needs an override, the control screen is
			// turned off and that choice is saved at once.
			if (modScoreboard.MyReg.ProgramCodeRequiresOverride(1166L))
			{
				// frmController Screen
				modScoreboard.SBOptions.set_Text("ShowControlScreen", Conversions.ToString(0));
				modScoreboard.SBOptions.SaveToRegistry("Safety Scoreboard Standard");
			}

			// Add each number handler
			LEDNumber ledNumber;
			// Each handler gets its saved value first and is then attached to the LED display on
			// this form and on frmController. The ref variable is assigned back through the
			// property, so the field holds whatever the handler returned and the Enter handler is
			// rewired.
			hDays1.Value = modScoreboard.SBOptions.get_Text("SavedDays1");
			ledNumber = lednDays1;
			hDays1.AddLEDNumber(ref ledNumber);
			lednDays1 = ledNumber;
			ledNumber = My.MyProject.Forms.frmController.lednDays1;
			hDays1.AddLEDNumber(ref ledNumber);
			My.MyProject.Forms.frmController.lednDays1 = ledNumber;
			hDays2.Value = modScoreboard.SBOptions.get_Text("SavedDays2");
			ledNumber = lednDays2;
			hDays2.AddLEDNumber(ref ledNumber);
			lednDays2 = ledNumber;
			ledNumber = My.MyProject.Forms.frmController.lednDays2;
			hDays2.AddLEDNumber(ref ledNumber);
			My.MyProject.Forms.frmController.lednDays2 = ledNumber;
			hDate1.Value = modScoreboard.SBOptions.get_Text("SavedDate1");
			ledNumber = lednDate1;
			hDate1.AddLEDNumber(ref ledNumber);
			lednDate1 = ledNumber;
			ledNumber = My.MyProject.Forms.frmController.lednDate1;
			hDate1.AddLEDNumber(ref ledNumber);
			My.MyProject.Forms.frmController.lednDate1 = ledNumber;
			hDate2.Value = modScoreboard.SBOptions.get_Text("SavedDate2");
			ledNumber = lednDate2;
			hDate2.AddLEDNumber(ref ledNumber);
			lednDate2 = ledNumber;
			ledNumber = My.MyProject.Forms.frmController.lednDate2;
			hDate2.AddLEDNumber(ref ledNumber);
			My.MyProject.Forms.frmController.lednDate2 = ledNumber;
			hDate3.Value = modScoreboard.SBOptions.get_Text("SavedDate3");
			ledNumber = lednDate3;
			hDate3.AddLEDNumber(ref ledNumber);
			lednDate3 = ledNumber;
			ledNumber = My.MyProject.Forms.frmController.lednDate3;
			hDate3.AddLEDNumber(ref ledNumber);
			My.MyProject.Forms.frmController.lednDate3 = ledNumber;

			// Efficient read of all options into local variables, and apply settings to other screens
			ApplyOptions();
			string ProgramName = "Safety Scoreboard Standard";
			string WindowName = cWindowName;
			Form WindowForm = this;
			// Created after ApplyOptions so the form already has its settings when the saved
			// placement is applied.
			m_oWindowState = new GALRARIX.Common.WindowState(ref ProgramName, ref WindowName, ref WindowForm);
			bool LoadedData = false;
			if (modScoreboard.SaveWindowState())
			{
				// Want to load their last preferences
				LoadedData = m_oWindowState.Load();
				// attempt to load window state
			}

			// With no saved placement, the window is maximized when there is no control screen and
			// set to normal size when there is one.
			if (!LoadedData)
			{
				if (Conversions.ToDouble(modScoreboard.SBOptions.get_Text("ShowControlScreen")) == 0d)
				{
					WindowState = FormWindowState.Maximized;
				}
				// special case, for slick looks we'll maximze it insetad of making it  full screen
				else
				{
					WindowState = FormWindowState.Normal;
				}
			}

			// The text labels are fitted to their panels before the TextAutoSize helpers are
			// created. StretchProps checks tasTopText, so font refreshes start only after this
			// point.
			UpdateTopTextSize();
			UpdateBottomTextSize();
			tasTopText = new TextAutoSize(true, lblTopText);
			tasBottomText = new TextAutoSize(true, lblBottomText);
			tasRightText = new TextAutoSize(false, lblDays1, lblDays2, lblDate);
			tasDate = new TextAutoSize(false, lblDate1, lblDate2, lblDate3);
		}

		/// <summary>
		/// The option store refuses these keys for assignable actions. They are the keys used by
		/// the form itself and the NumberHandlers: function keys, digits, arrows, plus and minus,
		/// Enter, Tab and similar keys.
		/// </summary>
		private void DisallowedKeys(GALRARIX.Options.OptionStore SBOptionStore)
		{
			// Note: These are not synchronized with the GALRARIX.Options Control Screen, and are instead maintained by this app
			SBOptionStore.KeyDisallow(Keys.Escape);
			SBOptionStore.KeyDisallow(Keys.F1);
			SBOptionStore.KeyDisallow(Keys.F2);
			SBOptionStore.KeyDisallow(Keys.F10);
			SBOptionStore.KeyDisallow(Keys.F11);
			SBOptionStore.KeyDisallow(Keys.Capital);
			SBOptionStore.KeyDisallow(Keys.Tab);
			SBOptionStore.KeyDisallow(Keys.Menu);
			SBOptionStore.KeyDisallow(Keys.Oemplus);
			SBOptionStore.KeyDisallow(Keys.OemMinus);
			SBOptionStore.KeyDisallow(Keys.Return);
			SBOptionStore.KeyDisallow(Keys.Subtract);
			SBOptionStore.KeyDisallow(Keys.Add);
			SBOptionStore.KeyDisallow(Keys.OemPeriod);
			SBOptionStore.KeyDisallow(Keys.Decimal);
			SBOptionStore.KeyDisallow(Keys.NumLock);
			SBOptionStore.KeyDisallow(Keys.Scroll);
			SBOptionStore.KeyDisallow(Keys.LWin);
			SBOptionStore.KeyDisallow(Keys.RWin);
			SBOptionStore.KeyDisallow(Keys.Apps);
			// Numbers
			SBOptionStore.KeyDisallow(Keys.D0);
			SBOptionStore.KeyDisallow(Keys.D1);
			SBOptionStore.KeyDisallow(Keys.D2);
			SBOptionStore.KeyDisallow(Keys.D3);
			SBOptionStore.KeyDisallow(Keys.D4);
			SBOptionStore.KeyDisallow(Keys.D5);
			SBOptionStore.KeyDisallow(Keys.D6);
			SBOptionStore.KeyDisallow(Keys.D7);
			SBOptionStore.KeyDisallow(Keys.D8);
			SBOptionStore.KeyDisallow(Keys.D9);
			SBOptionStore.KeyDisallow(Keys.NumPad0);
			SBOptionStore.KeyDisallow(Keys.NumPad1);
			SBOptionStore.KeyDisallow(Keys.NumPad2);
			SBOptionStore.KeyDisallow(Keys.NumPad3);
			SBOptionStore.KeyDisallow(Keys.NumPad4);
			SBOptionStore.KeyDisallow(Keys.NumPad5);
			SBOptionStore.KeyDisallow(Keys.NumPad6);
			SBOptionStore.KeyDisallow(Keys.NumPad7);
			SBOptionStore.KeyDisallow(Keys.NumPad8);
			SBOptionStore.KeyDisallow(Keys.NumPad9);
			// Arrow Keys
			SBOptionStore.KeyDisallow(Keys.Up);
			SBOptionStore.KeyDisallow(Keys.Down);
			SBOptionStore.KeyDisallow(Keys.Left);
			SBOptionStore.KeyDisallow(Keys.Right);
			SBOptionStore.KeyDisallow(Keys.OemSemicolon);
			SBOptionStore.KeyDisallow(Keys.Space);
			// A-Z, a-z, Tab, Enter, Backspace should continue to be available
		}

		/// <summary>
		/// ApplyOptions runs both before and after the modal splash, so the settings are in place
		/// while the splash shows and applied again once it closes.
		/// </summary>
		private void frmScoreboard_Shown(object sender, EventArgs e)
		{
			ApplyOptions();
			// Force Showing of Items
			if (My.MyProject.Forms.frmController.Visible)
			{
				// make sure above doesn't cause any focus issues
				My.MyProject.Forms.frmController.Focus();
				// The splash is modal and owned by whichever screen is in front, so it stays above
				// that window.
				My.MyProject.Forms.frmSplash.ShowDialog(My.MyProject.Forms.frmController);
			}
			else
			{
				// the loaded screen
				My.MyProject.Forms.frmSplash.ShowDialog(this);
			}

			ApplyOptions();
			// Handles FullScreen or Not Full Screen
			tmrReg.Enabled = true;
			// after use has clicked once, enable this timer
			if (Conversions.ToBoolean(modScoreboard.SBOptions.get_Text("ShowHelpAfterSplash")))
			{
				// Help appears after the splash only when ShowHelpAfterSplash converts to True;
				// the default "1" does.
				ShowHelp();
			}

			// Both forms are registered with the registration library as containers for its
			// unlicensed notice.
			modScoreboard.MyReg.UnlicensedNoticeContainers.Add(this);
			modScoreboard.MyReg.UnlicensedNoticeContainers.Add(My.MyProject.Forms.frmController);
		}

		private void frmScoreboard_SizeChanged(object sender, EventArgs e)
		{
			StretchProps();
		}

		/// <summary>
		/// Does nothing until Load has created m_oStretch. The whole form is covered, stretched
		/// from the recorded layout, font-refreshed and shifted for the date field, then uncovered.
		/// UpdateDateFieldDisplay adds offsets to the current positions, so it has to come after
		/// the stretch.
		/// </summary>
		private void StretchProps()
		{
			// restore a few sizes so stretching out gets the correct result
			if (m_oStretch is object)
			{
				// check to see we've already loaded
				m_oCover.Cover();
				// prevent flickering of changed controls, just stretch it all then uncover it altogether
				Collection oIgnore = null;
				m_oStretch.StretchProps(ref oIgnore);
				if (tasTopText is object)
				{
					// verify that we aren't just running the first time and not ready to RefreshFont
					tasTopText.RefreshFont();
					tasBottomText.RefreshFont();
					tasRightText.RefreshFont();
					tasDate.RefreshFont();
				}

				// Runs on every resize, after the stretch, so the offsets for a hidden date field
				// start from the freshly stretched positions.
				UpdateDateFieldDisplay();
				// reset the highlight border in case the currently-selected element moved due to resizing
				MyHighlight.SelectedElement();
				m_oCover.Uncover();
			}
		}

		/// <summary>
		/// The timer fires every four minutes after the splash.
		/// </summary>
		private void tmrReg_Tick(object sender, EventArgs e)
		{
			ShowRegDuringRun();
		}

		/// <summary>
		/// The timer is turned off while the check runs and turned back on afterwards, which also
		/// restarts the four-minute interval. The code passed is 1166 when ShowControlScreen is "1"
		/// and 1165 otherwise, and "Control Screen" is listed for override only when 1166 requires
		/// an override and the control screen is on.
		/// </summary>
		private void ShowRegDuringRun()
		{
			tmrReg.Enabled = false;
			// disable when launching this
			var CodesOverride = new Collection();
			long RegCode;
			if (modScoreboard.SBOptions.get_Text("ShowControlScreen") == "1")
			{
				RegCode = 1166L;
			}
			// control screen
			else
			{
				RegCode = 1165L;
			}

			if (modScoreboard.MyReg.ProgramCodeRequiresOverride(1166L) && modScoreboard.SBOptions.get_Text("ShowControlScreen") == "1")
			{
				CodesOverride.Add("Control Screen");
			}

			modScoreboard.MyReg.VerifyRegDuringRun(15L, RegCode, CodesOverride);
			tmrReg.Enabled = true;
		}

		/// <summary>
		/// Clicking this control should deselect everything
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void HighlightNothing_Enter(object sender, EventArgs e)
		{
			MyHighlight.SelectNothing();
		}

		/// <summary>
		/// Clicking this control should select that element
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void HighlightElement_Enter(object sender, EventArgs e)
		{
			// The subscribers are the five LED displays, so sender is always a control that can be
			// highlighted.
			MyHighlight.SelectedElement((Control)sender);
		}

		/// <summary>
		/// Setting IsInputKey stops the arrow keys from moving focus between controls, so they
		/// arrive as normal key events.
		/// </summary>
		private void ArrowKeys_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// AK1004 - cannot select control by pressing arrow keys
			// AK1005 - cannot select number handlers by pressing arrow keys
			switch (e.KeyCode)
			{
				case Keys.Left:
				case Keys.Right:
				case Keys.Up:
				case Keys.Down:
					{
						e.IsInputKey = true;
						break;
					}
			}
		}

		/// <summary>
		/// The form's own events are wired first. The handlers, buzzer and cover are created before
		/// InitializeComponent, and each handler's property setter hooks its ValueChanged method.
		/// The ranges 0–9999 and 0–99 match the MaxValue of the LED displays the handlers drive.
		/// </summary>
		public frmScoreboard()
		{
			Shown += frmScoreboard_Shown;
			SizeChanged += frmScoreboard_SizeChanged;
			Load += frmScoreboard_Load;
			PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			KeyDown += frmScoreboard_KeyDown;
			FormClosed += frmScoreboard_FormClosed;
			KeyUp += frmScoreboard_KeyUp;
			FormClosing += frmScoreboard_FormClosing;
			Help = new HelpFile(My.MyProject.Forms.frmSplash.Icon, "Safety Scoreboard Standard", Application.StartupPath + @"\Safety Scoreboard Standard.rtf");
			Control CoverTarget = this;
			m_oCover = new RedrawCover(ref CoverTarget);
			hDays1 = new NumberHandler(0L, 9999L, true, true, false);
			hDays2 = new NumberHandler(0L, 9999L, true, true, false);
			hDate1 = new NumberHandler(0L, 99L, true, true, false);
			hDate2 = new NumberHandler(0L, 99L, true, true, false);
			hDate3 = new NumberHandler(0L, 99L, true, true, false);
			psBuzzer = new PlaySound();
			InitializeComponent();
		}

		private void UpdateControlScreenInterface()
		{
		}

		/// <summary>
		/// Fits lblTopText to its panel at the panel's origin; runs after each resize of the panel.
		/// </summary>
		private void UpdateTopTextSize()
		{
			lblTopText.Bounds = new Rectangle(Point.Empty, pspTopText.Size);
		}

		private void UpdateBottomTextSize()
		{
			lblBottomText.Bounds = new Rectangle(Point.Empty, pspBottomText.Size);
		}

		private void pspBottomText_SizeChanged(object sender, EventArgs e)
		{
			UpdateBottomTextSize();
		}

		private void pspTopText_SizeChanged(object sender, EventArgs e)
		{
			UpdateTopTextSize();
		}

		/// <summary>
		/// Example: with the increment time at 09:00 on the current day, starting at 08:00 sets the
		/// value to yesterday's midnight because today's increment has not happened yet; starting
		/// at 10:00 sets it to today's midnight.
		/// </summary>
		private void SetLastDateUpdated()
		{
			// Objective: Determine the last date that the program updated the date. The date updates at a specific time OVER the course of a day, and thus we can't use Date
			DateTime IncrementDaysTime = modScoreboard.GetIncrementDaysTimeAsDateTime(modScoreboard.SBOptions.get_Text("IncrementDaysTime"));
			DateTime CurrentDateTime = DateTime.Now;
			if (DateTime.Compare(CurrentDateTime, IncrementDaysTime) >= 0)
			{
				// the increment time has already passed today, so the last update happened today
				m_oLastDateUpdated = CurrentDateTime.Date;
			}
			else
			{
				// the last increment is the most recent that has happened, so the last time its updated won't include today. Default that it's updated yesterday
				m_oLastDateUpdated = CurrentDateTime.Date.AddDays(-1);
			}
		}

		/// <summary>
		/// Example with the increment time at 09:00 and the last update at yesterday's midnight: at
		/// 10:00 today 34 hours have passed, which is 1.42 days and floors to 1; the time is past
		/// 09:00, so 1 is kept, the last update moves to today's midnight and the counters go up by
		/// 1. At 08:00 tomorrow, 32 hours floors to 1, but the time is before 09:00, so the count
		/// drops to 0 and nothing changes until 09:00.
		/// </summary>
		private void IncrementDays()
		{
			// Objective: Keep track all days that have passed since our instance of this program last updated it
			DateTime CurrentDateTime = DateTime.Now;
			DateTime IncrementDaysTime = modScoreboard.GetIncrementDaysTimeAsDateTime(modScoreboard.SBOptions.get_Text("IncrementDaysTime"));
			TimeSpan TimeDifference = CurrentDateTime.Subtract(m_oLastDateUpdated);
			long DaysPassed = (long)Math.Floor(TimeDifference.TotalDays);
			// Math.Floor Needed as TotalDays could be 1.5 and we want only 1
			if (DaysPassed > 0L)
			{
				// don't want negative values, and 0 means we don't have to do anything
				// Increment if today is after the time required
				if (DateTime.Compare(CurrentDateTime, IncrementDaysTime) < 0)
				{
					// the current time is before the required increment time, so one increment has not occured yet today
					DaysPassed -= 1L;
				}

				if (DaysPassed > 0L)
				{
					// could have changed when we removed a day, or just 0.
					m_oLastDateUpdated = m_oLastDateUpdated.AddDays(DaysPassed);
					ChangeDaysByAmount(DaysPassed);
				}
			}
		}

		/// <summary>
		/// IncrementDays1 and IncrementDays2 are separate options; the defaults advance only the
		/// first counter.
		/// </summary>
		private void ChangeDaysByAmount(long Amount)
		{
			// Objective: Days 1/2 have been manually changed, or tehy've just experienced a day passing
			// Careful: days could be blank
			if (modScoreboard.IncrementDays1())
			{
				ChangeHandlerByAmount(hDays1, Amount);
			}

			if (modScoreboard.IncrementDays2())
			{
				ChangeHandlerByAmount(hDays2, Amount);
			}
		}

		/// <summary>
		/// A blank value stays blank. Otherwise the text goes through Val, the amount is added, and
		/// the sum is stored back as text: "12" plus 3 gives "15", and text that is not a number is
		/// counted as 0, so it becomes just the amount.
		/// </summary>
		private void ChangeHandlerByAmount(NumberHandler TheHandler, long Amount)
		{
			if (string.IsNullOrEmpty(TheHandler.Value))
			{
				return;
			}
			// if blank, don't update
			// accepts strings, manages return time properly
			TheHandler.Value = Conversions.ToString(Conversion.Val(TheHandler.Value) + Amount);
		}

		/// <summary>
		/// Called every half second; IncrementDays exits at once unless a full day has passed since
		/// the last update.
		/// </summary>
		private void tmrClocks_Tick(object sender, EventArgs e)
		{
			// Objective: Keep track of the time and increment days accordingly
			IncrementDays();
		}

		/// <summary>
		/// The timer stops while saving so ticks cannot pile up behind a slow registry write, and
		/// restarting it begins the next full minute.
		/// </summary>
		private void tmrSave_Tick(object sender, EventArgs e)
		{
			// Objective: Occasionally save system state for loading in event of crash
			tmrSave.Enabled = false;
			SaveData();
			tmrSave.Enabled = true;
		}

		/// <summary>
		/// Copies the five current handler values into the Saved options and writes the whole store
		/// to the registry; Load reads these back on the next start.
		/// </summary>
		private void SaveData()
		{
			var SBOptions = modScoreboard.SBOptions;
			SBOptions.set_Text("SavedDays1", hDays1.Value);
			SBOptions.set_Text("SavedDays2", hDays2.Value);
			SBOptions.set_Text("SavedDate1", hDate1.Value);
			SBOptions.set_Text("SavedDate2", hDate2.Value);
			SBOptions.set_Text("SavedDate3", hDate3.Value);
			SBOptions.SaveToRegistry("Safety Scoreboard Standard");
		}

		/// <summary>
		/// When the date field is hidden, its height is shared out. Example with the designer
		/// height of 120: the top and bottom share is round(120/5) = 24, the remainder is 72, and
		/// the middle share is round(72/3) = 24. The bottom strip moves up 24 and grows by 24, the
		/// top strip grows by 24, the first counter row moves down 48 and the second row moves down
		/// 72.
		/// </summary>
		private void UpdateDateFieldDisplay()
		{
			// Objective: shift controls as needed
			if (modScoreboard.ShowDateField())
			{
				pnlDateField.Visible = true;
			}
			else
			{
				// Absorb parts of the date field into the surrounding controls as needed
				int TotalHeight = pnlDateField.Height;
				int TopAndBottomHeight = (int)Math.Round(TotalHeight / 5d);
				TotalHeight -= TopAndBottomHeight * 2;
				int MiddleTextHeight = (int)Math.Round(TotalHeight / 3d);
				pnlDateField.Visible = false;
				psBottom.Bounds = new Rectangle(psBottom.Left, psBottom.Top - TopAndBottomHeight, psBottom.Width, psBottom.Height + TopAndBottomHeight);
				psTop.Size = new Size(psTop.Width, psTop.Height + TopAndBottomHeight);

				foreach (var c in new Control[] {lblCreatedBy, lednDays1, lblDays1})
				{
					c.Top += TopAndBottomHeight + MiddleTextHeight;
				}

				foreach (var c in new Control[] {lednDays2, lblDays2})
				{
					c.Top += TopAndBottomHeight + MiddleTextHeight * 2;
				}
			}
		}

		/// <summary>
		/// SkipUpdating is raised while frmController's spinner is set, so that change does not
		/// feed back into the handler. A blank value shows as 0, and a NumericUpDown throws
		/// ArgumentOutOfRangeException outside its Minimum and Maximum, so the spinner's range has
		/// to cover the handler's 0–9999.
		/// </summary>
		private void hDays1_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason)
		{
			My.MyProject.Forms.frmController.SkipUpdating = true;
			// disable events preemtively to avoid loops
			if (string.IsNullOrEmpty(NewValue))
			{
				My.MyProject.Forms.frmController.nudDays1.Value = 0m;
			}
			else
			{
				My.MyProject.Forms.frmController.nudDays1.Value = Conversions.ToDecimal(NewValue);
			}

			My.MyProject.Forms.frmController.SkipUpdating = false;
		}

		/// <summary>
		/// Same as hDays1_ValueChanged, for the second counter and nudDays2.
		/// </summary>
		private void hDays2_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason)
		{
			My.MyProject.Forms.frmController.SkipUpdating = true;
			// disable events preemtively to avoid loops
			if (string.IsNullOrEmpty(NewValue))
			{
				My.MyProject.Forms.frmController.nudDays2.Value = 0m;
			}
			else
			{
				My.MyProject.Forms.frmController.nudDays2.Value = Conversions.ToDecimal(NewValue);
			}

			My.MyProject.Forms.frmController.SkipUpdating = false;
		}

		/// <summary>
		/// Same pattern for the month field; the spinner's range has to cover the handler's 0–99.
		/// </summary>
		private void hDate1_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason)
		{
			My.MyProject.Forms.frmController.SkipUpdating = true;
			// disable events preemtively to avoid loops
			if (string.IsNullOrEmpty(NewValue))
			{
				My.MyProject.Forms.frmController.nudDate1.Value = 0m;
			}
			else
			{
				My.MyProject.Forms.frmController.nudDate1.Value = Conversions.ToDecimal(NewValue);
			}

			My.MyProject.Forms.frmController.SkipUpdating = false;
		}

		/// <summary>
		/// Same pattern for the day field and nudDate2.
		/// </summary>
		private void hDate2_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason)
		{
			My.MyProject.Forms.frmController.SkipUpdating = true;
			// disable events preemtively to avoid loops
			if (string.IsNullOrEmpty(NewValue))
			{
				My.MyProject.Forms.frmController.nudDate2.Value = 0m;
			}
			else
			{
				My.MyProject.Forms.frmController.nudDate2.Value = Conversions.ToDecimal(NewValue);
			}

			My.MyProject.Forms.frmController.SkipUpdating = false;
		}

		/// <summary>
		/// Same pattern for the year field and nudDate3.
		/// </summary>
		private void hDate3_ValueChanged(string NewValue, NumberHandler.ValueChangedReason Reason)
		{
			My.MyProject.Forms.frmController.SkipUpdating = true;
			// disable events preemtively to avoid loops
			if (string.IsNullOrEmpty(NewValue))
			{
				My.MyProject.Forms.frmController.nudDate3.Value = 0m;
			}
			else
			{
				My.MyProject.Forms.frmController.nudDate3.Value = Conversions.ToDecimal(NewValue);
			}

			My.MyProject.Forms.frmController.SkipUpdating = false;
		}

		/// <summary>
		/// Assigned once in the constructor; the setter moves the ValueChanged subscription to any
		/// new handler so that it mirrors into frmController.
		/// </summary>
		internal virtual NumberHandler hDays1
		{
			get
			{
				return _hDays1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				NumberHandler.ValueChangedEventHandler withEventsField_ValueChanged = hDays1_ValueChanged;
				if (_hDays1 != null)
				{
					_hDays1.ValueChanged -= withEventsField_ValueChanged;
				}

				_hDays1 = value;
				if (_hDays1 != null)
				{
					_hDays1.ValueChanged += withEventsField_ValueChanged;
				}
			}
		}

		internal virtual NumberHandler hDays2
		{
			get
			{
				return _hDays2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				NumberHandler.ValueChangedEventHandler withEventsField_ValueChanged = hDays2_ValueChanged;
				if (_hDays2 != null)
				{
					_hDays2.ValueChanged -= withEventsField_ValueChanged;
				}

				_hDays2 = value;
				if (_hDays2 != null)
				{
					_hDays2.ValueChanged += withEventsField_ValueChanged;
				}
			}
		}

		internal virtual NumberHandler hDate1
		{
			get
			{
				return _hDate1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				NumberHandler.ValueChangedEventHandler withEventsField_ValueChanged = hDate1_ValueChanged;
				if (_hDate1 != null)
				{
					_hDate1.ValueChanged -= withEventsField_ValueChanged;
				}

				_hDate1 = value;
				if (_hDate1 != null)
				{
					_hDate1.ValueChanged += withEventsField_ValueChanged;
				}
			}
		}

		internal virtual NumberHandler hDate2
		{
			get
			{
				return _hDate2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				NumberHandler.ValueChangedEventHandler withEventsField_ValueChanged = hDate2_ValueChanged;
				if (_hDate2 != null)
				{
					_hDate2.ValueChanged -= withEventsField_ValueChanged;
				}

				_hDate2 = value;
				if (_hDate2 != null)
				{
					_hDate2.ValueChanged += withEventsField_ValueChanged;
				}
			}
		}

		internal virtual NumberHandler hDate3
		{
			get
			{
				return _hDate3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				NumberHandler.ValueChangedEventHandler withEventsField_ValueChanged = hDate3_ValueChanged;
				if (_hDate3 != null)
				{
					_hDate3.ValueChanged -= withEventsField_ValueChanged;
				}

				_hDate3 = value;
				if (_hDate3 != null)
				{
					_hDate3.ValueChanged += withEventsField_ValueChanged;
				}
			}
		}


		private NumberHandler _hDays1;
		private NumberHandler _hDays2;
		private NumberHandler _hDate1;
		private NumberHandler _hDate2;
		private NumberHandler _hDate3;
		/// <summary>
		/// Plays the buzzer sound in a loop from key-down to key-up; ApplyOptions sets its file
		/// location.
		/// </summary>
		private PlaySound psBuzzer;
		/// <summary>
		/// Created at the end of frmScoreboard_Load; the top and bottom helpers fit one label each,
		/// while the right-hand and date helpers share one size across their three labels.
		/// StretchProps refreshes their fonts after each resize.
		/// </summary>
		private TextAutoSize tasTopText;
		private TextAutoSize tasBottomText;
		private TextAutoSize tasRightText;
		private TextAutoSize tasDate;
		private Panel _pnlDateField;
	}
}
