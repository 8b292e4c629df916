using System;
using System.IO;
using System.Threading;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.BaseClasses;

namespace TORVORIA.BusinessRules.EntityWrappers
{
    /// <summary>
    /// Uploads the dictations a care provider's recorder gave: each one waits in the pending folder
    /// (the audio file and its TempDictationData .xml) until it reaches the server.
    /// </summary>
    public class DictationUpload : WrappersBase
    {
        readonly int THREAD_SLEEP_TIME = Utility.GetMilliseconds("10s");  // sleep time, in milliseconds

        /// <summary>
        /// Raised once for each dictation that reached the server.
        /// </summary>
        public static event EventHandler DictationUploaded;

        //************************************
        // threading members
        private ThreadStart threadStart;
        private Thread thread;
        private string pendingFiles;
        private Type tddType;
        private ClientWriteData dataWriter;
        private Authentication authObject;

        public DictationUpload(string pendingFilePath, bool useWebServices, Authentication authObject)
        {
            pendingFiles = pendingFilePath;
            tddType = new TempDictationData().GetType();
            dataWriter = new ClientWriteData(useWebServices, authObject.Username, authObject.PasswordHash);
            this.authObject = authObject;

            // create thread
            threadStart = new ThreadStart(MainThread);
            thread = new System.Threading.Thread(threadStart);
            thread.Start();
        }

        public void Stop()
        {
            // stop thread
            runThread = false;
            thread.Abort();
        }

        /// <summary>
        /// Main thread code. Sleeps for n msec, then uploads what is pending. Loops until stopped.
        /// </summary>
        private void MainThread()
        {
            DateTime lastRun = DateTime.Now.AddMilliseconds(THREAD_SLEEP_TIME * -1);

            while (runThread)
            {
                if (DateTime.Now.Subtract(lastRun).TotalMilliseconds >= THREAD_SLEEP_TIME)
                {
                    lastRun = DateTime.Now;  // set this now to acct for poor performance/failure

                    try
                    {
                        foreach (string pendingFileXML in Directory.GetFiles(pendingFiles, "*.xml"))
                        {
                            try
                            {
                                Upload(TempDictationData.Deserialize(pendingFileXML, this.tddType));
                            }
                            catch (Exception ex)
                            {
                                log.Error("Unable to upload dictation " + pendingFileXML, ex);
                            }
                        }
                    }
                    catch (Exception exTimer)
                    {
                        lastRun = DateTime.Now.AddMilliseconds((THREAD_SLEEP_TIME / 2) * -1);
                        log.Warn("DictationUpload::MainThread -> Exception", exTimer);
                    }
                }

                // sleep for a moment to give the processor a break!
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Sends one dictation to the server, then clears it from the pending folder.
        /// </summary>
        private void Upload(TempDictationData tdd)
        {
            byte[] audio = File.ReadAllBytes(pendingFiles + tdd.DictationFileName);

            long dictationID = dataWriter.AddDictation5(tdd.TranscriberID, tdd.PractitionerID, tdd.UploadBy, authObject.LocationID,
                tdd.Priority, audio, tdd.MIMEType, tdd.DictationFileName, tdd.DictationLength, tdd.PhoneMinutes, tdd.WorkTypeKey,
                tdd.MRN, tdd.DOV, tdd.JobNumber, tdd.IgnoreVisitProvider, tdd.MRNIsEncounterID, null, null);
            log.Info("Uploaded dictation " + tdd.DictationFileName + " as " + dictationID);

            string error = "";
            if (!tdd.Delete(ref error))
                log.Error("Unable to clear uploaded dictation " + tdd.DictationFileName + ": " + error);

            EventHandler handler = DictationUploaded;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Queues an audio file of the pending folder for upload.
        /// </summary>
        public void QueueForUpload3(int transcriberID, int practitionerID, int uploadBy, string priority, string mimeType,
                                    string dictationFileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey,
                                    string mrn, DateTime? dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID)
        {
            TempDictationData tdd = new TempDictationData(pendingFiles);
            tdd.TranscriberID = transcriberID;
            tdd.PractitionerID = practitionerID;
            tdd.UploadBy = uploadBy;
            tdd.Priority = priority;
            tdd.MIMEType = mimeType;
            tdd.DictationFileName = dictationFileName;
            tdd.DictationLength = dictationLength;
            tdd.PhoneMinutes = phoneMinutes;
            tdd.WorkTypeKey = workTypeKey;
            tdd.MRN = mrn;
            tdd.DOV = dov;
            tdd.JobNumber = jobNumber;
            tdd.IgnoreVisitProvider = ignoreVisitProvider;
            tdd.MRNIsEncounterID = mrnIsEncounterID;
            tdd.Serialize();
        }
    }
}
