/*
 * Queues finished transcriptions in a pending folder and uploads them from a background thread.
 * QueueForUpload writes a TempTranscriptionData as an XML file named after the document file.
 * MainThread wakes every 500 ms and, once THREAD_SLEEP_TIME has passed, lists the *.xml files. For
 * each file it deletes the entry if the dictation's status is no longer "I". Otherwise it reads
 * the document bytes, sends them with AddTranscription4, and deletes both files. A failed upload
 * keeps its files, so the next scan tries it again. pendingFilesCount is written by both the
 * worker thread and UpdatePendingFilesCount without locking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Managers;

namespace TORVORIA.BusinessRules.EntityWrappers
{
    public class TranscriptionUpload: WrappersBase
    {
        /// <summary>
        /// Minimum interval between folder scans. The loop itself sleeps only 500 ms between
        /// checks, so a scan starts up to half a second after the interval ends.
        /// </summary>
        readonly int THREAD_SLEEP_TIME = Utility.GetMilliseconds("10s");  // sleep time, in milliseconds

        //************************************
        // threading members
        private ThreadStart threadStart;
        private Thread thread;
        private string pendingFiles;
        /// <summary>
        /// Type handed to the XmlSerializer in TempTranscriptionData.Deserialize.
        /// </summary>
        private Type ttdType;
        private ClientReadData dataReader;
        private ClientWriteData dataWriter;
        private Authentication authObject;
        private DataManager dataManager;
        private int pendingFilesCount;

        /// <summary>
        /// authObject is dereferenced at once, so it must not be null. The worker thread starts
        /// before the constructor returns, and its first scan runs at once.
        /// </summary>
        public TranscriptionUpload(string pendingFilePath, bool useWebServices, Authentication authObject)
        {
            pendingFiles = pendingFilePath;
            ttdType = new TempTranscriptionData().GetType();
            dataReader = new ClientReadData(useWebServices, authObject.Username, authObject.PasswordHash);
            dataWriter = new ClientWriteData(useWebServices, authObject.Username, authObject.PasswordHash);
            dataManager = new DataManager(authObject, useWebServices);
            this.authObject = authObject;

            // create thread
            threadStart = new ThreadStart(MainThread);
            thread = new System.Threading.Thread(threadStart);
            thread.Start();
        }

        /// <summary>
        /// Clears runThread and then aborts the thread, which can interrupt a scan in the middle of
        /// an upload or delete.
        /// </summary>
        public void Stop()
        {
            // stop thread
            runThread = false;
            thread.Abort();
        }

        public int PendingFilesCount { get { return this.pendingFilesCount; } }

        /// <summary>
        /// Updates pending files count
        /// </summary>
        public void UpdatePendingFilesCount()
        {
            try
            {
                // If the folder cannot be listed, the previous count is kept.
                string[] files = Directory.GetFiles(pendingFiles, "*.xml");
                pendingFilesCount = files.Length;
            }
            catch
            {
                // nop
            }
        }

        /// <summary>
        /// Checks if given dictation transcription is completed
        /// </summary>
        /// <param name="dictationID"></param>
        /// <returns></returns>
        private bool IsTranscriptionCompleted(long dictationID)
        {
            bool isCompleted = false;

            try
            {
                Dictation dictation = new Dictation(dictationID, true, authObject.Username, authObject.PasswordHash);
                // Any status other than "I" counts as completed. If the lookup throws, the result
                // is false, so the upload is attempted instead of the entry being deleted.
                if(dictation.DictationStatus != "I")
                {
                    isCompleted = true;
                }
            }
            catch(Exception ex)
            {
                log.Error(ex.Message, ex);
            }

            return isCompleted;
        }

        /// <summary>
        /// Main thread code. Sleeps for n msec, then checks if there's work to do. Loops until stopped.
        /// </summary>
        private void MainThread()
        {
            // lastRun is set one interval in the past, so the first pass of the loop scans at
            // once.
            DateTime lastRun = DateTime.Now.AddMilliseconds(THREAD_SLEEP_TIME * -1);

            while (runThread)
            {
                // wait for n msec
                if (DateTime.Now.Subtract(lastRun).TotalMilliseconds >= THREAD_SLEEP_TIME)
                {
                    // lastRun is set before the work, so a slow or failing scan still waits a full
                    // interval before the next one.
                    lastRun = DateTime.Now;  // set this now to acct for poor performance/failure

                    try
                    {
                        // get list of pending files
                        string[] pendingFilesXMLs = Directory.GetFiles(pendingFiles, "*.xml");
                        pendingFilesCount = pendingFilesXMLs.Length;

                        foreach (string pendingFileXML in pendingFilesXMLs)
                        {
                            try
                            {
                                // get object in xml file (must do this first to get filename)
                                TempTranscriptionData ttd = GetTTD(pendingFileXML);

                                //-----------------------------------------------------------------------
                                // If transcription is completed in database, we do not need to attempt upload
                                if (IsTranscriptionCompleted(ttd.DictationID))
                                {
                                    // clear completed upload
                                    try
                                    {
                                        // The XML file is deleted first. Once it is gone the entry
                                        // is never scanned again, even if deleting the document
                                        // then throws.
                                        ttd.Delete();
                                    }
                                    catch (Exception ex)
                                    {
                                        log.Error("Unable to clear completed upload. " + ex.Message, ex);
                                    }
                                    continue;
                                }
                                //-----------------------------------------------------------------------


                                // convert binary files into byte arrays
                                FileStream fs = new FileStream(pendingFiles + ttd.TranscriptionFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                                // The whole document is read with a single Read call sized to its
                                // length. FileShare.ReadWrite allows this while another process
                                // still has the file open.
                                byte[] transcriptionFile = new byte[fs.Length];
                                fs.Read(transcriptionFile, 0, Convert.ToInt32(fs.Length));
                                fs.Close();
                                fs = null;

                                // upload files to database
                                int qaRouteTo = 0;
                                try
                                {
                                    // QARouteTo is an object. Null converts to 0, and a value that
                                    // cannot be converted is logged and sent as 0.
                                    qaRouteTo = Convert.ToInt32(ttd.QARouteTo);
                                }
                                catch (Exception exQaRouteTo)
                                {
                                    log.Error("Invalid integer value for qaRouteTo", exQaRouteTo);
                                }
                                
                                // If this call throws, the delete below is skipped and both files
                                // stay in the folder, so the next scan sends them again.
                                dataWriter.AddTranscription4(ttd.DictationID, ttd.TranscriptionFile, transcriptionFile, ttd.DOV, ttd.PatientData.MRN,
                                        ttd.ReportType, ttd.QAComments, authObject.UserID, qaRouteTo, ttd.PatientData.FirstName, ttd.PatientData.LastName,
                                        ttd.ClinicNote, ttd.Flag, ttd.ICD9, ttd.InterfaceJobNumber, authObject.CanSubmit, ttd.MiniClient);

                                // get rid of temp files
                                try
                                {
                                    ttd.Delete();
                                }
                                catch(Exception exDelete)
                                {
                                    log.Error("Unable to clear completed upload. " + exDelete.Message, exDelete);
                                }
                            }
                            catch(Exception ex)
                            {
                                log.Error("Unable to upload document...", ex);
                            }
                        }
                    }
                    catch(Exception exTImer)
                    {
                        // If the folder listing fails, lastRun is set half an interval back, so
                        // the retry comes sooner. Example: with THREAD_SLEEP_TIME at 10000 ms, the
                        // next scan starts about 5000 ms later instead of 10000.
                        lastRun = DateTime.Now.AddMilliseconds((THREAD_SLEEP_TIME / 2) * -1);
                        log.Warn("TranscriptionUpload::MainThread -> Exception", exTImer);
                    }
                }

                // sleep for a moment to give the processor a break!
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Queue a document object for upload to database (via web services)
        /// </summary>
        /// <param name="dictationID"></param>
        /// <param name="transcriptionFile"></param>
        /// <param name="templateFile"></param>
        /// <param name="qaRouteTo"></param>
        public void QueueForUpload(long dictationID, string transcriptionFile, string templateFile, object dov, string reportType, object qaRouteTo, 
                                    string qaComments, long transcriptionTime, string clinicNote, string icd9, char flag, string mrn, 
                                    string firstName, string lastName, string interfaceJobNumber)
        {
            // Same as the full overload with miniClient false.
            this.QueueForUpload(dictationID, transcriptionFile, templateFile, dov, reportType, qaRouteTo, qaComments, transcriptionTime, clinicNote, icd9, 
                                flag, mrn, firstName, lastName, interfaceJobNumber, false);
        }

        public void QueueForUpload(long dictationID, string transcriptionFile, string templateFile, object dov, string reportType, object qaRouteTo,
                                    string qaComments, long transcriptionTime, string clinicNote, string icd9, char flag, string mrn,
                                    string firstName, string lastName, string interfaceJobNumber, bool miniClient)
        {
            // Only the XML file is written here. The document file must already be at pendingFiles
            // + transcriptionFile, or each scan fails to open it and retries. Phase stays 0.
            TempTranscriptionData ttd = new TempTranscriptionData(pendingFiles);
            ttd.DictationID = dictationID;
            ttd.TranscriptionFile = transcriptionFile;
            ttd.TemplateFile = templateFile;
            ttd.DOV = dov;
            ttd.ReportType = reportType;
            ttd.QARouteTo = qaRouteTo;
            ttd.QAComments = qaComments;
            ttd.TranscriptionTime = transcriptionTime;
            ttd.ClinicNote = clinicNote;
            ttd.ICD9 = icd9;
            ttd.Flag = flag;
            ttd.InterfaceJobNumber = interfaceJobNumber;
            ttd.PatientData.MRN = mrn;
            ttd.PatientData.FirstName = firstName;
            ttd.PatientData.LastName = lastName;
            ttd.MiniClient = miniClient;
            ttd.Serialize();
        }

        /// <summary>
        /// Gets Temp object out of xml file
        /// </summary>
        /// <param name="fileName">QueueFile</param>
        /// <returns></returns>
        private TempTranscriptionData GetTTD(string fileName)
        {
            return TempTranscriptionData.Deserialize(fileName, this.ttdType);
        }
    }

    /// <summary>
    /// Sets the root element name in the XML, so queued files use TranscriptionData as their root.
    /// </summary>
    [XmlRoot("TranscriptionData")]
    public struct TempTranscriptionData
    {
        public string PendingFilesPath;
        public long DictationID;
        public string TranscriptionFile;
        public string TemplateFile;
        public object DOV;
        public string ReportType;
        public string QAComments;
        public object QARouteTo;
        public long TranscriptionTime;
        public string ClinicNote;
        public string ICD9;
        public string InterfaceJobNumber;
        public char Flag;
        public int Phase;
        public TempPatientData PatientData;
        public bool MiniClient;

        /// <summary>
        /// Flag defaults to 'N' and PatientData is created here, so QueueForUpload can set its MRN
        /// and names directly.
        /// </summary>
        public TempTranscriptionData(string pendingFiles)
        {
            PendingFilesPath = pendingFiles;
            DictationID = 0;
            TranscriptionFile = null;
            TemplateFile = null;
            DOV = null;
            ReportType = null;
            QAComments = null;
            QARouteTo = null;
            TranscriptionTime = 0;
            ClinicNote = null;
            ICD9 = null;
            Flag = 'N';
            Phase = 0;
            PatientData = new TempPatientData();
            InterfaceJobNumber = null;
            MiniClient = false;
        }

        internal void Serialize()
        {
            XmlSerializer xSerializer = new XmlSerializer(this.GetType());
            // The file is named after the document plus ".xml". Example: "pending\" and "t1.doc"
            // give "pending\t1.doc.xml", which the *.xml scan in MainThread then finds.
            Stream fileStream = new FileStream(this.PendingFilesPath + this.TranscriptionFile + ".xml", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            xSerializer.Serialize(fileStream, this);
            fileStream.Close();
        }

        /// <summary>
        /// Errors are not caught here. MainThread logs them, and a missing file is skipped.
        /// </summary>
        internal void Delete()
        {
            if (File.Exists(this.PendingFilesPath + this.TranscriptionFile + ".xml"))
            {
                File.Delete(this.PendingFilesPath + this.TranscriptionFile + ".xml");
            }
            if (File.Exists(this.PendingFilesPath + this.TranscriptionFile))
            {
                File.Delete(this.PendingFilesPath + this.TranscriptionFile);
            }
        }

        internal static TempTranscriptionData Deserialize(string fileName, Type type)
        {
            XmlSerializer xSerializer = new XmlSerializer(type);
            Stream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            TempTranscriptionData ttd = (TempTranscriptionData)(xSerializer.Deserialize(fileStream));
            fileStream.Close();

            // Phase values outside 0..3 read from a file are reset to 0; for example, 7 becomes 0.
            if (ttd.Phase < 0 || ttd.Phase > 3)
            {
                ttd.Phase = 0;
            }

            return ttd;
        }
    }

}
