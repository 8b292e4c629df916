using System;
using System.Threading;

using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Tools;

namespace TORVORIA.BusinessRules.ServerManagers
{
    public partial class DemographicsManager
    {
        /// <summary>
        /// One demographics worker: counts itself in at once (CoreLogic starts workers until the
        /// count reaches the limit), lets a DemographicsUpdater put the demographics into a document
        /// in Word, and counts itself out. With nothing done it waits a second before its slot is
        /// given to a new worker.
        /// </summary>
        private void LaunchDemographicsThread()
        {
            Interlocked.Increment(ref demographicsThreads);
            try
            {
                if (!new DemographicsUpdater().SetDemographics())
                {
                    Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                log.Error("DemographicsManager::LaunchDemographicsThread", ex);
            }
            finally
            {
                Interlocked.Decrement(ref demographicsThreads);
            }
        }
    }
}
