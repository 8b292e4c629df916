using System;
using System.Collections;
using System.Collections.Generic;
using TORVORIA.BusinessObjects.Entities.LineCount;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessRules.BaseClasses;

namespace TORVORIA.BusinessRules.Tools
{
    /// <summary>
    /// Automated counts submission
    /// </summary>
    public class LineCountsUpdater : ServerManagerThreadBase
    {
        private Queue lineCountValues;
        private LineCountsData lineCountData;

        /// <summary>
        /// Constructor
        /// </summary>
        public LineCountsUpdater()
        {
            // Polls the queue four times per second.
            SleepSeconds = 0.25f;

            // Initialize
            this.lineCountValues = new Queue();
            this.lineCountData = new LineCountsData();
        }

        /// <summary>
        /// Queues a dictation record to have its counts updated.
        /// </summary>
        /// <param name="dictationID">Dictation ID to be updated</param>
        /// <param name="lineCount">Line count</param>
        /// <param name="wordCount">Word count</param>
        /// <param name="charCount">Character count</param>
        /// <param name="pageCount">Page count</param>
        /// <param name="countProcess">Count process type</param>
        public void UpdateCounts(long dictationID, double lineCount, double wordCount, double charCount, int pageCount, LineCountProcess countProcess)
        {
            LineCountResults results = new LineCountResults(dictationID, lineCount, wordCount, charCount, pageCount, countProcess);

            this.lineCountValues.Enqueue(results);
        }

        /// <summary>
        /// The workhorse for the LineCountsUpdater thread.
        /// When the thread goes into action, it reviews the lineCountValues collection for any
        /// queued record that it needs to update.  Then it processes the update.
        /// </summary>
        protected override void CoreLogic()
        {
            try
            {
                if (lineCountValues.Count > 0)
                {
                    // The item is peeked and only dequeued after a successful save, so a failing
                    // item is retried on the next pass. Until it succeeds, it holds back every
                    // later item.
                    LineCountResults lc = (LineCountResults)lineCountValues.Peek();

                    LoggerBase.log.Debug("LineCountsUpdater::Trying to save counts for DID: " + lc.DictationID);
                    this.lineCountData.UpdateLineCounts(lc.DictationID, lc.Lines, lc.Words, lc.Characters, lc.Pages,
                                                        lc.CountProcess == LineCountProcess.Bill);
                    lineCountValues.Dequeue();
                }
            }
            catch (Exception ex)
            {
                LoggerBase.log.Error("LineCountsUpdater::Error saving lines", ex);
            }
        }
    }
}
