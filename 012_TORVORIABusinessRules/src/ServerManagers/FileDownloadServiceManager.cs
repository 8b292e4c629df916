/*
 * Periodically copies dictation files for a configured list of offices into a local folder. It
 * keeps a small timestamp file for each office, so each pass fetches only dictations uploaded
 * after the last one saved. CoreLogic reads settings and purges old log files. Then, for each
 * office, it loads newer dictations, builds an optional subdirectory path with AddSubDirToPath and
 * saves each file through FileManager. Start applies the configured sleep interval and a
 * process-wide unhandled-exception logger before calling the base class. Failures are logged and
 * kept within the dictation, office or pass in which they occur.
 */
using System;
using System.Linq;
using System.Text;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Entities;
using System.ServiceProcess;
using System.IO;
using TORVORIA.BusinessRules;
using TORVORIA.BusinessRules.Managers;
using System.Configuration;
using TORVORIA.BusinessRules.BaseClasses;
using static TORVORIA.BusinessObjects.XSD.BasicEntities;
using System.Text.RegularExpressions;

namespace TORVORIA.BusinessRules.ServerManagers
{
    public class FileDownloadServiceManager : ServerManagerThreadBase
    {
        private const string LOG_PREFIX = "File Download -> ";
        /// <summary>
        /// Not const: CoreLogic overwrites it from PersistLogTime, and an unreadable value keeps
        /// whatever an earlier pass set, starting at 30. PurgeOldLogFiles compares file age in days
        /// against it.
        /// </summary>
        private int PERSIST_LOG_TIME = 30; //Log files will be deleted after 30 days

        /// <summary>
        /// Construtor
        /// </summary>
        public FileDownloadServiceManager()
        {
            // These credentials are passed to every Dictation, Person and FileManager built in
            // CoreLogic; FileManager receives them joined as username|passwordHash.
            username = ConfigurationManager.AppSettings["Username"];
            passwordHash = ConfigurationManager.AppSettings["Password"];
            this.useWebServices = true;
            this.Initialize();

            //Default sleep time in case one is not configured correctly
            this.SleepSeconds = 30;
        }

        /// <summary>
        /// Main process for the File Download Service
        /// </summary>
        protected override void CoreLogic()
        {
            int[] officeIDs = null;
            string destPath = null;
            string subDirectoryFormat = "";
            string downloadAudio = "";
            string lastDownloadedDir = "";
            // The office ID is put in front of this name, so office 12 tracks its progress in
            // 12lastDownload.txt inside lastDownloadedDir.
            const string LAST_RUN_FILE = "lastDownload.txt";
            // This local shadows the useWebServices field that the constructor sets to true, so
            // every settings lookup in this method takes the ConfigurationManager branches.
            bool useWebServices = false;

            try
            {
                LoggerBase.log.Debug("Starting new download loop");

                #region Get values from config
                //Get the base local file path we want to download to for filecopy and ftp
                if (useWebServices)
                {
                    destPath = serverSettings.GetSetting2("DestDir");
                }
                else
                {
                    destPath = ConfigurationManager.AppSettings["DestDir"];
                }

                if (!String.IsNullOrEmpty(destPath))
                {
                    // A trailing backslash is required because folder and file names are later
                    // appended to this path by plain string concatenation.
                    if (!destPath.EndsWith(@"\"))
                    {
                        destPath += @"\";
                    }

                    string trigger = null;
                    string persistLogTime = null;
                    char? triggerCode = null;
                    //Get the list of offices to download from
                    string offices = "";
                    if (useWebServices)
                    {
                        offices = serverSettings.GetSetting2("Offices");
                        subDirectoryFormat = serverSettings.GetSetting2("SubDirInfo");
                        downloadAudio = serverSettings.GetSetting2("DownloadAudio");
                        lastDownloadedDir = serverSettings.GetSetting2("LastProcessedDir");
                        persistLogTime = serverSettings.GetSetting2("PersistLogTime");
                        trigger = serverSettings.GetSetting2("Trigger");
                    }
                    //Handle the local config
                    else
                    {
                        offices = ConfigurationManager.AppSettings["Offices"];
                        subDirectoryFormat = ConfigurationManager.AppSettings["SubDirInfo"];
                        downloadAudio = ConfigurationManager.AppSettings["DownloadAudio"];
                        lastDownloadedDir = ConfigurationManager.AppSettings["LastProcessedDir"];
                        persistLogTime = ConfigurationManager.AppSettings["PersistLogTime"];
                        trigger = ConfigurationManager.AppSettings["Trigger"];
                    }

                    //Convert Offices to int list
                    string[] arOffices = offices.Split(',');
                    // Offices is a comma-separated list, so "3,7" gives [3, 7]; a missing setting
                    // or a blank or non-numeric entry throws, and the outer catch abandons the
                    // whole pass.
                    officeIDs = new int[arOffices.Length];
                    for (int o = 0; o < arOffices.Length; o++)
                    {
                        officeIDs[o] = Convert.ToInt32(arOffices[o]);
                    }

                    //Are we downloading audio files?
                    bool isDownload = false;
                    // Only a non-blank DownloadAudio is parsed; text other than true or false
                    // throws and ends the pass, while a missing value leaves audio download off.
                    if (!String.IsNullOrEmpty(downloadAudio) && downloadAudio.Trim() != "")
                    {
                        isDownload = Convert.ToBoolean(downloadAudio);
                    }

                    //Get the trigger code; 'I' is only allowed when downloading audio
                    if (!String.IsNullOrEmpty(trigger))
                    {
                        // The trigger must be exactly one letter and is matched after lowercasing,
                        // then stored uppercase, so "q" becomes 'Q'; "i" with DownloadAudio false
                        // fails the second pattern, so triggerCode stays null, just as it does for
                        // a missing or invalid trigger.
                        if ((isDownload && Regex.Match(trigger.ToLower(), "^[iqnae]$").Success)
                            || (!isDownload && Regex.Match(trigger.ToLower(), "^[qnae]$").Success))
                        {
                            triggerCode = Convert.ToChar(trigger.ToUpper());
                        }
                    }

                    //Get the number of days to keep log files
                    if (!String.IsNullOrEmpty(persistLogTime) && persistLogTime.Trim() != "")
                    {
                        try
                        {
                            // A parse failure is only logged, so PERSIST_LOG_TIME keeps its
                            // current value.
                            PERSIST_LOG_TIME = Convert.ToInt32(persistLogTime);
                        }
                        catch (Exception e)
                        {
                            LoggerBase.log.Error("Unable to read PersistLogTime from config", e);
                        }
                    }
                    #endregion

                    //Get the last processed directory file
                    if (string.IsNullOrEmpty(lastDownloadedDir) || lastDownloadedDir.Trim() == "")
                        lastDownloadedDir = destPath;

                    if (!lastDownloadedDir.EndsWith(@"\"))
                        lastDownloadedDir += @"\";

                    // Created up front so the per-office progress files can be written at the end
                    // of each office's loop.
                    if (!Directory.Exists(lastDownloadedDir))
                        Directory.CreateDirectory(lastDownloadedDir);

                    //Delete old log files
                    try
                    {
                        // Purge failures are logged and do not stop the download.
                        this.PurgeOldLogFiles();
                    }
                    catch (Exception ex)
                    {
                        LoggerBase.log.Error("Unable to purge old log files", ex);
                    }

                    //Initial backdated time
                    DateTime lastupload = new DateTime(2012, 12, 1);

                    //Iterate through the list of offices to download
                    foreach (var OfficeID in officeIDs)
                    {
                        try
                        {
                            // lastupload is declared outside this loop and replaced only when an
                            // office's progress file exists, so an office without one uses the
                            // value left by the previous office, or the initial backdated value if
                            // it comes first.
                            DateTime? lastUploadDate = null;
                            // baseDestPath keeps the root folder so that destPath can be reset
                            // after AddSubDirToPath appends folders for each dictation.
                            string baseDestPath = destPath;

                            #region Check to see if we have a lastRun time
                            if (File.Exists(lastDownloadedDir + OfficeID.ToString() + LAST_RUN_FILE))
                            {
                                // The file holds the time written at the end of an earlier pass,
                                // to the millisecond, so parsing it restores the exact upload time
                                // of the last saved dictation before the 1 ms step.
                                lastupload = Convert.ToDateTime(File.ReadAllText(lastDownloadedDir + OfficeID.ToString() + LAST_RUN_FILE))
                                    //Plus a single millisecond so we don't get the same dictation again
                                    .AddMilliseconds(1);
                            }
                            #endregion

                            //Loop thru the dictation list
                            foreach (FileDownloadListRow dictRow in dataReader.GetDictationsUploadedAfterDate_4(OfficeID, !isDownload, lastupload, triggerCode))
                            {
                                try
                                {
                                    // The dictation's OfficeID and ProviderOfficeName feed the
                                    // subdirectory path built next.
                                    Dictation dict = new Dictation(dictRow.DictationID, true, username, passwordHash);
                                    FileManager fileMgr = new FileManager(new Authentication(true, username + "|" + passwordHash), true, dictRow.DictationID, isDownload);
                                    Person practitioner = new Person(dict.PractitionerID, true, username, passwordHash);

                                    // destPath is passed by reference and extended; for example
                                    // SubDirInfo "OID->ONM" for office 42 named "A. B, Co" gives
                                    // destPath + "42\ABCo\".
                                    this.AddSubDirToPath(ref destPath, subDirectoryFormat, dict);

                                    // Subdirectories can differ per dictation, so the folder is
                                    // checked and created for each one.
                                    if (!Directory.Exists(destPath))
                                        Directory.CreateDirectory(destPath);

                                    Person transcriptionist;
                                    if (dict.PayTranscriberID != 0)
                                        transcriptionist = new Person(dict.PayTranscriberID, true, username, passwordHash);
                                    else
                                        transcriptionist = new Person(dict.TranscriberID, true, username, passwordHash);

                                    Person doctor;
                                    if (dict.AttendingDoctor != 0)
                                        doctor = new Person(dict.AttendingDoctor, true, username, passwordHash);

                                    StringBuilder builder = new StringBuilder();

                                    fileMgr.SaveFile(destPath, builder.ToString());

                                    //Remember the upload date of the last downloaded dictation
                                    lastUploadDate = dictRow.DateValue;

                                    // Reset so that the next dictation's folders start again from
                                    // the root instead of stacking onto this one's.
                                    destPath = baseDestPath;
                                }
                                catch (Exception ex1)
                                {
                                    LoggerBase.log.Warn("Failed to download dictation: " + dictRow.DictationID.ToString(), ex1);
                                    destPath = baseDestPath;
                                    // break abandons the office's remaining dictations at the
                                    // first failure; lastUploadDate still holds the last success,
                                    // so the progress file records only dictations saved before
                                    // the failure.
                                    break;
                                }
                            }

                            //Write the filetime from the last dictation we got to a file.  This will get picked up next time we query the office
                            if (lastUploadDate != null)
                                File.WriteAllText(lastDownloadedDir + OfficeID.ToString() + LAST_RUN_FILE, ((DateTime)lastUploadDate).ToString("MM/dd/yyyy hh:mm:ss.fff tt"));
                        }
                        catch (Exception ex2)
                        {
                            // An error for one office, such as an unparsable progress file, is
                            // logged and the loop goes on to the next office.
                            LoggerBase.log.Warn("Failed to download files for officeID: " + OfficeID.ToString(), ex2);
                        }
                    }
                }
                else
                {
                    // With no destination, nothing is downloaded and the pass only logs this
                    // error.
                    LoggerBase.log.Error(LOG_PREFIX + " there is no destination directory specified.");
                }
            }
            catch (Exception ex)
            {
                // Catches errors from the config parsing above, such as bad Offices or
                // DownloadAudio values, so they are logged instead of leaving CoreLogic.
                LoggerBase.log.Error(LOG_PREFIX + " error in main thread", ex);
            }

        }

        /// <summary>
        /// Starts the service
        /// </summary>
        public override void Start()
        {
            LoggerBase.log.Info(LOG_PREFIX + "Setting up global exception handler");
            // Registered before base.Start so that any exception left uncaught on any thread of
            // the process is logged as fatal by CurrentDomain_UnhandledException.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            //Overrides the default sleep time with what's configured in the file
            try
            {
                //Get sleep time from config
                if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["MainThreadSleepTime"]))
                    this.SleepSeconds = Convert.ToInt32(ConfigurationManager.AppSettings["MainThreadSleepTime"]);
            }
            catch (Exception ex)
            {
                LoggerBase.log.Warn(LOG_PREFIX + "Error retrieving sleep time from config", ex);
            }

            try
            {
                LoggerBase.log.Info(LOG_PREFIX + "Starting service");

                // Errors from the base start are logged rather than rethrown.
                base.Start();

                LoggerBase.log.Info(LOG_PREFIX + "Service started");
            }
            catch (Exception ex)
            {
                LoggerBase.log.Error(LOG_PREFIX + "Error starting service", ex);
            }
        }

        /// <summary>
        /// Stops the service
        /// </summary>
        public override void Stop()
        {
            base.Stop();
        }

        /// <summary>
        /// Global exception handler method
        /// </summary>
        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            LoggerBase.log.Fatal("Application Error!", (Exception)e.ExceptionObject);
        }

        /// <summary>
        /// Adds a subdirectory to the path based on the current dictation object and configured format
        /// </summary>
        /// <param name="subDirCfgStr">The format the subdir information should take.  I.E: DT|MMddyyyy</param>
        /// <param name="dict">The dictation that's subdir is being gotten from</param>
        private void AddSubDirToPath(ref string destPath, string subDirCfgStr, Dictation dict)
        {
            // SubDirInfo items are separated by the two-character token "->", and each item adds
            // one folder level in order.
            string[] arFormats = { "->" };
            string subStr = "";

            if (!String.IsNullOrEmpty(subDirCfgStr) && subDirCfgStr.Trim() != "" && dict != null)
            {
                string[] arSubDirFmt = subDirCfgStr.Split(arFormats, StringSplitOptions.None);

                //For each sub dir item
                foreach (string subDirItem in arSubDirFmt)
                {
                    string tmpSubDirItem = subDirItem;
                    // An item of length 0 or 1 cannot hold a code, so it logs an error and
                    // returns, leaving in destPath any folders already appended.
                    if (tmpSubDirItem.Length > 1)
                    {
                        //Populate default
                        string subDirFormat = "MMddyyyy";
                        //Get the first two chars to check for the date tag
                        string subDir2CharCode = tmpSubDirItem.Substring(0, 2);

                        // Any item starting with DT is a date item, and text after a | is the
                        // DateTime format: "DT|yyyyMM" names the folder by year and month, while
                        // plain "DT" uses MMddyyyy.
                        if (subDir2CharCode == SubDirFormatItems.DT.ToString())
                        {
                            //Split params from sub dir item.  The item will be format: DT|FORMAT
                            string[] arSubDirs = tmpSubDirItem.Split('|');
                            if (arSubDirs.Length > 1)
                                //Use the format that was supplied
                                subDirFormat = arSubDirs[1];
                            //Use the plain date tag to determine what sub dir to add
                            tmpSubDirItem = SubDirFormatItems.DT.ToString();
                        }

                        try
                        {
                            // Enum.Parse is case-sensitive here, so "oid" fails; an unknown name
                            // logs the whole config string and returns with the path built so far.
                            SubDirFormatItems subDirItemEnum = (SubDirFormatItems)Enum.Parse(typeof(SubDirFormatItems), tmpSubDirItem);

                            switch (subDirItemEnum)
                            {
                                //Date
                                case SubDirFormatItems.DT:
                                    // The date is the current time when the file is saved, not the
                                    // dictation's upload time.
                                    subStr = DateTime.Now.ToString(subDirFormat);
                                    break;
                                //Office ID
                                case SubDirFormatItems.OID:
                                    subStr = dict.OfficeID.ToString();
                                    break;
                                //Office Name
                                case SubDirFormatItems.ONM:
                                    // Spaces, periods and commas are removed so the name forms a
                                    // single folder name; for example "St. Mary, East" becomes
                                    // "StMaryEast".
                                    subStr = dict.ProviderOfficeName
                                        .Replace(" ", "")
                                        .Replace(".", "")
                                        .Replace(",", "");
                                    break;
                            }
                        }
                        catch
                        {
                            LoggerBase.log.Error("Config entry for sub dir is in an improper format. " + subDirCfgStr + " is not a valid value");
                            return;
                        }

                        // Each item adds its value plus a backslash, so destPath always ends with
                        // a separator for the next item or the file.
                        destPath += subStr + @"\";
                    }
                    else
                    {
                        LoggerBase.log.Error("Config entry for sub dir is in an improper format. " + subDirCfgStr + " is not a valid value");
                        return;
                    }
                }
            }
            else
            {
                // When SubDirInfo is empty, only a warning is logged and files go straight into
                // the base destination folder.
                LoggerBase.log.Warn("Unable to add sub-dir to destination path.  Sub dir is empty or dictation object is null");
            }
        }

        /// <summary>
        /// Purge old log files
        /// </summary>
        private void PurgeOldLogFiles()
        {
            string logDir = "C:\\TORVORIA_LOG";
            string logFile = "FileDownloadService.Error.log";

            //Read the path from the system log config
            try
            {
                // Takes the file path of the first appender on the log4net root logger; if there
                // is none, or it is not a FileAppender, the exception is swallowed and the
                // hard-coded defaults above stay.
                var logPath = ((log4net.Appender.FileAppender)((log4net.Repository.Hierarchy.Hierarchy)log4net.LogManager.GetRepository()).Root.Appenders[0]).File;

                // Splits on backslashes to separate the folder from the file name: for
                // D:\Logs\svc.log, dir becomes D:\Logs\ and fileName becomes svc.log.
                string[] pathComps = logPath.Split('\\');
                string dir = "";
                string fileName = pathComps[pathComps.Length - 1];
                for (int i = 0; i < (pathComps.Length - 1); i++)
                {
                    dir += pathComps[i] + @"\";
                }
                logDir = dir;
                logFile = fileName;
            }
            catch
            {

            }

            //Attempt to delete out-dated logs
            try
            {
                if (Directory.Exists(logDir))
                {
                    //Delete outdated log files in current path
                    string[] logFiles = Directory.GetFiles(logDir, logFile + "*");
                    // The search pattern is the log file name followed by *, so the live file and
                    // rolled copies such as svc.log.1 are both checked.
                    foreach (string log_file in logFiles)
                    {
                        TimeSpan ts = DateTime.Now.Subtract(File.GetLastWriteTime(log_file));
                        double dayDiff = ts.TotalDays;
                        // The test is strictly greater: with the default 30, a file last written
                        // 30.5 days ago is deleted and one exactly 30 days old is kept. Any error,
                        // such as a locked file, ends the purge silently.
                        if (dayDiff > PERSIST_LOG_TIME)
                            File.Delete(log_file);
                    }
                }
            }//End Try
            catch
            {

            }
        }//End Purge Logs
    }//End Class
}
