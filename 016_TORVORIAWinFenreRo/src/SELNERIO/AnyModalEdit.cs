/*
 * Loads a dictation document and its audio into an embedded editor control, with an audio player,
 * foot pedal controls, a status strip and three text boxes for report type, clinic note and ICD-9.
 * LoadDocument reads the document XML and the template model, loads the audio, fills document
 * properties from currentProperties, opens one tab per document in the set and starts the
 * auto-save thread; SaveDocument writes the set and the split jobs back through dataManager.
 * PlayStop, Rewind and FastFoward share the isFastForwarding flag and the player's RewindPlayback
 * flag, and double or halve the speed as they switch modes. Splitting appends tabs and pushes
 * indexes on splitStack, and a tab change reloads that split's fields. Background threads update
 * playback progress, animate a loading label and auto-save until FormClosing clears their flags
 * and aborts them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using AnyModalEditCtrl2Lib;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Core;
using log4net.Repository.Hierarchy;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Entities.MM;
using TORVORIA.BusinessRules.Wrappers;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
    /// <summary>
    /// log, currentProperties, userSettings, dataManager and TORVORIAAuthObject are used throughout
    /// without being declared in this class, so they are inherited through WinFormBase.
    /// </summary>
    public class AnyModalEdit : WinFormBase
    {
        #region DECLARATIONS
        /// <summary>
        /// These delegate types let methods call themselves again on the UI thread through Invoke
        /// or BeginInvoke when InvokeRequired is true, each matching one parameter list; the
        /// string-returning one lets GetSelectedCDSXML hand its result back across threads.
        /// </summary>
        private delegate void NoParamVoidDelegate();
        private delegate void StrVoidDelegate(string s);
        private delegate void BoolVoidDelegate(bool b);
        private delegate void IntVoidDelegate(int i);
        private delegate string NoParamStringDelegate();
        private delegate void IntIntVoidDelegate(int i, int ii);

        /// <summary>
        /// Milliseconds AutoSave sleeps before each save, so the first auto-save comes two minutes
        /// after LoadDocument, not at once.
        /// </summary>
        private const int AUTO_SAVE_SLEEP = 120000; //120 seconds
        /// <summary>
        /// SilenceSpeed value that marks playback as optimized: IsPlaybackOptimized compares
        /// against it exactly, and ToggleOptimizedPlayback switches between it and
        /// DEFAULT_PLAYBACK_SPEED, so exact float equality holds while only these constants are
        /// assigned.
        /// </summary>
        private const float DEFAULT_SILENCE_SPEED = 10.0f;
        private const float DEFAULT_PLAYBACK_SPEED = 1.0f;
        /// <summary>
        /// Added to or subtracted from the player's speed by ChangePlaybackSpeed until a settings
        /// change replaces playbackStep; with this default, a speed of 1.0 goes to 1.5 or 0.5.
        /// </summary>
        private const float DEFAULT_PLAYBACK_SPEED_STEP = 0.5f; //by default, step in increments of 50%
        private const float DEFAULT_PLAYBACK_VOLUME = 1.0f;
        private const float DEFAULT_PLAYBACK_VOLUME_STEP = 0.5f;
        private const int DATE_LENGTH = 8;

        /// <summary>
        /// Type names passed as the last argument to AddProperty, telling the editor document how
        /// each custom property value is typed.
        /// </summary>
        private const string STRING_TEXT = "string";
        private const string DATE_TEXT = "date";
        private const string TIME_TEXT = "time";
        private const string DATETIME_TEXT = "datetime";
        private const string INT_TEXT = "int";
        private const string BIGINT_TEXT = "bigint";

        //properties
        private const string PATIENT_TEXT = "Patient";
        /// <summary>
        /// Category names under which SetCustomProperties groups the custom properties; one
        /// property name, such as TORVORIA_RTYPE, can appear under more than one category.
        /// </summary>
        private const string DICTATION_TEXT = "Dictation";
        private const string PROVIDER_TEXT = "Provider";
        private const string TRANSCRIPTION_TEXT = "Transcription";
        private const string TRANSCRIBER_TEXT = "Transcriber";

        /// <summary>
        /// Visible-document indexes at which splits were made, newest on top. LoadDocument pushes 0
        /// to count-2 for documents already in the set, SplitJob pushes the index it split,
        /// UndoSplitJob pops, and SetSplitJobText compares the top with the visible index. Because
        /// this is a non-generic Stack, entries come back as object, which is why Peek is passed
        /// through Convert.ToInt32.
        /// </summary>
        private Stack splitStack = new Stack();
        /// <summary>
        /// Speed step read by ChangePlaybackSpeed; it is refreshed from userSettings whenever the
        /// desktop client settings change.
        /// </summary>
        private float playbackStep = DEFAULT_PLAYBACK_SPEED_STEP;
        private float playbackVolumeStep = DEFAULT_PLAYBACK_VOLUME_STEP;

        /// <summary>
        /// The player and the document set come from mmEditor in the constructor. LoadDocument,
        /// SplitJob and UndoSplitJob fetch the set again after changing it, and mmDocument follows
        /// the selected tab.
        /// </summary>
        private IAudioPlayer mmAudioPlayer;
        private ICdsEditorDocument mmDocument;
        private ICdsEditorDocumentSet mmDocumentSet;
        /// <summary>
        /// Holds the last parsed document XML; LoadDocument and SaveDocument each replace it with a
        /// fresh parse instead of editing it.
        /// </summary>
        private XmlDocument xmlDocument;

        //threads
        private Thread autoSaveThread;
        /// <summary>
        /// Started once by SetUpPlaybackProgressThread and stopped in FormClosing; null means it
        /// has not been started.
        /// </summary>
        private Thread updatePlaybackProgressThread;
        /// <summary>
        /// Replaced by LoadingStatus(true) each time loading starts; ShowLoading and FormClosing
        /// abort whatever instance it holds at that moment.
        /// </summary>
        private Thread showLoadingLabelThread;

        //threadstarts
        private ThreadStart autoSaveThreadStart;
        /// <summary>
        /// Created once in the constructor, so each new Thread reuses the same entry point.
        /// </summary>
        private ThreadStart updatePlaybackProgressThreadStart;
        private ThreadStart showLoadingLabelThreadStart;

        private MModal mm;

        /// <summary>
        /// Furthest playback position seen by UpdatePlaybackProgress, in milliseconds. It never
        /// decreases, so rewinding does not undo a true FullyPlayedAudio.
        /// </summary>
        private int maxPlaybackPos = 0;
        /// <summary>
        /// Downloaded audio length as last read by UpdatePlaybackProgress. The constructor seeds it
        /// with 1000, so FullyPlayedAudio is false until the first update: the gap between 0 and
        /// 1000 is above 500.
        /// </summary>
        private int mmAudioLength;
        /// <summary>
        /// Set to the downloaded length when audio loads. FastFoward replaces it with the current
        /// position only while it still equals the downloaded length.
        /// </summary>
        private int ffwStartPos = 0; //used for keeping track of where to start from after FFW
        /// <summary>
        /// Loop flags read by AutoSave and UpdatePlaybackProgress on each pass; FormClosing clears
        /// both.
        /// </summary>
        private bool runSaveThread = true;
        private bool runPlaybackThread = true;
        /// <summary>
        /// When true, a pedal release is ignored, so a tap latches the action. When false, a
        /// release repeats the action while audio plays. Copied from userSettings on each settings
        /// change.
        /// </summary>
        private bool quickTapPlayLock = false;
        /// <summary>
        /// Tracks fast-forward mode, while rewind mode lives in the player's RewindPlayback.
        /// PlayStop, Rewind and FastFoward clear one flag whenever they set the other, so the two
        /// are not left on together.
        /// </summary>
        private bool isFastForwarding = false;
        /// <summary>
        /// When true, switching tabs moves the audio to the selected document's playback start and
        /// stops playback.
        /// </summary>
        private bool audioFFWTabStart = false;
        /// <summary>
        /// Polled by the loading-label thread. LoadingStatus(false) clears it, and ShowLoading
        /// leaves its loop at its next check, within about 200 ms.
        /// </summary>
        private bool showLoading = false;
        private string officeName = "";
        private string officeCity = "";
        /// <summary>
        /// Key code of the most recent KeyDown in the bottom text boxes, read by
        /// bottomInput_KeyPress because KeyPress reports only the character.
        /// </summary>
        private Keys lastKeyDown = Keys.None;
        private ToolbarManager toolManager = null;

        #endregion

        #region EVENTS
        /// <summary>
        /// Raised with null event args at the end of a successful LoadDocument. It is not raised
        /// when the dictation has no document or when loading throws.
        /// </summary>
        public event EventHandler DocumentLoaded;
        /// <summary>
        /// Raised from FormClosing after the editor control has been reset and disposed, unless the
        /// user cancelled the close.
        /// </summary>
        public event EventHandler DocumentClosed;
        /// <summary>
        /// Raised after SplitJob has added the new document and its tab.
        /// </summary>
        public event EventHandler JobCut;
        /// <summary>
        /// Raised by SetSplitJobText with true when the visible document is the one most recently
        /// split from, otherwise with false.
        /// </summary>
        public event MModalTabChangeEventHandler TabChanged;
        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Order matters: InitializeComponent must create mmEditor before the player and document
        /// set are read from it. The progress thread starts here, so later
        /// SetUpPlaybackProgressThread calls do nothing. Any exception is logged and swallowed,
        /// which leaves the form partly set up, with every field after the failing step still at
        /// its default.
        /// </summary>
        public AnyModalEdit(ToolbarManager toolManager)
        {
            try
            {
                InitializeComponent();

                log.Debug("Voice Rec -> Initializing AME class");
                
                this.toolManager = toolManager;

                mmAudioPlayer = mmEditor.GetAudioPlayer();
                mmDocumentSet = mmEditor.GetDocumentSet();

                autoSaveThreadStart = new ThreadStart(AutoSave);
                maxPlaybackPos = 0;
                mmAudioLength = 1000;

                log.Debug("Voice Rec -> Setting spell checker");
                mmEditor.SetProperty("SpellCheckImpl", "WSpell");
                mmEditor.SetSpellCheckerUserDictionary(AppDomain.CurrentDomain.BaseDirectory + "\\2011S.clx");
                mmEditor.SetProperty("ShowAutoCompleteHints", "true");

                log.Debug("Voice Rec -> Detecting footpedal");
                // Starting the pedal control here lets its ButtonDown and ButtonUp events drive
                // playback from the start; a failure is logged inside DetectFootPedal and
                // construction continues.
                DetectFootPedal();

                log.Debug("Voice Rec -> Setting up playback progress thread");
                updatePlaybackProgressThreadStart = new ThreadStart(UpdatePlaybackProgress);
                SetUpPlaybackProgressThread();

                mmEditor.SectionTemplatesReplaceNormals = false;

                showLoadingLabelThreadStart = new ThreadStart(ShowLoading);

                log.Debug("Voice Rec -> Done initializing AME class");

                // Subscribes to a static event, so settings changes reach this form even before
                // LoadDocument; the handler reapplies the font size, the speed step and the pedal
                // and tab-start options.
                TORVORIA.BusinessObjects.Entities.Settings.DesktopClientSettings.SettingsChanged += new EventHandler(SELNERIOClientSettings_SettingsChanged);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// A Tab press is consumed when the caret is in a section or subsection heading:
        /// CompleteSectionTitle runs, and returning true keeps the key from moving focus or
        /// reaching the editor. Any other key, or Tab outside a heading, gets normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab)
            {
                if (this.IsSection || this.IsSubSection)
                {
                    CompleteSectionTitle();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region EXTERNALLY-ACCESSABLE PROPERTIES

        /// <summary>
        /// Returns 0 when no document set has been obtained, so callers can read it before the
        /// editor is ready.
        /// </summary>
        public int DocumentCount
        {
            get
            {
                if (mmDocumentSet != null)
                {
                    return mmDocumentSet.GetDocumentCount();
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Serializes the whole set from the editor on every read, so the value includes unsaved
        /// edits.
        /// </summary>
        public string DocumentText
        {
            get
            {
                return mmEditor.SaveDocumentSetAsXmlString();
            }
        }

        /// <summary>
        /// True only for a heading at level 1. IsSubSection covers levels above 1, so the two are
        /// never true together.
        /// </summary>
        public bool IsSection
        {
            get
            {
                if (mmEditor.IsSection() && mmEditor.GetSectionLevel() == 1)
                    return true;
                else
                    return false;
            }
        }

        public bool IsSubSection
        {
            get
            {
                if (mmEditor.IsSection() && mmEditor.GetSectionLevel() > 1)
                    return true;
                else
                    return false;
            }
        }

        public bool IsList
        {
            get
            {
                return mmEditor.IsList();
            }
        }

        public bool IsComment
        {
            get
            {
                return mmEditor.IsBookmark();
            }
        }

        public bool IsBold
        {
            get
            {
                return mmEditor.IsBold();
            }
        }

        public bool IsItalic
        {
            get
            {
                return mmEditor.IsItalic();
            }
        }

        public bool IsUnderline
        {
            get
            {
                return mmEditor.IsUnderline();
            }
        }

        public bool IsPlaying
        {
            get
            {
                return mmAudioPlayer.IsPlaying();
            }
        }

        /// <summary>
        /// True when SilenceSpeed equals DEFAULT_SILENCE_SPEED exactly, which is the value
        /// ToggleOptimizedPlayback sets to turn optimization on.
        /// </summary>
        public bool IsPlaybackOptimized
        {
            get
            {
                if (mmAudioPlayer.SilenceSpeed == DEFAULT_SILENCE_SPEED)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reports the same value as IsComment.
        /// </summary>
        public bool IsHiddenTextShown
        {
            get
            {
                return this.IsComment;
            }
        }

        /// <summary>
        /// False only when the audio length is positive and the furthest position reached is more
        /// than 500 ms from it. Example: length 60000 with a furthest position of 59600 leaves a
        /// gap of 400, so true; a furthest position of 30000 leaves 30000, so false. A length of 0
        /// or less always gives true.
        /// </summary>
        public bool FullyPlayedAudio
        {
            get
            {
                if ((Math.Abs(maxPlaybackPos - mmAudioLength) > 500) && mmAudioLength > 0)
                    return false;
                else
                    return true;
            }
        }

        public bool IsTable
        {
            get
            {
                return mmEditor.IsTable();
            }
        }

        #endregion

        #region DOCUMENT METHODS

        /// <summary>
        /// Load the document into the editor and the audio into the player, set document properties
        /// </summary>
        public void LoadDocument()
        {
            log.Debug("Voice Rec -> Entering load document...");
            try
            {
                log.Debug("Voice Rec -> Making sure ES is done loading the file...");

                // Office name and city must be read before the revision user string is built; a
                // failed lookup is logged inside GetOfficeInfo.
                GetOfficeInfo(TORVORIAAuthObject.OfficeID, true, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);
                // Example: office "Main" in city "Springfield" gives
                // "US.FenreRo.Main.Springfield.MT". If GetOfficeInfo failed, both parts stay ""
                // and the result is "US.FenreRo...MT".
                string revisionUser = "US.FenreRo." + officeName + "." + officeCity + ".MT";
                mmEditor.SetUserIdAndRole(TORVORIAAuthObject.Username, "", revisionUser);

                log.Debug("Voice Rec -> Retrieving the document from the database...");
                mm = new MModal(currentProperties.DictationID, true, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);
                // An empty Document string ends loading with a message box, before any tab, audio
                // or auto-save is set up.
                if (string.IsNullOrEmpty(mm.Document))
                {
                    MessageBox.Show("There is no document associated with this dictation.","FenreRo");
                    return;
                }

                // XmlResolver is cleared so that parsing resolves no external DTDs or entities,
                // and whitespace is kept so the editor receives the text as stored. Parsing also
                // makes malformed XML throw before the editor sees it.
                xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.PreserveWhitespace = true;
                xmlDocument.LoadXml(mm.Document);

                mmEditor.LoadDocumentSetAsXmlString(xmlDocument.OuterXml);

                // The set is fetched again because loading replaces the editor's documents. The
                // active document then receives the model, the properties and the section
                // templates.
                mmDocumentSet = mmEditor.GetDocumentSet();
                mmDocument = mmDocumentSet.GetDocument(mmEditor.GetActiveDocument());

                log.Debug("Voice Rec -> Retrieving the document model");
                // A non-empty template model string is applied to the active document and its
                // section templates are inserted; an empty string leaves the document without a
                // model.
                MMDocumentTemplate dm = mm.GetDocumentModel(currentProperties.TemplateID);
                if (!string.IsNullOrEmpty(dm.DocumentModel))
                {
                    mmDocument.SetDocumentModelAsXmlString(dm.DocumentModel, "", "");
                    mmDocument.InsertSectionTemplatesAsXmlString(dm.DocumentModel);
                }

                // LoadAudio returns quietly when no audio file path exists, so the document still
                // opens without sound.
                LoadAudio();

                //set tabs with first tab label and default label text for subsequent tabs
                LoadDocumentInfo();
                SetTabLabel(0, currentProperties.DictationFileName);
                SetDocumentLabel();

                // The first tab keeps the dictation file name, and each further document gets a
                // numbered copy name. Example: with 3 documents and "job.wav" the tabs are
                // "job.wav", "job-1.wav" and "job-2.wav", and indexes 0 and 1 are pushed on
                // splitStack.
                for (int i = 1; i < mmDocumentSet.GetDocumentCount(); i++)
                {
                    tabControl.TabPages.Add(new TabPage(GenerateCopyFileName(currentProperties.DictationFileName, i)));
                    splitStack.Push(i - 1);
                }

                // TabCount is recorded so the split data matches the number of tabs before the
                // first save.
                currentProperties.DictationSplits.TabCount = tabControl.TabCount;

                // Marking clean here, after the load and the property updates, resets the dirty
                // flag that SaveDocument and FormClosing check, so only later edits lead to a
                // document write or a save prompt.
                mmDocumentSet.MarkAsClean();
                // Auto-save starts only after a successful load; an early return or an exception
                // above leaves it off.
                StartAutoSave();

                // Passing the saved size name selects its index in fontSizes and applies it;
                // ChangeFontSize falls back to 12 when nothing is saved.
                ChangeFontSize(userSettings.FontSize);

                if (DocumentLoaded != null)
                    DocumentLoaded(this, null);

                // Tells TabChanged listeners whether the first visible document is the most
                // recently split one.
                SetSplitJobText();

                log.Debug("Voice Rec -> Exiting loading document");
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Save the document
        /// </summary>
        public void SaveDocument()
        {
            // Also called from the auto-save thread. BeginInvoke queues the save on the UI thread
            // and returns at once, so the caller does not wait, and exceptions inside the save are
            // logged there.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new NoParamVoidDelegate(SaveDocument));
                return;
            }

            try
            {
                // Custom properties are refreshed before serialization, so values such as the
                // transcription date and time reflect the moment of saving.
                SetCustomProperties();

                if (mmEditor != null)
                {
                    // With an empty document set nothing is saved and the last-save label stays as
                    // it was.
                    if (mmDocumentSet.GetDocumentCount() > 0)
                    {
                        // The document XML is written only when the set is dirty, but split jobs
                        // are saved on every call, clean or not.
                        if (mmDocumentSet.IsDirty())
                        {
                            xmlDocument = new XmlDocument();
                            xmlDocument.XmlResolver = null;
                            xmlDocument.PreserveWhitespace = true;

                            xmlDocument.LoadXml(mmEditor.SaveDocumentSetAsXmlString());

                            // Stores the re-parsed XML against the dictation and the current user.
                            // Because parsing comes first, malformed editor output throws and
                            // skips both the write and MarkAsClean.
                            dataManager.AddDocument(currentProperties.DictationID, xmlDocument.OuterXml, TORVORIAAuthObject.UserID, "");

                            mmDocumentSet.MarkAsClean();
                        }

                        MMSplitJobs splits = currentProperties.DictationSplits;
                        // SaveSplits takes the splits by ref and may hand back a different object,
                        // so the result is stored back into currentProperties.
                        dataManager.SaveSplits(ref splits);
                        currentProperties.DictationSplits = splits;

                        // The timestamp uses the default string form of DateTime.Now, so it
                        // follows the current culture.
                        lblLastSave.Text = "Last save: " + System.DateTime.Now;
                    }
                }
                else
                {
                    log.Error("Unable to save document. Editor is null");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears the dirty flag and updates the last-save label without writing anything. A later
        /// SaveDocument then skips the document write, and FormClosing prompts only if the splits
        /// have changes.
        /// </summary>
        public void MarkDocumentAsClean()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new NoParamVoidDelegate(MarkDocumentAsClean));
                return;
            }

            try
            {
                if (mmEditor != null)
                {
                    mmDocumentSet.MarkAsClean();
                    lblLastSave.Text = "Last save: " + System.DateTime.Now;
                }
                else
                {
                    log.Error("Unable to save document. Editor is null");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        #endregion

        #region EXTERNALLY-ACCESSABLE METHODS

        /// <summary>
        /// Toggle a section
        /// </summary>
        public void FormatSection()
        {
            mmEditor.ToggleSection();
        }

        /// <summary>
        /// Toggle a subsection
        /// </summary>
        public void FormatSubSection()
        {
            mmEditor.ToggleCdaSubSection();
        }

        /// <summary>
        /// Toggle a list
        /// </summary>
        public void FormatList()
        {
            mmEditor.ToggleList();
        }

        /// <summary>
        /// Toggle a comment
        /// </summary>
        public void FormatComment()
        {
            mmEditor.ToggleBookmark();
        }

        /// <summary>
        /// Toggle bold text
        /// </summary>
        public void FormatBold()
        {
            mmEditor.ToggleBold();
        }

        /// <summary>
        /// Toggle italic text
        /// </summary>
        public void FormatItalic()
        {
            mmEditor.ToggleItalic();
        }

        /// <summary>
        /// Toggle underline text
        /// </summary>
        public void FormatUnderline()
        {
            mmEditor.ToggleUnderline();
        }

        /// <summary>
        /// Convert selected text to upper case
        /// </summary>
        public void FormatCase()
        {
            mmEditor.ToggleCase();
        }

        public void ChangeIndent(bool increase)
        {
            if (increase)
            {
                mmEditor.IndentSelection();
            }
            else
            {
                mmEditor.OutdentSelection();
            }
        }

        public void DeleteWord(bool right)
        {
            if(right)
                mmEditor.DeleteRightWord();
            else
                mmEditor.DeleteLeftWord();
        }

        /// <summary>
        /// Seeks to 0 and stops; the speed and the rewind and fast-forward flags are left as they
        /// were.
        /// </summary>
        public void RewindBeginning()
        {
            mmAudioPlayer.SetPlaybackPos(0);
            mmAudioPlayer.PlaybackStop();
        }

        /// <summary>
        /// Toggle between default playback and optimized playback
        /// </summary>
        public void ToggleOptimizedPlayback()
        {
            if (mmAudioPlayer.SilenceSpeed == DEFAULT_SILENCE_SPEED)
            {
                log.Debug("Playback was optimized, disabling");
                // Turning optimization off restores a SilenceSpeed of 1.0, reusing the normal
                // playback speed constant.
                mmAudioPlayer.SilenceSpeed = AnyModalEdit.DEFAULT_PLAYBACK_SPEED;
            }
            else
            {
                log.Debug("Playback was not optimized, optimizing");
                mmAudioPlayer.SilenceSpeed = AnyModalEdit.DEFAULT_SILENCE_SPEED;
            }
        }

        /// <summary>
        /// Follow the playback while audio is playing
        /// </summary>
        public void AttachCursorPlaybackHighlighter()
        {
            mmEditor.AttachCaretToHighlight();
        }

        /// <summary>
        /// Moves the playback highlight to the cursor
        /// </summary>
        public void MovePlaybackHighlighterCursor()
        {
            mmEditor.MoveHighlightToCaret();
        }

        public void CheckSpelling()
        {
            try
            {
                mmEditor.SpellCheck();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        public void CheckGrammar()
        {
            try
            {

                mmEditor.GrammarCheck();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }


        /// <summary>
        /// Detects whether a footpedal is connected
        /// </summary>
        public void DetectFootPedal()
        {
            try
            {
                mmFootPedal.StartFootpedal();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Starts and stops playback.
        /// </summary>
        public void PlayStop()
        {
            try
            {
                // Makes sure the progress thread runs before any playback change; after the first
                // call this does nothing.
                SetUpPlaybackProgressThread();

                // The mode flags are captured and then cleared first, so whichever branch runs,
                // neither rewind nor fast-forward stays on.
                bool wasReversing = mmAudioPlayer.RewindPlayback;
                bool wasFFWing = isFastForwarding;

                mmAudioPlayer.RewindPlayback = false;
                isFastForwarding = false;

                if (mmAudioPlayer.IsPlaying())
                {
                    mmAudioPlayer.PlaybackStop();
                    // Leaving a rewind or fast-forward halves the speed that Rewind or FastFoward
                    // doubled and restarts normal forward play instead of stopping. Example: at
                    // speed 1.0, FastFoward raises it to 2.0; PlayStop then stops, sets 1.0 and
                    // starts again.
                    if (wasReversing || wasFFWing)
                    {
                        mmAudioPlayer.PlaybackSpeed = mmAudioPlayer.PlaybackSpeed / 2.0f;
                        mmAudioPlayer.PlaybackStart();
                    }
                    else
                    {
                        // A plain stop moves back by userSettings.BackSeconds from the current
                        // position when AutoBackstep is on; the value is subtracted directly from
                        // GetPlaybackPos().
                        if (userSettings.AutoBackstep)
                            mmAudioPlayer.SetPlaybackPos(mmAudioPlayer.GetPlaybackPos() - userSettings.BackSeconds);
                    }
                }
                else
                {
                    mmAudioPlayer.PlaybackStart();
                }

                SetPlaybackSpeedLabel();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Rewinds playback.
        /// </summary>
        public void Rewind()
        {
            try
            {
                SetUpPlaybackProgressThread();

                // Pressed again while rewinding and playing, Rewind turns rewind off, halves the
                // doubled speed and stops.
                if (mmAudioPlayer.RewindPlayback && mmAudioPlayer.IsPlaying())
                {
                    mmAudioPlayer.RewindPlayback = false;
                    mmAudioPlayer.PlaybackSpeed = mmAudioPlayer.PlaybackSpeed / 2.0f;
                    mmAudioPlayer.PlaybackStop();
                }
                else
                {
                    // Coming from fast-forward, the speed is already doubled, so it is not doubled
                    // again; only a switch from normal play doubles it. Example: at 1.0,
                    // FastFoward makes 2.0, Rewind keeps 2.0 in reverse, and a second Rewind
                    // during play returns to 1.0 and stops.
                    bool wasFFWing = isFastForwarding;
                    isFastForwarding = false;

                    if (!mmAudioPlayer.RewindPlayback)
                    {
                        mmAudioPlayer.RewindPlayback = true;
                        if (!wasFFWing)
                            mmAudioPlayer.PlaybackSpeed = mmAudioPlayer.PlaybackSpeed * 2.0f;
                    }

                    // The player is started only when stopped, so a press during play switches
                    // direction without restarting.
                    if (!(mmAudioPlayer.IsPlaying()))
                        mmAudioPlayer.PlaybackStart();
                }

                SetPlaybackSpeedLabel();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Fast forwards playback.
        /// </summary>
        public void FastFoward()
        {
            try
            {
                SetUpPlaybackProgressThread();
                // Same toggle as Rewind: a second press while fast-forwarding and playing clears
                // the flag, halves the speed and stops.
                if (isFastForwarding && mmAudioPlayer.IsPlaying())
                {
                    isFastForwarding = false;
                    mmAudioPlayer.PlaybackSpeed = mmAudioPlayer.PlaybackSpeed / 2.0f;
                    mmAudioPlayer.PlaybackStop();
                }
                else
                {
                    // ffwStartPos is replaced by the current position only when it equals the
                    // current downloaded length, which is true right after LoadAudio sets it.
                    if (ffwStartPos == mmAudioPlayer.GetPlaybackLengthDownloaded())
                        ffwStartPos = mmAudioPlayer.GetPlaybackPos();

                    // if rewind was playing, we need to turn that off
                    bool wasRewinding = mmAudioPlayer.RewindPlayback;
                    mmAudioPlayer.RewindPlayback = false;

                    // Doubling is skipped when coming from rewind, whose speed is already doubled,
                    // so switching direction keeps a single doubling.
                    if (!isFastForwarding)
                    {
                        isFastForwarding = true;
                        if (!wasRewinding)
                            mmAudioPlayer.PlaybackSpeed = mmAudioPlayer.PlaybackSpeed * 2.0f;
                    }

                    if (!(mmAudioPlayer.IsPlaying()))
                        mmAudioPlayer.PlaybackStart();
                }

                SetPlaybackSpeedLabel();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Changes the playback speed by the step size
        /// </summary>
        /// <param name="increase">Whether to increase/decrease</param>
        public void ChangePlaybackSpeed(bool increase)
        {
            // The step is applied without a range check in this method. Example: 1.0 with a step
            // of 0.5 gives 1.5, shown as "Speed: 150%".
            if (increase)
            {
                mmAudioPlayer.PlaybackSpeed = mmAudioPlayer.PlaybackSpeed + playbackStep;
            }
            else
            {
                mmAudioPlayer.PlaybackSpeed = mmAudioPlayer.PlaybackSpeed - playbackStep;
            }

            SetPlaybackSpeedLabel();
        }

        /// <summary>
        /// Moves playback to a position in milliseconds
        /// </summary>
        public void SetAudioPosition(int position)
        {
            SetUpPlaybackProgressThread();
            mmAudioPlayer.SetPlaybackPos(position);
        }

        /// <summary>
        /// Resets the playback speed to default
        /// </summary>
        public void ResetPlaybackSpeed()
        {
            // Sets 1.0 directly and leaves the rewind and fast-forward flags unchanged.
            mmAudioPlayer.PlaybackSpeed = 1.0f;
            SetPlaybackSpeedLabel();
        }

        /// <summary>
        /// Changes the playback volume by the step size
        /// </summary>
        public void ChangePlaybackVolume(bool increase)
        {
            try
            {
                // Volume moves by playbackVolumeStep, 0.5 by default, so 1.0 becomes 1.5 or 0.5; a
                // player error is logged and the label is not updated.
                if (increase)
                {
                    mmAudioPlayer.PlaybackVolume = mmAudioPlayer.PlaybackVolume + playbackVolumeStep;
                }
                else
                {
                    mmAudioPlayer.PlaybackVolume = mmAudioPlayer.PlaybackVolume - playbackVolumeStep;
                }

                SetPlaybackVolumeLabel();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Resets the playback volume to 100%
        /// </summary>
        public void ResetPlaybackVolume()
        {
            mmAudioPlayer.PlaybackVolume = 1.0f;
            SetPlaybackVolumeLabel();
        }

        /// <summary>
        /// Changes the font size within the fontsizes array
        /// Also accepts - or +, which move one size down or up from the current size
        /// </summary>
        public void ChangeFontSize(string targetSize)
        {
            try
            {
                int currentFontSize;

                // "-" and "+" move one place in userSettings.fontSizes from the index of the
                // current size and stop at either end; any other value is looked up by name, with
                // -1 for not found. Example with sizes {"10","12","14"} and current "12": "+"
                // gives index 2, "-" gives 0, "16" gives -1.
                switch (targetSize)
                {
                    case "-":
                        // If the current size is not in the list its index is -1, so "-" gives -2
                        // and "+" gives 0.
                        currentFontSize = GetCurrentFontSizeIndex();
                        if (currentFontSize == 0)
                        {
                            currentFontSize = 0;
                        }
                        else
                        {
                            currentFontSize = currentFontSize - 1;
                        }
                        break;
                    case "+":
                        currentFontSize = GetCurrentFontSizeIndex();
                        if (currentFontSize == userSettings.fontSizes.Length - 1)
                        {
                            currentFontSize = currentFontSize;
                        }
                        else
                        {
                            currentFontSize = currentFontSize + 1;
                        }
                        break;
                    default:
                        currentFontSize = GetFontSizeIndex(targetSize);
                        break;
                }
                
                // An index outside the list keeps the current setting. When no setting is saved,
                // it falls back to "12" and saves that, so later calls start from it.
                if (currentFontSize > userSettings.fontSizes.Length - 1 || currentFontSize < 0)
                {
                    if (!string.IsNullOrEmpty(userSettings.FontSize))
                    {
                        mmEditor.SetFontSize(userSettings.FontSize);
                        SetFontSizeLabel(userSettings.FontSize);
                    }
                    else
                    {
                        userSettings.FontSize = "12";
                        userSettings.SaveSettings();
                        mmEditor.SetFontSize("12");
                        SetFontSizeLabel("12");
                    }
                }
                else
                {
                    // Settings are saved only when the chosen size differs from the stored one,
                    // but the editor and the label are refreshed every time.
                    if (!string.IsNullOrEmpty(userSettings.FontSize))
                    {
                        if (userSettings.fontSizes[currentFontSize] != userSettings.FontSize)
                        {
                            userSettings.FontSize = userSettings.fontSizes[currentFontSize];
                            userSettings.SaveSettings();
                        }

                        mmEditor.SetFontSize(userSettings.FontSize);
                        SetFontSizeLabel(userSettings.FontSize);
                    }
                    else
                    {
                        userSettings.FontSize = "12";
                        userSettings.SaveSettings();
                        mmEditor.SetFontSize("12");
                        SetFontSizeLabel("12");
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Error changing font size: ", ex);
            }
        }

        /// <summary>
        /// Toggles hidden text on/off
        /// </summary>
        public void ToggleHiddenText()
        {
            log.Debug("Is hidden text shown? " + mmEditor.ShowHiddenText);

            // Flips the editor's ShowHiddenText flag; the debug line above logs the state before
            // the change.
            if (mmEditor.ShowHiddenText)
            {
                log.Debug("Hiding hidden text");
                mmEditor.ShowHiddenText = false;
            }
            else
            {
                log.Debug("Showing hidden text");
                mmEditor.ShowHiddenText = true;
            }
        }

        /// <summary>
        /// Retrieves the document model associated with this template
        /// </summary>
        public void LoadDocumentModel()
        {
            // Uses the current TemplateID and applies the model to mmDocument, which after a tab
            // change is the selected tab's document; an empty model string leaves the document as
            // it is.
            mm = new MModal(currentProperties.DictationID, true, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);
            MMDocumentTemplate dm = mm.GetDocumentModel(currentProperties.TemplateID);
            if (!string.IsNullOrEmpty(dm.DocumentModel))
            {
                mmDocument.SetDocumentModelAsXmlString(dm.DocumentModel, "", "");
                mmDocument.InsertSectionTemplatesAsXmlString(dm.DocumentModel);
            }

            //reset custom text boxes from the reloaded document properties
            LoadDocumentInfo();
            // Setting these Text values fires the TextChanged handlers, which write the same
            // values back into the document properties and the current split job.
            this.tbReportType.Text = currentProperties.ReportType;
            this.tbClinicNote.Text = currentProperties.ClinicNote;
            this.tbICD9.Text = currentProperties.ICD9;

            //set the just-edited labels in document properties
            SetCustomProperties();
            // Ends the loading animation by clearing showLoading; the label thread exits at its
            // next check.
            LoadingStatus(false);
        }

        /// <summary>
        /// Opens find and replace window
        /// </summary>
        public void FindAndReplace()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new NoParamVoidDelegate(FindAndReplace));
                return;
            }

            mmEditor.FindAndReplace();
        }

        /// <summary>
        /// Gets the selected CDS text
        /// </summary>
        public string GetSelectedCDSXML()
        {
            // Invoke, unlike BeginInvoke, blocks until the UI thread returns the fragment, which
            // comes back as object and is turned back into a string with ToString.
            if (this.InvokeRequired)
                return this.Invoke(new NoParamStringDelegate(GetSelectedCDSXML)).ToString();

            return mmDocument.GetSelection().GetCdsFragmentAsXmlString();
        }

        /// <summary>
        /// Inserts CDS XML at the cursor
        /// </summary>
        public void InsertCDSXML(string xml)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new StrVoidDelegate(InsertCDSXML), xml);
                return;
            }

            mmDocument.GetSelection().InsertCdsFragmentAsXmlString(xml);
        }

        /// <summary>
        /// Add a table
        /// </summary>
        public void AddTable(int rows, int columns)
        {
            if (this.InvokeRequired)
            {
                // The arguments are boxed into an object array in the order of the delegate's two
                // int parameters for BeginInvoke.
                object[] paramArray = { rows, columns };
                this.BeginInvoke(new IntIntVoidDelegate(AddTable), paramArray);
                return;
            }

            mmEditor.InsertTable(rows, columns);
        }

        /// <summary>
        /// Add table row above
        /// </summary>
        public void AddTableRowAbove()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new NoParamVoidDelegate(AddTableRowAbove));
                return;
            }
            mmEditor.InsertTableRowAbove();
        }

        /// <summary>
        /// Add table row below
        /// </summary>
        public void AddTableRowBelow()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new NoParamVoidDelegate(AddTableRowBelow));
                return;
            }
            mmEditor.InsertTableRowBelow();
        }

        /// <summary>
        /// Add table column left
        /// </summary>
        public void AddTableColumnLeft()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new NoParamVoidDelegate(AddTableColumnLeft));
                return;
            }
            mmEditor.InsertTableColumnLeft();
        }

        /// <summary>
        /// Add table column right
        /// </summary>
        public void AddTableColumnRight()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new NoParamVoidDelegate(AddTableColumnRight));
                return;
            }
            mmEditor.InsertTableColumnRight();
        }

        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Fills officeName and officeCity from an Office lookup. On failure both keep their
        /// earlier values, which are empty on first use.
        /// </summary>
        private void GetOfficeInfo(int officeID, bool useWebServices, string username, string passwordHash)
        {
            try
            {
                Office off = new Office(officeID, useWebServices, username, passwordHash);
                officeName = off.Name;
                officeCity = off.City;
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// Loads additional information into the document (author, document, patient and custom properties)
        /// </summary>
        private void LoadDocumentInfo()
        {
            // Queued with BeginInvoke when called off the UI thread, so the caller continues
            // before the fields are set.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new NoParamVoidDelegate(LoadDocumentInfo));
                return;
            }
            try
            {
                //author (provider) information labels that have static/always used values
                mmDocument.AuthorGiven = currentProperties.Provider.FirstName;
                // Middle name and title are assigned only when not blank, so a blank value leaves
                // whatever the document already held in those fields.
                if (!string.IsNullOrEmpty(currentProperties.Provider.MiddleName) && currentProperties.Provider.MiddleName.Trim() != "")
                    mmDocument.AuthorMiddle = currentProperties.Provider.MiddleName;
                mmDocument.AuthorFamily = currentProperties.Provider.LastName;
                if(!string.IsNullOrEmpty(currentProperties.Provider.OfficialTitle) && currentProperties.Provider.OfficialTitle.Trim() != "")
                    mmDocument.AuthorSuffix = currentProperties.Provider.OfficialTitle;
                
                //document information labels
                if (currentProperties.DateDictated.HasValue)
                    mmDocument.DocumentDate = currentProperties.DateDictated.Value.ToShortDateString();
                mmDocument.DocumentTitle = currentProperties.TranscriptionFileName;

                //patient information labels
                mmDocument.PatientID = currentProperties.MRN;
                mmDocument.PatientGiven = currentProperties.PatientName.First;
                if (!string.IsNullOrEmpty(currentProperties.PatientName.Middle) && currentProperties.PatientName.Middle.Trim() != "")
                    mmDocument.PatientMiddle = currentProperties.PatientName.Middle;
                mmDocument.PatientFamily = currentProperties.PatientName.Last;
                // DOB and the dictation date above go through ToShortDateString, so their text
                // follows the current culture; a missing value leaves the field unset.
                if (currentProperties.DOB.HasValue)
                    mmDocument.PatientDOB = currentProperties.DOB.Value.ToShortDateString();
           
                // Custom properties are written last, after the standard author, document and
                // patient fields.
                SetCustomProperties();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Rewrites the custom properties from currentProperties on each call, from loading, saving
        /// and template reloads. Values that may be missing are first added empty and then filled
        /// with SetProperty when data exists, so each such property is added in every case.
        /// </summary>
        private void SetCustomProperties()
        {
            #region PATIENT LABELS
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_MRN", currentProperties.MRN, STRING_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_FNAME", currentProperties.PatientName.First, STRING_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_MNAME", currentProperties.PatientName.Middle, STRING_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_LNAME", currentProperties.PatientName.Last, STRING_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_NAME", currentProperties.PatientName.ToString(PatientName.NameFormat.Full), STRING_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_NOTES", currentProperties.Notes, STRING_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_MIDDLE_INITIAL", "", STRING_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_DOB", "", DATE_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_AGE", "", INT_TEXT);

            // The middle initial is the first character plus a period, e.g. middle name "Lee"
            // gives "L."; a blank middle name leaves the property empty.
            if (!string.IsNullOrEmpty(currentProperties.PatientName.Middle) && currentProperties.PatientName.Middle.Trim() != "")
            {
                mmDocument.SetProperty(PATIENT_TEXT, "TORVORIA_MIDDLE_INITIAL",
                    currentProperties.PatientName.Middle[0].ToString() + '.');
            }
            if (currentProperties.DOB.HasValue)
            {
                mmDocument.SetProperty(PATIENT_TEXT, "TORVORIA_DOB", FormatDate(currentProperties.DOB.Value));
                // The "#" format writes nothing for 0, so an age of zero leaves TORVORIA_AGE
                // empty.
                mmDocument.SetProperty(PATIENT_TEXT, "TORVORIA_AGE", currentProperties.PatientAge.ToString("#"));
            }

            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_GENDER", currentProperties.PatientSex, STRING_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_SEX", currentProperties.PatientSex, STRING_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_GENDER_LONG", GetLongName_PatientSex(currentProperties.PatientSex), STRING_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_SEX_LONG", GetLongName_PatientSex(currentProperties.PatientSex), STRING_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_LOCATION", currentProperties.LocationName, STRING_TEXT);
            mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_ENCOUNTER_ID", currentProperties.EncounterID, STRING_TEXT);

            // Visit date, department name and department ID are added only when VisitDate has a
            // value; otherwise none of the three is added on this call.
            if (currentProperties.VisitDate.HasValue)
            {
                mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_VISIT_DATE", FormatDate(currentProperties.VisitDate), DATE_TEXT);
                mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_DEPARTMENT_NAME", currentProperties.DepartmentName, STRING_TEXT);
                mmDocument.AddProperty(PATIENT_TEXT, "TORVORIA_DEPARTMENT_ID", currentProperties.DepartmentID, STRING_TEXT);
            }
            #endregion

            #region DICTATION LABELS

            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_LOCATION", currentProperties.LocationName, STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_DOV", "", DATE_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_DOV_LONG", "", DATE_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_DOV_LONG_UPPER", "", DATE_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_DOV_LONG_SUFFIX", "", DATE_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_DOV_LONG_SUFFIX_UPPER", "", DATE_TEXT);
            
            // The five date-of-visit variants are added empty first and filled only when DOV has a
            // value; the UPPER forms are the long forms passed through ToUpper.
            if (currentProperties.DOV.HasValue)
            {
                mmDocument.SetProperty(DICTATION_TEXT, "TORVORIA_DOV", FormatDate(currentProperties.DOV));
                mmDocument.SetProperty(DICTATION_TEXT, "TORVORIA_DOV_LONG", GetLongDate(currentProperties.DOV));
                mmDocument.SetProperty(DICTATION_TEXT, "TORVORIA_DOV_LONG_UPPER", GetLongDate(currentProperties.DOV).ToUpper());
                mmDocument.SetProperty(DICTATION_TEXT, "TORVORIA_DOV_LONG_SUFFIX", GetLongDateWithSuffix(currentProperties.DOV));
                mmDocument.SetProperty(DICTATION_TEXT, "TORVORIA_DOV_LONG_SUFFIX_UPPER", GetLongDateWithSuffix(currentProperties.DOV).ToUpper());
            }
            
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_PRIMARY_CC", currentProperties.PrimaryCC.ToString(), STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_PRIMARY_CC_WITHPHONE", currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.MailingAndPhone), STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_PRIMARY_CC_WITHFAX", currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.MailingAndFax), STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_PRIMARY_CC_WITHPHONEANDFAX", currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.MailingPhoneAndFax), STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_PRIMARY_CC_NAME", currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.Name), STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_PRIMARY_CC_NAMEANDFAX", currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.Name), STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_PRIMARY_FAX", currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.Fax), STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_FAX", currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.Fax), STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_CC", currentProperties.CCList.ToString(), STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_CC_NAMEANDFAX", currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.MailingAndFax), STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_CC_NAMEANDFAX_BELOW", currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.MailingAndFax, true), STRING_TEXT);

            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_DT_DICT", FormatDate(currentProperties.DateDictated), DATE_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_DT_DICT_LONG", GetLongDate(currentProperties.DateDictated), DATE_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_DT_DICT_LONG_SUFFIX", GetLongDateWithSuffix(currentProperties.DateDictated), DATE_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_TM_DICT", FormatTime(currentProperties.DateDictated), TIME_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_DT_UPLOADED", FormatDate(currentProperties.DateUploaded), DATE_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_DT_UPLOADED_LONG", GetLongDate(currentProperties.DateUploaded), DATE_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_DT_UPLOADED_LONG_SUFFIX", GetLongDateWithSuffix(currentProperties.DateUploaded), DATE_TEXT);
            #endregion

            #region PROVIDER (author) LABELS

            mmDocument.AddProperty(PROVIDER_TEXT, "TORVORIA_CP_FNAME", currentProperties.Provider.FirstName, STRING_TEXT);
            if (!string.IsNullOrEmpty(currentProperties.Provider.MiddleName) && currentProperties.Provider.MiddleName.Trim() != "")
                mmDocument.AddProperty(PROVIDER_TEXT, "TORVORIA_CP_MNAME", currentProperties.Provider.MiddleName, STRING_TEXT);
            mmDocument.AddProperty(PROVIDER_TEXT, "TORVORIA_CP_LNAME", currentProperties.Provider.LastName, STRING_TEXT);
            if (!string.IsNullOrEmpty(currentProperties.Provider.OfficialTitle) && currentProperties.Provider.OfficialTitle.Trim() != "")
                mmDocument.AddProperty(PROVIDER_TEXT, "TORVORIA_CP_SUFFIX", currentProperties.Provider.OfficialTitle, STRING_TEXT);
            mmDocument.AddProperty(PROVIDER_TEXT, "TORVORIA_CP", currentProperties.Provider.Initials.ToUpper(), STRING_TEXT);
            mmDocument.AddProperty(PROVIDER_TEXT, "TORVORIA_CP_LOWER", currentProperties.Provider.Initials.ToLower(), STRING_TEXT);
            // Signature example: first name "F", middle name null, last name "L", title "T" gives
            // "F L, T". Only null or empty is tested here, unlike the trimmed checks above, so a
            // middle name of spaces is still appended with its trailing space.
            string sig = currentProperties.Provider.FirstName + " ";
            sig += string.IsNullOrEmpty(currentProperties.Provider.MiddleName) ? "" : currentProperties.Provider.MiddleName + " ";
            sig += currentProperties.Provider.LastName;
            sig += string.IsNullOrEmpty(currentProperties.Provider.OfficialTitle) ? "" : ", " + currentProperties.Provider.OfficialTitle;
            mmDocument.AddProperty(PROVIDER_TEXT, "TORVORIA_DICTATOR_SIG", sig, STRING_TEXT);
            mmDocument.AddProperty(PROVIDER_TEXT, "TORVORIA_INTERFACE_PRACTITIONER_ID", currentProperties.ProviderInterfaceID, STRING_TEXT);
            #endregion

            #region DICTATION LABELS
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_DID", currentProperties.DictationID.ToString(), BIGINT_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_INTERFACE_JOB_NUMBER", currentProperties.InterfaceJobNumber, STRING_TEXT);
            // The phone job ID is the third dash-separated piece of the file name with any
            // extension dropped: "a-b-123.wav" gives "123". With fewer than three pieces it stays
            // empty, and a piece starting with '.' is kept whole because IndexOf returns 0, which
            // is not above 0.
            string[] pieces = currentProperties.DictationFileName.Split('-');
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_PHONE_JOBID", "", STRING_TEXT);
            if (pieces.Length >= 3)
            {
                string piece3 = pieces[2];
                if (piece3.IndexOf('.') > 0)
                    piece3 = piece3.Substring(0, piece3.IndexOf('.'));

                mmDocument.SetProperty(DICTATION_TEXT, "TORVORIA_PHONE_JOBID", piece3);
            }
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_RTYPE", currentProperties.ReportType, STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_CLINIC_NOTE", currentProperties.ClinicNote, STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_ICD9", currentProperties.ICD9, STRING_TEXT);

            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_CUSTOM_A", currentProperties.BookmarkA, STRING_TEXT);            
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_CUSTOM_B", currentProperties.BookmarkB, STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_CUSTOM_C", currentProperties.BookmarkC, STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_CUSTOM_D", currentProperties.BookmarkD, STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_CUSTOM_E", currentProperties.BookmarkE, STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_CUSTOM_F", currentProperties.BookmarkF, STRING_TEXT);
            mmDocument.AddProperty(DICTATION_TEXT, "TORVORIA_CUSTOM_G", currentProperties.BookmarkG, STRING_TEXT);

            #endregion

            #region TRANSCRIPTION LABELS
            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_RTYPE", currentProperties.ReportType, STRING_TEXT);
            // Transcription date and time use DateTime.Now, so each call, including every save,
            // stamps them again.
            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_DT_TRANS", FormatDate(System.DateTime.Now), DATE_TEXT);
            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_DT_TRANS_LONG", GetLongDate(System.DateTime.Now), DATE_TEXT);
            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_DT_TRANS_LONG_SUFFIX", GetLongDateWithSuffix(System.DateTime.Now), DATE_TEXT);
            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_TM_TRANS", FormatTime(System.DateTime.Now), TIME_TEXT);

            // The MT initials come from currentProperties, while the MT ID is the logged-in user's
            // ID.
            mmDocument.AddProperty(TRANSCRIBER_TEXT, "TORVORIA_MT", currentProperties.MT.Initials.ToUpper(), STRING_TEXT);
            mmDocument.AddProperty(TRANSCRIBER_TEXT, "TORVORIA_MT_LOWER", currentProperties.MT.Initials.ToLower(), STRING_TEXT);
            mmDocument.AddProperty(TRANSCRIBER_TEXT, "TORVORIA_MTID", TORVORIAAuthObject.UserID.ToString(), INT_TEXT);

            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_RTYPE", currentProperties.ReportType, STRING_TEXT);
            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_CUSTOM_A", currentProperties.BookmarkA, STRING_TEXT);
            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_CUSTOM_B", currentProperties.BookmarkB, STRING_TEXT);
            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_CUSTOM_C", currentProperties.BookmarkC, STRING_TEXT);
            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_CUSTOM_D", currentProperties.BookmarkD, STRING_TEXT);
            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_CUSTOM_E", currentProperties.BookmarkE, STRING_TEXT);
            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_CUSTOM_F", currentProperties.BookmarkF, STRING_TEXT);
            mmDocument.AddProperty(TRANSCRIPTION_TEXT, "TORVORIA_CUSTOM_G", currentProperties.BookmarkG, STRING_TEXT);
            #endregion
        }

        /// <summary>
        /// Loads audio only when the path is non-empty and the file exists; otherwise it returns
        /// with no audio and IsVRAudioLoaded unchanged. ExitES runs before the player opens the
        /// file, and ffwStartPos is seeded with the downloaded length that FastFoward compares
        /// against. The AudioPlayer is created outside the try, so a failure there reaches
        /// LoadDocument's handler and skips the rest of loading.
        /// </summary>
        private void LoadAudio()
        {
            AudioPlayer ap = new AudioPlayer(true, TORVORIAAuthObject);
            try
            {
                string path = ap.ESCurrentFileWav;

                if (!string.IsNullOrEmpty(path))
                {
                    log.Debug("Voice Rec audio path is: " + path);
                    if (File.Exists(path))
                    {
                        ExitES(true);
                        mmAudioPlayer.LoadAudio(path);
                        currentProperties.IsVRAudioLoaded = true;
                        ffwStartPos = mmAudioPlayer.GetPlaybackLengthDownloaded();
                        SetUpPlaybackProgressThread();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs through Invoke, so a caller on another thread waits until the split is done. The
        /// visible document is split, a tab with copy number index+1 is appended, the index is
        /// pushed on splitStack, the new document is shown and made active, and report type, clinic
        /// note and ICD-9 in currentProperties are cleared. Example: splitting document 0 of
        /// "job.wav" adds tab "job-1.wav" and selects index 1.
        /// </summary>
        public void SplitJob()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new NoParamVoidDelegate(SplitJob));
                return;
            }

            try
            {
                int currentUserGroupIndex = mmEditor.GetVisibleDocumentIndex();

                mmEditor.SplitDocument();
                // The set is fetched again because splitting changes the document count.
                mmDocumentSet = mmEditor.GetDocumentSet();

                splitStack.Push(currentUserGroupIndex);

                tabControl.TabPages.Add(new TabPage(GenerateCopyFileName(currentProperties.DictationFileName, currentUserGroupIndex+1)));

                mmEditor.SetVisibleDocumentIndex(currentUserGroupIndex+1);
                mmEditor.SetActiveDocument(currentUserGroupIndex+1);

                // Selecting the tab raises tabControl_SelectedIndexChanged, which moves the editor
                // control into that tab and loads the fields of the split job at that index.
                tabControl.SelectTab(currentUserGroupIndex + 1);

                currentProperties.DictationSplits.TabCount = tabControl.TabCount;
                currentProperties.SplitIndex = currentUserGroupIndex + 1;

                currentProperties.ReportType = "";
                currentProperties.ClinicNote = "";
                currentProperties.ICD9 = "";

                SetSplitJobText();
                SetDocumentLabel();

                if (JobCut != null)
                    JobCut(this, null);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reverses a split: the visible document is joined with the next one, the latest split
        /// index is popped, and the last tab and the split at that tab's index are removed;
        /// TabCount is then updated to match.
        /// </summary>
        public void UndoSplitJob()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new NoParamVoidDelegate(UndoSplitJob));
                    return;
                }

                mmEditor.JoinWithNextDocument();
                mmDocumentSet = mmEditor.GetDocumentSet();

                splitStack.Pop();

                currentProperties.DictationSplits.RemoveSplit(tabControl.TabPages.Count - 1);
                tabControl.TabPages.RemoveAt(tabControl.TabPages.Count - 1);
                currentProperties.DictationSplits.TabCount = tabControl.TabCount;

                SetSplitJobText();
                SetDocumentLabel();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs synchronously on the UI thread through Invoke and turns editing of the document on
        /// or off without disabling the form.
        /// </summary>
        public void SetEnabled(bool enabled)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new BoolVoidDelegate(SetEnabled), enabled);
                return;
            }

            if (enabled)
                mmEditor.Editable = true;
            else
                mmEditor.Editable = false;
        }

        /// <summary>
        /// True sets the flag and starts a new ShowLoading thread for the animated label. False
        /// only clears the flag; the running thread notices within one 200 ms step and restores the
        /// status items. Each true call starts another thread, and the field keeps only the newest.
        /// </summary>
        public void LoadingStatus(bool loading)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new BoolVoidDelegate(LoadingStatus), loading);
                return;
            }

            showLoading = loading;

            if (loading)
            {
                showLoadingLabelThread = new Thread(showLoadingLabelThreadStart);
                showLoadingLabelThread.Start();
            }
        }

        /// <summary>
        /// Called from ProcessCmdKey for Tab inside a heading; runs the editor's AutoComplete on
        /// the UI thread with false as its argument.
        /// </summary>
        public void CompleteSectionTitle()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new NoParamVoidDelegate(CompleteSectionTitle));
                return;
            }

            mmEditor.AutoComplete(false);
        }

        /// <summary>
        /// Starts a new AutoSave thread on each call; LoadDocument calls it once after a successful
        /// load.
        /// </summary>
        private void StartAutoSave()
        {
            try
            {
                autoSaveThread = new Thread(autoSaveThreadStart);
                autoSaveThread.Start();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// The flag is checked only after each two-minute sleep, which is why FormClosing also
        /// aborts this thread. SaveDocument queues its work on the UI thread, so this loop does not
        /// wait for the save.
        /// </summary>
        private void AutoSave()
        {
            while (this.runSaveThread)
            {
                try
                {
                    Thread.Sleep(AUTO_SAVE_SLEEP);
                    SaveDocument();
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// The active index counts from zero, so the second of three documents shows "Document 2 of
        /// 3".
        /// </summary>
        private void SetDocumentLabel()
        {
            try
            {
                lblDocumentNumber.Text = "Document " + (mmEditor.GetActiveDocument() + 1) + " of " + mmDocumentSet.GetDocumentCount();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void SetTabLabel(int tabIndex, string text)
        {
            try
            {
                this.tabControl.TabPages[tabIndex].Text = text;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Example: a speed of 0.5 shows "Speed: 50%", rounded to whole percent.
        /// </summary>
        private void SetPlaybackSpeedLabel()
        {
            try
            {
                lblPlaySpeed.Text = "Speed: " + Math.Round(mmAudioPlayer.PlaybackSpeed * 100, 0) + "%";
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void SetPlaybackVolumeLabel()
        {
            try
            {
                lblPlayVolume.Text = "Volume: " + Math.Round(mmAudioPlayer.PlaybackVolume * 100, 0) + "%";
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void SetFontSizeLabel(string size)
        {
            try
            {
                lblFontSz.Text = "Font Size: " + size + " ";
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Raises TabChanged with true only when a split is recorded and the top index equals the
        /// visible document. Example: after splitting document 0, viewing document 0 gives true and
        /// viewing document 1 gives false.
        /// </summary>
        private void SetSplitJobText()
        {
            if (splitStack.Count > 0)
            {
                if (Convert.ToInt32(splitStack.Peek()) == mmEditor.GetVisibleDocumentIndex())
                {
                    if (TabChanged != null)
                        TabChanged(this, new MModalTabChangeEventArgs(true));
                }
                else
                {
                    if (TabChanged != null)
                        TabChanged(this, new MModalTabChangeEventArgs(false));
                }
            }
            else
            {
                if (TabChanged != null)
                    TabChanged(this, new MModalTabChangeEventArgs(false));
            }
        }

        /// <summary>
        /// Linear search by exact string match; returns -1 when the current size is absent, which
        /// ChangeFontSize turns into -2 or 0.
        /// </summary>
        private int GetCurrentFontSizeIndex()
        {
            for (int i = 0; i < userSettings.fontSizes.Length; i++)
            {
                if (userSettings.fontSizes[i] == userSettings.FontSize)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Same search for any size name; -1 sends ChangeFontSize to its fallback branch.
        /// </summary>
        private int GetFontSizeIndex(string size)
        {
            for (int i = 0; i < userSettings.fontSizes.Length; i++)
            {
                if (userSettings.fontSizes[i] == size)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Creates the progress thread only when none exists, so repeated calls from playback
        /// commands do nothing after the first; nothing here restarts it once it ends.
        /// </summary>
        private void SetUpPlaybackProgressThread()
        {
            if (updatePlaybackProgressThread == null)
            {
                updatePlaybackProgressThread = new Thread(updatePlaybackProgressThreadStart);
                updatePlaybackProgressThread.Start();
            }
        }

        private void UpdatePlaybackProgress()
        {
            // Runs on its own thread (WinFormBase allows cross-thread control calls): handed to
            // the UI thread, this loop would hold it for good.
            // Refreshes every 500 ms until FormClosing clears runPlaybackThread. Errors are
            // swallowed so that one bad read does not end the loop.
            while (this.runPlaybackThread)
            {
                try
                {
                    int length = mmAudioPlayer.GetPlaybackLengthDownloaded();
                    int pos = mmAudioPlayer.GetPlaybackPos();
                    bool showHours = false;

                    mmAudioLength = length;
                    
                    // Maximum is set before Value so that a position within the new length is
                    // accepted; a position beyond it throws and is swallowed, skipping the label
                    // update for that pass.
                    pbAudioPosition.Maximum = length;
                    pbAudioPosition.Value = pos;
                    
                    // Only forward progress is recorded, so FullyPlayedAudio measures the furthest
                    // point ever reached.
                    if (pos > maxPlaybackPos)
                        maxPlaybackPos = pos;

                    // Once the audio is longer than 3600000 ms, one hour, hours are shown for both
                    // position and length, so both halves of the label share one format.
                    if (length > 3600000)
                    {
                        showHours = true;
                    }

                    lblPlayPosition.Text = GenerateTimeTextFromMS(pos, showHours) + "/" + GenerateTimeTextFromMS(length, showHours);
                }
                catch { }
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Converts milliseconds through TimeSpan. Example: 3725000 ms gives "01:02:05" with hours
        /// and "02:05" without, because the hours part is dropped, not folded into minutes.
        /// </summary>
        private string GenerateTimeTextFromMS(int ms, bool includeHours)
        {
            TimeSpan length = new TimeSpan(0, 0, 0, 0, ms);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (includeHours) sb.Append(length.Hours.ToString("00") + ":");
            sb.Append(length.Minutes.ToString("00") + ":");
            sb.Append(length.Seconds.ToString("00"));
            return sb.ToString();
        }

        /// <summary>
        /// Inserts "-n" before the last dot: "a.b.wav" with 2 gives "a.b-2.wav". A name without a
        /// dot comes back unchanged, and ".wav" becomes "-2.wav".
        /// </summary>
        private string GenerateCopyFileName(string originalFileName, int copyNumber)
        {
            string newName = originalFileName;

            if (originalFileName.LastIndexOf('.') >= 0)
            {
                newName = originalFileName.Substring(0, originalFileName.LastIndexOf('.'));
                newName = newName + "-" + copyNumber;
                newName = newName + originalFileName.Substring(originalFileName.LastIndexOf('.'));
            }

            return newName;
        }

        /// <summary>
        /// Runs on its own thread. It hides the main status items, shows the loading label and
        /// cycles one, two and three dots every 200 ms, checking showLoading after each change. On
        /// exit it hides the label, restores the main items and aborts showLoadingLabelThread,
        /// normally the thread it runs on, swallowing any exception.
        /// </summary>
        private void ShowLoading()
        {
            string text = "Loading ";
            SetMainLabelStatuses(false);

            lblLoadingStatus.Visible = true;
            while (showLoading)
            {
                lblLoadingStatus.Text = text + ".";
                if (!showLoading)
                    break;
                Thread.Sleep(200);
                lblLoadingStatus.Text = text + ". .";
                if (!showLoading)
                    break;
                Thread.Sleep(200);
                lblLoadingStatus.Text = text + ". . .";
                if (!showLoading)
                    break;
                Thread.Sleep(200);
            }

            lblLoadingStatus.Visible = false;
            SetMainLabelStatuses(true);

            try
            {
                showLoadingLabelThread.Abort();
            }
            catch { }
        }

        /// <summary>
        /// Marshalled with Invoke, so ShowLoading waits for the visibility change before it starts
        /// animating.
        /// </summary>
        private void SetMainLabelStatuses(bool visible)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new BoolVoidDelegate(SetMainLabelStatuses), visible);
                return;
            }

            lblDocumentNumber.Visible = visible;
            lblFontSz.Visible = visible;
            lblLastSave.Visible = visible;
            lblPlayPosition.Visible = visible;
            lblPlaySpeed.Visible = visible;
            lblPlayVolume.Visible = visible;
            pbAudioPosition.Visible = visible;
        }

        /// <summary>
        /// Sizes the editor from the form's current size with fixed margins, on every resize and
        /// every visibility change.
        /// </summary>
        private void FitMMFrameToWindow()
        {
            this.mmEditor.Width = this.Width - 30;
            this.mmEditor.Height = this.Height - 125;
        }

        //event handlers
        private void SELNERIOClientSettings_SettingsChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Reapplies pedal latching, font size, speed step and tab-start seeking from
                // userSettings; the volume step is not among these and keeps its value.
                this.quickTapPlayLock = userSettings.QuickTapPlayLock;
                this.ChangeFontSize(userSettings.FontSize);
                this.playbackStep = (userSettings.PlaybackSpeedStep);
                this.audioFFWTabStart = userSettings.AudioFFWTabStart;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// One editor control serves all tabs: it is moved into the selected tab page and switched
        /// to the matching document, then currentProperties is reloaded from the split job at that
        /// index. Tab index, document index and SplitJobs index are used interchangeably, so the
        /// three lists must stay aligned.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.tabControl.TabPages[this.tabControl.SelectedIndex].Controls.Add(this.mmEditor);

                mmEditor.SetVisibleDocumentIndex(tabControl.SelectedIndex);
                mmEditor.SetActiveDocument(tabControl.SelectedIndex);

                mmDocument = mmEditor.GetDocumentSet().GetDocument(tabControl.SelectedIndex);

                currentProperties.SplitIndex = tabControl.SelectedIndex;

                SplitJob sj = currentProperties.DictationSplits.SplitJobs[currentProperties.SplitIndex];

                currentProperties.MRN = sj.MRN;
                // A null VisitID is stored as 0.
                if (sj.VisitID != null)
                    currentProperties.PatientVisitID = (long)sj.VisitID;
                else
                    currentProperties.PatientVisitID = 0;

                currentProperties.TemplateID = sj.TemplateID;
                currentProperties.DOV = sj.DOV;
                currentProperties.ReportType = sj.ReportType;
                currentProperties.ClinicNote = sj.ClinicNote;
                currentProperties.ICD9 = sj.ICD9;
                currentProperties.BookmarkA = sj.Custom_A;
                currentProperties.BookmarkB = sj.Custom_B;
                currentProperties.BookmarkC = sj.Custom_C;
                currentProperties.BookmarkD = sj.Custom_D;
                currentProperties.BookmarkE = sj.Custom_E;
                currentProperties.BookmarkF = sj.Custom_F;
                currentProperties.BookmarkG = sj.Custom_G;

                // Setting these boxes fires their TextChanged handlers, which write the values
                // back into the document and the split job just loaded.
                this.tbReportType.Text = currentProperties.ReportType;
                this.tbClinicNote.Text = currentProperties.ClinicNote;
                this.tbICD9.Text = currentProperties.ICD9;

                // With AudioFFWTabStart on, the audio moves to the selected document's playback
                // start and stops, so playing resumes from that part.
                if (this.audioFFWTabStart)
                {
                    mmAudioPlayer.SetPlaybackPos(mmDocument.GetPlaybackStart());
                    mmAudioPlayer.PlaybackStop();
                    SetUpPlaybackProgressThread();
                }

                SetDocumentLabel();
                SetSplitJobText();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Maps pedal buttons to Rewind, PlayStop and FastFoward by the configured button codes;
        /// any other button is ignored.
        /// </summary>
        private void mmFootPedal_ButtonDown(object sender, AxDalsaVo.__Footpedal_ButtonDownEvent e)
        {
            if (e.button == userSettings.FootpedalConfig.rew)
            {
                Rewind();
            }
            else if (e.button == userSettings.FootpedalConfig.play)
            {
                PlayStop();
            }
            else if (e.button == userSettings.FootpedalConfig.ffw)
            {
                FastFoward();
            }
        }

        /// <summary>
        /// Without the tap lock, releasing a pedal while audio plays repeats that pedal's action,
        /// which undoes the press. Holding play plays until release, when PlayStop stops it and may
        /// step back; holding rewind or fast-forward runs until release, when the speed is halved
        /// and playback stops. With the lock on, releases are ignored and each press toggles.
        /// </summary>
        private void mmFootPedal_ButtonUp(object sender, AxDalsaVo.__Footpedal_ButtonUpEvent e)
        {
            if (!this.quickTapPlayLock)
            {
                if (mmAudioPlayer.IsPlaying())
                {
                    if (e.button == userSettings.FootpedalConfig.rew)
                    {
                        Rewind();
                    }
                    else if (e.button == userSettings.FootpedalConfig.play)
                    {
                        PlayStop();
                    }
                    else if (e.button == userSettings.FootpedalConfig.ffw)
                    {
                        FastFoward();
                    }
                }
            }
        }

        /// <summary>
        /// Stops the background threads, then prompts only when the document set is dirty or the
        /// split jobs have changes. Yes saves through SaveDocument, which runs directly because
        /// this is the UI thread; Cancel sets e.Cancel and returns before the editor is reset.
        /// Afterwards the editor is reset, polled every 100 ms until its set is empty, and
        /// disposed, and DocumentClosed is raised.
        /// </summary>
        private void AnyModalEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                log.Debug(MethodBase.GetCurrentMethod().Name + ": Killing threads");
                //kill threads
                runSaveThread = false;
                runPlaybackThread = false;
                // Each Abort has its own try, so a thread that was never started, and is still
                // null, does not keep the others from being aborted.
                try { autoSaveThread.Abort(); }
                catch { }
                try { updatePlaybackProgressThread.Abort(); }
                catch { }
                try { showLoadingLabelThread.Abort(); }
                catch { }

                log.Debug(MethodBase.GetCurrentMethod().Name + ": Check to see if we need to save");
                if (mmDocumentSet.IsDirty() || currentProperties.DictationSplits.HasChanges)
                {
                    switch (MessageBox.Show("Do you want to save your changes before exiting?", "FenreRo", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                    {
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            return;
                        case DialogResult.Yes:
                            SaveDocument();
                            break;
                        default:
                            break;
                    }
                }

                currentProperties.IsVRAudioLoaded = false;

                log.Debug(MethodBase.GetCurrentMethod().Name + ": disposing MModal editor");

                if (mmEditor != null)
                {
                    mmEditor.Reset();
                    while (mmEditor.GetDocumentSet().GetDocumentCount() > 0)
                    {
                        Thread.Sleep(100);
                    }
                    mmEditor.Dispose();
                    mmEditor = null;
                }

                log.Debug(MethodBase.GetCurrentMethod().Name + ": document change event fired");
                if (DocumentClosed != null)
                    DocumentClosed(this, null);

                // The form disposes itself inside FormClosing, after listeners have been told the
                // document closed.
                this.Dispose();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void AnyModalEdit_Resize(object sender, EventArgs e)
        {
            FitMMFrameToWindow();
        }

        /// <summary>
        /// Refills the three boxes from currentProperties on every visibility change, which also
        /// fires their TextChanged handlers.
        /// </summary>
        private void AnyModalEdit_VisibleChanged(object sender, EventArgs e)
        {
            FitMMFrameToWindow();
            this.tbReportType.Text = currentProperties.ReportType;
            this.tbClinicNote.Text = currentProperties.ClinicNote;
            this.tbICD9.Text = currentProperties.ICD9;
        }

        /// <summary>
        /// Keeps three copies in step: the document's TORVORIA_RTYPE property under the Dictation
        /// category, currentProperties, and the current split job. Before a document is loaded
        /// mmDocument is null, and the resulting exception is logged as a warning.
        /// </summary>
        private void tbReportType_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                mmDocument.SetProperty(DICTATION_TEXT, "TORVORIA_RTYPE", this.tbReportType.Text);
                currentProperties.ReportType = this.tbReportType.Text;
                currentProperties.DictationSplits.SplitJobs[currentProperties.SplitIndex].ReportType = this.tbReportType.Text;
            }
            catch (Exception ex)
            {
                log.Warn(ex);
            }
        }

        /// <summary>
        /// Same pattern as the report-type box, for TORVORIA_CLINIC_NOTE.
        /// </summary>
        private void tbClinicNote_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                mmDocument.SetProperty(DICTATION_TEXT, "TORVORIA_CLINIC_NOTE", this.tbClinicNote.Text);
                currentProperties.ClinicNote = this.tbClinicNote.Text;
                currentProperties.DictationSplits.SplitJobs[currentProperties.SplitIndex].ClinicNote = this.tbClinicNote.Text;
            }
            catch (Exception ex)
            {
                log.Warn(ex);
            }
        }

        /// <summary>
        /// Same pattern as the report-type box, for TORVORIA_ICD9.
        /// </summary>
        private void tbICD9_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                mmDocument.SetProperty(DICTATION_TEXT, "TORVORIA_ICD9", this.tbICD9.Text);
                currentProperties.ICD9 = this.tbICD9.Text;
                currentProperties.DictationSplits.SplitJobs[currentProperties.SplitIndex].ICD9 = this.tbICD9.Text;
            }
            catch (Exception ex)
            {
                log.Warn(ex);
            }
        }

        //Blocks Ctrl+S and Tab in the bottom input boxes
        private void bottomInput_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyDown fires before KeyPress for the same key, so lastKeyDown holds the key that
            // produced the character being checked.
            lastKeyDown = e.KeyCode;
        }

        private void bottomInput_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // With Ctrl held, S produces a control character instead of 's', so the key code from
            // KeyDown identifies it; the Tab character is matched by converting Keys.Tab to its
            // character code 9.
            if (((Control.ModifierKeys & Keys.Control) == Keys.Control && lastKeyDown == Keys.S)
                 || e.KeyChar == Convert.ToChar(Keys.Tab))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region DESIGNER

        /// <summary>
        /// Holds designer components that Dispose releases; null when none were added.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.ToolStripStatusLabel lblDocumentNumber;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ToolStripStatusLabel lblLastSave;
        /// <summary>
        /// The only pedal control with ButtonDown and ButtonUp handlers; DetectFootPedal starts it.
        /// </summary>
        private AxDalsaVo.AxFootpedal mmFootPedal;
        private AxLannoTo.AxRS232Footpedal axRS232Footpedal1;
        private AxDralaVia.AxCOMFootPedal axCOMFootPedal1;
        private AxVelviRio.AxUSBFootPedal axUSBFootPedal1;
        private System.Windows.Forms.ToolStripStatusLabel lblPlaySpeed;
        private System.Windows.Forms.ToolStripStatusLabel lblFontSz;
        private System.Windows.Forms.ToolStripStatusLabel lblPlayVolume;
        private System.Windows.Forms.ToolStripProgressBar pbAudioPosition;
        private System.Windows.Forms.ToolStripStatusLabel lblPlayPosition;
        private System.Windows.Forms.ToolStripStatusLabel lblLoadingStatus;
        /// <summary>
        /// The single editor control shared by all tabs: tabControl_SelectedIndexChanged moves it
        /// between tab pages, and FormClosing disposes it and sets it to null.
        /// </summary>
        private AxAnyModalEditCtrl2Lib.AxCdsEditorCtrl mmEditor;
        private System.Windows.Forms.Label lblICD9;
        private System.Windows.Forms.TextBox tbICD9;
        private System.Windows.Forms.Label lblClinicNote;
        private System.Windows.Forms.TextBox tbClinicNote;
        private System.Windows.Forms.Label lblReportType;
        private System.Windows.Forms.TextBox tbReportType;

        /// <summary>
        /// Disposes designer components on explicit disposal, then hands over to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the status strip, the tab control with the editor and pedal controls in its first
        /// page, and the three bottom text boxes anchored to the lower edge. It wires the tab,
        /// pedal, text box and form events to the handlers above, and restores the ActiveX control
        /// states from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnyModalEdit));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblDocumentNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblPlayPosition = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbAudioPosition = new System.Windows.Forms.ToolStripProgressBar();
            this.lblPlaySpeed = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblPlayVolume = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblFontSz = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLastSave = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLoadingStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.axUSBFootPedal1 = new AxVelviRio.AxUSBFootPedal();
            this.mmFootPedal = new AxDalsaVo.AxFootpedal();
            this.mmEditor = new AxAnyModalEditCtrl2Lib.AxCdsEditorCtrl();
            this.axRS232Footpedal1 = new AxLannoTo.AxRS232Footpedal();
            this.axCOMFootPedal1 = new AxDralaVia.AxCOMFootPedal();
            this.lblICD9 = new System.Windows.Forms.Label();
            this.tbICD9 = new System.Windows.Forms.TextBox();
            this.lblClinicNote = new System.Windows.Forms.Label();
            this.tbClinicNote = new System.Windows.Forms.TextBox();
            this.lblReportType = new System.Windows.Forms.Label();
            this.tbReportType = new System.Windows.Forms.TextBox();
            this.statusStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axUSBFootPedal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmFootPedal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axRS232Footpedal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axCOMFootPedal1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDocumentNumber,
            this.lblPlayPosition,
            this.pbAudioPosition,
            this.lblPlaySpeed,
            this.lblPlayVolume,
            this.lblFontSz,
            this.lblLastSave,
            this.lblLoadingStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 538);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(734, 24);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "ssMMeditor";
            // 
            // lblDocumentNumber
            // 
            this.lblDocumentNumber.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblDocumentNumber.Name = "lblDocumentNumber";
            this.lblDocumentNumber.Size = new System.Drawing.Size(198, 19);
            this.lblDocumentNumber.Spring = true;
            this.lblDocumentNumber.Text = "Document 0 of 0";
            this.lblDocumentNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPlayPosition
            // 
            this.lblPlayPosition.Name = "lblPlayPosition";
            this.lblPlayPosition.Size = new System.Drawing.Size(66, 19);
            this.lblPlayPosition.Text = "00:00/00:00";
            // 
            // pbAudioPosition
            // 
            this.pbAudioPosition.Name = "pbAudioPosition";
            this.pbAudioPosition.Size = new System.Drawing.Size(150, 18);
            this.pbAudioPosition.Step = 1;
            // 
            // lblPlaySpeed
            // 
            this.lblPlaySpeed.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblPlaySpeed.Name = "lblPlaySpeed";
            this.lblPlaySpeed.Size = new System.Drawing.Size(80, 19);
            this.lblPlaySpeed.Text = "Speed: 100% ";
            this.lblPlaySpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPlayVolume
            // 
            this.lblPlayVolume.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblPlayVolume.Name = "lblPlayVolume";
            this.lblPlayVolume.Size = new System.Drawing.Size(86, 19);
            this.lblPlayVolume.Text = "Volume: 100%";
            // 
            // lblFontSz
            // 
            this.lblFontSz.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblFontSz.Name = "lblFontSz";
            this.lblFontSz.Size = new System.Drawing.Size(76, 19);
            this.lblFontSz.Text = "Font Size: 12";
            // 
            // lblLastSave
            // 
            this.lblLastSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblLastSave.Name = "lblLastSave";
            this.lblLastSave.Size = new System.Drawing.Size(61, 19);
            this.lblLastSave.Text = "Last Save: ";
            this.lblLastSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLoadingStatus
            // 
            this.lblLoadingStatus.Name = "lblLoadingStatus";
            this.lblLoadingStatus.Size = new System.Drawing.Size(68, 19);
            this.lblLoadingStatus.Text = "Loading . . .";
            this.lblLoadingStatus.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(0, 0);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(734, 538);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.axUSBFootPedal1);
            this.tabPage1.Controls.Add(this.mmFootPedal);
            this.tabPage1.Controls.Add(this.mmEditor);
            this.tabPage1.Controls.Add(this.axRS232Footpedal1);
            this.tabPage1.Controls.Add(this.axCOMFootPedal1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(726, 512);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // axUSBFootPedal1
            // 
            this.axUSBFootPedal1.Enabled = true;
            this.axUSBFootPedal1.Location = new System.Drawing.Point(152, 6);
            this.axUSBFootPedal1.Name = "axUSBFootPedal1";
            this.axUSBFootPedal1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axUSBFootPedal1.OcxState")));
            this.axUSBFootPedal1.Size = new System.Drawing.Size(126, 46);
            this.axUSBFootPedal1.TabIndex = 2;
            // 
            // mmFootPedal
            // 
            this.mmFootPedal.Enabled = true;
            this.mmFootPedal.Location = new System.Drawing.Point(8, 6);
            this.mmFootPedal.Name = "mmFootPedal";
            this.mmFootPedal.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mmFootPedal.OcxState")));
            this.mmFootPedal.Size = new System.Drawing.Size(138, 46);
            this.mmFootPedal.TabIndex = 1;
            this.mmFootPedal.ButtonUp += new AxDalsaVo.__Footpedal_ButtonUpEventHandler(this.mmFootPedal_ButtonUp);
            this.mmFootPedal.ButtonDown += new AxDalsaVo.__Footpedal_ButtonDownEventHandler(this.mmFootPedal_ButtonDown);
            // 
            // mmEditor
            // 
            this.mmEditor.Enabled = true;
            this.mmEditor.Location = new System.Drawing.Point(8, 6);
            this.mmEditor.Name = "mmEditor";
            this.mmEditor.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mmEditor.OcxState")));
            this.mmEditor.Size = new System.Drawing.Size(192, 192);
            this.mmEditor.TabIndex = 5;
            // 
            // axRS232Footpedal1
            // 
            this.axRS232Footpedal1.Enabled = true;
            this.axRS232Footpedal1.Location = new System.Drawing.Point(416, 6);
            this.axRS232Footpedal1.Name = "axRS232Footpedal1";
            this.axRS232Footpedal1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axRS232Footpedal1.OcxState")));
            this.axRS232Footpedal1.Size = new System.Drawing.Size(128, 46);
            this.axRS232Footpedal1.TabIndex = 4;
            // 
            // axCOMFootPedal1
            // 
            this.axCOMFootPedal1.Enabled = true;
            this.axCOMFootPedal1.Location = new System.Drawing.Point(284, 6);
            this.axCOMFootPedal1.Name = "axCOMFootPedal1";
            this.axCOMFootPedal1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCOMFootPedal1.OcxState")));
            this.axCOMFootPedal1.Size = new System.Drawing.Size(126, 46);
            this.axCOMFootPedal1.TabIndex = 3;
            // 
            // lblICD9
            // 
            this.lblICD9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblICD9.AutoSize = true;
            this.lblICD9.Location = new System.Drawing.Point(516, 510);
            this.lblICD9.Name = "lblICD9";
            this.lblICD9.Size = new System.Drawing.Size(40, 13);
            this.lblICD9.TabIndex = 23;
            this.lblICD9.Text = "ICD-9: ";
            // 
            // tbICD9
            // 
            this.tbICD9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbICD9.Location = new System.Drawing.Point(562, 507);
            this.tbICD9.MaxLength = 100;
            this.tbICD9.Name = "tbICD9";
            this.tbICD9.Size = new System.Drawing.Size(160, 20);
            this.tbICD9.TabIndex = 22;
            this.tbICD9.TextChanged += new System.EventHandler(this.tbICD9_TextChanged);
            this.tbICD9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bottomInput_KeyDown);
            this.tbICD9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bottomInput_KeyPress);
            // 
            // lblClinicNote
            // 
            this.lblClinicNote.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblClinicNote.AutoSize = true;
            this.lblClinicNote.Location = new System.Drawing.Point(269, 510);
            this.lblClinicNote.Name = "lblClinicNote";
            this.lblClinicNote.Size = new System.Drawing.Size(64, 13);
            this.lblClinicNote.TabIndex = 21;
            this.lblClinicNote.Text = "Clinic Note: ";
            // 
            // tbClinicNote
            // 
            this.tbClinicNote.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbClinicNote.Location = new System.Drawing.Point(339, 507);
            this.tbClinicNote.MaxLength = 100;
            this.tbClinicNote.Name = "tbClinicNote";
            this.tbClinicNote.Size = new System.Drawing.Size(160, 20);
            this.tbClinicNote.TabIndex = 20;
            this.tbClinicNote.TextChanged += new System.EventHandler(this.tbClinicNote_TextChanged);
            this.tbClinicNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bottomInput_KeyDown);
            this.tbClinicNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bottomInput_KeyPress);
            // 
            // lblReportType
            // 
            this.lblReportType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblReportType.AutoSize = true;
            this.lblReportType.Location = new System.Drawing.Point(12, 510);
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Size = new System.Drawing.Size(72, 13);
            this.lblReportType.TabIndex = 19;
            this.lblReportType.Text = "Report Type: ";
            // 
            // tbReportType
            // 
            this.tbReportType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbReportType.Location = new System.Drawing.Point(90, 507);
            this.tbReportType.MaxLength = 100;
            this.tbReportType.Name = "tbReportType";
            this.tbReportType.Size = new System.Drawing.Size(160, 20);
            this.tbReportType.TabIndex = 18;
            this.tbReportType.TextChanged += new System.EventHandler(this.tbReportType_TextChanged);
            this.tbReportType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bottomInput_KeyDown);
            this.tbReportType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bottomInput_KeyPress);
            // 
            // AnyModalEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 562);
            this.Controls.Add(this.lblICD9);
            this.Controls.Add(this.tbICD9);
            this.Controls.Add(this.lblClinicNote);
            this.Controls.Add(this.tbClinicNote);
            this.Controls.Add(this.lblReportType);
            this.Controls.Add(this.tbReportType);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(750, 600);
            this.Name = "AnyModalEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Document";
            this.VisibleChanged += new System.EventHandler(this.AnyModalEdit_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnyModalEdit_FormClosing);
            this.Resize += new System.EventHandler(this.AnyModalEdit_Resize);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axUSBFootPedal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmFootPedal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axRS232Footpedal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axCOMFootPedal1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
