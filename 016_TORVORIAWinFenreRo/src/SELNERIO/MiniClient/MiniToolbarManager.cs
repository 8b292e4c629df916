/*
 * Runs a background worker for a compact transcription toolbar that turns toolbar button presses
 * into dictation operations: associating a job, playing its audio, finishing it with a blank
 * document, putting it on hold with a flag, or copying its ID. The toolbar sets the Action
 * property, and the worker loop picks up and clears that value before dispatching it. Most
 * operations work on the shared currentProperties inherited from the base form. Each change of
 * association raises AssociationChanged, which refreshes the toolbar's title, MRN and work type
 * and points the touch timer at the current DictationID2.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Collections;

using TORVORIA.BusinessRules.Timers;
using TORVORIA.BusinessObjects.Structures;
using TORVORIA.Win.FenreRo.SELNERIO.MiniClient;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessRules.BaseClasses;

#endregion

namespace TORVORIA.Win.FenreRo.SELNERIO.MiniClient {
    /// <summary>
    /// The constructor starts its worker thread at once, and that thread keeps running until the
    /// inherited runThread flag turns false.
    /// </summary>
    public class MiniToolbarManager : TORVORIA.BusinessRules.BaseClasses.WinFormBase {
        #region Events
        /// <summary>
        /// Raised with an argument whose NewDictationID is 0 to mean the association was cleared,
        /// and with null after a new association is made.
        /// </summary>
        public event AssociationChangedEventHandler AssociationChanged;
        #endregion

        #region Variables

        /// <summary>
        /// The association dialog is cached here and set back to null when the dialog is disposed,
        /// so the next request builds a new one.
        /// </summary>
        private AssociateDictation associateDictation;

        /// <summary>
        /// Holds the one pending request for the worker. Its starting value makes the association
        /// dialog open on the worker's first pass.
        /// </summary>
        private ToolbarAction action = ToolbarAction.AssociateDictation;

        private const int THREAD_SLEEP_TIME = 100;
        /// <summary>
        /// Given in minutes and compared against TotalMinutes, so the user's last-active time is
        /// reset at most about every four minutes.
        /// </summary>
        private const double USER_STATUS_UPDATE_INTERVAL = 4d;

        private ThreadStart mainThreadStart;
        private Thread mainThread;

        private MiniToolbar miniParent;

        /// <summary>
        /// Lists the IDs this session has already finished or held. CheckAssociateNext passes the
        /// list to the poller so those jobs are skipped when choosing the next one.
        /// </summary>
        private ArrayList doneDictations;

        private TORVORIA.BusinessObjects.Entities.Dictation dictation;

        /// <summary>
        /// Starts one day in the past so the first loop pass passes the interval check and reports
        /// activity at once.
        /// </summary>
        private DateTime lastUserStatusUpdate = System.DateTime.Now.AddDays(-1);

        #endregion

        #region Constructors
        public MiniToolbarManager(TORVORIA.Win.FenreRo.SELNERIO.MiniClient.MiniToolbar parent) {
            miniParent = parent;

            action = ToolbarAction.AssociateDictation;
            
            // The thread is started before the AssociationChanged handler is attached, so an event
            // raised on the worker's first pass could reach no subscriber.
            mainThreadStart = new ThreadStart(this.MainThread);
            mainThread = new Thread(mainThreadStart);
            mainThread.Start();

            this.AssociationChanged += new AssociationChangedEventHandler(MiniToolbarManager_AssociationChanged);
        }
        #endregion

        #region Public Methods

        public override void Stop() {
            base.Stop();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Written by the toolbar to request an operation; MainThread reads it and then resets it
        /// to None.
        /// </summary>
        internal ToolbarAction Action {
            get {
                return action;
            }
            set {
                action = value;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Polls the pending action until runThread turns false. When idle it sleeps 100 ms between
        /// checks. When an action is pending it runs it on this same thread and then loops again
        /// without sleeping. The operations run one after another, so a modal dialog opened here
        /// holds up every later request until it closes.
        /// </summary>
        private void MainThread() {
            bool activeThread = false;

            // The list is created here, so any hold or finish that runs on this thread has the
            // list ready.
            doneDictations = new System.Collections.ArrayList();

            Thread.CurrentThread.Join(0);

            while (runThread) {
                try {
                    if (!activeThread) {
                        activeThread = true;

                        #region Update User LastActive
                        // The activity update runs on every pass, idle or not, and only when an
                        // authenticated user and a data writer exist.
                        if (WinFormBase.TORVORIAAuthObject != null && dataWriter != null) {
                            if (System.DateTime.Now.Subtract(lastUserStatusUpdate).TotalMinutes > USER_STATUS_UPDATE_INTERVAL) {
                                try {
                                    dataWriter.ResetLastActive(WinFormBase.TORVORIAAuthObject.UserID);
                                    lastUserStatusUpdate = System.DateTime.Now;

                                    // The keystroke counter is cleared only after the reset call
                                    // succeeds. If the call throws, the counter and the timestamp
                                    // stay unchanged and the next pass tries again.
                                    TORVORIA.BusinessRules.BaseClasses.WinFormBase.keystrokeCount = 0;
                                } catch (Exception ex) {
                                    log.Error(ex.Message, ex);
                                }
                            }
                        }
                        #endregion

                        if (action == ToolbarAction.None) {
                            activeThread = false;
                            Thread.Sleep(THREAD_SLEEP_TIME);
                            continue;
                        }

                        // The action is copied and then cleared before it runs, so one press runs
                        // once. A new press made while an operation runs is kept for the next
                        // pass.
                        ToolbarAction eAction = action;
                        action = ToolbarAction.None;

                        switch (eAction) {
                            case ToolbarAction.AssociateDictation:
                                this.ShowAssociateDictation();
                                break;
                            case ToolbarAction.PlayDictation:
                                this.DoPlayDictation();
                                break;
                            case ToolbarAction.FinishDictation:
                                this.DoFinishDocument();
                                break;
                            case ToolbarAction.HoldDictationNoFlag:
                                // Each hold case passes the character that DoHoldDictation
                                // forwards unchanged to the data writer.
                                this.DoHoldDictation('N');
                                break;
                            case ToolbarAction.HoldDictationFlagRed:
                                this.DoHoldDictation('R');
                                break;
                            case ToolbarAction.HoldDictationFlagBlue:
                                this.DoHoldDictation('B');
                                break;
                            case ToolbarAction.HoldDictationFlagGreen:
                                this.DoHoldDictation('G');
                                break;
                            case ToolbarAction.HoldDictationFlagYellow:
                                this.DoHoldDictation('Y');
                                break;
                            case ToolbarAction.CopyDIDToClipboard:
                                this.DoCopyDIDToClipboard();
                                break;
                        }

                        activeThread = false;
                    }
                } catch (Exception ex) {
                    // Any exception from a dispatched operation is logged here and the loop goes
                    // on, so one failed action does not stop the worker.
                    WinFormBase.log.Error("Error in MiniToolbar manager MainThread", ex);
                }

            }
        }
        /// <summary>
        /// Used for an explicit Play press, which always restarts the audio.
        /// </summary>
        private void DoPlayDictation() {
            this.DoPlayDictation(true);
        }
        /// <summary>
        /// Asks the poller to resolve the job's file, reloads the job details into
        /// currentProperties, and then calls the base player. Callers that pass false keep the
        /// audio going when the same file is already loaded.
        /// </summary>
        private void DoPlayDictation(bool forceRestartAudio) {
            if (currentProperties.DictationID2 > 0) {
                folderPoller.GetDictationFileName(currentProperties.DictationID2);
                SetCurrentProperties(currentProperties.DictationID2);

                bool startAudio;
                if (forceRestartAudio) {
                    startAudio = true;
                }
                else {
                    // Audio restarts only when the cleaned file name is different from
                    // PreviousFile. If the cleaned name of a re-associated job matches the file
                    // already playing, startAudio is false.
                    startAudio = !(this.GenerateCleanFileName(currentProperties.DictationFileName) == currentProperties.PreviousFile);
                }
                    
                base.PlayDictation2(false, startAudio);
            } else {
                MessageBox.Show("Please make an association before trying that operation.");
            }
        }
        /// <summary>
        /// Finish, like hold and play, needs a positive DictationID2. Without one the user is told
        /// to make an association first.
        /// </summary>
        private void DoFinishDocument() {
            if (currentProperties.DictationID2 > 0) {
                this.FinishDocument();
            } else {
                MessageBox.Show("Please make an association before trying that operation.");
            }
        }
        private void DoHoldDictation(char flag) {
            if (currentProperties.DictationID2 > 0) {
                this.HoldDictation(flag);
            } else {
                MessageBox.Show("Please make an association before trying that operation.");
            }
        }
        /// <summary>
        /// Loads one dictation and copies its MRN, patient name, file name, interface job number
        /// and template name into currentProperties. Any exception is logged and swallowed, so
        /// callers get partly filled properties rather than an error.
        /// </summary>
        private void SetCurrentProperties(long dictationID) {
            try {
                //default - code that throws exception should set appropriately;
                currentProperties.MRN = "";
                // The MRN and ReportType are blanked first, so a failure while loading leaves them
                // empty rather than keeping the previous job's values.
                currentProperties.ReportType = "";

                // Note: important to use constructor with username, password because mini-transcribers don't log in as themselves
                dictation = new TORVORIA.BusinessObjects.Entities.Dictation(dictationID, true, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);

                currentProperties.MRN = dictation.MRN;
                currentProperties.PatientName = new PatientName(dictation.PatientFirstName, dictation.PatientMiddleName,
                                                                dictation.PatientLastName);
                currentProperties.DictationFileName = dictation.DictationFileName;

                currentProperties.InterfaceJobNumber = dictation.InterfaceJobNumber;

                //Get template object
                System.Data.DataSet tds = dataReader.GetTemplatesForPractitioner(dictationID);
                // The template name becomes ReportType only when a row's templateID matches the
                // dictation's TemplateID. With no match, or no tables, ReportType stays empty.
                if (tds.Tables.Count > 0) {
                    for (int t = 0; t < tds.Tables[0].Rows.Count; t++) {
                        if (dictation.TemplateID == Convert.ToInt32(tds.Tables[0].Rows[t]["templateID"])) {
                            //correct template, pull out name
                            currentProperties.ReportType = tds.Tables[0].Rows[t]["templateName"].ToString();
                            break;
                        }
                    }
                }

            } catch (Exception ex) {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Rebuilds the toolbar caption. It keeps the text before the first " - " and appends the
        /// file name, the DID and the office name when an association is valid. Calls from the
        /// worker thread are marshalled onto the UI thread first.
        /// </summary>
        private void UpdateToolbarJobInformation(bool clearAssociation) {
            if (this.InvokeRequired) {
                this.Invoke(new BoolVoidDelegate(this.UpdateToolbarJobInformation), new object[] { clearAssociation });
                return;
            }

            try {
                string text = this.miniParent.Text;
                string newText = "";

                string[] separator = new string[] { " - " };
                // Because the caption's suffix is always added after " - ", splitting and keeping
                // part 0 removes the previous suffix. For example, "Mini - a.wav - DID: 42"
                // becomes "Mini".
                string[] textSplit = text.Split(separator, StringSplitOptions.None);

                newText += textSplit[0].Trim();

                // The file name, DID and office are appended only for a real association. That
                // needs clearAssociation to be false, a file name, a clean DictationID column and
                // a non-zero DID.
                if (!clearAssociation && currentProperties != null && !String.IsNullOrEmpty(currentProperties.DictationFileName) &&
                    currentProperties.IsColumnClean(DictationPropertiesColumns.DictationID) && currentProperties.DictationID2 != 0) {
                    //only update this text if we have a valid file name
                    newText += " - " + currentProperties.DictationFileName + " - DID: " + currentProperties.DictationID2.ToString();

                    if (currentProperties.IsColumnClean(DictationPropertiesColumns.ProviderOfficeName)
                        && !String.IsNullOrEmpty(currentProperties.ProviderOfficeName)) {
                        //include location name if available
                        newText += " - " + currentProperties.ProviderOfficeName;
                    }
                    // The MRN and work type displays are only written here, so a cleared
                    // association changes the caption but leaves those two displays as they were.
                    this.miniParent.DisplayMRN = currentProperties.MRN;
                    this.miniParent.DisplayWorkType = currentProperties.ReportType;
                }

                this.miniParent.DisplayText = newText;
            } catch (Exception ex) {
                TORVORIA.BusinessRules.BaseClasses.WinFormBase.log.Debug("Error setting toolbar text", ex);
            }
        }

        /// <summary>
        /// A NewDictationID of 0 clears the caption suffix. A null argument, as sent after an
        /// association is made, keeps the current job's details.
        /// </summary>
        private void MiniToolbarManager_AssociationChanged(object sender, AssociationChangedEventArgs e) {
            try {
                bool clearAssociations = false;
                if (e != null && e.NewDictationID == 0) {
                    clearAssociations = true;
                }

                // make sure to set "association title information" regardless of new association or not
                this.UpdateToolbarJobInformation(clearAssociations);

                try {
                    long did = 0;

                    if (currentProperties != null) {
                        did = currentProperties.DictationID2;
                    }

                    // The touch timer gets the current DID, or 0 when there are no current
                    // properties, so it follows whatever is associated right now.
                    DictationTouchTimer.DictationID = did;
                }
                catch (Exception exc) {
                    TORVORIA.BusinessRules.BaseClasses.WinFormBase.log.Warn("Unable to update dictation touch timer's DID", exc);
                }
            }
            catch (Exception ex) {
                TORVORIA.BusinessRules.BaseClasses.WinFormBase.log.Error("Unable to handle mini transcriber association changed event", ex);
            }
        }
        /// <summary>
        /// Clears the current association and raises the clear event, then opens the association
        /// dialog modally. The dialog is reused if it still exists.
        /// </summary>
        private void ShowAssociateDictation() {
            try {
                // ExitES runs first and the DID is set to 0 next, so nothing from the earlier job
                // stays active while the user picks a new one.
                this.ExitES(false);
                currentProperties.DictationID2 = 0;

                // trigger the association changed event
                if (this.AssociationChanged != null) {
                    this.AssociationChanged.Invoke(this, new AssociationChangedEventArgs(0));
                }

                if (associateDictation == null) {
                    this.associateDictation = new AssociateDictation(TORVORIAAuthObject, true);

                    // wire the association made event
                    this.associateDictation.AssociationMade += new EventHandler(associateDictation_AssociationMade);
                    this.associateDictation.Disposed += new EventHandler(associateDictation_Disposed);
                }

                try {
                    this.associateDictation.ShowDialog(this);
                } catch {
                    // If showing the cached dialog fails, a new one is built and shown. Only
                    // AssociationMade is wired on this replacement.
                    this.associateDictation = new AssociateDictation(TORVORIAAuthObject, true);
                    this.associateDictation.AssociationMade += new EventHandler(associateDictation_AssociationMade);
                    this.associateDictation.ShowDialog(this);
                }
            } catch (Exception ex) {
                log.Error("ShowAssociateDictation -> Exception", ex);
            }
        }

        /// <summary>
        /// Raises the change event with null, which keeps the job details in the caption, and then
        /// plays the job. Passing false avoids restarting audio that is already on this file.
        /// </summary>
        private void associateDictation_AssociationMade(object sender, EventArgs e) {
            if (this.AssociationChanged != null) {
                this.AssociationChanged.Invoke(this, null);
            }

            this.DoPlayDictation(false);
        }
        private void associateDictation_Disposed(object sender, EventArgs e) {
            associateDictation = null;
        }

        /// <summary>
        /// Records the job as done, writes the hold with the flag, and clears the association. It
        /// then looks for the next job without forcing the dialog, so the dialog appears only if
        /// the user's AutoShowAssociate setting is on.
        /// </summary>
        private void HoldDictation(char flag) {
            try {
                long did = currentProperties.DictationID2;

                doneDictations.Add(currentProperties.DictationID2);
                dataWriter.HoldDictation(did, flag);

                currentProperties.DictationID2 = 0;

                // if association not active, check for new associate
                this.CheckAssociateNext(false);
            } catch (Exception ex) {
                log.Error("Unable to place mini transcriber dictation on hold", ex);
            }
        }
        /// <summary>
        /// Finishes the job with a blank document. It writes the embedded blank file into the
        /// pending folder and queues it for upload together with fallback patient data. It then
        /// tells the poller the job was uploaded, clears the association and moves on to the next
        /// job.
        /// </summary>
        private void FinishDocument() {
            try {
                long writeCardID = 0;

                long did = currentProperties.DictationID2;
                // Tick count names keep the file names distinct. For example, Ticks
                // 638000000000000000 gives "638000000000000000.doc".
                string filename = DateTime.Now.Ticks.ToString() + ".doc";

                // The ID is added to the done list before anything that can throw, so a failed
                // finish still excludes the job from auto-association later in this session.
                doneDictations.Add(currentProperties.DictationID2);

                // write file from resources
                System.IO.File.WriteAllBytes(torvoriaDocumentPendingFolder + filename, Properties.Resources.BlankDocument);
                //Note: curr report type should almost always be set, there are some cases where it will not be set if an IC documenter blank finish without opening the Word doc
                string reportType = String.IsNullOrEmpty(currentProperties.ReportType) ? "SYSTEM-BLANK" : currentProperties.ReportType; 
                string mrn;
                string patFirstName;
                string patLastName;
                // With no MRN, all three patient fields get fixed placeholder values. With an MRN,
                // missing first or last names become empty strings.
                if (String.IsNullOrEmpty(currentProperties.MRN)) {  //per PHO-2485 we always have to send something
                    mrn = "SYS-BLANK";
                    patFirstName = "SYSTEM";
                    patLastName = "BLANK";
                }
                else {
                    mrn = currentProperties.MRN;
                    if (String.IsNullOrEmpty(currentProperties.PatientName.First)) {
                        patFirstName = "";
                    }
                    else {
                        patFirstName = currentProperties.PatientName.First; 
                    }
                    if (String.IsNullOrEmpty(currentProperties.PatientName.Last)) {
                        patLastName = "";
                    }
                    else {
                        patLastName = currentProperties.PatientName.Last; 
                    }

                }
                uploadManager.QueueForUpload(did, filename, null, null, reportType, null, "", writeCardID, "", "", 'N', mrn, 
                    patFirstName, patLastName, currentProperties.InterfaceJobNumber, true);

                folderPoller.DictationUploaded(did);

                // DID 0 is what the Do* guards check, so after this further play, hold or finish
                // presses ask for an association.
                currentProperties.DictationID2 = 0;

                // if association not active, check for new associate
                this.CheckAssociateNext();

            } catch (Exception ex) {
                log.Error("Error finishing mini-transcriber job", ex);
            }
        }
        private void CheckAssociateNext() {
            this.CheckAssociateNext(true, false);
        }
        private void CheckAssociateNext(bool forceShowAssociate) {
            this.CheckAssociateNext(forceShowAssociate, false);
        }
        /// <summary>
        /// Picks the next available job when the inbox has rows, the user's AssociateNextDictation
        /// setting is on and auto-association is not suppressed. Otherwise it opens the dialog if
        /// AutoShowAssociate or forceShowAssociate is true. It always raises a clear event first.
        /// </summary>
        private void CheckAssociateNext(bool forceShowAssociate, bool dontAutoAssociate) {
            if (this.AssociationChanged != null) {
                this.AssociationChanged.Invoke(this, new AssociationChangedEventArgs(0));
            }

            if (folderPoller.AvailableFiles.TranscriberInbox2.Rows.Count > 0 && userSettings.AssociateNextDictation && !dontAutoAssociate) {
                long nextID = folderPoller.GetNextDictationID(true, doneDictations);

                // When the prefetched nextProperties already hold this job, they are cloned into
                // currentProperties and the prefetch moves on. For example, with done {5} and
                // nextID 7, current becomes job 7 and the next lookup excludes both 7 and 5.
                if (nextProperties != null && nextProperties.DictationID2 == nextID) {
                    System.Collections.ArrayList iDictationId = new System.Collections.ArrayList();
                    iDictationId.Add(nextID);
                    iDictationId.AddRange(doneDictations);

                    nextProperties.TemplateAsReportType = userSettings.TemplateAsReportType;
                    currentProperties = nextProperties.Clone();
                    nextProperties.DictationID2 = folderPoller.GetNextDictationID(true, iDictationId);

                }
                else {
                    // Without a matching prefetch, only the DID is set here, and DoPlayDictation
                    // loads the rest of the details.
                    currentProperties.TemplateAsReportType = userSettings.TemplateAsReportType;
                    currentProperties.DictationID2 = nextID;
                }

                // The poller can return 0 when no job qualifies. In that case nothing plays and no
                // dialog is shown.
                if (currentProperties.DictationID2 != 0) {
                    this.DoPlayDictation(false);

                    // trigger the association changed event - play dictation function should already triggered the event.
                    // when the association is less than zero, it will not trigger. 
                    if (this.AssociationChanged != null) {
                        // The null argument makes the handler rebuild the caption with the new
                        // job's file name and DID.
                        this.AssociationChanged.Invoke(this, null);
                    }
                }
            } else {
                if (userSettings.AutoShowAssociate | forceShowAssociate) {
                    this.ShowAssociateDictation();
                }
            }
        }

        /// <summary>
        /// Clipboard access needs a single-threaded apartment, so a short-lived STA thread does the
        /// copy instead of the worker thread.
        /// </summary>
        private void DoCopyDIDToClipboard() {
            Thread thread = new Thread(new ThreadStart(this.CopyDIDToClipboard));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
          

        /// <summary>
        /// Copies the current DID as text, which is "0" when nothing is associated. A failure is
        /// logged as a warning only.
        /// </summary>
        private void CopyDIDToClipboard() {
            try {
                Clipboard.SetText(TORVORIA.BusinessRules.BaseClasses.WinFormBase.currentProperties.DictationID2.ToString());
            } catch (Exception ex) {
                TORVORIA.BusinessRules.BaseClasses.WinFormBase.log.Warn("Unable to copy DID: " + TORVORIA.BusinessRules.BaseClasses.WinFormBase.currentProperties.DictationID2.ToString() + " to clipboard", ex);
            }

        }

        #endregion
    }
}
