/*
 * Keeps a user's typed and edited line totals for the day, week, two weeks and month current by
 * polling the data-read service on a dedicated thread, and exposes them as formatted strings. The
 * constructor runs InitializeData with the credentials and then starts the poller. The poller
 * fetches about once a minute, replaces the cached table, and raises LineCountsChanged when the
 * row count or any of the eight values differs. The properties read row 0 of that table from
 * whatever thread calls them. Stop or Dispose clears the loop flag, and the thread ends on its
 * next check.
 */
using System;
using System.Data;
using System.Threading;
using TORVORIA.BusinessObjects.BaseClasses;
using static TORVORIA.BusinessObjects.XSD.BasicEntities;

namespace TORVORIA.BusinessObjects.Entities
{
    public class BasicLineCounts : ServicesBase, IDisposable
    {
        #region Protected Member Variables
        /// <summary>
        /// Milliseconds between fetches (60 s). The loop wakes every 500 ms to test whether this
        /// much time has passed, and a failed fetch is retried after half of it.
        /// </summary>
        private const int THREAD_SLEEP = 60000;
        /// <summary>
        /// F with no precision uses the current culture's default number of decimals, typically
        /// two, so 12.5 formats as 12.50.
        /// </summary>
        private const string LINE_FORMAT = "{0:F}";
        private int userID;
        /// <summary>
        /// Until a fetch returns a row this table is empty, and every property returns 0.00.
        /// </summary>
        private BasicLineCountsDataTable lineCounts = new BasicLineCountsDataTable();

        /// <summary>
        /// Stop and Dispose only set this false and nothing sets it back, so a stopped instance
        /// cannot be restarted.
        /// </summary>
        private bool runThread = true;
        private ThreadStart pollerTS;
        private Thread pollerT;
        #endregion

        #region Constructors
        public BasicLineCounts(int userID, string username, string passwordHash, bool useWebServices)
        {
            this.userID = userID;
            // Called before the thread starts because the poller's first pass calls
            // dataReadService at once.
            InitializeData(useWebServices, username, passwordHash);
            pollerTS = new ThreadStart(UpdateLineCounts);
            // Created with default settings, so this is a foreground thread and the process keeps
            // running until Stop or Dispose lets the loop end.
            pollerT = new Thread(pollerTS);
            pollerT.Start();
        }
        #endregion

        #region Utility Functions
        public void Stop()
        {
            // Does not wait for the thread. The loop exits after its current sleep or fetch, so
            // LineCountsChanged may still fire shortly after this returns.
            runThread = false;
        }
        #endregion

        #region Public Events
        /// <summary>
        /// Raised on the poller thread with null event args. A handler that needs another thread
        /// must switch to it itself.
        /// </summary>
        public event EventHandler LineCountsChanged;
        #endregion

        #region Public Properties
        /// <summary>
        /// Each obsolete name returns the matching Typed property, so it reports typed lines only,
        /// never edited ones.
        /// </summary>
        [Obsolete]
        public string LinesThisDay
        {
            get { return TypedLinesThisDay; }
        }
        [Obsolete]
        public string LinesThisWeek
        {
            get { return TypedLinesThisWeek; }
        }
        [Obsolete]
        public string LinesTheseTwoWeeks
        {
            get { return TypedLinesTheseTwoWeeks; }
        }
        [Obsolete]
        public string LinesThisMonth
        {
            get { return TypedLinesThisMonth; }
        }

        public string TypedLinesThisDay
        {
            get
            {
                // An empty table means no data has arrived yet and reads as the literal 0.00. A
                // failure reading or converting the column is logged and yields an empty string
                // instead, so callers see two distinct placeholders. The seven other count
                // properties follow this pattern for their own columns.
                if (lineCounts.Rows.Count == 0)
                    return "0.00";
                try
                {
                    return string.Format(LINE_FORMAT, Convert.ToDecimal(lineCounts[0].DayTyped));
                }
                catch (Exception e)
                {
                    log.Error("BasicLineCounts::get_TypedLinesThisDay -> Exception", e);
                    return "";
                }
            }
        }
        
        public string EditedLinesThisDay
        {
            get
            {
                if (lineCounts.Rows.Count == 0)
                    return "0.00";
                try
                {
                    return string.Format(LINE_FORMAT, Convert.ToDecimal(lineCounts[0].DayEdited));
                }
                catch (Exception e)
                {
                    log.Error("BasicLineCounts::get_EditedLinesThisDay -> Exception", e);
                    return "";
                }
            }
        }
        public string TypedLinesThisWeek
        {
            get
            {
                if (lineCounts.Rows.Count == 0)
                    return "0.00";
                try
                {
                    return string.Format(LINE_FORMAT, Convert.ToDecimal(lineCounts[0].WeekTyped));
                }
                catch (Exception e)
                {
                    log.Error("BasicLineCounts::get_TypedLinesThisWeek -> Exception", e);
                    return "";
                }
            }
        }
        public string EditedLinesThisWeek
        {
            get
            {
                if (lineCounts.Rows.Count == 0)
                    return "0.00";
                try
                {
                    return string.Format(LINE_FORMAT, Convert.ToDecimal(lineCounts[0].WeekEdited));
                }
                catch (Exception e)
                {
                    log.Error("BasicLineCounts::get_EditedLinesThisWeek -> Exception", e);
                    return "";
                }
            }
        }
        public string TypedLinesTheseTwoWeeks
        {
            get
            {
                if (lineCounts.Rows.Count == 0)
                    return "0.00";
                try
                {
                    return string.Format(LINE_FORMAT, Convert.ToDecimal(lineCounts[0].TwoWeekTyped));
                }
                catch (Exception e)
                {
                    log.Error("BasicLineCounts::get_TypedLinesTheseTwoWeeks -> Exception", e);
                    return "";
                }
            }
        }
        public string EditedLinesTheseTwoWeeks
        {
            get
            {
                if (lineCounts.Rows.Count == 0)
                    return "0.00";
                try
                {
                    return string.Format(LINE_FORMAT, Convert.ToDecimal(lineCounts[0].TwoWeekEdited));
                }
                catch (Exception e)
                {
                    log.Error("BasicLineCounts::get_EditedLinesTheseTwoWeeks -> Exception", e);
                    return "";
                }
            }
        }

        public string TypedLinesThisMonth
        {
            get
            {
                if (lineCounts.Rows.Count == 0)
                    return "0.00";
                try
                {
                    return string.Format(LINE_FORMAT, Convert.ToDecimal(lineCounts[0].MonthTyped));
                }
                catch (Exception e)
                {
                    log.Error("BasicLineCounts::get_TypedLinesThisMonth -> Exception", e);
                    return "";
                }
            }
        }

        public string EditedLinesThisMonth
        {
            get
            {
                if (lineCounts.Rows.Count == 0)
                    return "0.00";
                try
                {
                    return string.Format(LINE_FORMAT, Convert.ToDecimal(lineCounts[0].MonthEdited));
                }
                catch (Exception e)
                {
                    log.Error("BasicLineCounts::get_EditedLinesThisMonth -> Exception", e);
                    return "";
                }
            }
        }
        #endregion

        #region Utility Functions
        private void UpdateLineCounts()
        {
            // Starting one full interval in the past makes the first pass fetch immediately
            // instead of after a minute.
            DateTime lastUpdate = DateTime.Now.AddMilliseconds(-THREAD_SLEEP);
            while (runThread)
            {
                if (DateTime.Now.Subtract(lastUpdate).TotalMilliseconds >= THREAD_SLEEP)
                {
                    // Stamped before the fetch, so the next fetch is timed from the start of this
                    // one, not its end.
                    lastUpdate = DateTime.Now;
                    try
                    {
                        DataSet data = dataReadService.GetBasicLineCounts(userID, ac, passwordHash);
                        if (data.Tables.Count > 0)
                        {
                            // The previous values are copied out because Clear below discards the
                            // rows they are compared against.
                            BasicLineCountsDataTable currentValues = new BasicLineCountsDataTable();
                            if (lineCounts.Rows.Count > 0)
                            {
                                currentValues.AddBasicLineCountsRow(
                                    lineCounts[0].DayTyped,
                                    lineCounts[0].WeekTyped,
                                    lineCounts[0].TwoWeekTyped,
                                    lineCounts[0].MonthTyped,
                                    lineCounts[0].DayEdited,
                                    lineCounts[0].WeekEdited,
                                    lineCounts[0].TwoWeekEdited,
                                    lineCounts[0].MonthEdited);
                                currentValues.AcceptChanges();
                            }
                            // Clear then Merge replaces the cached contents rather than adding to
                            // them. AcceptChanges then marks the new rows Unchanged.
                            lineCounts.Clear();
                            lineCounts.Merge(data.Tables[0]);
                            lineCounts.AcceptChanges();

                            // The row-count test comes first. On the first poll that returns a
                            // row, currentValues is empty, so the || stops before currentValues[0]
                            // is indexed and the event fires.
                            if ((currentValues.Rows.Count != lineCounts.Rows.Count) ||
                                (lineCounts[0].DayTyped != currentValues[0].DayTyped) ||
                                (lineCounts[0].WeekTyped != currentValues[0].WeekTyped) ||
                                (lineCounts[0].TwoWeekTyped != currentValues[0].TwoWeekTyped) ||
                                (lineCounts[0].MonthTyped != currentValues[0].MonthTyped) ||
                                (lineCounts[0].DayEdited != currentValues[0].DayEdited) ||
                                (lineCounts[0].WeekEdited != currentValues[0].WeekEdited) ||
                                (lineCounts[0].TwoWeekEdited != currentValues[0].TwoWeekEdited) ||
                                (lineCounts[0].MonthEdited != currentValues[0].MonthEdited))
                            {
                                log.Info("Line counts changed...updating toolbar");
                                if (LineCountsChanged != null)
                                    LineCountsChanged(this, null);
                            }
                            // The snapshot is dropped each pass, so only lineCounts outlives the
                            // fetch.
                            currentValues.Clear();
                            currentValues = null;
                        }
                    }
                    catch (Exception e)
                    {
                        // After a failure the next attempt comes sooner: with lastUpdate set 30000
                        // ms back, the 60000 ms test passes again after 30 more seconds instead of
                        // 60.
                        lastUpdate = DateTime.Now.AddMilliseconds(-THREAD_SLEEP / 2);
                        log.Warn("BasicLineCounts::UpdateLineCounts -> Exception", e);
                    }
                }
                // The short sleep keeps shutdown near half a second, while the timestamp check
                // alone sets the fetch interval.
                Thread.Sleep(500);
            }
        }
        #endregion
        #region IDisposable Members
        /// <summary>
        /// Only signals the poller to stop, like Stop. It releases nothing else and does not wait
        /// for the thread to finish.
        /// </summary>
        public void Dispose()
        {
            runThread = false;
        }
        #endregion
    }
}
