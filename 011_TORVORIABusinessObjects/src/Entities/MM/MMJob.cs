/*
 * Loads the job record for one dictation ID through the data reader and exposes it read-only,
 * except for a settable status. The constructor stores the ID, initializes the base entity and
 * loads at once, so a new instance is already filled or left blank. When there is no row or
 * loading fails, the fields stay null and the status is NoInfo, which IsNull reports through the
 * missing job ID.
 */
using System;
using System.Data;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.BusinessObjects.Entities;
using System.Xml.Serialization;
using TORVORIA.BusinessObjects;

namespace TORVORIA.BusinessObjects.Entities.MM
{
    public class MMJob : EntityBase
    {
       
        private long dictationID;
        private string jobID;
        private object q1Score;
        private object q2Score;
        private DateTime? jobSubmitTime;
        private DateTime? jobExpectedTime;
        private DateTime? jobReceivedTime;
        private JobStatus jobStatus;
     
     
        public MMJob(long dictationID)
        {
            // Must be set before LoadData, which passes it to GetJob and to each JobStatus it
            // creates.
            this.dictationID = dictationID;
            base.Initialize(false, null, null);
            this.LoadData();
        }

        #region Properties

        public string JobID
        {
            get { return jobID; }
        }
        /// <summary>
        /// Both scores stay as the raw column objects, and are null when the column is null.
        /// </summary>
        public object Q1Score
        {
            get { return q1Score; }
        }
        public object Q2Score
        {
            get { return q2Score; }
        }
        public DateTime? JobSubmitTime
        {
            get { return this.jobSubmitTime; }
        }
        public DateTime? JobExpectedTime
        {
            get { return this.jobExpectedTime; }
        }
        public DateTime? JobReceivedTime
        {
            get { return this.jobReceivedTime; }
        }
        public JobStatus JobStatus
        {
            get { return this.jobStatus; }
            set { this.jobStatus = value; }
        }
        #endregion

        /// <summary>
        /// True when no job ID was loaded: there was no row, the jobID column was null, or an error
        /// occurred before it was read.
        /// </summary>
        public bool IsNull()
        {
            if (jobID == null)
            {
                return true;
            }
            return false;
        }

        private void LoadData()
        {
            try
            {
                // Resetting first means an empty or failed load leaves a known blank state.
                jobID = null;
                q1Score = null;
                q2Score = null;
                jobSubmitTime = null;
                jobReceivedTime = null;
                jobExpectedTime = null;
                jobStatus = new JobStatus(dictationID, JobStatusStates.NoInfo);
                DataSet job = dataReader.GetJob(dictationID);
                // Only the first row of the first table is used; any further rows are ignored.
                if (job.Tables.Count >= 1 && job.Tables[0].Rows.Count >= 1)
                {
                    DataRow row = job.Tables[0].Rows[0];
                    jobID = row.IsNull("jobID") ? null : row["jobID"].ToString();
                    q1Score = row.IsNull("q1Score") ? null : row["q1Score"];
                    q2Score = row.IsNull("q2Score") ? null : row["q2Score"];
                    this.jobSubmitTime = row.IsNull("jobSubmitTime") ? (DateTime?)null : (DateTime?)row["jobSubmitTime"];
                    this.jobExpectedTime = row.IsNull("jobExpectedTime") ? (DateTime?)null : (DateTime?)row["jobExpectedTime"];
                    this.jobReceivedTime = row.IsNull("jobReceivedTime") ? (DateTime?)null : (DateTime?)row["jobReceivedTime"];
                    // A null status column keeps the NoInfo status set above.
                    if (!row.IsNull("jobStatus"))
                    {
                        jobStatus = new JobStatus(dictationID, Convert.ToInt32(row["jobStatus"]));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so fields read before the failure keep their
                // values.
                ServicesBase.log.Error(ex);
            }
        }

       
    }
}
