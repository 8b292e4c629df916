/*
 * A settings dialog that copies the shared user settings into Yes/No option sets, combo boxes and
 * text editors, and writes the edited values back. The constructor builds the controls, runs the
 * base Initialize with the authentication object and enables the grammar option only when that
 * object allows it. The Load event then fills the controls through LoadSettings. Save reads each
 * control back into userSettings, substitutes defaults for empty selections or invalid date
 * formats, persists through SaveSettings and closes, while Cancel closes without writing. A
 * separate short-text dialog opens on demand from a button.
 */
using System;
using System.Windows.Forms;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
	/// <summary>
	/// Every option set holds Yes at index 0 and No at index 1, so loading maps true to 0 and
	/// saving treats any index other than 1 as true.
	/// </summary>
	public class Settings : WinFormBase
	{
		/// <summary>
		/// Created in the constructor and reused, so each click on the short-text button shows the
		/// same dialog instance modally.
		/// </summary>
		private ShortTextSettings shortTextSettings;
		
		private System.ComponentModel.IContainer components;
		private GroupBox grpTemplateAsReportType;
        private GroupBox grpAutoAssociate;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosTemplateAsReportType;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAssociateNextDictation;
        private GroupBox grpPlayLock;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosPlayLock;
        private GroupBox grpFontSz;
        private ComboBox cbFontSize;
        private GroupBox grpVR;
        private GroupBox grpPlaybackStep;
        private ComboBox cbPlayStep;
        private GroupBox grpGeneral;
        private Button btnShortText;
        private GroupBox grpAudioTabStart;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAudioTabStart;
        private GroupBox grpAutoShowAssociate;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAutoShowAssociate;
        private GroupBox grpAutoBackstep;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAutoBackstep;
        private GroupBox grpRewindSeconds;
        /// <summary>
        /// Integer-only masked editor of up to nine digits; its value is stored as BackSeconds,
        /// which the group label presents as milliseconds.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uteRewindSeconds;
        private GroupBox grpDateFormat;
        private GroupBox grpLongDateFormat;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDateFormat;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteLongDateFormat;
        private GroupBox grpTimeFormat;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteTimeFormat;
        private GroupBox gbShowFormatting;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosShowFormatting;
        private GroupBox gbFFWAttachCursor;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosFFWAttachCursor;
        private GroupBox grpAutoLaunch;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAutoLaunch;
        private GroupBox gbAutoAttachCursor;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAutoAttachCursor;
        private GroupBox gbGrammarcheck;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosCheckGrammar;
        private GroupBox gbSpellcheck;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosCheckSpelling;
        private GroupBox gbMoveAudioToBookmark;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosMoveAudioToBookmark;
        private GroupBox gbJobInfoOnTop;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosJobInfoOnTop;
        private GroupBox gbAutoShowJobInfo;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAutoShowJobInfo;
        private GroupBox gbRequireDOV;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosRequireDOV;
        private GroupBox gbPopulateDOVField;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosPopulateDOVField;
        private GroupBox grpPollDelay;
        private ComboBox cbPollDelay;

        public Settings(Authentication authObject)
		{
			InitializeComponent();

            Initialize(authObject);

            // The designer starts the grammar group disabled; this enables it only when the
            // authentication object allows grammar checking.
            if (!authObject.EnableGrammarCheck) gbGrammarcheck.Enabled = false;
            else gbGrammarcheck.Enabled = true;

            // InitializeSettings runs here and again at the start of LoadSettings, so the controls
            // are filled after that call each time the form loads.
            InitializeSettings();
            shortTextSettings = new ShortTextSettings(authObject);
		}

        private void Settings_Load(object sender, EventArgs e)
        {
            LoadSettings();
        }

        private void btnSave_Click(object sender, EventArgs e)
		{
            // Any CheckedIndex other than 1 saves as true, so only an explicit No stores false.
            userSettings.TemplateAsReportType = uosTemplateAsReportType.CheckedIndex != 1;
            userSettings.AssociateNextDictation = uosAssociateNextDictation.CheckedIndex != 1;
            userSettings.QuickTapPlayLock = uosPlayLock.CheckedIndex != 1;
            userSettings.FontSize = (cbFontSize.SelectedItem != null) ? cbFontSize.SelectedItem.ToString() : "";
            // Items are percent strings, so choosing "25" stores 25; with nothing selected the
            // step falls back to 50.
            userSettings.PlaybackSpeedStep = (cbPlayStep.SelectedItem != null) ? System.Convert.ToInt64(cbPlayStep.SelectedItem) : 50;
            userSettings.AudioFFWTabStart = uosAudioTabStart.CheckedIndex != 1;
            userSettings.AutoShowAssociate = uosAutoShowAssociate.CheckedIndex != 1;
            userSettings.AutoBackstep = uosAutoBackstep.CheckedIndex != 1;
            // The nine-digit mask keeps the value within Int32 range (at most 999,999,999); an
            // empty editor stores 3000.
            userSettings.BackSeconds = (uteRewindSeconds.Value != null) ? System.Convert.ToInt32(uteRewindSeconds.Value) : 3000;
            // A format that fails IsDateTimeFormatValid is saved as an empty string rather than
            // rejected, so the form still closes.
            userSettings.DateFormat = IsDateTimeFormatValid(uteDateFormat.Text) ? uteDateFormat.Text : "";
            userSettings.LongDateFormat = IsDateTimeFormatValid(uteLongDateFormat.Text) ? uteLongDateFormat.Text : "";
            userSettings.TimeFormat = IsDateTimeFormatValid(uteTimeFormat.Text) ? uteTimeFormat.Text : "";
            userSettings.ShowAMEFormatting = uosShowFormatting.CheckedIndex != 1;
            userSettings.FFWAsAttachCursor = uosFFWAttachCursor.CheckedIndex != 1;
            userSettings.AutoLaunch = uosAutoLaunch.CheckedIndex != 1;
            userSettings.AutoAttachCursor = uosAutoAttachCursor.CheckedIndex != 1;
            userSettings.CheckSpelling = uosCheckSpelling.CheckedIndex != 1;
            userSettings.CheckGrammar = uosCheckGrammar.CheckedIndex != 1;
            userSettings.MoveAudioToBookmark = uosMoveAudioToBookmark.CheckedIndex != 1;
            userSettings.JobInfoAlwaysOnTop = uosJobInfoOnTop.CheckedIndex != 1;
            userSettings.AutoShowJobInfo = uosAutoShowJobInfo.CheckedIndex != 1;
            userSettings.PopulateDOV = uosPopulateDOVField.CheckedIndex != 1;
            userSettings.RequireDOV = uosRequireDOV.CheckedIndex != 1;
            // Poll delay values are strings from the pollDelays list; with none selected "10m" is
            // stored.
            userSettings.PollDelay = (cbPollDelay.SelectedItem != null) ? cbPollDelay.SelectedItem.ToString() : "10m";
            // If SaveSettings throws, Close is not reached and the dialog stays open.
            userSettings.SaveSettings();
            Close();
		}

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back, so userSettings keeps its values; the form's CancelButton
            // routes Escape through this same handler.
            Close();
        }

        private void btnShortText_Click(object sender, EventArgs e)
        {
            // This path builds the dialog from the base class's stored authentication object and
            // shows it outside the try, so a failure here is not logged.
            if (shortTextSettings == null)
            {
                shortTextSettings = new ShortTextSettings(WinFormBase.TORVORIAAuthObject);
                shortTextSettings.ShowDialog(this);
                return;
            }

            // A failure showing the existing dialog is logged as a warning and the settings form
            // stays open.
            try
            {
                shortTextSettings.ShowDialog(this);
            }
            catch (Exception exception)
            {
                log.Warn("Error launching short text settings", exception);
            }
        }

        private void LoadSettings()
        {
            InitializeSettings();

            uosTemplateAsReportType.CheckedIndex = (WinFormBase.userSettings.TemplateAsReportType) ? 0 : 1;
            uosAssociateNextDictation.CheckedIndex = (WinFormBase.userSettings.AssociateNextDictation) ? 0 : 1;
            uosPlayLock.CheckedIndex = (WinFormBase.userSettings.QuickTapPlayLock) ? 0 : 1;
            // The data source is bound before SelectedItem is set, since a selection can only
            // match an item already in the list.
            cbFontSize.DataSource = WinFormBase.userSettings.fontSizes;
            cbFontSize.SelectedItem = WinFormBase.userSettings.FontSize;
            cbPlayStep.SelectedItem = (WinFormBase.userSettings.PlaybackSpeedStep * 100).ToString();
            uosAudioTabStart.CheckedIndex = (WinFormBase.userSettings.AudioFFWTabStart) ? 0 : 1;
            uosAutoShowAssociate.CheckedIndex = (WinFormBase.userSettings.AutoShowAssociate) ? 0 : 1;
            uosAutoBackstep.CheckedIndex = (WinFormBase.userSettings.AutoBackstep) ? 0 : 1;
            uteRewindSeconds.Value = WinFormBase.userSettings.BackSeconds;
            uteDateFormat.Text = WinFormBase.userSettings.DateFormat;
            uteLongDateFormat.Text = WinFormBase.userSettings.LongDateFormat;
            uteTimeFormat.Text = WinFormBase.userSettings.TimeFormat;
            uosShowFormatting.CheckedIndex = (WinFormBase.userSettings.ShowAMEFormatting) ? 0 : 1;
            uosFFWAttachCursor.CheckedIndex = (WinFormBase.userSettings.FFWAsAttachCursor) ? 0 : 1;
            uosAutoLaunch.CheckedIndex = WinFormBase.userSettings.AutoLaunch ? 0 : 1;
            uosAutoAttachCursor.CheckedIndex = WinFormBase.userSettings.AutoAttachCursor ? 0 : 1;
            uosCheckSpelling.CheckedIndex = WinFormBase.userSettings.CheckSpelling ? 0 : 1;
            uosCheckGrammar.CheckedIndex = WinFormBase.userSettings.CheckGrammar ? 0 : 1;
            uosMoveAudioToBookmark.CheckedIndex = WinFormBase.userSettings.MoveAudioToBookmark ? 0 : 1;
            uosJobInfoOnTop.CheckedIndex = WinFormBase.userSettings.JobInfoAlwaysOnTop ? 0 : 1;
            uosAutoShowJobInfo.CheckedIndex = WinFormBase.userSettings.AutoShowJobInfo ? 0 : 1;
            uosPopulateDOVField.CheckedIndex = WinFormBase.userSettings.PopulateDOV ? 0 : 1;
            uosRequireDOV.CheckedIndex = WinFormBase.userSettings.RequireDOV ? 0 : 1;
            cbPollDelay.DataSource = WinFormBase.userSettings.pollDelays;
            cbPollDelay.SelectedItem = WinFormBase.userSettings.PollDelay;
            

            // Set explicitly after loading so the rewind editor is enabled only when auto-backstep
            // is Yes; the designer starts it disabled.
            if (uosAutoBackstep.CheckedIndex == 0) grpRewindSeconds.Enabled = true;
            else grpRewindSeconds.Enabled = false;
        }

        /// <summary>
        /// Keeps the rewind group enabled only while auto-backstep is Yes; disabling it does not
        /// stop Save from reading the rewind value.
        /// </summary>
        private void uosAutoBackstep_ValueChanged(object sender, EventArgs e)
        {
            if (uosAutoBackstep.CheckedIndex == 0) grpRewindSeconds.Enabled = true;
            else grpRewindSeconds.Enabled = false;
        }

        /// <summary>
        /// Shared by the three format editors, and the cast requires the sender to be an
        /// UltraTextEditor. Empty text stays white, and Save stores it as an empty string whether
        /// or not it validates.
        /// </summary>
        private void uteDateTimeFormat_TextChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor tbControl = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            if (!IsDateTimeFormatValid(tbControl.Text) && tbControl.Text != "") tbControl.Appearance.BackColor = System.Drawing.Color.Orange;
            else tbControl.Appearance.BackColor = System.Drawing.Color.White;
        } 

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the designer container when disposing, then always lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout: a General group and a Voice Recognition group of option boxes, with
		/// Save as AcceptButton so Enter saves. Each option set lists Yes with DataValue 1 first
		/// and No with DataValue 0 second, which is why the code uses index 0 for Yes. The grammar
		/// and rewind groups start disabled, and the job-info groups are hidden, though Save and
		/// Load still use their values.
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
			Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
			this.grpTemplateAsReportType = new System.Windows.Forms.GroupBox();
			this.uosTemplateAsReportType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.grpAutoAssociate = new System.Windows.Forms.GroupBox();
			this.uosAssociateNextDictation = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.btnSave = new Infragistics.Win.Misc.UltraButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.grpPlayLock = new System.Windows.Forms.GroupBox();
			this.uosPlayLock = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.grpFontSz = new System.Windows.Forms.GroupBox();
			this.cbFontSize = new System.Windows.Forms.ComboBox();
			this.grpVR = new System.Windows.Forms.GroupBox();
			this.gbMoveAudioToBookmark = new System.Windows.Forms.GroupBox();
			this.uosMoveAudioToBookmark = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.gbGrammarcheck = new System.Windows.Forms.GroupBox();
			this.uosCheckGrammar = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.gbSpellcheck = new System.Windows.Forms.GroupBox();
			this.uosCheckSpelling = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.gbAutoAttachCursor = new System.Windows.Forms.GroupBox();
			this.uosAutoAttachCursor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.gbFFWAttachCursor = new System.Windows.Forms.GroupBox();
			this.uosFFWAttachCursor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.gbShowFormatting = new System.Windows.Forms.GroupBox();
			this.uosShowFormatting = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.grpRewindSeconds = new System.Windows.Forms.GroupBox();
			this.uteRewindSeconds = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.grpAutoBackstep = new System.Windows.Forms.GroupBox();
			this.uosAutoBackstep = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.grpAudioTabStart = new System.Windows.Forms.GroupBox();
			this.uosAudioTabStart = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.grpPlaybackStep = new System.Windows.Forms.GroupBox();
			this.cbPlayStep = new System.Windows.Forms.ComboBox();
			this.grpGeneral = new System.Windows.Forms.GroupBox();
			this.grpPollDelay = new System.Windows.Forms.GroupBox();
			this.cbPollDelay = new System.Windows.Forms.ComboBox();
			this.gbRequireDOV = new System.Windows.Forms.GroupBox();
			this.uosRequireDOV = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.gbPopulateDOVField = new System.Windows.Forms.GroupBox();
			this.uosPopulateDOVField = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.btnShortText = new System.Windows.Forms.Button();
			this.gbAutoShowJobInfo = new System.Windows.Forms.GroupBox();
			this.uosAutoShowJobInfo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.grpAutoLaunch = new System.Windows.Forms.GroupBox();
			this.uosAutoLaunch = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.grpTimeFormat = new System.Windows.Forms.GroupBox();
			this.uteTimeFormat = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.grpLongDateFormat = new System.Windows.Forms.GroupBox();
			this.uteLongDateFormat = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.grpDateFormat = new System.Windows.Forms.GroupBox();
			this.uteDateFormat = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.grpAutoShowAssociate = new System.Windows.Forms.GroupBox();
			this.uosAutoShowAssociate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.gbJobInfoOnTop = new System.Windows.Forms.GroupBox();
			this.uosJobInfoOnTop = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.grpTemplateAsReportType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosTemplateAsReportType)).BeginInit();
			this.grpAutoAssociate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosAssociateNextDictation)).BeginInit();
			this.grpPlayLock.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosPlayLock)).BeginInit();
			this.grpFontSz.SuspendLayout();
			this.grpVR.SuspendLayout();
			this.gbMoveAudioToBookmark.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosMoveAudioToBookmark)).BeginInit();
			this.gbGrammarcheck.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosCheckGrammar)).BeginInit();
			this.gbSpellcheck.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosCheckSpelling)).BeginInit();
			this.gbAutoAttachCursor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosAutoAttachCursor)).BeginInit();
			this.gbFFWAttachCursor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosFFWAttachCursor)).BeginInit();
			this.gbShowFormatting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosShowFormatting)).BeginInit();
			this.grpRewindSeconds.SuspendLayout();
			this.grpAutoBackstep.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosAutoBackstep)).BeginInit();
			this.grpAudioTabStart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosAudioTabStart)).BeginInit();
			this.grpPlaybackStep.SuspendLayout();
			this.grpGeneral.SuspendLayout();
			this.grpPollDelay.SuspendLayout();
			this.gbRequireDOV.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosRequireDOV)).BeginInit();
			this.gbPopulateDOVField.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosPopulateDOVField)).BeginInit();
			this.gbAutoShowJobInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosAutoShowJobInfo)).BeginInit();
			this.grpAutoLaunch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosAutoLaunch)).BeginInit();
			this.grpTimeFormat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uteTimeFormat)).BeginInit();
			this.grpLongDateFormat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uteLongDateFormat)).BeginInit();
			this.grpDateFormat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uteDateFormat)).BeginInit();
			this.grpAutoShowAssociate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosAutoShowAssociate)).BeginInit();
			this.gbJobInfoOnTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uosJobInfoOnTop)).BeginInit();
			this.SuspendLayout();
			// 
			// grpTemplateAsReportType
			// 
			this.grpTemplateAsReportType.BackColor = System.Drawing.Color.Transparent;
			this.grpTemplateAsReportType.Controls.Add(this.uosTemplateAsReportType);
			this.grpTemplateAsReportType.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpTemplateAsReportType.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grpTemplateAsReportType.Location = new System.Drawing.Point(8, 19);
			this.grpTemplateAsReportType.Name = "grpTemplateAsReportType";
			this.grpTemplateAsReportType.Size = new System.Drawing.Size(160, 56);
			this.grpTemplateAsReportType.TabIndex = 0;
			this.grpTemplateAsReportType.TabStop = false;
			this.grpTemplateAsReportType.Text = "Template as Report Type";
			// 
			// uosTemplateAsReportType
			// 
			this.uosTemplateAsReportType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem1.DataValue = 1;
			valueListItem1.DisplayText = "Yes";
			valueListItem2.DataValue = 0;
			valueListItem2.DisplayText = "No";
			this.uosTemplateAsReportType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this.uosTemplateAsReportType.Location = new System.Drawing.Point(6, 18);
			this.uosTemplateAsReportType.Name = "uosTemplateAsReportType";
			this.uosTemplateAsReportType.Size = new System.Drawing.Size(147, 32);
			this.uosTemplateAsReportType.TabIndex = 1;
			// 
			// grpAutoAssociate
			// 
			this.grpAutoAssociate.BackColor = System.Drawing.Color.Transparent;
			this.grpAutoAssociate.Controls.Add(this.uosAssociateNextDictation);
			this.grpAutoAssociate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpAutoAssociate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grpAutoAssociate.Location = new System.Drawing.Point(174, 19);
			this.grpAutoAssociate.Name = "grpAutoAssociate";
			this.grpAutoAssociate.Size = new System.Drawing.Size(162, 56);
			this.grpAutoAssociate.TabIndex = 1;
			this.grpAutoAssociate.TabStop = false;
			this.grpAutoAssociate.Text = "Associate Next Dictation";
			// 
			// uosAssociateNextDictation
			// 
			this.uosAssociateNextDictation.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem3.DataValue = 1;
			valueListItem3.DisplayText = "Yes";
			valueListItem4.DataValue = 0;
			valueListItem4.DisplayText = "No";
			this.uosAssociateNextDictation.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
			this.uosAssociateNextDictation.Location = new System.Drawing.Point(6, 18);
			this.uosAssociateNextDictation.Name = "uosAssociateNextDictation";
			this.uosAssociateNextDictation.Size = new System.Drawing.Size(149, 32);
			this.uosAssociateNextDictation.TabIndex = 1;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(623, 493);
			this.btnSave.Name = "btnSave";
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(542, 493);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// grpPlayLock
			// 
			this.grpPlayLock.BackColor = System.Drawing.Color.Transparent;
			this.grpPlayLock.Controls.Add(this.uosPlayLock);
			this.grpPlayLock.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpPlayLock.Location = new System.Drawing.Point(8, 19);
			this.grpPlayLock.Name = "grpPlayLock";
			this.grpPlayLock.Size = new System.Drawing.Size(161, 56);
			this.grpPlayLock.TabIndex = 0;
			this.grpPlayLock.TabStop = false;
			this.grpPlayLock.Text = "Quick Tap Play Lock";
			// 
			// uosPlayLock
			// 
			this.uosPlayLock.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem5.DataValue = 1;
			valueListItem5.DisplayText = "Yes";
			valueListItem6.DataValue = 0;
			valueListItem6.DisplayText = "No";
			this.uosPlayLock.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
			this.uosPlayLock.Location = new System.Drawing.Point(6, 19);
			this.uosPlayLock.Name = "uosPlayLock";
			this.uosPlayLock.TabIndex = 1;
			// 
			// grpFontSz
			// 
			this.grpFontSz.BackColor = System.Drawing.Color.Transparent;
			this.grpFontSz.Controls.Add(this.cbFontSize);
			this.grpFontSz.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpFontSz.Location = new System.Drawing.Point(175, 19);
			this.grpFontSz.Name = "grpFontSz";
			this.grpFontSz.Size = new System.Drawing.Size(161, 56);
			this.grpFontSz.TabIndex = 1;
			this.grpFontSz.TabStop = false;
			this.grpFontSz.Text = "Font Size";
			// 
			// cbFontSize
			// 
			this.cbFontSize.FormattingEnabled = true;
			this.cbFontSize.Location = new System.Drawing.Point(8, 19);
			this.cbFontSize.Name = "cbFontSize";
			this.cbFontSize.Size = new System.Drawing.Size(146, 24);
			this.cbFontSize.TabIndex = 1;
			// 
			// grpVR
			// 
			this.grpVR.BackColor = System.Drawing.Color.Transparent;
			this.grpVR.Controls.Add(this.gbMoveAudioToBookmark);
			this.grpVR.Controls.Add(this.gbGrammarcheck);
			this.grpVR.Controls.Add(this.gbSpellcheck);
			this.grpVR.Controls.Add(this.gbAutoAttachCursor);
			this.grpVR.Controls.Add(this.gbFFWAttachCursor);
			this.grpVR.Controls.Add(this.gbShowFormatting);
			this.grpVR.Controls.Add(this.grpRewindSeconds);
			this.grpVR.Controls.Add(this.grpAutoBackstep);
			this.grpVR.Controls.Add(this.grpAudioTabStart);
			this.grpVR.Controls.Add(this.grpPlaybackStep);
			this.grpVR.Controls.Add(this.grpPlayLock);
			this.grpVR.Controls.Add(this.grpFontSz);
			this.grpVR.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpVR.Location = new System.Drawing.Point(18, 226);
			this.grpVR.Name = "grpVR";
			this.grpVR.Size = new System.Drawing.Size(680, 258);
			this.grpVR.TabIndex = 2;
			this.grpVR.TabStop = false;
			this.grpVR.Text = "Voice Recognition";
			// 
			// gbMoveAudioToBookmark
			// 
			this.gbMoveAudioToBookmark.BackColor = System.Drawing.Color.Transparent;
			this.gbMoveAudioToBookmark.Controls.Add(this.uosMoveAudioToBookmark);
			this.gbMoveAudioToBookmark.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbMoveAudioToBookmark.Location = new System.Drawing.Point(510, 154);
			this.gbMoveAudioToBookmark.Name = "gbMoveAudioToBookmark";
			this.gbMoveAudioToBookmark.Size = new System.Drawing.Size(161, 56);
			this.gbMoveAudioToBookmark.TabIndex = 11;
			this.gbMoveAudioToBookmark.TabStop = false;
			this.gbMoveAudioToBookmark.Text = "Move Audio to Bookmark";
			// 
			// uosMoveAudioToBookmark
			// 
			this.uosMoveAudioToBookmark.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem7.DataValue = 1;
			valueListItem7.DisplayText = "Yes";
			valueListItem8.DataValue = 0;
			valueListItem8.DisplayText = "No";
			this.uosMoveAudioToBookmark.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
			this.uosMoveAudioToBookmark.Location = new System.Drawing.Point(6, 19);
			this.uosMoveAudioToBookmark.Name = "uosMoveAudioToBookmark";
			this.uosMoveAudioToBookmark.TabIndex = 1;
			// 
			// gbGrammarcheck
			// 
			this.gbGrammarcheck.BackColor = System.Drawing.Color.Transparent;
			this.gbGrammarcheck.Controls.Add(this.uosCheckGrammar);
			this.gbGrammarcheck.Enabled = false;
			this.gbGrammarcheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbGrammarcheck.Location = new System.Drawing.Point(343, 154);
			this.gbGrammarcheck.Name = "gbGrammarcheck";
			this.gbGrammarcheck.Size = new System.Drawing.Size(161, 56);
			this.gbGrammarcheck.TabIndex = 10;
			this.gbGrammarcheck.TabStop = false;
			this.gbGrammarcheck.Text = "Check Grammar On Upload";
			// 
			// uosCheckGrammar
			// 
			this.uosCheckGrammar.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem9.DataValue = 1;
			valueListItem9.DisplayText = "Yes";
			valueListItem10.DataValue = 0;
			valueListItem10.DisplayText = "No";
			this.uosCheckGrammar.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10});
			this.uosCheckGrammar.Location = new System.Drawing.Point(6, 19);
			this.uosCheckGrammar.Name = "uosCheckGrammar";
			this.uosCheckGrammar.TabIndex = 1;
			// 
			// gbSpellcheck
			// 
			this.gbSpellcheck.BackColor = System.Drawing.Color.Transparent;
			this.gbSpellcheck.Controls.Add(this.uosCheckSpelling);
			this.gbSpellcheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbSpellcheck.Location = new System.Drawing.Point(175, 154);
			this.gbSpellcheck.Name = "gbSpellcheck";
			this.gbSpellcheck.Size = new System.Drawing.Size(161, 56);
			this.gbSpellcheck.TabIndex = 9;
			this.gbSpellcheck.TabStop = false;
			this.gbSpellcheck.Text = "Check Spelling On Upload";
			// 
			// uosCheckSpelling
			// 
			this.uosCheckSpelling.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem11.DataValue = 1;
			valueListItem11.DisplayText = "Yes";
			valueListItem12.DataValue = 0;
			valueListItem12.DisplayText = "No";
			this.uosCheckSpelling.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem11,
            valueListItem12});
			this.uosCheckSpelling.Location = new System.Drawing.Point(6, 19);
			this.uosCheckSpelling.Name = "uosCheckSpelling";
			this.uosCheckSpelling.TabIndex = 1;
			// 
			// gbAutoAttachCursor
			// 
			this.gbAutoAttachCursor.BackColor = System.Drawing.Color.Transparent;
			this.gbAutoAttachCursor.Controls.Add(this.uosAutoAttachCursor);
			this.gbAutoAttachCursor.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbAutoAttachCursor.Location = new System.Drawing.Point(510, 88);
			this.gbAutoAttachCursor.Name = "gbAutoAttachCursor";
			this.gbAutoAttachCursor.Size = new System.Drawing.Size(161, 56);
			this.gbAutoAttachCursor.TabIndex = 7;
			this.gbAutoAttachCursor.TabStop = false;
			this.gbAutoAttachCursor.Text = "Auto-Attach Cursor";
			// 
			// uosAutoAttachCursor
			// 
			this.uosAutoAttachCursor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem13.DataValue = 1;
			valueListItem13.DisplayText = "Yes";
			valueListItem14.DataValue = 0;
			valueListItem14.DisplayText = "No";
			this.uosAutoAttachCursor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14});
			this.uosAutoAttachCursor.Location = new System.Drawing.Point(6, 19);
			this.uosAutoAttachCursor.Name = "uosAutoAttachCursor";
			this.uosAutoAttachCursor.TabIndex = 1;
			// 
			// gbFFWAttachCursor
			// 
			this.gbFFWAttachCursor.BackColor = System.Drawing.Color.Transparent;
			this.gbFFWAttachCursor.Controls.Add(this.uosFFWAttachCursor);
			this.gbFFWAttachCursor.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbFFWAttachCursor.Location = new System.Drawing.Point(8, 154);
			this.gbFFWAttachCursor.Name = "gbFFWAttachCursor";
			this.gbFFWAttachCursor.Size = new System.Drawing.Size(161, 56);
			this.gbFFWAttachCursor.TabIndex = 8;
			this.gbFFWAttachCursor.TabStop = false;
			this.gbFFWAttachCursor.Text = "FFW as Attach Cursor";
			// 
			// uosFFWAttachCursor
			// 
			this.uosFFWAttachCursor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem15.DataValue = 1;
			valueListItem15.DisplayText = "Yes";
			valueListItem16.DataValue = 0;
			valueListItem16.DisplayText = "No";
			this.uosFFWAttachCursor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem15,
            valueListItem16});
			this.uosFFWAttachCursor.Location = new System.Drawing.Point(6, 19);
			this.uosFFWAttachCursor.Name = "uosFFWAttachCursor";
			this.uosFFWAttachCursor.TabIndex = 1;
			// 
			// gbShowFormatting
			// 
			this.gbShowFormatting.BackColor = System.Drawing.Color.Transparent;
			this.gbShowFormatting.Controls.Add(this.uosShowFormatting);
			this.gbShowFormatting.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbShowFormatting.Location = new System.Drawing.Point(343, 88);
			this.gbShowFormatting.Name = "gbShowFormatting";
			this.gbShowFormatting.Size = new System.Drawing.Size(161, 56);
			this.gbShowFormatting.TabIndex = 6;
			this.gbShowFormatting.TabStop = false;
			this.gbShowFormatting.Text = "Show formatting";
			// 
			// uosShowFormatting
			// 
			this.uosShowFormatting.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem17.DataValue = 1;
			valueListItem17.DisplayText = "Yes";
			valueListItem18.DataValue = 0;
			valueListItem18.DisplayText = "No";
			this.uosShowFormatting.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem17,
            valueListItem18});
			this.uosShowFormatting.Location = new System.Drawing.Point(6, 19);
			this.uosShowFormatting.Name = "uosShowFormatting";
			this.uosShowFormatting.TabIndex = 1;
			// 
			// grpRewindSeconds
			// 
			this.grpRewindSeconds.BackColor = System.Drawing.Color.Transparent;
			this.grpRewindSeconds.Controls.Add(this.uteRewindSeconds);
			this.grpRewindSeconds.Enabled = false;
			this.grpRewindSeconds.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpRewindSeconds.Location = new System.Drawing.Point(176, 88);
			this.grpRewindSeconds.Name = "grpRewindSeconds";
			this.grpRewindSeconds.Size = new System.Drawing.Size(161, 56);
			this.grpRewindSeconds.TabIndex = 5;
			this.grpRewindSeconds.TabStop = false;
			this.grpRewindSeconds.Text = "Rewind Milliseconds";
			// 
			// uteRewindSeconds
			// 
			this.uteRewindSeconds.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
			this.uteRewindSeconds.InputMask = "nnnnnnnnn";
			this.uteRewindSeconds.Location = new System.Drawing.Point(12, 23);
			this.uteRewindSeconds.Name = "uteRewindSeconds";
			this.uteRewindSeconds.Size = new System.Drawing.Size(140, 20);
			this.uteRewindSeconds.TabIndex = 1;
			// 
			// grpAutoBackstep
			// 
			this.grpAutoBackstep.BackColor = System.Drawing.Color.Transparent;
			this.grpAutoBackstep.Controls.Add(this.uosAutoBackstep);
			this.grpAutoBackstep.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpAutoBackstep.Location = new System.Drawing.Point(8, 88);
			this.grpAutoBackstep.Name = "grpAutoBackstep";
			this.grpAutoBackstep.Size = new System.Drawing.Size(161, 56);
			this.grpAutoBackstep.TabIndex = 4;
			this.grpAutoBackstep.TabStop = false;
			this.grpAutoBackstep.Text = "Auto-backstep on stop";
			// 
			// uosAutoBackstep
			// 
			this.uosAutoBackstep.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem19.DataValue = 1;
			valueListItem19.DisplayText = "Yes";
			valueListItem20.DataValue = 0;
			valueListItem20.DisplayText = "No";
			this.uosAutoBackstep.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem19,
            valueListItem20});
			this.uosAutoBackstep.Location = new System.Drawing.Point(6, 19);
			this.uosAutoBackstep.Name = "uosAutoBackstep";
			this.uosAutoBackstep.TabIndex = 1;
			this.uosAutoBackstep.ValueChanged += new System.EventHandler(this.uosAutoBackstep_ValueChanged);
			// 
			// grpAudioTabStart
			// 
			this.grpAudioTabStart.BackColor = System.Drawing.Color.Transparent;
			this.grpAudioTabStart.Controls.Add(this.uosAudioTabStart);
			this.grpAudioTabStart.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpAudioTabStart.Location = new System.Drawing.Point(510, 19);
			this.grpAudioTabStart.Name = "grpAudioTabStart";
			this.grpAudioTabStart.Size = new System.Drawing.Size(161, 56);
			this.grpAudioTabStart.TabIndex = 3;
			this.grpAudioTabStart.TabStop = false;
			this.grpAudioTabStart.Text = "Set audio to tab start";
			// 
			// uosAudioTabStart
			// 
			this.uosAudioTabStart.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem21.DataValue = 1;
			valueListItem21.DisplayText = "Yes";
			valueListItem22.DataValue = 0;
			valueListItem22.DisplayText = "No";
			this.uosAudioTabStart.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem21,
            valueListItem22});
			this.uosAudioTabStart.Location = new System.Drawing.Point(6, 19);
			this.uosAudioTabStart.Name = "uosAudioTabStart";
			this.uosAudioTabStart.TabIndex = 1;
			// 
			// grpPlaybackStep
			// 
			this.grpPlaybackStep.BackColor = System.Drawing.Color.Transparent;
			this.grpPlaybackStep.Controls.Add(this.cbPlayStep);
			this.grpPlaybackStep.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpPlaybackStep.Location = new System.Drawing.Point(343, 19);
			this.grpPlaybackStep.Name = "grpPlaybackStep";
			this.grpPlaybackStep.Size = new System.Drawing.Size(161, 56);
			this.grpPlaybackStep.TabIndex = 2;
			this.grpPlaybackStep.TabStop = false;
			this.grpPlaybackStep.Text = "Playback speed step %";
			// 
			// cbPlayStep
			// 
			this.cbPlayStep.FormattingEnabled = true;
			this.cbPlayStep.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50",
            "55",
            "60",
            "65",
            "70"});
			this.cbPlayStep.Location = new System.Drawing.Point(8, 19);
			this.cbPlayStep.Name = "cbPlayStep";
			this.cbPlayStep.Size = new System.Drawing.Size(146, 24);
			this.cbPlayStep.TabIndex = 1;
			// 
			// grpGeneral
			// 
			this.grpGeneral.BackColor = System.Drawing.Color.Transparent;
			this.grpGeneral.Controls.Add(this.grpPollDelay);
			this.grpGeneral.Controls.Add(this.gbRequireDOV);
			this.grpGeneral.Controls.Add(this.gbPopulateDOVField);
			this.grpGeneral.Controls.Add(this.btnShortText);
			this.grpGeneral.Controls.Add(this.gbAutoShowJobInfo);
			this.grpGeneral.Controls.Add(this.grpAutoLaunch);
			this.grpGeneral.Controls.Add(this.grpTimeFormat);
			this.grpGeneral.Controls.Add(this.grpLongDateFormat);
			this.grpGeneral.Controls.Add(this.grpDateFormat);
			this.grpGeneral.Controls.Add(this.grpAutoShowAssociate);
			this.grpGeneral.Controls.Add(this.grpTemplateAsReportType);
			this.grpGeneral.Controls.Add(this.grpAutoAssociate);
			this.grpGeneral.Controls.Add(this.gbJobInfoOnTop);
			this.grpGeneral.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpGeneral.Location = new System.Drawing.Point(18, 12);
			this.grpGeneral.Name = "grpGeneral";
			this.grpGeneral.Size = new System.Drawing.Size(679, 208);
			this.grpGeneral.TabIndex = 1;
			this.grpGeneral.TabStop = false;
			this.grpGeneral.Text = "General";
			// 
			// grpPollDelay
			// 
			this.grpPollDelay.BackColor = System.Drawing.Color.Transparent;
			this.grpPollDelay.Controls.Add(this.cbPollDelay);
			this.grpPollDelay.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpPollDelay.Location = new System.Drawing.Point(509, 143);
			this.grpPollDelay.Name = "grpPollDelay";
			this.grpPollDelay.Size = new System.Drawing.Size(161, 56);
			this.grpPollDelay.TabIndex = 2;
			this.grpPollDelay.TabStop = false;
			this.grpPollDelay.Text = "Poll Delay";
			// 
			// cbPollDelay
			// 
			this.cbPollDelay.FormattingEnabled = true;
			this.cbPollDelay.Location = new System.Drawing.Point(8, 19);
			this.cbPollDelay.Name = "cbPollDelay";
			this.cbPollDelay.Size = new System.Drawing.Size(146, 24);
			this.cbPollDelay.TabIndex = 1;
			// 
			// gbRequireDOV
			// 
			this.gbRequireDOV.BackColor = System.Drawing.Color.Transparent;
			this.gbRequireDOV.Controls.Add(this.uosRequireDOV);
			this.gbRequireDOV.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbRequireDOV.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbRequireDOV.Location = new System.Drawing.Point(343, 142);
			this.gbRequireDOV.Name = "gbRequireDOV";
			this.gbRequireDOV.Size = new System.Drawing.Size(160, 56);
			this.gbRequireDOV.TabIndex = 11;
			this.gbRequireDOV.TabStop = false;
			this.gbRequireDOV.Text = "Require DOV";
			// 
			// uosRequireDOV
			// 
			this.uosRequireDOV.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem23.DataValue = 1;
			valueListItem23.DisplayText = "Yes";
			valueListItem24.DataValue = 0;
			valueListItem24.DisplayText = "No";
			this.uosRequireDOV.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem23,
            valueListItem24});
			this.uosRequireDOV.Location = new System.Drawing.Point(6, 18);
			this.uosRequireDOV.Name = "uosRequireDOV";
			this.uosRequireDOV.Size = new System.Drawing.Size(147, 32);
			this.uosRequireDOV.TabIndex = 1;
			// 
			// gbPopulateDOVField
			// 
			this.gbPopulateDOVField.BackColor = System.Drawing.Color.Transparent;
			this.gbPopulateDOVField.Controls.Add(this.uosPopulateDOVField);
			this.gbPopulateDOVField.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPopulateDOVField.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbPopulateDOVField.Location = new System.Drawing.Point(174, 142);
			this.gbPopulateDOVField.Name = "gbPopulateDOVField";
			this.gbPopulateDOVField.Size = new System.Drawing.Size(160, 56);
			this.gbPopulateDOVField.TabIndex = 10;
			this.gbPopulateDOVField.TabStop = false;
			this.gbPopulateDOVField.Text = "Populate DOV Field";
			// 
			// uosPopulateDOVField
			// 
			this.uosPopulateDOVField.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem25.DataValue = 1;
			valueListItem25.DisplayText = "Yes";
			valueListItem26.DataValue = 0;
			valueListItem26.DisplayText = "No";
			this.uosPopulateDOVField.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem25,
            valueListItem26});
			this.uosPopulateDOVField.Location = new System.Drawing.Point(6, 18);
			this.uosPopulateDOVField.Name = "uosPopulateDOVField";
			this.uosPopulateDOVField.Size = new System.Drawing.Size(147, 32);
			this.uosPopulateDOVField.TabIndex = 1;
			// 
			// btnShortText
			// 
			this.btnShortText.Location = new System.Drawing.Point(510, 96);
			this.btnShortText.Name = "btnShortText";
			this.btnShortText.Size = new System.Drawing.Size(160, 31);
			this.btnShortText.TabIndex = 8;
			this.btnShortText.Text = "ShortText Settings";
			this.btnShortText.UseVisualStyleBackColor = true;
			this.btnShortText.Click += new System.EventHandler(this.btnShortText_Click);
			// 
			// gbAutoShowJobInfo
			// 
			this.gbAutoShowJobInfo.BackColor = System.Drawing.Color.Transparent;
			this.gbAutoShowJobInfo.Controls.Add(this.uosAutoShowJobInfo);
			this.gbAutoShowJobInfo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbAutoShowJobInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbAutoShowJobInfo.Location = new System.Drawing.Point(9, 142);
			this.gbAutoShowJobInfo.Name = "gbAutoShowJobInfo";
			this.gbAutoShowJobInfo.Size = new System.Drawing.Size(160, 56);
			this.gbAutoShowJobInfo.TabIndex = 9;
			this.gbAutoShowJobInfo.TabStop = false;
			this.gbAutoShowJobInfo.Text = "Auto-Show Job Info";
			this.gbAutoShowJobInfo.Visible = false;
			// 
			// uosAutoShowJobInfo
			// 
			this.uosAutoShowJobInfo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem27.DataValue = 1;
			valueListItem27.DisplayText = "Yes";
			valueListItem28.DataValue = 0;
			valueListItem28.DisplayText = "No";
			this.uosAutoShowJobInfo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem27,
            valueListItem28});
			this.uosAutoShowJobInfo.Location = new System.Drawing.Point(6, 18);
			this.uosAutoShowJobInfo.Name = "uosAutoShowJobInfo";
			this.uosAutoShowJobInfo.Size = new System.Drawing.Size(147, 32);
			this.uosAutoShowJobInfo.TabIndex = 1;
			// 
			// grpAutoLaunch
			// 
			this.grpAutoLaunch.BackColor = System.Drawing.Color.Transparent;
			this.grpAutoLaunch.Controls.Add(this.uosAutoLaunch);
			this.grpAutoLaunch.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpAutoLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grpAutoLaunch.Location = new System.Drawing.Point(510, 19);
			this.grpAutoLaunch.Name = "grpAutoLaunch";
			this.grpAutoLaunch.Size = new System.Drawing.Size(160, 56);
			this.grpAutoLaunch.TabIndex = 3;
			this.grpAutoLaunch.TabStop = false;
			this.grpAutoLaunch.Text = "Automatic Launch";
			// 
			// uosAutoLaunch
			// 
			this.uosAutoLaunch.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem29.DataValue = 1;
			valueListItem29.DisplayText = "Yes";
			valueListItem30.DataValue = 0;
			valueListItem30.DisplayText = "No";
			this.uosAutoLaunch.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem29,
            valueListItem30});
			this.uosAutoLaunch.Location = new System.Drawing.Point(6, 18);
			this.uosAutoLaunch.Name = "uosAutoLaunch";
			this.uosAutoLaunch.Size = new System.Drawing.Size(147, 32);
			this.uosAutoLaunch.TabIndex = 1;
			// 
			// grpTimeFormat
			// 
			this.grpTimeFormat.BackColor = System.Drawing.Color.Transparent;
			this.grpTimeFormat.Controls.Add(this.uteTimeFormat);
			this.grpTimeFormat.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpTimeFormat.Location = new System.Drawing.Point(343, 81);
			this.grpTimeFormat.Name = "grpTimeFormat";
			this.grpTimeFormat.Size = new System.Drawing.Size(161, 56);
			this.grpTimeFormat.TabIndex = 6;
			this.grpTimeFormat.TabStop = false;
			this.grpTimeFormat.Text = "Time Format";
			// 
			// uteTimeFormat
			// 
			this.uteTimeFormat.Location = new System.Drawing.Point(11, 24);
			this.uteTimeFormat.MaxLength = 50;
			this.uteTimeFormat.Name = "uteTimeFormat";
			this.uteTimeFormat.Size = new System.Drawing.Size(140, 22);
			this.uteTimeFormat.TabIndex = 1;
			this.uteTimeFormat.TextChanged += new System.EventHandler(this.uteDateTimeFormat_TextChanged);
			// 
			// grpLongDateFormat
			// 
			this.grpLongDateFormat.BackColor = System.Drawing.Color.Transparent;
			this.grpLongDateFormat.Controls.Add(this.uteLongDateFormat);
			this.grpLongDateFormat.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpLongDateFormat.Location = new System.Drawing.Point(175, 81);
			this.grpLongDateFormat.Name = "grpLongDateFormat";
			this.grpLongDateFormat.Size = new System.Drawing.Size(161, 56);
			this.grpLongDateFormat.TabIndex = 5;
			this.grpLongDateFormat.TabStop = false;
			this.grpLongDateFormat.Text = "Long Date Format";
			// 
			// uteLongDateFormat
			// 
			this.uteLongDateFormat.Location = new System.Drawing.Point(11, 24);
			this.uteLongDateFormat.MaxLength = 50;
			this.uteLongDateFormat.Name = "uteLongDateFormat";
			this.uteLongDateFormat.Size = new System.Drawing.Size(140, 22);
			this.uteLongDateFormat.TabIndex = 1;
			this.uteLongDateFormat.TextChanged += new System.EventHandler(this.uteDateTimeFormat_TextChanged);
			// 
			// grpDateFormat
			// 
			this.grpDateFormat.BackColor = System.Drawing.Color.Transparent;
			this.grpDateFormat.Controls.Add(this.uteDateFormat);
			this.grpDateFormat.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpDateFormat.Location = new System.Drawing.Point(8, 81);
			this.grpDateFormat.Name = "grpDateFormat";
			this.grpDateFormat.Size = new System.Drawing.Size(161, 56);
			this.grpDateFormat.TabIndex = 4;
			this.grpDateFormat.TabStop = false;
			this.grpDateFormat.Text = "Date Format";
			// 
			// uteDateFormat
			// 
			this.uteDateFormat.Location = new System.Drawing.Point(7, 23);
			this.uteDateFormat.MaxLength = 50;
			this.uteDateFormat.Name = "uteDateFormat";
			this.uteDateFormat.Size = new System.Drawing.Size(140, 22);
			this.uteDateFormat.TabIndex = 1;
			this.uteDateFormat.TextChanged += new System.EventHandler(this.uteDateTimeFormat_TextChanged);
			// 
			// grpAutoShowAssociate
			// 
			this.grpAutoShowAssociate.BackColor = System.Drawing.Color.Transparent;
			this.grpAutoShowAssociate.Controls.Add(this.uosAutoShowAssociate);
			this.grpAutoShowAssociate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpAutoShowAssociate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grpAutoShowAssociate.Location = new System.Drawing.Point(343, 19);
			this.grpAutoShowAssociate.Name = "grpAutoShowAssociate";
			this.grpAutoShowAssociate.Size = new System.Drawing.Size(161, 56);
			this.grpAutoShowAssociate.TabIndex = 2;
			this.grpAutoShowAssociate.TabStop = false;
			this.grpAutoShowAssociate.Text = "Auto-Show Associate";
			// 
			// uosAutoShowAssociate
			// 
			this.uosAutoShowAssociate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem31.DataValue = 1;
			valueListItem31.DisplayText = "Yes";
			valueListItem32.DataValue = 0;
			valueListItem32.DisplayText = "No";
			this.uosAutoShowAssociate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem31,
            valueListItem32});
			this.uosAutoShowAssociate.Location = new System.Drawing.Point(6, 18);
			this.uosAutoShowAssociate.Name = "uosAutoShowAssociate";
			this.uosAutoShowAssociate.Size = new System.Drawing.Size(140, 32);
			this.uosAutoShowAssociate.TabIndex = 1;
			// 
			// gbJobInfoOnTop
			// 
			this.gbJobInfoOnTop.BackColor = System.Drawing.Color.Transparent;
			this.gbJobInfoOnTop.Controls.Add(this.uosJobInfoOnTop);
			this.gbJobInfoOnTop.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbJobInfoOnTop.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbJobInfoOnTop.Location = new System.Drawing.Point(510, 81);
			this.gbJobInfoOnTop.Name = "gbJobInfoOnTop";
			this.gbJobInfoOnTop.Size = new System.Drawing.Size(160, 56);
			this.gbJobInfoOnTop.TabIndex = 7;
			this.gbJobInfoOnTop.TabStop = false;
			this.gbJobInfoOnTop.Text = "Job Info Always On Top";
			this.gbJobInfoOnTop.Visible = false;
			// 
			// uosJobInfoOnTop
			// 
			this.uosJobInfoOnTop.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem33.DataValue = 1;
			valueListItem33.DisplayText = "Yes";
			valueListItem34.DataValue = 0;
			valueListItem34.DisplayText = "No";
			this.uosJobInfoOnTop.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem33,
            valueListItem34});
			this.uosJobInfoOnTop.Location = new System.Drawing.Point(6, 18);
			this.uosJobInfoOnTop.Name = "uosJobInfoOnTop";
			this.uosJobInfoOnTop.Size = new System.Drawing.Size(147, 32);
			this.uosJobInfoOnTop.TabIndex = 1;
			// 
			// Settings
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::TORVORIA.Win.FenreRo.Properties.Resources.Background;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(726, 539);
			this.Controls.Add(this.grpGeneral);
			this.Controls.Add(this.grpVR);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(734, 569);
			this.Name = "Settings";
			this.Text = "FenreRo Settings";
			this.Load += new System.EventHandler(this.Settings_Load);
			this.grpTemplateAsReportType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosTemplateAsReportType)).EndInit();
			this.grpAutoAssociate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosAssociateNextDictation)).EndInit();
			this.grpPlayLock.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosPlayLock)).EndInit();
			this.grpFontSz.ResumeLayout(false);
			this.grpVR.ResumeLayout(false);
			this.gbMoveAudioToBookmark.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosMoveAudioToBookmark)).EndInit();
			this.gbGrammarcheck.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosCheckGrammar)).EndInit();
			this.gbSpellcheck.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosCheckSpelling)).EndInit();
			this.gbAutoAttachCursor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosAutoAttachCursor)).EndInit();
			this.gbFFWAttachCursor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosFFWAttachCursor)).EndInit();
			this.gbShowFormatting.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosShowFormatting)).EndInit();
			this.grpRewindSeconds.ResumeLayout(false);
			this.grpRewindSeconds.PerformLayout();
			this.grpAutoBackstep.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosAutoBackstep)).EndInit();
			this.grpAudioTabStart.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosAudioTabStart)).EndInit();
			this.grpPlaybackStep.ResumeLayout(false);
			this.grpGeneral.ResumeLayout(false);
			this.grpPollDelay.ResumeLayout(false);
			this.gbRequireDOV.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosRequireDOV)).EndInit();
			this.gbPopulateDOVField.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosPopulateDOVField)).EndInit();
			this.gbAutoShowJobInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosAutoShowJobInfo)).EndInit();
			this.grpAutoLaunch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosAutoLaunch)).EndInit();
			this.grpTimeFormat.ResumeLayout(false);
			this.grpTimeFormat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uteTimeFormat)).EndInit();
			this.grpLongDateFormat.ResumeLayout(false);
			this.grpLongDateFormat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uteLongDateFormat)).EndInit();
			this.grpDateFormat.ResumeLayout(false);
			this.grpDateFormat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uteDateFormat)).EndInit();
			this.grpAutoShowAssociate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosAutoShowAssociate)).EndInit();
			this.gbJobInfoOnTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uosJobInfoOnTop)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
