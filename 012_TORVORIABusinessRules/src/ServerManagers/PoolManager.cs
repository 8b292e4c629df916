/*
 * Runs two background loops: one routes pooled dictations to MTs, and the other periodically
 * resets each pool office's queue. Start sets the shared runThread flag and starts both threads.
 * Each loop wakes every 500 ms but works only when its own interval has elapsed, so clearing the
 * flag in Stop ends the loops within one wake-up. The main loop runs classic per-MT routing only
 * for the WC and Memorial owners, then runs advanced routing for every active advanced-pool
 * office. Reads go through the inherited dataReader, and routing changes go through dataWriter.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Configuration;
using log4net;

using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessRules.BaseClasses;
using System.Data.SqlClient;

namespace TORVORIA.BusinessRules.ServerManagers
{
    /// <summary>
    /// Gets its log, dataReader, dataWriter and runThread members from ServerManagerBase, which it
    /// also relies on to define the Start and Stop overrides.
    /// </summary>
    public class PoolManager : ServerManagerBase
    {
        Thread mainThread;
        ThreadStart mainThreadStart;

        /// <summary>
        /// Sets the main-loop interval in milliseconds from the ThreadSleep app setting, or 5000
        /// when that setting is absent; a non-numeric value makes Convert.ToInt32 throw while the
        /// instance is being constructed.
        /// </summary>
        readonly int THREAD_SLEEP_TIME = (ConfigurationManager.AppSettings["ThreadSleep"] == null) ? 5000 : Convert.ToInt32(ConfigurationManager.AppSettings["ThreadSleep"]);

        //reset thread
        Thread poolResetThread;
        ThreadStart poolResetThreadStart;
        /// <summary>
        /// Sets the reset-loop interval in milliseconds to whatever Utility.GetMilliseconds returns
        /// for "1m".
        /// </summary>
        readonly int RESET_THREAD_SLEEP_TIME = Utility.GetMilliseconds("1m");

        /// <summary>
        /// Decides whether the classic pool logic runs; it keeps the enum default when OwnerName is
        /// missing, blank or not a member name.
        /// </summary>
        private Utility.OwnerNames ownerName;
        public PoolManager()
        {
            log.Debug("Setting up pool manager threads");

            //reset thread
            string owner = ConfigurationManager.AppSettings["OwnerName"];
            
            // Enum.Parse throws on a name that is not a member, and the empty catch then leaves
            // ownerName at its default so construction still succeeds; the Trim check also skips
            // whitespace-only settings.
            try
            {
                if (!String.IsNullOrEmpty(owner) && owner.Trim() != "")
                {
                    ownerName = (Utility.OwnerNames)Enum.Parse(typeof(Utility.OwnerNames), owner);
                }
            }
            catch
            {
            }

            // The threads are only created here and do not run until Start is called; a Thread can
            // be started just once, so each instance supports a single Start.
            mainThreadStart = new ThreadStart(MainThread);
            mainThread = new Thread(mainThreadStart);
            //reset thread
            poolResetThreadStart = new ThreadStart(this.PoolResetThread);
            poolResetThread = new Thread(poolResetThreadStart);

            log.Debug("Finished setting up pool manager threads");
        }

        private void PoolResetThread()
        {
            // Backdating by one full interval makes the first pass run at once instead of after a
            // full interval.
            DateTime lastPoolIteration = DateTime.Now.AddMilliseconds(-RESET_THREAD_SLEEP_TIME);
            while (this.runThread)
            {
                // Checking elapsed time instead of sleeping for the whole interval keeps the loop
                // responsive to runThread, because it re-checks the flag after every 500 ms sleep.
                if (DateTime.Now.Subtract(lastPoolIteration).TotalMilliseconds >= RESET_THREAD_SLEEP_TIME)
                {
                    lastPoolIteration = DateTime.Now;
                    try
                    {
                        log.Debug("Running Reset Thread...");

                        DictationPool2 poolSet = new DictationPool2();
                        // Fills poolSet.PoolOffices with the offices whose queues get reset.
                        this.dataReader.GetPoolOffices(ref poolSet);

                        foreach (DictationPool2.PoolOfficesRow poolOffice in poolSet.PoolOffices)
                        {
                            // Advanced-pool offices go to the two-argument PoolResetQueue overload
                            // with this flag, which is always false here; classic offices use the
                            // one-argument overload.
                            bool minOnlyFlag = false;
                            Office office = new Office(poolOffice.OfficeID, false, null, null);
                            if (office.EnableAdvancedPooling)
                            {
                                this.dataWriter.PoolResetQueue(poolOffice.OfficeID, minOnlyFlag);
                                log.Debug("Advanced Pool -> files for: " + poolOffice.OfficeID.ToString() + " reset");
                            }
                            else
                            {
                                this.dataWriter.PoolResetQueue(poolOffice.OfficeID);
                                log.Debug("Classic Pool -> files for: " + poolOffice.OfficeID.ToString() + " reset");
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // After a failure, backdating by half the interval makes the next attempt
                        // come about half an interval later instead of a full one.
                        lastPoolIteration = DateTime.Now.AddMilliseconds(-(RESET_THREAD_SLEEP_TIME / 2));
                        log.Error("Error in PoolManager::PoolResetThread", ex);
                    }
                }

                Thread.Sleep(500);
            }           
        }

        private void MainThread()
        {
            // Like the reset loop, the main loop backdates its start so the first pass runs
            // immediately.
            DateTime lastIteration = DateTime.Now.AddMilliseconds(-THREAD_SLEEP_TIME);
            while (this.runThread)
            {
                if (DateTime.Now.Subtract(lastIteration).TotalMilliseconds >= THREAD_SLEEP_TIME)
                {
                    lastIteration = DateTime.Now;
                    try
                    {
                        log.Debug("Running main thread...");

                        // Classic routing is limited to these two owners, but the advanced section
                        // below runs for every owner.
                        if (ownerName == Utility.OwnerNames.WC || ownerName == Utility.OwnerNames.Memorial)
                        {
                            #region Classic Pool Logic
                            try
                            {
                                log.Debug("Running classic pool logic");
                                // Each PoolsWithMTs row carries an MT's UserID together with that
                                // MT's file and minute limits and the totals already routed.
                                DictationPool activePoolSet = this.dataReader.GetDictationPoolsWithMTs();

                                foreach (DictationPool.PoolsWithMTsRow pool in activePoolSet.PoolsWithMTs)
                                {
                                    try
                                    {
                                        DictationPool mtSet = new DictationPool();

                                        // Picks the first row with this UserID. When an MT appears
                                        // in several rows, every pass through them uses that same
                                        // first row, whose counters are raised in memory below, so
                                        // the limits apply across all of that MT's pools within
                                        // one pass. A match always exists, because pool itself is
                                        // in the table.
                                        DictationPool.PoolsWithMTsRow activeMTRow = activePoolSet.PoolsWithMTs.Rows.Cast<DictationPool.PoolsWithMTsRow>()
                                            .Where(mtPoolRow => mtPoolRow.Field<int>("UserID") == pool.UserID).First();

                                        // Fills mtSet.PoolDictations with the pool dictations
                                        // available to this MT, in the order they will be routed.
                                        this.dataReader.GetPMDictationsForMT(activeMTRow.UserID, mtSet);

                                        //MT has no routed dictations
                                        if (mtSet.PoolDictations.Count == 0)
                                        {
                                            continue;
                                        }

                                        //available count
                                        int remainingCount = activeMTRow.MaxDictationsPerMT - activeMTRow.RoutedFileCount;

                                        // The minute budget is MAX_MINUTES_ROUTED less what is
                                        // already routed: with 9 routed it is 15 - 9 = 6, and with
                                        // RoutedMinutes null it is the full 15.
                                        decimal availableMinutes = 0;
                                        if (activeMTRow.IsRoutedMinutesNull())
                                        {
                                            availableMinutes = MAX_MINUTES_ROUTED;
                                        }
                                        else
                                        {
                                            availableMinutes = MAX_MINUTES_ROUTED - activeMTRow.RoutedMinutes;
                                        }

                                        // Routes files in list order, up to remainingCount of
                                        // them, stopping when the list runs out or the budget is
                                        // spent. The budget is checked before each file, so the
                                        // last file can overrun it: with 6 minutes left, an
                                        // 8-minute file is still routed and leaves -2. A
                                        // remainingCount of zero or less routes nothing.
                                        for (int i = 1; i <= remainingCount; i++)
                                        {
                                            if (mtSet.PoolDictations.Count < i || availableMinutes <= 0)
                                            {
                                                break;
                                            }

                                            try
                                            {
                                                log.Info("Classic pool manager -> Routing file " + mtSet.PoolDictations[i - 1].DictationID.ToString() + " to MT " + pool.UserID.ToString());
                                                // pool.UserID equals activeMTRow.UserID, so the file
                                                // goes to the MT whose limits were just checked.
                                                this.dataWriter.ChangeDictationRouting(mtSet.PoolDictations[i - 1].DictationID, pool.UserID, false);
                                                availableMinutes -= mtSet.PoolDictations[i - 1].DictationLength;
                                                // These counter updates happen only when the routing
                                                // call succeeds; after a failure, the error is
                                                // logged and the loop moves on to the next file with
                                                // its budget unchanged.
                                                activeMTRow.RoutedFileCount += 1;
                                                activeMTRow.RoutedMinutes += mtSet.PoolDictations[i - 1].DictationLength;
                                            }
                                            catch (Exception ex)
                                            {
                                                log.Error("Classic PoolManager -> error routing files to MT: " + pool.UserID.ToString(), ex);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        log.Error("Classic PoolManager -> error processing pool files for pool: " + pool.PoolID.ToString(), ex);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                log.Error("Classic PoolManager -> error in main block", ex);
                            }
                            #endregion
                        }

                        #region New Pool Logic
                        // This advanced section runs after the classic one, whatever the owner.
                        DictationPool2 poolSet = null;
                        log.Debug("Fetching New pool offices");
                        this.dataReader.GetActiveAdvancedPoolOffices(ref poolSet);
                        log.Debug("Active Advanced Pool offices: " + poolSet.PoolOffices.Rows.Count.ToString());

                        foreach (DictationPool2.PoolOfficesRow poolOffice in poolSet.PoolOffices)
                        {
                            bool minOnlyFlag = false; ;
                            // Creates an Office for each office so its EnableAdvancedPooling
                            // setting can be checked.
                            Office office = new Office(poolOffice.OfficeID, false, null, null);
                            try
                            {

                                if (office.EnableAdvancedPooling)
                                {
                                    // The do-while makes repeated rounds over the office's active
                                    // MTs, routing at most one dictation per MT per round. It
                                    // stops when the office's pool count reaches zero or after
                                    // maxCount (100) rounds, so a pool that never drains cannot
                                    // keep the thread in this office forever.
                                    int remainingDictations = 0;
                                    int cnt = 0;
                                    int maxCount = 100;
                                    do
                                    {
                                        log.Debug("New Pool -> Fetching MTs for officeID: " + poolOffice.OfficeID.ToString());
                                        // Re-reads the active MTs into poolSet at the start of
                                        // every round.
                                        this.dataReader.GetActiveMTs3(poolOffice.OfficeID, minOnlyFlag, ref poolSet);

                                        foreach (DictationPool2.ActiveMTsRow activeMT in poolSet.ActiveMTs)
                                        {
                                            try
                                            {
                                                // Re-reads the pool count before each MT. A count of
                                                // zero breaks out of the MT loop and, because
                                                // remainingDictations is then 0, ends the do-while
                                                // too. With no active MTs the count is never read,
                                                // remainingDictations stays 0, and the loop stops
                                                // after one round.
                                                remainingDictations = this.dataReader.GetPoolDictationCount(poolOffice.OfficeID);
                                                if (remainingDictations > 0)
                                                {
                                                    log.Debug("New Pool -> Checking for pool dictations for MT: " + activeMT.UserID.ToString());
                                                    // Fills PoolDictations3 with this MT's candidate
                                                    // files; only row 0 is routed, giving one file per
                                                    // MT per round.
                                                    this.dataReader.GetPoolDictationsForMT(activeMT.UserID, ref poolSet);
                                                    if (poolSet.PoolDictations3.Rows.Count > 0)
                                                    {
                                                        /* Logging DictationTAT and MTPriority */
                                                      
                                                        string strDictationTAT = "Unknown";
                                                        string strPoolTAT = "Unknown";
                                                        DictationPool2.PoolDictations3Row dictationPoolRow = (DictationPool2.PoolDictations3Row)poolSet.PoolDictations3.Rows[0];
                                                        // Routing happens before the TAT lookup, so a lookup
                                                        // failure below is logged at info level and leaves
                                                        // the routing in place.
                                                        this.dataWriter.ChangeDictationRouting(dictationPoolRow.DictationID, activeMT.UserID, false);
                                                        /* Logging DictationTAT and MTPriority */
                                                        try
                                                        {
                                                            System.Data.DataSet temp = this.dataReader.GetDictationEffectiveTAT(dictationPoolRow.DictationID);
                                                            if (temp.Tables.Count > 0 && temp.Tables[0].Rows.Count > 0)
                                                            {
                                                                strDictationTAT = temp.Tables[0].Rows[0]["dictationTAT"].ToString();
                                                                strPoolTAT = temp.Tables[0].Rows[0]["calculatedPoolTAT"].ToString();
                                                            }
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            log.Info("New Pool -> Unable to fetch effective dictation priority information", ex);
                                                                
                                                        }
                                                     

                                                        // The logged count and duration add this file to the
                                                        // row's totals, since those row values were read
                                                        // before this routing.
                                                        log.Info("New Pool -> Routed file: " + dictationPoolRow.DictationID.ToString() + " to: " + activeMT.UserID.ToString() + " count: " + (activeMT.RoutedFileCount + 1).ToString() + "/" + activeMT.MaxDictations.ToString() + " duration: " + (activeMT.RoutedMinutes + dictationPoolRow.DictationLength).ToString() + "/" + activeMT.MaxMinutes.ToString()+" dictation priority: "+strDictationTAT+" pool priority: "+strPoolTAT);

                                                    }
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                log.Error("New Pool -> Error routing files to MT: " + activeMT.UserID.ToString(), ex);
                                            }
                                        }

                                        // Counts completed rounds for the maxCount cap.
                                        cnt += 1;
                                    } while (remainingDictations > 0 && cnt < maxCount);
                                }
                            }
                            catch (Exception ex)
                            {
                                log.Error("New Pool -> Error routing files for office: " + poolOffice.OfficeID.ToString(), ex);
                            }
                        }

                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // After an unhandled error, backdating by half the interval brings the
                        // retry forward: with the default 5000 ms, the next pass starts about 2500
                        // ms later, at the first 500 ms wake-up after that.
                        lastIteration = DateTime.Now.AddMilliseconds(-(THREAD_SLEEP_TIME / 2));
                        log.Error("New Pool -> Error in PoolManager::MainThread", ex);
                    }
                }
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// runThread must be true before the threads start, or both loops would exit at their first
        /// check.
        /// </summary>
        public override void Start()
        {
            log.Debug("Starting pool threads");            
            runThread = true;
            this.mainThread.Start();
            this.poolResetThread.Start();
        }

        /// <summary>
        /// Clearing runThread lets each loop end at its next check; the Abort calls then stop them
        /// at once, and any exception they raise is swallowed so Stop returns without throwing.
        /// </summary>
        public override void Stop()
        {
            runThread = false;
            try
            {
                this.mainThread.Abort();
                this.poolResetThread.Abort();
            }
            catch 
            { 
                //do nothing 
            }
        }

        /// <summary>
        /// The max number of minutes that a single pool Manager can route at a time.
        /// </summary>
        private static readonly decimal MAX_MINUTES_ROUTED = 15;
    }

}
