/*
 * Forwards line-count bookkeeping for dictations to the WriteAccess data-access class. This covers
 * fetching the next dictation to count for a server, flagging a dictation as being counted,
 * storing the counted totals and clearing a server's counting flags.
 */
using System;
using TORVORIA.DataAccess.LineCounts;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.DataAccess.SystemMaintenance;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessObjects.Services
{
	public class LineCountsData :ServicesBase
	{
        public long? GetNextDictationIDForCount(string serverName)
        {
            return WriteAccess.GetNextDictationIDForCount(serverName);
        }

        public bool ChangeCountingStatus(long dictationID, bool counting)
        {
            // Failures are logged at Info level through the inherited log and reported as false
            // instead of being thrown, while every other method here lets exceptions propagate.
            try
            {
                WriteAccess.ChangeCountingStatus(dictationID, counting);
            }
            catch(Exception ex)
            {
                log.Info("Error changing status for dictationID: " + dictationID.ToString(), ex);
                return false;
            }

            return true;
        }

        public void UpdateLineCounts(long dictationID
            , double lineCount
            , double wordCount
            , double charCount
            , int pageCount
            , bool billLines)
        {
            WriteAccess.UpdateLineCounts(dictationID, lineCount, wordCount, charCount, pageCount, billLines);
        }

        public void ResetCountingStatusForServer(string serverName)
        {
            WriteAccess.ResetCountingStatusForServer(serverName);
        }
	}
}
