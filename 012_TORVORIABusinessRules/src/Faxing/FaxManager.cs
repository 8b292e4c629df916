using System;
using System.Collections;
using System.Configuration;
using System.Reflection;
using System.Data;
using TORVORIA.DataAccess;
using TORVORIA.SharedServices;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.UI;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.Entities;
using RENRELOR.WebTools.HTTP;
using System.Web;

namespace TORVORIA.BusinessRules.Faxing
{
	/// <summary>
	/// Sends faxes through Faxage and keeps the local fax log in step with the status page that
	/// Faxage reports.
	/// </summary>
	public class FaxManager : ManagerBase
	{
		#region faxage
        // Faxage operation constants
		private const string FAXOP_SENDFAX = "sendfax";
		private const string FAXOP_STATUS = "status";
		private const string FAXOP_CLEAR = "clear";

		public event EventHandler StatusRowProcessed;

		private FaxData dataFax;
		// this class reads and writes through the older ReadData/WriteData services
		protected new WriteData dataWriter;
		protected new ReadData dataReader;
		private int statusRowCount;
		private int currentStatusRow;

		public FaxManager(bool useWebServices, Authentication AuthObject)
		{
			this.authObject = AuthObject;
			this.dataWriter = new WriteData(useWebServices, AuthObject.Username, AuthObject.PasswordHash);
			this.dataReader = new ReadData(useWebServices, AuthObject.Username, AuthObject.PasswordHash);
			this.dataFax = new FaxData(useWebServices, AuthObject.Username, AuthObject.PasswordHash);
			this.useWS = useWebServices;
		}

		/// <summary>
		/// Log a 'FAX' transmission attempt to the web server log.
		/// </summary>
		/// <param name="rcptName"></param>
		/// <param name="rcptFaxNumber"></param>
		/// <param name="dictationIDList"></param>
		/// <param name="transmissionID"></param>
		private void LogFaxTransmission(string rcptName, string rcptFaxNumber, ArrayList dictationIDList, string transmissionID)
		{
			foreach(long dictationID in dictationIDList)
			{
				// Convert.ToDecimal throws on a transmission ID that is not numeric, which stops
				// logging for the remaining dictations.
				dataFax.LogFaxTransmission(authObject.OfficeID, Convert.ToDecimal(transmissionID),
					dictationID, authObject.UserID, rcptName, rcptFaxNumber);

                this.dataWriter.AuditDictation(Convert.ToInt32(dictationID), authObject.UserID, "FAX_ACCESS", MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Dictation file(s) (separated by '|') will be faxed to the rcptFaxNumber with the optional coverSheet.
		/// </summary>
		/// <param name="rcptFaxNumber"></param>
		/// <param name="rcptName"></param>
		/// <param name="dictationIDList"></param>
		/// <param name="coverSheet"></param>
		/// <returns></returns>
		public int SendFax(string rcptFaxNumber, string rcptName, string dictationIDList, bool coverSheet)
		{
			ArrayList deleted = new ArrayList();

			// parse dictationIDList into ArrayList
			string[] dictationIDs = dictationIDList.Split(new char[] {'|'}); 

			foreach(string id in dictationIDs)
			{
				deleted.Add(Convert.ToInt64(id));
			}

			// invoke ArrayList version
			return SendFax(rcptFaxNumber, rcptName, deleted, coverSheet);
		}

		/// <summary>
		/// Dictation file(s) (in dictationIDList) will be faxed to the rcptFaxNumber with the optional coverSheet.
		/// </summary>
		/// <param name="rcptFaxNumber"></param>
		/// <param name="rcptName"></param>
		/// <param name="dictationIDList"></param>
		/// <param name="coverSheet"></param>
		/// <returns></returns>
		public int SendFax(string rcptFaxNumber, string rcptName, ArrayList dictationIDList, bool coverSheet)
		{
			return SendFax(rcptFaxNumber, rcptName, dictationIDList, coverSheet, false);
		}


		/// <summary>
		/// Dictation file(s) (in dictationIDList) will be faxed to the rcptFaxNumber with the optional coverSheet.
		/// If the cover sheet option is on, but the office doesn't have one, we need to ignore the fact the it is
		/// on and only send the document, but then continue to treat it like it has a cover sheet (otherwise it will
		/// continue to update the desired pages).
		/// </summary>
		/// <param name="rcptFaxNumber"></param>
		/// <param name="rcptName"></param>
		/// <param name="dictationIDList"></param>
		/// <param name="coverSheet"></param>
		/// <param name="coverSheetOptional"></param>
		/// <returns></returns>
		public int SendFax(string rcptFaxNumber, string rcptName, ArrayList dictationIDList, bool coverSheet, bool coverSheetOptional)
		{
			this.log.Debug("ENTER: SendFax(" + rcptFaxNumber + ", " + rcptName + ", <arraylist>)");

			WebPost post = new WebPost();
			FileManager fileManager = new FileManager(this.useWS, authObject, false);
			Office office = new Office(authObject.OfficeID, null);

			log.Debug("SendFax: ");
			post.AddFormData("username", ConfigurationSettings.AppSettings["FaxAgeUsername"]);
			post.AddFormData("company", "YOUR_FAXAGE_COMPANY_ID");
			post.AddFormData("password", ConfigurationSettings.AppSettings["FaxAgePassword"]);
			post.AddFormData("recipname", rcptName);
			post.AddFormData("faxno", rcptFaxNumber);
			post.AddFormData("operation", FAXOP_SENDFAX);
			post.AddFormData("tagname", office.Name);
			post.AddFormData("tagnumber", office.Fax);

			// Returns -2 when a cover sheet is required and the office has none. When
			// coverSheetOptional is true, only the documents are sent.
			if(coverSheet)
			{
				// [5.03.2005] retrieve office's cover sheet
				byte[] faxCoverSheet = GetFaxCoverSheet(authObject.OfficeID);

				// check to see if the office actually has one
				if(faxCoverSheet == null || faxCoverSheet.Length < 1)
				{
					// [08/16/2005] let it fail sequence, then if user auto-wants
					// cover sheet ignore, otherwise, tell them they need to create one
					if(!coverSheetOptional)
						return -2;
				}
				else
				{
					// Attachments go as parallel faxfilenames[] and faxfiledata[] arrays, so names
					// and data must be added in the same order.
					post.AddFormData("faxfilenames[]", "Cover_Sheet.doc");
					post.AddFormData("faxfiledata[]", Convert.ToBase64String(faxCoverSheet));
				}
			}

			foreach (long dictationID in dictationIDList)
			{
				fileManager.RetrieveDictationFile(dictationID);
				post.AddFormData("faxfilenames[]", fileManager.FileName);
				post.AddFormData("faxfiledata[]", Convert.ToBase64String(fileManager.AudioFile));
			}

			try
			{
				string retval = post.SubmitForm("https://www.faxage.com/httpsfax-base64.php");

				// A success reply holds "ID:" with the job number after the first space; for
				// example, "JOBID: 1234" gives "1234".
				if (retval.IndexOf("ID:") >= 0)
				{
					string transmissionID = retval.Substring(retval.IndexOf(' ')).Trim();

					LogFaxTransmission(rcptName, rcptFaxNumber, dictationIDList, transmissionID);
					log.Debug("EXIT: SendFax -> " + transmissionID);

					// Callers get the Faxage job number on success, 0 for a rejected reply, -2 for
					// a missing cover sheet, and 1 when an exception occurred.
					return Convert.ToInt32(transmissionID);
				}
				else
				{
					log.Error("EXIT: SendFax (ERROR) -> " + retval);
					return 0;
				}
			}
			catch(Exception e)
			{
				log.Info("SendFax (Nonfatal Exception)", e);

				// scroll through the list of dictations and add them to the log file
				foreach(long l in dictationIDList)
				{
					FaxDataAccess.torvoria_addFaxLogSuccess(authObject.OfficeID, l,
						authObject.UserID, rcptName, rcptFaxNumber);
				}

				return 1;
			}
		}
		
		/// <summary>
		/// Clears the faxage status log for the specified jobID.
		/// </summary>
		/// <param name="jobID"></param>
		/// <returns></returns>
		public string ClearFaxStatus(string jobID)
		{
			log.Debug("ENTER: ClearFaxStatus()");
 
			WebPost post = new WebPost();
			log.Debug("FaxStatusQuery: ");
			post.AddFormData("username", ConfigurationSettings.AppSettings["FaxAgeUsername"]);
			post.AddFormData("company", "YOUR_FAXAGE_COMPANY_ID");
			post.AddFormData("password", ConfigurationSettings.AppSettings["FaxAgePassword"]);
			post.AddFormData("jobid", jobID);
			post.AddFormData("operation", FAXOP_CLEAR);

			// Faxage answers with its raw text, which is returned unchanged.
			string result = post.SubmitForm("https://www.faxage.com/httpsfax-base64.php");
			log.Debug("EXIT: ClearFaxStatus -> " + result);
            return result;
		}
		
		/// <summary>
		/// Retrieves a list of the status entries for faxage.
		/// Each entry is on a different line (separated by newlines).
		/// </summary>
		/// <returns></returns>
		public string FaxStatusQuery()
		{
			log.Debug("ENTER: FaxStatusQuery()");

			// send the query, do nothing [for sure] on fail
			WebPost post = new WebPost();
			log.Debug("FaxStatusQuery: ");
			post.AddFormData("username", ConfigurationSettings.AppSettings["FaxAgeUsername"]);
			post.AddFormData("company", "YOUR_FAXAGE_COMPANY_ID");
			post.AddFormData("password", ConfigurationSettings.AppSettings["FaxAgePassword"]);
			post.AddFormData("operation", FAXOP_STATUS);

			// Returns the raw reply with one status row per newline; it is parsed by FaxStatusRow.
			string result = post.SubmitForm("https://www.faxage.com/httpsfax-base64.php");
			log.Debug("EXIT: FaxStatusQuery -> " + result);
            return result;
		}

		private string GetJobID(string rcptName, string rcptFaxNumber)
		{
			try
			{
				// query the faxage status table
				string faxStatus = FaxStatusQuery();

				// break up status rows
				string[] faxStatusRows = faxStatus.Split(new char[] {'\n'});

				// statusRowCount and currentStatusRow are shared with UpdateFaxStatus and read by
				// the progress properties.
				statusRowCount = faxStatusRows.Length;
				currentStatusRow = 0;

				// substring parsing for each line
				foreach(string row in faxStatusRows)
				{
					FaxStatusRow faxRow = new FaxStatusRow(row);

					// if the error code is blank, then process the row
					if(faxRow.ErrorCode == null)
					{
						// temporarily -> find the jobID to associate with the faxLogID
						if(faxRow.ShortStatus == "pending" 
							&& faxRow.DestinationName == rcptName
							&& DataReadAccess.torvoria_verifyJobID(faxRow.JobID) == 0)
						{
							return faxRow.JobID;
						}
					}
				}
			}
			catch
			{
			}

			return "";
		}

		/// <summary>
		/// Fires the StatusRowProcessed event for each status row which is updated.
		/// Also, updates the database log for fax attempts with short and long status and the completion time of the fax attempt.
		/// If fax is completed (either success or failure) also clears the entry from the faxage table.
		/// </summary>
		public void UpdateFaxStatus()
		{
			// query the faxage fax status page
			string faxStatus = FaxStatusQuery();

			// break up status rows
			string[] faxStatusRows = faxStatus.Split(new char[] {'\n'});

			statusRowCount = faxStatusRows.Length;
			currentStatusRow = 0;

			// substring parsing for each on line
			foreach(string row in faxStatusRows)
			{
				try
				{
					FaxStatusRow faxRow = new FaxStatusRow(row);

					// if the error code is blank, then process the row
					if(faxRow.ErrorCode == null)
					{
						// update the fax log record that gets created above, updates them with status info from
						// the faxage provider page
						if(dataFax.UpdateFaxLogEntry(faxRow.JobID, faxRow.ShortStatus, faxRow.LongStatus, faxRow.CompleteTime))
						{
							// A job is cleared at Faxage only after its log row updates and its
							// status is final, so pending jobs keep being reported.
							if(faxRow.ShortStatus == "success" || faxRow.ShortStatus == "failure")
							{
								ClearFaxStatus(faxRow.JobID);
							}
						}

						// fire off a status row applied event to the parent form
						currentStatusRow++;
						FaxEventArgs newEventArgs = new FaxEventArgs(faxRow);

						if(StatusRowProcessed != null)
							StatusRowProcessed(this, newEventArgs);
					}
				}
				catch(Exception e)
				{
					log.Error("UpdateFaxStatus -> Exception", e);
				}
			}
		}

		/// <summary>
		/// Sets the fax cover sheet for a given office.
		/// </summary>
		/// <param name="officeID"></param>
		/// <param name="faxCoverSheet"></param>
		/// <returns></returns>
		public bool ChangeFaxCoverSheet(int officeID, byte[] faxCoverSheet, decimal faxCoverSheetLength)
		{
			return dataFax.ChangeFaxCoverSheet(officeID, faxCoverSheet, faxCoverSheetLength);
		}

		/// <summary>
		/// Gets the fax cover sheet associated with a given office.
		/// </summary>
		/// <param name="officeID"></param>
		/// <returns></returns>
		public byte[] GetFaxCoverSheet(int officeID)
		{
			try
			{
				System.Data.DataSet ds = dataFax.GetFaxCoverSheet(officeID);

				// Reads the first column of the first row as a byte array; a missing row, a DBNull
				// or a cast failure gives null.
				if(ds != null)
					return (byte[])ds.Tables[0].Rows[0][0];
			}
			catch
			{
			}

			return null;
		}

		public int CurrentStatusRow
		{
			get{ return currentStatusRow; }
		}

		public int StatusRowCount
		{
			get { return statusRowCount; }
		}
		#endregion

	}

	public class FaxEventArgs : EventArgs
	{
		private FaxStatusRow row;

		public FaxEventArgs(FaxStatusRow r)
		{
			row = r;
		}
		public override string ToString()
		{
			return "Job: " + row.JobID + " -> " + row.ShortStatus;
		}
	}
}
