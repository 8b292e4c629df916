/*
 * Shows a tabbed dialog for editing one user's dictation settings and line count rules. The
 * constructor keeps the passed settings object and user. On load, every tab except General is
 * hidden and LoadSettings copies the polling, directory and template values into the controls.
 * Line count controls are filled from the count field whenever the SELNERIOSettings option
 * changes, and UpdateGUI enables or disables their group boxes from the line type and gross type
 * choices. Save writes the general values back to a per-user XML file, saves count only for users
 * with CanChangeLineCount, then closes; Cancel closes without writing anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects.Settings;
using TORVORIA.BusinessObjects.Settings.WinUISettings;
using TORVORIA.BusinessRules.UI;

namespace TORVORIA.WinUI.FenreRo
{
	/// <summary>
	/// settings, currentUser, log and dataManager are used here but not declared in this class, so
	/// they come from the frmBase hierarchy.
	/// </summary>
	public class frmSettings : TORVORIA.WinUI.FenreRo.frmBase
	{
		private Infragistics.Win.Misc.UltraButton btnSave;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnBrowse;
		public System.Windows.Forms.NumericUpDown pollingInterval;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor txtDirectory;
		private Infragistics.Win.Misc.UltraGroupBox gbDirectory;
		private Infragistics.Win.Misc.UltraGroupBox gbPollingInterval;
		private Infragistics.Win.Misc.UltraLabel lblUsername;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraGroupBox gbTemplate;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor txtTemplate;
		private Infragistics.Win.Misc.UltraButton btnBrowseTemplate;
		private Infragistics.Win.Misc.UltraGroupBox gbPromptTemplate;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osPromptTemplate;
		private Infragistics.Win.Misc.UltraGroupBox gbTemplateDirectory;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor txtTemplateDirectory;
		private Infragistics.Win.Misc.UltraButton btnBrowseDirectory;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osAssociateNextDictation;
		private Infragistics.Win.Misc.UltraGroupBox gbTemplateAsType;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osTemplateAsType;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboNet;
		public System.Windows.Forms.NumericUpDown numericNet;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboLineType;
		public System.Windows.Forms.NumericUpDown numericRate;
		public System.Windows.Forms.NumericUpDown numericWordCharacters;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboGross;
		public System.Windows.Forms.NumericUpDown numericGross;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cUnderlineOnOff;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cUnderlineDouble;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cCapsOnOff;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cCapsDouble;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cCRAsChar;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cSpaceTabAsChar;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cBoldDouble;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cItalicsOnOff;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cItalicsDouble;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboHeaderCount;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboFooterCount;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cCountFooterChars;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cCountHeaderChars;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cSpecialOnOffAsChar;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cFontChangeAsChar;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cBoldOnOff;
		private Infragistics.Win.Misc.UltraGroupBox gbNet;
		private Infragistics.Win.Misc.UltraGroupBox gbGross;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl settingsTabControl;
        private Infragistics.Win.Misc.UltraGroupBox gbUnderline;
        private Infragistics.Win.Misc.UltraGroupBox gbCaps;
        private Infragistics.Win.Misc.UltraGroupBox gbBasic;
        private Infragistics.Win.Misc.UltraGroupBox gbBold;
        private Infragistics.Win.Misc.UltraGroupBox gbItalics;
        private Infragistics.Win.Misc.UltraGroupBox gbAdvanced;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet SELNERIOSettings;
        private Infragistics.Win.Misc.UltraGroupBox gbLineCountCalculations;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// username
		/// </summary>
		private string username;

        /// <summary>
        /// One CounterSettings instance lasts for the form's life. LoadLineCountSettings reads it
        /// into the controls, and btnSave_Click writes the controls back into it before calling its
        /// Save.
        /// </summary>
        private TORVORIA.BusinessObjects.Entities.Settings.CounterSettings count = new TORVORIA.BusinessObjects.Entities.Settings.CounterSettings();

		/// <summary>
		/// Only stores references. No control is filled until the Load event, so the dialog shows
		/// the values settings holds when it is shown.
		/// </summary>
		public frmSettings(TORVORIA.BusinessRules.Security.Authentication TORVORIAAuthObject, TORVORIA.BusinessObjects.Settings.WinUISettings.SELNERIOSettings Settings)
		{
			InitializeComponent();
			username = TORVORIAAuthObject.Username;
			currentUser = TORVORIAAuthObject;
            settings = Settings;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
			    if(components != null)
			    {
			        components.Dispose();
			    }
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSettings));
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.gbPollingInterval = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUsername = new Infragistics.Win.Misc.UltraLabel();
            this.pollingInterval = new System.Windows.Forms.NumericUpDown();
            this.gbDirectory = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtDirectory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnBrowse = new Infragistics.Win.Misc.UltraButton();
            this.gbNet = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboNet = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.numericNet = new System.Windows.Forms.NumericUpDown();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.comboLineType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numericRate = new System.Windows.Forms.NumericUpDown();
            this.gbGross = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.numericWordCharacters = new System.Windows.Forms.NumericUpDown();
            this.comboGross = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numericGross = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cUnderlineOnOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cUnderlineDouble = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cCapsOnOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cCapsDouble = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cCRAsChar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cSpaceTabAsChar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gbTemplateAsType = new Infragistics.Win.Misc.UltraGroupBox();
            this.osTemplateAsType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.osAssociateNextDictation = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.gbTemplate = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtTemplate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnBrowseTemplate = new Infragistics.Win.Misc.UltraButton();
            this.gbPromptTemplate = new Infragistics.Win.Misc.UltraGroupBox();
            this.osPromptTemplate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.gbTemplateDirectory = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtTemplateDirectory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnBrowseDirectory = new Infragistics.Win.Misc.UltraButton();
            this.cBoldDouble = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cItalicsOnOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cItalicsDouble = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.comboHeaderCount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.comboFooterCount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cCountFooterChars = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cCountHeaderChars = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cSpecialOnOffAsChar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cFontChangeAsChar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cBoldOnOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gbUnderline = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbCaps = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbBasic = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbBold = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbItalics = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbAdvanced = new Infragistics.Win.Misc.UltraGroupBox();
            this.settingsTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.gbLineCountCalculations = new Infragistics.Win.Misc.UltraGroupBox();
            this.SELNERIOSettings = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ((System.ComponentModel.ISupportInitialize)(this.gbDirectory)).BeginInit();
            this.gbDirectory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbPollingInterval)).BeginInit();
            this.gbPollingInterval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbTemplateAsType)).BeginInit();
            this.gbTemplateAsType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbTemplate)).BeginInit();
            this.gbTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbPromptTemplate)).BeginInit();
            this.gbPromptTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbTemplateDirectory)).BeginInit();
            this.gbTemplateDirectory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbNet)).BeginInit();
            this.gbNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbGross)).BeginInit();
            this.gbGross.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbUnderline)).BeginInit();
            this.gbUnderline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbCaps)).BeginInit();
            this.gbCaps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBasic)).BeginInit();
            this.gbBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBold)).BeginInit();
            this.gbBold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbItalics)).BeginInit();
            this.gbItalics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAdvanced)).BeginInit();
            this.gbAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pollingInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLineType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWordCharacters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osTemplateAsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osAssociateNextDictation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osPromptTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHeaderCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFooterCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLineCountCalculations)).BeginInit();
            this.gbLineCountCalculations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SELNERIOSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTabControl)).BeginInit();
            this.settingsTabControl.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.Location = new System.Drawing.Point(520, 304);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(440, 304);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbPollingInterval
            // 
            this.gbPollingInterval.Controls.Add(this.ultraLabel8);
            this.gbPollingInterval.Controls.Add(this.lblUsername);
            this.gbPollingInterval.Controls.Add(this.pollingInterval);
            this.gbPollingInterval.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbPollingInterval.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbPollingInterval.Location = new System.Drawing.Point(8, 8);
            this.gbPollingInterval.Name = "gbPollingInterval";
            this.gbPollingInterval.Size = new System.Drawing.Size(584, 56);
            this.gbPollingInterval.SupportThemes = false;
            this.gbPollingInterval.TabIndex = 12;
            this.gbPollingInterval.Text = "Polling Interval";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.ultraLabel8.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel8.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel8.BackColor = System.Drawing.Color.White;
            this.ultraLabel8.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular);
            this.ultraLabel8.Location = new System.Drawing.Point(264, 24);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel8.TabIndex = 10;
            this.ultraLabel8.Text = "minute(s)";
            // 
            // lblUsername
            // 
            this.lblUsername.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.lblUsername.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.lblUsername.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblUsername.BackColor = System.Drawing.Color.White;
            this.lblUsername.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular);
            this.lblUsername.Location = new System.Drawing.Point(8, 24);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(192, 23);
            this.lblUsername.TabIndex = 9;
            this.lblUsername.Text = "Check for new dictations every";
            // 
            // pollingInterval
            // 
            this.pollingInterval.Location = new System.Drawing.Point(208, 24);
            this.pollingInterval.Minimum = new System.Decimal(new System.Int32[] {
            1,
            0,
            0,
            0});
            this.pollingInterval.Name = "pollingInterval";
            this.pollingInterval.Size = new System.Drawing.Size(48, 20);
            this.pollingInterval.TabIndex = 8;
            this.pollingInterval.Value = new System.Decimal(new System.Int32[] {
            5,
            0,
            0,
            0});
            // 
            // gbDirectory
            // 
            this.gbDirectory.Controls.Add(this.txtDirectory);
            this.gbDirectory.Controls.Add(this.btnBrowse);
            this.gbDirectory.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbDirectory.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbDirectory.Location = new System.Drawing.Point(8, 72);
            this.gbDirectory.Name = "gbDirectory";
            this.gbDirectory.Size = new System.Drawing.Size(584, 56);
            this.gbDirectory.SupportThemes = false;
            this.gbDirectory.TabIndex = 11;
            this.gbDirectory.Text = "Dictation Directory";
            // 
            // txtDirectory
            // 
            this.txtDirectory.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDirectory.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtDirectory.Location = new System.Drawing.Point(8, 24);
            this.txtDirectory.Name = "txtDirectory";
            this.txtDirectory.ReadOnly = true;
            this.txtDirectory.Size = new System.Drawing.Size(528, 22);
            this.txtDirectory.TabIndex = 9;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBrowse.Location = new System.Drawing.Point(544, 24);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(32, 23);
            this.btnBrowse.TabIndex = 10;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // gbNet
            // 
            this.gbNet.Controls.Add(this.comboNet);
            this.gbNet.Controls.Add(this.ultraLabel4);
            this.gbNet.Controls.Add(this.numericNet);
            this.gbNet.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbNet.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbNet.Location = new System.Drawing.Point(8, 168);
            this.gbNet.Name = "gbNet";
            this.gbNet.Size = new System.Drawing.Size(584, 72);
            this.gbNet.SupportThemes = false;
            this.gbNet.TabIndex = 15;
            this.gbNet.Text = "Net Definition";
            // 
            // comboNet
            // 
            this.comboNet.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Characters with spaces";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "Characters without spaces";
            this.comboNet.Items.Add(valueListItem1);
            this.comboNet.Items.Add(valueListItem2);
            this.comboNet.Location = new System.Drawing.Point(168, 24);
            this.comboNet.Name = "comboNet";
            this.comboNet.Size = new System.Drawing.Size(176, 22);
            this.comboNet.TabIndex = 10;
            this.comboNet.Text = "Characters without spaces";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.ultraLabel4.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel4.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.BackColor = System.Drawing.Color.White;
            this.ultraLabel4.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular);
            this.ultraLabel4.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel4.TabIndex = 9;
            this.ultraLabel4.Text = "Lines will have";
            // 
            // numericNet
            // 
            this.numericNet.Location = new System.Drawing.Point(112, 24);
            this.numericNet.Minimum = new System.Decimal(new System.Int32[] {
            1,
            0,
            0,
            0});
            this.numericNet.Name = "numericNet";
            this.numericNet.Size = new System.Drawing.Size(48, 20);
            this.numericNet.TabIndex = 8;
            this.numericNet.Value = new System.Decimal(new System.Int32[] {
            60,
            0,
            0,
            0});
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.comboLineType);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.numericRate);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.ultraGroupBox1.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(7, 8);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(585, 56);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 13;
            this.ultraGroupBox1.Text = "Rate";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.ultraLabel2.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel2.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.BackColor = System.Drawing.Color.White;
            this.ultraLabel2.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular);
            this.ultraLabel2.Location = new System.Drawing.Point(248, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(32, 23);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "line";
            // 
            // comboLineType
            // 
            this.comboLineType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem3.DataValue = "ASCII";
            valueListItem3.DisplayText = "ASCII";
            valueListItem4.DataValue = "Black Character";
            valueListItem4.DisplayText = "Black Character";
            valueListItem5.DataValue = "Gross";
            valueListItem5.DisplayText = "Gross";
            valueListItem6.DataValue = "Net";
            valueListItem6.DisplayText = "Net";
            this.comboLineType.Items.Add(valueListItem3);
            this.comboLineType.Items.Add(valueListItem4);
            this.comboLineType.Items.Add(valueListItem5);
            this.comboLineType.Items.Add(valueListItem6);
            this.comboLineType.Location = new System.Drawing.Point(144, 24);
            this.comboLineType.Name = "comboLineType";
            this.comboLineType.Size = new System.Drawing.Size(96, 22);
            this.comboLineType.TabIndex = 10;
            this.comboLineType.Text = "Black Character";
            this.comboLineType.ValueChanged += new System.EventHandler(this.comboLineType_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.ultraLabel1.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel1.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.BackColor = System.Drawing.Color.White;
            this.ultraLabel1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular);
            this.ultraLabel1.Location = new System.Drawing.Point(72, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "cents per";
            // 
            // numericRate
            // 
            this.numericRate.DecimalPlaces = 2;
            this.numericRate.Increment = new System.Decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numericRate.Location = new System.Drawing.Point(8, 24);
            this.numericRate.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericRate.Name = "numericRate";
            this.numericRate.Size = new System.Drawing.Size(56, 20);
            this.numericRate.TabIndex = 8;
            this.numericRate.Value = new System.Decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // gbGross
            // 
            this.gbGross.Controls.Add(this.ultraLabel5);
            this.gbGross.Controls.Add(this.numericWordCharacters);
            this.gbGross.Controls.Add(this.comboGross);
            this.gbGross.Controls.Add(this.ultraLabel3);
            this.gbGross.Controls.Add(this.numericGross);
            this.gbGross.Controls.Add(this.ultraLabel6);
            this.gbGross.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbGross.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbGross.Location = new System.Drawing.Point(8, 72);
            this.gbGross.Name = "gbGross";
            this.gbGross.Size = new System.Drawing.Size(584, 88);
            this.gbGross.SupportThemes = false;
            this.gbGross.TabIndex = 14;
            this.gbGross.Text = "Gross Definition";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.ultraLabel5.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel5.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.BackColor = System.Drawing.Color.White;
            this.ultraLabel5.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular);
            this.ultraLabel5.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "A word consists of";
            // 
            // numericWordCharacters
            // 
            this.numericWordCharacters.Location = new System.Drawing.Point(136, 56);
            this.numericWordCharacters.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericWordCharacters.Name = "numericWordCharacters";
            this.numericWordCharacters.Size = new System.Drawing.Size(48, 20);
            this.numericWordCharacters.TabIndex = 14;
            this.numericWordCharacters.Value = new System.Decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // comboGross
            // 
            this.comboGross.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem7.DataValue = true;
            valueListItem7.DisplayText = "Words";
            valueListItem8.DataValue = false;
            valueListItem8.DisplayText = "Characters";
            this.comboGross.Items.Add(valueListItem7);
            this.comboGross.Items.Add(valueListItem8);
            this.comboGross.Location = new System.Drawing.Point(184, 24);
            this.comboGross.Name = "comboGross";
            this.comboGross.Size = new System.Drawing.Size(96, 22);
            this.comboGross.TabIndex = 13;
            this.comboGross.Text = "Characters";
            this.comboGross.ValueChanged += new System.EventHandler(this.comboGross_ValueChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.ultraLabel3.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel3.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.BackColor = System.Drawing.Color.White;
            this.ultraLabel3.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular);
            this.ultraLabel3.Location = new System.Drawing.Point(8, 25);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "A line consists of";
            // 
            // numericGross
            // 
            this.numericGross.Location = new System.Drawing.Point(128, 24);
            this.numericGross.Name = "numericGross";
            this.numericGross.Size = new System.Drawing.Size(48, 20);
            this.numericGross.TabIndex = 11;
            this.numericGross.Value = new System.Decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.ultraLabel6.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel6.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.BackColor = System.Drawing.Color.White;
            this.ultraLabel6.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular);
            this.ultraLabel6.Location = new System.Drawing.Point(192, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel6.TabIndex = 16;
            this.ultraLabel6.Text = "or more characters";
            // 
            // cUnderlineOnOff
            // 
            this.cUnderlineOnOff.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cUnderlineOnOff.Location = new System.Drawing.Point(8, 48);
            this.cUnderlineOnOff.Name = "cUnderlineOnOff";
            this.cUnderlineOnOff.Size = new System.Drawing.Size(256, 16);
            this.cUnderlineOnOff.TabIndex = 1;
            this.cUnderlineOnOff.Text = "Count underline on and off as two characters";
            // 
            // cUnderlineDouble
            // 
            this.cUnderlineDouble.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cUnderlineDouble.Location = new System.Drawing.Point(8, 24);
            this.cUnderlineDouble.Name = "cUnderlineDouble";
            this.cUnderlineDouble.Size = new System.Drawing.Size(224, 16);
            this.cUnderlineDouble.TabIndex = 0;
            this.cUnderlineDouble.Text = "Count each underline as two characters";
            // 
            // cCapsOnOff
            // 
            this.cCapsOnOff.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cCapsOnOff.Location = new System.Drawing.Point(8, 40);
            this.cCapsOnOff.Name = "cCapsOnOff";
            this.cCapsOnOff.Size = new System.Drawing.Size(272, 24);
            this.cCapsOnOff.TabIndex = 1;
            this.cCapsOnOff.Text = "Count capitalization on and off as two characters";
            // 
            // cCapsDouble
            // 
            this.cCapsDouble.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cCapsDouble.Location = new System.Drawing.Point(8, 24);
            this.cCapsDouble.Name = "cCapsDouble";
            this.cCapsDouble.Size = new System.Drawing.Size(248, 16);
            this.cCapsDouble.TabIndex = 0;
            this.cCapsDouble.Text = "Count each capitalization as two characters";
            // 
            // cCRAsChar
            // 
            this.cCRAsChar.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cCRAsChar.BackColor = System.Drawing.Color.White;
            this.cCRAsChar.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.cCRAsChar.Location = new System.Drawing.Point(8, 48);
            this.cCRAsChar.Name = "cCRAsChar";
            this.cCRAsChar.Size = new System.Drawing.Size(200, 16);
            this.cCRAsChar.TabIndex = 1;
            this.cCRAsChar.Text = "Count carriage return as character";
            // 
            // cSpaceTabAsChar
            // 
            this.cSpaceTabAsChar.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cSpaceTabAsChar.Location = new System.Drawing.Point(8, 24);
            this.cSpaceTabAsChar.Name = "cSpaceTabAsChar";
            this.cSpaceTabAsChar.Size = new System.Drawing.Size(208, 16);
            this.cSpaceTabAsChar.TabIndex = 0;
            this.cSpaceTabAsChar.Text = "Count any space or tab as character";
            // 
            // gbTemplateAsType
            // 
            this.gbTemplateAsType.Controls.Add(this.osTemplateAsType);
            this.gbTemplateAsType.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbTemplateAsType.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbTemplateAsType.Location = new System.Drawing.Point(208, 136);
            this.gbTemplateAsType.Name = "gbTemplateAsType";
            this.gbTemplateAsType.Size = new System.Drawing.Size(184, 64);
            this.gbTemplateAsType.SupportThemes = false;
            this.gbTemplateAsType.TabIndex = 17;
            this.gbTemplateAsType.Text = "Template As Report Type";
            // 
            // osTemplateAsType
            // 
            this.osTemplateAsType.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.osTemplateAsType.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.osTemplateAsType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osTemplateAsType.CheckedIndex = 0;
            valueListItem9.DataValue = true;
            valueListItem9.DisplayText = "Yes";
            valueListItem10.DataValue = false;
            valueListItem10.DisplayText = "No";
            this.osTemplateAsType.Items.Add(valueListItem9);
            this.osTemplateAsType.Items.Add(valueListItem10);
            this.osTemplateAsType.ItemSpacingHorizontal = 5;
            this.osTemplateAsType.Location = new System.Drawing.Point(8, 24);
            this.osTemplateAsType.Name = "osTemplateAsType";
            this.osTemplateAsType.Size = new System.Drawing.Size(168, 32);
            this.osTemplateAsType.TabIndex = 2;
            this.osTemplateAsType.Text = "Yes";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.osAssociateNextDictation);
            this.ultraGroupBox7.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.ultraGroupBox7.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.ultraGroupBox7.Location = new System.Drawing.Point(400, 136);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(192, 64);
            this.ultraGroupBox7.SupportThemes = false;
            this.ultraGroupBox7.TabIndex = 16;
            this.ultraGroupBox7.Text = "Associate Next Dictation";
            // 
            // osAssociateNextDictation
            // 
            this.osAssociateNextDictation.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            this.osAssociateNextDictation.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.osAssociateNextDictation.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osAssociateNextDictation.CheckedIndex = 1;
            valueListItem11.DataValue = true;
            valueListItem11.DisplayText = "Yes (Launch next dictation)";
            valueListItem12.DataValue = false;
            valueListItem12.DisplayText = "No";
            this.osAssociateNextDictation.Items.Add(valueListItem11);
            this.osAssociateNextDictation.Items.Add(valueListItem12);
            this.osAssociateNextDictation.ItemSpacingVertical = 5;
            this.osAssociateNextDictation.Location = new System.Drawing.Point(8, 16);
            this.osAssociateNextDictation.Name = "osAssociateNextDictation";
            this.osAssociateNextDictation.Size = new System.Drawing.Size(176, 40);
            this.osAssociateNextDictation.TabIndex = 6;
            this.osAssociateNextDictation.Text = "No";
            // 
            // gbTemplate
            // 
            this.gbTemplate.Controls.Add(this.txtTemplate);
            this.gbTemplate.Controls.Add(this.btnBrowseTemplate);
            this.gbTemplate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbTemplate.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbTemplate.Location = new System.Drawing.Point(8, 72);
            this.gbTemplate.Name = "gbTemplate";
            this.gbTemplate.Size = new System.Drawing.Size(584, 56);
            this.gbTemplate.SupportThemes = false;
            this.gbTemplate.TabIndex = 12;
            this.gbTemplate.Text = "Default Template";
            // 
            // txtTemplate
            // 
            this.txtTemplate.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTemplate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtTemplate.Location = new System.Drawing.Point(8, 24);
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.ReadOnly = true;
            this.txtTemplate.Size = new System.Drawing.Size(528, 22);
            this.txtTemplate.TabIndex = 9;
            // 
            // btnBrowseTemplate
            // 
            this.btnBrowseTemplate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBrowseTemplate.Location = new System.Drawing.Point(544, 24);
            this.btnBrowseTemplate.Name = "btnBrowseTemplate";
            this.btnBrowseTemplate.Size = new System.Drawing.Size(32, 23);
            this.btnBrowseTemplate.TabIndex = 1;
            this.btnBrowseTemplate.Text = "...";
            this.btnBrowseTemplate.Click += new System.EventHandler(this.btnBrowseTemplate_Click);
            // 
            // gbPromptTemplate
            // 
            this.gbPromptTemplate.Controls.Add(this.osPromptTemplate);
            this.gbPromptTemplate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbPromptTemplate.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbPromptTemplate.Location = new System.Drawing.Point(8, 136);
            this.gbPromptTemplate.Name = "gbPromptTemplate";
            this.gbPromptTemplate.Size = new System.Drawing.Size(192, 64);
            this.gbPromptTemplate.SupportThemes = false;
            this.gbPromptTemplate.TabIndex = 13;
            this.gbPromptTemplate.Text = "Prompt for Template";
            // 
            // osPromptTemplate
            // 
            this.osPromptTemplate.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.osPromptTemplate.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.osPromptTemplate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osPromptTemplate.CheckedIndex = 1;
            valueListItem13.DataValue = true;
            valueListItem13.DisplayText = "Yes";
            valueListItem14.DataValue = false;
            valueListItem14.DisplayText = "No (Use Default)";
            this.osPromptTemplate.Items.Add(valueListItem13);
            this.osPromptTemplate.Items.Add(valueListItem14);
            this.osPromptTemplate.Location = new System.Drawing.Point(8, 24);
            this.osPromptTemplate.Name = "osPromptTemplate";
            this.osPromptTemplate.Size = new System.Drawing.Size(176, 32);
            this.osPromptTemplate.TabIndex = 2;
            this.osPromptTemplate.Text = "No (Use Default)";
            // 
            // gbTemplateDirectory
            // 
            this.gbTemplateDirectory.Controls.Add(this.txtTemplateDirectory);
            this.gbTemplateDirectory.Controls.Add(this.btnBrowseDirectory);
            this.gbTemplateDirectory.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbTemplateDirectory.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbTemplateDirectory.Location = new System.Drawing.Point(8, 8);
            this.gbTemplateDirectory.Name = "gbTemplateDirectory";
            this.gbTemplateDirectory.Size = new System.Drawing.Size(584, 56);
            this.gbTemplateDirectory.SupportThemes = false;
            this.gbTemplateDirectory.TabIndex = 11;
            this.gbTemplateDirectory.Text = "Default Template Directory";
            // 
            // txtTemplateDirectory
            // 
            this.txtTemplateDirectory.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTemplateDirectory.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtTemplateDirectory.Location = new System.Drawing.Point(8, 24);
            this.txtTemplateDirectory.Name = "txtTemplateDirectory";
            this.txtTemplateDirectory.ReadOnly = true;
            this.txtTemplateDirectory.Size = new System.Drawing.Size(528, 22);
            this.txtTemplateDirectory.TabIndex = 7;
            // 
            // btnBrowseDirectory
            // 
            this.btnBrowseDirectory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBrowseDirectory.Location = new System.Drawing.Point(544, 24);
            this.btnBrowseDirectory.Name = "btnBrowseDirectory";
            this.btnBrowseDirectory.Size = new System.Drawing.Size(32, 23);
            this.btnBrowseDirectory.TabIndex = 0;
            this.btnBrowseDirectory.Text = "...";
            this.btnBrowseDirectory.Click += new System.EventHandler(this.btnBrowseDirectory_Click);
            // 
            // cBoldDouble
            // 
            this.cBoldDouble.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cBoldDouble.Location = new System.Drawing.Point(8, 24);
            this.cBoldDouble.Name = "cBoldDouble";
            this.cBoldDouble.Size = new System.Drawing.Size(200, 16);
            this.cBoldDouble.TabIndex = 0;
            this.cBoldDouble.Text = "Count each bold as two characters";
            // 
            // cItalicsOnOff
            // 
            this.cItalicsOnOff.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cItalicsOnOff.Location = new System.Drawing.Point(8, 48);
            this.cItalicsOnOff.Name = "cItalicsOnOff";
            this.cItalicsOnOff.Size = new System.Drawing.Size(232, 16);
            this.cItalicsOnOff.TabIndex = 1;
            this.cItalicsOnOff.Text = "Count italic on and off as two characters";
            // 
            // cItalicsDouble
            // 
            this.cItalicsDouble.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cItalicsDouble.Location = new System.Drawing.Point(8, 24);
            this.cItalicsDouble.Name = "cItalicsDouble";
            this.cItalicsDouble.Size = new System.Drawing.Size(208, 16);
            this.cItalicsDouble.TabIndex = 0;
            this.cItalicsDouble.Text = "Count each italic as two characters";
            // 
            // comboHeaderCount
            // 
            this.comboHeaderCount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem15.DataValue = "Once";
            valueListItem15.DisplayText = "Once";
            valueListItem16.DataValue = "On Change";
            valueListItem16.DisplayText = "On Change";
            valueListItem17.DataValue = "Each Page";
            valueListItem17.DisplayText = "Each Page";
            this.comboHeaderCount.Items.Add(valueListItem15);
            this.comboHeaderCount.Items.Add(valueListItem16);
            this.comboHeaderCount.Items.Add(valueListItem17);
            this.comboHeaderCount.Location = new System.Drawing.Point(168, 80);
            this.comboHeaderCount.Name = "comboHeaderCount";
            this.comboHeaderCount.Size = new System.Drawing.Size(104, 22);
            this.comboHeaderCount.TabIndex = 12;
            this.comboHeaderCount.Text = "Once";
            // 
            // comboFooterCount
            // 
            this.comboFooterCount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem18.DataValue = "Once";
            valueListItem18.DisplayText = "Once";
            valueListItem19.DataValue = "On Change";
            valueListItem19.DisplayText = "On Change";
            valueListItem20.DataValue = "Each Page";
            valueListItem20.DisplayText = "Each Page";
            this.comboFooterCount.Items.Add(valueListItem18);
            this.comboFooterCount.Items.Add(valueListItem19);
            this.comboFooterCount.Items.Add(valueListItem20);
            this.comboFooterCount.Location = new System.Drawing.Point(168, 104);
            this.comboFooterCount.Name = "comboFooterCount";
            this.comboFooterCount.Size = new System.Drawing.Size(104, 22);
            this.comboFooterCount.TabIndex = 11;
            this.comboFooterCount.Text = "Once";
            // 
            // cCountFooterChars
            // 
            this.cCountFooterChars.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cCountFooterChars.Location = new System.Drawing.Point(8, 104);
            this.cCountFooterChars.Name = "cCountFooterChars";
            this.cCountFooterChars.Size = new System.Drawing.Size(144, 16);
            this.cCountFooterChars.TabIndex = 3;
            this.cCountFooterChars.Text = "Count footer characters";
            // 
            // cCountHeaderChars
            // 
            this.cCountHeaderChars.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cCountHeaderChars.Location = new System.Drawing.Point(8, 80);
            this.cCountHeaderChars.Name = "cCountHeaderChars";
            this.cCountHeaderChars.Size = new System.Drawing.Size(152, 16);
            this.cCountHeaderChars.TabIndex = 2;
            this.cCountHeaderChars.Text = "Count header characters";
            // 
            // cSpecialOnOffAsChar
            // 
            this.cSpecialOnOffAsChar.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cSpecialOnOffAsChar.Location = new System.Drawing.Point(8, 48);
            this.cSpecialOnOffAsChar.Name = "cSpecialOnOffAsChar";
            this.cSpecialOnOffAsChar.Size = new System.Drawing.Size(336, 24);
            this.cSpecialOnOffAsChar.TabIndex = 1;
            this.cSpecialOnOffAsChar.Text = "Count special character treatments on and off as a character";
            // 
            // cFontChangeAsChar
            // 
            this.cFontChangeAsChar.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cFontChangeAsChar.Location = new System.Drawing.Point(8, 24);
            this.cFontChangeAsChar.Name = "cFontChangeAsChar";
            this.cFontChangeAsChar.Size = new System.Drawing.Size(192, 16);
            this.cFontChangeAsChar.TabIndex = 0;
            this.cFontChangeAsChar.Text = "Count font change as a character";
            // 
            // cBoldOnOff
            // 
            this.cBoldOnOff.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.cBoldOnOff.Location = new System.Drawing.Point(8, 48);
            this.cBoldOnOff.Name = "cBoldOnOff";
            this.cBoldOnOff.Size = new System.Drawing.Size(232, 16);
            this.cBoldOnOff.TabIndex = 1;
            this.cBoldOnOff.Text = "Count bold on and off as two characters";
            // 
            // gbUnderline
            // 
            this.gbUnderline.Controls.Add(this.cUnderlineOnOff);
            this.gbUnderline.Controls.Add(this.cUnderlineDouble);
            this.gbUnderline.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbUnderline.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbUnderline.Location = new System.Drawing.Point(304, 8);
            this.gbUnderline.Name = "gbUnderline";
            this.gbUnderline.Size = new System.Drawing.Size(288, 72);
            this.gbUnderline.SupportThemes = false;
            this.gbUnderline.TabIndex = 20;
            this.gbUnderline.Text = "Underline";
            // 
            // gbCaps
            // 
            this.gbCaps.Controls.Add(this.cCapsOnOff);
            this.gbCaps.Controls.Add(this.cCapsDouble);
            this.gbCaps.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbCaps.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbCaps.Location = new System.Drawing.Point(304, 88);
            this.gbCaps.Name = "gbCaps";
            this.gbCaps.Size = new System.Drawing.Size(288, 72);
            this.gbCaps.SupportThemes = false;
            this.gbCaps.TabIndex = 21;
            this.gbCaps.Text = "Capitalization";
            // 
            // gbBasic
            // 
            this.gbBasic.Controls.Add(this.cCRAsChar);
            this.gbBasic.Controls.Add(this.cSpaceTabAsChar);
            this.gbBasic.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbBasic.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbBasic.Location = new System.Drawing.Point(7, 8);
            this.gbBasic.Name = "gbBasic";
            this.gbBasic.Size = new System.Drawing.Size(289, 72);
            this.gbBasic.SupportThemes = false;
            this.gbBasic.TabIndex = 15;
            this.gbBasic.Text = "Basic";
            // 
            // gbBold
            // 
            this.gbBold.Controls.Add(this.cBoldOnOff);
            this.gbBold.Controls.Add(this.cBoldDouble);
            this.gbBold.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbBold.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbBold.Location = new System.Drawing.Point(8, 88);
            this.gbBold.Name = "gbBold";
            this.gbBold.Size = new System.Drawing.Size(288, 72);
            this.gbBold.SupportThemes = false;
            this.gbBold.TabIndex = 16;
            this.gbBold.Text = "Bold";
            // 
            // gbItalics
            // 
            this.gbItalics.Controls.Add(this.cItalicsOnOff);
            this.gbItalics.Controls.Add(this.cItalicsDouble);
            this.gbItalics.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbItalics.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbItalics.Location = new System.Drawing.Point(8, 168);
            this.gbItalics.Name = "gbItalics";
            this.gbItalics.Size = new System.Drawing.Size(584, 72);
            this.gbItalics.SupportThemes = false;
            this.gbItalics.TabIndex = 17;
            this.gbItalics.Text = "Italics";
            // 
            // gbAdvanced
            // 
            this.gbAdvanced.Controls.Add(this.comboHeaderCount);
            this.gbAdvanced.Controls.Add(this.comboFooterCount);
            this.gbAdvanced.Controls.Add(this.cCountFooterChars);
            this.gbAdvanced.Controls.Add(this.cCountHeaderChars);
            this.gbAdvanced.Controls.Add(this.cSpecialOnOffAsChar);
            this.gbAdvanced.Controls.Add(this.cFontChangeAsChar);
            this.gbAdvanced.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbAdvanced.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbAdvanced.Location = new System.Drawing.Point(8, 8);
            this.gbAdvanced.Name = "gbAdvanced";
            this.gbAdvanced.Size = new System.Drawing.Size(584, 232);
            this.gbAdvanced.SupportThemes = false;
            this.gbAdvanced.TabIndex = 19;
            this.gbAdvanced.Text = "Advanced";
            // 
            // settingsTabControl
            // 
            this.settingsTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.settingsTabControl.Controls.Add(this.ultraTabPageControl1);
            this.settingsTabControl.Controls.Add(this.ultraTabPageControl2);
            this.settingsTabControl.Controls.Add(this.ultraTabPageControl3);
            this.settingsTabControl.Controls.Add(this.ultraTabPageControl4);
            this.settingsTabControl.Controls.Add(this.ultraTabPageControl5);
            this.settingsTabControl.Location = new System.Drawing.Point(0, 0);
            this.settingsTabControl.Name = "settingsTabControl";
            this.settingsTabControl.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.gbLineCountCalculations,
            this.btnCancel,
            this.btnSave});
            this.settingsTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.settingsTabControl.Size = new System.Drawing.Size(608, 400);
            this.settingsTabControl.TabIndex = 13;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Dev";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "General";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Line";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "Character";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Advanced";
            this.settingsTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.settingsTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.settingsTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.gbLineCountCalculations);
            this.ultraTabSharedControlsPage1.Controls.Add(this.btnCancel);
            this.ultraTabSharedControlsPage1.Controls.Add(this.btnSave);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(604, 374);
            // 
            // gbLineCountCalculations
            // 
            this.gbLineCountCalculations.Controls.Add(this.SELNERIOSettings);
            this.gbLineCountCalculations.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular);
            this.gbLineCountCalculations.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
            this.gbLineCountCalculations.Location = new System.Drawing.Point(8, 248);
            this.gbLineCountCalculations.Name = "gbLineCountCalculations";
            this.gbLineCountCalculations.Size = new System.Drawing.Size(584, 48);
            this.gbLineCountCalculations.SupportThemes = false;
            this.gbLineCountCalculations.TabIndex = 17;
            this.gbLineCountCalculations.Text = "Line Count Calculations";
            // 
            // SELNERIOSettings
            // 
            this.SELNERIOSettings.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            this.SELNERIOSettings.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.SELNERIOSettings.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.SELNERIOSettings.CheckedIndex = 0;
            valueListItem21.DataValue = false;
            valueListItem21.DisplayText = "Care Provider";
            valueListItem22.DataValue = true;
            valueListItem22.DisplayText = "Transcriptionist";
            this.SELNERIOSettings.Items.Add(valueListItem21);
            this.SELNERIOSettings.Items.Add(valueListItem22);
            this.SELNERIOSettings.ItemSpacingVertical = 5;
            this.SELNERIOSettings.Location = new System.Drawing.Point(8, 16);
            this.SELNERIOSettings.Name = "SELNERIOSettings";
            this.SELNERIOSettings.Size = new System.Drawing.Size(272, 24);
            this.SELNERIOSettings.TabIndex = 6;
            this.SELNERIOSettings.Text = "Care Provider";
            this.SELNERIOSettings.ValueChanged += new System.EventHandler(this.SELNERIOSettings_ValueChanged);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gbDirectory);
            this.ultraTabPageControl1.Controls.Add(this.gbPollingInterval);
            this.ultraTabPageControl1.Controls.Add(this.gbLineCountCalculations);
            this.ultraTabPageControl1.Controls.Add(this.btnCancel);
            this.ultraTabPageControl1.Controls.Add(this.btnSave);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(604, 374);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.gbTemplateAsType);
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl4.Controls.Add(this.gbTemplate);
            this.ultraTabPageControl4.Controls.Add(this.gbPromptTemplate);
            this.ultraTabPageControl4.Controls.Add(this.gbTemplateDirectory);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(604, 374);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gbNet);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl2.Controls.Add(this.gbGross);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(604, 374);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gbUnderline);
            this.ultraTabPageControl3.Controls.Add(this.gbCaps);
            this.ultraTabPageControl3.Controls.Add(this.gbBasic);
            this.ultraTabPageControl3.Controls.Add(this.gbBold);
            this.ultraTabPageControl3.Controls.Add(this.gbItalics);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(604, 374);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.gbAdvanced);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(604, 374);
            // 
            // frmSettings
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(602, 360);
            this.Controls.Add(this.settingsTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSettings";
            this.Text = "FenreRo Settings";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.BackColor = System.Drawing.Color.White;
            ((System.ComponentModel.ISupportInitialize)(this.gbDirectory)).EndInit();
            this.gbDirectory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbPollingInterval)).EndInit();
            this.gbPollingInterval.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbTemplateAsType)).EndInit();
            this.gbTemplateAsType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbTemplate)).EndInit();
            this.gbTemplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbPromptTemplate)).EndInit();
            this.gbPromptTemplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbTemplateDirectory)).EndInit();
            this.gbTemplateDirectory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbNet)).EndInit();
            this.gbNet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbGross)).EndInit();
            this.gbGross.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbUnderline)).EndInit();
            this.gbUnderline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbCaps)).EndInit();
            this.gbCaps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBasic)).EndInit();
            this.gbBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBold)).EndInit();
            this.gbBold.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbItalics)).EndInit();
            this.gbItalics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbAdvanced)).EndInit();
            this.gbAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pollingInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLineType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWordCharacters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osTemplateAsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osAssociateNextDictation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osPromptTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHeaderCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFooterCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLineCountCalculations)).EndInit();
            this.gbLineCountCalculations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SELNERIOSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTabControl)).EndInit();
            this.settingsTabControl.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The decimal is cast to int, dropping any fraction. The spinner has Minimum 1 and
				// the NumericUpDown default Maximum of 100, so the stored interval is 1 to 100.
				settings.PollingInterval = (int) pollingInterval.Value;
				settings.DictationDirectory = txtDirectory.Text;
				settings.DefaultTemplateDirectory = txtTemplateDirectory.Text;
				settings.DefaultTemplate = txtTemplate.Text;
				// Option sets are saved by CheckedIndex rather than by their true/false DataValue,
				// so item order matters. In osPromptTemplate, 0 is Yes and 1 is No (Use Default).
				settings.PromptForTemplate = osPromptTemplate.CheckedIndex;
				settings.TemplateAsReportType = osTemplateAsType.CheckedIndex;
				settings.AssociateNextDictation = osAssociateNextDictation.CheckedIndex;

				// The executable path cut at its last separator is the program folder, and
				// GetParent climbs one level above it. For C:\A\B\app.exe the file is C:\A\ plus
				// the user name plus _selnerio.xml, so each user gets a separate settings file.
				string path = System.IO.Directory.GetParent(Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar))) + "\\" + currentUser.Username + "_selnerio.xml";
				// The file is written before the line count block. If that block fails, the
				// general settings are already saved, and Close is skipped, so the dialog stays
				// open.
				settings.Save(path);

				// Users without CanChangeLineCount skip this block, so their edits on the Line,
				// Character and Advanced tabs are neither copied into count nor saved.
				if (currentUser.CanChangeLineCount)
				{
					// Rate goes from decimal to double. The spinner keeps two decimal places, so a
					// value such as 12.25 is kept.
					count.Rate = (double) numericRate.Value;
					// Combo selections are stored by position. LineType is 0 ASCII, 1 Black
					// Character, 2 Gross, 3 Net. GrossType is 0 Words, 1 Characters. Header and
					// footer counts are 0 Once, 1 On Change, 2 Each Page. Reordering the designer
					// items changes what stored values mean.
					count.LineType = comboLineType.SelectedIndex;
					count.GrossCount = (int) numericGross.Value;
					count.GrossType = comboGross.SelectedIndex;
					count.WordCharCount = (int) numericWordCharacters.Value;
					count.NetCount = (int) numericNet.Value;
					count.NetType = comboNet.SelectedIndex;
					count.SpaceTabAsChar = cSpaceTabAsChar.Checked;
					count.CRAsChar = cCRAsChar.Checked;
					count.BoldDouble = cBoldDouble.Checked;
					count.BoldOnOff = cBoldOnOff.Checked;
					count.ItalicsDouble = cItalicsDouble.Checked;
					count.ItalicsOnOff = cItalicsOnOff.Checked;
					count.UnderlineDouble = cUnderlineDouble.Checked;
					count.UnderlineOnOff = cUnderlineOnOff.Checked;
					count.CapsDouble = cCapsDouble.Checked;
					count.CapsOnOff = cCapsOnOff.Checked;
					count.FontChangeAsChar = cFontChangeAsChar.Checked;
					count.SpecialOnOffAsChar = cSpecialOnOffAsChar.Checked;
					count.CountHeaderChars = cCountHeaderChars.Checked;
					count.HeaderCount = comboHeaderCount.SelectedIndex;
					count.CountFooterChars = cCountFooterChars.Checked;
					count.FooterCount = comboFooterCount.SelectedIndex;
					
					TORVORIA.BusinessRules.UI.DataManager tempDataManager = new TORVORIA.BusinessRules.UI.DataManager( true, currentUser );
					string tempObj = count.Save( );
				}
				
				// Reached only when every step above succeeded. Any exception is logged and leaves
				// the dialog open with the user's edits.
				Close();
			}
			catch (Exception Ex)
			{
                log.Error("Error loadding frmSettings", Ex);
				dataManager.LogException(Ex, "frmSettings::btnSave_Click");
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
            
				// Nothing is copied into settings or count, so all edits are discarded.
				Close();
			}
			catch(Exception Ex)
			{
                log.Error("Error in btnCancel_Click", Ex);
			}
		}

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			try
			{
				FolderBrowserDialog fbd = new FolderBrowserDialog();
				// The dialog result is not checked. On Cancel, SelectedPath keeps this starting
				// value, so the box reverts to the saved DictationDirectory, not to a folder
				// picked earlier in the session.
				fbd.SelectedPath = settings.DictationDirectory;
				fbd.ShowDialog(this);
				txtDirectory.Text = fbd.SelectedPath;
			}
			catch{}
		}

		private void frmSettings_Load(object sender, System.EventArgs e)
		{
			try
			{
				log.Debug( "frmSettings_Load -> Entry" );
				
				//Hide all tabs but General
				settingsTabControl.Tabs[0].Visible = false;
				settingsTabControl.Tabs[2].Visible = false;
				settingsTabControl.Tabs[3].Visible = false;
				settingsTabControl.Tabs[4].Visible = false;
			
				// Initialize the base class objects.
				log.Debug( "frmSettings_Load -> Initialize Base" );
				base.Initialize( this.currentUser );
				
				//Call the form initializing
				log.Debug( "frmSettings_Load -> Load Settings" );
				// Line count controls are not filled here. They keep their designer defaults until
				// SELNERIOSettings changes and its handler loads them from count.
				LoadSettings();
			}
			catch (Exception Ex)
			{
                // A failure in LoadSettings, such as a stored interval outside 1 to 100, lands
                // here. The form still opens, and controls not yet filled keep their designer
                // defaults.
                log.Error("Error loading frmSettings", Ex);
				dataManager.LogException(Ex, "frmSettings::frmSettings_Load");
				System.Diagnostics.Debug.WriteLine(Ex);
			}
		}

		/// <summary>
		/// Loads the saved settings into the controls.
		/// </summary>
		private void LoadSettings()
		{
			// NumericUpDown throws ArgumentOutOfRangeException for a value outside Minimum and
			// Maximum. That would end this method before UpdateGUI runs.
			pollingInterval.Value = settings.PollingInterval;
			txtDirectory.Text = settings.DictationDirectory;
			txtTemplateDirectory.Text = settings.DefaultTemplateDirectory;
			txtTemplate.Text = settings.DefaultTemplate;
			osPromptTemplate.CheckedIndex = settings.PromptForTemplate;
			osTemplateAsType.CheckedIndex = settings.TemplateAsReportType;
			osAssociateNextDictation.CheckedIndex = settings.AssociateNextDictation;

			// Runs last, so the enabled state of the line count groups matches the current combo
			// selections.
			UpdateGUI();
		}

		private void LoadLineCountSettings()
		{
			try
			{
				// A stored rate below 1 or above 100 is outside the spinner's range and throws
				// here. The controls below then keep their previous values.
				numericRate.Value =     (decimal)count.Rate;
				comboLineType.SelectedIndex = count.LineType;
				numericGross.Value = count.GrossCount;
				comboGross.SelectedIndex = count.GrossType;
				numericWordCharacters.Value = count.WordCharCount;
				numericNet.Value =count.NetCount;
				comboNet.SelectedIndex = count.NetType;

				cSpaceTabAsChar.Checked = count.SpaceTabAsChar;
				cCRAsChar.Checked = count.CRAsChar;
				cBoldDouble.Checked = count.BoldDouble;
				cBoldOnOff.Checked = count.BoldOnOff;
				cItalicsDouble.Checked = count.ItalicsDouble;
				cItalicsOnOff.Checked = count.ItalicsOnOff;
				cUnderlineDouble.Checked = count.UnderlineDouble;
				cUnderlineOnOff.Checked = count.UnderlineOnOff;
				cCapsDouble.Checked = count.CapsDouble;
				cCapsOnOff.Checked = count.CapsOnOff;
				cFontChangeAsChar.Checked = count.FontChangeAsChar;
				cSpecialOnOffAsChar.Checked = count.SpecialOnOffAsChar;
				cCountHeaderChars.Checked = count.CountHeaderChars;
				comboHeaderCount.SelectedIndex = count.HeaderCount;
				cCountFooterChars.Checked = count.CountFooterChars;
				comboFooterCount.SelectedIndex = count.FooterCount;
			}
			catch(Exception Ex)
			{
				log.Error("frmSettings::LoadLineCountSettings -> Error", Ex);
				// The exception is wrapped and rethrown. SELNERIOSettings_ValueChanged has no handler
				// of its own, so it leaves the event.
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(Ex, this.ToString(), MethodBase.GetCurrentMethod().Name, false);
			}
		}

		private void btnBrowseDirectory_Click(object sender, System.EventArgs e)
		{
			try
			{
				FolderBrowserDialog fbd = new FolderBrowserDialog();
				// Like btnBrowse_Click, this starts at the saved setting, so canceling copies the
				// saved template directory back into the box.
				fbd.SelectedPath = settings.DefaultTemplateDirectory;
				fbd.ShowDialog(this);
				txtTemplateDirectory.Text = fbd.SelectedPath;
			}
			catch(Exception Ex)
			{
				// If the dialog failed, the text box was not touched and keeps its previous value.
				dataManager.LogException(Ex, MethodBase.GetCurrentMethod().Name);
				log.Error("frmSettings::btnBrowseDirectory_Click -> Error",Ex);

				MessageBox.Show("The application has encountered an error and cannot continue. " +
					"This error has been successfully logged and sent to FenreRo.",
					"FenreRo",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void btnBrowseTemplate_Click(object sender, System.EventArgs e)
		{
			try
			{
				OpenFileDialog ofd = new OpenFileDialog();
				// Starts in whatever the template directory box currently shows, so a folder just
				// picked with btnBrowseDirectory is used even before saving.
				ofd.InitialDirectory = this.txtTemplateDirectory.Text;
				ofd.Filter = "Microsoft Word Templates|*.dot";
				ofd.Title = "Please select a Microsoft Word Template";

				// The result is ignored, so after Cancel the box takes whatever FileName holds at
				// that point.
				ofd.ShowDialog(this);

				txtTemplate.Text = ofd.FileName;
			}
			catch(Exception Ex)
			{
				dataManager.LogException(Ex, MethodBase.GetCurrentMethod().Name);
				MessageBox.Show("The application has encountered an error and cannot continue. " +
					"This error has been successfully logged and sent to FenreRo.",
					"FenreRo",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void comboLineType_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateGUI();
		}

		private void UpdateGUI()
		{
			// ASCII (0) and Black Character (1) disable every character rule group and lock
			// comboNet to the matching choice. ASCII forces Characters with spaces and Black
			// Character forces Characters without spaces. Because NetType is saved by index, the
			// forced choice is what gets stored.
			if (comboLineType.SelectedIndex == 0 || comboLineType.SelectedIndex == 1)
			{
				gbGross.Enabled = false;
				gbBasic.Enabled = false;
				gbBold.Enabled = false;
				gbItalics.Enabled = false;
				gbUnderline.Enabled = false;
				gbCaps.Enabled = false;
				gbAdvanced.Enabled = false;
				comboNet.Enabled = false;

				if (comboLineType.SelectedIndex == 0)
					comboNet.SelectedIndex = 0;
				else
					comboNet.SelectedIndex = 1;
			}
			else if (comboLineType.SelectedIndex == 2)
			{
				// Gross (2) disables the Net group and enables the gross and character rule
				// groups.
				gbNet.Enabled = false;
				gbGross.Enabled = true;
				gbBasic.Enabled = true;
				gbBold.Enabled = true;
				gbItalics.Enabled = true;
				gbUnderline.Enabled = true;
				gbCaps.Enabled = true;
				gbAdvanced.Enabled = true;
			}
			else if (comboLineType.SelectedIndex == 3)
			{
				// Net (3) disables the Gross group and re-enables comboNet, which the ASCII or
				// Black Character branch may have locked.
				gbGross.Enabled = false;
				gbBasic.Enabled = true;
				gbBold.Enabled = true;
				gbItalics.Enabled = true;
				gbUnderline.Enabled = true;
				gbCaps.Enabled = true;
				gbAdvanced.Enabled = true;
				gbNet.Enabled = true;
				comboNet.Enabled = true;
			}

			// Regardless of line type, the word length spinner is active only when comboGross is
			// on Words (index 0). For Characters it is disabled, but its value is still saved.
			if (comboGross.SelectedIndex == 0)
				numericWordCharacters.Enabled = true;
			else
				numericWordCharacters.Enabled = false;
		}

		private void comboGross_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateGUI();
		}

		private void SELNERIOSettings_ValueChanged(object sender, System.EventArgs e)
		{
			// Does not read which option, Care Provider or Transcriptionist, was picked. Every
			// change reloads the same count object into the controls.
			LoadLineCountSettings();
		}

		private void settingsTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// ActiveTab.Index follows the Tabs collection order: 0 Dev, 1 General, 2 Line, 3
			// Character, 4 Advanced.
			if (settingsTabControl.ActiveTab.Index == 0 ||
				settingsTabControl.ActiveTab.Index == 1)
				gbLineCountCalculations.Hide();
			else
				gbLineCountCalculations.Hide();
		}
	}
}
