/*
 * Runs a dictation-recorder upload window. Once the user is authenticated, Login prepares per-user
 * folders and backup settings and starts a background thread that polls for a connected recorder.
 * When a recorder has files, or the pending folder still holds some, the window's thread loads the
 * user's care providers and transcriptionists, copies each recording into a per-user pending
 * folder and lists the files in a grid with editable routing and turnaround columns. Confirming,
 * by the Yes button or automatically in full-auto mode, writes each row with its audio bytes to a
 * .dat queue file beside the audio, optionally copies the audio to a hidden backup folder, deletes
 * the audio and restarts polling. The poller and the window share lastRecorderInfo, uAssociations
 * and RecInfo, and the poller does all its UI work through Invoke. Closing the window normally
 * only minimizes it; the process exits when the window is already minimized or the session is
 * ending.
 */
using System;
using System.IO;
using System.Configuration;
using System.Reflection;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Security.AccessControl;
using System.Security.Principal;
using TORVORIA.BusinessObjects.Settings;
using TORVORIA.BusinessObjects.Settings.WinUISettings;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.WinUI.Recorder;
using TORVORIA.WinUI.FenreRo.BaseClasses;

namespace TORVORIA.WinUI.FenreRo  
{
	/// <summary>
	/// Main form for the recorder functionality.
	/// </summary>
	public class frmMain : TORVORIA.WinUI.FenreRo.BaseClasses.WinFormBase
	{
		#region Declarations
		
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pbProgress;
		private Infragistics.Win.Misc.UltraButton btnDetails;
		private Infragistics.Win.UltraWinGrid.UltraGrid gFileGrid;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource dsFileGrid;
		private Infragistics.Win.Misc.UltraButton btnYes;
		private Infragistics.Win.Misc.UltraButton btnNo;
		private Infragistics.Win.Misc.UltraLabel lblMsg;
		private Infragistics.Win.Misc.UltraLabel lblInvalidLogin;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Recorder device wrapper; WndProc forwards window messages to it, and Connect hands it
		/// this form's handle so those messages arrive here.
		/// </summary>
		private DVRManager Recorder = new DVRManager();
		/// <summary>
		/// Practitioner ID from the last recorder that went through setup in CheckRecorder, or -1
		/// before the first one. Comparing against it skips repeating the lookups while the same
		/// recorder stays plugged in, and -1 also selects the "No dictations found" message over
		/// "All files queued".
		/// </summary>
		private int lastRecorderInfo = -1;
		/// <summary>
		/// Background polling thread. Login and QueueUploads each replace it with a fresh thread,
		/// and ConfirmUpload and KillThreads abort it.
		/// </summary>
		private Thread RecCheck;

		private bool bUseWebServices = true;
		private int currentPractitionerID;
		private UserAssociations uAssociations;
		private RecorderInfo RecInfo;

		/// <summary>
		/// True while the expanded layout with the file grid on top is shown; btnDetails_Click
		/// toggles it through SetDetailMode.
		/// </summary>
		private bool bDetailMode = false;
		private Infragistics.Win.Misc.UltraLabel lblProgress;
		/// <summary>
		/// Initialised true and not changed in this class, so DownloadFiles deletes every file it
		/// reads from the recorder.
		/// </summary>
		private bool bDelete = true;
		/// <summary>
		/// One entry per file on the recorder, filled by DownloadFiles with folder, file number,
		/// bytes and generated name; GetFileIndex and GetRow search it.
		/// </summary>
		private FileList[] fileList;
		private string pendingDirectory;
		private string backupDirectory;
		/// <summary>
		/// Last text given to DisplayMessage, so a message that each poll repeats does not raise
		/// another tray balloon.
		/// </summary>
		private string lastMsg;
		private NotifyIconEx NotifyIcon = new NotifyIconEx();
		/// <summary>
		/// Set by WndProc when the session ends, so OnClosing lets the close through instead of
		/// minimizing.
		/// </summary>
		private bool isWindowsShuttingDown = false;
		private Infragistics.Win.Misc.UltraLabel lblBackup;
		private System.Windows.Forms.ComboBox cbBackup;
		private CPSettings settings;
		private string CPXML;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox pbLogo;
		/// <summary>
		/// Retention in days from the BackupLength app setting, or -1 when the setting is absent or
		/// empty, which lets the user choose retention with cbBackup.
		/// </summary>
		private int backupLength;
		/// <summary>
		/// Path of the .dat file QueueUploads is writing. It is reset to null once the write
		/// completes, so a non-null value after a failed write names that file.
		/// </summary>
		private string currentDataFile;
		/// <summary>
		/// Names of the files DownloadFiles wrote during the current transfer; cleared at the start
		/// of each download.
		/// </summary>
		private System.Collections.ArrayList currentFileList;

		#endregion Declarations

		#region Constuctors/Destuctors
		
		public frmMain(TORVORIA.BusinessRules.Security.Authentication TORVORIAAuthObject)
		{
			InitializeComponent();
			// Set before the window is shown: changing it recreates the window handle, and under
			// Mono that raises Load (and so Login) a second time.
			this.ShowInTaskbar = true;
            
			// Both the data-file marker and the per-transfer name list start empty; DownloadFiles
			// and QueueUploads fill them.
			this.currentDataFile = null;
			this.currentFileList = new System.Collections.ArrayList();

			this.currentUser = TORVORIAAuthObject;
			// A non-numeric BackupLength makes Convert.ToInt32 throw here, inside the constructor.
			// Example: a value of 7 hides the backup combo at load and makes BackupLength return
			// 7.
			if (System.Configuration.ConfigurationSettings.AppSettings["BackupLength"] != null && System.Configuration.ConfigurationSettings.AppSettings["BackupLength"] != "")
				this.backupLength = System.Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["BackupLength"]);
			else
				this.backupLength = -1;

		}

		protected override void Dispose(bool disposing)
		{
			// Saves the settings before disposing, so a cbBackup change is kept; SaveSettings does
			// nothing if LoadSettings never ran.
			SaveSettings();
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FileGrid", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Care Provider", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("File");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Length");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Routing");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TAT");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Care Provider");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("File");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Length");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Routing");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TAT");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.pbProgress = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.btnDetails = new Infragistics.Win.Misc.UltraButton();
			this.gFileGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsFileGrid = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.btnYes = new Infragistics.Win.Misc.UltraButton();
			this.btnNo = new Infragistics.Win.Misc.UltraButton();
			this.lblMsg = new Infragistics.Win.Misc.UltraLabel();
			this.lblInvalidLogin = new Infragistics.Win.Misc.UltraLabel();
			this.lblProgress = new Infragistics.Win.Misc.UltraLabel();
			this.lblBackup = new Infragistics.Win.Misc.UltraLabel();
			this.cbBackup = new System.Windows.Forms.ComboBox();
			this.pbLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.gFileGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsFileGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// pbProgress
			// 
			appearance1.FontData.BoldAsString = "True";
			appearance1.FontData.Name = "Verdana";
			appearance1.FontData.SizeInPoints = 8.25F;
			this.pbProgress.Appearance = appearance1;
			appearance2.FontData.BoldAsString = "True";
			appearance2.FontData.Name = "Verdana";
			appearance2.FontData.SizeInPoints = 8.25F;
			appearance2.ForeColor = System.Drawing.Color.Black;
			this.pbProgress.FillAppearance = appearance2;
			this.pbProgress.Location = new System.Drawing.Point(112, 208);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(392, 40);
			this.pbProgress.Step = 1;
			this.pbProgress.TabIndex = 12;
			this.pbProgress.Text = "[Formatted]";
			// 
			// btnDetails
			// 
			this.btnDetails.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDetails.Location = new System.Drawing.Point(520, 312);
			this.btnDetails.Name = "btnDetails";
			this.btnDetails.Size = new System.Drawing.Size(88, 24);
			this.btnDetails.TabIndex = 13;
			this.btnDetails.Text = "Options >>";
			this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// gFileGrid
			// 
			this.gFileGrid.DataSource = this.dsFileGrid;
			appearance3.BackColor = System.Drawing.Color.Transparent;
			this.gFileGrid.DisplayLayout.Appearance = appearance3;
			this.gFileGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 126;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 115;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 125;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn4.Width = 125;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn5.Width = 120;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5});
			this.gFileGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.gFileGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.gFileGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance4.BackColor = System.Drawing.Color.Transparent;
			this.gFileGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
			this.gFileGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			appearance5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance5.FontData.BoldAsString = "True";
			appearance5.FontData.Name = "Arial";
			appearance5.FontData.SizeInPoints = 10F;
			appearance5.ForeColor = System.Drawing.Color.White;
			appearance5.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.gFileGrid.DisplayLayout.Override.HeaderAppearance = appearance5;
			this.gFileGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.gFileGrid.DisplayLayout.Override.RowSelectorAppearance = appearance6;
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(230)), ((System.Byte)(148)));
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(149)), ((System.Byte)(21)));
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.gFileGrid.DisplayLayout.Override.SelectedRowAppearance = appearance7;
			this.gFileGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.gFileGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gFileGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gFileGrid.Location = new System.Drawing.Point(0, 40);
			this.gFileGrid.Name = "gFileGrid";
			this.gFileGrid.Size = new System.Drawing.Size(632, 368);
			this.gFileGrid.TabIndex = 14;
			this.gFileGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gFileGrid_DoubleClickRow);
			// 
			// dsFileGrid
			// 
			ultraDataColumn1.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn1.DefaultValue = "";
			ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn2.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn2.DefaultValue = "";
			ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn3.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn3.DefaultValue = "";
			ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn4.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn4.DefaultValue = "";
			ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn5.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn5.DefaultValue = "";
			ultraDataColumn5.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			this.dsFileGrid.Band.Columns.AddRange(new object[] {
																   ultraDataColumn1,
																   ultraDataColumn2,
																   ultraDataColumn3,
																   ultraDataColumn4,
																   ultraDataColumn5});
			this.dsFileGrid.Band.Key = "FileGrid";
			// 
			// btnYes
			// 
			this.btnYes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnYes.Location = new System.Drawing.Point(520, 184);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new System.Drawing.Size(88, 40);
			this.btnYes.TabIndex = 17;
			this.btnYes.Text = "Yes";
			this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
			// 
			// btnNo
			// 
			this.btnNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNo.Location = new System.Drawing.Point(520, 232);
			this.btnNo.Name = "btnNo";
			this.btnNo.Size = new System.Drawing.Size(88, 40);
			this.btnNo.TabIndex = 18;
			this.btnNo.Text = "No";
			this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
			// 
			// lblMsg
			// 
			appearance8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
			appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance8.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblMsg.Appearance = appearance8;
			this.lblMsg.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMsg.Location = new System.Drawing.Point(112, 208);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new System.Drawing.Size(392, 40);
			this.lblMsg.TabIndex = 19;
			// 
			// lblInvalidLogin
			// 
			appearance9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(173)), ((System.Byte)(0)), ((System.Byte)(66)));
			appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblInvalidLogin.Appearance = appearance9;
			this.lblInvalidLogin.BackColor = System.Drawing.Color.White;
			this.lblInvalidLogin.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInvalidLogin.Location = new System.Drawing.Point(8, 416);
			this.lblInvalidLogin.Name = "lblInvalidLogin";
			this.lblInvalidLogin.Size = new System.Drawing.Size(616, 23);
			this.lblInvalidLogin.TabIndex = 20;
			// 
			// lblProgress
			// 
			appearance10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
			appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblProgress.Appearance = appearance10;
			this.lblProgress.BackColor = System.Drawing.Color.White;
			this.lblProgress.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProgress.Location = new System.Drawing.Point(8, 8);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(320, 23);
			this.lblProgress.TabIndex = 15;
			this.lblProgress.Text = "Would you like to upload these files?";
			this.lblProgress.Visible = false;
			// 
			// lblBackup
			// 
			appearance11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
			appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblBackup.Appearance = appearance11;
			this.lblBackup.BackColor = System.Drawing.Color.White;
			this.lblBackup.Font = new System.Drawing.Font("Trebuchet MS", 10F);
			this.lblBackup.Location = new System.Drawing.Point(464, 416);
			this.lblBackup.Name = "lblBackup";
			this.lblBackup.Size = new System.Drawing.Size(80, 23);
			this.lblBackup.TabIndex = 25;
			this.lblBackup.Text = "Backup files";
			// 
			// cbBackup
			// 
			this.cbBackup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBackup.Items.AddRange(new object[] {
														  "Never",
														  "1 Day",
														  "1 Week",
														  "1 Month",
														  "2 Months",
														  "3 Months",
														  "Forever"});
			this.cbBackup.Location = new System.Drawing.Point(552, 416);
			this.cbBackup.Name = "cbBackup";
			this.cbBackup.Size = new System.Drawing.Size(72, 21);
			this.cbBackup.TabIndex = 26;
			this.cbBackup.SelectedIndexChanged += new System.EventHandler(this.cbBackup_SelectedIndexChanged);
			// 
			// pbLogo
			// 
			this.pbLogo.BorderShadowColor = System.Drawing.Color.Empty;
			this.pbLogo.Image = ((object)(resources.GetObject("pbLogo.Image")));
			this.pbLogo.Location = new System.Drawing.Point(0, 0);
			this.pbLogo.Name = "pbLogo";
			this.pbLogo.Size = new System.Drawing.Size(632, 448);
			this.pbLogo.TabIndex = 27;
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(634, 448);
			this.Controls.Add(this.lblMsg);
			this.Controls.Add(this.pbLogo);
			this.Controls.Add(this.cbBackup);
			this.Controls.Add(this.lblBackup);
			this.Controls.Add(this.lblProgress);
			this.Controls.Add(this.lblInvalidLogin);
			this.Controls.Add(this.btnDetails);
			this.Controls.Add(this.btnNo);
			this.Controls.Add(this.btnYes);
			this.Controls.Add(this.pbProgress);
			this.Controls.Add(this.gFileGrid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(640, 480);
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "frmMain";
			this.ShowInTaskbar = false;
			this.Text = "FenreRo";
			this.Load += new System.EventHandler(this.frmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.gFileGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsFileGrid)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion Constructor/Destructor Region

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// Message 0x0011 marks the session as ending before Application.Exit, so OnClosing
			// exits instead of cancelling. Every other message goes to the recorder first, and the
			// base handler runs in both cases.
			if (m.Msg == 0x0011) 
			{
				this.isWindowsShuttingDown = true;
				Application.Exit();
			}
			else
				this.Recorder.ProcessMessage(m);
			base.WndProc(ref m);
		}

		/// <summary>
		/// Overrides default behavior
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Exceptions not already handled inside Login are discarded here, leaving the window
			// open.
			try
			{
				// Subscribes an empty handler; the close logic lives in OnClosing.
				this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);

				// A configured retention overrides the user's choice, so the combo and its label
				// are disabled and hidden.
				if (this.backupLength >= 0)
				{
					this.cbBackup.Enabled = false;
					this.cbBackup.Visible = false;
					this.lblBackup.Visible = false;
				}

				Login();
			}
			catch
			{
				// do nothing
			}
		}


		/// <summary>
		/// Deals with corrupt .DAT files.
		/// </summary>
		private void ProcessFiles()
		{
			string AudioTemp = @"C:\Documents and Settings\devuser\My Documents\Galvenex\Clients\Cylalin\Audiofiles";

			// Each .dat file in the fixed folder is read fully into memory and closed before it is
			// rewritten in place.
			string[] Files = Directory.GetFileSystemEntries(AudioTemp, "*.dat");
			if (Files.Length > 0)
			{
				for (int i = 0; i < Files.Length; i++)
				{
					FileStream fs = new FileStream(Files[i], FileMode.Open);
					byte[] data = new byte[fs.Length];
					fs.Read(data, 0, data.Length);
					fs.Close();

					try
					{
						MemoryStream MS = new MemoryStream(data);
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

						// QueueBinder decides which type the formatter binds each stored type name
						// to.
						bf.Binder = new QueueBinder();
						QueueItem qi = (QueueItem) bf.Deserialize(MS);

						try
						{
							// Each QueueItem's bData is tried as another serialized QueueItem. The
							// loop keeps unwrapping until deserialization throws, leaving qi as
							// the innermost item that still deserialized; for example, an item
							// wrapped twice is reduced to its innermost QueueItem.
							while (true)
							{
								MemoryStream MStemp = new MemoryStream(qi.bData);
								System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bftemp = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
								bftemp.Binder = new QueueBinder();
							
								QueueItem qitemp = (QueueItem) bftemp.Deserialize(MStemp);
								qi = qitemp;
							}
						}
						catch
						{
							// This catch is the loop's only exit. It overwrites the file with qi
							// serialized alone, so a file that was not nested is rewritten with
							// the same item.
							FileStream fsout = File.Create(Files[i]);

							MemoryStream msn = new MemoryStream();
							System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf2 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
							bf2.Serialize(msn, qi);
							byte[] data2 = msn.GetBuffer();

							fsout.Write(data2, 0, data2.Length); 
							fsout.Close();
						}
					}
					catch (System.Exception e2)
					{
						// If even the outer item fails to deserialize, the error is shown and the
						// loop moves on to the next file.
						MessageBox.Show(e2.Message, "Error");
					}
				}
			}
		}

		#region Methods: Login Region

		private void Login()
		{
			try
			{
				// Set while settings is still null, so the change handler does not save;
				// LoadSettings then replaces it with the stored value.
				this.cbBackup.SelectedIndex = 0;

				this.lblInvalidLogin.SendToBack();

				this.AcceptButton = this.btnYes;

				// Data objects must exist before dataManager, dataReader and the poller use them,
				// so these calls come first.
				this.InitializeObjects(this.bUseWebServices, currentUser.Username, currentUser.PasswordHash);
				this.InitializeRulesObjects(this.bUseWebServices);

				dataManager.ClassName = "frmMain";
				dataManager.Trace("Login", "Begin: LoadDirectories", "");

				// Directories and settings are ready before the poller starts, because
				// CheckRecorder reads pendingDirectory straight away.
				LoadDirectories();
				LoadSettings();
				
				// Sets up recorder
				RecCheck = new Thread(new ThreadStart(CheckRecorder));
				RecCheck.Start();
			}
			catch (Exception e)
			{
				ProcessException(e, "Login");
			}
		}

		/// <summary>
		/// Deletes the directories of other client versions and records the current version in the registry.
		/// </summary>
		private void CheckForUpdates()
		{
			// Treats the executable's folder name as the version: for ...\App\<ver>\program.exe,
			// pathdir is ...\App\<ver>, curdir is ...\App\ and curver is <ver>.
			string path = Application.ExecutablePath;
			string pathdir = path.Substring(0, path.LastIndexOf(@"\"));
			string curdir = pathdir.Substring(0, pathdir.LastIndexOf(@"\")) + @"\";
			string curver = pathdir.Substring(pathdir.LastIndexOf(@"\")+1);
			string[] dirs = Directory.GetDirectories(curdir);

			for (int i = 0; i < dirs.Length; i++)
			{
				string tmpver = dirs[i].Substring(dirs[i].LastIndexOf(@"\")+1);
				// Only sibling folders whose name has four dot-separated parts are deleted, with
				// their contents. The current version and two fixed names are kept, and folders
				// with other names are left alone.
				if (tmpver != curver && tmpver != "1.1.2.1" && tmpver != "Release")
				{
					if (tmpver.Split('.').Length == 4)
						Directory.Delete(dirs[i], true);
				}
			}

			// update registry
			string regkey = @"Software\Galvenex Digital\FenreRo";
			// Both hives get the same three values. Each key is opened writable or created if
			// missing, so the local-machine write needs permission to that hive.
			Microsoft.Win32.RegistryKey rkCU = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regkey, true);
			Microsoft.Win32.RegistryKey rkLM = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regkey, true);

			if (rkCU == null)
				rkCU = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(regkey);
			if (rkLM == null)
				rkLM = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(regkey);

			rkCU.SetValue("Directory", curdir);
			rkCU.SetValue("Version", curver);
			rkCU.SetValue("CurrentVersion", Application.ProductVersion);

			rkLM.SetValue("Directory", curdir);
			rkLM.SetValue("Version", curver);
			rkLM.SetValue("CurrentVersion", Application.ProductVersion);
		}

		/// <summary>
		/// Registers URL as safe zone.
		/// </summary>
		private void UpdateRegistry()
		{
			// Add support for the web portal domain
			string regkey1 = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\ZoneMap\Domains\dictation-portal.example";
			// Opens the per-user zone-map key for the domain writable, creating it if missing, and
			// stores 2 under the "*" value name.
			Microsoft.Win32.RegistryKey rk1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regkey1, true);
			
			if (rk1 == null)
				rk1 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(regkey1);

			rk1.SetValue("*", 0x02);

			// Then sets value "1201" to 0 under the per-user zone 2 key, again creating the key
			// when it is absent.
			string regkey2 = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\Zones\2";
			Microsoft.Win32.RegistryKey rk2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regkey2, true);

			if (rk2 == null)
				rk2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(regkey2);

			rk2.SetValue("1201", 0x00);
		}

		/// <summary>
		/// Sets up necessary directories
		/// </summary>
		private void LoadDirectories()
		{
			string directory;

			// The root comes from the Directory app setting, or from the user's Documents folder
			// when the setting is absent or empty.
			if (System.Configuration.ConfigurationSettings.AppSettings["Directory"] == null || System.Configuration.ConfigurationSettings.AppSettings["Directory"] == "")
				directory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
			else
				directory = System.Configuration.ConfigurationSettings.AppSettings["Directory"];
            
			string shadowCopyDirectory = directory + @"\FenreRo\ShadowCopy";

			// Both folders are per user, as root\FenreRo\Pending\<user> and
			// root\FenreRo\ShadowCopy\Dictations\<user>; CreateDirectory also makes any missing
			// parents.
			pendingDirectory = directory + @"\FenreRo\Pending\" + this.currentUser.Username;
			backupDirectory = shadowCopyDirectory + @"\Dictations\" + this.currentUser.Username;

			if (!Directory.Exists(pendingDirectory))
				Directory.CreateDirectory(pendingDirectory);
			if (!Directory.Exists(backupDirectory))
				Directory.CreateDirectory(backupDirectory);

			// Only the ShadowCopy folder is marked hidden, and its attributes are replaced by
			// Hidden alone.
			DirectoryInfo di = new DirectoryInfo(shadowCopyDirectory);
			di.Attributes = FileAttributes.Hidden;
		}

		private void cbBackup_SelectedIndexChanged(object o, System.EventArgs e)
		{
			// Ignored until LoadSettings has created settings. After that, every change, including
			// the one LoadSettings itself triggers, is written back to the XML file.
			if (this.settings != null)
			{
				this.settings.Backup = this.cbBackup.SelectedIndex;
				SaveSettings();
			}
		}

		private void LoadSettings()
		{			
			this.settings = new TORVORIA.BusinessObjects.Settings.WinUISettings.CPSettings(currentUser.Username);
			// The settings file sits one level above the executable's folder: for
			// C:\App\<ver>\program.exe it is C:\App\<user>_cp.xml, outside the version folders
			// that CheckForUpdates deletes.
			this.CPXML = Directory.GetParent(Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar))) + @"\" + currentUser.Username + "_cp.xml";
			this.settings.Load(this.CPXML);

			// A stored value outside -1..6 makes SelectedIndex throw, and the exception reaches
			// Login's catch.
			this.cbBackup.SelectedIndex = this.settings.Backup;
		}

		private void SaveSettings()
		{
			// Does nothing before LoadSettings, so Dispose is harmless when login failed early.
			if (this.settings != null)
				this.settings.Save(this.CPXML);
		}

		#endregion Login Region

		#region Methods: Recorder Region
		
		/// <summary>
		/// Connect the recorder.
		/// </summary>
		private void Connect()
		{
			// if more than one device is connected, let the user
			// choose which recorder to use.

			this.Recorder.Connect(this.Handle);

			// When several devices are connected, a choice dialog opens before polling continues.
			if(this.Recorder.Connections() > 1)
			{
				frmSelectRec fSelect = new frmSelectRec(this.Recorder);
				fSelect.ShowDialog(this);
			}

			// The five-second pause runs on the poller after every connect. With the 2.5 s sleep
			// in CheckRecorder, one pass takes about 7.5 s.
			Thread.Sleep(5000);
		}

		private void CheckRecorder()
		{
			// Loops until the thread is aborted. Each pass connects, does all UI work
			// synchronously through Invoke, then sleeps.
			while(true)
			{
				try
				{
                    log.Debug("Trying to connect...");
					this.Connect();

					// The checks below show dialogs and change the window's controls, so they run on the
					// window's own thread; the worker only connects and waits.
					this.Invoke((MethodInvoker)delegate
					{
						// Proceeds when the recorder has files or the pending folder still holds
						// supported files from an earlier transfer.
						if (this.Recorder.IsConnected() && (this.Recorder.GetNumberFilesTotal() > 0 || this.Recorder.FileFormats.GetSupportedFileCount(this.pendingDirectory) > 0))
						{
							// Setup runs once per recorder identity: user lists, authorization,
							// defaults, then recorder info. lastRecorderInfo is updated near the
							// end, so if an earlier step throws, setup repeats on the next pass.
							if (this.lastRecorderInfo != this.Recorder.GetRecorderInfo())
							{
								this.lblInvalidLogin.Text = "Obtaining user information.";
								this.lblInvalidLogin.BringToFront();
								this.GetUserAssociations(this.currentUser.UserID);

								this.lblInvalidLogin.Text = "Checking authorization.";
								this.AuthorizeRecorder();

								this.lblInvalidLogin.Text = "Obtaining user preferences.";
								// Read again after AuthorizeRecorder, which may show its dialog
								// when the recorder reports 0.
								this.currentPractitionerID = this.Recorder.GetRecorderInfo();
								this.GetUserDefaults(this.currentPractitionerID);

								this.lblInvalidLogin.Text = "Synchronizing recorder.";
								this.SetRecorderInfo(this.Recorder.GetRecorderInfo());

								this.lastRecorderInfo = this.Recorder.GetRecorderInfo();
								Recorder.SetSystemTime();

								this.lblInvalidLogin.SendToBack();
							}

							// UserAuthorized fails when GetUserDefaults found no care provider
							// matching the recorder; the no-access message is then shown instead
							// of the upload prompt.
							if (this.UserAuthorized())
								this.ConfirmUpload();
						}
						else if (this.Recorder.IsConnected() && this.Recorder.GetNumberFilesTotal() == 0)
						{
							// An empty recorder gets one of two messages, depending on whether any
							// recorder has been set up since start.
							if (this.lastRecorderInfo == -1)
								this.DisplayMessage("No dictations found on recorder. Please plug in another recorder to continue.", true);
							else
								this.DisplayMessage("All files queued successfully! Please plug in another recorder to continue.", true);
						}
						else
							this.DisplayMessage("Looking for recorder. Please wait.", true);
					});


					Thread.Sleep(2500);
				}
				catch(System.Exception e)
				{
					// A failure while logging is swallowed to keep the loop alive. An abort also
					// passes through this catch and is logged before the runtime rethrows it,
					// which ends the thread.
					try
					{
						dataWriter.LogException(e, "CheckRecorder()", this.currentUser.UserID);
					}
					catch{}
				}
			}
		}

		#endregion Recorder Region

		#region Methods: User Startup Region

		/// <summary>
		/// Gets practitioners and transcriptionists associated with the authenticated user.
		/// </summary>
		/// <param name="userID">An user ID of the recently authenticated user.</param>
		private void GetUserAssociations(int userID)
		{
			try
			{
				// Both lists are fetched before the value lists are replaced, so a query failure
				// leaves the old lists in place.
				TORVORIA.BusinessObjects.Core.dsTORVORIA.torvoria_getPractitionersDataTable dPractitioners = dataReader.GetPractitioners(userID);
				TORVORIA.BusinessObjects.Core.dsTORVORIA.torvoria_getTranscribersDataTable dTranscribers = dataReader.GetTranscribers(userID);

				this.uAssociations.CareProviders = new Infragistics.Win.ValueList();
				this.uAssociations.Transcribers = new Infragistics.Win.ValueList();
				this.uAssociations.TATPriorities = new Infragistics.Win.ValueList();

				// Having no practitioners or no transcriptionists is fatal: the exception is
				// logged, shown in a message box, and the application exits.
				if (dPractitioners.Rows.Count == 0)
					throw new System.Exception("FenreRo could not find any practitioners for this user. Please configure this account via the web portal.");
				else
					foreach (TORVORIA.BusinessObjects.Core.dsTORVORIA.torvoria_getPractitionersRow row in dPractitioners)
						this.uAssociations.CareProviders.ValueListItems.Add(row.practitionerID, row.practitionerFullName);

				if (dTranscribers.Rows.Count == 0)
					throw new System.Exception("FenreRo could not find any transcriptionists for this user. Please configure this account via the web portal.");
				else
					foreach (TORVORIA.BusinessObjects.Core.dsTORVORIA.torvoria_getTranscribersRow row in dTranscribers)
						this.uAssociations.Transcribers.ValueListItems.Add(row.managerID, row.managerFullName);
				
					// Fixed priority list; it contains the "Standard" and "4hr STAT" strings that
					// AddRowToGrid writes into the TAT column.
					this.uAssociations.TATPriorities.ValueListItems.Add("Standard");
					this.uAssociations.TATPriorities.ValueListItems.Add("1hr STAT");
					this.uAssociations.TATPriorities.ValueListItems.Add("2hr STAT");
					this.uAssociations.TATPriorities.ValueListItems.Add("4hr STAT");
					this.uAssociations.TATPriorities.ValueListItems.Add("8hr STAT");
					this.uAssociations.TATPriorities.ValueListItems.Add("12hr STAT");
			}
			catch (System.Exception e)
			{
				this.ProcessException(e, "GetUserAssociations");

				MessageBox.Show(e.Message.ToString(), "FenreRo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				Application.Exit();
			}
		}

		/// <summary>
		/// Authorize the current recorder if unauthorized.
		/// </summary>
		private void AuthorizeRecorder()
		{
			try
			{
				// A recorder that reports ID 0 gets the authorization dialog, with the
				// care-provider list starting at the first entry.
				if (this.Recorder.IsConnected() && this.Recorder.GetRecorderInfo() == 0)
				{
					frmAuthorizeRec fAuthorize = new frmAuthorizeRec(this.uAssociations.CareProviders, 0, true, this.Recorder);
					fAuthorize.ShowDialog(this);
				}
			}
			catch(System.Exception e)
			{
				this.ProcessException(e, "AuthorizeRecorder");
			}
		}

		/// <summary>
		/// Using the given practitioner ID, find the default preferences for choosing default care provider, 
		/// transcriptionist, and priority ratings.
		/// </summary>
		/// <param name="practitionerID">ID of currently authorized practitioner</param>
		private void GetUserDefaults(int practitionerID)
		{
			try
			{
				string ExceptionStr = "FenreRo could not find a default transcriptionist for this account. Please configure this account via the web portal.";

				// set cp
				this.uAssociations.DefaultCareProvider = -1; 
				// DefaultCareProvider and DefaultTranscriber are indexes into the value lists, not
				// IDs; -1 marks that no care provider matched.
				this.uAssociations.DefaultTATPriority = 0;
				this.uAssociations.DefaultTranscriber = 0;

				for (int i = 0; i < this.uAssociations.CareProviders.ValueListItems.Count; i++)
				{
					// Linear search by ID: if the recorder's ID belongs to the third care
					// provider, DefaultCareProvider becomes 2.
					if (practitionerID == (int)this.uAssociations.CareProviders.ValueListItems[i].DataValue)
					{
						this.uAssociations.DefaultCareProvider = i;
						break;
					}
				}

				if (this.uAssociations.DefaultCareProvider == -1)
					throw new System.Exception(ExceptionStr);

				// set transcriber
				for (int i = 0; i < this.uAssociations.Transcribers.ValueListItems.Count; i++)
				{
					int defaultTranscriber = 0;
					try
					{
						// A data error is rethrown with the user-facing message. If no transcriber
						// matches, the index stays 0, the first entry in the list.
						defaultTranscriber = dataReader.GetDefaultTranscriber(practitionerID);
					}
					catch(Exception e)
					{
						throw new Exception(ExceptionStr, e);
					}

					if ( defaultTranscriber == (int) this.uAssociations.Transcribers.ValueListItems[i].DataValue )
					{
						this.uAssociations.DefaultTranscriber = i;
						break;
					}
				}
				
				// associate columns with lists
				this.gFileGrid.DisplayLayout.Bands["FileGrid"].Columns["Routing"].ValueList = this.uAssociations.Transcribers;
				// The lists are bound to the grid columns here, so Routing displays names for the
				// transcriber IDs that AddRowToGrid stores.
				this.gFileGrid.DisplayLayout.Bands["FileGrid"].Columns["TAT"].ValueList = this.uAssociations.TATPriorities;
			}
			catch (System.Exception e)
			{
				// Errors stop here; when the care-provider search failed, DefaultCareProvider
				// stays -1 and UserAuthorized reports it.
				ProcessException(e, "GetUserDefaults");
			}
		}

		/// <summary>
		/// Set the information for the connected recorder, typically used after user
		/// return.
		/// </summary>
		private void SetRecorderInfo(int userID)
		{
			try
			{
				System.Data.DataSet ds = new System.Data.DataSet();
				// Names come from the user ID passed in, while RecInfo.ID always comes from the
				// recorder. An empty result leaves RecInfo unchanged, and DownloadFiles uses
				// RecInfo.username in file names.
				ds =  this.dataReader.GetNameForUser(userID);
		
				if (ds.Tables[0].Rows.Count > 0)
				{
					this.RecInfo.ID = this.Recorder.GetRecorderInfo();
					this.RecInfo.firstName = ds.Tables[0].Rows[0]["firstName"].ToString();
					this.RecInfo.lastName = ds.Tables[0].Rows[0]["lastName"].ToString();
					this.RecInfo.username = ds.Tables[0].Rows[0]["username"].ToString();
				}
			}
			catch (System.Exception e)
			{
				this.ProcessException(e, "SetRecorderInfo");
			}
		}

		/// <summary>
		/// Determines whether an authenticated user is authorized to use the recorder
		/// </summary>
		/// <returns>Returns boolean whether the user is authorized or not</returns>
		private bool UserAuthorized()
		{
			try
			{
				// Relies only on GetUserDefaults having found a care provider; no further server
				// check is made here.
				if (this.uAssociations.DefaultCareProvider != -1)
					return true;
				else
				{
					this.DisplayMessage("You do not have access to this recorder. Please plug in another recorder.", true);
					return false;
				}
			}
			catch (System.Exception e)
			{
				this.ProcessException(e, "UserAuthorized");
				return false;
			}
		}
 
		#endregion User Startup Region

		#region Methods: Main Region

		/// <summary>
		/// Controls visibility of all buttons, grids, progress bars and message labels.
		/// </summary>
		/// <param name="msg">Message description</param>
		/// <param name="notifyBalloon">Boolean variable signifying whether or not to notify user through icon in tray.</param>
		private void DisplayMessage(string msg, bool notifyBalloon)
		{
			try
			{
				// pbLogo covers the whole client area, so sending a control to the back hides it.
				// The form switches screens by z-order, not Visible, and here every control except
				// the message is pushed behind the logo.
				this.lblProgress.SendToBack();
				this.gFileGrid.SendToBack();
				this.pbProgress.SendToBack();
				this.btnDetails.SendToBack();
				this.btnYes.SendToBack();
				this.btnNo.SendToBack();
				this.lblBackup.SendToBack();
				this.cbBackup.SendToBack();

				this.lblMsg.Text = msg;
				this.lblMsg.BringToFront();

				// A balloon appears only in auto mode, when the caller asks for one, and when the
				// text differs from the previous message.
				if (TORVORIA.WinUI.FenreRo.BaseClasses.WinFormBase.autoMode)
				{
					if (notifyBalloon && msg != this.lastMsg)
						NotifyIcon.ShowBalloon("FenreRo", msg, NotifyIconEx.NotifyInfoFlags.Info, 1000);
                }
				
				lastMsg = msg;
			}
			catch (System.Exception e)
			{
				ProcessException(e, "DisplayMessage");
			}
		}

		/// <summary>
		/// Initial control what message the user has regarding the current recorder.
		/// </summary>
		private void ConfirmUpload()
		{
			try
			{
				// Downloads first so PopulateGrid sees the new files; the row count then also
				// includes files left in the pending folder.
				this.DownloadFiles(); // download all files on the recorder
				this.PopulateGrid(); // populate the file grid

				int cnt = this.gFileGrid.Rows.Count;

				// Picks the singular or plural wording, e.g. "1 file" versus "3 files".
				if (cnt == 1)
					this.DisplayMessage("You are about to upload " + cnt + " file from Dr. " + RecInfo.firstName + " " + RecInfo.lastName + "'s recorder. Is this correct?", false);
				else
					this.DisplayMessage("You are about to upload " + cnt + " files from Dr. " + RecInfo.firstName + " " + RecInfo.lastName + "'s recorder. Is this correct?", false);

				this.btnYes.Enabled = true;
				this.btnNo.Enabled = true;
				this.btnDetails.Visible = true;
				this.btnDetails.Enabled = true;
				
				this.btnDetails.BringToFront();
				this.btnYes.BringToFront();
				this.btnNo.BringToFront();
				this.lblBackup.BringToFront();
				this.cbBackup.BringToFront();

				this.SetDetailMode(false);

                log.Debug( "auto: " + TORVORIA.WinUI.FenreRo.BaseClasses.WinFormBase.autoMode);
				log.Debug("fullAuto: " + TORVORIA.WinUI.FenreRo.BaseClasses.WinFormBase.fullAutoMode);
				// Full-auto mode queues the files at once; otherwise the window is restored so the
				// user can answer.
				if (TORVORIA.WinUI.FenreRo.BaseClasses.WinFormBase.fullAutoMode)
					BtnYesClick();
				else
					this.WindowState = System.Windows.Forms.FormWindowState.Normal;

				try
				{
					// The polling loop is stopped once files are on screen for confirmation.
					// ConfirmUpload runs on the window's thread for the poller, which waits for it,
					// so the abort ends the poller after the dialog state is set. QueueUploads starts
					// a new poller.
					RecCheck.Abort();	
				}
				catch {}
			}
			catch(Exception e)
			{
				log.Debug("ConfirmUpload -> Exception", e);
			}
		}

		/// <summary>
		/// Post-recorder-detection logic for physician files.
		/// </summary>
		private void BtnYesClick()
		{
			try
			{
				this.lblMsg.SendToBack();
				// The maximum equals the row count; for example, 3 rows give 3 increments during
				// QueueUploads.
				this.pbProgress.Value = 0;
				this.pbProgress.Maximum = this.gFileGrid.Rows.Count;
				this.pbProgress.Text = "";
				this.pbProgress.BringToFront();

				if (this.bDetailMode)
					this.lblProgress.SendToBack();

				this.btnYes.Enabled = false;
				this.btnNo.Enabled = false;
				this.btnDetails.Enabled = false;
			}
			catch(System.Exception e)
			{
                log.Warn(e);
			}

			// Runs even if the UI step above failed; CleanBackups then prunes the backup folder.
			QueueUploads();

			CleanBackups();			
        }

		private void btnYes_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.BtnYesClick();
			}
			catch(System.Exception ex)
			{
				ProcessException(ex, "btnYes_Click");
			}
		}

		/// <summary>
		/// Prompt on incorrect CP -> assign given files to another CP
		/// </summary>
		private void btnNo_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.btnYes.Enabled = false;
				this.btnNo.Enabled = false;
				this.btnDetails.Enabled = false;

				Person p = new Person(currentPractitionerID, this.dataReader);

				frmAuthorizeRec fAuthorize = new frmAuthorizeRec(this.uAssociations.CareProviders, this.uAssociations.DefaultCareProvider, false, this.Recorder);
				fAuthorize.ShowDialog(this);

				// The dialog returns the chosen care provider as an index and as an ID.
				this.uAssociations.DefaultCareProvider = fAuthorize.GetDefaultCP();
				int ID = fAuthorize.DefaultCPID;
				// If a different care provider is chosen, every supported pending file is renamed
				// with ChangeFileName for that provider's username and moved within the same
				// folder.
				if (ID != currentPractitionerID)
				{
					Person pNew = new Person(ID, this.dataReader);

					string[] Files = this.Recorder.FileFormats.GetSupportedFiles(this.pendingDirectory);

					foreach (string file in Files)
					{
						FileInfo f = new FileInfo(file);
						string newFN = pendingDirectory + @"\" + ChangeFileName(pNew.Username, f.Name);
						f.MoveTo(newFN);
					}
				}
				
				// RecInfo is refreshed from the chosen provider, so the prompt names them.
				this.SetRecorderInfo((int)this.uAssociations.CareProviders.ValueListItems[this.uAssociations.DefaultCareProvider].DataValue);

				int cnt = this.Recorder.FileFormats.GetSupportedFileCount(this.pendingDirectory);

				if (cnt == 1)
					this.lblMsg.Text = "You are about to upload " + cnt + " file from Dr. " + RecInfo.firstName + " " + RecInfo.lastName + "'s recorder. Is this correct?";
				else
					this.lblMsg.Text = "You are about to upload " + cnt + " files from Dr. " + RecInfo.firstName + " " + RecInfo.lastName + "'s recorder. Is this correct?";

				// Rebuilds the rows, so the Care Provider column shows the new default.
				PopulateGrid();

				this.btnYes.Enabled = true;
				this.btnNo.Enabled = true;
				this.btnDetails.Enabled = true;
			}
			catch(System.Exception ex)
			{
				ProcessException(ex, "btnNo_Click");
			}
		}

		/// <summary>
		/// Controls which form you are viewing
		/// </summary>
		private void SetDetailMode(bool detailMode)
		{
			try
			{
				this.bDetailMode = detailMode;
				// Detail layout: the progress bar and buttons form a 24-pixel strip along the top,
				// and the grid is raised over the logo below it.
				if (detailMode)
				{
					this.lblProgress.BringToFront();
					this.pbProgress.Left = 8;
					this.pbProgress.Top = 8;
					this.pbProgress.Width = 320;
					this.pbProgress.Height = 24;

					this.btnYes.Left = 336;
					this.btnYes.Top = 8;
					this.btnYes.Width = 88;
					this.btnYes.Height = 24;
					this.btnYes.BringToFront();

					this.btnNo.Left = 432;
					this.btnNo.Top = 8;
					this.btnNo.Width = 88;
					this.btnNo.Height = 24;
					this.btnNo.BringToFront();


					this.btnDetails.Text = "<< Options";
					this.btnDetails.Left = 528;
					this.btnDetails.Top = 8;
					this.btnDetails.Width = 88;
					this.btnDetails.Height = 24;
					this.btnDetails.BringToFront();

					this.lblBackup.BringToFront();
					this.cbBackup.BringToFront();

					this.gFileGrid.BringToFront();
				}
				else
				{
					// Compact layout restores the designer positions and hides the grid behind the
					// logo.
					this.lblProgress.SendToBack();

					this.pbProgress.Left = 112;
					this.pbProgress.Top = 208;
					this.pbProgress.Width = 392;
					this.pbProgress.Height = 40;

					this.btnYes.Left = 520;
					this.btnYes.Top = 184;
					this.btnYes.Width = 88;
					this.btnYes.Height = 40;
					this.btnYes.BringToFront();
					
					this.btnNo.Left = 520;
					this.btnNo.Top = 232;
					this.btnNo.Width = 88;
					this.btnNo.Height = 40;
					this.btnNo.BringToFront();
					
					this.btnDetails.Text = "Options >>";

					this.btnDetails.Left = 520;
					this.btnDetails.Top = 312;
					this.btnDetails.Width = 88;
					this.btnDetails.Height = 24;
					this.btnDetails.BringToFront();

					this.lblBackup.BringToFront();
					this.cbBackup.BringToFront();

					this.gFileGrid.SendToBack();
				}
			}
			catch (System.Exception e)
			{
				ProcessException(e, "SetDetailMode");
			}
		}

		/// <summary>
		/// Copies the audio files from the recorder, freeing it for processing on physician end.
		/// </summary>
		private void DownloadFiles()
		{
			try
			{
				this.SetDetailMode(false);
				// Sized from the total count before reading; the loops below must produce exactly
				// that many files, because z indexes this array.
				fileList = new FileList[this.Recorder.GetNumberFilesTotal()];
				this.currentFileList.Clear(); // clear any residual file list from second transfer

				int z = 0;

				if (fileList.Length > 0)
				{
					this.pbProgress.Value = 0;
					this.pbProgress.Maximum = fileList.Length;
					this.pbProgress.BringToFront();

					// Reads folders 1 to 5, each from its highest file number down to 1. Example:
					// folder 1 with 2 files and folder 3 with 1 file fill entries 0..2 as (1,2),
					// (1,1), (3,1).
					for (int i = 1; i <= 5; i++)
					{
						for (int j = this.Recorder.GetNumberFiles(i); j > 0; j--)
						{
							pbProgress.Text = "Reading file " + (z+1) + " of " + pbProgress.Maximum + ".";

							fileList[z].folder = i;
							fileList[z].file = j;
							fileList[z].fileData = this.Recorder.ReadFile(i, j);

							// The name is built from RecInfo.username and the recorder's
							// FileEndDate, FileEndTime and FileExtension, read right after
							// ReadFile.
							fileList[z].fileName = RecInfo.username + "-" + this.Recorder.FileEndDate + "-" + this.Recorder.FileEndTime + this.Recorder.FileExtension;

							// actually write file
							if (!File.Exists(this.pendingDirectory + @"\" + fileList[z].fileName))
							{
								// A name already in the pending folder is not overwritten or added
								// to currentFileList, but the copy on the recorder is still
								// deleted below.
								this.currentFileList.Add(fileList[z].fileName);

								FileStream fs;
								fs = new FileStream(this.pendingDirectory + @"\" + fileList[z].fileName, FileMode.Create);
								fs.Write(fileList[z].fileData, 0, fileList[z].fileData.Length);
								fs.Close();
							}

							if (bDelete)
								this.Recorder.DeleteFile(i, j);

							z++;
							pbProgress.IncrementValue(1);
						}
					}
				}

				this.pbProgress.SendToBack();
			}
			catch(System.Exception e)
			{
				ProcessException(e, "DownloadFiles");
			}

		}

		/// <summary>
		/// Populate the file grid prior to upload.
		/// </summary>
		private void PopulateGrid()
		{
			int i;

			// clear the grid
			for (i = this.gFileGrid.Rows.Count-1; i >= 0; i--)
				this.gFileGrid.Rows[i].Delete(false);

			// The first pass renames anything not recognised as a dictation file. The folder is
			// then listed again, because renaming changes the entries.
			string[] files = Directory.GetFileSystemEntries(this.pendingDirectory);
			for (i = 0; i < files.Length; i++)
			{
				// .dat queue files written by QueueUploads share this folder and are skipped; the
				// test matches ".dat" anywhere in the path.
				if (files[i].IndexOf(".dat") >= 0)
					continue;
				if(!this.Recorder.IsDictationFile(files[i]))
					this.Recorder.RenameFile(currentUser.Username, files[i]);
			}

			files = Directory.GetFileSystemEntries(this.pendingDirectory);
			for (i = 0; i < files.Length; i++)
			{
				if (files[i].IndexOf(".dat") >= 0)
					continue;
				if (this.Recorder.IsDictationFile(files[i]))
				{
					string tempLength = this.Recorder.GetFileLength(files[i]);
					bool tempPriority = this.Recorder.GetFilePriority(files[i]);
					this.AddRowToGrid(Path.GetFileName(files[i]), tempLength, tempPriority);
				}
			}
		}
		
		private void AddRowToGrid(string FileName, string Length, bool Priority)
		{
			try
			{
				// Every row gets the current default care provider's display text and the default
				// transcriber's ID; GetPractitionerID later maps that text back to an ID.
				string CareProvider = this.uAssociations.CareProviders.ValueListItems[this.uAssociations.DefaultCareProvider].DisplayText;
				int DefaultTranscriber = (int) this.uAssociations.Transcribers.ValueListItems[this.uAssociations.DefaultTranscriber].DataValue;
				string TAT = "Standard";
				// A priority flag on the file maps to "4hr STAT"; all other files start as
				// "Standard".
				if (Priority)
					TAT = "4hr STAT";
				this.dsFileGrid.Rows.Add(new object[] {CareProvider, FileName, Length, DefaultTranscriber, TAT});
			}
			catch(System.Exception e)
			{
				ProcessException(e, "AddRowToGrid");
			}
		}

		private void btnDetails_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.bDetailMode)
					this.SetDetailMode(false);
				else
					this.SetDetailMode(true);
			}
			catch (System.Exception e2)
			{
				ProcessException(e2, "btnDetails_Click");
			}
		}

		/// <summary>
		/// Once recorder freed and files downloaded, this process shows the upload status, overwrites the per-file
		/// data routing, inserts accordindly and deletes backup files. Moved by file grid.
		/// </summary>
		private void QueueUploads()
		{
			try
			{
				int z = 0;

				// Walks rows from last to first because each processed row is deleted, which would
				// shift the remaining indexes in a forward loop.
				for (int i = this.gFileGrid.Rows.Count-1; i >= 0 ; i--)
				{
					// Prepare queue item
					QueueItem qi = new QueueItem();
					z++;
					this.pbProgress.Text = "Adding file " + z + " of " + pbProgress.Maximum + " to the upload queue.";
					qi.transcriberID = Convert.ToInt32(this.gFileGrid.Rows[i].Cells["Routing"].Value);
					// The Care Provider cell holds display text, so it is resolved back to a
					// practitioner ID.
					qi.practitionerID = GetPractitionerID(i);
					qi.priority = this.gFileGrid.Rows[i].Cells["TAT"].Value.ToString();

					string filename = pendingDirectory + @"\" + this.gFileGrid.Rows[i].Cells["File"].Value.ToString();
					string filebackup = backupDirectory + @"\" + this.gFileGrid.Rows[i].Cells["File"].Value.ToString();

					// The whole audio file is loaded into the queue item; the .dat written below
					// is what VerifyClose counts as waiting for upload.
					FileStream fsread = new FileStream(filename, FileMode.Open);
					qi.bData = new byte[fsread.Length];
					fsread.Read(qi.bData, 0, (int) fsread.Length);
					fsread.Close();

					qi.mimeType = "audio/dss";
					qi.fileName = this.gFileGrid.Rows[i].Cells["File"].Value.ToString();
					qi.dictationLength = this.GetFileLength(i);

					MemoryStream memStream = new MemoryStream();
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binForm = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

					binForm.Serialize(memStream, qi);
					byte[] data = memStream.GetBuffer();

					// The .dat name replaces the audio extension, so pending\name.ext becomes
					// pending\name.dat.
					string dataFilename = filename.Substring(0, filename.LastIndexOf(".")) + ".dat";

                    this.currentDataFile = dataFilename;

                    try 
                    {
                        FileStream dat = new FileStream(dataFilename, FileMode.Create);
                        dat.Write(data, 0, data.Length);
                        dat.Close();

                        currentDataFile = null;
                    } 
                    catch (Exception e2)
                    {
                        log.Warn(e2);
                    }
					
                    try
                    {
                        // A copy is kept only when retention is more than 0 days; "Never" (0) and
                        // "Forever" (-1) skip it.
                        if (this.BackupLength() > 0)
                            File.Copy(filename, filebackup);
                    }
                    catch (Exception e2)
                    {
                        log.Warn(e2);
                    }

                    try
                    {
                        // Each of these three steps logs its own failure, and the loop continues
                        // with the next row.
                        File.Delete(filename);
                        this.gFileGrid.Rows[i].Delete(false);
                    }
                    catch(Exception e2)
                    {
                        log.Warn(e2);
                    }

					this.pbProgress.IncrementValue(1);
				}

				// This pause runs on the window's thread before a new poller starts, since
				// ConfirmUpload ended the previous one.
				Thread.Sleep(3000);

				// Sets up recorder
				RecCheck = new Thread(new ThreadStart(CheckRecorder));
				RecCheck.Start();
			}
			catch(System.Exception e)
			{
				ProcessException(e, "QueueUploads");
			}
		}

		/// <summary>
		/// Deletes backup files based on the settings configured by user.
		/// </summary>
		private void CleanBackups()
		{
			int backupDays = this.BackupLength();
			
			// -1 ("Forever") keeps everything; otherwise files last written more than backupDays
			// ago are deleted. Example: with 7, a file written 8 days ago goes, and with 0
			// ("Never"), every file written before now goes.
			if (backupDays >= 0)
			{
				string[] BackupFiles = Directory.GetFileSystemEntries(backupDirectory);
				for (int z = 0; z < BackupFiles.Length; z++)
				{
					DateTime lastModified = File.GetLastWriteTime(BackupFiles[z]);
					if (DateTime.Now > lastModified.AddDays(backupDays))
						File.Delete(BackupFiles[z]);
				}
			}
		}

		/// <summary>
		/// Setting for backup files.
		/// </summary>
		private int BackupLength()
		{
			// A configured value always wins over the combo.
			if (this.backupLength >= 0)
				return this.backupLength;

			// Maps combo positions to days: Never 0, 1 Day 1, 1 Week 7, 1 Month 30, 2 Months 60, 3
			// Months 90. Forever, or no selection, gives -1.
			switch (this.cbBackup.SelectedIndex)
			{
				case 0:
					return 0;
				case 1:
					return 1;
				case 2:
					return 7;
				case 3:
					return 30;
				case 4:
					return 60;
				case 5:
					return 90;
				default:
					return -1;
			}
		}

		private int GetFileIndex(int Folder, int File)
		{
			try
			{
				// Finds a recorder folder and file pair in fileList, returning 0 when no entry
				// matches.
				for (int i = 0; i < this.fileList.Length; i++)
				{
					if (this.fileList[i].folder == Folder && this.fileList[i].file == File)
						return i;
				}
				return 0;
			}
			catch(System.Exception e)
			{
				ProcessException(e, "GetFileIndex");
				return 0;
			}
		}

		private int GetRow(int Folder, int File)
		{
			try
			{
				string filename = "";
				int row = 0;
				// First finds the generated name for the folder and file pair, then the grid row
				// showing that name; the result is 0 when either search fails.
				for (int i = 0; i < this.fileList.Length; i++)
				{
					if (this.fileList[i].folder == Folder && this.fileList[i].file == File)
					{
						filename = this.fileList[i].fileName;
						break;
					}
				}
				
				for (int i = 0; i < this.gFileGrid.Rows.Count; i++)
				{
					if (this.gFileGrid.Rows[i].Cells["File"].Value.ToString() == filename)
					{
						row = i;
						break;
					}
				}
				return row;
			}
			catch(System.Exception e)
			{
				ProcessException(e, "GetRow");
				return 0;
			}
		}

		private int GetRoutingID(int row)
		{
			try
			{
				int ID = 0;
				for (int i = 0; i < this.uAssociations.Transcribers.ValueListItems.Count; i++)
				{
					// A cell may hold the display name or the ID as text, so both are compared;
					// the last matching entry wins, and 0 means no match.
					if (this.uAssociations.Transcribers.ValueListItems[i].DisplayText == this.gFileGrid.Rows[row].Cells["Routing"].Value.ToString() || this.uAssociations.Transcribers.ValueListItems[i].DataValue.ToString() == this.gFileGrid.Rows[row].Cells["Routing"].Value.ToString())
						ID = (int)this.uAssociations.Transcribers.ValueListItems[i].DataValue;
				}

				return ID;
			}
			catch(System.Exception e)
			{
				ProcessException(e, "GetRoutingID");
				return 0;
			}
		}

		private int GetPractitionerID(int row)
		{
			try
			{
				int ID = 0;
				for (int i = 0; i < this.uAssociations.CareProviders.ValueListItems.Count; i++)
				{
					// Same matching as GetRoutingID, applied to care providers and the Care
					// Provider column.
					if (this.uAssociations.CareProviders.ValueListItems[i].DisplayText == this.gFileGrid.Rows[row].Cells["Care Provider"].Value.ToString() || this.uAssociations.CareProviders.ValueListItems[i].DataValue.ToString() == this.gFileGrid.Rows[row].Cells["Care Provider"].Value.ToString())
						ID = (int)this.uAssociations.CareProviders.ValueListItems[i].DataValue;
				}

				return ID;
			}
			catch(System.Exception e)
			{
				ProcessException(e, "GetPractitionerID");
				return 0;
			}
		}

		private decimal GetFileLength(int row)
		{
			try
			{
				decimal length = new decimal();
				// Reads the length as hh:mm:ss, with seconds taking the rest of the string.
				// Example: "01:02:03" gives 3600 + 120 + 3 = 3723, and malformed text is logged
				// and gives 0.
				length += (decimal.Parse(this.gFileGrid.Rows[row].Cells["Length"].Value.ToString().Substring(0, 2)) * 3600);
				length += (decimal.Parse(this.gFileGrid.Rows[row].Cells["Length"].Value.ToString().Substring(3, 2)) * 60);
				length += (decimal.Parse(this.gFileGrid.Rows[row].Cells["Length"].Value.ToString().Substring(6)));
				return length;
			}
			catch(System.Exception e)
			{
				ProcessException(e, "GetFileLength(" + row.ToString() + ")");
				return new decimal(0);
			}
		}

		private decimal GetFileLength(string strLength)
		{
			try
			{
				decimal length = new decimal();
				// Same hh:mm:ss parsing as the row overload, but applied to a raw string.
				length += (decimal.Parse(strLength.Substring(0, 2)) * 3600);
				length += (decimal.Parse(strLength.Substring(3, 2)) * 60);
				length += (decimal.Parse(strLength.Substring(6)));
				return length;
			}
			catch(System.Exception e)
			{
				ProcessException(e, "GetFileLength(" + strLength + ")");
				return new decimal(0);
			}
		}

		#endregion Main Region

		private void gFileGrid_DoubleClickRow(object o, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs a)
		{
			// play file
			try
			{
				string filename = "";
				// A selected cell is promoted to its row so the file name can be read from the
				// selected row; with nothing selected, nothing plays.
				if (this.gFileGrid.Selected.Cells.Count > 0) this.gFileGrid.Selected.Cells[0].Row.Selected = true;
				if (this.gFileGrid.Selected.Rows.Count > 0) filename = this.pendingDirectory + @"\" + this.gFileGrid.Selected.Rows[0].Cells["File"].Value.ToString();

				if (File.Exists(filename)) 
				{
					AudioPlayer p1 = new AudioPlayer();
					p1.ESPlay(filename);
				}
			}
			catch(System.Exception e)
			{
				ProcessException(e, "gFileGrid_DoubleClickRow");
			}
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
            log.Fatal("Shutdown: " + Environment.HasShutdownStarted.ToString() + ", AppDomain: " + AppDomain.CurrentDomain.IsFinalizingForUnload().ToString() + ", isWndSD: " + this.isWindowsShuttingDown.ToString() + ", WndState: " + this.WindowState.ToString());
            // Closing a window that is already minimized exits the process at once, without
            // VerifyClose.
            if (this.WindowState == FormWindowState.Minimized)
            {
                WinFormBase.log.Fatal("DEBUG: Window is minimized (OnClosing...)");
                System.Environment.Exit(0);
            }
            else if (!this.isWindowsShuttingDown && !Environment.HasShutdownStarted && !AppDomain.CurrentDomain.IsFinalizingForUnload())
            {
                // Otherwise, unless the session, runtime or app domain is shutting down, the close
                // is cancelled and the window only minimizes, so a second close exits.
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                System.Environment.Exit(0);
            }
		}

        /// <summary>
        /// Empty override: base.OnResize is not called, so the form's Resize event is not raised.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
        }

		#region Tray Region
		
		private bool VerifyClose()
		{
            string[] dats;

            // Counts .dat queue files in the pending folder. With none, or with a null folder
            // before Login ran, exit is allowed without asking.
            if (this.pendingDirectory != null)
                dats = Directory.GetFileSystemEntries(this.pendingDirectory, "*.dat");
            else
                dats = new string[0];

			// The prompt uses singular wording for one item and plural wording for more; answering
			// No keeps the program running.
			if (dats.Length == 1)
			{
				if (MessageBox.Show("There is still " + dats.Length + " item to be uploaded. Are you sure you want to exit?", "FenreRo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return false;
				else
					return true;
			}
			else if (dats.Length > 0)
			{
				if (MessageBox.Show("There are still " + dats.Length + " items to be uploaded. Are you sure you want to exit?", "FenreRo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return false;
				else
					return true;
			}
			else
			{
				return true;
			}
		}

		private void KillThreads()
		{
			// Aborts the poller only if Login has created one.
			if (RecCheck != null)
				RecCheck.Abort();
		}

		private void miExit_Click(object sender, System.EventArgs e)
		{
			if (VerifyClose())
			{
				// Stops polling before the process exits; Environment.Exit skips OnClosing's
				// minimize logic.
				this.KillThreads();

				Environment.Exit(0);
			}
		}

		private void NotifyIcon_DoubleClick(object sender, System.EventArgs e)
		{
			// Restores the window, hides the progress bar behind the logo, then repaints the
			// message and the buttons.
			this.Show();

			this.pbProgress.SendToBack();
			
			this.pbProgress.Refresh();
			this.lblMsg.Refresh();
			this.btnYes.Refresh();
			this.btnNo.Refresh();
			this.btnDetails.Refresh();
			this.WindowState = FormWindowState.Normal;
		}
		
		#endregion Tray Region

        private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
	}
}
