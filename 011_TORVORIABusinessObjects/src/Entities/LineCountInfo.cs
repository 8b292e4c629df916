using System;
using System.Data;
using TORVORIA.DataAccess.LineCounts;

namespace TORVORIA.BusinessObjects.Entities
{
    /// <summary>
    /// Bill and pay transcripts of one dictation, loaded once in the constructor and read-only
    /// afterwards.
    /// </summary>
    public class LineCountInfo
    {
        private long billTranscriptionID;
        private long payTranscriptionID;
        private byte[] billTranscription;
        private byte[] payTranscription;
        private bool arePayLinesCounted;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dictationID">dictationID of the dictation for which the linecounts are requested</param>
        public LineCountInfo(long dictationID)
        {
            // Only the first row of the first table is read; an empty table throws here rather
            // than leaving default values.
            DataSet lineCountInfo = ReadAccess.GetLineCountInfo(dictationID);
            
            // When no data set is returned, the IDs stay 0, the transcripts null and
            // ArePayLinesCounted false.
            if (lineCountInfo != null)
            {
                this.billTranscriptionID = Convert.ToInt64(lineCountInfo.Tables[0].Rows[0]["billTranscriptionID"]);
                this.payTranscriptionID = Convert.ToInt64(lineCountInfo.Tables[0].Rows[0]["payTranscriptionID"]);
                // A direct cast, so a database null in this column throws InvalidCastException
                // instead of giving null.
                this.billTranscription = (byte[])lineCountInfo.Tables[0].Rows[0]["billTranscription"];
                this.payTranscription = (byte[])lineCountInfo.Tables[0].Rows[0]["payTranscription"];
                this.arePayLinesCounted = Convert.ToBoolean(lineCountInfo.Tables[0].Rows[0]["arePayLinesCounted"]);
            } 
        }

        /// <summary>
        /// Read only, transcriptionID of the transcription which is billed
        /// </summary>
        public long BillTranscriptionID
        {
            get { return this.billTranscriptionID; }
        }

        /// <summary>
        /// Read only, transcriptionID of the transcription on which linecounts needs to be calculated
        /// </summary>
        public long PayTranscriptionID
        {
            get { return this.payTranscriptionID; }
        }

        /// <summary>
        /// Read only, byte array of the billable transcription
        /// </summary>
        public byte[] BillTranscription
        {
            get { return this.billTranscription; }
        }

        /// <summary>
        /// Read only, byte array of the payable (high lighted) transcription
        /// </summary>
        public byte[] PayTranscription
        {
            get { return this.payTranscription; }
        }

        /// <summary>
        /// Read only, flag indicating if linecounts for this dictation have already been counted
        /// </summary>
        public bool ArePayLinesCounted
        {
            get { return this.arePayLinesCounted; }
        }

        /// <summary>
        /// Read only, flag indicating if the transcriptionID's of the transcriptions to be billed and paid match
        /// </summary>
        public bool IsBillSameAsPay
        {
            // With no data loaded both IDs are 0, so this reports true.
            get 
            {
                if (this.billTranscriptionID == this.payTranscriptionID)
                    return true;
                else
                    return false;
            }
        }
    }
}
