/*
 * Logs a user in, lays out per-user data, audio and shadow-copy folders under the app's base
 * directory, and moves dictation files into the audio folder for upload. Login state, user
 * settings and the uploader are static, so one login serves every form built afterward, and the
 * constructor runs Initialize when that login already exists. MoveToAudioFolder reads a file,
 * names it from its recording time, backs it up, moves it and queues it with the uploader; DSS
 * files also have length, priority and work type read from fixed byte offsets. A background thread
 * prunes the table of recently queued names, which MoveToAudioFolder checks to skip repeats, and
 * both sides set editingQueued while they touch that table.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using log4net;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessRules.EntityWrappers;
using TORVORIA.BusinessRules.Managers;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.BaseClasses
{
    public class CPWinFormBase : System.Windows.Forms.Form
    {
        #region Properties and Fields

        // Logger declaration and instantiation
        private static ILog _log = null;
        /// <summary>
        /// Fetched from Utility.Log on first use and then kept in a static shared by every form of
        /// this type.
        /// </summary>
        protected static ILog log
        {
            get
            {
                if (_log == null)
                {
                    _log = Utility.Log;
                }

                return _log;
            }
        }

        /// <summary>
        /// Static, so the login made through one form is seen by every later form; the constructor
        /// uses it to set itself up.
        /// </summary>
        protected static Authentication TORVORIAAuthObject = null;
        protected static bool connectedToServer = true;
        /// <summary>
        /// Shared settings: InitializeSettings builds them once from the login and reloads them on
        /// later calls.
        /// </summary>
        protected static DesktopClientSettings userSettings = null;
        /// <summary>
        /// Rebuilt by every Initialize call, so the last form initialized decides which audio
        /// folder and login the shared uploader uses.
        /// </summary>
        protected static DictationUpload dictationUploader;

        protected ClientReadData dataReader;
        protected ClientWriteData dataWriter;
        protected DataManager dataManager;

        protected Tracer tracer;

        protected string torvoriaDataFolder;
        protected string torvoriaAudioFolder;
        protected string torvoriaDeletedFolder;
        protected string torvoriaShadowCopyFolder;
        protected int backupDuration;
        protected bool autoUpload;
        protected DesktopClientAppSettings appSettings;

        // File Extension Definitions
        const string EXTENSION_DSS = "dss";
        const string EXTENSION_MP3 = "mp3";
        const string EXTENSION_VOX = "vox";
        const string EXTENSION_WAV = "wav";
        const string EXTENSION_WMA = "wma";

        /// <summary>
        /// Maps a renamed dictation file name to the time it was queued; QueuedClearThread drops
        /// entries older than two hours.
        /// </summary>
        private Hashtable queuedFiles;
        private Thread queuedFilesClearThread;
        /// <summary>
        /// Set by whichever thread is reading or changing queuedFiles; MoveToAudioFolder waits for
        /// it to clear, and the cleanup thread skips a pass while it is set.
        /// </summary>
        private bool editingQueued = false;
        /// <summary>
        /// Setting this false ends the cleanup loop within one ten-second sleep.
        /// </summary>
        public bool runThread = true;

        #endregion

        #region Constructor

        public CPWinFormBase()
        {
            // The cleanup thread starts before anything else, so every form runs one even when no
            // login exists yet.
            queuedFiles = new Hashtable();
            ThreadStart dmNewFTS = new ThreadStart(QueuedClearThread);
            queuedFilesClearThread = new Thread(dmNewFTS);
            queuedFilesClearThread.Start();

            appSettings = new DesktopClientAppSettings();

            // A login left by an earlier form lets this form build its helpers and folders at
            // once; otherwise one of the Initialize overloads must be called later.
            if (TORVORIAAuthObject != null)
            {
                if (tracer == null)
                {
                    tracer = new Tracer(true, MethodBase.GetCurrentMethod().Name, TORVORIAAuthObject.UserID);
                    tracer.TraceEnabled = TORVORIAAuthObject.TraceEnabled;
                }
                tracer.Trace("Tracer started", "Initialize(TORVORIA.BusinessRules.Security.Authentication authObject)");

                Initialize();

                tracer.Trace("DataManager and DataReader initialized", "Initialize(TORVORIA.BusinessRules.Security.Authentication authObject)");
            }
        }

        #endregion

        #region Private Methods - Codes

        /// <summary>
        /// Every ten seconds, drops queued names whose timestamp is more than two hours old, so a
        /// file with the same name can be queued again after that. Expired keys are gathered first
        /// and removed afterward, because changing a Hashtable while enumerating it throws.
        /// </summary>
        private void QueuedClearThread()
        {
            while (runThread)
            {
                if (queuedFiles != null && !editingQueued)
                {
                    try
                    {
                        editingQueued = true;
                        ArrayList expiredFiles = new ArrayList();
                        foreach (DictionaryEntry de in queuedFiles)
                        {
                            if (DateTime.Now.Subtract((DateTime)de.Value).TotalHours > 2)
                            {
                                expiredFiles.Add(de.Key);
                            }
                        }
                        foreach (object expiredFile in expiredFiles)
                        {
                            queuedFiles.Remove(expiredFile);
                        }
                        editingQueued = false;
                    }
                    catch
                    {
                        // Clearing the flag here keeps MoveToAudioFolder from waiting forever
                        // after a failed pass.
                        editingQueued = false;
                    }
                }
                Thread.Sleep(10000);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Logs in with fresh credentials; the new Authentication replaces the static one before
        /// its Authenticated flag is checked, so a rejected login also replaces it for every form.
        /// Returns true only after a successful login and setup; any exception is logged and
        /// returns false.
        /// </summary>
        protected bool Initialize(string username, string password)
        {
            try
            {
                TORVORIAAuthObject = new Authentication(true, username, password);

                if (TORVORIAAuthObject.Authenticated)
                {
                    if (tracer == null)
                    {
                        tracer = new Tracer(true, MethodBase.GetCurrentMethod().Name, TORVORIAAuthObject.UserID);
                        tracer.TraceEnabled = TORVORIAAuthObject.TraceEnabled;
                    }
                    tracer.Trace("Tracer started", "Initialize(" + username + ", ********)");
                    Initialize();
                    tracer.Trace("DataManager and DataReader initialized", "Initialize(string username, string password)");
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                log.Error("WinFormBase::Initialize -> Exception", ex);
                return false;
            }
        }

        /// <summary>
        /// Creates the shared settings from the login on the first call and reloads them on later
        /// calls; without a login, or on any failure, it logs a warning and returns false.
        /// </summary>
        protected bool InitializeSettings()
        {
            try
            {
                if (userSettings == null)
                {
                    if (TORVORIAAuthObject != null)
                    {
                        userSettings = new DesktopClientSettings(TORVORIAAuthObject.UserID, TORVORIAAuthObject.UseWebServices,
                                TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);
                    }
                    else
                    {
                        throw new Exception("Auth object isn't initialized");
                    }
                }
                else
                {
                    userSettings.LoadSettings();
                }
                return true;
            }
            catch
            {
                log.Warn("Failed to initialize user settings");
                return false;
            }
        }

        /// <summary>
        /// Adopts a login made elsewhere without checking Authenticated, then runs the same setup
        /// as the other overloads; exceptions are not caught here.
        /// </summary>
        public void Initialize(Authentication authObject)
        {
            TORVORIAAuthObject = authObject;
            if (tracer == null)
            {
                tracer = new Tracer(true, MethodBase.GetCurrentMethod().Name, TORVORIAAuthObject.UserID);
                tracer.TraceEnabled = TORVORIAAuthObject.TraceEnabled;
            }
            tracer.Trace("Tracer started", "Initialize(TORVORIA.BusinessRules.Security.Authentication authObject)");

            Initialize();

            tracer.Trace("DataManager and DataReader initialized", "Initialize(TORVORIA.BusinessRules.Security.Authentication authObject)");
        }

        /// <summary>
        /// Requires TORVORIAAuthObject to be set. Data helpers are created once and kept, but
        /// folder paths and the static uploader are rebuilt on every call.
        /// </summary>
        private void Initialize()
        {
            // The data helpers are built once per form, so a later login with other credentials
            // keeps the first helpers.
            if (dataManager == null)
            {
                dataManager = new DataManager(TORVORIAAuthObject, true);
            }
            if (dataReader == null)
            {
                dataReader = new ClientReadData(true, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);
            }
            if (dataWriter == null)
            {
                dataWriter = new ClientWriteData(true, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);
            }

            string baseDirectory = appSettings.BaseDirectory; 

            // BaseDirectory must be non-empty, since its last character is read; a path like
            // C:\App becomes C:\App\ so the folder names below join correctly.
            if (baseDirectory[baseDirectory.Length - 1] != '\\')
            {
                baseDirectory = baseDirectory + "\\";
            }

            torvoriaDataFolder = baseDirectory + "Data\\" + TORVORIAAuthObject.Username + "\\";
            torvoriaAudioFolder = baseDirectory + "Dictations\\" + TORVORIAAuthObject.Username + "\\";
            torvoriaDeletedFolder = torvoriaAudioFolder + "Deleted\\";
            torvoriaShadowCopyFolder = baseDirectory + "ShadowCopy\\Dictations\\" + TORVORIAAuthObject.Username + "\\";

            backupDuration = appSettings.BackupDuration;
            autoUpload = appSettings.AutoUpload;

            if (!Directory.Exists(baseDirectory))
            {
                Directory.CreateDirectory(baseDirectory);
            }
            if (!Directory.Exists(torvoriaAudioFolder))
            {
                Directory.CreateDirectory(torvoriaAudioFolder);
            }
            if (!Directory.Exists(torvoriaDataFolder))
            {
                Directory.CreateDirectory(torvoriaDataFolder);
            }
            if (!Directory.Exists(torvoriaShadowCopyFolder))
            {
                Directory.CreateDirectory(torvoriaShadowCopyFolder);
            }

            dictationUploader = new DictationUpload(torvoriaAudioFolder, true, TORVORIAAuthObject);
        }

        /// <summary>
        /// Returns true when the file was backed up, moved and queued, or when its generated name
        /// is already in queuedFiles; any exception is logged and returns false.
        /// </summary>
        protected bool MoveToAudioFolder(string srcFilePath, int practitionerID, string username)
        {
            try
            {
                // Get the file bytes
                byte[] data = File.ReadAllBytes(srcFilePath);

                // Get the file extension
                string fileExtension = srcFilePath.Substring(srcFilePath.LastIndexOf('.') + 1).ToLower();

                // Extract dictation info, if any from the data
                string priority = "Standard";
                int dictLength = 0;
                string workType = null;
                DateTime dictationDate;
                try
                {
                    // Reads the recording time from the file bytes; if those bytes do not parse as
                    // a date, the file's creation time on disk is used instead.
                    dictationDate = GetCreatedDate(data);
                }
                catch
                {
                    dictationDate = File.GetCreationTime(srcFilePath); 
                }

                // Names follow user-MMddyyyy-HHmmss.ext, so user u with a time of 14:30:05 gets a
                // name ending in -143005.dss; the extension stays in the lowercase form
                // GetMIMEType matches.
                string newFilename = username + "-" + dictationDate.ToString("MMddyyyy-HHmmss") + "." + fileExtension;

                // Only DSS files are read for length, priority and work type; other formats queue
                // with length 0, Standard priority and no work type.
                if (fileExtension == EXTENSION_DSS)
                {
                    dictLength = this.GetDictationLength(data);
                    priority = this.GetPriority(data);
                    workType = this.GetWorkType(data);
                }

                try
                {
                    log.Info("Renaming file: " + srcFilePath.Substring(srcFilePath.LastIndexOf('\\') + 1) + " to: " + newFilename);
                }
                catch { }

                // The check uses the name before any collision renaming below, so a second call
                // for a file with the same user and time within two hours returns true without
                // copying anything.
                if (queuedFiles != null && queuedFiles.Contains(newFilename))
                {
                    return true;
                }

                // While the audio folder already holds the name, the time part after the last
                // hyphen is advanced one second: -143005.dss becomes -143006.dss, and -235959
                // wraps to -000000 because only the time of day is rebuilt. The date part of the
                // name never changes.
                while (File.Exists(torvoriaAudioFolder + newFilename))
                {
                    log.Debug("File already exists, trying another re-name");

                    string datePart = newFilename.Substring(newFilename.LastIndexOf('-') + 1);
                    string otherPart = newFilename.Substring(0, newFilename.Length - datePart.Length);

                    DateTime d = new DateTime(1900, 1, 1, Convert.ToInt32(datePart.Substring(0, 2)), Convert.ToInt32(datePart.Substring(2, 2)), Convert.ToInt32(datePart.Substring(4, 2)));

                    d = d.AddSeconds(1);

                    newFilename = otherPart + d.Hour.ToString("00") + d.Minute.ToString("00") + d.Second.ToString("00") + "." + fileExtension;

                    log.Debug("New file name is: " + newFilename);
                }

                // Copy to shadow folder
                log.Debug("Backing up dictation: " + srcFilePath);
                // The backup runs first because the move deletes the source file.
                BackupDictationFile(srcFilePath, newFilename);

                // Copy to the pending folder
                log.Debug("Moving file to pending: " + srcFilePath + " pending file: " + torvoriaAudioFolder + newFilename);
                // Moving before queuing means the uploader is handed a name that already exists in
                // the audio folder.
                MoveDictationFile(srcFilePath, torvoriaAudioFolder + newFilename);

                // Queue the file for upload
                log.Debug("Queueing dictation for upload: " + torvoriaAudioFolder + newFilename);
                dictationUploader.QueueForUpload3(0, practitionerID, TORVORIAAuthObject.UserID, priority,
                    this.GetMIMEType(fileExtension), newFilename, dictLength, 0, workType, null, null, null, false, false);
                log.Debug("Queued dictation for upload: " + torvoriaAudioFolder + newFilename);

                // Waits for any cleanup pass to finish, so the table is not changed while the
                // cleanup thread enumerates it.
                while(editingQueued)
                {
                    Thread.Sleep(500);
                }
                if (queuedFiles != null)
                {
                    editingQueued = true;
                    if (!queuedFiles.Contains(newFilename))
                    {
                        queuedFiles.Add(newFilename, DateTime.Now);
                    }
                    editingQueued = false;
                }

                log.Debug("File: " + srcFilePath + " queued for upload");

                return true;
            }
            catch (Exception ex)
            {
                // Cleared here so an exception while the flag was set does not stall the cleanup
                // thread and later moves.
                editingQueued = false;
                log.Error(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Copies the source into the shadow folder under the new name, overwriting any copy there,
        /// with up to three attempts 100 ms apart; the third failure propagates to
        /// MoveToAudioFolder. When the source or the shadow folder is missing, nothing is copied
        /// and no error is raised.
        /// </summary>
        private void BackupDictationFile(string sourceFilePath, string destFileName)
        {
            log.Debug("Backing up file: " + sourceFilePath);

            if (File.Exists(sourceFilePath) && Directory.Exists(torvoriaShadowCopyFolder))
            {
                if (torvoriaShadowCopyFolder[torvoriaShadowCopyFolder.Length - 1] != '\\')
                {
                    torvoriaShadowCopyFolder = torvoriaShadowCopyFolder + "\\";
                }
                try
                {
                    File.Copy(sourceFilePath, torvoriaShadowCopyFolder + destFileName, true);
                }
                catch
                {
                    try
                    {
                        Thread.Sleep(100);
                        File.Copy(sourceFilePath, torvoriaShadowCopyFolder + destFileName, true);
                    }
                    catch
                    {
                        Thread.Sleep(100);
                        File.Copy(sourceFilePath, torvoriaShadowCopyFolder + destFileName, true);
                    }
                }
            }
        }

        /// <summary>
        /// Copies, then deletes, each with one retry after 100 ms. The copy does not overwrite, so
        /// an existing destination makes both attempts throw; the source is deleted only once the
        /// destination is seen to exist.
        /// </summary>
        private void MoveDictationFile(string source, string destination)
        {
            try
            {
                File.Copy(source, destination);
            }
            catch
            {
                Thread.Sleep(100);
                File.Copy(source, destination);
            }
            if (File.Exists(destination))
            {
                try
                {
                    File.Delete(source);
                }
                catch
                {
                    Thread.Sleep(100);
                    File.Delete(source);
                }
            }
            else
            {
                throw new IOException("Unable to move dictation file from: " + source + " to " + destination);
            }
        }

        /// <summary>
        /// Deletes shadow copies created more than backupDuration days ago; with 7, a copy created
        /// eight days ago is removed, and a duration of zero or less keeps everything. A file that
        /// cannot be deleted is logged and the loop goes on.
        /// </summary>
        protected void CleanBackups()
        {
            try
            {
                if (!string.IsNullOrEmpty(this.torvoriaShadowCopyFolder) && this.backupDuration > 0)
                {
                    if (Directory.Exists(this.torvoriaShadowCopyFolder))
                    {
                        string[] files = Directory.GetFiles(this.torvoriaShadowCopyFolder);

                        foreach (string file in files)
                        {
                            try
                            {
                                if (DateTime.Now > File.GetCreationTime(file).AddDays(this.backupDuration))
                                {
                                    File.Delete(file);
                                }
                            }
                            catch (Exception ex)
                            {
                                log.Error(ex.Message, ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds a date string from the first two digits of the current year followed by the
        /// characters at bytes 38 to 49, inserting '/' before bytes 40 and 42, a space before 44
        /// and ':' before 46 and 48, so twelve characters abcdefghijkl become ccab/cd/ef gh:ij:kl.
        /// A short array or an unparsable result throws, and the caller catches that.
        /// </summary>
        private DateTime GetCreatedDate(byte[] data)
        {
            string dt = System.DateTime.Now.Year.ToString().Substring(0, 2);
            for (int x = 38; x < 50; x++)
            {
                if (x == 40 || x == 42)
                {
                    dt = dt + "/";
                }
                else if (x == 44)
                {
                    dt = dt + " ";
                }
                else if (x == 46 || x == 48)
                {
                    dt = dt + ":";
                }
                dt = dt + Convert.ToChar(data[x]).ToString();
            }

            return Convert.ToDateTime(dt);
        }

        /// <summary>
        /// Collects the non-NUL characters at bytes 708 to 723 and trims them; returns null for an
        /// empty result, for (none), or when the array is too short to reach those bytes.
        /// </summary>
        private string GetWorkType(byte[] data)
        {
            string workType = "";
            try
            {
                for (int x = 708; x < 724; x++)
                {
                    if (Convert.ToChar(data[x]) != '\x00')
                    {
                        workType += Convert.ToChar(data[x]).ToString();
                    }
                }
                workType = workType.Trim();

                if (string.IsNullOrEmpty(workType) == false && workType != "(none)")
                {
                    return workType;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                log.Debug(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns 1hr STAT when byte 793 is non-zero, or when the eight characters at bytes 12 to
        /// 19 match one fixed model string and byte 69 is non-zero; otherwise, and when the array
        /// is too short, Standard.
        /// </summary>
        private string GetPriority(byte[] data)
        {
            try
            {
                string model = "";

                for (int x = 12; x < 20; x++)
                {
                    model = model + ((char)data[x]).ToString();
                }

                if (data[793] > 0 || (model == "DPM 9375" && data[69] > 0))
                {
                    return "1hr STAT";
                }
                else
                {
                    return "Standard";
                }
            }
            catch (Exception ex)
            {
                log.Debug(ex);
                return "Standard";
            }
        }

        /// <summary>
        /// Reads six characters at bytes 62 to 67 as two-digit hours, minutes and seconds and
        /// returns the total seconds: 000130 gives 0 h, 1 min, 30 s, so 90. Non-digit characters or
        /// a short array give 0.
        /// </summary>
        public int GetDictationLength(byte[] data)
        {
            try
            {
                string workType = "";
                for (int x = 62; x < 68; x++)
                {
                    workType = workType + ((char)data[x]).ToString();
                }

                int hr = Convert.ToInt32(workType.Substring(0, 2));
                int min = Convert.ToInt32(workType.Substring(2, 2));
                int sec = Convert.ToInt32(workType.Substring(4));

                TimeSpan t = new TimeSpan(hr, min, sec);

                return Convert.ToInt32(t.TotalSeconds);
            }
            catch (Exception ex)
            {
                log.Debug(ex);
                return 0;
            }
        }

        /// <summary>
        /// Maps the lowercase extensions declared above to MIME types; any other extension yields
        /// an empty string.
        /// </summary>
        private string GetMIMEType(string ext)
        {
            switch (ext)
            {
                case EXTENSION_DSS:
                    return "audio/dss";

                case EXTENSION_MP3:
                    return "audio/mpeg";

                case EXTENSION_VOX:
                    return "audio/voxware";

                case EXTENSION_WAV:
                    return "audio/wave";

                case EXTENSION_WMA:
                    return "audio/x-ms-wma";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Logs under this method's own name, since GetCurrentMethod is evaluated here, then shows
        /// the exception message to the user in a message box.
        /// </summary>
        protected void HandleException(Exception ex)
        {
            log.Error(MethodBase.GetCurrentMethod().Name + " -> Exception", ex);
            MessageBox.Show("FenreRo just encountered an error. Please try your operation again. Error: " + ex.Message);
        }

        #endregion
    }
}
