/*
 * Keeps a pool of demographics worker threads topped up. The constructor elevates the process,
 * zeroes the shared counters, sets SleepSeconds to 0.25, and reads the thread limit and the
 * WordDocFolder path from server settings. Each CoreLogic call then starts
 * LaunchDemographicsThread workers until the static demographicsThreads count reaches maxThreads.
 */
using System;
using System.Threading;
using log4net;
using log4net.Config;

using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.Managers;
using TORVORIA.BusinessRules.ProcessElevation;
using TORVORIA.BusinessRules.BaseClasses;

namespace TORVORIA.BusinessRules.ServerManagers
{
    public partial class DemographicsManager : ServerManagerThreadBase
    {
        #region Member variables
        
        /// <summary>
        /// Static, so every DemographicsManager instance shares this count with CoreLogic's loop
        /// test; the constructor zeroes it.
        /// </summary>
        private static int demographicsThreads;

        private static int maxThreads;
        private string serverName;
        private string baseDirectory;
        private int execs;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public DemographicsManager()
        {
            log.Debug("Elevating to admin");

            // Attempt to elevate privilege of current process
            bool result = ElevateApplication.ElevateToAdmin();

            log.Debug("Elevation result: " + result);

            // Reset vars
            demographicsThreads = 0;
            execs = 0;

            this.SleepSeconds = 0.25f;

            // Get server name
            serverName = ServerSettings.GetFQDN();

            log.Debug("Getting server configuration");

            // Get max threads for demographics
            maxThreads = Convert.ToInt32(serverSettings.GetSetting("DemographicsThreadCount"));

            // Get server config
            this.baseDirectory = this.serverSettings.GetSetting("WordDocFolder");

            log.Debug("Server name: " + serverName);
            log.Debug("Thead count: " + maxThreads);
            log.Debug("Base directory: " + baseDirectory);
        }

        #endregion

        #region Protected methods

        protected override void CoreLogic()
        {
            // The post-increment compares the old value, so execs runs 0 through 20 across 21
            // calls. On the call where it is 20, it resets and DemographicsThreadCount is read
            // again, so a changed limit takes effect without a restart.
            if (execs++ >= 20)
            {
                execs = 0;
                // Get max threads
                maxThreads = Convert.ToInt32(serverSettings.GetSetting("DemographicsThreadCount"));
            }


            // Create the demographics update threads.
            while (demographicsThreads < maxThreads)
            {
                // Create a thread object that we will use for update demographics.
                Thread demographicsObject = new Thread(LaunchDemographicsThread);
                // This method changes neither demographicsThreads nor maxThreads, so the loop ends
                // only once that count has been raised to maxThreads.
                demographicsObject.Start();
                // Avoid a resource deadlock
                Thread.Sleep(50);
            }
        }

        #endregion
    }
}
