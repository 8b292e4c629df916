/*
 * Hosts a topmost Infragistics toolbar window that turns button clicks and global key releases
 * into ToolbarAction values assigned to a ToolbarManager, which carries them out. ToolbarManager
 * events about voice-recognition documents, tabs and associations flow back into the window. They
 * switch menu visibility, the window title and the caption of the Copy Dictation button, and that
 * caption then decides which action the button and Ctrl+Alt+C issue. A background thread polls the
 * server connection, marking the title and disabling the toolbar while disconnected. A label shows
 * typed and edited line totals from BasicLineCounts for a period the user cycles by clicking it.
 * Most methods that touch controls first re-invoke themselves on the UI thread when called from
 * another thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win.UltraWinToolbars;

using log4net;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Structures;
using TORVORIA.BusinessRules.Wrappers;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
	/// <summary>
	/// WinFormBase supplies members used here but not declared, including log, currentProperties,
	/// runThread, connectedToServer, keystrokeCount and HandleException.
	/// </summary>
	public class WordToolbar : TORVORIA.BusinessRules.BaseClasses.WinFormBase
	{
		#region Delegates

		/// <summary>
		/// These delegate types copy handler signatures so each handler can re-invoke itself on the
		/// UI thread through Invoke or BeginInvoke.
		/// </summary>
		private delegate void EventDelegate(object sender, EventArgs e);

		private delegate void IGToolClickDelegate(object sender, ToolClickEventArgs e);

		private delegate void IGBeforeDropDownDelegate(object sender, BeforeToolDropdownEventArgs e);

		private delegate void LCUpdateDelegate(bool loadDataFailed, string periodText, string typeLines, string editLines);

		private delegate void VRTabChangeDelegate(object sender, TORVORIA.BusinessRules.BaseClasses.MModalTabChangeEventArgs e);

		#endregion Delegates


		private DateTime lastUserStatusUpdate = new DateTime(2000, 1, 1);
		/// <summary>
		/// Line-count source, created in the constructor from the login, that raises
		/// LineCountsChanged and exposes the per-period typed and edited totals read by
		/// UpdateLCButtonText; Stop shuts it down.
		/// </summary>
		private TORVORIA.BusinessObjects.Entities.BasicLineCounts blcMain = null;

		/// <summary>
		/// Runs CheckConnection; created and started in WordToolbar_Load.
		/// </summary>
		private System.Threading.Thread cnxCheckThread = null;
		/// <summary>
		/// Interval between connection status refreshes, converted from "30s" by
		/// Utility.GetMilliseconds.
		/// </summary>
		private readonly int CONNECTION_CHECK_SLEEP = Utility.GetMilliseconds("30s");

		/// <summary>
		/// Global keyboard hook whose KeyUp events kbHook_KeyUp maps to toolbar actions.
		/// </summary>
		private WindowsKeyboardHook kbHook = null;

		/// <summary>
		/// Receives each chosen action through its Action property and reports voice-recognition
		/// and association changes back through the events wired in the constructor.
		/// </summary>
		private ToolbarManager toolManager = null;

        #region Constructor / Destructor / Initialize / Dispose / Stop

        /// <summary>
        /// Builds the designer layout and initializes the base with the login. It then creates the
        /// line-count source and the keyboard hook and wires the ToolbarManager events back into
        /// this form. The outer catch logs at Fatal level and lets construction finish, so a
        /// failure part-way leaves only the steps before it in effect.
        /// </summary>
        public WordToolbar(TORVORIA.BusinessRules.Security.Authentication authObject)
		{
			try
			{
				InitializeComponent();

				base.Initialize(authObject);

				blcMain = new TORVORIA.BusinessObjects.Entities.BasicLineCounts(authObject.UserID, authObject.Username, authObject.PasswordHash, true);
				kbHook = new WindowsKeyboardHook();

				blcMain.LineCountsChanged += new EventHandler(blcMain_LineCountsChanged);
				kbHook.KeyUp += new WindowsKeyboardHook.HookEventHandler(kbHook_KeyUp);

				toolManager = new ToolbarManager();
				toolManager.ToolbarWin = this;
				toolManager.VRProviderSet += new EventHandler(toolManager_VRProviderSet);
				toolManager.VRDocumentLoaded += new EventHandler(toolManager_VRDocumentLoaded);
				toolManager.VRDocumentClosed += new EventHandler(toolManager_VRDocumentClosed);
				toolManager.VRTabChanged += new TORVORIA.BusinessRules.BaseClasses.WinFormBase.MModalTabChangeEventHandler(toolManager_VRTabChanged);
				toolManager.AssociationChanged += new TORVORIA.BusinessRules.BaseClasses.WinFormBase.AssociationChangedEventHandler(HandleAssociationChanged); 

				// Grammar check has its own try, so a failure here only logs and does not skip the
				// reject-permission step below.
				try
				{
					utmMain.Tools["Check Grammar"].SharedProps.Enabled = authObject.EnableGrammarCheck;
				}
				catch (Exception gramExc)
				{
					log.Error("Unable to update grammar check menu option enabled status", gramExc);
				}

				// Users who cannot reject have the Reject Dictation tool removed from utmMain,
				// found by its key, rather than hidden or disabled.
				if (!authObject.CanReject)
				{
					this.utmMain.Tools.RemoveAt(this.utmMain.Tools.IndexOf("Reject Dictation"));
				}

			}
			catch (System.Exception ex)
			{
				log.Fatal("WordToolbar::WordToolbar -> Exception", ex);
			}
		}

		/// <summary>
		/// A failure while stopping blcMain is logged as a warning and swallowed, so base.Stop
		/// still runs.
		/// </summary>
		public override void Stop()
		{
			try
			{
				if (blcMain != null)
				{
					blcMain.Stop();
				}
			}
			catch (System.Exception ex)
			{
				log.Warn("Unable to stop LineCount status update thread", ex);
			}

			// must call base.Stop() last
			base.Stop();
		}

        #endregion Constructor / Destructor / Initialize / Dispose / Stop

        #region Windows Keyboard Hook

        /// <summary>
        /// Every key-up is counted in keystrokeCount first, including ones that map to no action.
        /// Modifiers are tested in a fixed order: Ctrl+Alt wins over Ctrl+Shift, so
        /// Ctrl+Alt+Shift+P still plays dictation. Without Ctrl, Alt and Shift are never examined,
        /// so Shift+F3 still means Play. Errors are logged and swallowed so the hook callback does
        /// not throw.
        /// </summary>
        private void kbHook_KeyUp(object sender, HookEventArgs e)
        {
            // Setting debug to true logs each Ctrl combination at Warn level.
            bool debug = false;

            try
            {
                keystrokeCount++;

                if (e.Control) // CTRL
                {
                    if (e.Alt) // ALT
                    // ALT + CTRL
                    {
                        if (debug) log.Warn("ctrl + alt + " + e.Key.ToString() + " pressed");

                        switch (e.Key)
                        {
                            case Keys.A:
                                toolManager.Action = ToolbarAction.AssociateDictation;
                                break;
                            case Keys.D:
                                toolManager.Action = ToolbarAction.DocumentProperties;
                                break;
							case Keys.R:
								toolManager.Action = ToolbarAction.RemoveAssociation;
								break;
							case Keys.P:
								toolManager.Action = ToolbarAction.PlayDictation;
								break;
							case Keys.U:
								toolManager.Action = ToolbarAction.UploadDocument;
								break;
                            // Same choice as clicking the Copy Dictation button: caption "Copy
                            // Dictation" copies, "Cut Job" splits the job, and any other caption,
                            // such as "Undo Cut Job", undoes the split.
                            case Keys.C:
								if (this.utmMain.Tools["Copy Dictation"].SharedProps.Caption == "Copy Dictation")
	                                toolManager.Action = ToolbarAction.CopyDictation;
								else if (this.utmMain.Tools["Copy Dictation"].SharedProps.Caption == "Cut Job")
	                                toolManager.Action = ToolbarAction.SplitJob;
								else
	                                toolManager.Action = ToolbarAction.UndoSplitJob;
								break;

							// Main-row and numeric-keypad plus/minus are both accepted; with
							// Ctrl+Alt they change font size, while with Ctrl alone further down
							// they change volume.
							case Keys.Oemplus:
							case Keys.Add:
                                toolManager.Action = ToolbarAction.IncreaseFontSize;
                                break;

							case Keys.OemMinus:
							case Keys.Subtract:
                                toolManager.Action = ToolbarAction.DecreaseFontSize;
                                break;

							case Keys.J:
								toolManager.Action = ToolbarAction.ToggleJobInfo;
								break;

							default:
                                break;
                        }
                    }
                    else if (e.Shift) 
                    // CTRL + Shift
                    {
                        if (debug) log.Warn("ctrl + shift + " + e.Key.ToString() + " pressed");

                        switch (e.Key)
                        {
                            case Keys.N:
                                toolManager.Action = ToolbarAction.FormatSubSection;
                                break;
                            case Keys.C:
                                toolManager.Action = ToolbarAction.FormatComment;
                                break;
                            case Keys.U:
                                toolManager.Action = ToolbarAction.FormatCase;
                                break;
                            case Keys.M:
                                toolManager.Action = ToolbarAction.DecreaseIndent;
                                break;
                            case Keys.F:
                                toolManager.Action = ToolbarAction.ToggleOptimizedPlayback;
                                break;
                            // Ctrl+Shift+F12 moves the highlighter to the cursor, whereas Ctrl+F12
                            // attaches the cursor to the highlighter.
                            case Keys.F12:
                                toolManager.Action = ToolbarAction.MoveHighlighterCursor;
                                break;
							// Ctrl+Shift+H gives the same FormatComment action as Ctrl+Shift+C;
							// plain Ctrl+H instead opens find and replace.
							case Keys.H:
								toolManager.Action = ToolbarAction.FormatComment;
								break;
                            default:
                                break;
                        }
                    }
                    else
                    // just CTRL
                    {
                        if (debug) log.Warn("ctrl + " + e.Key.ToString() + " pressed");

                        switch (e.Key)
                        {
                            case Keys.S:
                                toolManager.Action = ToolbarAction.SaveDocument;
                                break;
                            case Keys.N:
                                toolManager.Action = ToolbarAction.FormatSection;
                                break;
                            case Keys.L:
                                toolManager.Action = ToolbarAction.FormatList;
                                break;
                            case Keys.B:
                                toolManager.Action = ToolbarAction.FormatBold;
                                break;
                            case Keys.I:
                                toolManager.Action = ToolbarAction.FormatItalic;
                                break;
                            case Keys.U:
                                toolManager.Action = ToolbarAction.FormatUnderline;
                                break;
                            case Keys.M:
                                toolManager.Action = ToolbarAction.IncreaseIndent;
                                break;
                            // Ctrl+F2 rewinds to the beginning, while plain F2 below issues
                            // Rewind.
                            case Keys.F2:
                                toolManager.Action = ToolbarAction.RewindBeginning;
                                break;
                            case Keys.T:
                                toolManager.Action = ToolbarAction.IncreasePlaybackSpeed;
                                break;
                            case Keys.E:
                                toolManager.Action = ToolbarAction.DecreasePlaybackSpeed;
                                break;
                            case Keys.R:
                                toolManager.Action = ToolbarAction.ResetPlaybackSpeed;
                                break;
                            case Keys.F12:
                                toolManager.Action = ToolbarAction.AttachCursor;
                                break;
                            case Keys.Back:
                                toolManager.Action = ToolbarAction.DeleteLeftWord;
                                break;
                            case Keys.Delete:
                                toolManager.Action = ToolbarAction.DeleteRightWord;
                                break;
							case Keys.Oemplus:
							case Keys.Add:
                                toolManager.Action = ToolbarAction.IncreaseVolume;
                                break;
							case Keys.OemMinus:
							case Keys.Subtract:
                                toolManager.Action = ToolbarAction.DecreaseVolume;
                                break;
							case Keys.H:
								toolManager.Action = ToolbarAction.FindAndReplace;
								break;
							case Keys.G:
								toolManager.Action = ToolbarAction.SetAudioPosition;
								break;
							case Keys.OemOpenBrackets:
								toolManager.Action = ToolbarAction.MovePrevBookmark;
								break;
							case Keys.OemCloseBrackets:
								toolManager.Action = ToolbarAction.MoveNextBookmark;
								break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // Keys released without Ctrl, whatever the state of Alt or Shift.
                    switch (e.Key)
                    {
                        case Keys.F2:
                            toolManager.Action = ToolbarAction.Rewind;
                            break;
                        case Keys.F3:
                            toolManager.Action = ToolbarAction.Play;
                            break;
                        case Keys.F4:
                            toolManager.Action = ToolbarAction.FastForward;
                            break;
                        case Keys.F7:
                            toolManager.Action = ToolbarAction.CheckSpelling;
                            break;
                        case Keys.F8:
                            toolManager.Action = ToolbarAction.CheckGrammar;
                            break;
                        case Keys.F9:
                            toolManager.Action = ToolbarAction.DetectFootPedal;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Error handling keyboard hook", ex);
            }
        }

        #endregion Windows Keyboard Hook

        #region Event Handlers

        // checks connection to server
        private void CheckConnection()
		{
			// Starting one full interval in the past makes the first pass refresh the status at
			// once instead of waiting CONNECTION_CHECK_SLEEP.
			DateTime lastConnectionCheck = DateTime.Now.AddMilliseconds(-CONNECTION_CHECK_SLEEP);

			// The loop wakes every 500 ms, so it notices runThread going false within about half a
			// second, but refreshes the status only once the interval has passed.
			while (runThread)
			{
				try
				{
					if (DateTime.Now.Subtract(lastConnectionCheck).TotalMilliseconds >= CONNECTION_CHECK_SLEEP)
					{
						lastConnectionCheck = DateTime.Now;
						UpdateToolbarConnectedText();
					}
				}
				catch (System.Exception ex)
				{
					// After a failure the last check is backdated by half an interval, so the
					// retry comes after half the usual wait; with a 30 000 ms interval that is
					// about 15 000 ms later.
					lastConnectionCheck = DateTime.Now.AddMilliseconds(-(CONNECTION_CHECK_SLEEP / 2));
					log.Warn("CheckConnection -> Exception", ex);
				}

				System.Threading.Thread.Sleep(500);
			}
		}
		
		/// <summary>
		/// Hooks the Line Count label's click handler and shows today's counts before starting the
		/// connection thread.
		/// </summary>
		private void WordToolbar_Load(object sender, System.EventArgs e)
		{
			if (InvokeRequired)
			{
				this.Invoke(new EventDelegate(WordToolbar_Load), new object[] { sender, e });
				return;
			}

			((LabelTool)this.utmMain.Toolbars[0].Tools["Line Count"]).ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.lineCounts_ToolClick);

			try
			{
				UpdateLCButtonText("Today");
			}
			catch (Exception)
			{
				// If reading today's counts throws, the label shows "Loading counts..." instead.
				UpdateLCButtonText(true);
			}

			// start the connection checking thread
			cnxCheckThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.CheckConnection));
			// IsBackground is not set, so this is a foreground thread and it ends only when
			// runThread becomes false.
			cnxCheckThread.Start();
		}
		
		/// <summary>
		/// BeginInvoke posts the refresh to the UI thread without making the raising thread wait;
		/// the label keeps its current period and rereads the counts from blcMain.
		/// </summary>
		private void blcMain_LineCountsChanged(object sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new EventDelegate(blcMain_LineCountsChanged), new object[] { sender, e });
				return;
			}

			try
			{
				UpdateLCButtonText();
			}
			catch (Exception ex)
			{
				log.Warn("blcMain_LineCountsChanged", ex);
			}
		}
		
		/// <summary>
		/// Each click moves the period from Today to This Week, Two Weeks, This Month and back to
		/// Today, found by searching the current caption for the period name. A caption with none
		/// of them, such as "Loading counts...", restarts at Today.
		/// </summary>
		private void lineCounts_ToolClick(object sender, ToolClickEventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new IGToolClickDelegate(this.lineCounts_ToolClick), new object[] { sender, e });
				return;
			}

			try
			{
				LabelTool tool = (LabelTool)e.Tool;
				string newPeriodText = "Today";
				string oldPeriodText = tool.SharedProps.Caption;

				if (oldPeriodText.Contains("Today"))
				{
					newPeriodText = "This Week";
				}
				else if (oldPeriodText.Contains("This Week"))
				{
					newPeriodText = "Two Weeks";
				}
				else if (oldPeriodText.Contains("Two Weeks"))
				{
					newPeriodText = "This Month";
				}
				else if (oldPeriodText.Contains("This Month"))
				{
					newPeriodText = "Today";
				}

				UpdateLCButtonText(newPeriodText);
			}
			catch (Exception ex)
			{
				log.Warn("lineCounts_ToolClick", ex);
			}
		}

		/// <summary>
		/// Turns a clicked tool's key into a ToolbarAction for toolManager; keys without a case,
		/// such as the popup menu keys and Line Count, do nothing. Exceptions go to the inherited
		/// HandleException with this method's name.
		/// </summary>
		private void utmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new IGToolClickDelegate(this.utmMain_ToolClick), new object[] { sender, e });
				return;
			}

			try
			{
				switch (e.Tool.Key)
				{
					case "Associate Dictation":
						toolManager.Action = ToolbarAction.AssociateDictation;
						break;
					case "Remove Association":
						toolManager.Action = ToolbarAction.RemoveAssociation;
						break;
					case "Document Properties":
						toolManager.Action = ToolbarAction.DocumentProperties;
						break;
					case "Upload Document":
						toolManager.Action = ToolbarAction.UploadDocument;
						break;
					case "Play Dictation":
						toolManager.Action = ToolbarAction.PlayDictation;
						break;
					// The same three-way caption test as Ctrl+Alt+C; the voice-recognition
					// handlers below set this caption.
					case "Copy Dictation":
						if (this.utmMain.Tools["Copy Dictation"].SharedProps.Caption == "Copy Dictation")
							toolManager.Action = ToolbarAction.CopyDictation;
						else if (this.utmMain.Tools["Copy Dictation"].SharedProps.Caption == "Cut Job")
							toolManager.Action = ToolbarAction.SplitJob;
						else
							toolManager.Action = ToolbarAction.UndoSplitJob;
						break;
					case "Section":
						toolManager.Action = ToolbarAction.FormatSection;
						break;
					case "Subsection":
						toolManager.Action = ToolbarAction.FormatSubSection;
						break;
					case "List":
						toolManager.Action = ToolbarAction.FormatList;
						break;
					case "Comment":
						toolManager.Action = ToolbarAction.FormatComment;
						break;
					case "Bold":
						toolManager.Action = ToolbarAction.FormatBold;
						break;
					case "Italic":
						toolManager.Action = ToolbarAction.FormatItalic;
						break;
					case "Underline":
						toolManager.Action = ToolbarAction.FormatUnderline;
						break;
					case "Case":
						toolManager.Action = ToolbarAction.FormatCase;
						break;
					case "Increase List Indent":
						toolManager.Action = ToolbarAction.IncreaseIndent;
						break;
					case "Decrease List Indent":
						toolManager.Action = ToolbarAction.DecreaseIndent;
						break;

					case "Rewind to Beginning":
						toolManager.Action = ToolbarAction.RewindBeginning;
						break;
					case "Rewind":
						toolManager.Action = ToolbarAction.Rewind;
						break;
					case "Play":
						toolManager.Action = ToolbarAction.Play;
						break;
					case "Fast Forward":
						toolManager.Action = ToolbarAction.FastForward;
						break;
					case "Increase Playback Speed":
						toolManager.Action = ToolbarAction.IncreasePlaybackSpeed;
						break;
					case "Decrease Playback Speed":
						toolManager.Action = ToolbarAction.DecreasePlaybackSpeed;
						break;
					case "Reset Playback Speed":
						toolManager.Action = ToolbarAction.ResetPlaybackSpeed;
						break;
					// Both captions of the optimized-playback button give one toggle action, so
					// either key works whichever state the button shows; the hidden-text pair
					// below works the same way.
					case "Enable Optimized Playback":
						toolManager.Action = ToolbarAction.ToggleOptimizedPlayback;
						break;
					case "Disable Optimized Playback":
						toolManager.Action = ToolbarAction.ToggleOptimizedPlayback;
						break;
					case "Attach Cursor to Playback Highlighter":
						toolManager.Action = ToolbarAction.AttachCursor;
						break;
					case "Move Playback Highlighter to Cursor":
						toolManager.Action = ToolbarAction.MoveHighlighterCursor;
						break;

					case "Check Spelling":
						toolManager.Action = ToolbarAction.CheckSpelling;
						break;
					case "Check Grammar":
						toolManager.Action = ToolbarAction.CheckGrammar;
						break;
					case "Detect Foot Pedal":
						toolManager.Action = ToolbarAction.DetectFootPedal;
						break;
					case "Show Hidden Text":
						toolManager.Action = ToolbarAction.ToggleHiddenText;
						break;
					case "Hide Hidden Text":
						toolManager.Action = ToolbarAction.ToggleHiddenText;
						break;
					case "Hold_NoFlag":
						toolManager.Action = ToolbarAction.HoldDictationNoFlag;
						break;
					case "Hold_Red":
						toolManager.Action = ToolbarAction.HoldDictationFlagRed;
						break;
					case "Hold_Blue":
						toolManager.Action = ToolbarAction.HoldDictationFlagBlue;
						break;
					case "Hold_Green":
						toolManager.Action = ToolbarAction.HoldDictationFlagGreen;
						break;
					case "Hold_Yellow":
						toolManager.Action = ToolbarAction.HoldDictationFlagYellow;
						break;
					case "Add Table":
						toolManager.Action = ToolbarAction.FormatAddTable;
						break;
					case "Add Row Above":
						toolManager.Action = ToolbarAction.FormatAddTableRowAbove;
						break;
					case "Add Row Below":
						toolManager.Action = ToolbarAction.FormatAddTableRowBelow;
						break;
					case "Add Column Left":
						toolManager.Action = ToolbarAction.FormatAddTableColumnLeft;
						break;
					case "Add Column Right":
						toolManager.Action = ToolbarAction.FormatAddTableColumnRight;
						break;
					case "Delete Table":
						toolManager.Action = ToolbarAction.FormatDeleteTable;
						break;
					case "Delete Row":
						toolManager.Action = ToolbarAction.FormatDeleteTableRow;
						break;
					case "Delete Column":
						toolManager.Action = ToolbarAction.FormatDeleteTableColumn;
						break;
					case "GoTo Audio Position":
						toolManager.Action = ToolbarAction.SetAudioPosition;
						break;
					case "Next Bookmark":
						toolManager.Action = ToolbarAction.MoveNextBookmark;
						break;
					case "Previous Bookmark":
						toolManager.Action = ToolbarAction.MovePrevBookmark;
						break;

					case "Job Info":
						toolManager.Action = ToolbarAction.ToggleJobInfo;
						break;
					case "Reject Dictation":
						toolManager.Action = ToolbarAction.RejectDictation;
						break;

				}
			}
			catch (System.Exception ex)
			{
				HandleException(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
			}
		}

		private void utmMain_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new IGBeforeDropDownDelegate(this.utmMain_BeforeToolDropdown), new object[] { sender, e });
				return;
			}

			switch (e.Tool.Key)
			{
				case "Format":
				case "Playback":
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Any close not caused by Application.Exit, such as the window's close button, is
		/// cancelled and the window minimized, so only an application exit closes the toolbar.
		/// </summary>
		private void WordToolbar_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.ApplicationExitCall)
			{
				e.Cancel = true;
				this.WindowState = FormWindowState.Minimized;
			}
		}

		/// <summary>
		/// A NewDictationID of 0 means the association was removed, so the title drops the job
		/// details; a null argument keeps them and redraws from currentProperties.
		/// </summary>
		private void HandleAssociationChanged(object sender, TORVORIA.BusinessRules.BaseClasses.AssociationChangedEventArgs e)
		{
			bool clearAssociation = false;

			if (e != null && e.NewDictationID == 0)
			{
				clearAssociation = true;
			}

			UpdateToolbarJobInformation(clearAssociation);
		}

		#region VoiceRecognition Event Handlers

		/// <summary>
		/// Hides utmMain while several tools change and shows it afterwards. With
		/// currentProperties.IsVRProvider2 set, Remove Association and Play Dictation are hidden,
		/// the copy button reads "Cut Job" and the Format, Playback and Tools menus are shown;
		/// otherwise the reverse. Exceptions are ignored without logging.
		/// </summary>
		private void toolManager_VRProviderSet(object sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new EventDelegate(this.toolManager_VRProviderSet), new object[] { sender, e });
				return;
			}

			try
			{
				utmMain.Visible = false;
				utmMain.Tools["Remove Association"].SharedProps.Visible = !currentProperties.IsVRProvider2;
				utmMain.Tools["Play Dictation"].SharedProps.Visible = !currentProperties.IsVRProvider2;
				if (currentProperties.IsVRProvider2)
				{
					utmMain.Tools["Copy Dictation"].SharedProps.Caption = "Cut Job";
				}
				else
				{
					utmMain.Tools["Copy Dictation"].SharedProps.Caption = "Copy Dictation";
				}
				UpdateVRMenuItemVisibility(currentProperties.IsVRProvider2);
				utmMain.Visible = true;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Switches the copy button to "Cut Job" and shows the three VR menus; unlike the provider
		/// handler it leaves Remove Association and Play Dictation visibility unchanged.
		/// </summary>
		private void toolManager_VRDocumentLoaded(object sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new EventDelegate(this.toolManager_VRDocumentLoaded), new object[] { sender, e });
				return;
			}

			utmMain.Visible = false;
			utmMain.Tools["Copy Dictation"].SharedProps.Caption = "Cut Job";
			UpdateVRMenuItemVisibility(true);
			utmMain.Visible = true;
		}

		/// <summary>
		/// Returns the copy button to "Copy Dictation" and hides the three VR menus.
		/// </summary>
		private void toolManager_VRDocumentClosed(object sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new EventDelegate(this.toolManager_VRDocumentClosed), new object[] { sender, e });
				return;
			}

			utmMain.Visible = false;
			utmMain.Tools["Copy Dictation"].SharedProps.Caption = "Copy Dictation";
			UpdateVRMenuItemVisibility(false);
			utmMain.Visible = true;
		}

		/// <summary>
		/// ShowCut sets the caption to "Undo Cut Job", which the click and Ctrl+Alt+C handlers map
		/// to UndoSplitJob; otherwise the caption is "Cut Job", mapped to SplitJob.
		/// </summary>
		private void toolManager_VRTabChanged(object sender, TORVORIA.BusinessRules.BaseClasses.MModalTabChangeEventArgs e)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new VRTabChangeDelegate(this.toolManager_VRTabChanged), new object[] { sender, e });
				return;
			}

			if (e.ShowCut)
			{
				utmMain.Visible = false;
				utmMain.Tools["Copy Dictation"].SharedProps.Caption = "Undo Cut Job";
				utmMain.Visible = true;
			}
			else
			{
				utmMain.Visible = false;
				utmMain.Tools["Copy Dictation"].SharedProps.Caption = "Cut Job";
				utmMain.Visible = true;
			}

		}

		#endregion VoiceRecognition Event Handlers

		#endregion Event Handlers

		#region Update Display/UI

		/// <summary>
		/// The Format, Playback and Tools menus start hidden in the designer and are shown only
		/// while isVR is true.
		/// </summary>
		private void UpdateVRMenuItemVisibility(bool isVR)
		{

			if (this.InvokeRequired)
			{
				this.Invoke(new BoolVoidDelegate(this.UpdateVRMenuItemVisibility), new object[] { isVR });
				return;
			}

			this.utmMain.Tools["Format"].SharedProps.Visible = isVR;
			this.utmMain.Tools["Playback"].SharedProps.Visible = isVR;
			this.utmMain.Tools["Tools"].SharedProps.Visible = isVR;
		}

		/// <summary>
		/// Inside a table (isTable true) every row, column and delete tool is enabled and Add Table
		/// is disabled; outside a table only Add Table is enabled.
		/// </summary>
		private void UpdateVRTableMenuItemEnabled(bool isTable)
		{

			if (this.InvokeRequired)
			{
				this.Invoke(new BoolVoidDelegate(this.UpdateVRTableMenuItemEnabled), new object[] { isTable });
				return;
			}

			this.utmMain.Tools["Add Table"].SharedProps.Enabled = !isTable;
			this.utmMain.Tools["Add Row Above"].SharedProps.Enabled = isTable;
			this.utmMain.Tools["Add Row Below"].SharedProps.Enabled = isTable;
			this.utmMain.Tools["Add Column Left"].SharedProps.Enabled = isTable;
			this.utmMain.Tools["Add Column Right"].SharedProps.Enabled = isTable;
			this.utmMain.Tools["Delete Table"].SharedProps.Enabled = isTable;
			this.utmMain.Tools["Delete Row"].SharedProps.Enabled = isTable;
			this.utmMain.Tools["Delete Column"].SharedProps.Enabled = isTable;
		}

		/// <summary>
		/// Rebuilds the window title from its base text plus the current job details, then
		/// reapplies the connection suffix. Errors are logged only at Debug level and leave the
		/// title unchanged.
		/// </summary>
		private void UpdateToolbarJobInformation(bool clearAssociation)
		{

			if (this.InvokeRequired)
			{
				this.Invoke(new BoolVoidDelegate(this.UpdateToolbarJobInformation), new object[] { clearAssociation });
				return;
			}

			try
			{
				// Strip off existing text
				string existingText = this.Text;
				string newText = "";

				// Add job info
				newText += existingText.Split(new string[] { " - " }, StringSplitOptions.None)[0].Trim(); // current text

				// Job details are added only when not clearing, a file name is present, the
				// DictationID column is clean and DictationID2 is non-zero. The office name is
				// appended only if its own column is clean and not empty, giving for example
				// "FenreRo - job1 - DID: 57 - Main Office".
				if (!clearAssociation && currentProperties != null && ! string.IsNullOrEmpty(currentProperties.DictationFileName) && currentProperties.IsColumnClean(DictationPropertiesColumns.DictationID) && currentProperties.DictationID2 != 0)
				{
					newText += " - " + currentProperties.DictationFileName + " - DID: " + currentProperties.DictationID2;

					if (currentProperties.IsColumnClean(DictationPropertiesColumns.ProviderOfficeName) && ! string.IsNullOrEmpty(currentProperties.ProviderOfficeName))
					{
						newText += " - " + currentProperties.ProviderOfficeName;
					}
				}

				this.Text = newText;
				// The split above removed any disconnected suffix, so the connection status is
				// applied again to the new title.
				UpdateToolbarConnectedText();
			}
			catch (Exception ex)
			{
				log.Debug("Error setting toolbar text", ex);
			}
		}

		/// <summary>
		/// While Utility.ConnectedToServer is false this adds the suffix to the title at most once
		/// and disables the whole toolbar. When connected it removes the suffix and re-enables the
		/// toolbar. Either way it records the state in the inherited connectedToServer field.
		/// </summary>
		private void UpdateToolbarConnectedText()
		{

			if (this.InvokeRequired)
			{
				this.Invoke(new NoParamVoidDelegate(this.UpdateToolbarConnectedText));
				return;
			}

			string notConnected = " - Not Connected to Server";
			int notConnectedIndex = this.Text.IndexOf(notConnected);

			if (! TORVORIA.BusinessObjects.Utility.ConnectedToServer)
			{
				if (notConnectedIndex < 0)
				{
					this.Text = this.Text + notConnected;
				}

				utmMain.Enabled = false;
	
				connectedToServer = false;
			}
			else
			{
				// Removal cuts the last notConnected.Length characters, which relies on the suffix
				// being last; here it is only ever appended at the end, and
				// UpdateToolbarJobInformation rebuilds the title before calling this.
				if (notConnectedIndex >= 0)
				{
                    this.Text = this.Text.Substring(0, this.Text.Length - notConnected.Length); // remove " - Not Connected to Server" from end
				}

				utmMain.Enabled = true;
	
				connectedToServer = true;
			}
		}

		#region Line Count Button Update

		/// <summary>
		/// The overloads pass null for anything not given, which the full overload reads as keeping
		/// the current period or reading the count from blcMain.
		/// </summary>
		private void UpdateLCButtonText()
		{
			UpdateLCButtonText(false, null, null, null);
		}

		private void UpdateLCButtonText(bool loadDataFailed)
		{
			UpdateLCButtonText(loadDataFailed, null, null, null);
		}

		private void UpdateLCButtonText(string periodText)
		{
			UpdateLCButtonText(false, periodText, null, null);
		}

		private void UpdateLCButtonText(string periodText, string typeLines, string editLines)
		{
			UpdateLCButtonText(false, periodText, typeLines, editLines);
		}

		/// <summary>
		/// Runs on the UI thread through Invoke, then writes the Line Count caption as "Lines
		/// (period) - Typed: t Edited: e".
		/// </summary>
		private void UpdateLCButtonText(bool loadDataFailed, string periodText, string typeLines, string editLines)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new LCUpdateDelegate(this.UpdateLCButtonText), new object[] { loadDataFailed, periodText, typeLines, editLines });
				return;
			}

			LabelTool tool = (LabelTool)this.utmMain.Toolbars[0].Tools["Line Count"];

			if (loadDataFailed)
			{
				tool.SharedProps.Caption = "Loading counts...";
			}
			else
			{
				// if client didn't specify time period, use existing time period
				if (periodText == null)
				{
					// Recovers the period from the caption; anything unrecognised, including the
					// "Loading counts..." placeholder, falls back to Today.
					string currentPeriodText = tool.SharedProps.Caption;

					if (currentPeriodText.Contains("This Week"))
					{
						periodText = "This Week";
					}
					else if (currentPeriodText.Contains("Two Weeks"))
					{
						periodText = "Two Weeks";
					}
					else if (currentPeriodText.Contains("This Month"))
					{
						periodText = "This Month";
					}
					else
					{
						periodText = "Today";
					}
				}

				// if client didn't specify line counts use existing ones
				if (typeLines == null)
				{
					// Counts come from the blcMain property matching the period: a caption showing
					// "Two Weeks" rereads TypedLinesTheseTwoWeeks and EditedLinesTheseTwoWeeks. A
					// period outside the four names leaves the value null, which prints as empty
					// text.
					if (periodText == "Today")
					{
						typeLines = blcMain.TypedLinesThisDay;
					}
					else if (periodText == "This Week")
					{
						typeLines = blcMain.TypedLinesThisWeek;
					}
					else if (periodText == "Two Weeks")
					{
						typeLines = blcMain.TypedLinesTheseTwoWeeks;
					}
					else if (periodText == "This Month")
					{
						typeLines = blcMain.TypedLinesThisMonth;
					}
				}

				if (editLines == null)
				{
					if (periodText == "Today")
					{
						editLines = blcMain.EditedLinesThisDay;
					}
					else if (periodText == "This Week")
					{
						editLines = blcMain.EditedLinesThisWeek;
					}
					else if (periodText == "Two Weeks")
					{
						editLines = blcMain.EditedLinesTheseTwoWeeks;
					}
					else if (periodText == "This Month")
					{
						editLines = blcMain.EditedLinesThisMonth;
					}
				}

				tool.SharedProps.Caption = "Lines (" + periodText + ") - Typed: " + typeLines + " Edited: " + editLines;
			}
		}

		#endregion Line Count Button Update

		#endregion Update Display/UI

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel WordToolbar_Fill_Panel;
		/// <summary>
		/// Tools are looked up in this manager by key string throughout the form, so those keys
		/// must stay identical to the ones created in InitializeComponent.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmMain;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WordToolbar_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WordToolbar_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WordToolbar_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WordToolbar_Toolbars_Dock_Area_Bottom;

		/// <summary>
		/// utmMain was created with the components container, so disposing that container also
		/// releases the toolbar manager.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each tool is built twice under the same key: once as an instance placed on the main
		/// toolbar or in a popup menu, and once as a shared definition in utmMain.Tools carrying
		/// caption and image. The Format, Playback and Tools menus and Job Info start hidden, and
		/// Show Hidden Text starts hidden and disabled. The form's title "FenreRo" is the base text
		/// that UpdateToolbarJobInformation keeps, and the Load and FormClosing handlers are
		/// registered here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			UltraToolbar mainToolbar = new UltraToolbar("UltraToolbar1");
			ButtonTool tbAssociateDictation = new ButtonTool("Associate Dictation");
			ButtonTool tbDocumentProperties = new ButtonTool("Document Properties");
			ButtonTool tbRemoveAssociation = new ButtonTool("Remove Association");
			ButtonTool tbPlayDictation = new ButtonTool("Play Dictation");
			ButtonTool tbCopyDictation = new ButtonTool("Copy Dictation");
			ButtonTool tbUploadDocument = new ButtonTool("Upload Document");
			PopupMenuTool tbFormatMenu = new PopupMenuTool("Format");
			PopupMenuTool tbPlaybackMenu = new PopupMenuTool("Playback");
			PopupMenuTool tbToolsMenu = new PopupMenuTool("Tools");
			PopupMenuTool tbHoldDictationMenu = new PopupMenuTool("Hold_Dictation");
			ButtonTool tbJobInfo = new ButtonTool("Job Info");
			ButtonTool tbRejectDictation = new ButtonTool("Reject Dictation");
			LabelTool tbLineCount = new LabelTool("Line Count");
			Infragistics.Win.Appearance toolbarHotTrackAppearance = new Infragistics.Win.Appearance();
			ButtonTool documentPropertiesTool = new ButtonTool("Document Properties");
			Infragistics.Win.Appearance documentPropertiesAppearance = new Infragistics.Win.Appearance();
			ButtonTool removeAssociationTool = new ButtonTool("Remove Association");
			Infragistics.Win.Appearance removeAssociationAppearance = new Infragistics.Win.Appearance();
			ButtonTool playDictationTool = new ButtonTool("Play Dictation");
			Infragistics.Win.Appearance playDictationAppearance = new Infragistics.Win.Appearance();
			ButtonTool copyDictationTool = new ButtonTool("Copy Dictation");
			Infragistics.Win.Appearance copyDictationAppearance = new Infragistics.Win.Appearance();
			ButtonTool uploadDocumentTool = new ButtonTool("Upload Document");
			Infragistics.Win.Appearance uploadDocumentAppearance = new Infragistics.Win.Appearance();
			LabelTool lineCountTool = new LabelTool("Line Count");
			ButtonTool associateDictationTool = new ButtonTool("Associate Dictation");
			Infragistics.Win.Appearance associateDictationAppearance = new Infragistics.Win.Appearance();
			PopupMenuTool formatMenuTool = new PopupMenuTool("Format");
			Infragistics.Win.Appearance formatMenuAppearance = new Infragistics.Win.Appearance();
			ButtonTool fmSection = new ButtonTool("Section");
			ButtonTool fmSubsection = new ButtonTool("Subsection");
			ButtonTool fmList = new ButtonTool("List");
			ButtonTool fmComment = new ButtonTool("Comment");
			ButtonTool fmBold = new ButtonTool("Bold");
			ButtonTool fmItalic = new ButtonTool("Italic");
			ButtonTool fmUnderline = new ButtonTool("Underline");
			ButtonTool fmCase = new ButtonTool("Case");
			ButtonTool fmIncreaseIndent = new ButtonTool("Increase List Indent");
			ButtonTool fmDecreaseIndent = new ButtonTool("Decrease List Indent");
			PopupMenuTool fmTablesMenu = new PopupMenuTool("Tables");
			ButtonTool sectionTool = new ButtonTool("Section");
			ButtonTool subsectionTool = new ButtonTool("Subsection");
			ButtonTool listTool = new ButtonTool("List");
			ButtonTool commentTool = new ButtonTool("Comment");
			ButtonTool boldTool = new ButtonTool("Bold");
			ButtonTool italicTool = new ButtonTool("Italic");
			ButtonTool underlineTool = new ButtonTool("Underline");
			ButtonTool caseTool = new ButtonTool("Case");
			ButtonTool increaseIndentTool = new ButtonTool("Increase List Indent");
			ButtonTool decreaseIndentTool = new ButtonTool("Decrease List Indent");
			PopupMenuTool playbackMenuTool = new PopupMenuTool("Playback");
			Infragistics.Win.Appearance playbackMenuAppearance = new Infragistics.Win.Appearance();
			ButtonTool pbRewindBeginning = new ButtonTool("Rewind to Beginning");
			ButtonTool pbRewind = new ButtonTool("Rewind");
			ButtonTool pbPlay = new ButtonTool("Play");
			ButtonTool pbFastForward = new ButtonTool("Fast Forward");
			ButtonTool pbIncreaseSpeed = new ButtonTool("Increase Playback Speed");
			ButtonTool pbDecreaseSpeed = new ButtonTool("Decrease Playback Speed");
			ButtonTool pbResetSpeed = new ButtonTool("Reset Playback Speed");
			ButtonTool pbOptimizedPlayback = new ButtonTool("Enable Optimized Playback");
			ButtonTool pbAttachCursor = new ButtonTool("Attach Cursor to Playback Highlighter");
			ButtonTool pbMoveHighlighter = new ButtonTool("Move Playback Highlighter to Cursor");
			ButtonTool pbGoToAudioPosition = new ButtonTool("GoTo Audio Position");
			ButtonTool rewindBeginningTool = new ButtonTool("Rewind to Beginning");
			ButtonTool rewindTool = new ButtonTool("Rewind");
			Infragistics.Win.Appearance rewindAppearance = new Infragistics.Win.Appearance();
			ButtonTool playTool = new ButtonTool("Play");
			Infragistics.Win.Appearance playAppearance = new Infragistics.Win.Appearance();
			ButtonTool decreaseSpeedTool = new ButtonTool("Decrease Playback Speed");
			Infragistics.Win.Appearance decreaseSpeedAppearance = new Infragistics.Win.Appearance();
			ButtonTool resetSpeedTool = new ButtonTool("Reset Playback Speed");
			Infragistics.Win.Appearance resetSpeedAppearance = new Infragistics.Win.Appearance();
			ButtonTool increaseSpeedTool = new ButtonTool("Increase Playback Speed");
			Infragistics.Win.Appearance increaseSpeedAppearance = new Infragistics.Win.Appearance();
			ButtonTool optimizedPlaybackTool = new ButtonTool("Enable Optimized Playback");
			Infragistics.Win.Appearance optimizedPlaybackAppearance = new Infragistics.Win.Appearance();
			ButtonTool fastForwardTool = new ButtonTool("Fast Forward");
			Infragistics.Win.Appearance fastForwardAppearance = new Infragistics.Win.Appearance();
			ButtonTool attachCursorTool = new ButtonTool("Attach Cursor to Playback Highlighter");
			ButtonTool moveHighlighterTool = new ButtonTool("Move Playback Highlighter to Cursor");
			PopupMenuTool toolsMenuTool = new PopupMenuTool("Tools");
			Infragistics.Win.Appearance toolsMenuAppearance = new Infragistics.Win.Appearance();
			ButtonTool tlCheckSpelling = new ButtonTool("Check Spelling");
			ButtonTool tlCheckGrammar = new ButtonTool("Check Grammar");
			ButtonTool tlShowHiddenText = new ButtonTool("Show Hidden Text");
			ButtonTool tlNextBookmark = new ButtonTool("Next Bookmark");
			ButtonTool tlPreviousBookmark = new ButtonTool("Previous Bookmark");
			ButtonTool tlDetectFootPedal = new ButtonTool("Detect Foot Pedal");
			ButtonTool checkSpellingTool = new ButtonTool("Check Spelling");
			ButtonTool checkGrammarTool = new ButtonTool("Check Grammar");
			ButtonTool detectFootPedalTool = new ButtonTool("Detect Foot Pedal");
			ButtonTool showHiddenTextTool = new ButtonTool("Show Hidden Text");
			ButtonTool holdRedTool = new ButtonTool("Hold_Red");
			Infragistics.Win.Appearance holdRedAppearance = new Infragistics.Win.Appearance();
			ButtonTool holdGreenTool = new ButtonTool("Hold_Green");
			Infragistics.Win.Appearance holdGreenAppearance = new Infragistics.Win.Appearance();
			ButtonTool holdBlueTool = new ButtonTool("Hold_Blue");
			Infragistics.Win.Appearance holdBlueAppearance = new Infragistics.Win.Appearance();
			ButtonTool holdYellowTool = new ButtonTool("Hold_Yellow");
			Infragistics.Win.Appearance holdYellowAppearance = new Infragistics.Win.Appearance();
			ButtonTool holdNoFlagTool = new ButtonTool("Hold_NoFlag");
			PopupMenuTool holdDictationMenuTool = new PopupMenuTool("Hold_Dictation");
			Infragistics.Win.Appearance holdDictationMenuAppearance = new Infragistics.Win.Appearance();
			ButtonTool hmNoFlag = new ButtonTool("Hold_NoFlag");
			ButtonTool hmBlue = new ButtonTool("Hold_Blue");
			ButtonTool hmGreen = new ButtonTool("Hold_Green");
			ButtonTool hmRed = new ButtonTool("Hold_Red");
			ButtonTool hmYellow = new ButtonTool("Hold_Yellow");
			ButtonTool addTableTool = new ButtonTool("Add Table");
			ButtonTool addRowAboveTool = new ButtonTool("Add Row Above");
			ButtonTool addRowBelowTool = new ButtonTool("Add Row Below");
			ButtonTool addColumnLeftTool = new ButtonTool("Add Column Left");
			ButtonTool addColumnRightTool = new ButtonTool("Add Column Right");
			ButtonTool goToAudioPositionTool = new ButtonTool("GoTo Audio Position");
			PopupMenuTool tablesMenuTool = new PopupMenuTool("Tables");
			ButtonTool tabAddTable = new ButtonTool("Add Table");
			ButtonTool tabAddRowBelow = new ButtonTool("Add Row Below");
			ButtonTool tabAddRowAbove = new ButtonTool("Add Row Above");
			ButtonTool tabAddColumnRight = new ButtonTool("Add Column Right");
			ButtonTool tabAddColumnLeft = new ButtonTool("Add Column Left");
			ButtonTool tabDeleteTable = new ButtonTool("Delete Table");
			ButtonTool tabDeleteRow = new ButtonTool("Delete Row");
			ButtonTool tabDeleteColumn = new ButtonTool("Delete Column");
			ButtonTool deleteTableTool = new ButtonTool("Delete Table");
			ButtonTool deleteRowTool = new ButtonTool("Delete Row");
			ButtonTool deleteColumnTool = new ButtonTool("Delete Column");
			ButtonTool nextBookmarkTool = new ButtonTool("Next Bookmark");
			ButtonTool previousBookmarkTool = new ButtonTool("Previous Bookmark");
			ButtonTool jobInfoTool = new ButtonTool("Job Info");
			Infragistics.Win.Appearance jobInfoAppearance = new Infragistics.Win.Appearance();
			ButtonTool rejectDictationTool = new ButtonTool("Reject Dictation");
			Infragistics.Win.Appearance rejectDictationLargeAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance rejectDictationSmallAppearance = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WordToolbar));
			this.WordToolbar_Fill_Panel = new System.Windows.Forms.Panel();
			this._WordToolbar_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
			this.utmMain = new UltraToolbarsManager(this.components);
			this._WordToolbar_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
			this._WordToolbar_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
			this._WordToolbar_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.utmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// WordToolbar_Fill_Panel
			// 
			this.WordToolbar_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.WordToolbar_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WordToolbar_Fill_Panel.Location = new System.Drawing.Point(0, 28);
			this.WordToolbar_Fill_Panel.Name = "WordToolbar_Fill_Panel";
			this.WordToolbar_Fill_Panel.Size = new System.Drawing.Size(1334, 0);
			this.WordToolbar_Fill_Panel.TabIndex = 0;
			// 
			// _WordToolbar_Toolbars_Dock_Area_Left
			// 
			this._WordToolbar_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._WordToolbar_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this._WordToolbar_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
			this._WordToolbar_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._WordToolbar_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
			this._WordToolbar_Toolbars_Dock_Area_Left.Name = "_WordToolbar_Toolbars_Dock_Area_Left";
			this._WordToolbar_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
			this._WordToolbar_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmMain;
			// 
			// utmMain
			// 
			this.utmMain.DesignerFlags = 0;
			this.utmMain.DockWithinContainer = this;
			this.utmMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.utmMain.LockToolbars = true;
			this.utmMain.ShowFullMenusDelay = 500;
			this.utmMain.ShowShortcutsInToolTips = true;
			this.utmMain.Style = ToolbarStyle.Office2007;
			mainToolbar.DockedColumn = 0;
			mainToolbar.DockedRow = 0;
			tbLineCount.InstanceProps.Width = 99;
			mainToolbar.NonInheritedTools.AddRange(new ToolBase[] {
				tbAssociateDictation,
				tbDocumentProperties,
				tbRemoveAssociation,
				tbPlayDictation,
				tbCopyDictation,
				tbUploadDocument,
				tbFormatMenu,
				tbPlaybackMenu,
				tbToolsMenu,
				tbHoldDictationMenu,
				tbJobInfo,
				tbRejectDictation,
				tbLineCount});
			mainToolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			toolbarHotTrackAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
			mainToolbar.Settings.HotTrackAppearance = toolbarHotTrackAppearance;
			mainToolbar.Text = "UltraToolbar1";
			this.utmMain.Toolbars.AddRange(new UltraToolbar[] {
				mainToolbar});
			documentPropertiesAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.insert_demogr_16;
			documentPropertiesTool.SharedPropsInternal.AppearancesSmall.Appearance = documentPropertiesAppearance;
			documentPropertiesTool.SharedPropsInternal.Caption = "Document Properties";
			documentPropertiesTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			removeAssociationAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.assoc_remove_16;
			removeAssociationTool.SharedPropsInternal.AppearancesSmall.Appearance = removeAssociationAppearance;
			removeAssociationTool.SharedPropsInternal.Caption = "Remove Association";
			removeAssociationTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			playDictationAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.play_16;
			playDictationTool.SharedPropsInternal.AppearancesSmall.Appearance = playDictationAppearance;
			playDictationTool.SharedPropsInternal.Caption = "Play Dictation";
			playDictationTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			copyDictationAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.copy_dictation_16;
			copyDictationTool.SharedPropsInternal.AppearancesSmall.Appearance = copyDictationAppearance;
			copyDictationTool.SharedPropsInternal.Caption = "Copy Dictation";
			copyDictationTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			uploadDocumentAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.upload_trans_16;
			uploadDocumentTool.SharedPropsInternal.AppearancesSmall.Appearance = uploadDocumentAppearance;
			uploadDocumentTool.SharedPropsInternal.Caption = "Upload Document";
			uploadDocumentTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			lineCountTool.SharedPropsInternal.Caption = "Lines (This Month) - Typed: 000.00 Edited 000.00";
			lineCountTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
			associateDictationAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.assoc_dictation_16;
			associateDictationTool.SharedPropsInternal.AppearancesSmall.Appearance = associateDictationAppearance;
			associateDictationTool.SharedPropsInternal.Caption = "Associate Dictation";
			associateDictationTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			formatMenuAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.edit_16;
			formatMenuTool.SharedPropsInternal.AppearancesSmall.Appearance = formatMenuAppearance;
			formatMenuTool.SharedPropsInternal.Caption = "Format";
			formatMenuTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			formatMenuTool.SharedPropsInternal.Visible = false;
			formatMenuTool.Tools.AddRange(new ToolBase[] {
				fmSection,
				fmSubsection,
				fmList,
				fmComment,
				fmBold,
				fmItalic,
				fmUnderline,
				fmCase,
				fmIncreaseIndent,
				fmDecreaseIndent,
				fmTablesMenu});
			sectionTool.SharedPropsInternal.Caption = "Section";
			subsectionTool.SharedPropsInternal.Caption = "Subsection";
			listTool.SharedPropsInternal.Caption = "List";
			commentTool.SharedPropsInternal.Caption = "Comment";
			boldTool.SharedPropsInternal.Caption = "Bold";
			italicTool.SharedPropsInternal.Caption = "Italic";
			underlineTool.SharedPropsInternal.Caption = "Underline";
			caseTool.SharedPropsInternal.Caption = "Case";
			increaseIndentTool.SharedPropsInternal.Caption = "Increase List Indent";
			decreaseIndentTool.SharedPropsInternal.Caption = "Decrease List Indent";
			playbackMenuAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.music_16;
			playbackMenuTool.SharedPropsInternal.AppearancesSmall.Appearance = playbackMenuAppearance;
			playbackMenuTool.SharedPropsInternal.Caption = "Playback";
			playbackMenuTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			playbackMenuTool.SharedPropsInternal.Visible = false;
			playbackMenuTool.Tools.AddRange(new ToolBase[] {
				pbRewindBeginning,
				pbRewind,
				pbPlay,
				pbFastForward,
				pbIncreaseSpeed,
				pbDecreaseSpeed,
				pbResetSpeed,
				pbOptimizedPlayback,
				pbAttachCursor,
				pbMoveHighlighter,
				pbGoToAudioPosition});
			rewindBeginningTool.SharedPropsInternal.Caption = "Rewind to Beginning";
			rewindAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.rewind_16;
			rewindTool.SharedPropsInternal.AppearancesSmall.Appearance = rewindAppearance;
			rewindTool.SharedPropsInternal.Caption = "Rewind";
			rewindTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			playAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.play_16;
			playTool.SharedPropsInternal.AppearancesSmall.Appearance = playAppearance;
			playTool.SharedPropsInternal.Caption = "Play";
			playTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			decreaseSpeedAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.minimize_16;
			decreaseSpeedTool.SharedPropsInternal.AppearancesSmall.Appearance = decreaseSpeedAppearance;
			decreaseSpeedTool.SharedPropsInternal.Caption = "Decrease Playback Speed";
			decreaseSpeedTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			resetSpeedAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.refresh_16;
			resetSpeedTool.SharedPropsInternal.AppearancesSmall.Appearance = resetSpeedAppearance;
			resetSpeedTool.SharedPropsInternal.Caption = "Reset Playback Speed";
			resetSpeedTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			increaseSpeedAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.more_16;
			increaseSpeedTool.SharedPropsInternal.AppearancesSmall.Appearance = increaseSpeedAppearance;
			increaseSpeedTool.SharedPropsInternal.Caption = "Increase Playback Speed";
			increaseSpeedTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			optimizedPlaybackAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.wizard_16;
			optimizedPlaybackTool.SharedPropsInternal.AppearancesSmall.Appearance = optimizedPlaybackAppearance;
			optimizedPlaybackTool.SharedPropsInternal.Caption = "Disable Optimized Playback";
			optimizedPlaybackTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			fastForwardAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.next_16;
			fastForwardTool.SharedPropsInternal.AppearancesSmall.Appearance = fastForwardAppearance;
			fastForwardTool.SharedPropsInternal.Caption = "Fast Forward";
			fastForwardTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			attachCursorTool.SharedPropsInternal.Caption = "Attach Cursor to Playback Highlighter";
			moveHighlighterTool.SharedPropsInternal.Caption = "Move Playback Highlighter to Cursor";
			toolsMenuAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.tools_16;
			toolsMenuTool.SharedPropsInternal.AppearancesSmall.Appearance = toolsMenuAppearance;
			toolsMenuTool.SharedPropsInternal.Caption = "Tools";
			toolsMenuTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			toolsMenuTool.SharedPropsInternal.Visible = false;
			toolsMenuTool.Tools.AddRange(new ToolBase[] {
				tlCheckSpelling,
				tlCheckGrammar,
				tlShowHiddenText,
				tlNextBookmark,
				tlPreviousBookmark,
				tlDetectFootPedal});
			checkSpellingTool.SharedPropsInternal.Caption = "Check Spelling";
			checkGrammarTool.SharedPropsInternal.Caption = "Check Grammar";
			detectFootPedalTool.SharedPropsInternal.Caption = "Detect Foot Pedal";
			showHiddenTextTool.SharedPropsInternal.Caption = "Show Hidden Text";
			showHiddenTextTool.SharedPropsInternal.Enabled = false;
			showHiddenTextTool.SharedPropsInternal.Visible = false;
			holdRedAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.flag_red;
			holdRedTool.SharedPropsInternal.AppearancesSmall.Appearance = holdRedAppearance;
			holdRedTool.SharedPropsInternal.Caption = "Hold and Flag Red";
			holdRedTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			holdGreenAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.flag_green;
			holdGreenTool.SharedPropsInternal.AppearancesSmall.Appearance = holdGreenAppearance;
			holdGreenTool.SharedPropsInternal.Caption = "Hold and Flag Green";
			holdGreenTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			holdBlueAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.flag_blue;
			holdBlueTool.SharedPropsInternal.AppearancesSmall.Appearance = holdBlueAppearance;
			holdBlueTool.SharedPropsInternal.Caption = "Hold and Flag Blue";
			holdBlueTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			holdYellowAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.flag_yellow;
			holdYellowTool.SharedPropsInternal.AppearancesSmall.Appearance = holdYellowAppearance;
			holdYellowTool.SharedPropsInternal.Caption = "Hold and Flag Yellow";
			holdYellowTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			holdNoFlagTool.SharedPropsInternal.Caption = "Hold and Don't Flag";
			holdDictationMenuAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.wait_16;
			holdDictationMenuTool.SharedPropsInternal.AppearancesSmall.Appearance = holdDictationMenuAppearance;
			holdDictationMenuTool.SharedPropsInternal.Caption = "Hold Dictation";
			holdDictationMenuTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			holdDictationMenuTool.Tools.AddRange(new ToolBase[] {
				hmNoFlag,
				hmBlue,
				hmGreen,
				hmRed,
				hmYellow});
			addTableTool.SharedPropsInternal.Caption = "Add Table";
			addRowAboveTool.SharedPropsInternal.Caption = "Add Row Above";
			addRowBelowTool.SharedPropsInternal.Caption = "Add Row Below";
			addColumnLeftTool.SharedPropsInternal.Caption = "Add Column Left";
			addColumnRightTool.SharedPropsInternal.Caption = "Add Column Right";
			goToAudioPositionTool.SharedPropsInternal.Caption = "GoTo Audio Position";
			tablesMenuTool.SharedPropsInternal.Caption = "Tables";
			tablesMenuTool.Tools.AddRange(new ToolBase[] {
				tabAddTable,
				tabAddRowBelow,
				tabAddRowAbove,
				tabAddColumnRight,
				tabAddColumnLeft,
				tabDeleteTable,
				tabDeleteRow,
				tabDeleteColumn});
			deleteTableTool.SharedPropsInternal.Caption = "Delete Table";
			deleteRowTool.SharedPropsInternal.Caption = "Delete Row";
			deleteColumnTool.SharedPropsInternal.Caption = "Delete Column";
			nextBookmarkTool.SharedPropsInternal.Caption = "Next Bookmark";
			previousBookmarkTool.SharedPropsInternal.Caption = "Previous Bookmark";
			jobInfoAppearance.Image = global::TORVORIA.Win.FenreRo.Properties.Resources.edit_16;
			jobInfoTool.SharedPropsInternal.AppearancesSmall.Appearance = jobInfoAppearance;
			jobInfoTool.SharedPropsInternal.Caption = "Job Info";
			jobInfoTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			jobInfoTool.SharedPropsInternal.Visible = false;
			rejectDictationLargeAppearance.Image = resources.GetObject("appearance24.Image");
			rejectDictationTool.SharedPropsInternal.AppearancesLarge.Appearance = rejectDictationLargeAppearance;
			rejectDictationSmallAppearance.Image = resources.GetObject("appearance25.Image");
			rejectDictationTool.SharedPropsInternal.AppearancesSmall.Appearance = rejectDictationSmallAppearance;
			rejectDictationTool.SharedPropsInternal.Caption = "Reject Dictation";
			rejectDictationTool.SharedPropsInternal.CustomizerCaption = "Reject Dictation";
			rejectDictationTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			this.utmMain.Tools.AddRange(new ToolBase[] {
				documentPropertiesTool,
				removeAssociationTool,
				playDictationTool,
				copyDictationTool,
				uploadDocumentTool,
				lineCountTool,
				associateDictationTool,
				formatMenuTool,
				sectionTool,
				subsectionTool,
				listTool,
				commentTool,
				boldTool,
				italicTool,
				underlineTool,
				caseTool,
				increaseIndentTool,
				decreaseIndentTool,
				playbackMenuTool,
				rewindBeginningTool,
				rewindTool,
				playTool,
				decreaseSpeedTool,
				resetSpeedTool,
				increaseSpeedTool,
				optimizedPlaybackTool,
				fastForwardTool,
				attachCursorTool,
				moveHighlighterTool,
				toolsMenuTool,
				checkSpellingTool,
				checkGrammarTool,
				detectFootPedalTool,
				showHiddenTextTool,
				holdRedTool,
				holdGreenTool,
				holdBlueTool,
				holdYellowTool,
				holdNoFlagTool,
				holdDictationMenuTool,
				addTableTool,
				addRowAboveTool,
				addRowBelowTool,
				addColumnLeftTool,
				addColumnRightTool,
				goToAudioPositionTool,
				tablesMenuTool,
				deleteTableTool,
				deleteRowTool,
				deleteColumnTool,
				nextBookmarkTool,
				previousBookmarkTool,
				jobInfoTool,
				rejectDictationTool});
			this.utmMain.BeforeToolDropdown += new BeforeToolDropdownEventHandler(this.utmMain_BeforeToolDropdown);
			this.utmMain.ToolClick += new ToolClickEventHandler(this.utmMain_ToolClick);
			// 
			// _WordToolbar_Toolbars_Dock_Area_Right
			// 
			this._WordToolbar_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._WordToolbar_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this._WordToolbar_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
			this._WordToolbar_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._WordToolbar_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1334, 28);
			this._WordToolbar_Toolbars_Dock_Area_Right.Name = "_WordToolbar_Toolbars_Dock_Area_Right";
			this._WordToolbar_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
			this._WordToolbar_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmMain;
			// 
			// _WordToolbar_Toolbars_Dock_Area_Top
			// 
			this._WordToolbar_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._WordToolbar_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this._WordToolbar_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
			this._WordToolbar_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._WordToolbar_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._WordToolbar_Toolbars_Dock_Area_Top.Name = "_WordToolbar_Toolbars_Dock_Area_Top";
			this._WordToolbar_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1334, 28);
			this._WordToolbar_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmMain;
			// 
			// _WordToolbar_Toolbars_Dock_Area_Bottom
			// 
			this._WordToolbar_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._WordToolbar_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this._WordToolbar_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
			this._WordToolbar_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._WordToolbar_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 27);
			this._WordToolbar_Toolbars_Dock_Area_Bottom.Name = "_WordToolbar_Toolbars_Dock_Area_Bottom";
			this._WordToolbar_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1334, 0);
			this._WordToolbar_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmMain;
			// 
			// WordToolbar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1334, 27);
			this.Controls.Add(this.WordToolbar_Fill_Panel);
			this.Controls.Add(this._WordToolbar_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._WordToolbar_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._WordToolbar_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._WordToolbar_Toolbars_Dock_Area_Top);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(224, 65);
			this.Name = "WordToolbar";
			this.Text = "FenreRo";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WordToolbar_FormClosing);
			this.Load += new System.EventHandler(this.WordToolbar_Load);
			((System.ComponentModel.ISupportInitialize)(this.utmMain)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion Windows Form Designer generated code
	}

}
