/*
 * Runs a login window that lives in the system tray. It checks a typed username and password, or
 * in auto mode restores a stored user when the form loads, and then chooses the tray menu and
 * windows to show based on the user's role. The tray icon starts with the login menu; after
 * authentication, DoLogin or frmLogin_Load swaps in the CP menu and shows a shared main window, or
 * swaps in the SELNERIO menu for transcription roles. Closing the focused window only hides it
 * unless Windows is shutting down, and every Exit or Logout item ends in ExitApplication.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics ;
using System.Web.Services ;

using Microsoft.Win32;

using log4net;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors ;
using Infragistics.Win.UltraWinGrid ;
using Infragistics.Win.UltraWinTabControl ;
using Infragistics.Shared ;

using TORVORIA.WinUI.FenreRo.BaseClasses ;
using TORVORIA.BusinessObjects ;
using TORVORIA.BusinessObjects.UI;
using TORVORIA.BusinessRules;
using TORVORIA.BusinessRules.Security;
using TORVORIA.SharedServices ;
using TORVORIA.SharedServices.Exceptions ;
using TORVORIA.WinUI.FenreRo;
using TORVORIA.WinUI.Recorder ;


namespace TORVORIA.WinUI.FenreRo

{
	public class frmLogin : WinFormBase
	{
		  #region Private Member Variables

		   /// <summary>
		   /// Tray icon whose ContextMenu records the login state: cmLogin before login, then cmCP
		   /// or cmSELNERIO depending on the user's role.
		   /// </summary>
		   private NotifyIconEx NotifyIcon = new NotifyIconEx() ;
		   private Infragistics.Win.UltraWinEditors.UltraTextEditor	txtUsername;
		   private Infragistics.Win.UltraWinEditors.UltraTextEditor	txtPassword;
		   private Infragistics.Win.Misc.UltraButton					btnLogin;
		   private Infragistics.Win.Misc.UltraLabel						lblUsername;
		   private Infragistics.Win.Misc.UltraLabel	lblPassword;
		   private Infragistics.Win.Misc.UltraLabel	lblInvalidLogin;
		   private System.Windows.Forms.MenuItem miTranscribe;

		   /// <summary>
		   /// Set to true by Login on both the manual and the automatic login path.
		   /// </summary>
		   private bool loggedIn = false ;
		   private Infragistics.Win.UltraWinEditors.UltraPictureBox pbTORVORIALogo;
		   private System.Windows.Forms.MenuItem miDictations;
		   private System.Windows.Forms.MenuItem miSettings;
		   private System.Windows.Forms.MenuItem miSeperator;
		   private System.ComponentModel.IContainer components;
		   private TORVORIA.BusinessObjects.UI.dsCommon commonDS = new TORVORIA.BusinessObjects.UI.dsCommon() ;
		   /// <summary>
		   /// Created only when first needed by DoLogin, frmLogin_Load or miUpload_Click, then
		   /// reused so repeated logins or uploads show the same window.
		   /// </summary>
		   private frmMain mainForm = null ;
		   /// <summary>
		   /// Backing delegate for FormLoaded; the add and remove accessors change it under a lock
		   /// on this form, and frmLogin_Load invokes it.
		   /// </summary>
		   private System.EventHandler b;
		   public event System.EventHandler FormLoaded
		   {
			   add
			   {
				   lock (this)
				   {
					   b = (EventHandler) System.Delegate.Combine (b, value);
				   }
			   }
			   remove
			   {
				   lock (this)
				   {
					   b = (EventHandler) System.Delegate.Remove (b, value);
				   }
			   }
		   }

		   private string userXML;

		   private System.Windows.Forms.ContextMenu cmSELNERIO;
		   private System.Windows.Forms.ContextMenu cmCP;
		   private System.Windows.Forms.MenuItem miLogoutSELNERIO;
		   private System.Windows.Forms.MenuItem miUpload;
		   private System.Windows.Forms.MenuItem menuItem1;
		   private System.Windows.Forms.MenuItem miLogoutCP;
		   private System.Windows.Forms.ContextMenu cmLogin;
		   private System.Windows.Forms.MenuItem miLogin;
		   private System.Windows.Forms.MenuItem miExit1;
		   private System.Windows.Forms.MenuItem miExit2;
		   private System.Windows.Forms.MenuItem miExit3;
		private UploadProcess uploadProcess;

		#endregion

		  #region Constructors Section

		   public frmLogin()
		   {
			   //
			   // Required for Windows Form Designer support
			   //
			   InitializeComponent();

			   // Routes UI-thread exceptions anywhere in the application to this form's handler,
			   // not just exceptions from this form.
			   System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(this.Application_ThreadException);
		   }

		  #endregion

		  #region Destructors Section

		   /// <summary>
		   /// Clean up any resources being used.
		   /// </summary>
		   protected override void Dispose( bool disposing )
		   {
			   try
			   {
				   if(disposing && components != null)
				   {
					   components.Dispose();
				   }
				   // The base form is disposed before userXML is removed, and the surrounding
				   // empty catch means a failed delete cannot interrupt disposal.
				   base.Dispose( disposing );
				   if (File.Exists (userXML)) {
					   File.Delete (userXML) ;
				   }
			   }
			   catch
			   {
			   }
		   }

		  #endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Enter triggers btnLogin through AcceptButton, and KeyPreview lets frmLogin_KeyDown see
		/// keys before txtUsername does. Both Logout items share miExit_Click, so logging out exits
		/// the application just as the Exit items do.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmLogin));
			this.txtUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnLogin = new Infragistics.Win.Misc.UltraButton();
			this.lblUsername = new Infragistics.Win.Misc.UltraLabel();
			this.lblPassword = new Infragistics.Win.Misc.UltraLabel();
			this.lblInvalidLogin = new Infragistics.Win.Misc.UltraLabel();
			this.pbTORVORIALogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.cmSELNERIO = new System.Windows.Forms.ContextMenu();
			this.miDictations = new System.Windows.Forms.MenuItem();
			this.miTranscribe = new System.Windows.Forms.MenuItem();
			this.miSettings = new System.Windows.Forms.MenuItem();
			this.miSeperator = new System.Windows.Forms.MenuItem();
			this.miLogoutSELNERIO = new System.Windows.Forms.MenuItem();
			this.cmCP = new System.Windows.Forms.ContextMenu();
			this.miUpload = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.miLogoutCP = new System.Windows.Forms.MenuItem();
			this.cmLogin = new System.Windows.Forms.ContextMenu();
			this.miLogin = new System.Windows.Forms.MenuItem();
			this.miExit1 = new System.Windows.Forms.MenuItem();
			this.miExit2 = new System.Windows.Forms.MenuItem();
			this.miExit3 = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
			this.SuspendLayout();
			// 
			// txtUsername
			// 
			this.txtUsername.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtUsername.Location = new System.Drawing.Point(16, 224);
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Size = new System.Drawing.Size(160, 22);
			this.txtUsername.TabIndex = 0;
			this.txtUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUsername_KeyDown);
			// 
			// txtPassword
			// 
			this.txtPassword.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPassword.Location = new System.Drawing.Point(16, 272);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(160, 22);
			this.txtPassword.TabIndex = 1;
			// 
			// btnLogin
			// 
			this.btnLogin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLogin.Location = new System.Drawing.Point(104, 304);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.Size = new System.Drawing.Size(72, 23);
			this.btnLogin.TabIndex = 2;
			this.btnLogin.Text = "Login";
			this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
			// 
			// lblUsername
			// 
			appearance1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
			appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblUsername.Appearance = appearance1;
			this.lblUsername.BackColor = System.Drawing.Color.White;
			this.lblUsername.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUsername.Location = new System.Drawing.Point(8, 200);
			this.lblUsername.Name = "lblUsername";
			this.lblUsername.Size = new System.Drawing.Size(88, 23);
			this.lblUsername.TabIndex = 3;
			this.lblUsername.Text = "Username";
			// 
			// lblPassword
			// 
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)), ((System.Byte)(72)), ((System.Byte)(142)));
			appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblPassword.Appearance = appearance2;
			this.lblPassword.BackColor = System.Drawing.Color.White;
			this.lblPassword.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPassword.Location = new System.Drawing.Point(8, 248);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(88, 23);
			this.lblPassword.TabIndex = 4;
			this.lblPassword.Text = "Password";
			// 
			// lblInvalidLogin
			// 
			appearance3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(173)), ((System.Byte)(0)), ((System.Byte)(66)));
			appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblInvalidLogin.Appearance = appearance3;
			this.lblInvalidLogin.BackColor = System.Drawing.Color.White;
			this.lblInvalidLogin.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInvalidLogin.Location = new System.Drawing.Point(8, 176);
			this.lblInvalidLogin.Name = "lblInvalidLogin";
			this.lblInvalidLogin.Size = new System.Drawing.Size(176, 23);
			this.lblInvalidLogin.TabIndex = 5;
			this.lblInvalidLogin.Text = "Invalid Login";
			this.lblInvalidLogin.Visible = false;
			// 
			// pbTORVORIALogo
			// 
			this.pbTORVORIALogo.BorderShadowColor = System.Drawing.Color.Empty;
			this.pbTORVORIALogo.Image = resources.GetObject("pbTORVORIALogo.Image");
			this.pbTORVORIALogo.Location = new System.Drawing.Point(0, 24);
			this.pbTORVORIALogo.Name = "pbTORVORIALogo";
			this.pbTORVORIALogo.Size = new System.Drawing.Size(192, 144);
			this.pbTORVORIALogo.TabIndex = 6;
			// 
			// cmSELNERIO
			// 
			this.cmSELNERIO.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				  this.miDictations,
																				  this.miTranscribe,
																				  this.miSettings,
																				  this.miSeperator,
																				  this.miLogoutSELNERIO,
																				  this.miExit3});
			// 
			// miDictations
			// 
			this.miDictations.Index = 0;
			this.miDictations.Text = "Show Dictations";
			this.miDictations.Click += new System.EventHandler(this.miDictations_Click);
			// 
			// miTranscribe
			// 
			this.miTranscribe.Enabled = false;
			this.miTranscribe.Index = 1;
			this.miTranscribe.Text = "Transcribe Dictations";
			this.miTranscribe.Click += new System.EventHandler(this.miTranscribe_Click);
			// 
			// miSettings
			// 
			this.miSettings.Index = 2;
			this.miSettings.Text = "Settings";
			this.miSettings.Click += new System.EventHandler(this.miSettings_Click);
			// 
			// miSeperator
			// 
			this.miSeperator.Index = 3;
			this.miSeperator.Text = "-";
			// 
			// miLogoutSELNERIO
			// 
			this.miLogoutSELNERIO.Index = 4;
			this.miLogoutSELNERIO.Text = "Logout";
			this.miLogoutSELNERIO.Click += new System.EventHandler(this.miExit_Click);
			// 
			// cmCP
			// 
			this.cmCP.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				 this.miUpload,
																				 this.menuItem1,
																				 this.miLogoutCP,
																				 this.miExit2});
			// 
			// miUpload
			// 
			this.miUpload.Index = 0;
			this.miUpload.Text = "Upload Dictations";
			this.miUpload.Click += new System.EventHandler(this.miUpload_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			this.menuItem1.Text = "-";
			// 
			// miLogoutCP
			// 
			this.miLogoutCP.Index = 2;
			this.miLogoutCP.Text = "Logout";
			this.miLogoutCP.Click += new System.EventHandler(this.miExit_Click);
			// 
			// cmLogin
			// 
			this.cmLogin.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.miLogin,
																					this.miExit1});
			// 
			// miLogin
			// 
			this.miLogin.Index = 0;
			this.miLogin.Text = "Login";
			this.miLogin.Click += new System.EventHandler(this.miLogin_Click);
			// 
			// miExit1
			// 
			this.miExit1.Index = 1;
			this.miExit1.Text = "Exit";
			this.miExit1.Click += new System.EventHandler(this.miExit1_Click);
			// 
			// miExit2
			// 
			this.miExit2.Index = 3;
			this.miExit2.Text = "Exit";
			this.miExit2.Click += new System.EventHandler(this.miExit2_Click);
			// 
			// miExit3
			// 
			this.miExit3.Index = 5;
			this.miExit3.Text = "Exit";
			this.miExit3.Click += new System.EventHandler(this.miExit3_Click);
			// 
			// frmLogin
			// 
			this.AcceptButton = this.btnLogin;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(192, 344);
			this.Controls.Add(this.pbTORVORIALogo);
			this.Controls.Add(this.lblInvalidLogin);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.lblUsername);
			this.Controls.Add(this.btnLogin);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.txtUsername);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmLogin";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FenreRo";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogin_KeyDown);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmLogin_Closing);
			this.Load += new System.EventHandler(this.frmLogin_Load);
			this.Activated += new System.EventHandler(this.frmLogin_Activated);
			((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

			#region Event Handler

			private void txtUsername_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				try
				{
					// Alt+R, typed in the username box, opens the reset dialog modally over this
					// form.
					if (e.KeyCode == Keys.R && (e.Alt))
					{
						frmReset reset = new frmReset() ;
						reset.ShowDialog(this) ;
					}
				}
				catch
				{
				}
			}
		   
			private void btnLogin_Click(object sender, System.EventArgs e)
			{
				DoLogin () ;
			}

		   private void DoLogin()
		   {
			   try 
			   {
				   // login user
				   log.Debug("Initializing...");
				   // Authentication is done by the base class; its outcome is read from
				   // currentUser.Authenticated on the next lines.
				   Initialize(this.txtUsername.Text, this.txtPassword.Text);
				   this.dataManager.ClassName = "frmLogin";
				   if (!this.currentUser.Authenticated)
				   {
					   InvalidLogin();
					   return;
				   } 

				   // Created only after authentication succeeds, so a failed login never gets an
				   // upload process.
				   uploadProcess = new UploadProcess (currentUser) ;
				   if (autoMode) {
					   AuthObjectStorage authObjectStorage = new AuthObjectStorage (currentUser) ;
				   }
				   log.Debug("User is authenticated");

				   // The window hides before the menus change; the user then works through the
				   // tray icon and, for CP roles, the main window.
				   this.Hide();
				   
				   log.Debug("Calling Login()");
				   Login();

				   log.Debug("Calling UpdateRegistry()");
				   UpdateRegistry () ;

				   // Practitioner and office roles are checked first, so a user who also holds a
				   // transcription role gets the CP menu. A user with none of these roles keeps
				   // cmLogin even though authenticated.
				   if (currentUser.IsPractitioner || 
					   currentUser.IsOfficeManager || 
					   currentUser.IsOfficeStaff)
				   {
					   log.Debug("User is CP");

					   NotifyIcon.ContextMenu = this.cmCP;

					   //  open up main window
					   if (mainForm == null) 
					   {
						   this.mainForm = new frmMain (currentUser);
					   }

					   mainForm.Show();
				   }
				   else if (currentUser.IsTranscriber || currentUser.IsTranscriptionManager)
				   {
					   log.Debug("User is SELNERIO");

					   NotifyIcon.ContextMenu = this.cmSELNERIO;
				   }
				   
				   log.Debug("Initialization Complate");
			   }
			   catch (Exception e) 
			   {
				   log.Error("Error logging in user", e);
				   // Any failure during login, including in UpdateRegistry or when creating
				   // frmMain, shows the same Invalid Login message as a wrong password.
				   InvalidLogin();
			   }
		   }

		   /// <summary>
		   /// Opens each key under the current user for writing and creates it if it does not
		   /// exist, so the value can be set on a first run too.
		   /// </summary>
		   private void UpdateRegistry() {
			   string keyPath = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\ZoneMap\Domains\fenrero.com" ;
			   RegistryKey registryKey = null ;
			   registryKey = Registry.CurrentUser.OpenSubKey (keyPath, true) ;
			   if (registryKey == null) {
				   registryKey = Registry.CurrentUser.CreateSubKey (keyPath); 
			   }
			   registryKey.SetValue ("*", 2) ;

			   keyPath = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\Zones\2" ;
			   registryKey = null ;
			   registryKey = Registry.CurrentUser.OpenSubKey (keyPath, true) ;
			   if (registryKey == null) {
				   registryKey = Registry.CurrentUser.CreateSubKey (keyPath); 
			   }
			   registryKey.SetValue ("1201", 0) ;
		   }

		  #region Worker Functions

			private void Login()
			{
				try
				{
					loggedIn = true ;
				}
				catch (Exception ex)
				{
					this.ProcessException(ex, "frmLogin::Login");
				}
			}

			private void DisplayAnnouncement()
			{
				try
				{
					string annMsg = this.dataReader.GetAnnouncement(this.currentUser.OfficeID);
					// An announcement is shown only when the text is neither null nor empty; the
					// modal dialog blocks until the user dismisses it.
					if (annMsg != null && annMsg != "")
					{
						frmMessage msgForm = new frmMessage ();
						msgForm.UpdateMessage (annMsg);
						msgForm.ShowDialog();
					}
				}
				catch (Exception ex)
				{
					this.ProcessException(ex, "frmLogin::DisplayAnnouncement");
				}
			}
		   
			private void InvalidLogin()
			{
				try
				{
					// Both fields are cleared so the user must re-enter the username as well as
					// the password before trying again.
					this.txtUsername.Text = "";
					this.txtPassword.Text = "";
					this.lblInvalidLogin.Show();
				}
				catch
				{
				}
			}

		  #endregion
		  #endregion

		  #region Application MenuItems

			private void miExit3_Click(object sender, System.EventArgs e) {
				ExitApplication () ;
		}

		private void miExit2_Click(object sender, System.EventArgs e) {
				ExitApplication () ;
		}

		private void miExit1_Click(object sender, System.EventArgs e) {
			   ExitApplication () ;
		}

		private void miExit_Click(object sender, System.EventArgs e) 
		{
				ExitApplication () ;
		}

		/// <summary>
		/// All four exit handlers call this, which is why its log lines name miExit_Click whichever
		/// menu item was used.
		/// </summary>
		private void ExitApplication () {
			try {
				log.Debug("frmLogin::miExit_Click -> Application.Exit") ;
				System.Windows.Forms.Application.Exit () ;
				log.Debug("frmLogin::miExit_Click -> Shutting down process") ;
				AppExit appExit = new AppExit () ;
				log.Debug("frmLogin::miExit_Click -> Done") ;
			}
			catch (Exception ex) {
				log.Error ("frmLogin::miExit_Click -> Exception", ex);
			}
		}

		private void miDictations_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The folder comes from the user's settings file and is created if missing, so
				// Process.Start always receives an existing directory.
				TORVORIA.BusinessObjects.Settings.WinUISettings.SELNERIOSettings settings = LoadSELNERIOSettings();
				if (!Directory.Exists(settings.DictationDirectory))
					Directory.CreateDirectory(settings.DictationDirectory);
				Process.Start(settings.DictationDirectory);
			}
			catch (Exception ex)
			{
				// Unlike the other menu handlers, this one wraps the exception and rethrows it
				// rather than handling it here.
				throw ExceptionHandler.WrapException(ex, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		private void miSettings_Click(object sender, System.EventArgs e)
		{
			try
			{
				frmSettings settingsForm = new frmSettings(this.currentUser, LoadSELNERIOSettings());
				settingsForm.ShowDialog();
			}
			catch (Exception ex)
			{
				this.ProcessException(ex, "frmLogin::miSettings_Click");
			}
		}

		private void miTranscribe_Click(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				this.ProcessException(ex, "frmLogin::miTranscribe_Click");
			}
		}
		/// <summary>
		/// The user's SELNERIO settings, from the file that frmSettings saves them to.
		/// </summary>
		private TORVORIA.BusinessObjects.Settings.WinUISettings.SELNERIOSettings LoadSELNERIOSettings()
		{
			TORVORIA.BusinessObjects.Settings.WinUISettings.SELNERIOSettings settings = new TORVORIA.BusinessObjects.Settings.WinUISettings.SELNERIOSettings(currentUser.Username);
			// The settings file sits in the parent of the executable's folder. For example, with
			// C:\App\bin\x.exe the folder is C:\App\bin, its parent is C:\App, and user "ann"
			// loads C:\App\ann_selnerio.xml.
			settings.Load(System.IO.Directory.GetParent(Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar))) + "\\" + currentUser.Username + "_selnerio.xml");
			return settings;
		}
		#endregion

		#region Form Events 

		private void frmLogin_Load(object sender, System.EventArgs e)
		{
			InitializeNotifyIcon () ;

			// Automatic login runs only when the stored credentials do not need a password update;
			// otherwise the form stays available for a manual login.
			if (autoMode) {
				AuthObjectStorage authObjectStorage = new AuthObjectStorage () ;

				if (!authObjectStorage.UpdatePassword) {
					currentUser = authObjectStorage.AuthObject ;
					Login () ;
					UpdateRegistry () ;

					// Moving the form fully off screen keeps it out of sight, since the auto path
					// never calls Hide.
					this.Left = -this.Width ;
					this.Top = -this.Height ;

					// The auto path gives every user the CP menu and a minimized main window,
					// without the role checks DoLogin makes.
					NotifyIcon.ContextMenu = this.cmCP;
					if (mainForm == null) {
						this.mainForm = new frmMain (currentUser);
					}

					mainForm.Show();

					mainForm.WindowState = FormWindowState.Minimized;

					this.uploadProcess = new UploadProcess (currentUser) ;
				}
			}

			// Subscribers are notified only after any automatic login has finished, so they
			// observe the final login state.
			if ( this.b != null ) 
			{
				this.b(this,e);
			}
		}

		#region Notification List

		private void InitializeNotifyIcon () {
			   NotifyIcon.Text = @"FenreRo";
			   NotifyIcon.Icon = this.Icon;
			   NotifyIcon.Visible = true;
			   NotifyIcon.ContextMenu = this.cmLogin;
		   }
		#endregion

		protected override void OnClosing(CancelEventArgs e) {
			// A close while Windows is shutting down, or while this form lacks focus, goes through
			// normally. Otherwise the form is hidden and the close is cancelled, and
			// base.OnClosing runs with Cancel already true.
			if ( !System.Environment.HasShutdownStarted && this.Focused ) {
				// turn off the form taskbar button
				this.ShowInTaskbar = false ;
				this.Hide () ;
				e.Cancel = true ;
				base.OnClosing (e) ;
			}
			else {
				base.OnClosing (e) ;
			}
		}

		private void frmLogin_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}


		private void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e) {
		}
		private void frmLogin_Activated(object sender, System.EventArgs e)
		{
			try 
			{
				// When this form becomes active, any loading-timer window still open is closed;
				// errors while closing it are ignored.
				if (TORVORIA.WinUI.FenreRo.frmLoadingTimer.CurrentInstance != null)
					TORVORIA.WinUI.FenreRo.frmLoadingTimer.CurrentInstance.Close();
			}
			catch {}
		}

		#endregion

		private void miLogin_Click(object sender, System.EventArgs e) {
			// Brings the hidden login window back from the tray, with a taskbar button, for
			// another login attempt.
			ShowInTaskbar = true ;
			Show () ;
		}

		private void miUpload_Click(object sender, System.EventArgs e) {
			// Reuses the main window if one exists; otherwise it is created for currentUser, which
			// is null if nobody has logged in yet.
			if (this.mainForm == null) {
				this.mainForm = new frmMain (this.currentUser);
			}

			mainForm.Show();
		}

		private void frmLogin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try 
			{
				if (e.KeyCode == Keys.R && (e.Alt))
				{
				}
			} 
			catch (Exception ex) {
				log.Warn ("frmLogin_KeyDown -> Exception", ex) ;
			}
		}
	}
}
