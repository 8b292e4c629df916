/*
 * Login form that signs a user in, either from typed credentials or from a saved login file, then
 * hides itself and keeps running as a tray icon whose context menu opens the other client windows.
 * DoLogin is the main path: it calls the inherited Initialize overloads, writes or deletes the
 * saved login file, records the client version, loads settings and, according to the roles on
 * TORVORIAAuthObject, creates the folder poller, template and short-text managers and shows the
 * matching menu items. A background thread runs CheckConnection and shows a balloon tip whenever
 * Utility.ConnectedToServer changes, while folder poller events drive the queue balloon tips. Exit
 * stops the managers and windows one by one, saves user settings, removes the tray icon and kills
 * the process. Fields such as userSettings, folderPoller, uploadManager and log are inherited
 * rather than declared here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Configuration;
using System.IO;
using log4net;
using log4net.Repository.Hierarchy;
using log4net.Appender;

using TORVORIA.BusinessObjects;
using TORVORIA.BusinessRules.Wrappers;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Managers;

namespace TORVORIA.Win.FenreRo
{
	/// <summary>
	/// The form is visible only until a login succeeds; after that its tray icon and context menu
	/// are the application's entry point.
	/// </summary>
	public class Login : WinFormBase
	{
		/// <summary>
		/// Age in days past which PurgeOldLogFiles deletes an error log; the test is TotalDays
		/// greater than this, so a file 30.5 days old is removed and one exactly 30 days old is
		/// kept.
		/// </summary>
		private const int		PERSIST_LOG_TIME		=	30;
		#region String Constants

		/// <summary>
		/// App setting key read in Login_Shown; a missing or empty value means no auto-login,
		/// otherwise the text goes through Convert.ToBoolean.
		/// </summary>
		private const string AUTO_LOGIN = "AutoLogin";
		private const string AUTO_UPLOAD = "AutoUpload";
		#endregion

		#region Local Variables

		//
		// GUI VARIABLES
		//
		private TORVORIA.Win.FenreRo.SELNERIO.MiniClient.MiniToolbar		miniToolbar;
		/// <summary>
		/// Created on first use and reused afterwards; ShowSELNERIOClient recreates it if showing
		/// the existing one throws.
		/// </summary>
		private TORVORIA.Win.FenreRo.SELNERIO.WordToolbar		wordToolbar;
		/// <summary>
		/// Created on the first Settings click and reused for every later click.
		/// </summary>
		private TORVORIA.Win.FenreRo.SELNERIO.Settings		frmSettings;
		/// <summary>
		/// Created by ShowCP and stopped by Exit.
		/// </summary>
		private TORVORIA.Win.FenreRo.CP.MainScreen		cpMain;

		//
		// LOCAL VARIABLES
		//
		private ShadowCopyManager			shadowManager;
		/// <summary>
		/// Created once, on the first ShowCP call, and kept for the life of the form.
		/// </summary>
		private TORVORIA.Win.FenreRo.CP.UploadProgress uploadProgress;

		/// <summary>
		/// Milliseconds between connection checks in CheckConnection, converted from the text "30s"
		/// by Utility.GetMilliseconds.
		/// </summary>
		private readonly int				THREAD_WAIT							=	Utility.GetMilliseconds("30s");
		/// <summary>
		/// A new thread running CheckConnection is created and started on each successful DoLogin.
		/// </summary>
		private ThreadStart					connectionThreadStart;
		private Thread						connectionThread;

		/// <summary>
		/// Starts with a space, so "Disable" + this gives "Disable Short Text", the exact text set
		/// by the designer and tested in disableShortTextToolStripMenuItem_Click.
		/// </summary>
		private string baseShortTextLabel = " Short Text";

		/// <summary>
		/// Credentials text read from the login file by AutoLogin; DoLogin passes it to
		/// Initialize(string) only on the first attempt.
		/// </summary>
		private string usernamePasswordHash;
		/// <summary>
		/// Number of DoLogin calls; the stored credentials are used only while this is 1.
		/// </summary>
		private int loginAttempts;
		/// <summary>
		/// Set by the second constructor; it makes Login_Shown auto-login from autoRelaunchDataPath
		/// and changes which window DoLogin opens afterwards.
		/// </summary>
		private bool autoRelaunching;
		#endregion

		#region Constructor(s)

		/// <summary>
		/// Setup errors are logged and not rethrown, so the form is still constructed.
		/// </summary>
		public Login()
		{
			try
			{
				InitializeComponent();
				this.Initialize();
			}
			catch(Exception exc)
			{
				log.Error("Error loading app", exc);
			}
		}

		/// <summary>
		/// Same as the default constructor, but records the relaunch flag before setup.
		/// </summary>
		public Login(bool autoRelaunching)
		{
			try
			{
				this.autoRelaunching = autoRelaunching;
				InitializeComponent();
				this.Initialize();
			}
			catch(Exception exc)
			{
				log.Error("Error loading app", exc);
			}
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Settings are saved and the tray icon removed in separate try blocks, so a failure in one
		/// does not skip the other.
		/// </summary>
		private void Application_ApplicationExit(object sender, EventArgs e)
		{
			// Save our settings so they can be loaded the next time the client loads
			try
			{
				if(userSettings != null)
					userSettings.SaveSettings();
			}
			catch{}
			try
			{
				// Hiding the icon before disposing it removes it from the tray at once.
				this.notifyMain.Visible = false;
				this.notifyMain.Dispose();
			}catch(Exception exc){ log.Debug(exc); }
		}

		/// <summary>
		/// Logs the UI thread exception and then rethrows it from the handler.
		/// </summary>
		private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			log.Error("Thread Exception", e.Exception);
			throw e.Exception;
		}

		/// <summary>
		/// Logs the unhandled exception when one is present, otherwise the text of the event args.
		/// </summary>
		private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			if (e.ExceptionObject != null)
				log.Error("AppDomain Exception", (Exception) e.ExceptionObject);
			else
				log.Error("AppDomain Exception " + e.ToString());
		}

		private void Login_Load(object sender, EventArgs e)
		{
			try
			{
				this.ulVersion.Text = "v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
				this.ulInvalidLogin.Visible = false;
				// The designer makes the tray icon visible; it stays hidden until DoLogin
				// succeeds.
				notifyMain.Visible = false;
			}
			catch(Exception exc)
			{
				log.Error("Error loading app", exc);
			}
		}

		private void btnLogin_Click(object sender, EventArgs e)
		{
			this.DoLogin();
		}

		private void utePassword_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char) Keys.Return)
				this.DoLogin();
		}

		/// <summary>
		/// Holding Control while choosing Exit skips the pool logout call; a failure of that call
		/// is logged as a warning and Exit still runs.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if ((ModifierKeys & Keys.Control) != Keys.Control)
					dataWriter.PoolLogoutMT(TORVORIAAuthObject.UserID);
			}
			catch(Exception exc)
			{
				log.Warn("Unable to trigger MT's pool timeout on log out", exc);
			}

			this.Exit();
		}

		private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Only the first Show of the dialog is outside a try block; later Shows log any
			// exception as a warning.
			if(this.frmSettings == null)
			{
				this.frmSettings = new TORVORIA.Win.FenreRo.SELNERIO.Settings(TORVORIAAuthObject);
				frmSettings.ShowDialog(this);
			}
			else
			{
				try
				{
					frmSettings.ShowDialog(this);
				}
				catch(Exception exc)
				{
					log.Warn("Login::settingsToolStripMenuItem_Click -> Exception", exc);
				}
			}
		}

		private void transcribeDictationsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ShowSELNERIOClient();
		}

		/// <summary>
		/// Only sets two flags on the poller, which is left to act on them; nothing is polled here.
		/// </summary>
		private void refreshQueueToolStripMenuItem_Click(object sender, EventArgs e)
		{
			folderPoller.ShowPopupAnyway = true;
			folderPoller.IgnorePollDelay = true;
		}

		/// <summary>
		/// Manager, menu text and saved setting are changed together so the three stay in step.
		/// </summary>
		private void disableShortTextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The current state is read from the menu text, so it must match "Disable Short
				// Text" exactly. cmsSELNERIO_Opening resets the text from the saved setting each time
				// the menu opens.
				if (disableShortTextToolStripMenuItem.Text == "Disable" + baseShortTextLabel)
				{
					shortTextManager.Enabled = false;
					disableShortTextToolStripMenuItem.Text = "Enable" + baseShortTextLabel;
					userSettings.ShortTextEnabled = false;
				}
				else
				{
					shortTextManager.Enabled = true;
					disableShortTextToolStripMenuItem.Text = "Disable" + baseShortTextLabel;
					userSettings.ShortTextEnabled = true;
				}

				// Runs in both branches, so every toggle is persisted immediately.
				userSettings.SaveSettings();
			}
			catch(Exception exc)
			{
				log.Error("Unable to toggle short text's enabled status", exc);
			}
		}

		/// <summary>
		/// Wired to the poller in DoLogin.
		/// </summary>
		private void folderPoller_STATItemPresent(object sender, EventArgs e)
		{
			this.StatNotification();
		}

		/// <summary>
		/// Wired to the poller in DoLogin.
		/// </summary>
		private void folderPoller_FolderContentsChanged(object sender, EventArgs e)
		{
			this.ShowFileBalloonTip();
		}

		private void playDictationsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ShowMiniClient();
		}

		private void uploadDictationsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ShowCP();
		}

		#endregion

		#region Utility Methods

		/// <summary>
		/// Runs when the form is first shown, after Login_Load.
		/// </summary>
		private void Login_Shown(object sender, EventArgs e)
		{
			try
			{
				autoLogin = 
					(!string.IsNullOrEmpty(ConfigurationManager.AppSettings[AUTO_LOGIN]) &&
					Convert.ToBoolean(ConfigurationManager.AppSettings[AUTO_LOGIN]));

				// Without auto-login any saved login file is deleted, so credentials saved earlier
				// are not reused on a later start.
				if (autoLogin || autoRelaunching)
					this.AutoLogin();
                else
                {
                    if (File.Exists(WinFormBase.loginDataPath))
                        File.Delete(WinFormBase.loginDataPath);
                }
			}
            catch (Exception exc)
            {
                log.Error(exc.Message, exc);
                // A setting that Convert.ToBoolean cannot parse lands here and turns auto-login
                // off.
                autoLogin = false;
            }
		}

		/// <summary>
		/// Resets the short-text item text from the saved setting each time the menu opens, keeping
		/// the text test in the toggle handler correct.
		/// </summary>
		private void cmsSELNERIO_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				if (userSettings.ShortTextEnabled)
					this.disableShortTextToolStripMenuItem.Text = "Disable" + this.baseShortTextLabel;
				else
					this.disableShortTextToolStripMenuItem.Text = "Enable" + this.baseShortTextLabel;
			}
			catch{}
		}

		/// <summary>
		/// The item is visible only when appSettings.DebugConnection is set; it flips
		/// Utility.ConnectedToServer, which CheckConnection then reports.
		/// </summary>
		private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.disconnectToolStripMenuItem.Text == "Disconnect")
			{
				this.disconnectToolStripMenuItem.Text = "Connect";
				Utility.ConnectedToServer = false;
			}
			else
			{
				this.disconnectToolStripMenuItem.Text = "Disconnect";
				Utility.ConnectedToServer = true;
			}
		}

		private void copyVersionNumberToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Clipboard.SetText(this.ulVersion.Text.Substring(1));
			}
			catch{}
		}

		/// <summary>
		/// Adds a line only for each nonzero count; with counts 0, 2 and 1 the text is "\n2 QA …\n1
		/// Rejected …", and with all zero no tip is shown.
		/// </summary>
		private void StatNotification()
		{
			int	NotificationBubbleTimeout	= Convert.ToInt32(Properties.Resources.NotificationBubbleTimeout);
			string	NotificationStatTitle	= Properties.Resources.NotificationStatTitle;
			string NotificationText = "";
			if (folderPoller.STATCount > 0)
				NotificationText += folderPoller.STATCount + " Non-Transcribed " + Properties.Resources.NotificationStatSuffix;
			if (folderPoller.QASTATCount > 0)
				NotificationText += "\n" + folderPoller.QASTATCount + " QA " + Properties.Resources.NotificationStatSuffix;
			if (folderPoller.RejectedSTATCount > 0)
				NotificationText += "\n" + folderPoller.RejectedSTATCount + " Rejected " + Properties.Resources.NotificationStatSuffix;

			if (!String.IsNullOrEmpty(NotificationText))
				notifyMain.ShowBalloonTip(NotificationBubbleTimeout, NotificationStatTitle, "\n" + NotificationText, ToolTipIcon.Warning);
		}

		/// <summary>
		/// Runs on connectionThread until runThread turns false, waking every 500 ms but checking
		/// only after THREAD_WAIT has passed.
		/// </summary>
		public void CheckConnection()
		{
			int NotificationBubbleTimeout = Convert.ToInt32(Properties.Resources.NotificationBubbleTimeout);
			string NotificationConnectedTitle = Properties.Resources.NotificationConnectedTitle;
			string NotificationConnectedText = Properties.Resources.NotificationConnectedText;
			string NotificationDisconnectedTitle = Properties.Resources.NotificationDisconnectedTitle;
			string NotificationDisconnectedText = Properties.Resources.NotificationDisconnectedText;

			// True while the last state reported was connected (or nothing reported yet), so the
			// disconnected tip shows once per outage and the connected tip once when the link
			// returns.
			bool firstMessage = true;

			// Backdating by one interval makes the first check run on the first pass of the loop.
			DateTime lastRun = DateTime.Now.AddMilliseconds(-this.THREAD_WAIT);

			while (this.runThread)
			{
				if (DateTime.Now.Subtract(lastRun).TotalMilliseconds >= this.THREAD_WAIT)
				{
					lastRun = DateTime.Now;
					try
					{
						if (!Utility.ConnectedToServer)
						{
							if (firstMessage)
							{
								this.notifyMain.ShowBalloonTip(NotificationBubbleTimeout, NotificationDisconnectedTitle, "\n" + NotificationDisconnectedText, ToolTipIcon.Warning);
								firstMessage = false;
							}
						}
						else
						{
							if (!firstMessage)
							{
								this.notifyMain.ShowBalloonTip(NotificationBubbleTimeout, NotificationConnectedTitle, "\n" + NotificationConnectedText, ToolTipIcon.Info);
								firstMessage = true;
							}
						}
					}
					catch (Exception exc)
					{
						// After an error the next check comes half an interval later instead of a
						// full one; with THREAD_WAIT at 30000 ms that is 15000 ms.
						lastRun = DateTime.Now.AddMilliseconds(-(this.THREAD_WAIT / 2));
						log.Warn("Error updating connection status", exc);
					}
				}
				Thread.Sleep(500);
			}
		}

		/// <summary>
		/// Answering No to the pending-upload prompt returns before anything is stopped, leaving
		/// the client running.
		/// </summary>
		private void Exit()
		{
			try
			{
				//If the files are still pending upload, ask the user if they want to exit.
				uploadManager.UpdatePendingFilesCount();
				if (uploadManager.PendingFilesCount > 0)
					if (MessageBox.Show("There are still " + uploadManager.PendingFilesCount + " file(s) queued for upload. Are you sure you want to exit?", "FenreRo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
						return;

				// Each component is stopped in its own try block, so one failure does not keep the
				// rest from stopping.
				try
				{
					// A new AudioPlayer is built only to call Exit on it; failures are logged at
					// debug level.
					new AudioPlayer(true, WinFormBase.TORVORIAAuthObject).Exit();
				}catch(Exception exc){ log.Debug("Error exiting Express Scribe on software close", exc); }

				// Stop the folder poller
				try{ folderPoller.Stop(); }catch{}

				// Stop the templates
				try{ templateManager.Stop(); }catch{}

				// Stop the upload manager
				try{ uploadManager.Stop();	}catch{}

				// stop the control panel
				try{ cpMain.Stop(); }catch{}

				// Stop Word
				try{ wordToolbar.Stop(); }catch(Exception exc){ log.Debug(exc); }

				this.Stop();
			}
			catch{}
			// Settings are saved after the managers stop, outside the first try, so they are saved
			// even if stopping failed.
			try
			{
				if(userSettings != null)
					userSettings.SaveSettings();
			}catch{}
			try
			{
				notifyMain.Visible = false;
				notifyMain.Dispose();
			}catch(Exception exc){ log.Debug(exc); }
			//Close the main form window
			try
			{
				log.Debug("frmLogin::miExit_Click -> Application.Exit");
				Application.Exit();
			}
			catch{}
			log.Debug("frmLogin::miExit_Click -> Shutting down process");
			// Kill ends the process even if threads such as connectionThread are still running
			// after Application.Exit.
			System.Diagnostics.Process.GetCurrentProcess().Kill();
		}

		/// <summary>
		/// For normal auto-login the whole trimmed file text is kept, which is the SerializeEx
		/// output DoLogin wrote; for relaunch only the first two '|' fields are kept. With
		/// "user1|pw1|x" the fields become "user1" and "pw1".
		/// </summary>
		private void AutoLogin()
		{
			try
			{
				string path = loginDataPath;
				if (autoRelaunching)
				{
					path = autoRelaunchDataPath;
				}

				if (File.Exists(path))
				{
					string text = File.ReadAllText(path).Trim();
					if (!string.IsNullOrEmpty(text))
					{
						// A file with fewer than two fields throws here; the catch logs it and no
						// login is tried.
						string[] loginInfo = text.Split('|');
						this.uteUsername.Text = loginInfo[0];
						this.utePassword.Text = loginInfo[1];

						if (autoRelaunching)
							this.usernamePasswordHash = loginInfo[0] + "|" + loginInfo[1];
						else
							this.usernamePasswordHash = text;

						// Repaints so the filled fields show before the login call runs on the UI
						// thread.
						this.Refresh();
						this.DoLogin();
					}
				}
			}
			catch (Exception exc)
			{
				log.Error("Error in auto-login", exc);
			}
		}

		/// <summary>
		/// Re-enables the button that DoLogin disabled, so the user can try again.
		/// </summary>
		private void ShowInvalidLogin()
		{
			this.ulInvalidLogin.Visible = true;
			this.utePassword.Text = "";
			this.utePassword.Focus();
			this.btnLogin.Enabled = true;
		}

		/// <summary>
		/// Any exception, including a settings failure, goes to the outer catch, which logs it and
		/// skips the rest of setup.
		/// </summary>
		private void DoLogin()
		{
            try
			{
				// Counted before anything else, so after a failed first attempt every retry uses
				// the text boxes instead of the stored credentials.
				this.loginAttempts++;

				this.notifyMain.Visible = false;
				// Stays disabled after a successful login, since the form is then hidden.
				this.btnLogin.Enabled = false;

				this.disconnectToolStripMenuItem.Visible = appSettings.DebugConnection;

				//Log the user in
				bool loggedIn;
				if ((autoLogin || autoRelaunching) && !string.IsNullOrEmpty(this.usernamePasswordHash) && this.loginAttempts == 1)
				{
					log.Debug("auto-logging in");
					loggedIn = this.Initialize(this.usernamePasswordHash);
				}
				else
				{
					log.Debug("logging in normally");
					loggedIn = this.Initialize(this.uteUsername.Text, this.utePassword.Text);
				}

				if (!loggedIn)
				{
					this.ShowInvalidLogin();
					return;
				}

				try
				{
					// With auto-login on, the serialized auth object replaces the login file for
					// the next start; otherwise any old file is removed. Errors here are only
					// logged and login continues.
					if (autoLogin)
					{
						File.WriteAllText(loginDataPath, TORVORIAAuthObject.SerializeEx());
					}
					else
					{
						if (File.Exists(loginDataPath))
						{
							File.Delete(loginDataPath);
						}
					}
				}
				catch (Exception exc)
				{
					log.Error(exc.Message, exc);
				}

				//update the client version field in the database
				log.Debug("Updating client version in DB");
				dataWriter.UpdateAppVersion(TORVORIAAuthObject.UserID, this.ulVersion.Text);

				if (!this.InitializeSettings())
					throw new Exception("Unable to load desktop client -> unable to load settings");

				//Start all of the managers
				if (TORVORIAAuthObject.IsTranscriber || TORVORIAAuthObject.IsTranscriptionManager)
				{
					log.Debug("user is an MT");
					// With shadow copy off, copies older than five days are purged instead.
					if (TORVORIAAuthObjectEx.EnableShadowCopy)
						shadowManager = new ShadowCopyManager(TORVORIAAuthObject);
					else
						PurgeOldShadowCopyFiles();

					this.sepSettingExit.Visible = true;
					if (TORVORIAAuthObject.MiniTranscriber)
						this.playDictationsToolStripMenuItem.Visible = true;
					if (TORVORIAAuthObject.IsTranscriber || TORVORIAAuthObject.IsTranscriptionManager)
					{
						this.transcribeDictationsToolStripMenuItem.Visible = true;
						this.settingsToolStripMenuItem.Visible = true;
						this.refreshQueueToolStripMenuItem.Visible = true;
					}
					if (TORVORIAAuthObject.CanUploadAudio)
					{
						this.sepCPMLS.Visible = true;
						this.uploadDictationsToolStripMenuItem.Visible = true;
					}
					this.disableShortTextToolStripMenuItem.Visible = true;

					///Setup folder pollers
					log.Debug("Setting up folder pollers...");
					// A new poller is created on each successful login, with its handlers attached
					// here.
					folderPoller = new FolderPoller(TORVORIAAuthObject, true);
					folderPoller.SetPollOverride(userSettings.PollDelay);
					folderPoller.FolderContentsChanged += new EventHandler(folderPoller_FolderContentsChanged);
					log.Debug("STAT Item poller...");
					folderPoller.STATItemPresent += new EventHandler(folderPoller_STATItemPresent);
					log.Debug("Template manager...");
					templateManager = new TemplateManager(TORVORIAAuthObject, true, true);

					log.Debug("Setting up short text manager");
					shortTextManager = new ShortTextManager(TORVORIAAuthObject);

				}
				else if (TORVORIAAuthObject.CanUploadAudio)
				{
					log.Debug("User is a care provider");
					this.sepSettingExit.Visible = true;
					this.uploadDictationsToolStripMenuItem.Visible = true;
				}

				this.notifyMain.Visible = true;

				log.Debug("All done!");
				this.ulInvalidLogin.Visible = false;

				// The application continues through the tray icon; the form is not closed.
				this.Hide();

				connectionThreadStart = new ThreadStart(CheckConnection);
				connectionThread = new Thread(connectionThreadStart);
				connectionThread.Start();

				// Upload-only users get the MainScreen window unless relaunching; transcribers and
				// managers get the Word toolbar when they can neither upload nor mini-transcribe,
				// or when relaunching. A transcriber who can upload and is not relaunching gets
				// nothing opened.
				if (userSettings.AutoLaunch || autoRelaunching)
				{
					if (TORVORIAAuthObject.CanUploadAudio
						&& !TORVORIAAuthObject.MiniTranscriber
						&& !TORVORIAAuthObject.IsTranscriptionManager
						&& !TORVORIAAuthObject.IsTranscriber
						&& !autoRelaunching)
					{
						this.ShowCP();
					}

					else if (TORVORIAAuthObject.IsTranscriptionManager ||
						TORVORIAAuthObject.IsTranscriber)
					{
						if ((!TORVORIAAuthObject.CanUploadAudio
							&& !TORVORIAAuthObject.MiniTranscriber)
							|| autoRelaunching)
						{
							this.ShowSELNERIOClient();
						}
					}
				}
			}
			catch(Exception exc)
			{log.Error("Error loading client!", exc);}
		}

		/// <summary>
		/// Reuses the existing window; if showing it throws, for example because it was disposed
		/// after being closed, a new one is created.
		/// </summary>
		private void ShowCP()
		{
			try
			{
				if(uploadProgress == null)
					uploadProgress = new TORVORIA.Win.FenreRo.CP.UploadProgress(TORVORIAAuthObject);

				if (this.cpMain != null)
				{
					try{ this.cpMain.Show(); }
					catch
					{
						this.cpMain = new TORVORIA.Win.FenreRo.CP.MainScreen(TORVORIAAuthObject);
						this.cpMain.Show();
					}
				}
				else
				{
					this.cpMain = new TORVORIA.Win.FenreRo.CP.MainScreen(TORVORIAAuthObject);
					this.cpMain.Show();
				}
			}
			catch(Exception exc)
			{
				log.Error("Error Initializing CP client", exc);
			}
		}

		/// <summary>
		/// Brings an open toolbar to the front, shows a hidden one, and builds a new one if either
		/// call throws.
		/// </summary>
		private void ShowMiniClient()
		{
			try
			{
				if (this.miniToolbar != null)
					try
					{
						if (this.miniToolbar.Visible)
							this.miniToolbar.BringToFront();
						else
							this.miniToolbar.Show();
					}
					catch
					{
						this.miniToolbar = new TORVORIA.Win.FenreRo.SELNERIO.MiniClient.MiniToolbar();
						this.miniToolbar.Show();
					}
				else
				{
					this.miniToolbar = new SELNERIO.MiniClient.MiniToolbar();
					this.miniToolbar.Show();
				}
				// Opening the mini toolbar disables the transcription item, and ShowSELNERIOClient does
				// the reverse, so only one of the two is opened from the menu.
				this.transcribeDictationsToolStripMenuItem.Enabled = false;
			}
			catch(Exception exc)
			{
				log.Error("Error Initializing SELNERIO MiniToolbar", exc);
			}
		}

		/// <summary>
		/// Same reuse-or-recreate pattern as ShowMiniClient, but it disables the Voice File Manager
		/// item.
		/// </summary>
		private void ShowSELNERIOClient()
		{
			try
			{
				if(this.wordToolbar != null)
					try
					{
						if(this.wordToolbar.Visible)
							this.wordToolbar.BringToFront();
						else
							this.wordToolbar.Show();
					}
					catch
					{
						this.wordToolbar = new TORVORIA.Win.FenreRo.SELNERIO.WordToolbar(TORVORIAAuthObject);
						this.wordToolbar.Show();
					}
				else
				{
					this.wordToolbar = new TORVORIA.Win.FenreRo.SELNERIO.WordToolbar(TORVORIAAuthObject);
					this.wordToolbar.Show();
				}

				this.playDictationsToolStripMenuItem.Enabled = false;
			}
			catch(Exception exc)
			{
				log.Error("Error Initializing SELNERIO toolbar", exc);
			}
		}

		/// <summary>
		/// Runs from each constructor, so every Login instance adds its own global exception and
		/// exit handlers.
		/// </summary>
		private void Initialize()
		{
			//Setup Exception Handlers
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(this.CurrentDomain_UnhandledException);
			Application.ThreadException += new ThreadExceptionEventHandler(this.Application_ThreadException);
			Application.ApplicationExit	+= new EventHandler(this.Application_ApplicationExit);

            this.PurgeOldLogFiles();
		}

		private void PurgeOldLogFiles()
		{
			// retrieve our information from log4net
			string logFolder = @"C:\TORVORIA_LOG";
			string errorLogName = "FenreRo.Error.log";
			try
			{
				// The log folder and file name come from the root logger's first appender. For
				// "C:\Logs\FenreRo.Error.log" the folder is "C:\Logs\" and the name is
				// "FenreRo.Error.log". If there is no appender, or it is not a FileAppender, the
				// defaults above are kept.
				string[] info = ((FileAppender)((Hierarchy)LogManager.GetRepository()).Root.Appenders[0]).File.Split('\\');
				string tempFolder = "";
				string tempErrorFile = info[info.Length - 1];
				for(int i = 0; i < info.Length - 1; ++i)
					tempFolder += info[i] + @"\";
				logFolder = tempFolder;
				errorLogName = tempErrorFile;
			}
			catch{}

			try
			{
				if(Directory.Exists(logFolder))
				{
					// The trailing "*" also matches rolled files such as "FenreRo.Error.log.1".
					string[] errorFiles = Directory.GetFiles(logFolder, errorLogName + "*");

					// The try wraps the whole loop, so the first deletion that fails ends the
					// purge silently.
					foreach(string errorFile in errorFiles)
					{

						TimeSpan errorDelta = DateTime.Now.Subtract(File.GetLastWriteTime(errorFile));
						if(errorDelta.TotalDays > PERSIST_LOG_TIME)
							File.Delete(errorFile);
					}
				}
			}
			catch{}
		}

		/// <summary>
		/// Creates the folder when missing, then deletes entries last written more than five days
		/// ago; an entry written six days ago is removed. The first failure ends the loop and is
		/// logged.
		/// </summary>
		private void PurgeOldShadowCopyFiles()
		{
			try
			{
				if(!Directory.Exists(WinFormBase.torvoriaShadowCopyFolder))
					Directory.CreateDirectory(WinFormBase.torvoriaShadowCopyFolder);
				string[] scFiles = Directory.GetFileSystemEntries(WinFormBase.torvoriaShadowCopyFolder);
				for(int i = 0; i < scFiles.Length; i++)
				{
					DateTime lastWrite = File.GetLastWriteTime(scFiles[i]);
					if(DateTime.Now > lastWrite.AddDays(5))
						File.Delete(scFiles[i]);
				}
			}catch(Exception exc)
			{
				log.Error("Unable to purge old shadow copy files", exc);
			}
		}

		/// <summary>
		/// Builds up to three sections: current STAT counts, newly received files, and pool status
		/// when advanced pooling and the pool tip are enabled. Line breaks go only between lines
		/// that are present.
		/// </summary>
		private void ShowFileBalloonTip()
		{
			//Show any Non-STAT dictations balloon tip
			int	NotificationBubbleTimeout	= Convert.ToInt32(Properties.Resources.NotificationBubbleTimeout);
			string	NotificationTitle;
			string	NotificationText = "";
			if(folderPoller.STATItemsPresent)
				NotificationTitle = Properties.Resources.NotificationStatTitle;
			else
				NotificationTitle = Properties.Resources.NotificationRecievedFilesTitle;
			NotificationText += "Your Information\n";
			if(folderPoller.STATCount > 0)
				NotificationText += "   " + folderPoller.STATCount + " Non-Transcribed " + Properties.Resources.NotificationStatSuffix;
			if(folderPoller.QASTATCount > 0)
				NotificationText += (folderPoller.STATCount > 0 ? "\n" : "") + "   " + folderPoller.QASTATCount + " QA " + Properties.Resources.NotificationStatSuffix;
			if(folderPoller.RejectedSTATCount > 0)
				NotificationText += (folderPoller.STATCount > 0 || folderPoller.QASTATCount > 0 ? "\n" : "") + "   " + folderPoller.RejectedSTATCount + " Rejected " + Properties.Resources.NotificationStatSuffix;
			NotificationText += (folderPoller.STATCount > 0 || folderPoller.QASTATCount > 0 || folderPoller.RejectedSTATCount > 0 ? "\n\n" : "");
			NotificationText += "   " + Properties.Resources.NotificationReceivedFilesPreText + "\n";
			if(folderPoller.NewInboxCount > 0)
				NotificationText += "      " + folderPoller.NewInboxCount + " Non-Transcribed " + Properties.Resources.NotificationRecievedFilesSuffix;
			if(folderPoller.NewQACount > 0)
				NotificationText += (folderPoller.NewInboxCount > 0 ? "\n" : "") + "      " + folderPoller.NewQACount + " QA " + Properties.Resources.NotificationRecievedFilesSuffix;
			if(folderPoller.NewRejectedCount > 0)
				NotificationText += (folderPoller.NewInboxCount > 0 || folderPoller.NewQACount > 0 ? "\n" : "") + "      " + folderPoller.NewRejectedCount + " Rejected " + Properties.Resources.NotificationRecievedFilesSuffix;

			if (TORVORIAAuthObject.EnableAdvancedPooling && 
				TORVORIAAuthObject.ShowPoolInfoInBallonTip)
			{
				// Two line breaks follow count lines; otherwise one is enough because the
				// received-files line already ends with "\n".
				if(folderPoller.STATCount > 0 || 
					folderPoller.QASTATCount > 0 || 
					folderPoller.RejectedSTATCount > 0 || 
					folderPoller.NewInboxCount > 0 || 
					folderPoller.NewQACount > 0 || 
					folderPoller.NewRejectedCount > 0)
				{
					NotificationText += "\n\n";
				}
				else
				{
					NotificationText = NotificationText + "\n";
				}
				NotificationText += "Pool Status\n";
				// Pluralises on count; 1 gives "1 file remaining" and 0 gives "0 files remaining".
				NotificationText += "   " + folderPoller.PoolDictationCount + " file" +
					((folderPoller.PoolDictationCount != 1) ? "s" : "") + " remaining";
				NotificationText += "\n   " + folderPoller.PoolMinuteTotal + " minute" +
					((folderPoller.PoolMinuteTotal != 1) ? "s" : "") + " remaining";
				NotificationText += "\n   " + folderPoller.PoolMTCount + " other MT" +
					((folderPoller.PoolMTCount != 1) ? "s" : "") + " online in pool";
			}

			// Matches only when no count was added and no pool section was built; the text becomes
			// a single space because a balloon tip cannot have empty text.
			if (NotificationText == "Your Information\n   " + Properties.Resources.NotificationReceivedFilesPreText + "\n")
			{
				NotificationTitle = "You have no new files.";
				NotificationText = " ";
			}

			if(!String.IsNullOrEmpty(NotificationText))
			{
				notifyMain.ShowBalloonTip(NotificationBubbleTimeout, NotificationTitle, "\n" + NotificationText, ToolTipIcon.Info);
			}
		}
		#endregion

		#region Windows Generated Code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox picTORVORIA;
		private Infragistics.Win.Misc.UltraLabel ulUsername;
		private Infragistics.Win.Misc.UltraLabel ulPassword;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteUsername;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor utePassword;
		private Infragistics.Win.Misc.UltraButton btnLogin;
		private Infragistics.Win.Misc.UltraLabel ulInvalidLogin;
		/// <summary>
		/// Tray icon whose context menu is cmsSELNERIO; it is the user's way back into the
		/// application once the form is hidden.
		/// </summary>
		private System.Windows.Forms.NotifyIcon notifyMain;
		private System.Windows.Forms.ContextMenuStrip cmsSELNERIO;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem transcribeDictationsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem refreshQueueToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator sepSettingExit;
		private Infragistics.Win.Misc.UltraLabel ulVersion;
		private System.Windows.Forms.ToolStripMenuItem playDictationsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem uploadDictationsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator sepCPMLS;
		private System.Windows.Forms.ToolStripMenuItem disableShortTextToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip cmsLogin;
		private System.Windows.Forms.ToolStripMenuItem copyVersionNumberToolStripMenuItem;

		/// <summary>
		/// Disposing components also disposes the tray icon and both context menus, which were
		/// created inside that container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Designer setup; notifyMain is made visible here and then hidden again in Login_Load
		/// until login succeeds.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.picTORVORIA = new System.Windows.Forms.PictureBox();
			this.ulUsername = new Infragistics.Win.Misc.UltraLabel();
			this.ulPassword = new Infragistics.Win.Misc.UltraLabel();
			this.uteUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.utePassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnLogin = new Infragistics.Win.Misc.UltraButton();
			this.ulInvalidLogin = new Infragistics.Win.Misc.UltraLabel();
			this.notifyMain = new System.Windows.Forms.NotifyIcon(this.components);
			this.cmsSELNERIO = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.uploadDictationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sepCPMLS = new System.Windows.Forms.ToolStripSeparator();
			this.playDictationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.transcribeDictationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.refreshQueueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sepSettingExit = new System.Windows.Forms.ToolStripSeparator();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.disableShortTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ulVersion = new Infragistics.Win.Misc.UltraLabel();
			this.cmsLogin = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyVersionNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.picTORVORIA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uteUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.utePassword)).BeginInit();
			this.cmsSELNERIO.SuspendLayout();
			this.cmsLogin.SuspendLayout();
			this.SuspendLayout();
			// 
			// picTORVORIA
			// 
			this.picTORVORIA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picTORVORIA.BackgroundImage")));
			this.picTORVORIA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picTORVORIA.Location = new System.Drawing.Point(3, 16);
			this.picTORVORIA.Name = "picTORVORIA";
			this.picTORVORIA.Size = new System.Drawing.Size(194, 34);
			this.picTORVORIA.TabIndex = 0;
			this.picTORVORIA.TabStop = false;
			// 
			// ulUsername
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			this.ulUsername.Appearance = appearance1;
			this.ulUsername.Location = new System.Drawing.Point(3, 88);
			this.ulUsername.Name = "ulUsername";
			this.ulUsername.Size = new System.Drawing.Size(64, 23);
			this.ulUsername.TabIndex = 1;
			this.ulUsername.Text = "Username:";
			// 
			// ulPassword
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.ulPassword.Appearance = appearance2;
			this.ulPassword.Location = new System.Drawing.Point(3, 118);
			this.ulPassword.Name = "ulPassword";
			this.ulPassword.Size = new System.Drawing.Size(64, 23);
			this.ulPassword.TabIndex = 2;
			this.ulPassword.Text = "Password:";
			// 
			// uteUsername
			// 
			this.uteUsername.Location = new System.Drawing.Point(74, 88);
			this.uteUsername.MaxLength = 50;
			this.uteUsername.Name = "uteUsername";
			this.uteUsername.Size = new System.Drawing.Size(112, 21);
			this.uteUsername.TabIndex = 3;
			// 
			// utePassword
			// 
			this.utePassword.Location = new System.Drawing.Point(74, 116);
			this.utePassword.MaxLength = 50;
			this.utePassword.Name = "utePassword";
			this.utePassword.PasswordChar = '*';
			this.utePassword.Size = new System.Drawing.Size(112, 21);
			this.utePassword.TabIndex = 4;
			this.utePassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.utePassword_KeyPress);
			// 
			// btnLogin
			// 
			this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnLogin.Location = new System.Drawing.Point(117, 144);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.Size = new System.Drawing.Size(71, 23);
			this.btnLogin.TabIndex = 5;
			this.btnLogin.Text = "Login";
			this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
			// 
			// ulInvalidLogin
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.ulInvalidLogin.Appearance = appearance3;
			this.ulInvalidLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulInvalidLogin.Location = new System.Drawing.Point(3, 61);
			this.ulInvalidLogin.Name = "ulInvalidLogin";
			this.ulInvalidLogin.Size = new System.Drawing.Size(194, 23);
			this.ulInvalidLogin.TabIndex = 6;
			this.ulInvalidLogin.Text = "Invalid Username or Password";
			// 
			// notifyMain
			// 
			this.notifyMain.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.notifyMain.ContextMenuStrip = this.cmsSELNERIO;
			this.notifyMain.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyMain.Icon")));
			this.notifyMain.Text = "FenreRo";
			this.notifyMain.Visible = true;
			// 
			// cmsSELNERIO
			// 
			this.cmsSELNERIO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uploadDictationsToolStripMenuItem,
            this.sepCPMLS,
            this.playDictationsToolStripMenuItem,
            this.transcribeDictationsToolStripMenuItem,
            this.refreshQueueToolStripMenuItem,
            this.sepSettingExit,
            this.settingsToolStripMenuItem,
            this.disableShortTextToolStripMenuItem,
            this.disconnectToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.cmsSELNERIO.Name = "cmsNotify";
			this.cmsSELNERIO.Size = new System.Drawing.Size(186, 214);
			this.cmsSELNERIO.Opening += new System.ComponentModel.CancelEventHandler(this.cmsSELNERIO_Opening);
			// 
			// uploadDictationsToolStripMenuItem
			// 
			this.uploadDictationsToolStripMenuItem.AccessibleName = "Upload Dictations";
			this.uploadDictationsToolStripMenuItem.Name = "uploadDictationsToolStripMenuItem";
			this.uploadDictationsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.uploadDictationsToolStripMenuItem.Text = "Upload Dictations";
			this.uploadDictationsToolStripMenuItem.Visible = false;
			this.uploadDictationsToolStripMenuItem.Click += new System.EventHandler(this.uploadDictationsToolStripMenuItem_Click);
			// 
			// sepCPMLS
			// 
			this.sepCPMLS.Name = "sepCPMLS";
			this.sepCPMLS.Size = new System.Drawing.Size(182, 6);
			this.sepCPMLS.Visible = false;
			// 
			// playDictationsToolStripMenuItem
			// 
			this.playDictationsToolStripMenuItem.AccessibleName = "Play Dictations";
			this.playDictationsToolStripMenuItem.Name = "playDictationsToolStripMenuItem";
			this.playDictationsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.playDictationsToolStripMenuItem.Text = "Voice File Manager";
			this.playDictationsToolStripMenuItem.Visible = false;
			this.playDictationsToolStripMenuItem.Click += new System.EventHandler(this.playDictationsToolStripMenuItem_Click);
			// 
			// transcribeDictationsToolStripMenuItem
			// 
			this.transcribeDictationsToolStripMenuItem.AccessibleName = "Transcribe Dictations";
			this.transcribeDictationsToolStripMenuItem.Name = "transcribeDictationsToolStripMenuItem";
			this.transcribeDictationsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.transcribeDictationsToolStripMenuItem.Text = "Transcribe Dictations";
			this.transcribeDictationsToolStripMenuItem.Visible = false;
			this.transcribeDictationsToolStripMenuItem.Click += new System.EventHandler(this.transcribeDictationsToolStripMenuItem_Click);
			// 
			// refreshQueueToolStripMenuItem
			// 
			this.refreshQueueToolStripMenuItem.AccessibleName = "Refresh Queue";
			this.refreshQueueToolStripMenuItem.Name = "refreshQueueToolStripMenuItem";
			this.refreshQueueToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.refreshQueueToolStripMenuItem.Text = "Refresh Queue";
			this.refreshQueueToolStripMenuItem.Visible = false;
			this.refreshQueueToolStripMenuItem.Click += new System.EventHandler(this.refreshQueueToolStripMenuItem_Click);
			// 
			// sepSettingExit
			// 
			this.sepSettingExit.Name = "sepSettingExit";
			this.sepSettingExit.Size = new System.Drawing.Size(182, 6);
			this.sepSettingExit.Visible = false;
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.AccessibleName = "Settings";
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.settingsToolStripMenuItem.Text = "Settings";
			this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
			// 
			// disableShortTextToolStripMenuItem
			// 
			this.disableShortTextToolStripMenuItem.Name = "disableShortTextToolStripMenuItem";
			this.disableShortTextToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.disableShortTextToolStripMenuItem.Text = "Disable Short Text";
			this.disableShortTextToolStripMenuItem.Visible = false;
			this.disableShortTextToolStripMenuItem.Click += new System.EventHandler(this.disableShortTextToolStripMenuItem_Click);
			// 
			// disconnectToolStripMenuItem
			// 
			this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
			this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.disconnectToolStripMenuItem.Text = "Disconnect";
			this.disconnectToolStripMenuItem.Visible = false;
			this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// ulVersion
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			this.ulVersion.Appearance = appearance4;
			this.ulVersion.ContextMenuStrip = this.cmsLogin;
			this.ulVersion.Location = new System.Drawing.Point(3, 149);
			this.ulVersion.Name = "ulVersion";
			this.ulVersion.Size = new System.Drawing.Size(118, 23);
			this.ulVersion.TabIndex = 7;
			this.ulVersion.Text = "v";
			// 
			// cmsLogin
			// 
			this.cmsLogin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyVersionNumberToolStripMenuItem});
			this.cmsLogin.Name = "cmsLogin";
			this.cmsLogin.Size = new System.Drawing.Size(192, 26);
			// 
			// copyVersionNumberToolStripMenuItem
			// 
			this.copyVersionNumberToolStripMenuItem.Name = "copyVersionNumberToolStripMenuItem";
			this.copyVersionNumberToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.copyVersionNumberToolStripMenuItem.Text = "Copy Version Number";
			this.copyVersionNumberToolStripMenuItem.Click += new System.EventHandler(this.copyVersionNumberToolStripMenuItem_Click);
			// 
			// Login
			// 
			this.AcceptButton = this.btnLogin;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::TORVORIA.Win.FenreRo.Properties.Resources.Background;
			this.ClientSize = new System.Drawing.Size(198, 173);
			this.Controls.Add(this.ulInvalidLogin);
			this.Controls.Add(this.btnLogin);
			this.Controls.Add(this.utePassword);
			this.Controls.Add(this.uteUsername);
			this.Controls.Add(this.ulPassword);
			this.Controls.Add(this.ulUsername);
			this.Controls.Add(this.picTORVORIA);
			this.Controls.Add(this.ulVersion);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(214, 211);
			this.Name = "Login";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FenreRo Login";
			this.Load += new System.EventHandler(this.Login_Load);
			this.Shown += new System.EventHandler(this.Login_Shown);
			((System.ComponentModel.ISupportInitialize)(this.picTORVORIA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uteUsername)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.utePassword)).EndInit();
			this.cmsSELNERIO.ResumeLayout(false);
			this.cmsLogin.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
