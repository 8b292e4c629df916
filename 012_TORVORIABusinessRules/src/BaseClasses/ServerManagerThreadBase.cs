/*
 * Runs a derived class's CoreLogic on a background thread at a set interval, with Start and Stop
 * driving the inherited threadStatus and runThread members. The thread wakes every 250 ms and
 * counts ticks, calling CoreLogic once the count reaches execCount.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using TORVORIA.BusinessObjects.Dictionary;

namespace TORVORIA.BusinessRules.BaseClasses
{
    public abstract class ServerManagerThreadBase : ServerManagerBase
    {
        private ThreadStart mainThreadStart;
        private Thread mainThread;

        /// <summary>
        /// Setting the interval converts it to 250 ms ticks: 60 seconds gives execCount 240, while
        /// 0.1 seconds rounds to 0, which runs CoreLogic on every tick.
        /// </summary>
        private float sleepSeconds; protected float SleepSeconds
        {
            get { return sleepSeconds; }
            set 
            {
                sleepSeconds = value;
                execCount = Convert.ToInt32(sleepSeconds * (float)4.0);
            }
        }
        private int execCount;

        protected abstract void CoreLogic();

        #region Constructor

        public ServerManagerThreadBase()
            : base()
        {
            SleepSeconds = (float)60.0;
        }

        #endregion

        private void MainThread()
        {
            LoggerBase.log.Debug("MainThread Started (execCount: " + execCount + ")");
            // Starting the counter at execCount makes CoreLogic run on the first pass instead of
            // after a full interval; an exception from it is logged and the loop continues.
            int thisExecCount = execCount;
            threadStatus = ThreadStatusStates.Running;

            while (runThread)
            {
                if (thisExecCount++ >= execCount)
                {
                    try
                    {
                        thisExecCount = 0;
                        CoreLogic();
                    }
                    catch (Exception ex)
                    {
                        LoggerBase.log.Error(ex);
                    }
                }
                Thread.Sleep(250);
            }

            threadStatus = ThreadStatusStates.Stopped;
            LoggerBase.log.Debug("Exiting MainThread");
        }

        /// <summary>
        /// Only a stopped manager starts a new thread, so repeated Start calls while running do
        /// nothing.
        /// </summary>
        public override void Start()
        {
            LoggerBase.log.Debug("Start request received");
            if (threadStatus == ThreadStatusStates.Stopped)
            {
                LoggerBase.log.Debug("Starting MainThread");
                threadStatus = ThreadStatusStates.Starting;
                runThread = true;
                mainThreadStart = new ThreadStart(MainThread);
                mainThread = new Thread(mainThreadStart);
                mainThread.Start();
            }
        }

        /// <summary>
        /// Gives the thread 500 ms to leave its loop, which sleeps 250 ms per pass, and aborts it
        /// if it has not reported Stopped by then.
        /// </summary>
        public override void Stop()
        {
            LoggerBase.log.Debug("Stop request received");
            threadStatus = ThreadStatusStates.Stopping;
            runThread = false;
            Thread.Sleep(500);
            if (threadStatus != ThreadStatusStates.Stopped)
            {
                try
                {
                    mainThread.Abort();
                }
                catch { }
            }
            threadStatus = ThreadStatusStates.Stopped;
            LoggerBase.log.Debug("Service is stopped");
        }
    }
}
