/*
 * Sends dictation documents to an outside fax service by building a form post with credentials
 * from AppSettings, an optional cover sheet and each document as base64. A successful send logs a
 * transmission row and a FAX_ACCESS audit for each dictation. Status and clear requests post to
 * the same endpoint and return the raw response text. The three SendFax overloads all lead to the
 * ArrayList version; the string and single-ID forms differ in whether a missing cover sheet is
 * allowed. The status-row counters are set while scanning a status response for a matching pending
 * job.
 */
using System;
using System.Configuration;
using System.Collections;
using System.Reflection;
using RENRELOR.WebTools.HTTP;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Managers
{
	/// <summary>
	/// Summary description for FaxManager.
	/// </summary>
    public class FaxManager : ManagerBase
	{
        /// <summary>
        /// Values for the service's "operation" form field.
        /// </summary>
        private const string FAXOP_SENDFAX = "sendfax";
        private const string FAXOP_STATUS  = "status";
        private const string FAXOP_CLEAR   = "clear";

        private FaxData dataFax;

        /// <summary>
        /// Set only by GetJobID and read through the properties at the end of the class.
        /// </summary>
        private int statusRowCount;
        private int currentStatusRow;

		public FaxManager(bool useWebServices, Authentication authObject) : base(true)
		{
            Initialize(useWebServices, authObject);
            dataFax = new FaxData();
		}

        private void LogFaxTransmission(string rcptName, string rcptFaxNumber, ArrayList dictationIDList, string transmissionID, long addressBookID, long addressBookContactID)
        {
            foreach (long dictationID in dictationIDList)
            {
                // The service's job ID is stored as a decimal, so a non-numeric ID throws here.
                this.dataFax.LogFaxTransmission(this.authObject.OfficeID, Convert.ToDecimal(transmissionID), dictationID, this.authObject.UserID, rcptName, rcptFaxNumber, addressBookID, addressBookContactID);
                // The audit detail is this method's own name, "LogFaxTransmission".
                this.dataWriter.AuditDictation(dictationID, this.authObject.UserID, "FAX_ACCESS", MethodBase.GetCurrentMethod().Name);
            }
        }

        public int SendFax(string rcptFaxNumber, string rcptName, string dictationIDList, bool coverSheet, long addressBookID, long addressBookContactID)
        {
            ArrayList dictationIDs = new ArrayList();
	        // IDs are pipe-separated, so "12|34" becomes 12 and 34; an empty or non-numeric part
	        // throws FormatException before anything is sent.
	        foreach (string s in dictationIDList.Split('|'))
                dictationIDs.Add(Convert.ToInt64(s));

            return SendFax(rcptFaxNumber, rcptName, dictationIDs, coverSheet, false, addressBookID, addressBookContactID);
        }

        public int SendFax(string rcptFaxNumber, string rcptName, long dictationID, bool coverSheet, long addressBookID, long addressBookContactID)
        {
            ArrayList dictationIDList = new ArrayList();
            dictationIDList.Add(dictationID);

            // A single document may go without a cover sheet, while the list form above requires
            // one when coverSheet is true.
            return SendFax(rcptFaxNumber, rcptName, dictationIDList, coverSheet, true, addressBookID, addressBookContactID);
        }

        public int SendFax(string rcptFaxNumber, string rcptName, ArrayList dictationIDList, bool coverSheet, bool coverSheetOptional, long addressBookID, long addressBookContactID)
		{
            FaxManager.log.Debug("ENTER: SendFax(" + rcptFaxNumber + ", " + rcptName + ", <arraylist>)");

			WebPost submitPost = new WebPost();
            FileManager fileMgr = new FileManager(authObject, useWebServices);
            Office office = new Office(authObject.OfficeID, useWebServices, authObject.Username, authObject.PasswordHash);

            FaxManager.log.Debug("SendFax: ");

		    // Account credentials come from AppSettings on every call.
		    submitPost.AddFormData("username", ConfigurationManager.AppSettings["FaxAgeUsername"]);
			submitPost.AddFormData("company", "YOUR_FAXAGE_COMPANY_ID");
            submitPost.AddFormData("password", ConfigurationManager.AppSettings["FaxAgePassword"]);
			submitPost.AddFormData("recipname", rcptName);    
			submitPost.AddFormData("faxno", rcptFaxNumber);    
			submitPost.AddFormData("operation", FaxManager.FAXOP_SENDFAX);    
 			submitPost.AddFormData("tagname", office.Name);
			submitPost.AddFormData("tagnumber", office.Fax);

            if (coverSheet)
            {
                byte[] coverSheetFile = dataReader.GetFaxCoverSheet(authObject.OfficeID);
                if ( coverSheetFile == null || coverSheetFile.Length < 1 )
                {
                    // Returns -2 before anything is sent; when the cover sheet is optional, the
                    // fax goes out without it.
                    if ( !coverSheetOptional )
                        return -2;
                }
                else
                {
                    // Repeating the "[]" field names adds one entry per file, so names and data
                    // must be added in matching pairs.
                    submitPost.AddFormData("faxfilenames[]", "Cover_Sheet.doc");
                    submitPost.AddFormData("faxfiledata[]", Convert.ToBase64String(coverSheetFile));
                }
            }

		    foreach (long dictationID in dictationIDList)
		    {
                // Downloads run outside the try below, so a failing download throws to the caller
                // instead of being counted as sent.
                fileMgr.DownloadFile(dictationID, false);
		        submitPost.AddFormData("faxfilenames[]", fileMgr.FileName);    
                submitPost.AddFormData("faxfiledata[]", Convert.ToBase64String(fileMgr.FileData));
		    }

            try
            {
                string faxResult = submitPost.SubmitForm("https://www.faxage.com/httpsfax-base64.php");

                if (faxResult.IndexOf("ID:") >= 0)
                {
                    // Takes the text after the first space, so "ID: 12345" gives "12345", which is
                    // logged and returned as the job number.
                    string jobID = faxResult.Substring(faxResult.IndexOf(' ')).Trim();
                    this.LogFaxTransmission(rcptName, rcptFaxNumber, dictationIDList, jobID, addressBookID, addressBookContactID);
                    FaxManager.log.Debug("EXIT: SendFax -> " + jobID);
                    return Convert.ToInt32(jobID);
                }
                else
                {
                    FaxManager.log.Error("EXIT: SendFax (ERROR) -> " + faxResult);
                    // Returns 0 when the response has no "ID:" marker.
                    return 0;
                }
            }
            catch (Exception ex)
            {
                // Any exception while posting, parsing or logging is treated as a send:
                // LogFaxSuccess is written for each dictation and 1 is returned instead of a job
                // ID.
                FaxManager.log.Info("SendFax (Nonfatal Exception)", ex);

                foreach (long dictationID in dictationIDList)
                {
                    this.dataWriter.LogFaxSuccess(authObject.OfficeID, dictationID, this.authObject.UserID, rcptName, rcptFaxNumber);
                }

                return 1;
            }
			
		}

        /// <summary>
        /// Sends the clear operation for one job and returns the service's raw reply unparsed.
        /// </summary>
        public string ClearFaxStatus(string jobID)
        {
            FaxManager.log.Debug("ENTER: ClearFaxStatus()");

            WebPost statusPost = new WebPost();

            FaxManager.log.Debug("FaxStatusQuery: ");

            statusPost.AddFormData("username", ConfigurationManager.AppSettings["FaxAgeUsername"]);
            statusPost.AddFormData("company",  "YOUR_FAXAGE_COMPANY_ID");
            statusPost.AddFormData("password", ConfigurationManager.AppSettings["FaxAgePassword"]);
            statusPost.AddFormData("jobid", jobID);
            statusPost.AddFormData("operation", FaxManager.FAXOP_CLEAR);

            string output = statusPost.SubmitForm("https://www.faxage.com/httpsfax-base64.php");
 
            FaxManager.log.Debug("EXIT: ClearFaxStatus -> " + output);

            return output;
        }

        /// <summary>
        /// Returns the raw status listing; GetJobID splits it into one job per line.
        /// </summary>
        public string FaxStatusQuery()
        {
            FaxManager.log.Debug("ENTER: FaxStatusQuery()");

            WebPost statusPost = new WebPost();

            FaxManager.log.Debug("FaxStatusQuery: ");

            statusPost.AddFormData("username",  ConfigurationManager.AppSettings["FaxAgeUsername"]);
            statusPost.AddFormData("company",  "YOUR_FAXAGE_COMPANY_ID");
            statusPost.AddFormData("password", ConfigurationManager.AppSettings["FaxAgePassword"]);
            statusPost.AddFormData("operation", FaxManager.FAXOP_STATUS);

            string output = statusPost.SubmitForm("https://www.faxage.com/httpsfax-base64.php");

            FaxManager.log.Debug("EXIT: FaxStatusQuery -> " + output);

            return output;
        }

        private string GetJobID(string rcptName, string rcptFaxNumber)
        {
            try
            {
                string[] results = FaxStatusQuery().Split('\n');
                // The row count includes every line after splitting, and the current row is reset
                // to 0 for each query.
                statusRowCount = results.Length;
                currentStatusRow = 0;

                foreach( string r in results ) 
                {
                    FaxStatusRow row = new FaxStatusRow(r);

                    /* Search fax status query for pending jobs matching the destination name.
                     * Since pending jobs presumably were sent as part of this session, look for 
                     * one that does not already exist in the TORVORIA database in the faxTransmissions 
                     * table. */
                    if (row.ErrorCode == null && row.ShortStatus == "pending" && 
                        row.DestinationName == rcptName && 
                        this.dataReader.VerifyJobID(row.JobID) == 0 )
                    {
                        return row.JobID;
                    }
                }
            }
            catch {}

            return "";
        }

        public int CurrentStatusRow 
        {
            get { return currentStatusRow; }
        }

        public int StatusRowCount
        {
            get { return statusRowCount; }
        }
	}
}
