using System;
using System.Threading;
using log4net.Config;
using log4net;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Timers
{
    /// <summary>
    /// Main timer class to monitor time the transcriptionist is spending in a dictation
    /// </summary>
    public class DictationTouchTimer : ManagerBase
    {
        #region Member variables

        /// <summary>
        /// Static, so every instance shares it, and setting DictationID affects every running
        /// timer.
        /// </summary>
        private static long dictationID;

        private Thread mainThread;
        private ThreadStart mainThreadStart;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.  Sets up a touch timer based upon dictation IDs.  One should call this before setting the dictation
        /// ID.
        /// </summary>
        /// <param name="useWebServices">A value indicated whether this object should use a web service to update the timer.</param>
        /// <param name="authObj">Authentication object needed by web services calls.</param>
        public DictationTouchTimer(bool useWebServices, Authentication authObj)
            : base(true)
        {
            Initialize(useWebServices, authObj);

            // Start main worker
            this.runThread = true;
            this.mainThreadStart = new ThreadStart(MainThread);
            this.mainThread = new Thread(mainThreadStart);
            this.mainThread.Start();
        }

        #endregion

        #region Private methods

        private void MainThread()
        {
            int loopCount = 0;
            float totalTime = 0;
            long lastDictationID = 0;

            while (this.runThread == true)
            {
                if (DictationID > 0)
                {
                    // Switching dictations discards any unsaved time from the previous one.
                    if (lastDictationID != DictationID)
                    {
                        lastDictationID = DictationID;
                        loopCount = 0;
                        totalTime = 0;
                    }

                    // Each pass sleeps 500 ms, so each pass adds half a second.
                    totalTime += 0.5f;

                    // Writes once every 42 passes, roughly every 21 seconds. totalTime is reset
                    // only after a successful write, so time from a failed write carries over.
                    if (loopCount++ > 40)
                    {
                        loopCount = 0;
                        try
                        {
                            this.dataWriter.UpdateDictationTouchTimer(DictationID, this.authObject.UserID, totalTime);
                            totalTime = 0;
                        }
                        catch (Exception ex)
                        {
                            // Unable to update
                            log.Error("Unable to update TouchTimer duration on DB", ex);
                        }
                    }
                }
                else
                {
                    totalTime = 0;
                    loopCount = 0;
                }

                Thread.Sleep(500);
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Dictation ID to timer
        /// </summary>
        public static long DictationID
        {
            get { return dictationID; }
            set { dictationID = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Function to stop the dictation touch timer.
        /// No more updates will be logged.
        /// </summary>
        [Obsolete]
        public static void StopTimer()
        {
            dictationID = 0;
        }

        /// <summary>
        /// Function to start an automated touch time.
        /// </summary>
        /// <param name="dictationID">Dictation to start timing.</param>
        [Obsolete]
        public static void StartTimer(long dictationID)
        {
           DictationTouchTimer.dictationID = dictationID;
        }

        /// <summary>
        /// Function to unload threads.
        /// </summary>
        public void Unload()
        {
            try
            {
                // The loop exits after its current sleep. The thread is not joined.
                this.runThread = false;
            }
            catch
            {
                // Catch all exceptions
            }
        }

        #endregion
    }
}
