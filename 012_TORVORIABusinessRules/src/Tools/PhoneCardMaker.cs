/*
 * Generates one Word document per line of a CSV input file by filling bookmarks in a template
 * chosen by that line. Start counts the lines and launches a background thread. The thread
 * repeatedly removes the first line from the input file, reopens a template when the line's config
 * changes, and writes the line's fields into bookmarks. It then saves the document under a folder
 * built from the line and appends the provider name to a completed or error file. Stop clears a
 * flag that the loop checks before each card, and progress is reported through counters and the
 * CardProcessed event.
 */
using System;
using System.IO;
using System.Threading;
using TORVORIA.BusinessObjects.Structures;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Wrappers;

namespace TORVORIA.BusinessRules.Tools
{
    public class PhoneCardMaker: LoggerBase
    {

        /// <summary>
        /// The input file is consumed as cards are made: each taken line is removed from it, so a
        /// later Start sees only the remaining lines.
        /// </summary>
        private const string INPUT_FILE = @"C:\PhoneCards\Practitioners.csv";
        private const string DONE_FILE = @"C:\PhoneCards\Practitioners-Completed.csv";
        private const string ERROR_FILE = @"C:\PhoneCards\Practitioners-Error.csv";
        
        private const string BK_MTSO_NAME = "mtso";
        private const string BK_PHONE_NUMBER = "phone";
        private const string BK_BACKUP_PHONE_NUMBER = "backupphone";
        private const string BK_PIN = "pin";
        private const string BK_USERID = "userid";
        private const string BK_PROVIDER_NAME = "provider";
        private const string BK_PROVIDER_NAME2 = "provider2";
        private const string BK_PRACTICE_NAME = "practice";

        private WordDocument wordDoc;
        private int totalCards;
        private int processedCards;
        private bool runThread;
        private string templateFileName;
        private string providerName;

        public event EventHandler CardProcessed;

        #region Constructors

        /// <summary>
        /// The previous completed and error files are deleted only when an input file exists, so
        /// with no input the earlier results stay.
        /// </summary>
        public PhoneCardMaker()
        {
            if (!File.Exists(INPUT_FILE))
                return;

            if (File.Exists(DONE_FILE))
                File.Delete(DONE_FILE);

            if (File.Exists(ERROR_FILE))
                File.Delete(ERROR_FILE);
        }

        #endregion

        #region Properties

        public int TotalCards
        {
            get { return totalCards; }
        }

        public int ProcessedCards
        {
            get { return processedCards; }
        }

        public string TemplateFileName
        {
            get { return templateFileName; }
        }

        #endregion

        #region Methods

        public void Start()
        {
            string[] lines = File.ReadAllLines(INPUT_FILE);
            totalCards = lines.Length;
            processedCards = 0;
            runThread = true;

            // Start returns at once because the work runs on a new thread; Stop can only ask that
            // thread to finish after its current card.
            var thrStart = new ThreadStart(MainThread);
            Thread thr = new Thread(thrStart);
            thr.Start();
        }

        public void Stop()
        {
            runThread = false;
        }

        private void MainThread()
        {
            const string OUTPUT_DIR = @"C:\PhoneCards\";
            string currentProvContextName = null;
            wordDoc = new WordDocument();
            wordDoc.Visible = true;
            
            // The loop ends when Stop has cleared the flag or the input is empty. A failure on one
            // card is logged and the loop moves on, because that line has already been removed
            // from the input.
            while (runThread)
            {
                try
                {
                    PhoneCardData pd = GetNextPractitioner();
                    if (pd == null)
                        break;

                    // The template is reopened only when Config differs from the previous line, so
                    // consecutive lines with the same config reuse the open document. For example,
                    // Config "Basic" opens C:\PhoneCards\Basic.doc. Close errors are ignored
                    // because no document is open before the first card.
                    if (currentProvContextName != pd.Config)
                    {
                        templateFileName = OUTPUT_DIR + pd.Config + ".doc";
                        try { wordDoc.Close(); }
                        catch { }
                        wordDoc.Open(templateFileName);
                        currentProvContextName = pd.Config;
                    }

                    // Each bookmark is filled in its own try, so a bookmark missing from one
                    // template only logs a warning and the remaining fields are still written.
                    try
                    {
                        wordDoc.SetBookmarkText(pd.MTSOName, BK_MTSO_NAME);
                    }
                    catch (Exception ex)
                    {
                        log.Warn(ex);
                    }
                    try
                    {
                        wordDoc.SetBookmarkText(pd.ProviderName, BK_PROVIDER_NAME);
                    }
                    catch (Exception ex)
                    {
                        log.Warn(ex);
                    }
                    try
                    {
                        wordDoc.SetBookmarkText(pd.ProviderName, BK_PROVIDER_NAME2);
                    }
                    catch (Exception ex)
                    {
                        log.Warn(ex);
                    }
                    try
                    {
                        wordDoc.SetBookmarkText(pd.PhoneNumber, BK_PHONE_NUMBER);
                    }
                    catch (Exception ex)
                    {
                        log.Warn(ex);
                    }
                    try
                    {
                        wordDoc.SetBookmarkText(pd.BackupPhoneNumber, BK_BACKUP_PHONE_NUMBER);
                    }
                    catch (Exception ex)
                    {
                        log.Warn(ex);
                    }
                    try
                    {
                        wordDoc.SetInlineBookmarkText(pd.PIN, BK_PIN);
                    }
                    catch (Exception ex)
                    {
                        log.Warn(ex);
                    }
                    try
                    {
                        wordDoc.SetBookmarkText(pd.PracticeName, BK_PRACTICE_NAME);
                    }
                    catch (Exception ex)
                    {
                        log.Warn(ex);
                    }
                    try
                    {
                        wordDoc.SetInlineBookmarkText(pd.UserID, BK_USERID);
                    }
                    catch (Exception ex)
                    {
                        log.Warn(ex);
                    }
                    
                    // Example: MTSO "North", practice "Main", provider "Smith" gives
                    // C:\PhoneCards\North\Main\Smith.doc; an empty practice drops that folder
                    // level.
                    string destDir = OUTPUT_DIR + pd.MTSOName + @"\";
                    
                    if (!string.IsNullOrEmpty(pd.PracticeName))
                        destDir = destDir + pd.PracticeName + @"\";
                    
                    if (!Directory.Exists(destDir))
                        Directory.CreateDirectory(destDir);

                    destDir = destDir + pd.ProviderName + ".doc";
                    wordDoc.SaveAs(destDir);
                    processedCards++;
                    providerName = pd.ProviderName;

                    // Whether the saved file exists afterwards decides the log: a missing file is
                    // recorded as an error.
                    if (!File.Exists(destDir))
                        LogStatus(pd.ProviderName, true);
                    else
                        LogStatus(pd.ProviderName, false);

                    // Raised on the worker thread with null event arguments.
                    if (CardProcessed != null)
                        CardProcessed(this, null);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }

            // Reached only after the loop ends; this closes the last document and quits Word.
            wordDoc.Close();
            wordDoc.Exit();
        }

        private PhoneCardData GetNextPractitioner()
        {
            // The whole file is read on every call. Example: "A\r\nB\r\nC" gives p = "A" and
            // writes back "B\r\nC", because Trim removes the leading line break. Text with no '\r'
            // is taken as a single last line, and the file is written back empty, so the next call
            // returns null.
            string lines = File.ReadAllText(INPUT_FILE);
            if (string.IsNullOrEmpty(lines))
                return null;

            int i = lines.IndexOf('\r');
            if (i < 0) 
                i = lines.Length;
            
            string p = lines.Substring(0, i).Trim();
            lines = lines.Substring(i).Trim();
            
            File.WriteAllText(INPUT_FILE, lines);

            return new PhoneCardData(p);
        }

        /// <summary>
        /// Each provider name is appended as one line ending in '\n'.
        /// </summary>
        private void LogStatus(string providerName, bool isError)
        {
            if (isError)
                File.AppendAllText(ERROR_FILE, providerName.ToString() + "\n");
            else
                File.AppendAllText(DONE_FILE, providerName.ToString() + "\n");
        }

        #endregion
    }
}
