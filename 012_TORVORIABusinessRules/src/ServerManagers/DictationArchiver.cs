/*
 * Moves dictations listed for archiving from the database to disk and then purges them. Each
 * CoreLogic call fetches the archive list, downloads every dictation through a new FileManager,
 * moves the file under BasePath\OfficeID\UserID\Year-Month\, and purges the record only after the
 * move succeeds. The constructor sets SleepSeconds to 10. A failure on one record is logged and
 * the loop moves on, so that dictation stays listed and is tried again on a later call.
 */
using System;
using System.Threading;
using log4net;
using System.IO;
using System.Configuration;

using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects.Services.SystemMaintenance;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessRules.Managers;

namespace TORVORIA.BusinessRules.ServerManagers
{
    public class DictationArchiver : ServerManagerThreadBase
    {
        #region Member variables

        private DictationArchive dictationArchive;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public DictationArchiver()
        {
            try
            {
                LoggerBase.log.Debug("Initializing DictationArchiver");

                // BasePath is joined to the office ID by plain concatenation, so the configured
                // value has to end with a path separator.
                this.basePath = ConfigurationManager.AppSettings["BasePath"];

                // Get an instance of the dictation archive class.
                this.dictationArchive = new DictationArchive();

                // Process the archive list every 10 seconds.
                this.SleepSeconds = 10;

                LoggerBase.log.Debug("Initialization Complete");
            }
            catch (Exception ex)
            {
                LoggerBase.log.Error(ex);
                // Construction failures are logged and then rethrown, so a caller never receives a
                // half-initialized archiver.
                throw;
            }
        }

        #endregion

        #region Core Logic

        private string basePath;

        protected override void CoreLogic()
        {
            LoggerBase.log.Debug("Getting archive list from Db");
            SystemTables records = this.dictationArchive.GetArchiveList();

            LoggerBase.log.Debug("Iterating through archive list...");
            foreach (SystemTables.DictationsArchiveListRow row in records.DictationsArchiveList)
            {
                // The month is not zero-padded: OfficeID 7 and UserID 12 in March give BasePath +
                // "7\12\<year>-3\".
                string path = this.basePath + row.OfficeID + "\\" + row.UserID + "\\" + DateTime.Now.Year + "-" +
                              DateTime.Now.Month + "\\";
                string fileNameAppend = "";

                LoggerBase.log.Info("Downloading DID: " + row.DictationID);

                try
                {
                    FileManager file = new FileManager();

                    try
                    {
                        file.DownloadFile(row.DictationID, true);
                    }
                    catch (Exception ex)
                    {
                        // A "Padding is invalid" message, on the exception or on its inner
                        // exception, is treated as a decryption failure. The dictation is fetched
                        // again with DecryptData off and stored still encrypted, and ".aes" is
                        // added to the logged file name. Any other error is rethrown to the outer
                        // catch.
                        if (ex.Message.Contains("Padding is invalid") ||
                            (ex.InnerException != null && ex.InnerException.Message.Contains("Padding is invalid")))
                        {
                            LoggerBase.log.Info("Padding is invalid. Downloading encrypted dictation file (DID " + row.DictationID + ")");
                            file.DecryptData = false;
                            file.DownloadFile(row.DictationID, true);
                            fileNameAppend = ".aes";
                        }
                        else
                        {
                            throw ex;
                        }
                    }

                    // Create directory if it doesn't exist (this will also immediately
                    // see if there is appropriate privilege on the directory)
                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);

                    // Save file to drive
                    LoggerBase.log.Info("Saving file to disk: " + path + file.FileName + fileNameAppend);
                    // The folder check above also surfaces missing permissions before the move is
                    // attempted.
                    file.MoveFile(path);

                    // Purge the dictation
                    LoggerBase.log.Info("Purging DID: " + row.DictationID);
                    // Purge runs only after MoveFile returns, so a dictation whose download,
                    // folder creation or move throws is kept in the database.
                    this.dictationArchive.PurgeDictation(row.DictationID);
                }
                catch (Exception ex)
                {
                    // Exception occurred.  Log it and continue with the next record.
                    LoggerBase.log.Info("Unable to archive DID: " + row.DictationID, ex);
                }

                // Avoid a resource deadlock
                Thread.Sleep(50);
            }
        }

        #endregion
    }
}
