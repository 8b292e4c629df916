/*
 * Runs the transcriber's per-dictation workflow. A background STA worker thread polls the single
 * `action` slot and carries out one ToolbarAction at a time. Between actions it refreshes the
 * user's last-active status when keystrokes were counted. MakeAssociation binds a dictation: it
 * loads VR split-job data or a pending document file, loads audio, and then either queues the
 * editor or shows DocumentProperties. Hold, reject, upload and remove drop the job by zeroing
 * currentProperties.DictationID2 or closing the editor, then call CheckAssociateNext to pick the
 * next job. Base-class state such as currentProperties, nextProperties, wordObject and
 * folderPoller is shared by the worker, prefetch threads and form callbacks.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessObjects.Structures;
using DictationProperties = TORVORIA.BusinessObjects.Structures.DictationProperties;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessRules;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Hacks;
using TORVORIA.BusinessRules.Wrappers;
namespace TORVORIA.Win.FenreRo.SELNERIO
{
	/// <summary>
	/// Use the ToolbarManager to control ALL of the document loading/saving actions.  No other form should be
	/// performing those actions on its own
	/// </summary>
	public class ToolbarManager : BusinessRules.BaseClasses.WinFormBase
	{
		/// <summary>
		/// Child dialogs are built once in InitializeChildForms, hidden, and shown modally from the
		/// worker thread; ShowAssociateDictation may replace associateDictation with a fresh
		/// instance.
		/// </summary>
		private AssociateDictation associateDictation;
		private DocumentProperties documentProperties;
		private CopyDictation copyDictation;
		private UploadDocument uploadDocument;
		/// <summary>
		/// Single-slot queue read by MainThread, which clears it before dispatching. Only one
		/// pending action exists, so a second write before the worker takes the first replaces it.
		/// </summary>
		private ToolbarAction action = ToolbarAction.None;
		private Thread mainThread;
		/// <summary>
		/// Starts a day in the past so the first keystroke check passes the interval test at once.
		/// </summary>
		private DateTime lastUserStatusUpdate = DateTime.Now.AddDays(-1);
		/// <summary>
		/// Compared against TotalMinutes, so it is in minutes; it defaults to 2 and the constructor
		/// replaces it from the global setting when that is present.
		/// </summary>
		private float USER_STATUS_UPDATE_INTERVAL = 2f;
		/// <summary>
		/// Milliseconds used both for the idle sleep of the worker and for the pause between
		/// closing and disposing the Word object.
		/// </summary>
		private const int THREAD_SLEEP_TIME = 100;
		/// <summary>
		/// True while the worker handles a pass. The Action setter ignores writes while it is set,
		/// but direct writes to the action field are not guarded.
		/// </summary>
		private bool actionInProgress;
		/// <summary>
		/// Tells ShowAnyModalEdit to reload the document model of an already open editor.
		/// MakeAssociation sets it for VR jobs, DocumentPropertiesSaved sets it from
		/// templateChanged, and ShowAnyModalEdit clears it after a VR call.
		/// </summary>
		private bool loadAMEDocumentModel = false;
		/// <summary>
		/// Created in the constructor; the dictation ID it uses is the static
		/// DictationTouchTimer.DictationID, refreshed on every AssociationChanged event.
		/// </summary>
		private BusinessRules.Timers.DictationTouchTimer touchTimer;

		/// <summary>
		/// Owner of the UI thread for RunOnToolbarThread; while it is null or has no handle,
		/// marshalled calls run on the caller's thread instead.
		/// </summary>
		private WordToolbar toolbarWin;
		/// <summary>
		/// The editor for VR jobs; null or disposed counts as closed (see EditorOpen).
		/// </summary>
		private AnyModalEdit anyModalEdit;
		/// <summary>
		/// Created lazily by ShowJobInfoForm and recreated once disposed.
		/// </summary>
		private JobInfo jobInfo;

		/// <summary>
		/// Raised from MakeAssociation with null event args once VR properties are loaded.
		/// </summary>
		public event EventHandler VRProviderSet;
		/// <summary>
		/// These three are re-raised from the editor's own events with this manager as sender, so
		/// subscribers need no reference to the editor.
		/// </summary>
		public event EventHandler VRDocumentLoaded;
		public event EventHandler VRDocumentClosed;
		public event MModalTabChangeEventHandler VRTabChanged;
		/// <summary>
		/// Raised with NewDictationID 0 to tell listeners to clear, and with null args after an
		/// association so listeners read currentProperties instead.
		/// </summary>
		public event AssociationChangedEventHandler AssociationChanged;

		#region Toolbar Setters/Getters

		/// <summary>
		/// Must be assigned before editor or job info actions can be marshalled to the toolbar's UI
		/// thread.
		/// </summary>
		internal WordToolbar ToolbarWin
		{
			get
			{
				return toolbarWin;
			}
			set
			{
				toolbarWin = value;
			}
		}

		#endregion

		#region Event Handlers

		private void ToolbarManager_AssociationChanged(object sender, AssociationChangedEventArgs e)
		{
			// Picks the ID that decides whether job info is shown. For example, MakeAssociation
			// raises the event with null args, so the ID comes from currentProperties.
			// CheckAssociateNext passes 0, so job info hides.
			long showDictationID = 0;

			try
			{
				// Figure out the dictation ID to use
				if (e != null)
				{
					// This code is used during association events, when currentProperties has already been updated.
					// It can also get called by ShowAssociateDictation() when no association has been made.
					showDictationID = e.NewDictationID;
				}
				else if (WinFormBase.currentProperties != null && WinFormBase.currentProperties.IsColumnClean( DictationPropertiesColumns.DictationID ))
				{
					// It should not be expected that the Dictation ID gets set back to null when an association is removed.
					showDictationID = WinFormBase.currentProperties.DictationID2;
				}

				//Reset the DocumentProperties to its first-load state whenever the association changes
				if (documentProperties != null)
				{
					try
					{
						// Resetting makes the next ShowDocumentProperties load its form data again
						// for the new dictation.
						documentProperties.ResetLoadStatus();
					}
					catch (Exception ex)
					{
						log.Error("Unable to reset load status in DocumentProperties after association changed", ex);
					}
				}

				// Make job info window update if there is a current job, otherwise close it.
				if( showDictationID != 0 && WinFormBase.userSettings.AutoShowJobInfo)
				{
					// ShowJobInfo() starts a separate thread to show the job info.
					try { ShowJobInfo(); }
					catch { }
				}
				else
				{
					// Reached when the ID is 0 or AutoShowJobInfo is off; failures in either call
					// are swallowed so the timer update below still runs.
					try { HideJobInfo(); }
					catch { }
				}

                //Update the dictation timer with the current dictation ID
                try
                {
                    // Reads currentProperties, not the event args, so the timer gets whatever ID
                    // is held when the event fires, or 0 when there is no current properties
                    // object.
                    long dictationID = 0;
                    if (WinFormBase.currentProperties != null) dictationID = WinFormBase.currentProperties.DictationID2;
                    BusinessRules.Timers.DictationTouchTimer.DictationID = dictationID;
                }
                catch ( Exception ex )
                {
                    log.Warn( "Unable to update dictation touch timer's DID", ex );
                }
			}
			catch
			{
				// Catches anything the steps above did not catch themselves, so a failing handler
				// never reaches the code that raised the event.
				log.Warn("Unable to reset load status of Document Properties window.");
			}
		}

		private void SELNERIOClientSettings_SettingsChanged(object sender, EventArgs e)
		{
			// Settings changes only push TemplateAsReportType; other settings are read where they
			// are used.
			UpdateCurrentPropertiesTemplateAsReportType();
		}

		private void UpdateCurrentPropertiesTemplateAsReportType()
		{
			try
			{
				// Both objects are updated so that a prefetched next job, once cloned into
				// currentProperties, carries the current setting.
				if (currentProperties != null)
				{
					currentProperties.TemplateAsReportType = userSettings.TemplateAsReportType;
				}
				if (nextProperties != null)
				{
					nextProperties.TemplateAsReportType = userSettings.TemplateAsReportType;
				}
			}
			catch (Exception e)
			{
				log.Warn("Unable to set TemplateAsReporType for current properties.", e);
			}
		}

		private void currentProperties_JobInfoChanged(object sender, EventArgs e)
		{
            // Shared target of the seven property events wired in the constructor; it refreshes
            // the job info window only if it is visible.
            UpdateJobInfo();
		}

		#endregion


		#region Initialization

		/// <summary>
		/// constructor
		/// </summary>
		internal ToolbarManager(): base()
		{
		    // Only used in the failure log below, so the log shows which ID was being relaunched.
		    long? dictationAutoLaunched = null;

			//Initialize all child forms
			this.InitializeChildForms();

			//Start main thread
			this.mainThread = new Thread(new ThreadStart(MainThread));
			// The worker thread shows modal dialogs itself, so its apartment is set before Start;
			// the state cannot be changed once the thread runs.
			this.mainThread.SetApartmentState(ApartmentState.STA);
			// The worker starts with action still None, so it idles until this constructor or a
			// later caller queues something.
			this.mainThread.Start();

			// The manager listens to its own event so that every association change, from any
			// path, refreshes the properties form, job info and touch timer.
			AssociationChanged += new AssociationChangedEventHandler( ToolbarManager_AssociationChanged );

            // A static event, so this handler stays attached for as long as the settings class
            // exists.
            DesktopClientSettings.SettingsChanged += new EventHandler(SELNERIOClientSettings_SettingsChanged);
			this.touchTimer = new BusinessRules.Timers.DictationTouchTimer( TORVORIAAuthObject.UseWebServices, TORVORIAAuthObject );

            // Handlers attach to the object held in currentProperties right now; all seven events
            // route to UpdateJobInfo.
            currentProperties.LocationChanged += new EventHandler(currentProperties_JobInfoChanged);
            currentProperties.DictationPropertiesCleared += new EventHandler(currentProperties_JobInfoChanged);
            currentProperties.DictationPropertiesReLoaded += new EventHandler(currentProperties_JobInfoChanged);
            currentProperties.PatientChanged += new EventHandler(currentProperties_JobInfoChanged);
            currentProperties.TemplateChanged += new EventHandler(currentProperties_JobInfoChanged);
            currentProperties.DOVChanged += new EventHandler(currentProperties_JobInfoChanged);
            currentProperties.JobNumberChanged += new EventHandler(currentProperties_JobInfoChanged);

			try
			{
				// A null value or a failed read keeps the default of 2 minutes; either case is
				// only logged at Info level.
				float? sui = dataReader.GetGlobalSetting("SELNERIOClientStatusUpdateInterval").FloatValue;
				if (sui.HasValue)
				{
					USER_STATUS_UPDATE_INTERVAL = sui.Value;
				}
				else
				{
					log.Info("SELNERIO Status update interval from DB was null. Using default value");
				}
			}
			catch (Exception ex)
			{
				log.Info("Unable to fetch SELNERIO Status update interval from DB. Using default value", ex);
			}

			//See if re-opening due to auto-start after crash

			try
			{
				// The relaunch file is read as "username|...|dictationID". For example,
				// "user1|x|1234" with the logged-in user "user1" associates dictation 1234
				// directly. Any other content queues the AssociateDictation dialog. A line with
				// fewer than three fields throws IndexOutOfRangeException, which the catch below
				// turns into the dialog.
				if (File.Exists(autoRelaunchDataPath))
				{
					string autoRelaunchString = File.ReadAllText(autoRelaunchDataPath).Trim();
					// Deleted before parsing, so the relaunch data is used at most once even if
					// the association below throws.
					File.Delete(autoRelaunchDataPath);

					if (!String.IsNullOrEmpty(autoRelaunchString))
					{
					    string[] autoRelaunchData = autoRelaunchString.Split('|');

						//0 = username
						//2 = dictation id

						if (!String.IsNullOrEmpty(autoRelaunchData[2]) && autoRelaunchData[2] != "0" && autoRelaunchData[0] == TORVORIAAuthObject.Username)
						{
							try
							{
							    // This parse only feeds the log message; a failure here is ignored
							    // and the conversion below throws again into the outer catch.
							    dictationAutoLaunched = Convert.ToInt64(autoRelaunchData[2]);
							}
							catch
							{
							}

							currentProperties.TemplateAsReportType = userSettings.TemplateAsReportType;
							// Setting the ID before MakeAssociation is required, since
							// MakeAssociation works entirely from currentProperties; here it runs
							// on the constructor's thread, not the worker.
							currentProperties.DictationID2 = Convert.ToInt64(autoRelaunchData[2]);

							MakeAssociation();
						}
						else
						{
							this.action = ToolbarAction.AssociateDictation;
						}
					}
					else
					{
						this.action = ToolbarAction.AssociateDictation;
					}
				}
				else
				{
					//Show associate dictation winodow
					this.action = ToolbarAction.AssociateDictation;
				}
			}
			catch (Exception ex)
			{
                log.Info("Unable to automatically re-launch dictation: " + dictationAutoLaunched, ex);
				// Any failure in the relaunch path falls back to showing the association dialog on
				// the worker.
				this.action = ToolbarAction.AssociateDictation;
			}
		}

        /// <summary>
        /// Stop all processes in this class safely
        /// </summary>
        public override void Stop()
        {
            // Each child form stops in its own try, so one failure does not leave the others
            // running.
            base.Stop();
            try
            {
                if (this.documentProperties != null)
                {
                    this.documentProperties.Stop();
                }
            }
            catch { }
            try
            {
                if ( this.associateDictation != null )
                {
                    this.associateDictation.Stop();
                }
            }
            catch { }
            try
            {
                if (this.copyDictation != null)
                {
                    this.copyDictation.Stop();
                }
            }
            catch { }
            try
            {
                if (this.uploadDocument != null)
                {
                    this.uploadDocument.Stop();
                }
            }
            catch { }
        }

		internal ToolbarAction Action
		{
			get
			{
				return this.action;
			}
			set
			{
				// Writes made while the worker is busy, for instance while a modal dialog blocks
				// it, are dropped rather than queued.
				if (!this.actionInProgress)
				{
					this.action = value;
				}
			}
		}

		/// <summary>
		/// initialize and hide child forms
		/// </summary>
		private void InitializeChildForms()
		{
			// Handlers are attached once here; the forms are kept hidden until a Show function
			// opens them modally.
			this.associateDictation = new AssociateDictation( TORVORIAAuthObject, false );
			this.documentProperties = new DocumentProperties();
			this.copyDictation = new CopyDictation();
			this.uploadDocument = new UploadDocument();

			this.associateDictation.Hide();
			this.documentProperties.Hide();
			this.copyDictation.Hide();
			this.uploadDocument.Hide();

			this.associateDictation.AssociationMade += new EventHandler( associateDictation_AssociationMade );
			this.uploadDocument.DocumentUploaded += new EventHandler( uploadDocument_DocumentUploaded );
			this.documentProperties.DocumentPropertiesSaved += new DocumentPropertiesSavedEventHandler( documentProperties_DocumentPropertiesSaved );
		}
		#endregion

		/// <summary>
		/// this functions runs in another thread so that the main gui thread isn't 
		/// stuck waiting for stops, db ops, etc
		/// </summary>
		private void MainThread()
		{
			System.Threading.Thread.CurrentThread.Join(0);
			// Both uses treat this value as seconds: lastIdleUpdate is compared by TotalSeconds,
			// so the idle log below fires at most once per 30 seconds.
			int IDLE_UPDATE_MINUTES = 30;
			// Backdated by the same 30 seconds so the first idle check can fire immediately.
			DateTime lastIdleUpdate = System.DateTime.Now.AddSeconds( -IDLE_UPDATE_MINUTES );

			// Loops until the base class clears runThread; each pass sleeps 50 ms at the end, plus
			// 100 ms more when no action is pending.
			while (this.runThread)
			{
				try
				{
					// The flag is raised before the status update, so Action writes are ignored
					// during the database call too.
					if (!this.actionInProgress)
					{
						//indicate we are currently in the middle of an action
						this.actionInProgress = true;

						//update users active status if there has been a keystroke
						if (keystrokeCount > 0 && TORVORIAAuthObject != null && this.dataWriter != null)
						{
							// Example: with the default interval of 2 minutes, a last update at
							// 09:59:00 and keystrokes seen by 10:01:30, 2.5 minutes have passed,
							// so ResetLastActive runs and keystrokeCount goes back to 0.
							if (DateTime.Now.Subtract(this.lastUserStatusUpdate).TotalMinutes > USER_STATUS_UPDATE_INTERVAL)
							{
								try
								{
									int count = 0;
									this.dataWriter.ResetLastActive(TORVORIAAuthObject.UserID);
									this.lastUserStatusUpdate = DateTime.Now;
									keystrokeCount = 0;
									if(count != 0)
									{
										log.Warn("Last user status was an error or idle, but now it has successfully updated");
									}
									try
									{
										// After a successful update the idle timer is backdated
										// again, so the "no keystrokes" log can appear as soon as
										// the next interval passes without typing.
										lastIdleUpdate = System.DateTime.Now.AddSeconds( -IDLE_UPDATE_MINUTES );
									}
									catch { }
								}
								catch (Exception ex)
								{
									log.Error("Unable to update users' active status", ex);					
								}
							}
						}
						else if( DateTime.Now.Subtract(this.lastUserStatusUpdate).TotalMinutes > USER_STATUS_UPDATE_INTERVAL 
							&& DateTime.Now.Subtract(lastIdleUpdate).TotalSeconds > IDLE_UPDATE_MINUTES
							)
						{
							// Only logs why no status update was sent (no auth object, no writer,
							// or no keystrokes); it never writes a status.
							try
							{
								lastIdleUpdate = System.DateTime.Now;
								if (TORVORIAAuthObject == null)
								{
									log.Error("Unable to update users' active status.  Auth object isn't initialized");
								}
								else if (this.dataWriter == null)
								{
									log.Error("Unable to update users' active status.  data writer isn't initialized");
								}
								else
								{
									log.Warn("Not updating users' active status.  No keystrokes have been detected");
								}
							}
							catch (Exception ex)
							{
								log.Warn("Unable to log user status skip info", ex);
							}
						}

						//evaluate toolbar action
						if (this.action == ToolbarAction.None)
						{
							//indicate that we have completed the current action
							this.actionInProgress = false;

							//sleep to be nice to the cpu
							Thread.Sleep(THREAD_SLEEP_TIME);
						}
						else
						{
							// The slot is cleared before dispatch because handlers such as
							// MakeAssociation write the field directly. For example, the
							// association dialog raises AssociationMade, which sets action to
							// ShowAnyModalEdit, and the next pass opens the editor. Clearing after
							// the switch would erase that.
							ToolbarAction currentAction = this.action;
							this.action = ToolbarAction.None;

							// Dialog cases run on this worker thread and block it until closed.
							// Editor cases go through RunInEditor and are dropped when no editor
							// is open. Values not listed do nothing.
							switch (currentAction)
							{
								case ToolbarAction.AssociateDictation:
									ShowAssociateDictation();
									break;

								case ToolbarAction.CopyDictation:
									doCopyDictation();
									break;

								case ToolbarAction.DocumentProperties:
									doDocumentProperties();
									break;

								case ToolbarAction.PlayDictation:
									doPlayDictation();
									break;

								case ToolbarAction.RemoveAssociation:
									doRemoveAssociation();
									break;

								case ToolbarAction.UploadDocument:
									doUploadDocument();
									break;

								// The five hold actions differ only in the flag letter passed on
								// to dataWriter.HoldDictation.
								case ToolbarAction.HoldDictationNoFlag:
									doHoldDictation('N');
									break;

								case ToolbarAction.HoldDictationFlagRed:
									doHoldDictation('R');
									break;

								case ToolbarAction.HoldDictationFlagBlue:
									doHoldDictation('B');
									break;

								case ToolbarAction.HoldDictationFlagGreen:
									doHoldDictation('G');
									break;

								case ToolbarAction.HoldDictationFlagYellow:
									doHoldDictation('Y');
									break;

								case ToolbarAction.ToggleJobInfo:
									ToggleJobInfo();
									break;

								case ToolbarAction.RejectDictation:
									doRejectDictation();
									break;

								case ToolbarAction.ShowAnyModalEdit:
									ShowAnyModalEdit();
									break;
								// Each RunInEditor case marshals one editor call to the toolbar
								// thread and waits for it, so the worker does not take the next
								// action until the editor call finishes.
								case ToolbarAction.SaveDocument:
									RunInEditor(() => anyModalEdit.SaveDocument());
									break;
								case ToolbarAction.FormatSection:
									RunInEditor(() => anyModalEdit.FormatSection());
									break;
								case ToolbarAction.FormatSubSection:
									RunInEditor(() => anyModalEdit.FormatSubSection());
									break;
								case ToolbarAction.FormatList:
									RunInEditor(() => anyModalEdit.FormatList());
									break;
								case ToolbarAction.FormatComment:
									RunInEditor(() => anyModalEdit.FormatComment());
									break;
								case ToolbarAction.FormatBold:
									RunInEditor(() => anyModalEdit.FormatBold());
									break;
								case ToolbarAction.FormatItalic:
									RunInEditor(() => anyModalEdit.FormatItalic());
									break;
								case ToolbarAction.FormatUnderline:
									RunInEditor(() => anyModalEdit.FormatUnderline());
									break;
								case ToolbarAction.FormatCase:
									RunInEditor(() => anyModalEdit.FormatCase());
									break;
								case ToolbarAction.IncreaseIndent:
									RunInEditor(() => anyModalEdit.ChangeIndent(true));
									break;
								case ToolbarAction.DecreaseIndent:
									RunInEditor(() => anyModalEdit.ChangeIndent(false));
									break;
								case ToolbarAction.DeleteLeftWord:
									RunInEditor(() => anyModalEdit.DeleteWord(false));
									break;
								case ToolbarAction.DeleteRightWord:
									RunInEditor(() => anyModalEdit.DeleteWord(true));
									break;
								case ToolbarAction.RewindBeginning:
									RunInEditor(() => anyModalEdit.RewindBeginning());
									break;
								case ToolbarAction.Rewind:
									RunInEditor(() => anyModalEdit.Rewind());
									break;
								case ToolbarAction.Play:
									RunInEditor(() => anyModalEdit.PlayStop());
									break;
								case ToolbarAction.FastForward:
									RunInEditor(() => anyModalEdit.FastFoward());
									break;
								case ToolbarAction.DecreasePlaybackSpeed:
									RunInEditor(() => anyModalEdit.ChangePlaybackSpeed(false));
									break;
								case ToolbarAction.IncreasePlaybackSpeed:
									RunInEditor(() => anyModalEdit.ChangePlaybackSpeed(true));
									break;
								case ToolbarAction.ResetPlaybackSpeed:
									RunInEditor(() => anyModalEdit.ResetPlaybackSpeed());
									break;
								case ToolbarAction.ToggleOptimizedPlayback:
									RunInEditor(() => anyModalEdit.ToggleOptimizedPlayback());
									break;
								case ToolbarAction.AttachCursor:
									RunInEditor(() => anyModalEdit.AttachCursorPlaybackHighlighter());
									break;
								case ToolbarAction.MoveHighlighterCursor:
									RunInEditor(() => anyModalEdit.MovePlaybackHighlighterCursor());
									break;
								case ToolbarAction.SplitJob:
									RunInEditor(() => anyModalEdit.SplitJob());
									break;
								case ToolbarAction.UndoSplitJob:
									RunInEditor(() => anyModalEdit.UndoSplitJob());
									break;
								case ToolbarAction.CheckSpelling:
									RunInEditor(() => anyModalEdit.CheckSpelling());
									break;
								case ToolbarAction.CheckGrammar:
									RunInEditor(() => anyModalEdit.CheckGrammar());
									break;
								// The pedal wizard runs even without an editor; only the follow-up
								// detection in the editor needs one.
								case ToolbarAction.DetectFootPedal:
									ShowFootpedalWizard();
									break;
								case ToolbarAction.IncreaseFontSize:
									// The editor receives the size change as the strings "+" or
									// "-", not as a number.
									RunInEditor(() => anyModalEdit.ChangeFontSize("+"));
									break;
								case ToolbarAction.DecreaseFontSize:
									RunInEditor(() => anyModalEdit.ChangeFontSize("-"));
									break;
								case ToolbarAction.IncreaseVolume:
									RunInEditor(() => anyModalEdit.ChangePlaybackVolume(true));
									break;
								case ToolbarAction.DecreaseVolume:
									RunInEditor(() => anyModalEdit.ChangePlaybackVolume(false));
									break;
								case ToolbarAction.ToggleHiddenText:
									RunInEditor(() => anyModalEdit.ToggleHiddenText());
									break;
								case ToolbarAction.FindAndReplace:
									RunInEditor(() => anyModalEdit.FindAndReplace());
									break;
								// The table and audio position cases prompt for input on this
								// worker before calling the editor.
								case ToolbarAction.FormatAddTable:
									PromptAddTable();
									break;
								case ToolbarAction.FormatAddTableRowAbove:
									RunInEditor(() => anyModalEdit.AddTableRowAbove());
									break;
								case ToolbarAction.FormatAddTableRowBelow:
									RunInEditor(() => anyModalEdit.AddTableRowBelow());
									break;
								case ToolbarAction.FormatAddTableColumnLeft:
									RunInEditor(() => anyModalEdit.AddTableColumnLeft());
									break;
								case ToolbarAction.FormatAddTableColumnRight:
									RunInEditor(() => anyModalEdit.AddTableColumnRight());
									break;
								case ToolbarAction.SetAudioPosition:
									PromptAudioPosition();
									break;
							}

							currentAction = ToolbarAction.None;

							//indicate that we have completed the current action
							this.actionInProgress = false;
						}

					}

					//sleep to be nice to cpu
					System.Threading.Thread.Sleep(50);
				}
				catch (Exception ex)
				{
					// On any exception the pending slot is also cleared, so an action queued by
					// the failed one (such as ShowAnyModalEdit) is lost.
					this.actionInProgress = false;
					this.action = ToolbarAction.None;
					log.Warn("Error processing toolbar action", ex);
				}
			}
		}
	
		#region General Functions

		// checks to make sure the currently loaded MD file corresponds to the current dictation properties
		private bool VerifyAssociation()
		{
			// A VR job has no Word document: its editor holds the association.
			if (currentProperties.IsVRProvider2 && EditorOpen)
			{
				// Without this early return, a VR job would fail the filename checks below, since
				// MakeAssociation disposes the Word object for VR jobs.
				return true;
			}

			// When ES is installed, both the player's current file and the Word object's active
			// document must match the dictation file after GenerateCleanFileName. Otherwise only
			// the active document must match. With no Word object the result is false.
			AudioPlayer player = new AudioPlayer(false, TORVORIAAuthObject);

			bool goodAssociation = false;
			if (player.IsESInstalled && wordObject != null)
			{
				if (GenerateCleanFileName(player.ESCurrentFileDat) == GenerateCleanFileName(currentProperties.DictationFileName)
					&& GenerateCleanFileName(WinFormBase.wordObject.ActiveDocument) == GenerateCleanFileName(currentProperties.DictationFileName))
				{
					goodAssociation = true;
				}
			}
			else if (wordObject != null)
			{
				if (GenerateCleanFileName(wordObject.ActiveDocument) == GenerateCleanFileName(currentProperties.DictationFileName))
				{
					goodAssociation = true;
				}
			}

			if (goodAssociation)
			{
				return true;
			}
			
			// Shown from the worker thread; returning false makes the calling do-function stop
			// before its own ID check.
			MessageBox.Show("Incorrect file association. Please make sure that you are listening to the correct file before continuing by pressing 'Play Dictation'.");
			return false;
		}

		private BasicEntities ParseBEData(BasicEntities newList, long patientID)
		{
			// Defaults to non-VR templates, meaning those without a document model.
			return ParseBEData(newList, patientID, false);
		}

		private BasicEntities ParseBEData(BasicEntities newList, long patientID, bool vrTemplates)
		{
			try
			{
				// Copies rows into a new set. CC physicians are kept in full, CC list rows get the
				// current time for both date columns and 0 for the two numeric columns after them,
				// and patients and templates are filtered by the arguments.
				BasicEntities returnList = new BasicEntities();

				foreach (BasicEntities.CCPhysicianRow row in newList.CCPhysician.Rows)
				{
					returnList.CCPhysician.AddCCPhysicianRow(row.AddressBookID, row.AddressBookContactID, row.Practice, row.Name, row.Location, row.PrimaryCC);
				}

				foreach (BasicEntities.CCPhysicianListRow row in newList.CCPhysicianList.Rows)
				{
					returnList.CCPhysicianList.AddCCPhysicianListRow(
						row.DictationID, row.AddressBookID, row.AddressBookContactID, row.OfficeName, row.OfficeLocation,
						row.OfficeFax, row.Address1, row.Address2, row.Address3, row.Address4, row.City, row.State, row.Zip,
						row.RecepientName, row.RecepientFaxNumber,
						DateTime.Now, DateTime.Now, 0, 0, row.PrimaryCC, row.RecepientPhoneNumber, row.OfficePhone
						);
				}

				foreach (BasicEntities.Patient2Row row in newList.Patient2.Rows)
				{
					// A patientID of 0 keeps every patient row; 42 keeps only rows whose PatientID
					// is 42.
					if ((patientID != 0 && patientID == row.PatientID) || patientID == 0)
					{
						returnList.Patient2.AddPatient2Row(
							row.PatientID, row.MRN, row.FirstName, row.MiddleName, row.LastName, row.DOB, row.Notes,
							row.PatientString, row.PatientVisitID, row.EncounterID, row.VisitDate, row.AdmitDate, row.Sex,
							row.DepartmentID, row.DepartmentName, row.PointOfCare, row.RoomNumber, row.BedNumber,
							row.Facility, row.PatientType, row.PatientClass, row.ProviderFirst, row.ProviderLast, row.DischargeDate
						);
					}
				}

				foreach (BasicEntities.Template2Row row in newList.Template2.Rows)
				{
					// vrTemplates true keeps only templates with a non-empty MMDocumentModel;
					// false keeps only those without one, so a template never appears in both
					// lists.
					if ((vrTemplates && !String.IsNullOrEmpty(row.MMDocumentModel)) || (!vrTemplates && String.IsNullOrEmpty(row.MMDocumentModel)))
					{
						returnList.Template2.AddTemplate2Row(row.TemplateID, row.TemplateName, row.Description, row.TemplateHash, row.MMDocumentModel, row.WorkType, row.WorkTypeKey);
					}
				}


				// AcceptChanges marks every copied row as Unchanged, so the new set does not
				// report them as pending inserts.
				returnList.AcceptChanges();
				return returnList;
			}
			catch (Exception ex)
			{
				// The exception is reported through HandleException and still propagates to the
				// caller.
				this.HandleException(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
				throw ex;
			}
		}

		private void CheckAssociateNext()
		{
			// The defaults force the association dialog when nothing is auto-associated, and allow
			// auto-association.
			CheckAssociateNext(true, false);
		}
		private void CheckAssociateNext(bool forceShowAssociate)
		{
			CheckAssociateNext(forceShowAssociate, false);
		}

		private void CheckAssociateNext(bool forceShowAssociate, bool dontAutoAssociate)
		{
			// Listeners are told to clear before any new association, which hides the job info and
			// zeroes the touch timer's ID when currentProperties already holds 0.
			if( this.AssociationChanged != null )
			{
				this.AssociationChanged( this, new AssociationChangedEventArgs(0) );
			}

			//If auto-associating, start association process
			if (folderPoller.AvailableFiles.TranscriberInbox2.Rows.Count > 0 && userSettings.AssociateNextDictation && !dontAutoAssociate)
			{
				//get next prospective file
				long nextDictationID = folderPoller.GetNextDictationID();
				// Reuses the prefetched nextProperties only when it already points at the next
				// dictation. In that case it becomes currentProperties as a clone, and the
				// following dictation is prefetched with the one just taken excluded. Otherwise
				// the new ID is written straight into currentProperties.
				if (nextProperties != null && nextProperties.DictationID2 == nextDictationID)
				{
					ArrayList exclusions = new ArrayList();
					exclusions.Add(nextDictationID);
					nextProperties.TemplateAsReportType = userSettings.TemplateAsReportType;
					currentProperties = nextProperties.Clone();
					this.UpdateJobInfo();
					nextProperties.DictationID2 = folderPoller.GetNextDictationID(false, exclusions);
				}
				else
				{
					currentProperties.TemplateAsReportType = userSettings.TemplateAsReportType;
					currentProperties.DictationID2 = nextDictationID;
				}

				//associate file
				if (currentProperties.DictationID2 != 0)
				{
					MakeAssociation();
				}
			}
			else if( WinFormBase.userSettings.AutoShowAssociate | forceShowAssociate )
			{
				//show associate dictation window
				ShowAssociateDictation();
			}
		}


		private void BeginLoadNextProperties()
		{
			// Each call starts a new thread, so the prefetch runs while association continues on
			// the caller's thread.
			Thread thrLoadNextProperties = new Thread(new ThreadStart(LoadNextProperties));

			thrLoadNextProperties.Start();
		}

		private void LoadNextProperties()
		{
			try
			{
				// Does nothing while currentProperties has no dictation ID; otherwise it excludes
				// that ID so the prefetch never picks the job already open.
				if (currentProperties.DictationID2 != 0)
				{
					ArrayList exclusions = new ArrayList();
					exclusions.Add(currentProperties.DictationID2);

					if (nextProperties == null)
					{
						// The properties object is created on first use with the logged-in user's
						// credentials and then reused for later prefetches.
						nextProperties = new DictationProperties(TORVORIAAuthObject.UseWebServices, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash, TORVORIAAuthObject.UserID);
					}

					nextProperties.TemplateAsReportType = userSettings.TemplateAsReportType;

					try
					{
						nextProperties.DictationID2 = folderPoller.GetNextDictationID(false, exclusions);
					}
					catch
					{
						// A failed lookup leaves nextProperties at ID 0, which CheckAssociateNext
						// then never matches.
						nextProperties.DictationID2 = 0;
					}
				}
			}
			catch (Exception ex)
			{
				log.Debug("Unable to load next properties after associating", ex);
			}
		}

		#endregion

		#region Do Functions

        /// <summary>
        /// Removes the current association
        /// </summary>
        private void doRemoveAssociation()
        {
            // Any positive ID counts as an association; no filename check is made before the
            // confirmation.
            if (currentProperties.DictationID2 > 0)
            {
                showRemoveAssociation();
            }
            else
            {
                MessageBox.Show("Please make an association before trying that operation.");
            }
        }

		/// <summary>
		/// show document properties form
		/// </summary>
		private void doDocumentProperties()
		{
			// The filename check runs before the ID check, so a mismatch shows its own message
			// first.
			if (!this.VerifyAssociation())
			{
				return;
			}

			if (currentProperties.DictationID2 > 0)
			{
				ShowDocumentProperties();
			}
			else
			{
				MessageBox.Show("Please make an association before trying that operation.");
			}
		}

		/// <summary>
		/// upload the document in word
		/// </summary>
		private void doUploadDocument()
		{
			// Upload requires the loaded files to match the dictation, or an open editor for VR
			// jobs.
			if (!VerifyAssociation())
			{
				return;
			}

			// UploadDocument sends a VR job's document from currentProperties.DocumentText.
			if (currentProperties.IsVRProvider2)
			{
				// If the editor is closed, RunInEditor drops this, and DocumentText keeps whatever
				// it held before.
				RunInEditor(() => { anyModalEdit.SaveDocument(); currentProperties.DocumentText = anyModalEdit.DocumentText; });
			}

			showUploadDocument();
		}

		/// <summary>
		/// play the dictation
		/// </summary>
		private void doPlayDictation()
		{
            if (currentProperties.DictationID2 > 0)
            {
                // The VR flag makes the base class play the audio in the VR mode used by the
                // editor path.
                PlayDictation2(currentProperties.IsVRProvider2);
            }
            else
            {
				MessageBox.Show("Please make an association before trying that operation.");
            }
		}

		/// <summary>
		/// show the copy dictation form
		/// </summary>
		private void doCopyDictation()
		{
		    // Copying uses the same checks as document properties: filenames first, then a
		    // positive dictation ID.
		    if ( !this.VerifyAssociation() )
      {
		       return;
      }
      if( currentProperties.DictationID2 > 0 )
			{
				showCopyDictation();
      }
			else
			{
				MessageBox.Show( "Please make an association before trying that operation." );
			}
		}

		/// <summary>
		/// hold the dictation
		/// </summary>
		private void doHoldDictation(char flag)
		{
			// The flag letter comes from the dispatching case in MainThread.
			if (currentProperties.DictationID2 > 0)
			{
				HoldDictation(flag);
			}
			else
			{
				MessageBox.Show("Please make an association before trying that operation.");
			}
		}

		/// <summary>
		/// reject the dictation
		/// </summary>
		private void doRejectDictation()
		{
			if (currentProperties.DictationID2 > 0)
			{
				RejectDictation();
			}
			else
			{
				MessageBox.Show("Please make an association before trying that operation.");
			}
		}


		#endregion

		#region Show Functions

		/// <summary>
		/// show associate dictation form
		/// </summary>
		private void ShowAssociateDictation()
		{
		    try
		    {
				// Only one document may be open at a time; if the Word object has any document,
				// the dialog is refused.
				if (WinFormBase.wordObject != null && WinFormBase.wordObject.DocumentCount > 0)
				{
					MessageBox.Show("Only one association can be made at a time!");
					return;
				}

		        if (this.associateDictation == null)
		        {
		            this.associateDictation = new AssociateDictation(TORVORIAAuthObject, false);
		            this.associateDictation.AssociationMade += new EventHandler(associateDictation_AssociationMade);
		        }

                // Clear the current association
                if (this.AssociationChanged != null)
                {
                    // Clearing before the dialog hides the job info of any previous job while the
                    // user picks a new one.
                    this.AssociationChanged(this, new AssociationChangedEventArgs(0));
                }

                try
		        {
		            this.associateDictation.TopMost = true;
		            // Blocks the worker until closed. AssociationMade fires during this call, so
		            // MakeAssociation runs nested inside it on the same thread.
		            this.associateDictation.ShowDialog(this);
		        }
		        catch
		        {
		            // If showing fails, for instance because the old form is unusable, a new form
		            // is built, wired and shown once; a second failure reaches the outer catch.
		            this.associateDictation = new AssociateDictation(TORVORIAAuthObject, false);
		            this.associateDictation.AssociationMade += new EventHandler(associateDictation_AssociationMade);
		            this.associateDictation.TopMost = true;
		            this.associateDictation.ShowDialog(this);
		        }
			}
		    catch (Exception ex)
		    {
		        log.Error(ex);
		    }
		}
		#endregion

		#region Association

		private void associateDictation_AssociationMade(object sender, EventArgs e)
		{
			MakeAssociation();
		}

		private void MakeAssociation()
		{
			// The bookmark reset and the next-properties prefetch start first, before any step
			// that can throw.
			log.Debug("Associate: Associating the dictation.  DictationID: " + currentProperties.DictationID2);

            // Reset the Bookmark Hack 
            BookmarkHack.ResetBookmarkDict();

            // Start loading the next dictation properties
            BeginLoadNextProperties();
			// Compares the cleaned file name with PreviousFile; PlayDictation2 receives the result
			// for both VR and regular jobs.
			bool fileChanged = (GenerateCleanFileName(currentProperties.DictationFileName) != currentProperties.PreviousFile);

			UpdateCurrentPropertiesTemplateAsReportType();
			
			//Update VR properties
			try
			{
				if (currentProperties.IsVRProvider2)
				{
					// Every VR association reloads the editor's document model; the split jobs
					// saved for the dictation are the source of its properties.
					this.loadAMEDocumentModel = true;
					currentProperties.DictationSplits = dataReader.GetSplitJobProperties(currentProperties.DictationID2);

					if (currentProperties.DictationSplits.SplitJobs.Length > 0)
					{

						// Only the first split job feeds currentProperties; other splits are left
						// in DictationSplits.
						currentProperties.MRN = currentProperties.DictationSplits.SplitJobs[0].MRN;

						if (currentProperties.DictationSplits.SplitJobs[0].VisitID.HasValue)
						{
							currentProperties.PatientVisitID = currentProperties.DictationSplits.SplitJobs[0].VisitID.Value;
						}

						// Patient details are loaded only when the MRN column is clean and not
						// empty.
						if (currentProperties.IsColumnClean(DictationPropertiesColumns.MRN) && !string.IsNullOrEmpty(currentProperties.MRN))
						{
							currentProperties.LoadPatientInfo2();
						}							

						currentProperties.TemplateID = currentProperties.DictationSplits.SplitJobs[0].TemplateID;
						currentProperties.DOV = currentProperties.DictationSplits.SplitJobs[0].DOV;
						currentProperties.ReportType = currentProperties.DictationSplits.SplitJobs[0].ReportType;
						currentProperties.ClinicNote = currentProperties.DictationSplits.SplitJobs[0].ClinicNote;
						currentProperties.ICD9 = currentProperties.DictationSplits.SplitJobs[0].ICD9;
						currentProperties.BookmarkA = currentProperties.DictationSplits.SplitJobs[0].Custom_A;
						currentProperties.BookmarkB = currentProperties.DictationSplits.SplitJobs[0].Custom_B;
						currentProperties.BookmarkC = currentProperties.DictationSplits.SplitJobs[0].Custom_C;
						currentProperties.BookmarkD = currentProperties.DictationSplits.SplitJobs[0].Custom_D;
						currentProperties.BookmarkE = currentProperties.DictationSplits.SplitJobs[0].Custom_E;
						currentProperties.BookmarkF = currentProperties.DictationSplits.SplitJobs[0].Custom_F;
						currentProperties.BookmarkG = currentProperties.DictationSplits.SplitJobs[0].Custom_G;
						// Location, attending provider and cosigner are copied only when non-zero.
						// For example, a split with LocationID 0 keeps the location already in
						// currentProperties.
						if (currentProperties.DictationSplits.SplitJobs[0].LocationID != 0)
						{
							currentProperties.LocationID = currentProperties.DictationSplits.SplitJobs[0].LocationID;
						}
						currentProperties.Flag = currentProperties.DictationSplits.SplitJobs[0].Flag;
						if (currentProperties.DictationSplits.SplitJobs[0].AttendingDoctor != 0)
						{
							currentProperties.AttendingProvider = currentProperties.DictationSplits.SplitJobs[0].AttendingDoctor;
						}
						if (currentProperties.DictationSplits.SplitJobs[0].CoSigner != 0)
						{
							currentProperties.CoSigner = currentProperties.DictationSplits.SplitJobs[0].CoSigner;
						}
					}
					else
					{
						// With no saved splits, one split is built from the current properties and
						// saved. The saved result replaces DictationSplits, so later code sees
						// what the data manager returned.
						currentProperties.DictationSplits.AddSplit(0, currentProperties.TemplateID,
							currentProperties.MRN, currentProperties.PatientVisitID, currentProperties.DOV,
							currentProperties.ReportType, currentProperties.ClinicNote, currentProperties.ICD9,
							currentProperties.BookmarkA, currentProperties.BookmarkB,
							currentProperties.BookmarkC, currentProperties.BookmarkD,
							currentProperties.BookmarkE, currentProperties.BookmarkF,
							currentProperties.BookmarkG, currentProperties.LocationID,
							currentProperties.Flag, currentProperties.AttendingProvider,
							currentProperties.CoSigner);

						currentProperties.DictationSplits = dataManager.SaveSplitJob5(currentProperties.DictationSplits, 0);
					}
				}
			}
			catch (Exception ex)
			{
				log.Error("Error associating dictation. Error setting VR items.", ex);
				// Each stage wraps its failure with the stage name and rethrows, so the caller,
				// such as the association dialog, gets a message naming the step that failed.
				throw new Exception("Error associating dictation. Error setting VR items.", ex);
			}

			//Raise event for VR Provider Set
			try
			{
				if (this.VRProviderSet != null)
				{
					// Raised before AssociationChanged so listeners know whether the job is VR
					// before they react to the new association.
					this.VRProviderSet(this, null);
				}
			}
			catch (Exception ex)
			{
				log.Error("Error associating dictation. Error w/ VRProviderSet event.", ex);
				throw new Exception("Error associating dictation. Error w/ VRProviderSet event.", ex);
			}

			//Raise association-changed event so that all forms know to clear themselves
			try
			{
				if( this.AssociationChanged != null )
				{
					// Null args make ToolbarManager_AssociationChanged take the ID from
					// currentProperties, which at this point holds the new dictation.
					this.AssociationChanged( this, null );
				}
			}
			catch( Exception ex )
			{
				log.Error("Error associating dictation. Error w/ AssociationChanged event.", ex);
				throw new Exception("Error associating dictation. Error w/ AssociationChanged event.", ex);
			}


			//Pop up proper window (properties/word)
			try
			{
				// Failures inside these branches are wrapped once for the stage and then again by
				// the catch at the end, so the outer message is always "final association steps".
				if (currentProperties.IsVRProvider2)
				{
					log.Debug("Associate: This is a VR document.  Loading MModal Editor...");

					//Play Audio
					try
					{
						this.PlayDictation2(true, fileChanged);
					}
					catch (Exception ex)
					{
						log.Error("Error associating dictation. Error loading audio into ES for VR.", ex);
						throw new Exception("Error associating dictation. Error loading audio into ES for VR.", ex);
					}

					//Destroy word object since for VR we won't be needing it at all
					if (wordObject != null)
					{
						try
						{
							// For VR jobs the Word object is closed, given a short pause, disposed
							// and set to null; failures are ignored so association continues.
							wordObject.Close();
							Thread.Sleep(THREAD_SLEEP_TIME);
							wordObject.Dispose();
							wordObject = null;
						}
						catch { }
					}

					//Open AME or properties depending on whether necessary info is already there
					try
					{
						// The editor opens at once only when the MRN, the patient's first name and
						// a template are all known; otherwise the properties form must collect
						// them first.
						if (!String.IsNullOrEmpty(currentProperties.MRN) && currentProperties.PatientName != null && !String.IsNullOrEmpty(currentProperties.PatientName.First) && currentProperties.TemplateID > 0)
						{
							if (this.documentProperties != null)
							{
								this.documentProperties.FirstLoad = false;
							}
							// Written to the field directly, so the worker runs it on its next
							// pass even though this call runs inside an action.
							this.action = ToolbarAction.ShowAnyModalEdit;
						}
						else
						{
							// Saving this form raises DocumentPropertiesSaved, which queues the
							// editor for VR jobs.
							this.ShowDocumentProperties();
						}
					}
					catch (Exception ex)
					{
						log.Error("Error associating dictation. Error loading AME/Document Properties.", ex);
						throw new Exception("Error associating dictation. Error loading AME/Document Properties.", ex);
					}
				}
				else
				{
					log.Debug("Associate: This is a regular document.  Loading Word");

                    //Create word object if one isn't there
                    try
                    {
                        // A missing Word object is created; an invisible one is closed, disposed
                        // and replaced; each new one gets the DocumentClosed handler.
                        if (wordObject == null)
                        {
                            wordObject = new WordObject(true);
                            try { wordObject.DocumentClosed += new DocumentClosedEventHandler(wordObject_DocumentClosed); }
                            catch (Exception ex) { log.Warn("Unable to attach Word document closed event handler", ex); }
                        }
                        else if (!wordObject.Visible)
                        {
                            //Re-create the word object if the old one isn't visible
                            try
                            {
                                wordObject.Close();
                                Thread.Sleep(THREAD_SLEEP_TIME);
                                wordObject.Dispose();
                                wordObject = null;
                            }
                            catch { }

                            wordObject = new WordObject(true);
                            try { wordObject.DocumentClosed += new DocumentClosedEventHandler(wordObject_DocumentClosed); }
                            catch (Exception ex) { log.Warn("Unable to attach Word document closed event handler", ex); }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex.Message, ex);
                    }

					//Load Audio
					try
					{
						// Audio is loaded before any document opens, using the fileChanged value
						// computed at the start.
						this.PlayDictation2(false, fileChanged);
					}
					catch (Exception ex)
					{
						log.Error("Error associating dictation. Error loading audio into player.", ex);
						throw new Exception("Error associating dictation. Error loading audio into player.", ex);
					}

					//Open word copy if it exists
					//else, open properties
					log.Debug("Associate: Checking to see if we need to open a pending copy of the document...");
					try
					{
						// Example: DictationFileName "abc123.wav" gives "abc123", and the folder
						// is checked for "abc123.doc" or "abc123.docx". A name without a '.' makes
						// Substring throw, which is wrapped as a Word/Document Properties error.
						String mdFileName = currentProperties.DictationFileName.Substring(0, currentProperties.DictationFileName.LastIndexOf('.'));
						if ( File.Exists(torvoriaDocumentFolder + mdFileName + ".doc") || File.Exists(torvoriaDocumentFolder + mdFileName + ".docx") )
						{
							// A pending document is reopened only when MRN and template are
							// already set; otherwise the properties form is shown, even though the
							// file exists.
							if (!String.IsNullOrEmpty(currentProperties.MRN) && currentProperties.TemplateID > 0)
							{
								log.Debug("Associate: Opening a pending copy of the document...");
								try
								{
									// The transcription file name is rebuilt from the properties
									// before opening. If Open returns false, a new Word object is
									// created and Open is tried once more, and that result is not
									// checked.
									currentProperties.TranscriptionFileName = currentProperties.MakeTranscriptionFileName2();
									if (this.documentProperties != null)
									{
										this.documentProperties.FirstLoad = false;
									}
									string documentPath = torvoriaDocumentFolder + currentProperties.TranscriptionFileName;
									if (!wordObject.Open(documentPath))
									{
										wordObject = new WordObject(true);
										try { wordObject.DocumentClosed += new DocumentClosedEventHandler(wordObject_DocumentClosed); }
										catch (Exception ex) { log.Warn("Unable to attach Word document closed event handler", ex); }
										wordObject.Open(documentPath);
									}
								}
								catch (Exception ex)
								{
									log.Error(ex.Message, ex);
								}
							}
							else
							{
								log.Debug("Associate: Showing document properties");
								this.ShowDocumentProperties();
							}
						}
						else
						{
							log.Debug("Associate: Showing document properties");
							this.ShowDocumentProperties();
						}
					}
					catch (Exception ex)
					{
						log.Error("Error associating dictation. Error loading Word/Document Properties.", ex);
						throw new Exception("Error associating dictation. Error loading Word/Document Properties.", ex);
					}
				}
			}
			catch (Exception ex)
			{
				log.Error("Error associating dictation. Error with final association steps.", ex);
				throw new Exception("Error associating dictation. Error with final association steps.", ex);
			}

		}

        /// <summary>
        /// Handles the Word document closed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="fileName"></param>
        void wordObject_DocumentClosed(object sender, String fileName)
        {
            try
            {
                if ( fileName == currentProperties.TranscriptionFileName )
                {
                }
            }
            catch (Exception ex)
            {
                log.Error("Unable to clear association after word document was closed", ex);
            }
        }

		/// <summary>
		/// remove the association witht the current dictation
		/// </summary>
		private void showRemoveAssociation()
		{
			// Nothing happens, not even the prompt, while wordObject is null.
			if (WinFormBase.wordObject != null)
			{
				DialogResult result = MessageBox.Show("Are you sure you want to remove this association? The document will be lost.", "Remove Association Confirmation", MessageBoxButtons.YesNo);

				if (result == DialogResult.Yes)
				{
                    try
                    {
		                // The file name is captured before closing, then the file is deleted from
		                // the document folder if present.
		                string fileName = currentProperties.TranscriptionFileName;

		                //Remove transcription file
		                wordObject.Close(false);
		                if (File.Exists(torvoriaDocumentFolder + fileName))
		                {
		                    File.Delete(torvoriaDocumentFolder + fileName);
		                }

                        //Remove association
                        currentProperties.DictationID2 = 0;
                        // The association is cleared before the prefetch.
                        // CheckAssociateNext(false, true) blocks auto-association and shows the
                        // dialog only when AutoShowAssociate is on.
                        BeginLoadNextProperties();

                        //Show associate dictation window
                        this.CheckAssociateNext(false, true);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Unable to finish removing association", ex);
                    }
				}
			}
		}

		/// <summary>
		/// show document properties form (load data if necessary)
		/// </summary>
		internal void ShowDocumentProperties()
		{
			bool wordOpen = false;
			// LoadFormData returning false skips the dialog entirely, including the cancel
			// handling below.
			if (this.documentProperties.LoadFormData())
			{
				this.documentProperties.TopMost = true;
				DialogResult diagResult = this.documentProperties.ShowDialog(this);
				if (wordObject != null && wordObject.DocumentCount > 0)
				{
					wordOpen = true;
				}
				//Reset the document properties form if... no word, and the user hit cancel
				if (diagResult != DialogResult.OK && !wordOpen)
				{
					try
					{
						if (this.documentProperties != null)
						{
							this.documentProperties.ResetLoadStatus();
						}
					}
					catch
					{
						log.Warn("Unable to reset load status of Document Properties window.");
					}
					CheckAssociateNext(false, true);
				}
				System.Threading.Thread.Sleep(500);
				// After a shown dialog closes, the parent form is minimized when one exists, after
				// a half-second pause on this thread.
				if( base.ParentForm != null)
				{
					base.ParentForm.WindowState = FormWindowState.Minimized;
				}
			}
		}

		private void documentProperties_DocumentPropertiesSaved(object sender, DocumentPropertiesSavedEventArgs e)
		{
			try
			{
				if (currentProperties.IsVRProvider2)
				{
					// An open editor reloads its model only when the template changed; a new
					// editor loads its document regardless.
					this.loadAMEDocumentModel = e.templateChanged;

					// Written to the field directly, not through Action, so the actionInProgress
					// guard is skipped; the worker loop then opens the editor.
					action = ToolbarAction.ShowAnyModalEdit;
				}
				if (e.templateChanged)
				{
					log.Info("Template changed to: " + currentProperties.TemplateID + " for DID: " + currentProperties.DictationID2);
				}
				else
				{
					log.Info("Template kept as: " + currentProperties.TemplateID + " for DID: " + currentProperties.DictationID2);
				}
				if (e.templateChanged)
				{
					log.Info("Template changed to: " + currentProperties.TemplateID + " for DID: " + currentProperties.DictationID2);
				}
				else
				{
					log.Info("Template kept as: " + currentProperties.TemplateID + " for DID: " + currentProperties.DictationID2);
				}

                try
                {
                    // A failure here is logged separately so the logging above still completes.
                    this.UpdateJobInfo();
                }
                catch( Exception ex )
                {
                    log.Warn("ToolBarManager :: DocumentPropertiesSaved -> Unable to update job info", ex);
                }
			}
			catch (Exception ex)
			{
				log.Error("ToolbarManager::Unable to handle document properties saved event", ex);
			}
        }

		/// <summary>
		/// show copy dictation form
		/// </summary>
		private void showCopyDictation()
		{
			try
			{
				// Opened without a LoadFormData step, unlike the properties and upload forms.
				this.copyDictation.ShowDialog(this);
			}
			catch (Exception ex)
			{
				log.Error("WordToolbar::ShowCopyDictation -> Exception", ex);
			}
		}

		/// <summary>
		/// load the form data if necessary.  show the upload document form
		/// </summary>
		private void showUploadDocument()
		{
			// Measures only the LoadFormData time for the debug log, not the time the dialog stays
			// open.
			DateTime start = DateTime.Now;

			if (this.uploadDocument.LoadFormData())
			{
				this.uploadDocument.TopMost = true;
				this.uploadDocument.BringToFront();

				TimeSpan duration = DateTime.Now.Subtract(start);
				String timeString = "Upload Document Load Time: " + duration.Seconds + "." + duration.Milliseconds;
				log.Debug(timeString);

				this.uploadDocument.ShowDialog(this);
			}
		}

		/// <summary>
		/// Hide the upload form and check for the next association.
		/// </summary>
		private void uploadDocument_DocumentUploaded(object sender, EventArgs e)
		{
			((UploadDocument)sender).Hide();
			// The editor is closed without saving but marked clean. CheckAssociateNext(true) then
			// auto-associates when allowed, or forces the association dialog.
			CloseAnyModalEdit(false);
			this.CheckAssociateNext(true);
		}


        #endregion

        #region Job Info Functions

        /// <summary>
        /// Place the dictation on hold
        /// </summary>
        private void HoldDictation(char flag)
        {
			// Set before the try, so it stays set even when the hold fails.
			folderPoller.ignorePollDelay = true;
     		
			try
			{
				long dictationID = currentProperties.DictationID2;
				// The poller is told about the upload before Word and the editor close and before
				// the hold is written.
				folderPoller.DictationUploaded(dictationID, true);

				if (wordObject != null)
				{
					wordObject.Close(true);
				}
				// The VR editor is saved before the hold is recorded; with no editor open this
				// only clears the reference.
				CloseAnyModalEdit(true);

				// Any failure up to here skips the remaining steps, including clearing the
				// association, but CheckAssociateNext below still runs.
				dataWriter.HoldDictation(dictationID, flag, TORVORIAAuthObject.UserID);

				//Remove association
				currentProperties.DictationID2 = 0;
				BeginLoadNextProperties();
			}
			catch (Exception ex)
			{
				log.Error("Unable to place dictation on hold", ex);
			}

			//Show associate dictation window
			try
			{
				// Auto-association is allowed here; the dialog appears only with AutoShowAssociate
				// when nothing is auto-associated.
				this.CheckAssociateNext(false);
			}
			catch (Exception ex)
			{
				log.Error("Unable to perform associate next actions after placing file on hold", ex);
			}
        }



		private void HideJobInfo()
		{
			if (jobInfo != null && !jobInfo.IsDisposed)
			{
				// Only hides the form; the instance is kept and reused by ShowJobInfoForm.
				RunOnToolbarThread(jobInfo.HideForm);
			}
		}

		private void ShowJobInfo()
		{
            // Handed to the base class's StartFunctionInNewThread, so the caller does not wait for
            // the form.
            base.StartFunctionInNewThread( new NoParamVoidDelegate( this.ShowJobInfoForm ), true );
		}

        void ToggleJobInfo()
        {
            base.StartFunctionInNewThread( new NoParamVoidDelegate( this.ToggleJobInfoForm ), true );
        }

		private void ShowJobInfoForm()
		{
			// TopMost is taken from settings on every call; a visible form is refreshed, and a
			// hidden one is shown against the toolbar window.
			RunOnToolbarThread(() =>
			{
				if (jobInfo == null || jobInfo.IsDisposed)
				{
					jobInfo = new JobInfo();
				}
				jobInfo.TopMost = userSettings.JobInfoAlwaysOnTop;
				if (jobInfo.Visible)
				{
					jobInfo.UpdateInformation();
				}
				else
				{
					jobInfo.ShowForm(toolbarWin);
				}
			});
		}

        private void ToggleJobInfoForm()
        {
            // Reads Visible from the calling thread, then hides or shows through the marshalled
            // helpers.
            if (jobInfo != null && !jobInfo.IsDisposed && jobInfo.Visible)
            {
                HideJobInfo();
            }
            else
            {
                ShowJobInfoForm();
            }
        }

        void UpdateJobInfo()
        {
            // Only refreshes a form that is already visible; it does not open or create one.
            if (jobInfo != null && !jobInfo.IsDisposed && jobInfo.Visible)
            {
                jobInfo.UpdateInformation();
            }
        }

        #endregion

		#region Reject Functions

		/// <summary>
		/// Show the rejection form and handle its results
		/// </summary>
		private void RejectDictation()
		{
            RejectForm rejectForm = new RejectForm();

            // Only OK proceeds; any other result leaves the dictation and its files unchanged.
            if ( rejectForm.ShowDialog( this ) == DialogResult.OK )
            {
                String rejectionReason = rejectForm.RejectionReason;

				folderPoller.ignorePollDelay = true;

                try
                {
                    long dictationID = currentProperties.DictationID2;
                    // Unlike a hold, the poller is called with the ID alone.
                    folderPoller.DictationUploaded(dictationID);

                    if (wordObject != null)
                    {
                        wordObject.Close(true);
                    }

                    // The saved transcription is read after Word closes and sent with the
                    // rejection, and is deleted only after RejectDictation returns. A failure at
                    // any step leaves the file and the association in place.
                    // A VR job's transcription is the editor's document, as doUploadDocument takes it.
                    if (currentProperties.IsVRProvider2)
                    {
                        RunInEditor(() => { anyModalEdit.SaveDocument(); currentProperties.DocumentText = anyModalEdit.DocumentText; });
                    }
                    // For a VR job the text is encoded as UTF-8. For example, a null DocumentText
                    // makes GetBytes throw, which is logged, and the association stays.
                    Byte[] transcriptionBytes = currentProperties.IsVRProvider2 ? System.Text.Encoding.UTF8.GetBytes(currentProperties.DocumentText) : File.ReadAllBytes(torvoriaDocumentFolder + currentProperties.TranscriptionFileName);
                    // The reason is stored with an "SELNERIO: " prefix.
                    dataWriter.RejectDictation(dictationID, transcriptionBytes, "SELNERIO: " + rejectionReason, TORVORIAAuthObject.UserID);
                    // After a successful rejection a VR job closes its editor unsaved but marked
                    // clean, while a regular job deletes its transcription file.
                    if (currentProperties.IsVRProvider2)
                    {
                        CloseAnyModalEdit(false);
                    }
                    else
                    {
                        File.Delete(torvoriaDocumentFolder + currentProperties.TranscriptionFileName);
                    }

                    //Remove associatoin
                    currentProperties.DictationID2 = 0;
                    BeginLoadNextProperties();
                }
                catch (Exception ex)
                {
                    log.Error("Unable to reject dictation", ex);
                }

                //Show associate dictation window
                try
                {
                    // Runs whether the rejection succeeded or not, once the user confirmed the
                    // form.
                    this.CheckAssociateNext(false);
                }
                catch (Exception ex)
                {
                    log.Error("Unable to perform associate next actions rejecting dictation", ex);
                }
            }
		}

		private void ShowMyDialogBox()
		{
			RejectForm form = new RejectForm();
			if (form.ShowDialog(this) == DialogResult.OK)
			{
				string s = form.RejectionReason;
			}
		}

        #endregion

        /// <summary>
        /// Signature of the validators handed to Prompt; each receives the typed text and returns
        /// whether to accept it.
        /// </summary>
        public delegate bool String_RetBoolDelegate(string s);

		#region Voice Recognition Editor

		private bool EditorOpen
		{
			// CloseAnyModalEdit sets the field to null, and a window closed by the user becomes
			// disposed; both read as closed.
			get { return anyModalEdit != null && !anyModalEdit.IsDisposed; }
		}

		/// <summary>
		/// Runs a call on the toolbar's UI thread, which owns the editor and job info windows.
		/// </summary>
		private void RunOnToolbarThread(NoParamVoidDelegate uiAction)
		{
			// Invoke is used only when the toolbar has a handle and the caller is on another
			// thread; it waits until the call finishes, so callers see its effects afterwards.
			if (toolbarWin != null && toolbarWin.IsHandleCreated && toolbarWin.InvokeRequired)
			{
				toolbarWin.Invoke(uiAction);
			}
			else
			{
				uiAction();
			}
		}

		/// <summary>
		/// Runs an editor action on the editor's thread; without an open editor the action is dropped.
		/// </summary>
		private void RunInEditor(NoParamVoidDelegate editorAction)
		{
			// The open check runs on the calling thread before marshalling.
			if (EditorOpen)
			{
				RunOnToolbarThread(editorAction);
			}
		}

		/// <summary>
		/// Opens the editor with the associated VR job's document, or reloads its document model
		/// when the template changed while it was open.
		/// </summary>
		private void ShowAnyModalEdit()
		{
			// Returns without touching loadAMEDocumentModel for non-VR jobs.
			if (!currentProperties.IsVRProvider2)
			{
				return;
			}

			RunOnToolbarThread(() =>
			{
				if (!EditorOpen)
				{
					// A new editor is wired to re-raise its events, shown, and then asked to load
					// its document, so the load events come after the window exists.
					anyModalEdit = new AnyModalEdit(this);
					anyModalEdit.DocumentLoaded += delegate(object sender, EventArgs e) { if (VRDocumentLoaded != null) VRDocumentLoaded(this, e); };
					anyModalEdit.DocumentClosed += delegate(object sender, EventArgs e) { if (VRDocumentClosed != null) VRDocumentClosed(this, e); };
					anyModalEdit.TabChanged += delegate(object sender, MModalTabChangeEventArgs e) { if (VRTabChanged != null) VRTabChanged(this, e); };
					anyModalEdit.Show();
					anyModalEdit.LoadDocument();
				}
				else if (loadAMEDocumentModel)
				{
					anyModalEdit.LoadingStatus(true);
					anyModalEdit.LoadDocumentModel();
				}
				// Both paths end by bringing the editor forward.
				anyModalEdit.Activate();
			});
			// Cleared after the marshalled block returns; since Invoke waits, the reload above has
			// already read the flag.
			loadAMEDocumentModel = false;
		}

		/// <summary>
		/// Closes the editor once its job has left this transcriber, saved first or marked clean.
		/// </summary>
		private void CloseAnyModalEdit(bool save)
		{
			// Both paths mark the document clean before Close; only a hold asks for a save first.
			RunInEditor(() =>
			{
				if (save)
				{
					anyModalEdit.SaveDocument();
				}
				anyModalEdit.MarkDocumentAsClean();
				anyModalEdit.Close();
			});
			// Cleared even when no editor was open, so EditorOpen reads false afterwards in either
			// case.
			anyModalEdit = null;
		}

		/// <summary>
		/// Maps the pedals with the wizard, then has the editor start its pedal again.
		/// </summary>
		private void ShowFootpedalWizard()
		{
			// The wizard is modal on the worker and disposed on return; afterwards the open
			// editor, if any, re-detects its pedal.
			using (FootpedalWizard wizard = new FootpedalWizard(TORVORIAAuthObject))
			{
				wizard.ShowDialog();
			}
			RunInEditor(() => anyModalEdit.DetectFootPedal());
		}

		private void PromptAddTable()
		{
			// Without an open editor the prompt is never shown.
			if (!EditorOpen)
			{
				return;
			}
			// Prompt returns the typed text; ValidateAddTableEntry screens it first.
			Prompt prompt = new Prompt("AddTable", "Add Table", "Rows:Columns", "99:99", "", new String_RetBoolDelegate(ValidateAddTableEntry));
			string[] size = prompt.ShowDialog().Split(':');
			int rows, columns;
			// Needs exactly two positive integers. For example, "3:4" adds 3 rows by 4 columns,
			// while "3" or "0:5" adds nothing and shows no message.
			if (size.Length == 2 && Int32.TryParse(size[0].Trim(), out rows) && Int32.TryParse(size[1].Trim(), out columns) && rows > 0 && columns > 0)
			{
				RunInEditor(() => anyModalEdit.AddTable(rows, columns));
			}
		}

		private void PromptAudioPosition()
		{
			if (!EditorOpen)
			{
				return;
			}
			Prompt prompt = new Prompt("AudioPosition", "Go To Audio Position", "Position (h:mm:ss)", "0:00:00", "", new String_RetBoolDelegate(ValidateAudioPositionEntry));
			string position = prompt.ShowDialog();
			// An empty result skips the seek; otherwise each colon-separated part must be an
			// integer, or Convert throws to the worker's catch.
			if (position != "")
			{
				// "1:05:30" is 1 h 5 min 30 s.
				int seconds = 0;
				foreach (string part in position.Split(':'))
				{
					// Each part shifts the running total by one base-60 place. For example, "5:30"
					// gives 5*60+30 = 330 seconds, sent as 330000 ms; a plain "90" gives 90
					// seconds.
					seconds = seconds * 60 + Convert.ToInt32(part);
				}
				RunInEditor(() => anyModalEdit.SetAudioPosition(seconds * 1000));
			}
		}

		#endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: a fixed client size of 284 by 264 and an icon read from the form's
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolbarManager));
            this.SuspendLayout();
            // 
            // ToolbarManager
            // 
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ToolbarManager";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Validates a new table entry for errors
        /// </summary>
        /// <param name="dimension">Desciption of the function or table entry to be added</param>
        public bool ValidateAddTableEntry(String dimension)
        {
            // Rejects only empty text, ":" after trimming, and exactly "0:0". For example, "0:00"
            // passes here but is then discarded by the positive-size check in PromptAddTable.
            if (!String.IsNullOrEmpty(dimension) && dimension.Trim() != ":" && dimension != "0:0")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Validates the format of a new audio position entry
        /// </summary>
        /// <param name="positionString">The audio position text to validate</param>
        public bool ValidateAudioPositionEntry(String positionString)
        {
            // Accepts text whose colon-separated parts all parse as Int32, with at most three
            // parts. For example, "1:05:30" and "90" pass, "1:2:3:4" fails on part count, and
            // "1:x" throws FormatException, which is logged and returns false.
            try
            {
                //Make sure there's something there and it's parseable
                if (!String.IsNullOrEmpty(positionString))
                {
                    //The format is not in seconds
                    if (positionString.Contains(":"))
                    {
                        //Figure out the format
                        String[] positionParts = positionString.Split(':');

                        //Input validation
                        if (positionParts.Length < 4)
                        {
                            //h:m:s
                            if (positionParts.Length > 2)
                            {
                                // Each part is converted only to prove it parses; the computed
                                // values are not returned.
                                Int32 hours = Convert.ToInt32(positionParts[0]);
                                Int32 minutes = Convert.ToInt32(positionParts[1]);
                                Int32 seconds = Convert.ToInt32(positionParts[2]);

                                minutes += (hours * 60);
                            }
                                //m:s
                            else if (positionParts.Length > 1)
                            {
                                int minutes = Convert.ToInt32(positionParts[0]);
                                Convert.ToInt32(positionParts[1]);
                            }
                                //s
                            else
                            {
                                Convert.ToInt32(positionString);
                            }
                        }
                    }
                        //The format is seconds. Just test it for an integral value
                    else
                    {
                        Convert.ToInt32(positionString);
                    }
                    // The result depends only on the part count, since any part that failed to
                    // parse has already thrown into the catch.
                    return positionString.Split(':').Length < 4;
                }
            }
            catch (Exception ex)
            {
                log.Warn("Error validating audio position: " + positionString, ex);
            }
            return false;
        }
	}
}
