/*
 * Watches the machine's drives from a background thread, decides which removable drive is a
 * dictation recorder, and hands that recorder's audio files to the upload queue. DetectRecorder
 * polls the drives and keeps recorderDrive, datFilePath and recorderCount up to date. Whenever a
 * recorder appears or disappears it marshals to HandleConnection on the UI thread.
 * HandleConnection reads the practitioner ID stored in a dat file on the recorder: a known
 * practitioner leads to an upload prompt, and anything else switches to assign mode, where a
 * practitioner picked in the combo box is written back to the recorder. UploadFiles queues each
 * file and raises DictationQueued once per queued file, and Stop ends the polling loop because
 * closing the form only hides it.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Principal;
using System.ComponentModel;
using System.Threading;
using log4net;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.EntityWrappers;
using TORVORIA.BusinessObjects.XSD;


namespace TORVORIA.Win.FenreRo.CP
{
	/// <summary>
	/// Detects a connected recorder and queues its dictations for upload.
	/// </summary>
	public class MainScreen : CPWinFormBase
	{
        //xsds
        #region XSD
        private BasicEntities basicEntities;

        #endregion xsds

        #region constants
        /// <summary>
        /// Set while UploadFiles is queueing files; GetRecorderInfo waits in one-second sleeps
        /// until it is cleared before counting files.
        /// </summary>
        bool queueingFiles = false;

        const int SLEEP_TIME = 3000; //time (ms) between polls for a recorder

        const string DAT_FILE = "torvoriaCP.dat";  // torvoria dat file
        const string NO_FILES = "No files were found for upload.";
        const string RECORDER_SEARCH = "Searching for recorder...";

        const string DSS_PATTERN = "dss";
        const string WMA_PATTERN = "wma";
        const string MP3_PATTERN = "mp3";
        const string WAV_PATTERN = "wav";
        const string MSV_PATTERN = "msv";

        const string DONT_UNPLUG_RECORDER = "Please do not disconnect or turn off the recorder.";
        const string CAN_UNPLUG_RECORDER = "You may now disconnect the recorder.";
        const string PLUG_IN_ANOTHER_RECORDER = "Please plug in another recorder to continue...";
        #endregion constants

        #region variables
        /// <summary>
        /// True while the practitioner combo box is offered; cbPractitioner_SelectedIndexChanged
        /// acts only then.
        /// </summary>
        bool assignMode;
		int practitionerID;
		string username;
        int pendingFilesCount;

        /// <summary>
        /// Root of the drive taken as the recorder, as DriveInfo.Name gives it (for example "E:\");
        /// null while none is detected.
        /// </summary>
        string recorderDrive;
        /// <summary>
        /// First removable drive found on the latest scan, used as the recorder when a scanned
        /// drive holds no audio files.
        /// </summary>
        string firstDrive;

        /// <summary>
        /// Path of the dat file at the recorder's root whose text is the practitioner ID.
        /// </summary>
        string datFilePath;

        /// <summary>
        /// Number of recorders the detection thread has counted: 0 shows the search message, 1
        /// reads the recorder, and any other value asks for a single recorder.
        /// </summary>
        int recorderCount;

        ThreadStart detectRecorderThreadStart;
        Thread detectRecorderThread;

        /// <summary>
        /// Directory names from appSettings whose files are skipped; path segments are lowercased
        /// before lookup, so only lowercase entries can match.
        /// </summary>
        System.Collections.ArrayList blacklistDirectories;

        #endregion variables

        #region controls

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar pbMain;
        private System.Windows.Forms.Label lblMain;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.Label lblDebug;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cbPractitioner;
        private System.Windows.Forms.Button btnReset;

        #endregion controls

        #region events

        /// <summary>
        /// Occurs when a file is queued for upload
        /// </summary>
        public static event EventHandler DictationQueued;

        #endregion events

		#region constructors

        /// <summary>
        /// Any failure here, including failed settings, is logged and swallowed, so the form is
        /// still created. The static auth object is set before Initialize, and its UserID then
        /// selects the practitioners this user may assign.
        /// </summary>
        public MainScreen(Authentication torvoriaAuthObject)
        {
            try
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();
                
                // runThread lives in the base class; DetectRecorder loops while it stays true.
                runThread = true;
                
                CPWinFormBase.TORVORIAAuthObject = torvoriaAuthObject;
                
                Initialize(torvoriaAuthObject);
                
                //load settings
                if (!InitializeSettings())
                {
                    throw new Exception("Unable to load CP client -> error loading settings");
                }

                // PractitionerList limits both the combo box choices and the practitioners whose
                // recorders GetRecorderInfo accepts.
                basicEntities = dataReader.GetPractitioners(TORVORIAAuthObject.UserID);

                //get rid of the old dictations
                CleanBackups();

                this.blacklistDirectories = this.appSettings.BlacklistDirectories;
            }
            catch(Exception ex)
            {
                log.Error(ex.Message,ex);
            }
        }

        /// <summary>
        /// Ends the detection loop after its current pass and stops the uploader; the form itself
        /// stays alive because closing only hides it.
        /// </summary>
        public void Stop()
        {
            runThread = false;
            dictationUploader.Stop();
            this.runThread = false;
            this.blacklistDirectories.Clear();
            this.blacklistDirectories = null;
        }
		#endregion constructors

        /// <summary>
        /// The thread method for detecting the recorder
        /// </summary>
        private void DetectRecorder()
        {
            // Backdating the start by one interval makes the first pass scan the drives at once
            // instead of after 3000 ms.
            DateTime start = DateTime.Now.AddMilliseconds(-MainScreen.SLEEP_TIME);  // start time
            while (runThread) // runs until application closes -> this property is in the CPWinFormBase
            {
                // The loop wakes every 500 ms but scans only once 3000 ms have passed since the
                // last scan.
                if (DateTime.Now.Subtract(start).TotalMilliseconds >= MainScreen.SLEEP_TIME)  // this time subtracts the start time -> tests milliseconds executed
                {
                    start = DateTime.Now;
                    try
                    {
                        DriveInfo[] allDrives = DriveInfo.GetDrives();
                        string[] drives = new string[allDrives.Length]; // how many drives do we have?
                        int i;
                        for (i = 0; i < allDrives.Length; i++)
                        {
                            drives[i] = allDrives[i].Name; // get the name
                        }
                        // A negative search result while a recorder drive is remembered is taken
                        // as the recorder being removed: its state is cleared, the count drops and
                        // the UI returns to searching.
                        if (System.Array.BinarySearch(drives, this.recorderDrive) < 0 && !string.IsNullOrEmpty(this.recorderDrive)) // find the drive name
                        {
                            this.recorderDrive = this.firstDrive = this.datFilePath = null;
                            this.recorderCount--;
                            // Invoke runs HandleConnection on the UI thread and blocks this thread
                            // until it returns, so the controls are only touched from the thread
                            // that owns them.
                            Invoke(new HandleConnectionDelegate(HandleConnection));
                        }
                        else
                        {
                            if (allDrives.Length >0)
                            {
                                this.firstDrive = this.FindFirstRemovableDrive(allDrives); // set what we refer to as firstDrive
                            }
                            // With no removable drive the loop waits 3000/6 = 500 ms, and the
                            // continue skips the sleep at the bottom; the next scan still waits
                            // for the 3000 ms interval.
                            if (string.IsNullOrEmpty(this.firstDrive))
                            {
                                MainScreen.log.Debug("Unable to find a recorder to retrieve files from");
                                Thread.Sleep(MainScreen.SLEEP_TIME/6);
                                continue;
                            }
                            foreach (DriveInfo d in allDrives)
                            {
                                // Reaching the drive already taken as the recorder ends the scan,
                                // so a connected recorder is not picked up again.
                                if (d.Name == this.recorderDrive)
                                {
                                    break;
                                }
                                // Drives are only examined while no recorder is counted; a drive
                                // that is not ready or not removable is passed over.
                                if (d.IsReady && IsRemovable(d) && this.recorderCount == 0)
                                {
                                    string[] files = Directory.GetFiles(d.Name, "*", SearchOption.AllDirectories);
                                    bool audioFilesPresent = false;
                                    foreach (string file in files)
                                    {
                                        // Each path is lowercased and split on backslashes, so
                                        // "E:\System\a.wav" gives "e:", "system" and "a.wav"; a
                                        // blacklist entry "system" then drops that file.
                                        string[] parts = file.ToLower().Split(new char[] { '\\' });
                                        bool containsBlacklistDirectory = false;
                                        for (int dirIdx = 0; dirIdx < parts.Length; dirIdx++)
                                        {
                                            if (this.blacklistDirectories.Contains(parts[dirIdx]))
                                            {
                                                containsBlacklistDirectory = true;
                                            }
                                        }
                                        // A dot must exist and must not be the last character, so
                                        // "E:\rec\a.DSS" yields the extension "dss" while
                                        // "E:\rec\a." is skipped.
                                        if (!containsBlacklistDirectory && file.LastIndexOf('.') >= 0 && file.LastIndexOf('.') != file.Length - 1)
                                        {
                                            string extension = file.Substring(file.LastIndexOf('.') + 1).ToLower();
                                            if (extension == MainScreen.DSS_PATTERN || extension == MainScreen.WMA_PATTERN || extension == MainScreen.MP3_PATTERN || extension == MainScreen.WAV_PATTERN || extension == MainScreen.MSV_PATTERN)
                                            {
                                                audioFilesPresent = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (audioFilesPresent)
                                    {
                                        // The first drive holding a supported audio file outside
                                        // blacklisted directories becomes the recorder.
                                        this.recorderDrive = d.Name;
                                        // The dat file sits at the drive root: "E:\" gives
                                        // "E:\torvoriaCP.dat", a mount point "/media/rec" gives
                                        // "/media/rec/torvoriaCP.dat".
                                        this.datFilePath = Path.Combine(this.recorderDrive, DAT_FILE);
                                        this.recorderCount++;
                                        Invoke(new HandleConnectionDelegate(HandleConnection));
                                        break;
                                    }
                                    // A removable drive without such files falls back to the first
                                    // removable drive found on this pass, so a recorder is still
                                    // taken even when no audio is present.
                                    if (this.firstDrive != null)
                                    {
                                        this.recorderDrive = this.firstDrive;
                                        this.datFilePath = Path.Combine(this.recorderDrive, DAT_FILE);
                                        this.recorderCount++;
                                        Invoke(new HandleConnectionDelegate(HandleConnection));
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        //force an event the first time through...
                        start = DateTime.Now.AddMilliseconds(-MainScreen.SLEEP_TIME * 0.5);
                        // Backdating start by half an interval makes the retry come after about
                        // 1500 ms instead of 3000 ms.
                        MainScreen.log.Error("Error detecting recorder", ex);
                        lblMain.Text = "There was an error in detecting the recorder.";
                    }
                }

                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Sets values determined by a recorder being connected
        /// </summary>
        private void HandleConnection()
        {
            try
            {
                this.pbMain.Value = 0;
                // Runs on the UI thread through Invoke from DetectRecorder; the progress bar is
                // reset before each state change.
                switch (this.recorderCount)
                {
                    case 0:
                        this.cbPractitioner.Visible = false;
                        this.btnNo.Visible = false;
                        this.btnYes.Visible = false;
                        this.btnReset.Visible = false;
                        this.lblMain.Text = MainScreen.RECORDER_SEARCH;
                        break;

                    case 1:
                        // GetRecorderInfo returns false for a missing or unreadable dat file, an
                        // unknown practitioner, an empty username or an error, and each of these
                        // leads to assign mode.
                        if (!this.GetRecorderInfo())
                        {
                            Invoke(new SetAssignModeDelegate(this.SetAssignMode));
                        }
                        else
                        {
                            Invoke(new SetMainModeDelegate(this.SetMainMode));
                        }
                        break;

                    default:
                        this.lblMain.Text = "Please ensure only one recorder is connected.";
                        this.btnReset.Visible = false;
                        this.btnYes.Visible = false;
                        this.btnNo.Visible = false;
                        break;
                }
            }
            catch(Exception ex)
            {
                log.Error(ex.Message,ex);
            }
        }

        public delegate void HandleConnectionDelegate();
        public delegate void SetAssignModeDelegate();
        public delegate void SetMainModeDelegate();


		/// <summary>
		/// Sets the practitionerID from torvoriaCP.dat on the recorder and returns the associated provider's name and # of .dss files on the recorder
		/// </summary>
		private bool GetRecorderInfo()
		{
			try
			{
                lblStatus.Text = "Getting recorder info...";
                
                practitionerID = GetPractitionerID();
				// A missing or unparsable dat file yields 0, which is treated as a recorder with
				// no practitioner assigned.
				if (practitionerID == 0) return false;

                // Only practitioners loaded for the signed-in user in the constructor are found
                // here.
                BasicEntities.PractitionerListRow plRow = this.basicEntities.PractitionerList.FindByPractitionerID(practitionerID);

                if (plRow == null)
				{
					lblMain.Text = "You are not authorized to upload files from this recorder.";
					return false;
				}

				username = dataReader.GetUsername(practitionerID);
				if (String.IsNullOrEmpty(username)) return false;
                
				// Waits for UploadFiles to clear queueingFiles so the count is not taken in the
				// middle of queueing.
				while (queueingFiles) // if we are currently uploading something, let it finish
					System.Threading.Thread.Sleep(1000);

				// GetFileCount counts only the first supported file type present, as GetFiles
				// chooses it.
				pendingFilesCount = GetFileCount();

				// The count selects the prompt: 0 hides the confirm buttons, while 1 or more asks
				// to confirm, e.g. "You are about to upload 3 files from" the named practitioner's
				// recorder.
				switch (pendingFilesCount)
				{
					case 0:
						lblMain.Text = NO_FILES;
						btnYes.Visible = false;
						btnNo.Visible = false;
						break;
					case 1:
						lblMain.Text = "You are about to upload " + pendingFilesCount.ToString() + " file from " + plRow.PractitionerFullName + "'s recorder. Is this correct?";
						btnYes.Visible = true;
						btnNo.Visible = true;
                        btnReset.Visible = true;
						break;
					default:
                        lblMain.Text = "You are about to upload " + pendingFilesCount.ToString() + " files from " + plRow.PractitionerFullName + "'s recorder. Is this correct?";
						btnYes.Visible = true;
						btnNo.Visible = true;
                        btnReset.Visible = true;
						break;
				}

                lblStatus.Text = "";
			}
			catch(Exception ex)
			{
				log.Error(ex.Message,ex);
				return false;
			}

			// True once every check has passed, including when no files were found.
			return true;
		}

		/// <summary>
		/// Sets recorder info on providing a practitionerID
		/// </summary>
		private bool
			SetRecorderInfo(object practitionerID)
		{
			bool success = true;

            lblStatus.Text = "Setting recorder preferences...";

			try
			{
				// Writes the ID to the dat file; SetPractitionerID logs its own exceptions.
				SetPractitionerID(practitionerID);
			}
			catch(Exception ex)
			{
				log.Error(ex.Message,ex);
				success = false;
			}

			return success;
		}
        #region recorder methods

		/// <summary>
		/// Gets the practitionerID from a recorder
		/// </summary>
		private int GetPractitionerID()
		{
			try
			{
				// The whole file text must parse as an Int32, so "42" or "42" followed by a line
				// break gives 42; any other text throws, is logged and gives 0.
				if (this.recorderCount > 0 && File.Exists(this.datFilePath)) // check for the dat file
                    return Convert.ToInt32(File.ReadAllText(this.datFilePath));
			}
			catch(Exception ex)
			{
				log.Error(ex.Message,ex);
			}

			return 0;
		}

		/// <summary>
		/// Sets the practitionerID on a recorder
		/// </summary>
		private void SetPractitionerID(object practitionerID)
		{
			try
			{
				// Replaces the dat file's content with the ID's text, creating the file if it is
				// missing.
				System.IO.File.WriteAllText(datFilePath, practitionerID.ToString());
			}
			catch(Exception ex)
			{
				log.Error(ex.Message,ex);
			}
		}

		/// <summary>
		/// Gets the audio files of the first supported type found in recorderDrive
		/// </summary>
		private string[] GetFiles()
		{
			try
			{
				// Types are tried in the order dss, wma, mp3, wav, msv, and only the first type
				// with files outside blacklisted directories is returned; a recorder holding both
				// .dss and .wav files yields only the .dss files.
				if (this.recorderCount > 0 && Directory.Exists(this.recorderDrive)) // is there a recorder?
				{
					//try .dss
                    string[] dssFiles = Directory.GetFiles(this.recorderDrive, "*." + MainScreen.DSS_PATTERN, SearchOption.AllDirectories); // finds all the files in all sub directories
                    dssFiles = this.CheckForBlacklistDirectories(dssFiles);

					if (dssFiles.Length > 0)
						return dssFiles;

					//try .wma
                    string[] wmaFiles = Directory.GetFiles(this.recorderDrive, "*." + MainScreen.WMA_PATTERN, SearchOption.AllDirectories);
                    wmaFiles = this.CheckForBlacklistDirectories(wmaFiles);

					if (wmaFiles.Length > 0)
						return wmaFiles;

					//try .mp3
                    string[] mp3Files = Directory.GetFiles(this.recorderDrive, "*." + MainScreen.MP3_PATTERN, SearchOption.AllDirectories);
                    mp3Files = this.CheckForBlacklistDirectories(mp3Files);
                    
					if (mp3Files.Length > 0)
						return mp3Files;

					//try .wav
                    string[] wavFiles = Directory.GetFiles(this.recorderDrive, "*." + MainScreen.WAV_PATTERN, SearchOption.AllDirectories);
                    wavFiles = this.CheckForBlacklistDirectories(wavFiles);
                    
					if (wavFiles.Length > 0)
						return wavFiles;

					//try .msv
                    string[] msvFiles = Directory.GetFiles(this.recorderDrive, "*." + MainScreen.MSV_PATTERN, SearchOption.AllDirectories);
                    msvFiles = this.CheckForBlacklistDirectories(msvFiles);
                    return msvFiles; //if no .msv -> returns empty array
				}
			}
			catch(Exception ex)
			{
				log.Error(ex.Message,ex);
			}

			// Null means no recorder is counted, its root is missing, or listing failed.
			return null;
		}

		/// <summary>
		/// Gets the number of audio files in recorderDrive
		/// </summary>
		private int GetFileCount()
		{
			try
			{
				// A null from GetFiles makes the Length access throw, so the catch below returns
				// 0.
				return GetFiles().Length;
			}
			catch(Exception ex)
			{
				log.Error(ex.Message,ex);
			}

			return 0;
		}

		#endregion recorder methods

		/// <summary>
		/// Sets MainScreen properties to assign a recorder
		/// </summary>
		private void SetAssignMode()
		{
			// Setting assignMode lets the combo box handler act on the next practitioner choice.
			assignMode = true;

            btnReset.Visible = false;

			btnYes.Visible = false;
			btnNo.Visible = false;

			lblMain.TextAlign = ContentAlignment.MiddleLeft;
			lblMain.Text = "Select Practitioner:";

			cbPractitioner.Visible = true;

            lblStatus.Text = "";
			pbMain.Value = 0;
		}

		/// <summary>
		/// Sets MainScreen properties for regular use
		/// </summary>
		private void SetMainMode()
		{
			assignMode = false;

            btnReset.Visible = true;

			btnYes.Visible = true;
			btnNo.Visible = true;

			lblMain.TextAlign = ContentAlignment.MiddleCenter;

			cbPractitioner.Visible = false;

            lblStatus.Text = "";

			// autoUpload comes from the base class; when it is set, files are queued without
			// waiting for Yes.
			if (autoUpload)
				UploadFiles();
		}

		/// <summary>
		/// Method to upload audio files
		/// </summary>
		private void UploadFiles()
		{
			try
			{
				btnYes.Visible = false;
				btnNo.Visible = false;
                btnReset.Visible = false;

				queueingFiles = true;

				// The ID is read again from the dat file rather than taken from the field, so the
				// upload uses what the recorder holds at this moment.
				practitionerID = GetPractitionerID();
				username = dataReader.GetUsername(practitionerID);
				if (practitionerID == 0 || String.IsNullOrEmpty(username))
				{
					lblMain.Text = "This recorder is not associated with a practitioner.";
					queueingFiles = false;
					return;
				}

				string[] files = GetFiles();

				// A null from GetFiles throws here and ends in the catch, which clears the
				// queueing flag and resets the progress bar.
				pendingFilesCount = files.Length;
				int count = 0;
                pbMain.Value = 0;

				if (pendingFilesCount > 0)
				{
					// The bar counts files queued so far, e.g. 2 of 5 queued fills 40% of it.
					pbMain.Maximum = pendingFilesCount;
                    btnReset.Enabled = false;

					foreach (string path in files)
					{
						// Only files that MoveToAudioFolder reports as queued advance the count
						// and raise DictationQueued.
						if (MoveToAudioFolder(path, practitionerID, username))
						{
							count++;
							pbMain.Value = count;

                            if (pendingFilesCount == 1)
                            {
                                lblMain.Text = String.Format("One file has been queued for upload.\n{0}", DONT_UNPLUG_RECORDER);
                            }
                            else
                            {
                                lblMain.Text = String.Format("{0} of {1} files have been queued for upload.\n{2}", count.ToString(), pendingFilesCount.ToString(), DONT_UNPLUG_RECORDER);
                            }
							if (DictationQueued != null)
							{
								// Each raise lets UploadProgress add one to its queued total.
								DictationQueued(this, null);
							}
						}
						else
						{
							log.Error("Error queueing file for upload");
						}
					}

					lblMain.Text = String.Format("All files have been queued for upload.{0}", CAN_UNPLUG_RECORDER);
					// Clearing the flag releases the wait in GetRecorderInfo.
					queueingFiles = false;
                    btnReset.Enabled = true;
				}
				else
				{
					lblMain.Text = NO_FILES;
					queueingFiles = false;
				}
			}
			catch(Exception ex)
			{
                // The flag and the Reset button are restored on failure too; otherwise
                // GetRecorderInfo would keep waiting on queueingFiles.
                queueingFiles = false;
                btnReset.Enabled = true;
				pbMain.Value = 0;
			    log.Error(ex.Message,ex);
			}
		}

		private void MainScreen_Load(object sender, System.EventArgs e)
		{
			try
			{
				lblMain.TextAlign = ContentAlignment.MiddleCenter;
				lblMain.Text = RECORDER_SEARCH;

				// Binding the list can raise SelectedIndexChanged, but assignMode is still false
				// then, so the handler ignores it.
				cbPractitioner.DataSource = basicEntities.PractitionerList;
				cbPractitioner.DisplayMember = "PractitionerFullName";

                detectRecorderThreadStart = new ThreadStart(DetectRecorder);
                detectRecorderThread = new Thread(detectRecorderThreadStart);

                // The thread is a foreground thread by default and runs until Stop clears
                // runThread.
                detectRecorderThread.Start();
			}
			catch(Exception ex)
			{
				log.Error(ex.Message,ex);
			}
		}

		//do not close consciously, use Stop()
		private void MainScreen_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Cancelling the close keeps the form and its detection thread alive; Stop is what
			// ends the thread.
			e.Cancel = true;
			this.Hide();
		}

		private void cbPractitioner_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!assignMode) return;

			// Column 0 of the selected PractitionerList row is written to the recorder and then
			// read back by GetRecorderInfo, so the stored value is checked against the same list.
			object practitionerID = ((DataRowView)cbPractitioner.SelectedItem).Row[0];

			SetRecorderInfo(practitionerID);

			if (GetRecorderInfo())
			{
				SetMainMode();
			}
			else
			{
				lblStatus.Text = "Error retrieving provider information.  Please try your selection again...";
			}
		}

		private void btnYes_Click(object sender, System.EventArgs e)
		{
			UploadFiles();
		}

		/// <summary>
		/// Both No and Reset Recorder return to assign mode so another practitioner can be written
		/// to the recorder.
		/// </summary>
		private void btnNo_Click(object sender, System.EventArgs e)
		{
			SetAssignMode();
		}

		private void btnReset_Click(object sender, System.EventArgs e)
		{
			SetAssignMode();
		}

        /// <summary>
        /// Removes the paths containing directories which are not to be processed for downloading to the dictation manager
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>
        private string[] CheckForBlacklistDirectories(string[] files)
        {
            // Keeps the input order and drops a file when any lowercased path segment equals a
            // list entry, e.g. with "system" listed, "E:\SYSTEM\b.dss" is dropped.
            ArrayList trueFile = new ArrayList();
            foreach (string file in files)
            {
                string[] parts = file.ToLower().Split(new char[] { '\\' });
                bool containsBlacklistDirectory = false;
                for (int dirIdx = 0; dirIdx < parts.Length; dirIdx++)
                {
                    if (this.blacklistDirectories.Contains(parts[dirIdx].ToLower()))
                    {
                        containsBlacklistDirectory = true;
                    }
                }
                if (!containsBlacklistDirectory)
                {
                    trueFile.Add(file);
                }
            }
            string[] trueFiles = new string[trueFile.Count];
            for (int iFileCount = 0; iFileCount < trueFile.Count; iFileCount++)
            {
                trueFiles[iFileCount] = trueFile[iFileCount].ToString();
            }
            return (trueFiles);
        }

        /// <summary>
        /// Under Mono on Linux no drive reports DriveType.Removable: there a mount point named in
        /// appSettings "RemovableDrives" ('|' between names) stands for the recorder's drive.
        /// </summary>
        private static bool IsRemovable(DriveInfo d)
        {
            string named = System.Configuration.ConfigurationManager.AppSettings["RemovableDrives"];
            // For example, with "RemovableDrives" set to "/media/rec|/mnt/usb", a drive named
            // "/media/rec" counts as removable; names must match DriveInfo.Name exactly, and the
            // setting is read on every call.
            return d.DriveType == DriveType.Removable || (!string.IsNullOrEmpty(named) && Array.IndexOf(named.Split('|'), d.Name) >= 0);
        }

        private string FindFirstRemovableDrive(DriveInfo[] drives)
        {
            foreach (DriveInfo d in drives)
            {
                // Drives A:\ and B:\ are never chosen; the first other removable drive in
                // GetDrives order wins, and null means none was found.
                if (IsRemovable(d) && d.Name != "A:\\" && d.Name != "B:\\")
                {
                    return d.Name;
                }

            }
            return (null);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
			this.pbMain = new System.Windows.Forms.ProgressBar();
			this.lblMain = new System.Windows.Forms.Label();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnNo = new System.Windows.Forms.Button();
			this.lblDebug = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.cbPractitioner = new System.Windows.Forms.ComboBox();
			this.btnReset = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// pbMain
			// 
			this.pbMain.Location = new System.Drawing.Point(-1, 459);
			this.pbMain.Name = "pbMain";
			this.pbMain.Size = new System.Drawing.Size(643, 22);
			this.pbMain.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbMain.TabIndex = 0;
			// 
			// lblMain
			// 
			this.lblMain.BackColor = System.Drawing.Color.Transparent;
			this.lblMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMain.Location = new System.Drawing.Point(25, 123);
			this.lblMain.Name = "lblMain";
			this.lblMain.Size = new System.Drawing.Size(617, 200);
			this.lblMain.TabIndex = 1;
			this.lblMain.Text = "Select Practitioner:";
			this.lblMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnYes
			// 
			this.btnYes.Location = new System.Drawing.Point(522, 331);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new System.Drawing.Size(107, 58);
			this.btnYes.TabIndex = 2;
			this.btnYes.Text = "Yes";
			this.btnYes.UseVisualStyleBackColor = true;
			this.btnYes.Visible = false;
			this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
			// 
			// btnNo
			// 
			this.btnNo.Location = new System.Drawing.Point(522, 395);
			this.btnNo.Name = "btnNo";
			this.btnNo.Size = new System.Drawing.Size(107, 58);
			this.btnNo.TabIndex = 3;
			this.btnNo.Text = "No, Change Dictator";
			this.btnNo.UseVisualStyleBackColor = true;
			this.btnNo.Visible = false;
			this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
			// 
			// lblDebug
			// 
			this.lblDebug.AutoSize = true;
			this.lblDebug.BackColor = System.Drawing.Color.Transparent;
			this.lblDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDebug.Location = new System.Drawing.Point(1, 1);
			this.lblDebug.Name = "lblDebug";
			this.lblDebug.Size = new System.Drawing.Size(66, 16);
			this.lblDebug.TabIndex = 4;
			this.lblDebug.Text = "Debug...";
			this.lblDebug.Visible = false;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.Location = new System.Drawing.Point(1, 440);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(0, 16);
			this.lblStatus.TabIndex = 5;
			// 
			// cbPractitioner
			// 
			this.cbPractitioner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPractitioner.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbPractitioner.FormattingEnabled = true;
			this.cbPractitioner.Location = new System.Drawing.Point(267, 211);
			this.cbPractitioner.Name = "cbPractitioner";
			this.cbPractitioner.Size = new System.Drawing.Size(362, 33);
			this.cbPractitioner.TabIndex = 6;
			this.cbPractitioner.Visible = false;
			this.cbPractitioner.SelectedIndexChanged += new System.EventHandler(this.cbPractitioner_SelectedIndexChanged);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(522, 12);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(107, 23);
			this.btnReset.TabIndex = 7;
			this.btnReset.Text = "Reset Recorder";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Visible = false;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// MainScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = TORVORIA.Win.FenreRo.Properties.Resources.Background;
			this.ClientSize = new System.Drawing.Size(641, 480);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.cbPractitioner);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.lblDebug);
			this.Controls.Add(this.btnNo);
			this.Controls.Add(this.btnYes);
			this.Controls.Add(this.lblMain);
			this.Controls.Add(this.pbMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainScreen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Upload Dictations";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.MainScreen_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainScreen_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
    }
}
