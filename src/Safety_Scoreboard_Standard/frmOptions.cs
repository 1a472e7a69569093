/*
 * Options dialog for the scoreboard: it edits a private working copy of the program settings and
 * writes that copy back only when the user accepts. The constructor creates the working store and
 * four transfer objects that share it, then builds the controls. InitializeComponent assigns each
 * control through its property, so the property setters attach the event handlers as the controls
 * are created. On Load the store is filled from the live settings, and the key, color, text and
 * picture selects are registered with their transfers and loaded, while the other controls are set
 * one by one. Handlers write each edit straight into the working store, and FormClosed copies it
 * to the live settings and saves it only when the dialog result is OK.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks.Printing;
using Safety_Scoreboard_Standard;
namespace Safety_Scoreboard_Standard
{
	/// <summary>
	/// The designer attribute marks this as a designer-managed form, so the layout code in
	/// InitializeComponent is rewritten by the designer and hand-written logic belongs in the
	/// handlers below it.
	/// </summary>
	[DesignerGenerated()]
	internal class frmOptions : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes sure the base form is still disposed even if disposing the
			// component container throws.
			try
			{
				// components is null if InitializeComponent never ran, and disposing is false when
				// called from a finalizer, where other managed objects must not be touched.
				if (disposing && components != null)
				{
					// The container holds the components created with it, which here includes
					// PrintForm1.
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Builds the working store and its transfers before InitializeComponent, so they exist
		/// before any control is assigned; they stay empty until Load fills them.
		/// </summary>
		public frmOptions()
		{
			// Load fills the controls and FormClosed commits or drops the edits; between them they
			// bracket the life of the working store.
			Load += new System.EventHandler(frmOptions_Load);
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmOptions_FormClosed);
			// The store must exist before the transfers are built, because each transfer is handed
			// a reference to this same store, and every handler on the form reads and writes it.
			PageOptionStore = new GALRARIX.Options.OptionStore();
			// Each transfer starts with no controls; the select controls are registered with them
			// only in Load, by name.
			KeyT = new GALRARIX.Options.KeyTransfer(ref PageOptionStore);
			ColorT = new GALRARIX.Options.ColorTransfer(ref PageOptionStore);
			TextT = new GALRARIX.Options.TextTransfer(ref PageOptionStore);
			PictureT = new GALRARIX.Options.PictureTransfer(ref PageOptionStore);
			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.ksClearValue = new GALRARIX.Options.KeySelect();
			this.btnPrintForm = new System.Windows.Forms.Button();
			this.btnResetKeys = new System.Windows.Forms.Button();
			this.ksBuzzer = new GALRARIX.Options.KeySelect();
			this.Label1 = new System.Windows.Forms.Label();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.csBottomText = new GALRARIX.Options.ColorSelect();
			this.csTopText = new GALRARIX.Options.ColorSelect();
			this.csDateText = new GALRARIX.Options.ColorSelect();
			this.csNumberForeground = new GALRARIX.Options.ColorSelect();
			this.btnResetColors = new System.Windows.Forms.Button();
			this.csText = new GALRARIX.Options.ColorSelect();
			this.csNumberBackground = new GALRARIX.Options.ColorSelect();
			this.Label2 = new System.Windows.Forms.Label();
			this.udSelectedThickness = new System.Windows.Forms.NumericUpDown();
			this.csSelectedElement = new GALRARIX.Options.ColorSelect();
			this.csFormBackground = new GALRARIX.Options.ColorSelect();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.ssBuzzer = new GALRARIX.Options.SoundSelect();
			this.TabPage7 = new System.Windows.Forms.TabPage();
			this.tsDate3 = new GALRARIX.Options.TextSelect();
			this.tsDate2 = new GALRARIX.Options.TextSelect();
			this.tsDate1 = new GALRARIX.Options.TextSelect();
			this.tsDate = new GALRARIX.Options.TextSelect();
			this.tsDays2 = new GALRARIX.Options.TextSelect();
			this.tsDays1 = new GALRARIX.Options.TextSelect();
			this.btnResetAllText = new System.Windows.Forms.Button();
			this.TabPage5 = new System.Windows.Forms.TabPage();
			this.chkShowDateField = new System.Windows.Forms.CheckBox();
			this.chkIncrementDays2 = new System.Windows.Forms.CheckBox();
			this.chkIncrementDays1 = new System.Windows.Forms.CheckBox();
			this.dtpIncrementDays = new System.Windows.Forms.DateTimePicker();
			this.lblIncrementDaysTime = new System.Windows.Forms.Label();
			this.gbBottomDisplay = new System.Windows.Forms.GroupBox();
			this.tsBottomText = new GALRARIX.Options.TextSelect();
			this.rbBottomPicture = new System.Windows.Forms.RadioButton();
			this.psBottomPicture = new GALRARIX.Options.PictureSelect();
			this.rbBottomText = new System.Windows.Forms.RadioButton();
			this.gbTopDisplay = new System.Windows.Forms.GroupBox();
			this.tsTopText = new GALRARIX.Options.TextSelect();
			this.rbTopPicture = new System.Windows.Forms.RadioButton();
			this.psTopPicture = new GALRARIX.Options.PictureSelect();
			this.rbTopText = new System.Windows.Forms.RadioButton();
		    this.chkSaveWindowState = new System.Windows.Forms.CheckBox();
			this.chkShowControlScreen = new System.Windows.Forms.CheckBox();
			this.dsDigitType = new GALRARIX.Options.DigitTypeSelect();
			this.TabPage6 = new System.Windows.Forms.TabPage();
			this.roRemote = new GALRARIX.HttpRemote.RemoteOptions();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.PrintForm1 = new Microsoft.VisualBasic.PowerPacks.Printing.PrintForm(this.components);
			this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
			this.TabControl2 = new System.Windows.Forms.TabControl();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.udSelectedThickness).BeginInit();
			this.TabPage4.SuspendLayout();
			this.TabPage7.SuspendLayout();
			this.TabPage5.SuspendLayout();
			this.gbBottomDisplay.SuspendLayout();
			this.gbTopDisplay.SuspendLayout();
			this.TabPage6.SuspendLayout();
			this.TabControl2.SuspendLayout();
			this.SuspendLayout();
			//
			//TabControl1
			//
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPage4);
			this.TabControl1.Controls.Add(this.TabPage7);
			this.TabControl1.Controls.Add(this.TabPage5);
			this.TabControl1.Location = new System.Drawing.Point(12, 12);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(614, 398);
			this.TabControl1.TabIndex = 0;
			//
			//TabPage1
			//
			this.TabPage1.Controls.Add(this.ksClearValue);
			this.TabPage1.Controls.Add(this.btnPrintForm);
			this.TabPage1.Controls.Add(this.btnResetKeys);
			this.TabPage1.Controls.Add(this.ksBuzzer);
			this.TabPage1.Controls.Add(this.Label1);
			this.TabPage1.Location = new System.Drawing.Point(4, 22);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage1.Size = new System.Drawing.Size(606, 372);
			this.TabPage1.TabIndex = 0;
			this.TabPage1.Text = "Key Settings";
			this.TabPage1.UseVisualStyleBackColor = true;
			//
			//ksClearValue
			//
			this.ksClearValue.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksClearValue.BackColor = System.Drawing.Color.Transparent;
			this.ksClearValue.BackColorActive = System.Drawing.Color.Yellow;
			this.ksClearValue.BoxWidth = (long)100;
			this.ksClearValue.KeyCode = System.Windows.Forms.Keys.None;
			this.ksClearValue.KeyLabel = "Clear value:";
			this.ksClearValue.KeyName = "Clear Value";
			this.ksClearValue.LabelWidth = (long)150;
			this.ksClearValue.Location = new System.Drawing.Point(178, 80);
			this.ksClearValue.Name = "ksClearValue";
			this.ksClearValue.Size = new System.Drawing.Size(250, 20);
			this.ksClearValue.TabIndex = 1;
			//
			//btnPrintForm
			//
			this.btnPrintForm.Location = new System.Drawing.Point(21, 330);
			this.btnPrintForm.Name = "btnPrintForm";
			this.btnPrintForm.Size = new System.Drawing.Size(75, 23);
			this.btnPrintForm.TabIndex = 3;
			this.btnPrintForm.Text = "Print Keys";
			this.btnPrintForm.UseVisualStyleBackColor = true;
			//
			//btnResetKeys
			//
			this.btnResetKeys.Location = new System.Drawing.Point(478, 330);
			this.btnResetKeys.Name = "btnResetKeys";
			this.btnResetKeys.Size = new System.Drawing.Size(95, 23);
			this.btnResetKeys.TabIndex = 4;
			this.btnResetKeys.Text = "Reset All Keys";
			this.btnResetKeys.UseVisualStyleBackColor = true;
			//
			//ksBuzzer
			//
			this.ksBuzzer.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksBuzzer.BackColor = System.Drawing.Color.Transparent;
			this.ksBuzzer.BackColorActive = System.Drawing.Color.Yellow;
			this.ksBuzzer.BoxWidth = (long)100;
			this.ksBuzzer.KeyCode = System.Windows.Forms.Keys.None;
			this.ksBuzzer.KeyLabel = "Buzzer sound:";
			this.ksBuzzer.KeyName = "Buzzer Sound";
			this.ksBuzzer.LabelWidth = (long)150;
			this.ksBuzzer.Location = new System.Drawing.Point(178, 119);
			this.ksBuzzer.Name = "ksBuzzer";
			this.ksBuzzer.Size = new System.Drawing.Size(250, 20);
			this.ksBuzzer.TabIndex = 2;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.Label1.Location = new System.Drawing.Point(210, 24);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(186, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Click on current key to change.";
			//
			//TabPage2
			//
			this.TabPage2.Controls.Add(this.csBottomText);
			this.TabPage2.Controls.Add(this.csTopText);
			this.TabPage2.Controls.Add(this.csDateText);
			this.TabPage2.Controls.Add(this.csNumberForeground);
			this.TabPage2.Controls.Add(this.btnResetColors);
			this.TabPage2.Controls.Add(this.csText);
			this.TabPage2.Controls.Add(this.csNumberBackground);
			this.TabPage2.Controls.Add(this.Label2);
			this.TabPage2.Controls.Add(this.udSelectedThickness);
			this.TabPage2.Controls.Add(this.csSelectedElement);
			this.TabPage2.Controls.Add(this.csFormBackground);
			this.TabPage2.Location = new System.Drawing.Point(4, 22);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage2.Size = new System.Drawing.Size(606, 372);
			this.TabPage2.TabIndex = 1;
			this.TabPage2.Text = "Color Settings";
			this.TabPage2.UseVisualStyleBackColor = true;
			//
			//csBottomText
			//
			this.csBottomText.BackColor = System.Drawing.Color.Transparent;
			this.csBottomText.ChangeButtonText = "Change";
			this.csBottomText.ColorLabel = "Bottom message:";
			this.csBottomText.Location = new System.Drawing.Point(224, 142);
			this.csBottomText.Name = "csBottomText";
			this.csBottomText.SelectedColor = System.Drawing.Color.Empty;
			this.csBottomText.Size = new System.Drawing.Size(103, 39);
			this.csBottomText.TabIndex = 4;
			//
			//csTopText
			//
			this.csTopText.BackColor = System.Drawing.Color.Transparent;
			this.csTopText.ChangeButtonText = "Change";
			this.csTopText.ColorLabel = "Top message:";
			this.csTopText.Location = new System.Drawing.Point(72, 142);
			this.csTopText.Name = "csTopText";
			this.csTopText.SelectedColor = System.Drawing.Color.Empty;
			this.csTopText.Size = new System.Drawing.Size(86, 39);
			this.csTopText.TabIndex = 3;
			//
			//csDateText
			//
			this.csDateText.BackColor = System.Drawing.Color.Transparent;
			this.csDateText.ChangeButtonText = "Change";
			this.csDateText.ColorLabel = "Date labels:";
			this.csDateText.Location = new System.Drawing.Point(415, 142);
			this.csDateText.Name = "csDateText";
			this.csDateText.SelectedColor = System.Drawing.Color.Empty;
			this.csDateText.Size = new System.Drawing.Size(86, 39);
			this.csDateText.TabIndex = 5;
			//
			//csNumberForeground
			//
			this.csNumberForeground.BackColor = System.Drawing.Color.Transparent;
			this.csNumberForeground.ChangeButtonText = "Change";
			this.csNumberForeground.ColorLabel = "Number foreground:";
			this.csNumberForeground.Location = new System.Drawing.Point(415, 60);
			this.csNumberForeground.Name = "csNumberForeground";
			this.csNumberForeground.SelectedColor = System.Drawing.Color.Empty;
			this.csNumberForeground.Size = new System.Drawing.Size(119, 39);
			this.csNumberForeground.TabIndex = 2;
			//
			//btnResetColors
			//
			this.btnResetColors.Location = new System.Drawing.Point(478, 330);
			this.btnResetColors.Name = "btnResetColors";
			this.btnResetColors.Size = new System.Drawing.Size(95, 23);
			this.btnResetColors.TabIndex = 10;
			this.btnResetColors.Text = "Reset All Colors";
			this.btnResetColors.UseVisualStyleBackColor = true;
			//
			//csText
			//
			this.csText.BackColor = System.Drawing.Color.Transparent;
			this.csText.ChangeButtonText = "Change";
			this.csText.ColorLabel = "Text:";
			this.csText.Location = new System.Drawing.Point(72, 224);
			this.csText.Name = "csText";
			this.csText.SelectedColor = System.Drawing.Color.Empty;
			this.csText.Size = new System.Drawing.Size(86, 39);
			this.csText.TabIndex = 6;
			//
			//csNumberBackground
			//
			this.csNumberBackground.BackColor = System.Drawing.Color.Transparent;
			this.csNumberBackground.ChangeButtonText = "Change";
			this.csNumberBackground.ColorLabel = "Number background:";
			this.csNumberBackground.Location = new System.Drawing.Point(224, 60);
			this.csNumberBackground.Name = "csNumberBackground";
			this.csNumberBackground.SelectedColor = System.Drawing.Color.Empty;
			this.csNumberBackground.Size = new System.Drawing.Size(125, 39);
			this.csNumberBackground.TabIndex = 1;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(221, 276);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(59, 13);
			this.Label2.TabIndex = 8;
			this.Label2.Text = "Thickness:";
			//
			//udSelectedThickness
			//
			this.udSelectedThickness.Location = new System.Drawing.Point(286, 274);
			this.udSelectedThickness.Maximum = new decimal(new int[] {
			5,
			0,
			0,
			0
		});
			this.udSelectedThickness.Name = "udSelectedThickness";
			this.udSelectedThickness.Size = new System.Drawing.Size(44, 20);
			this.udSelectedThickness.TabIndex = 9;
			//
			//csSelectedElement
			//
			this.csSelectedElement.BackColor = System.Drawing.Color.Transparent;
			this.csSelectedElement.ChangeButtonText = "Change";
			this.csSelectedElement.ColorLabel = "Selected element:";
			this.csSelectedElement.Location = new System.Drawing.Point(224, 224);
			this.csSelectedElement.Name = "csSelectedElement";
			this.csSelectedElement.SelectedColor = System.Drawing.Color.Empty;
			this.csSelectedElement.Size = new System.Drawing.Size(109, 39);
			this.csSelectedElement.TabIndex = 7;
			//
			//csFormBackground
			//
			this.csFormBackground.BackColor = System.Drawing.Color.Transparent;
			this.csFormBackground.ChangeButtonText = "Change";
			this.csFormBackground.ColorLabel = "Background:";
			this.csFormBackground.Location = new System.Drawing.Point(72, 60);
			this.csFormBackground.Name = "csFormBackground";
			this.csFormBackground.SelectedColor = System.Drawing.Color.Empty;
			this.csFormBackground.Size = new System.Drawing.Size(86, 39);
			this.csFormBackground.TabIndex = 0;
			//
			//TabPage4
			//
			this.TabPage4.Controls.Add(this.ssBuzzer);
			this.TabPage4.Location = new System.Drawing.Point(4, 22);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Size = new System.Drawing.Size(606, 372);
			this.TabPage4.TabIndex = 3;
			this.TabPage4.Text = "Sound Settings";
			this.TabPage4.UseVisualStyleBackColor = true;
			//
			//ssBuzzer
			//
			this.ssBuzzer.BackColor = System.Drawing.Color.Transparent;
			this.ssBuzzer.ChangeButtonText = "Change";
			this.ssBuzzer.ClearButtonText = "Clear";
			this.ssBuzzer.DefaultButtonText = "Default";
			this.ssBuzzer.FileNameWidth = (long)100;
			this.ssBuzzer.Location = new System.Drawing.Point(129, 68);
			this.ssBuzzer.Name = "ssBuzzer";
			this.ssBuzzer.Size = new System.Drawing.Size(343, 39);
			this.ssBuzzer.Sound = null;
			this.ssBuzzer.SoundLabel = "Buzzer:";
			this.ssBuzzer.TabIndex = 0;
			//
			//TabPage7
			//
			this.TabPage7.Controls.Add(this.tsDate3);
			this.TabPage7.Controls.Add(this.tsDate2);
			this.TabPage7.Controls.Add(this.tsDate1);
			this.TabPage7.Controls.Add(this.tsDate);
			this.TabPage7.Controls.Add(this.tsDays2);
			this.TabPage7.Controls.Add(this.tsDays1);
			this.TabPage7.Controls.Add(this.btnResetAllText);
			this.TabPage7.Location = new System.Drawing.Point(4, 22);
			this.TabPage7.Name = "TabPage7";
			this.TabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage7.Size = new System.Drawing.Size(606, 372);
			this.TabPage7.TabIndex = 6;
			this.TabPage7.Text = "Text Settings";
			this.TabPage7.UseVisualStyleBackColor = true;
			//
			//tsDate3
			//
			this.tsDate3.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsDate3.BackColor = System.Drawing.Color.Transparent;
			this.tsDate3.BoxWidth = (long)100;
			this.tsDate3.LabelWidth = (long)150;
			this.tsDate3.Location = new System.Drawing.Point(78, 203);
			this.tsDate3.MaxLength = 20;
			this.tsDate3.Name = "tsDate3";
			this.tsDate3.SelectionLength = 0;
			this.tsDate3.SelectionStart = 0;
			this.tsDate3.Size = new System.Drawing.Size(250, 20);
			this.tsDate3.TabIndex = 5;
			this.tsDate3.Text = null;
			this.tsDate3.TextLabel = "Date field 3:";
			//
			//tsDate2
			//
			this.tsDate2.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsDate2.BackColor = System.Drawing.Color.Transparent;
			this.tsDate2.BoxWidth = (long)100;
			this.tsDate2.LabelWidth = (long)150;
			this.tsDate2.Location = new System.Drawing.Point(78, 177);
			this.tsDate2.MaxLength = 20;
			this.tsDate2.Name = "tsDate2";
			this.tsDate2.SelectionLength = 0;
			this.tsDate2.SelectionStart = 0;
			this.tsDate2.Size = new System.Drawing.Size(250, 20);
			this.tsDate2.TabIndex = 4;
			this.tsDate2.Text = null;
			this.tsDate2.TextLabel = "Date field 2:";
			//
			//tsDate1
			//
			this.tsDate1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsDate1.BackColor = System.Drawing.Color.Transparent;
			this.tsDate1.BoxWidth = (long)100;
			this.tsDate1.LabelWidth = (long)150;
			this.tsDate1.Location = new System.Drawing.Point(78, 151);
			this.tsDate1.MaxLength = 20;
			this.tsDate1.Name = "tsDate1";
			this.tsDate1.SelectionLength = 0;
			this.tsDate1.SelectionStart = 0;
			this.tsDate1.Size = new System.Drawing.Size(250, 20);
			this.tsDate1.TabIndex = 3;
			this.tsDate1.Text = null;
			this.tsDate1.TextLabel = "Date field 1:";
			//
			//tsDate
			//
			this.tsDate.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsDate.BackColor = System.Drawing.Color.Transparent;
			this.tsDate.BoxWidth = (long)300;
			this.tsDate.LabelWidth = (long)150;
			this.tsDate.Location = new System.Drawing.Point(78, 125);
			this.tsDate.MaxLength = 80;
			this.tsDate.Name = "tsDate";
			this.tsDate.SelectionLength = 0;
			this.tsDate.SelectionStart = 0;
			this.tsDate.Size = new System.Drawing.Size(450, 20);
			this.tsDate.TabIndex = 2;
			this.tsDate.Text = null;
			this.tsDate.TextLabel = "Date field:";
			//
			//tsDays2
			//
			this.tsDays2.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsDays2.BackColor = System.Drawing.Color.Transparent;
			this.tsDays2.BoxWidth = (long)300;
			this.tsDays2.LabelWidth = (long)150;
			this.tsDays2.Location = new System.Drawing.Point(78, 99);
			this.tsDays2.MaxLength = 80;
			this.tsDays2.Name = "tsDays2";
			this.tsDays2.SelectionLength = 0;
			this.tsDays2.SelectionStart = 0;
			this.tsDays2.Size = new System.Drawing.Size(450, 20);
			this.tsDays2.TabIndex = 1;
			this.tsDays2.Text = null;
			this.tsDays2.TextLabel = "Number of days field 2:";
			//
			//tsDays1
			//
			this.tsDays1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsDays1.BackColor = System.Drawing.Color.Transparent;
			this.tsDays1.BoxWidth = (long)300;
			this.tsDays1.LabelWidth = (long)150;
			this.tsDays1.Location = new System.Drawing.Point(78, 73);
			this.tsDays1.MaxLength = 80;
			this.tsDays1.Name = "tsDays1";
			this.tsDays1.SelectionLength = 0;
			this.tsDays1.SelectionStart = 0;
			this.tsDays1.Size = new System.Drawing.Size(450, 20);
			this.tsDays1.TabIndex = 0;
			this.tsDays1.Text = null;
			this.tsDays1.TextLabel = "Number of days field 1:";
			//
			//btnResetAllText
			//
			this.btnResetAllText.Location = new System.Drawing.Point(478, 323);
			this.btnResetAllText.Name = "btnResetAllText";
			this.btnResetAllText.Size = new System.Drawing.Size(95, 23);
			this.btnResetAllText.TabIndex = 6;
			this.btnResetAllText.Text = "Reset All Text";
			this.btnResetAllText.UseVisualStyleBackColor = true;
			//
			//TabPage5
			//
			this.TabPage5.Controls.Add(this.chkShowDateField);
			this.TabPage5.Controls.Add(this.chkIncrementDays2);
			this.TabPage5.Controls.Add(this.chkIncrementDays1);
			this.TabPage5.Controls.Add(this.dtpIncrementDays);
			this.TabPage5.Controls.Add(this.lblIncrementDaysTime);
			this.TabPage5.Controls.Add(this.gbBottomDisplay);
			this.TabPage5.Controls.Add(this.gbTopDisplay);
			this.TabPage5.Controls.Add(this.chkSaveWindowState);
			this.TabPage5.Controls.Add(this.chkShowControlScreen);
			this.TabPage5.Controls.Add(this.dsDigitType);
			this.TabPage5.Location = new System.Drawing.Point(4, 22);
			this.TabPage5.Name = "TabPage5";
			this.TabPage5.Size = new System.Drawing.Size(606, 372);
			this.TabPage5.TabIndex = 4;
			this.TabPage5.Text = "Other Settings";
			this.TabPage5.UseVisualStyleBackColor = true;
			//
			//chkShowDateField
			//
			this.chkShowDateField.AutoSize = true;
			this.chkShowDateField.Location = new System.Drawing.Point(378, 130);
			this.chkShowDateField.Name = "chkShowDateField";
			this.chkShowDateField.Size = new System.Drawing.Size(99, 17);
			this.chkShowDateField.TabIndex = 7;
			this.chkShowDateField.Text = "Show date field";
			this.chkShowDateField.UseVisualStyleBackColor = true;
			//
			//chkIncrementDays2
			//
			this.chkIncrementDays2.AutoEllipsis = true;
			this.chkIncrementDays2.Location = new System.Drawing.Point(63, 340);
			this.chkIncrementDays2.Name = "chkIncrementDays2";
			this.chkIncrementDays2.Size = new System.Drawing.Size(500, 17);
			this.chkIncrementDays2.TabIndex = 5;
			this.chkIncrementDays2.Text = "Number of days field 2";
			this.chkIncrementDays2.UseVisualStyleBackColor = true;
			//
			//chkIncrementDays1
			//
			this.chkIncrementDays1.AutoEllipsis = true;
			this.chkIncrementDays1.Location = new System.Drawing.Point(63, 317);
			this.chkIncrementDays1.Name = "chkIncrementDays1";
			this.chkIncrementDays1.Size = new System.Drawing.Size(500, 17);
			this.chkIncrementDays1.TabIndex = 4;
			this.chkIncrementDays1.Text = "Number of days field 1";
			this.chkIncrementDays1.UseVisualStyleBackColor = true;
			//
			//dtpIncrementDays
			//
			this.dtpIncrementDays.CustomFormat = "h:mm tt";
			this.dtpIncrementDays.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpIncrementDays.Location = new System.Drawing.Point(245, 294);
			this.dtpIncrementDays.Name = "dtpIncrementDays";
			this.dtpIncrementDays.ShowUpDown = true;
			this.dtpIncrementDays.Size = new System.Drawing.Size(84, 20);
			this.dtpIncrementDays.TabIndex = 3;
			this.dtpIncrementDays.Value = new System.DateTime(2014, 2, 9, 12, 59, 0, 0);
			//
			//lblIncrementDaysTime
			//
			this.lblIncrementDaysTime.AutoSize = true;
			this.lblIncrementDaysTime.Location = new System.Drawing.Point(34, 298);
			this.lblIncrementDaysTime.Name = "lblIncrementDaysTime";
			this.lblIncrementDaysTime.Size = new System.Drawing.Size(205, 13);
			this.lblIncrementDaysTime.TabIndex = 2;
			this.lblIncrementDaysTime.Text = "Increment the following fields each day at:\r\n";
			//
			//gbBottomDisplay
			//
			this.gbBottomDisplay.Controls.Add(this.tsBottomText);
			this.gbBottomDisplay.Controls.Add(this.rbBottomPicture);
			this.gbBottomDisplay.Controls.Add(this.psBottomPicture);
			this.gbBottomDisplay.Controls.Add(this.rbBottomText);
			this.gbBottomDisplay.Location = new System.Drawing.Point(37, 153);
			this.gbBottomDisplay.Name = "gbBottomDisplay";
			this.gbBottomDisplay.Size = new System.Drawing.Size(303, 120);
			this.gbBottomDisplay.TabIndex = 1;
			this.gbBottomDisplay.TabStop = false;
			this.gbBottomDisplay.Text = "Bottom shows:";
			//
			//tsBottomText
			//
			this.tsBottomText.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsBottomText.BackColor = System.Drawing.Color.Transparent;
			this.tsBottomText.BoxWidth = (long)200;
			this.tsBottomText.LabelWidth = (long)0;
			this.tsBottomText.Location = new System.Drawing.Point(86, 28);
			this.tsBottomText.MaxLength = 300;
			this.tsBottomText.Name = "tsBottomText";
			this.tsBottomText.SelectionLength = 0;
			this.tsBottomText.SelectionStart = 0;
			this.tsBottomText.Size = new System.Drawing.Size(200, 20);
			this.tsBottomText.TabIndex = 1;
			this.tsBottomText.Text = null;
			this.tsBottomText.TextLabel = "";
			//
			//rbBottomPicture
			//
			this.rbBottomPicture.AutoSize = true;
			this.rbBottomPicture.Location = new System.Drawing.Point(16, 51);
			this.rbBottomPicture.Name = "rbBottomPicture";
			this.rbBottomPicture.Size = new System.Drawing.Size(61, 17);
			this.rbBottomPicture.TabIndex = 2;
			this.rbBottomPicture.TabStop = true;
			this.rbBottomPicture.Text = "Picture:";
			this.rbBottomPicture.UseVisualStyleBackColor = true;
			//
			//psBottomPicture
			//
			this.psBottomPicture.BackColor = System.Drawing.Color.Transparent;
			this.psBottomPicture.ChangeButtonText = "Change";
			this.psBottomPicture.ClearButtonText = "Clear";
			this.psBottomPicture.Location = new System.Drawing.Point(83, 54);
			this.psBottomPicture.Name = "psBottomPicture";
			this.psBottomPicture.Picture = null;
			this.psBottomPicture.PictureLabel = "";
			this.psBottomPicture.PictureSize = new System.Drawing.Size(125, 52);
			this.psBottomPicture.Size = new System.Drawing.Size(188, 52);
			this.psBottomPicture.TabIndex = 3;
			//
			//rbBottomText
			//
			this.rbBottomText.AutoSize = true;
			this.rbBottomText.Location = new System.Drawing.Point(16, 28);
			this.rbBottomText.Name = "rbBottomText";
			this.rbBottomText.Size = new System.Drawing.Size(71, 17);
			this.rbBottomText.TabIndex = 0;
			this.rbBottomText.TabStop = true;
			this.rbBottomText.Text = "Message:";
			this.rbBottomText.UseVisualStyleBackColor = true;
			//
			//gbTopDisplay
			//
			this.gbTopDisplay.Controls.Add(this.tsTopText);
			this.gbTopDisplay.Controls.Add(this.rbTopPicture);
			this.gbTopDisplay.Controls.Add(this.psTopPicture);
			this.gbTopDisplay.Controls.Add(this.rbTopText);
			this.gbTopDisplay.Location = new System.Drawing.Point(37, 19);
			this.gbTopDisplay.Name = "gbTopDisplay";
			this.gbTopDisplay.Size = new System.Drawing.Size(303, 120);
			this.gbTopDisplay.TabIndex = 0;
			this.gbTopDisplay.TabStop = false;
			this.gbTopDisplay.Text = "Top shows:";
			//
			//tsTopText
			//
			this.tsTopText.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTopText.BackColor = System.Drawing.Color.Transparent;
			this.tsTopText.BoxWidth = (long)200;
			this.tsTopText.LabelWidth = (long)0;
			this.tsTopText.Location = new System.Drawing.Point(86, 28);
			this.tsTopText.MaxLength = 300;
			this.tsTopText.Name = "tsTopText";
			this.tsTopText.SelectionLength = 0;
			this.tsTopText.SelectionStart = 0;
			this.tsTopText.Size = new System.Drawing.Size(200, 20);
			this.tsTopText.TabIndex = 1;
			this.tsTopText.Text = null;
			this.tsTopText.TextLabel = "";
			//
			//rbTopPicture
			//
			this.rbTopPicture.AutoSize = true;
			this.rbTopPicture.Location = new System.Drawing.Point(16, 51);
			this.rbTopPicture.Name = "rbTopPicture";
			this.rbTopPicture.Size = new System.Drawing.Size(61, 17);
			this.rbTopPicture.TabIndex = 2;
			this.rbTopPicture.TabStop = true;
			this.rbTopPicture.Text = "Picture:";
			this.rbTopPicture.UseVisualStyleBackColor = true;
			//
			//psTopPicture
			//
			this.psTopPicture.BackColor = System.Drawing.Color.Transparent;
			this.psTopPicture.ChangeButtonText = "Change";
			this.psTopPicture.ClearButtonText = "Clear";
			this.psTopPicture.Location = new System.Drawing.Point(83, 54);
			this.psTopPicture.Name = "psTopPicture";
			this.psTopPicture.Picture = null;
			this.psTopPicture.PictureLabel = "";
			this.psTopPicture.PictureSize = new System.Drawing.Size(125, 52);
			this.psTopPicture.Size = new System.Drawing.Size(188, 52);
			this.psTopPicture.TabIndex = 3;
			//
			//rbTopText
			//
			this.rbTopText.AutoSize = true;
			this.rbTopText.Location = new System.Drawing.Point(16, 28);
			this.rbTopText.Name = "rbTopText";
			this.rbTopText.Size = new System.Drawing.Size(71, 17);
			this.rbTopText.TabIndex = 0;
			this.rbTopText.TabStop = true;
			this.rbTopText.Text = "Message:";
			this.rbTopText.UseVisualStyleBackColor = true;
			//
			//chkSaveWindowState
			//
			this.chkSaveWindowState.AutoSize = true;
			this.chkSaveWindowState.Location = new System.Drawing.Point(378, 176);
			this.chkSaveWindowState.Name = "chkSaveWindowState";
			this.chkSaveWindowState.Size = new System.Drawing.Size(188, 17);
			this.chkSaveWindowState.TabIndex = 9;
			this.chkSaveWindowState.Text = "Save size and position of windows";
			this.chkSaveWindowState.UseVisualStyleBackColor = true;
			//
			//chkShowControlScreen
			//
			this.chkShowControlScreen.AutoSize = true;
			this.chkShowControlScreen.Location = new System.Drawing.Point(378, 153);
			this.chkShowControlScreen.Name = "chkShowControlScreen";
			this.chkShowControlScreen.Size = new System.Drawing.Size(123, 17);
			this.chkShowControlScreen.TabIndex = 8;
			this.chkShowControlScreen.Text = "Show control screen";
			this.chkShowControlScreen.UseVisualStyleBackColor = true;
			//
			//dsDigitType
			//
			this.dsDigitType.BackColor = System.Drawing.Color.Transparent;
			this.dsDigitType.BoxWidth = (long)120;
			this.dsDigitType.DigitSize = (long)45;
			this.dsDigitType.DigitTypeLabel = "Digit type:";
			this.dsDigitType.DigitTypeSetting = GALRARIX.LED.LEDTypeEnum.Segments;
			this.dsDigitType.Location = new System.Drawing.Point(378, 28);
			this.dsDigitType.Name = "dsDigitType";
			this.dsDigitType.Size = new System.Drawing.Size(158, 55);
			this.dsDigitType.TabIndex = 6;
			//
			//TabPage6
			//
			this.TabPage6.Controls.Add(this.roRemote);
			this.TabPage6.Location = new System.Drawing.Point(4, 22);
			this.TabPage6.Name = "TabPage6";
			this.TabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage6.Size = new System.Drawing.Size(192, 74);
			this.TabPage6.TabIndex = 5;
			this.TabPage6.Text = "Web Remote";
			this.TabPage6.UseVisualStyleBackColor = true;
			//
			//roRemote
			//
			this.roRemote.LocalEndPoint = null;
			this.roRemote.Location = new System.Drawing.Point(127, 58);
			this.roRemote.Name = "roRemote";
			this.roRemote.Password = "";
			this.roRemote.Port = 0;
			this.roRemote.PortAuto = true;
			this.roRemote.Running = false;
			this.roRemote.Size = new System.Drawing.Size(352, 150);
			this.roRemote.TabIndex = 0;
			this.roRemote.Username = "";
			//
			//btnOk
			//
			this.btnOk.Location = new System.Drawing.Point(471, 416);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			//
			//btnCancel
			//
			this.btnCancel.Location = new System.Drawing.Point(552, 416);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			//
			//PrintForm1
			//
			this.PrintForm1.DocumentName = "document";
			this.PrintForm1.Form = this;
			this.PrintForm1.PrintAction = System.Drawing.Printing.PrintAction.PrintToPrinter;
			this.PrintForm1.PrinterSettings = (PrinterSettings)resources.GetObject("PrintForm1.PrinterSettings");
			this.PrintForm1.PrintFileName = null;
			//
			//PrintDialog1
			//
			this.PrintDialog1.UseEXDialog = true;
			//
			//TabControl2
			//
			this.TabControl2.Controls.Add(this.TabPage6);
			this.TabControl2.Location = new System.Drawing.Point(12, 416);
			this.TabControl2.Name = "TabControl2";
			this.TabControl2.SelectedIndex = 0;
			this.TabControl2.Size = new System.Drawing.Size(200, 100);
			this.TabControl2.TabIndex = 3;
			this.TabControl2.Visible = false;
			//
			//frmOptions
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(639, 451);
			this.Controls.Add(this.TabControl2);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.TabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options - Safety Scoreboard Standard";
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabPage1.PerformLayout();
			this.TabPage2.ResumeLayout(false);
			this.TabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.udSelectedThickness).EndInit();
			this.TabPage4.ResumeLayout(false);
			this.TabPage7.ResumeLayout(false);
			this.TabPage5.ResumeLayout(false);
			this.TabPage5.PerformLayout();
			this.gbBottomDisplay.ResumeLayout(false);
			this.gbBottomDisplay.PerformLayout();
			this.gbTopDisplay.ResumeLayout(false);
			this.gbTopDisplay.PerformLayout();
			this.TabPage6.ResumeLayout(false);
			this.TabControl2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Every control is exposed through a property backed by a private field; properties for
		/// controls without handlers only store the value.
		/// </summary>
		internal virtual System.Windows.Forms.TabControl TabControl1
		{
			get
			{
				return _TabControl1;
			}
			// Synchronized makes the setter lock on the form instance while it runs, so
			// assignments to these properties are serialized.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabControl1 = value;
			}
		}
		private System.Windows.Forms.TabControl _TabControl1;
		internal virtual System.Windows.Forms.TabPage TabPage1
		{
			get
			{
				return _TabPage1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabPage1 = value;
			}
		}
		private System.Windows.Forms.TabPage _TabPage1;
		internal virtual System.Windows.Forms.TabPage TabPage2
		{
			get
			{
				return _TabPage2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabPage2 = value;
			}
		}
		private System.Windows.Forms.TabPage _TabPage2;
		internal virtual System.Windows.Forms.TabPage TabPage4
		{
			get
			{
				return _TabPage4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabPage4 = value;
			}
		}
		private System.Windows.Forms.TabPage _TabPage4;
		internal virtual System.Windows.Forms.TabPage TabPage5
		{
			get
			{
				return _TabPage5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabPage5 = value;
			}
		}
		private System.Windows.Forms.TabPage _TabPage5;
		internal virtual System.Windows.Forms.Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		private System.Windows.Forms.Label _Label1;
		internal virtual GALRARIX.Options.KeySelect ksBuzzer
		{
			get
			{
				return _ksBuzzer;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksBuzzer = value;
			}
		}
		private GALRARIX.Options.KeySelect _ksBuzzer;
		/// <summary>
		/// Setters of controls with handlers detach the handler from the old control and attach it
		/// to the new one, so the handler follows whichever control the property holds. A new
		/// delegate to the same method on the same instance compares equal to the one added before,
		/// which is why the -= with a fresh delegate removes it.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnResetKeys
		{
			get
			{
				return _btnResetKeys;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(this.btnResetKeys_Click);
				// On the first assignment, from InitializeComponent, the old value is null and
				// only the attach step runs.
				if (_btnResetKeys != null)
				{
					_btnResetKeys.Click -= clickHandler;
				}
				_btnResetKeys = value;
				if (_btnResetKeys != null)
				{
					_btnResetKeys.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnResetKeys;
		internal virtual System.Windows.Forms.Button btnOk
		{
			get
			{
				return _btnOk;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The OK click closes the dialog with DialogResult.OK, which FormClosed treats as
				// the signal to commit the working store.
				EventHandler clickHandler = new EventHandler(this.btnOk_Click);
				if (_btnOk != null)
				{
					_btnOk.Click -= clickHandler;
				}
				_btnOk = value;
				if (_btnOk != null)
				{
					_btnOk.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnOk;
		internal virtual System.Windows.Forms.Button btnCancel
		{
			get
			{
				return _btnCancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(this.btnCancel_Click);
				if (_btnCancel != null)
				{
					_btnCancel.Click -= clickHandler;
				}
				_btnCancel = value;
				if (_btnCancel != null)
				{
					_btnCancel.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnCancel;
		internal virtual GALRARIX.Options.ColorSelect csText
		{
			get
			{
				return _csText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csText = value;
			}
		}
		private GALRARIX.Options.ColorSelect _csText;
		internal virtual GALRARIX.Options.ColorSelect csNumberBackground
		{
			get
			{
				return _csNumberBackground;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csNumberBackground = value;
			}
		}
		private GALRARIX.Options.ColorSelect _csNumberBackground;
		internal virtual System.Windows.Forms.Label Label2
		{
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}
		private System.Windows.Forms.Label _Label2;
		internal virtual System.Windows.Forms.NumericUpDown udSelectedThickness
		{
			get
			{
				return _udSelectedThickness;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// NumericUpDown raises ValueChanged for changes made in code too, so when the
				// assignment in Load changes the value, that value is written straight back into
				// the store.
				EventHandler valueChangedHandler = new EventHandler(this.udSelectedThickness_ValueChanged);
				if (_udSelectedThickness != null)
				{
					_udSelectedThickness.ValueChanged -= valueChangedHandler;
				}
				_udSelectedThickness = value;
				if (_udSelectedThickness != null)
				{
					_udSelectedThickness.ValueChanged += valueChangedHandler;
				}
			}
		}
		private System.Windows.Forms.NumericUpDown _udSelectedThickness;
		internal virtual GALRARIX.Options.ColorSelect csSelectedElement
		{
			get
			{
				return _csSelectedElement;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csSelectedElement = value;
			}
		}
		private GALRARIX.Options.ColorSelect _csSelectedElement;
		internal virtual GALRARIX.Options.ColorSelect csFormBackground
		{
			get
			{
				return _csFormBackground;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csFormBackground = value;
			}
		}
		private GALRARIX.Options.ColorSelect _csFormBackground;
		internal virtual System.Windows.Forms.Button btnResetColors
		{
			get
			{
				return _btnResetColors;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(this.btnResetColors_Click);
				if (_btnResetColors != null)
				{
					_btnResetColors.Click -= clickHandler;
				}
				_btnResetColors = value;
				if (_btnResetColors != null)
				{
					_btnResetColors.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnResetColors;
		internal virtual GALRARIX.Options.SoundSelect ssBuzzer
		{
			get
			{
				return _ssBuzzer;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// SoundSelect, DigitTypeSelect and TextSelect declare their own delegate types,
				// and the SoundSelect and DigitTypeSelect handlers take the sender by ref, unlike
				// the EventHandler used by the standard controls.
				GALRARIX.Options.SoundSelect.DefaultClickedEventHandler defaultClickedHandler = new GALRARIX.Options.SoundSelect.DefaultClickedEventHandler(this.ssBuzzer_DefaultClicked);
				GALRARIX.Options.SoundSelect.SoundChangedEventHandler soundChangedHandler = new GALRARIX.Options.SoundSelect.SoundChangedEventHandler(this.ssBuzzer_SoundChanged);
				if (_ssBuzzer != null)
				{
					_ssBuzzer.DefaultClicked -= defaultClickedHandler;
					_ssBuzzer.SoundChanged -= soundChangedHandler;
				}
				_ssBuzzer = value;
				if (_ssBuzzer != null)
				{
					_ssBuzzer.DefaultClicked += defaultClickedHandler;
					_ssBuzzer.SoundChanged += soundChangedHandler;
				}
			}
		}
		private GALRARIX.Options.SoundSelect _ssBuzzer;
		internal virtual System.Windows.Forms.CheckBox chkShowControlScreen
		{
			get
			{
				return _chkShowControlScreen;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Click is handled rather than CheckedChanged, and setting CheckState in code does
				// not raise Click, so only user clicks write this box to the store.
				EventHandler clickHandler = new EventHandler(this.chkShowControlScreen_Click);
				if (_chkShowControlScreen != null)
				{
					_chkShowControlScreen.Click -= clickHandler;
				}
				_chkShowControlScreen = value;
				if (_chkShowControlScreen != null)
				{
					_chkShowControlScreen.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.CheckBox _chkShowControlScreen;
		internal virtual GALRARIX.Options.DigitTypeSelect dsDigitType
		{
			get
			{
				return _dsDigitType;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.Options.DigitTypeSelect.DigitTypeChangedEventHandler digitTypeChangedHandler = new GALRARIX.Options.DigitTypeSelect.DigitTypeChangedEventHandler(this.dsDigitType_DigitTypeChanged);
				if (_dsDigitType != null)
				{
					_dsDigitType.DigitTypeChanged -= digitTypeChangedHandler;
				}
				_dsDigitType = value;
				if (_dsDigitType != null)
				{
					_dsDigitType.DigitTypeChanged += digitTypeChangedHandler;
				}
			}
		}
		private GALRARIX.Options.DigitTypeSelect _dsDigitType;
		internal virtual System.Windows.Forms.TabPage TabPage6
		{
			get
			{
				return _TabPage6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabPage6 = value;
			}
		}
		private System.Windows.Forms.TabPage _TabPage6;
		internal virtual GALRARIX.HttpRemote.RemoteOptions roRemote
		{
			get
			{
				return _roRemote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_roRemote = value;
			}
		}
		private GALRARIX.HttpRemote.RemoteOptions _roRemote;
		internal virtual System.Windows.Forms.CheckBox chkSaveWindowState
		{
			get
			{
				return _chkSaveWindowState;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(this.chkSaveWindowState_Click);
				if (_chkSaveWindowState != null)
				{
					_chkSaveWindowState.Click -= clickHandler;
				}
				_chkSaveWindowState = value;
				if (_chkSaveWindowState != null)
				{
					_chkSaveWindowState.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.CheckBox _chkSaveWindowState;
		internal virtual System.Windows.Forms.Button btnPrintForm
		{
			get
			{
				return _btnPrintForm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(this.btnPrintForm_Click);
				if (_btnPrintForm != null)
				{
					_btnPrintForm.Click -= clickHandler;
				}
				_btnPrintForm = value;
				if (_btnPrintForm != null)
				{
					_btnPrintForm.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnPrintForm;
		internal virtual Microsoft.VisualBasic.PowerPacks.Printing.PrintForm PrintForm1
		{
			get
			{
				return _PrintForm1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PrintForm1 = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.Printing.PrintForm _PrintForm1;
		internal virtual System.Windows.Forms.PrintDialog PrintDialog1
		{
			get
			{
				return _PrintDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PrintDialog1 = value;
			}
		}
		private System.Windows.Forms.PrintDialog _PrintDialog1;
		internal virtual System.Windows.Forms.TabPage TabPage7
		{
			get
			{
				return _TabPage7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabPage7 = value;
			}
		}
		private System.Windows.Forms.TabPage _TabPage7;
		internal virtual System.Windows.Forms.TabControl TabControl2
		{
			get
			{
				return _TabControl2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabControl2 = value;
			}
		}
		private System.Windows.Forms.TabControl _TabControl2;
		internal virtual System.Windows.Forms.Button btnResetAllText
		{
			get
			{
				return _btnResetAllText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(this.btnResetAllText_Click);
				if (_btnResetAllText != null)
				{
					_btnResetAllText.Click -= clickHandler;
				}
				_btnResetAllText = value;
				if (_btnResetAllText != null)
				{
					_btnResetAllText.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnResetAllText;
		internal virtual GALRARIX.Options.ColorSelect csNumberForeground
		{
			get
			{
				return _csNumberForeground;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csNumberForeground = value;
			}
		}
		private GALRARIX.Options.ColorSelect _csNumberForeground;
		internal virtual GALRARIX.Options.ColorSelect csDateText
		{
			get
			{
				return _csDateText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csDateText = value;
			}
		}
		private GALRARIX.Options.ColorSelect _csDateText;
		internal virtual GALRARIX.Options.ColorSelect csBottomText
		{
			get
			{
				return _csBottomText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csBottomText = value;
			}
		}
		private GALRARIX.Options.ColorSelect _csBottomText;
		internal virtual GALRARIX.Options.ColorSelect csTopText
		{
			get
			{
				return _csTopText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csTopText = value;
			}
		}
		private GALRARIX.Options.ColorSelect _csTopText;
		internal virtual GALRARIX.Options.TextSelect tsDays2
		{
			get
			{
				return _tsDays2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// TextChanged from the two days text selects keeps the caption of the matching
				// increment checkbox in step with the typed text.
				GALRARIX.Options.TextSelect.TextChangedEventHandler textChangedHandler = new GALRARIX.Options.TextSelect.TextChangedEventHandler(this.tsDays2_TextChanged);
				if (_tsDays2 != null)
				{
					_tsDays2.TextChanged -= textChangedHandler;
				}
				_tsDays2 = value;
				if (_tsDays2 != null)
				{
					_tsDays2.TextChanged += textChangedHandler;
				}
			}
		}
		private GALRARIX.Options.TextSelect _tsDays2;
		internal virtual GALRARIX.Options.TextSelect tsDays1
		{
			get
			{
				return _tsDays1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.Options.TextSelect.TextChangedEventHandler textChangedHandler = new GALRARIX.Options.TextSelect.TextChangedEventHandler(this.tsDays1_TextChanged);
				if (_tsDays1 != null)
				{
					_tsDays1.TextChanged -= textChangedHandler;
				}
				_tsDays1 = value;
				if (_tsDays1 != null)
				{
					_tsDays1.TextChanged += textChangedHandler;
				}
			}
		}
		private GALRARIX.Options.TextSelect _tsDays1;
		internal virtual GALRARIX.Options.TextSelect tsDate
		{
			get
			{
				return _tsDate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsDate = value;
			}
		}
		private GALRARIX.Options.TextSelect _tsDate;
		internal virtual GALRARIX.Options.TextSelect tsDate1
		{
			get
			{
				return _tsDate1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsDate1 = value;
			}
		}
		private GALRARIX.Options.TextSelect _tsDate1;
		internal virtual GALRARIX.Options.TextSelect tsDate2
		{
			get
			{
				return _tsDate2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsDate2 = value;
			}
		}
		private GALRARIX.Options.TextSelect _tsDate2;
		internal virtual GALRARIX.Options.TextSelect tsDate3
		{
			get
			{
				return _tsDate3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsDate3 = value;
			}
		}
		private GALRARIX.Options.TextSelect _tsDate3;
		internal virtual GALRARIX.Options.PictureSelect psTopPicture
		{
			get
			{
				return _psTopPicture;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psTopPicture = value;
			}
		}
		private GALRARIX.Options.PictureSelect _psTopPicture;
		internal virtual GALRARIX.Options.PictureSelect psBottomPicture
		{
			get
			{
				return _psBottomPicture;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psBottomPicture = value;
			}
		}
		private GALRARIX.Options.PictureSelect _psBottomPicture;
		internal virtual System.Windows.Forms.GroupBox gbTopDisplay
		{
			get
			{
				return _gbTopDisplay;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_gbTopDisplay = value;
			}
		}
		private System.Windows.Forms.GroupBox _gbTopDisplay;
		internal virtual System.Windows.Forms.RadioButton rbTopPicture
		{
			get
			{
				return _rbTopPicture;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The radio buttons are also wired through Click, so the Checked assignments in
				// Load do not store a selection; only a user click records the choice.
				EventHandler clickHandler = new EventHandler(this.rbTopPicture_Click);
				if (_rbTopPicture != null)
				{
					_rbTopPicture.Click -= clickHandler;
				}
				_rbTopPicture = value;
				if (_rbTopPicture != null)
				{
					_rbTopPicture.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.RadioButton _rbTopPicture;
		internal virtual System.Windows.Forms.RadioButton rbTopText
		{
			get
			{
				return _rbTopText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(this.rbTopText_Click);
				if (_rbTopText != null)
				{
					_rbTopText.Click -= clickHandler;
				}
				_rbTopText = value;
				if (_rbTopText != null)
				{
					_rbTopText.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.RadioButton _rbTopText;
		internal virtual GALRARIX.Options.TextSelect tsTopText
		{
			get
			{
				return _tsTopText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsTopText = value;
			}
		}
		private GALRARIX.Options.TextSelect _tsTopText;
		internal virtual System.Windows.Forms.GroupBox gbBottomDisplay
		{
			get
			{
				return _gbBottomDisplay;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_gbBottomDisplay = value;
			}
		}
		private System.Windows.Forms.GroupBox _gbBottomDisplay;
		internal virtual System.Windows.Forms.RadioButton rbBottomPicture
		{
			get
			{
				return _rbBottomPicture;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(this.rbBottomPicture_Click);
				if (_rbBottomPicture != null)
				{
					_rbBottomPicture.Click -= clickHandler;
				}
				_rbBottomPicture = value;
				if (_rbBottomPicture != null)
				{
					_rbBottomPicture.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.RadioButton _rbBottomPicture;
		internal virtual System.Windows.Forms.RadioButton rbBottomText
		{
			get
			{
				return _rbBottomText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(this.rbBottomText_Click);
				if (_rbBottomText != null)
				{
					_rbBottomText.Click -= clickHandler;
				}
				_rbBottomText = value;
				if (_rbBottomText != null)
				{
					_rbBottomText.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.RadioButton _rbBottomText;
		internal virtual GALRARIX.Options.TextSelect tsBottomText
		{
			get
			{
				return _tsBottomText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsBottomText = value;
			}
		}
		private GALRARIX.Options.TextSelect _tsBottomText;
		internal virtual System.Windows.Forms.DateTimePicker dtpIncrementDays
		{
			get
			{
				return _dtpIncrementDays;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// ValueChanged also fires for changes made in code, so the assignment in Load can
				// store the time as seconds as soon as it changes the picker.
				EventHandler valueChangedHandler = new EventHandler(this.dtpIncrementDays_ValueChanged);
				if (_dtpIncrementDays != null)
				{
					_dtpIncrementDays.ValueChanged -= valueChangedHandler;
				}
				_dtpIncrementDays = value;
				if (_dtpIncrementDays != null)
				{
					_dtpIncrementDays.ValueChanged += valueChangedHandler;
				}
			}
		}
		private System.Windows.Forms.DateTimePicker _dtpIncrementDays;
		internal virtual System.Windows.Forms.Label lblIncrementDaysTime
		{
			get
			{
				return _lblIncrementDaysTime;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblIncrementDaysTime = value;
			}
		}
		private System.Windows.Forms.Label _lblIncrementDaysTime;
		internal virtual System.Windows.Forms.CheckBox chkIncrementDays2
		{
			get
			{
				return _chkIncrementDays2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(this.chkIncrementDays2_Click);
				if (_chkIncrementDays2 != null)
				{
					_chkIncrementDays2.Click -= clickHandler;
				}
				_chkIncrementDays2 = value;
				if (_chkIncrementDays2 != null)
				{
					_chkIncrementDays2.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.CheckBox _chkIncrementDays2;
		internal virtual System.Windows.Forms.CheckBox chkIncrementDays1
		{
			get
			{
				return _chkIncrementDays1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(this.chkIncrementDays1_Click);
				if (_chkIncrementDays1 != null)
				{
					_chkIncrementDays1.Click -= clickHandler;
				}
				_chkIncrementDays1 = value;
				if (_chkIncrementDays1 != null)
				{
					_chkIncrementDays1.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.CheckBox _chkIncrementDays1;
		internal virtual System.Windows.Forms.CheckBox chkShowDateField
		{
			get
			{
				return _chkShowDateField;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(this.chkShowDateField_Click);
				if (_chkShowDateField != null)
				{
					_chkShowDateField.Click -= clickHandler;
				}
				_chkShowDateField = value;
				if (_chkShowDateField != null)
				{
					_chkShowDateField.Click += clickHandler;
				}
			}
		}
		private System.Windows.Forms.CheckBox _chkShowDateField;
		internal virtual GALRARIX.Options.KeySelect ksClearValue
		{
			get
			{
				return _ksClearValue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksClearValue = value;
			}
		}
		private GALRARIX.Options.KeySelect _ksClearValue;

		/// <summary>
		/// Working copy that every control on this form edits; the live settings in modScoreboard
		/// change only in FormClosed, and only on OK.
		/// </summary>
		private GALRARIX.Options.OptionStore PageOptionStore;
		/// <summary>
		/// Each transfer keeps the selects registered with it under a setting name and fills them
		/// all in one LoadFromStore or LoadFromDefaults call.
		/// </summary>
		private GALRARIX.Options.KeyTransfer KeyT;
		private GALRARIX.Options.ColorTransfer ColorT;
		private GALRARIX.Options.TextTransfer TextT;
		private GALRARIX.Options.PictureTransfer PictureT;
		/// <summary>
		/// Both OK and Cancel arrive here through Close; any result other than OK, including
		/// closing a modal dialog from the title bar, which sets Cancel, drops every edit.
		/// </summary>
		private void frmOptions_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				// The edited store is copied into the live settings before saving, so the registry
				// receives the edited values.
				modScoreboard.SBOptions.Copy(ref PageOptionStore);
				modScoreboard.SBOptions.SaveToRegistry("Safety Scoreboard Standard");
			}
			// The form disposes itself once closed, so each use needs a new instance; a disposed
			// form cannot be shown again.
			this.Dispose();
		}

		/// <summary>
		/// Order matters: the store is filled first because every later step reads from it, and
		/// each transfer is loaded only after all of its selects are registered.
		/// </summary>
		private void frmOptions_Load(object sender, EventArgs e)
		{
			//Make a working copy of the settings.
			this.PageOptionStore.Copy(ref modScoreboard.SBOptions);

			//Set up all the pages
			//Keys
			// AddKeySelect takes its arguments by ref, so each property goes through a local and
			// is assigned back afterwards. This keeps the field and any handlers from the setter
			// on whatever object the call leaves in the local.
			GALRARIX.Options.KeySelect argKeySelect = this.ksBuzzer;
			// The name given with each select is the key under which its value is kept in the
			// store.
			string argKeyName = "Buzzer";
			this.KeyT.AddKeySelect(ref argKeySelect, ref argKeyName);
			this.ksBuzzer = argKeySelect;

			argKeySelect = this.ksClearValue;
			argKeyName = "ClearValue";
			this.KeyT.AddKeySelect(ref argKeySelect, ref argKeyName);
			this.ksClearValue = argKeySelect;


			// Loading after both registrations fills both key selects from the working store in
			// one call.
			this.KeyT.LoadFromStore("");


			//Colors
			GALRARIX.Options.ColorSelect argColorSelect = this.csFormBackground;
			// The eight color names registered here must match the setting names kept in the
			// store.
			string argColorName = "FormBackground";
			this.ColorT.AddColorSelect(ref argColorSelect, ref argColorName);
			this.csFormBackground = argColorSelect;

			argColorSelect = this.csNumberBackground;
			argColorName = "NumberBackground";
			this.ColorT.AddColorSelect(ref argColorSelect, ref argColorName);
			this.csNumberBackground = argColorSelect;

			argColorSelect = this.csNumberForeground;
			argColorName = "NumberForeground";
			this.ColorT.AddColorSelect(ref argColorSelect, ref argColorName);
			this.csNumberForeground = argColorSelect;

			argColorSelect = this.csDateText;
			argColorName = "DateText";
			this.ColorT.AddColorSelect(ref argColorSelect, ref argColorName);
			this.csDateText = argColorSelect;

			argColorSelect = this.csText;
			argColorName = "Text";
			this.ColorT.AddColorSelect(ref argColorSelect, ref argColorName);
			this.csText = argColorSelect;

			argColorSelect = this.csTopText;
			argColorName = "TopText";
			this.ColorT.AddColorSelect(ref argColorSelect, ref argColorName);
			this.csTopText = argColorSelect;

			argColorSelect = this.csBottomText;
			argColorName = "BottomText";
			this.ColorT.AddColorSelect(ref argColorSelect, ref argColorName);
			this.csBottomText = argColorSelect;

			argColorSelect = this.csSelectedElement;
			argColorName = "SelectedElement";
			this.ColorT.AddColorSelect(ref argColorSelect, ref argColorName);
			this.csSelectedElement = argColorSelect;


			// One load fills all eight color selects now that each is registered.
			this.ColorT.LoadFromStore("");

			// The thickness is kept as text and converted here. Text that is not a number makes
			// Conversions.ToDecimal throw, and a value above the maximum of 5 or below the default
			// minimum of 0 makes the Value setter throw ArgumentOutOfRangeException, which stops
			// the rest of Load. The key must match the one written in
			// udSelectedThickness_ValueChanged exactly.
			this.udSelectedThickness.Value = Conversions.ToDecimal(PageOptionStore.get_Text("SelectedThicknes"));

			//Sound
			this.ssBuzzer.Sound = PageOptionStore.get_Sound("Buzzer");


			//Text
			GALRARIX.Options.TextSelect argTextSelectObject = this.tsTopText;
			// The top and bottom message texts go through the same text transfer as the days and
			// date labels.
			string argTextName = "TopText";
			this.TextT.AddTextSelect(ref argTextSelectObject, ref argTextName);
			this.tsTopText = argTextSelectObject;

			argTextSelectObject = this.tsBottomText;
			argTextName = "BottomText";
			this.TextT.AddTextSelect(ref argTextSelectObject, ref argTextName);
			this.tsBottomText = argTextSelectObject;

            argTextSelectObject = this.tsDays1;
            argTextName = "Days1";
            this.TextT.AddTextSelect(ref argTextSelectObject, ref argTextName);
            this.tsDays1 = argTextSelectObject;

            argTextSelectObject = this.tsDays2;
            argTextName = "Days2";
            this.TextT.AddTextSelect(ref argTextSelectObject, ref argTextName);
            this.tsDays2 = argTextSelectObject;

            argTextSelectObject = this.tsDate;
            argTextName = "Date";
            this.TextT.AddTextSelect(ref argTextSelectObject, ref argTextName);
            this.tsDate = argTextSelectObject;

			argTextSelectObject = this.tsDate1;
			argTextName = "Date1";
			this.TextT.AddTextSelect(ref argTextSelectObject, ref argTextName);
			this.tsDate1 = argTextSelectObject;

			argTextSelectObject = this.tsDate2;
			argTextName = "Date2";
			this.TextT.AddTextSelect(ref argTextSelectObject, ref argTextName);
			this.tsDate2 = argTextSelectObject;

			argTextSelectObject = this.tsDate3;
			argTextName = "Date3";
			this.TextT.AddTextSelect(ref argTextSelectObject, ref argTextName);
			this.tsDate3 = argTextSelectObject;

			// Loading once after all eight registrations fills every text select.
			this.TextT.LoadFromStore("");

			//Pictures
			GALRARIX.Options.PictureSelect argPictureSelect = this.psTopPicture;
			string argPictureName = "TopPicture";
			this.PictureT.AddPictureSelect(ref argPictureSelect, ref argPictureName);
			this.psTopPicture = argPictureSelect;

			argPictureSelect = this.psBottomPicture;
			argPictureName = "BottomPicture";
			this.PictureT.AddPictureSelect(ref argPictureSelect, ref argPictureName);
			this.psBottomPicture = argPictureSelect;

			// Both picture selects are filled together after registration.
			this.PictureT.LoadFromStore("");

			//Date field
			this.chkShowDateField.CheckState = (CheckState)Conversions.ToInteger(this.PageOptionStore.get_Text("ShowDateField"));

			//Control screen
			this.chkShowControlScreen.CheckState = (CheckState)Conversions.ToInteger(this.PageOptionStore.get_Text("ShowControlScreen"));

			//Window state
			this.chkSaveWindowState.CheckState = (CheckState)Conversions.ToInteger(this.PageOptionStore.get_Text("SaveWindowState"));

			//Digit type
			this.dsDigitType.DigitTypeSetting = this.PageOptionStore.get_DigitType("DigitType");

			//Top setting
			Safety_Scoreboard_Standard.modScoreboard.TopDisplayEnum TopSetting = Safety_Scoreboard_Standard.modScoreboard.TopDisplayStringToValue(this.PageOptionStore.get_Text("TopDisplay"));

			// Only a value that converts to Picture selects the picture option; every other result
			// falls back to the message option.
			if (TopSetting == Safety_Scoreboard_Standard.modScoreboard.TopDisplayEnum.Picture)
			{
				this.rbTopPicture.Checked = true;
			}
			else
			{
				this.rbTopText.Checked = true;
			}

			// Setting Checked does not raise the Click handlers, so the enabling of the message
			// and picture controls is refreshed here directly, and TopDisplay in the store stays
			// as loaded.
			this.UpdateTopDisplay();

			//Bottom setting
			Safety_Scoreboard_Standard.modScoreboard.BottomDisplayEnum BottomSetting = Safety_Scoreboard_Standard.modScoreboard.BottomDisplayStringToValue(this.PageOptionStore.get_Text("BottomDisplay"));

			// Same rule as the top setting: anything other than Picture shows the message option.
			if (BottomSetting == Safety_Scoreboard_Standard.modScoreboard.BottomDisplayEnum.Picture)
			{
				this.rbBottomPicture.Checked = true;
			}
			else
			{
				this.rbBottomText.Checked = true;
			}

			// Called directly for the same reason as UpdateTopDisplay above, since the Checked
			// assignments do not raise Click.
			this.UpdateBottomDisplay();

			//Old days
			this.dtpIncrementDays.CustomFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
			// Before this the format was switched to the current culture's short time pattern,
			// replacing the one set by the designer. The stored text is turned into a DateTime by
			// GetIncrementDaysTimeAsDateTime, and if that changes the picker, ValueChanged stores
			// it again as seconds since midnight.
			this.dtpIncrementDays.Value = Safety_Scoreboard_Standard.modScoreboard.GetIncrementDaysTimeAsDateTime(this.PageOptionStore.get_Text("IncrementDaysTime"));
			// Checkbox settings are stored as the integer of CheckState: 0 unchecked, 1 checked, 2
			// indeterminate; the Click handlers write the same form back. A number outside that
			// range makes the CheckState setter throw InvalidEnumArgumentException.
			this.chkIncrementDays1.CheckState = (CheckState)Conversions.ToInteger(this.PageOptionStore.get_Text("IncrementDays1"));
			this.chkIncrementDays2.CheckState = (CheckState)Conversions.ToInteger(this.PageOptionStore.get_Text("IncrementDays2"));

			//Labels
			this.TextUpdatedDays1();
			// The days text selects were filled earlier by TextT; calling both caption updates
			// here makes the checkbox captions quote the loaded text whether or not loading raised
			// TextChanged.
			this.TextUpdatedDays2();
		}
		/// <summary>
		/// Cancel leaves the working store as edited but unused, because FormClosed copies it only
		/// on OK.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Nothing happens unless the user answers Yes; then the key selects are refilled from
		/// their defaults, and as with every edit here the live settings change only if the dialog
		/// later closes with OK.
		/// </summary>
		private void btnResetKeys_Click(object sender, EventArgs e)
		{
			if (Interaction.MsgBox("Are you sure you want to reset all keys?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "Reset All Keys?") == MsgBoxResult.Yes)
			{
				KeyT.LoadFromDefaults("");
			}
		}

		/// <summary>
		/// Same pattern as the key reset, for all eight registered color selects.
		/// </summary>
		private void btnResetColors_Click(object sender, EventArgs e)
		{
			if (Interaction.MsgBox("Are you sure you want to reset all colors?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "Reset All Colors?") == MsgBoxResult.Yes)
			{
				ColorT.LoadFromDefaults("");
			}
		}

		/// <summary>
		/// The decimal is stored as text under the key Load reads, so a thickness of 3 is stored as
		/// "3".
		/// </summary>
		private void udSelectedThickness_ValueChanged(object sender, EventArgs e)
		{
			this.PageOptionStore.set_Text("SelectedThicknes", Conversions.ToString(this.udSelectedThickness.Value));
		}

		/// <summary>
		/// The sound reported by the control is stored under Buzzer, the same name Load and the
		/// default handler use.
		/// </summary>
		private void ssBuzzer_SoundChanged(ref GALRARIX.Options.SoundSelect sender, string NewSound)
		{
			this.PageOptionStore.set_Sound("Buzzer", NewSound);
		}

		/// <summary>
		/// The default comes from the working store and is handed to the control, not written to
		/// the store in this handler.
		/// </summary>
		private void ssBuzzer_DefaultClicked(ref GALRARIX.Options.SoundSelect sender)
		{
			this.ssBuzzer.Sound = this.PageOptionStore.get_SoundDefault("Buzzer");
		}

		/// <summary>
		/// The new digit type is stored as reported by the control, under the same name Load reads.
		/// </summary>
		private void dsDigitType_DigitTypeChanged(ref GALRARIX.Options.DigitTypeSelect sender, GALRARIX.LED.LEDTypeEnum NewSetting)
		{
			this.PageOptionStore.set_DigitType("DigitType", NewSetting);
		}

		/// <summary>
		/// The feature check runs only when the click has just checked the box; if registration
		/// reports the feature disabled, the box is unchecked again before storing, so the store
		/// records 0. Unchecking never needs the check.
		/// </summary>
		private void chkShowControlScreen_Click(object sender, EventArgs e)
		{
			if (this.chkShowControlScreen.CheckState == CheckState.Checked)
			{
				string argsFeatureName = "Control Screen";
				if (Safety_Scoreboard_Standard.modScoreboard.MyReg.FeatureEnable(1166L, ref argsFeatureName) == GALRARIX.Registration.RegMain.FeatureStateReturn.Disable)
				{
					this.chkShowControlScreen.CheckState = CheckState.Unchecked;
				}
			}
			// Runs on every click, so both checking and unchecking are recorded as the integer of
			// CheckState.
			this.PageOptionStore.set_Text("ShowControlScreen", Conversions.ToString((int)this.chkShowControlScreen.CheckState));
		}

		private void chkSaveWindowState_Click(object sender, EventArgs e)
		{
			this.PageOptionStore.set_Text("SaveWindowState", Conversions.ToString((int)this.chkSaveWindowState.CheckState));
		}

		/// <summary>
		/// Cancel in the print dialog prints nothing. Any other result takes the chosen printer
		/// settings, forces landscape and prints only the client area of this form, which shows
		/// whichever tab is open; the button sits on the key tab.
		/// </summary>
		private void btnPrintForm_Click(object sender, EventArgs e)
		{
			if (this.PrintDialog1.ShowDialog(this) != DialogResult.Cancel)
			{
				this.PrintForm1.PrinterSettings = this.PrintDialog1.PrinterSettings;
				// Landscape is set after the settings come from the dialog, so it wins over the
				// orientation chosen there.
				this.PrintForm1.PrinterSettings.DefaultPageSettings.Landscape = true;
				this.PrintForm1.Print(this, PrintForm.PrintOption.ClientAreaOnly);
			}
		}

		/// <summary>
		/// Only the six days and date texts are reset; the top and bottom message texts keep their
		/// current values. Each default is read from the working store under the same name used to
		/// register the select in Load.
		/// </summary>
		private void btnResetAllText_Click(object sender, EventArgs e)
		{
			if (Interaction.MsgBox("Are you sure you want to reset all text?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "Reset All Text?") == MsgBoxResult.Yes)
			{
                tsDays1.Text = PageOptionStore.get_TextDefault("Days1");
				tsDays2.Text = PageOptionStore.get_TextDefault("Days2");
				tsDate.Text = PageOptionStore.get_TextDefault("Date");
				tsDate1.Text = PageOptionStore.get_TextDefault("Date1");
				tsDate2.Text = PageOptionStore.get_TextDefault("Date2");
				tsDate3.Text = PageOptionStore.get_TextDefault("Date3");
			}
		}

		/// <summary>
		/// Enables exactly the control that matches the checked radio button, so the unused one
		/// cannot be edited.
		/// </summary>
		private void UpdateTopDisplay()
		{
			//Update available controls
			this.tsTopText.Enabled = this.rbTopText.Checked;
			this.psTopPicture.Enabled = this.rbTopPicture.Checked;
		}

		/// <summary>
		/// Records the choice as "1" for picture and "0" for message; Load turns this text back
		/// into the enum with TopDisplayStringToValue.
		/// </summary>
		private void UpdateTopSelection()
		{
			//Set the right value
			if (this.rbTopPicture.Checked)
			{
				this.PageOptionStore.set_Text("TopDisplay", "1");
			}
			else
			{
				this.PageOptionStore.set_Text("TopDisplay", "0");
			}
		}

		/// <summary>
		/// Same enabling rule as UpdateTopDisplay, for the bottom message and picture controls.
		/// </summary>
		private void UpdateBottomDisplay()
		{
			//Update available controls
			this.tsBottomText.Enabled = this.rbBottomText.Checked;
			this.psBottomPicture.Enabled = this.rbBottomPicture.Checked;
		}

		/// <summary>
		/// Uses the same "1" for picture and "0" for message encoding as the top setting.
		/// </summary>
		private void UpdateBottomSelection()
		{
			//Set the right value
			if (this.rbBottomPicture.Checked)
			{
				this.PageOptionStore.set_Text("BottomDisplay", "1");
			}
			else
			{
				this.PageOptionStore.set_Text("BottomDisplay", "0");
			}
		}

		/// <summary>
		/// Enabling is refreshed before the choice is stored; both steps read only the radio
		/// buttons, so swapping them would not change the result.
		/// </summary>
		private void rbBottomPicture_Click(object sender, EventArgs e)
		{
			this.UpdateBottomDisplay();
			this.UpdateBottomSelection();
		}

		private void rbBottomText_Click(object sender, EventArgs e)
		{
			this.UpdateBottomDisplay();
			this.UpdateBottomSelection();
		}

		/// <summary>
		/// Both top radio handlers do the same two steps, because each reads the checked state of
		/// both buttons rather than its own sender.
		/// </summary>
		private void rbTopPicture_Click(object sender, EventArgs e)
		{
			this.UpdateTopDisplay();
			this.UpdateTopSelection();
		}

		private void rbTopText_Click(object sender, EventArgs e)
		{
			this.UpdateTopDisplay();
			this.UpdateTopSelection();
		}

		/// <summary>
		/// The date part of the picker is ignored; only seconds since midnight are stored. For
		/// example, 12:59 PM gives 12*3600 + 59*60 = 46740, and 6:30 PM gives 66600. TimeOfDay
		/// stays below 86400 seconds, so the cast cannot overflow.
		/// </summary>
		private void dtpIncrementDays_ValueChanged(object sender, EventArgs e)
		{
			//Extract just the time portion
			long tod = (long)Math.Round(this.dtpIncrementDays.Value.TimeOfDay.TotalSeconds);

			//Save it
			this.PageOptionStore.set_Text("IncrementDaysTime", Conversions.ToString(tod));
		}

		/// <summary>
		/// As with the other checkboxes, the state is stored as the integer of CheckState, so a
		/// checked box stores "1".
		/// </summary>
		private void chkIncrementDays1_Click(object sender, EventArgs e)
		{
			this.PageOptionStore.set_Text("IncrementDays1", Conversions.ToString((int)this.chkIncrementDays1.CheckState));
		}

		private void chkIncrementDays2_Click(object sender, EventArgs e)
		{
			this.PageOptionStore.set_Text("IncrementDays2", Conversions.ToString((int)this.chkIncrementDays2.CheckState));
		}

		/// <summary>
		/// Uses the same integer form that Load converts back to CheckState.
		/// </summary>
		private void chkShowDateField_Click(object sender, EventArgs e)
		{
			this.PageOptionStore.set_Text("ShowDateField", Conversions.ToString((int)this.chkShowDateField.CheckState));
		}

		/// <summary>
		/// The caption quotes the current days text; with the text Days safe it reads: Number of
		/// days field 1 ("Days safe").
		/// </summary>
		private void TextUpdatedDays1()
		{
            this.chkIncrementDays1.Text = "Number of days field 1 (\"" + this.tsDays1.Text + "\")";
		}

		private void TextUpdatedDays2()
		{
            this.chkIncrementDays2.Text = "Number of days field 2 (\"" + this.tsDays2.Text + "\")";
		}

		/// <summary>
		/// Keeps the caption of the first increment checkbox in step while its days text is edited.
		/// </summary>
		private void tsDays1_TextChanged(object sender, EventArgs e)
		{
			this.TextUpdatedDays1();
		}

		/// <summary>
		/// Same as for the first field, for the second days text and its checkbox.
		/// </summary>
		private void tsDays2_TextChanged(object sender, EventArgs e)
		{
			this.TextUpdatedDays2();
		}
	}
}
