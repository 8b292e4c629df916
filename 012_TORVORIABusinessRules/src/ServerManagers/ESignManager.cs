/*
 * Polls as a server manager, and on each pass starts threads running LaunchESignThread until the
 * shared esignThreads count reaches maxThreads. The constructor requests admin elevation, sets a
 * quarter-second sleep and reads the thread limit and Word document folder from server settings.
 * CoreLogic rereads the limit periodically.
 */
using System;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Entities;
using System.Threading;
using System.ServiceProcess;
using TORVORIA.BusinessRules;
using TORVORIA.BusinessRules.Managers;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.ProcessElevation;

namespace TORVORIA.BusinessRules.ServerManagers
{
    public partial class ESignManager : ServerManagerThreadBase
    {
        /// <summary>
        /// Static, so the count and the limit are shared by every instance; each constructor call
        /// resets the count to zero.
        /// </summary>
        private static int esignThreads;
        private static int maxThreads;
        private String serverName;
        private string baseDirectory;
        private int execs;

        public ESignManager()
        {
            LoggerBase.log.Debug("Elevating to admin");
            var res = ElevateApplication.ElevateToAdmin();
            LoggerBase.log.Debug("Elevation result: " + res.ToString());

            esignThreads = 0;
            execs = 0;
            this.SleepSeconds = .25f;
            this.serverName = TORVORIA.BusinessObjects.Entities.Settings.ServerSettings.GetFQDN();

            LoggerBase.log.Debug("Getting server configuration");
            maxThreads = Convert.ToInt32(serverSettings.GetSetting("ESignThreadCount"));
            baseDirectory = serverSettings.GetSetting("WordDocFolder");

            LoggerBase.log.Debug("Server name: " + this.serverName);
            LoggerBase.log.Debug("Thead count: " + maxThreads.ToString());
            LoggerBase.log.Debug("Base directory: " + this.baseDirectory);
        }

        protected override void CoreLogic()
        {
            // Post-increment compares the old value: passes see 0 through 20, and the pass that
            // sees 20 resets the counter and reloads ESignThreadCount, so a changed limit applies
            // without a restart.
            if (this.execs++ >= 20)
            {
                this.execs = 0;
                maxThreads = Convert.ToInt32(serverSettings.GetSetting("ESignThreadCount"));
            }

            // Nothing in this loop changes esignThreads, so it ends only when other code raises
            // the count to maxThreads; the 50 ms pause spaces out thread starts.
            while (esignThreads < maxThreads)
            {
                Thread t = new Thread(new ThreadStart(LaunchESignThread));
                t.Start();
                Thread.Sleep(50);
            }
        }
    }
}
