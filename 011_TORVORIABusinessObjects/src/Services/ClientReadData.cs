/*
 * Reads server data for the client. Each public method chooses between a remote service proxy
 * (mostly dataReadService) and direct database calls (mostly ClientReadAccess), based on the
 * useWebServices flag, which is tested after InitializeData is given the mode and credentials at
 * construction. Raw DataSets are either returned as they are or merged by table name into typed
 * datasets such as BasicEntities, UserFolders, DictationPool2 or XSD.VR. Most of those merges end
 * with AcceptChanges, so callers receive rows in the unchanged state. Many methods support only
 * one mode and throw as soon as the other is selected. Patient lookups can also run
 * asynchronously: a Begin call carries the requested id as async state, and its callback builds
 * the row and raises EndGetPatientDetails.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;

using TORVORIA.DataAccess;
using TORVORIA.DataAccess.EntityAccess;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.XSD;
using static TORVORIA.BusinessObjects.P4.User;


namespace TORVORIA.BusinessObjects.Services
{
	/// <summary>
	/// Use to read data from the server
	/// </summary>
	public class ClientReadData : TORVORIA.BusinessObjects.BaseClasses.ServicesBase
	{
		#region Event Declarations
		/// <summary>
		/// Signature for patient lookup results: the first patient row, or null when the lookup
		/// found nothing, plus event args whose Int64Data holds the requested id.
		/// </summary>
		public delegate void GetPatientDetailsHandler(BasicEntities.PatientRow row, TORVORIAEventArgs e);
		/// <summary>
		/// Raised only from the web-service callbacks started by GetPatientDetails(long) and
		/// GetPatientDetails3. If nothing is subscribed when the reply arrives, the result is built
		/// and then discarded.
		/// </summary>
		public event GetPatientDetailsHandler EndGetPatientDetails;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an instance of the class
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="pwdHash"></param>
		/// <param name="useWebServicesForDBAccess">Indicates whether to use webservices for DB access</param>
		public ClientReadData(bool useWebServicesForDBAccess, string userName, string pwdHash)
		{
			//Base class initialization
			InitializeData(useWebServicesForDBAccess, userName, pwdHash);
		}
		#endregion

		#region GetDocMan Utility
		/// <summary>
		/// In web-service mode, decodes the Base64 text returned by the service into raw bytes.
		/// Local mode has no source for this data and returns null, so callers must handle a null
		/// array.
		/// </summary>
		public byte[] GetDocManC()
		{
			if (useWebServices)
			{
				// Convert.FromBase64String throws FormatException if the service returns text that
				// is not valid Base64.
				return Convert.FromBase64String(dataReadService.GetDocManC(@"#h2n1-740~2nd.as#sd-3_#3n=2=gn2782dwkfUnJRnpF_34"));
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Same mode split as GetDocManC, except that local mode reads the LocalSecurityCertKey
		/// entry from the application settings. That lookup yields null when the key is absent from
		/// the configuration.
		/// </summary>
		public string GetDocManK()
		{
			if (useWebServices)
			{
				return dataReadService.GetDocManK(@"#h2n1-740~2nd.as#sd-3_#3n=2=gn2782dwkfUnJRnpF_34");
			}
			else
			{
				return System.Configuration.ConfigurationManager.AppSettings["LocalSecurityCertKey"];
			}
		}
		#endregion

		#region Application Settings
		/// <summary>
		/// The web path also sends ac and passwordHash so the service can check the caller; the
		/// local path queries the database directly, without credentials.
		/// </summary>
		public string GetUserSetting(int userID, string setting)
		{
			if (useWebServices)
			{
				return dataReadService.GetUserSetting(userID, setting, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetUserSetting(userID, setting);
			}
		}
		#endregion

		#region User Management
		/// <summary>
		/// Both paths pass passwordHash and salt by ref, so the chosen back end writes its values
		/// into the caller's variables. No comparison is made here; the caller decides what the
		/// returned values mean.
		/// </summary>
		public void ValidateUser(string username, ref string passwordHash, ref string salt)
		{
			if (useWebServices)
			{
				dataReadService.ValidateUser(username, ref passwordHash, ref salt);
			}
			else
			{
				ClientReadAccess.ValidateUser(username, ref passwordHash, ref salt);
			}
		}

		/// <summary>
		/// Retrieves the user information and the office settings based on the username
		/// </summary>
		/// <param name="username"></param>
		/// <returns></returns>
		public UserSecurity GetUserDetails(string username)
		{
			// The typed dataset is created first because its XML schema and its CurrentUser table
			// name are sent to the back end before any data exists.
			UserSecurity entityData = new UserSecurity();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetUserDetails(username, entityData.GetXmlSchema(), entityData.CurrentUser.TableName);
			}
			else
			{
				ds = ClientReadAccess.GetUserDetails(username, entityData.GetXmlSchema(), entityData.CurrentUser.TableName);
			}
			// DataSet.Merge matches tables by name, so rows reach CurrentUser only if the returned
			// table uses the name that was passed in.
			entityData.Merge(ds);
			return entityData;
		}

		/// <summary>
		/// Supported only against the database; web-service mode throws immediately.
		/// </summary>
		public string GetLastFax(int dictationId)
		{
			if (useWebServices)
			{
				throw new Exception("Get last fax has no web service");
			}
			else
			{
				return ClientReadAccess.GetLastFax(dictationId);
			}
		}

		/// <summary>
		/// Gets the info for the current user
		/// </summary>
		/// <param name="userID"></param>
		/// <returns></returns>
		[Obsolete("Use LoadAuthInformation2 instead")]
		public static UserSecurity LoadAuthInformation(int userID)
		{
			//Set current user to object is handled via the socket registration process via the client proxy
			UserSecurity entityData = new UserSecurity();
			// Being static, this method cannot see the instance's mode flag, so it always queries
			// the database through ClientReadAccess.
			DataSet ds = ClientReadAccess.AdminGetAuthObject(userID);
			// A missing table and an empty table both throw, so a caller never receives a
			// UserSecurity that lacks a CurrentUser row.
			if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) throw new Exception("Unable to load auth information for user: " + userID.ToString());
			DataRow row = ds.Tables[0].Rows[0];			
			// Empty strings go into the last two positions, where LoadAuthInformation2 passes the
			// middle name and office name, because this query's row is not read for those values.
			entityData.CurrentUser.AddCurrentUserRow(userID, (string)row["username"], (string)row["title"],
				(string)row["officialTitle"], (string)row["firstName"], (string)row["lastName"], (int)row["accessCode"], (int)row["locationID"],
				(int)row["officeID"], "", "");
			// Marks the added row as unchanged, so the object does not report a pending insert.
			entityData.AcceptChanges();
			return entityData;
		}

		/// <summary>
		/// Same flow as LoadAuthInformation, but queries GetAuthObject and also fills the middle
		/// name and office name when the result carries those columns.
		/// </summary>
		public static UserSecurity LoadAuthInformation2(int userID)
		{
			//Set current user to object is handled via the socket registration process via the client proxy
			UserSecurity entityData = new UserSecurity();
			DataSet ds = ClientReadAccess.GetAuthObject(userID);
			if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) throw new Exception("Unable to load auth information for user: " + userID.ToString());
			DataRow row = ds.Tables[0].Rows[0];

			// These defaults stand whenever the query result lacks the optional columns.
			string mi = "";
			string officeName = "";
			// Checking the column first lets this method work whether or not the result includes
			// middleName or officeName, without risking an ArgumentException from the row indexer.
			if (ds.Tables[0].Columns.Contains("middleName")) {
				mi = (string)row["middleName"];
			}
			if (ds.Tables[0].Columns.Contains("officeName")) {
				officeName = (string)row["officeName"];
			}

			entityData.CurrentUser.AddCurrentUserRow(userID, (string)row["username"], (string)row["title"],
				(string)row["officialTitle"], (string)row["firstName"], (string)row["lastName"], (int)row["accessCode"], (int)row["locationID"],
				(int)row["officeID"], mi, officeName);
			// Clears the Added state left by AddCurrentUserRow.
			entityData.AcceptChanges();
			return entityData;
		}

		/// <summary>
		/// Returns a two-element array built from the first two columns of the first row, and
		/// reports a third column through the out parameter.
		/// </summary>
		public long[] GetAuthExtended(int userID, out string speciality)
		{
			long[] states = new long[2];
			DataRow row;
			if (useWebServices)
			{
				// Only the first row of the first table is read, so the service reply must contain
				// at least one row.
				row = dataReadService.GetAuthExtended(userID, ac, passwordHash).Tables[0].Rows[0];
			}
			else
			{
				row = ClientReadAccess.GetAuthEx(userID);
			}
			
			// Columns are read by position rather than by name. Convert.ToInt64 accepts any
			// numeric column type but throws on DBNull.
			states[0] = Convert.ToInt64(row[0]);
			states[1] = Convert.ToInt64(row[1]);
			// Covers replies that have only two columns. For example, a row of (5, 9) yields
			// states {5, 9} with speciality null, while a DBNull third column yields an empty
			// string, because DBNull converts to "".
			try
			{
				speciality = Convert.ToString(row[2]);
			}
			catch
			{
				speciality = null;
			}
			return states;
		}

		/// <summary>
		/// The out-style flag tells the caller whether the fetch worked; on any exception it is set
		/// to false and an empty UserSettings is still returned.
		/// </summary>
		public UserSettings GetShortText(int transcriberID, ref bool fetchSucceeded)
		{
			UserSettings entityData = new UserSettings();
			try
			{
				DataSet ds;
				if (useWebServices)
				{
					ds = dataReadService.GetShortText(transcriberID, ac, passwordHash);
				}
				else
				{
					ds = ClientReadAccess.GetShortText(transcriberID);
				}
				// Only the first table of the reply is merged into ShortText.
				entityData.ShortText.Merge(ds.Tables[0]);
				fetchSucceeded = true;
			}
			catch (Exception ex)
			{
				// The failure is logged as a warning with ac and then absorbed, so no exception
				// reaches the caller.
				fetchSucceeded = false;
				log.Warn("Unable to retrieve ShortText for user: " + ac, ex);
			}

            // Remove provider related columns because short text does not need this
            //  and it can cause an exception when trying to write the short text xml file
            //  due to the join to the provider column in GetShortText stored procedure
            if (entityData.ShortText.Columns.Count > 3)
            {
                // Columns are removed from the highest index down, 5 then 4 then 3, because each
                // RemoveAt shifts later columns left and removing in the other order would hit the
                // wrong ones.
                entityData.ShortText.Columns.RemoveAt(5);
                entityData.ShortText.Columns.RemoveAt(4);
                entityData.ShortText.Columns.RemoveAt(3);
            }


			return entityData;
		}

		/// <summary>
		/// Supported only against the database. Fills UserDetails by merging on the table name that
		/// is passed to the query.
		/// </summary>
		public BasicEntities GetUserDetails(uint userID)
		{
			BasicEntities entityData = new BasicEntities();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			else
			{
				DataSet ds = ClientReadAccess.GetUserDetails(userID, entityData.GetXmlSchema(), entityData.UserDetails.TableName);
				entityData.Merge(ds);
			}
			return entityData;
		}

		/// <summary>
		/// Builds a flags value from three boolean columns of the first row. No row, or no table,
		/// leaves the result at None.
		/// </summary>
		public UserPrimaryRoles GetUserPrimaryRoles(uint userID)
		{
			UserPrimaryRoles roles = UserPrimaryRoles.None;
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			else
			{
				DataSet ds = ClientReadAccess.GetUserPrimaryRoles(userID);
				if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					DataRow row = ds.Tables[0].Rows[0];
					// The provider flag is assigned rather than OR'd, so it must be tested first
					// or it would overwrite the bits set below. For example, isProvider and
					// isMTManager both true give IsCareProvider | IsMTManager.
					if (Convert.ToBoolean(row["isProvider"]))
						roles = UserPrimaryRoles.IsCareProvider;

					if (Convert.ToBoolean(row["isMT"]))
						roles |= UserPrimaryRoles.IsMT;

					if (Convert.ToBoolean(row["isMTManager"]))
						roles |= UserPrimaryRoles.IsMTManager;
				}
			}
			// In web-service mode this line is never reached, because the method throws earlier.
			return roles;
		}
		#endregion

		#region User Folders
		/// <summary>
		/// Fills SupervisorInbox from the in-process query. The table name and schema are sent so
		/// the reply merges into that table.
		/// </summary>
		public UserFolders GetSupervisorInboxInProduction(int userID)
		{
			UserFolders entityData = new UserFolders();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetSupervisorInboxInProcess(userID, entityData.SupervisorInbox.TableName,
					entityData.GetXmlSchema(), ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetSupervisorInboxInProcess(userID, entityData.SupervisorInbox.TableName,
					entityData.GetXmlSchema());
			}
			entityData.Merge(ds);
			return entityData;
		}

		/// <summary>
		/// Gets a dataset for the Supervisor Inbox on all delivered jobs for the given userID based on the given parameters
		/// this method only works off of the DB retrival (no web service support)
		/// </summary>
		/// <param name="userID">To filter by transcriber</param>
		/// <param name="patientFirstName"></param>
		/// <param name="patientLastName"></param>
		/// <param name="patientMRN"></param>
		/// <param name="interfaceJobNumber"></param>
		/// <param name="dov">Null indicates no dov filter</param>
		/// <param name="cpFirstName"></param>
		/// <param name="cpLastName"></param>
		/// <param name="officeID">Null indicates no office filter</param>
		/// <param name="workTypeText"></param>
		/// <param name="mtFirstName"></param>
		/// <param name="mtLastName"></param>
		/// <param name="dictationStatus">null indicates no status filter</param>
		/// <param name="dictationID"></param>
		/// <param name="uploadFrom"></param>
		/// <param name="uploadTo"></param>
		/// <returns></returns>
		public UserFolders GetSupervisorInboxDelivered(int userID, string patientFirstName, string patientLastName, string patientMRN,
			string interfaceJobNumber, object dov, string cpFirstName, string cpLastName, object officeID, string workTypeText,
			string mtFirstName, string mtLastName, string dictationStatus, long? dictationID, DateTime uploadFrom, DateTime uploadTo)
		{
			// Supported only against the database. The optional filters are forwarded unchanged,
			// so their null meanings are decided by the data access call.
			UserFolders entityData = new UserFolders();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			else
			{
				DataSet ds = ClientReadAccess.GetSupervisorInboxDelivered(userID, patientFirstName, patientLastName,
					patientMRN, interfaceJobNumber, dov, cpFirstName, cpLastName, officeID, workTypeText, mtFirstName,
					mtLastName, dictationStatus, dictationID, uploadFrom, uploadTo, entityData.SupervisorInbox.TableName,
					entityData.GetXmlSchema());
				entityData.Merge(ds);
			}
			return entityData;
		}

		/// <summary>
		/// Open-ended date filters are replaced with fixed bounds before either back end is called,
		/// so neither back end ever receives a null date.
		/// </summary>
		[Obsolete]
		public UserFolders GetTranscriberInbox(int transcriberID, string cpFirstName, string cpLastName, DateTime? uploadedFrom, DateTime? uploadedTo,
			int routing, string fileName)
		{
			UserFolders entityData = new UserFolders();
			DataSet ds;
			DateTime startDate;
			DateTime endDate;
			// A missing start becomes 1 January 1800 and a missing end becomes DateTime.MaxValue,
			// which together cover every upload date.
			if (uploadedFrom.HasValue)
				startDate = uploadedFrom.Value;
			else
				startDate = new DateTime(1800, 1, 1);
			if (uploadedTo.HasValue)
				endDate = uploadedTo.Value;
			else
				endDate = DateTime.MaxValue;

			if (useWebServices)
			{
				ds = dataReadService.GetTranscriberInbox(transcriberID, cpFirstName, cpLastName, startDate, endDate,
					routing, fileName, entityData.TranscriberInbox.TableName, entityData.GetXmlSchema(), ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetTranscriberInbox(transcriberID, cpFirstName, cpLastName, startDate, endDate,
					routing, fileName, entityData.TranscriberInbox.TableName, entityData.GetXmlSchema());
			}
			// Rows land in TranscriberInbox because that table's name was sent with the query.
			entityData.Merge(ds);
			return entityData;
		}

		/// <summary>
		/// Same query and date defaults as GetTranscriberInbox, but the table name sent is
		/// TranscriberInbox2, so the rows merge into that table.
		/// </summary>
		public UserFolders GetTranscriberInbox2(int transcriberID, string cpFirstName, string cpLastName, DateTime? uploadedFrom, DateTime? uploadedTo,
			int routing, string fileName)
		{
			UserFolders entityData = new UserFolders();
			DataSet ds;
			DateTime startDate;
			DateTime endDate;
			if (uploadedFrom.HasValue)
				startDate = uploadedFrom.Value;
			else
				startDate = new DateTime(1800, 1, 1);
			if (uploadedTo.HasValue)
				endDate = uploadedTo.Value;
			else
				endDate = DateTime.MaxValue;

			if (useWebServices)
			{
				ds = dataReadService.GetTranscriberInbox(transcriberID, cpFirstName, cpLastName, startDate, endDate,
					routing, fileName, entityData.TranscriberInbox2.TableName, entityData.GetXmlSchema(), ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetTranscriberInbox(transcriberID, cpFirstName, cpLastName, startDate, endDate,
					routing, fileName, entityData.TranscriberInbox2.TableName, entityData.GetXmlSchema());
			}
			entityData.Merge(ds);
			// Swaps the two date values of every row. The value the data source put in
			// DictationUploadTime ends up in DictatedDate, and the reverse.
			foreach (UserFolders.TranscriberInbox2Row row in entityData.TranscriberInbox2)
			{
				DateTime tmp1 = row.DictationUploadTime;
				DateTime tmp2 = row.DictatedDate;
				row.DictationUploadTime = tmp2;
				row.DictatedDate = tmp1;
				// Accepting inside the loop clears the Modified state the swap creates, so the
				// returned dataset shows no pending edits.
				entityData.AcceptChanges();
			}

			return entityData;
		}

		/// <summary>
		/// Always queries the database, whatever the mode. The count comes back directly rather
		/// than as rows.
		/// </summary>
		public int GetTranscriberInboxCount(int transcriberID, string cpFirstName, string cpLastName, DateTime? uploadedFrom, DateTime? uploadedTo,
			int routing, string fileName)
		{
			UserFolders entityData = new UserFolders();			
			DateTime startDate;
			DateTime endDate;
            if (uploadedFrom.HasValue)
                startDate = uploadedFrom.Value;
            else
                startDate = new DateTime(1800, 1, 1);
            // Unlike the list methods, a missing end date here becomes the current time instead of
            // DateTime.MaxValue.
            if (uploadedTo.HasValue)
                endDate = uploadedTo.Value;
            else
                endDate = DateTime.Now;

            // This call passes the schema before the table name, the reverse of the
            // GetTranscriberInbox calls.
            return ClientReadAccess.GetTranscriberInboxCount(transcriberID, cpFirstName, cpLastName, startDate, endDate, routing, fileName, entityData.GetXmlSchema(), entityData.TranscriberInbox.TableName);


        }

		/// <summary>
		/// Filters the transcriber's QA folder by MRN, file name and patient name, and merges the
		/// result into TranscriberQA.
		/// </summary>
		public UserFolders GetTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName)
		{
			UserFolders entityData = new UserFolders();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetTranscriberQA(transcriberID, mrn, fileName, firstName, lastName, entityData.TranscriberQA.TableName,
					entityData.GetXmlSchema(), ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetTranscriberQA(transcriberID, mrn, fileName, firstName, lastName, entityData.TranscriberQA.TableName,
					entityData.GetXmlSchema());
			}
			entityData.Merge(ds);
			return entityData;
		}

		/// <summary>
		/// Same filters as GetTranscriberQA, but the rows merge into TranscriberRejected.
		/// </summary>
		public UserFolders GetTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName)
		{
			UserFolders entityData = new UserFolders();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetTranscriberRejected(transcriberID, mrn, fileName, firstName, lastName,
					entityData.TranscriberRejected.TableName, entityData.GetXmlSchema(), ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetTranscriberRejected(transcriberID, mrn, fileName, firstName, lastName,
					entityData.TranscriberRejected.TableName, entityData.GetXmlSchema());
			}
			entityData.Merge(ds);
			return entityData;
		}
		#endregion

		#region Templates
		/// <summary>
		/// Retract the templates available to a MT
		/// </summary>
		/// <param name="mtID"></param>
		[Obsolete]
		public BasicEntities GetTemplatesForMT(int mtID)
		{
			// Only the first table of the reply is used. A reply with no tables makes Tables[0]
			// throw.
			BasicEntities entityData = new BasicEntities();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetTemplatesForMT(mtID, ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetTemplatesForMT(mtID);
			}
			entityData.Template.Merge(ds.Tables[0]);
			return entityData;
		}

		/// <summary>
		/// Same query as GetTemplatesForMT, but merges into Template2, so the caller reads that
		/// table instead.
		/// </summary>
		public BasicEntities GetTemplatesForMT2(int mtID)
		{
			BasicEntities entityData = new BasicEntities();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetTemplatesForMT(mtID, ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetTemplatesForMT(mtID);
			}
			entityData.Template2.Merge(ds.Tables[0]);
			return entityData;
		}

		/// <summary>
		/// gets the template from DocManServer
		/// </summary>
		/// <param name="documentTemplateID"></param>
		public DataSet GetTemplateFile(int documentTemplateID)
		{
			// Returns the reply as it arrives, without merging it into a typed dataset.
			if (useWebServices)
			{
				return dataReadService.GetTemplateFile(documentTemplateID, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetTemplateFile(documentTemplateID);
			}
		}

		/// <summary>
		/// Gets the acceptable templates for use by the attending physician
		/// </summary>
		/// <param name="dictationID"></param>
		public DataSet GetTemplatesForPractitioner(long dictationID)
		{
			// Pass-through in both modes. GetComboBoxItems and GetComboBoxItems2 make the same
			// call when templates are requested.
			if (useWebServices)
			{
				return dataReadService.GetTemplatesForPractitioner(dictationID, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetTemplatesForPractitioner(dictationID);
			}
		}
		#endregion

		#region Patient Management

		/// <summary>
		/// Only web-service mode starts a request, and the outcome arrives later through
		/// EndGetPatientDetails. In local mode the method returns without raising the event.
		/// </summary>
		public void GetPatientDetails(long patientID)
		{
			BasicEntities bEnt = new BasicEntities();
			if (useWebServices)
			{
				// patientID is passed as the async state so the callback can report which patient
				// the reply belongs to.
				dataReadService.BeginGetPatientDetails2(patientID, ac, passwordHash, WsEndGetPatientDetails, patientID);
				return;
			}

		}
		/// <summary>
		/// Completion callback for BeginGetPatientDetails2. It turns the reply into a patient row
		/// and hands it to subscribers.
		/// </summary>
		private void WsEndGetPatientDetails(IAsyncResult result)
		{
			BasicEntities entity = new BasicEntities();
			// Ending the call here rethrows any error raised by the service request on the
			// callback's thread.
			DataSet ds = dataReadService.EndGetPatientDetails2(result);
			TORVORIAEventArgs e = new TORVORIAEventArgs();
			// AsyncState holds the boxed long given to the Begin call, so the unboxing cast must
			// stay (long).
			e.Int64Data = (long)result.AsyncState;

			entity.Patient.Merge(ds.Tables[0]);
			// Accepting before the fill-in loop, and again after it, leaves every row unchanged,
			// including rows whose PatientString was filled in locally.
			entity.AcceptChanges();

			//Set patient string for the rows if emtpy
			//This shouldn't really happen, but in case somebody modifies
			//Ruby then this could
			foreach (BasicEntities.PatientRow t in entity.Patient)
			{
				if (String.IsNullOrEmpty(t.PatientString))
				{
					// Composes the string as MRN, " - ", last name, ", ", first name. For example,
					// MRN "100" with last name "L" and first name "F" gives "100 - L, F".
					t.PatientString = t.MRN + @" - " + t.LastName + @", " + t.FirstName;
				}
			}

			entity.AcceptChanges();

			if (EndGetPatientDetails != null)
			{
				// Only the first patient row is handed out; with zero rows subscribers get null,
				// while Int64Data still carries the requested id.
				if (entity.Patient.Count > 0)
				{
					EndGetPatientDetails(entity.Patient[0], e);
				}
				else
				{
					EndGetPatientDetails(null, e);
				}
			}
		}

		/// <summary>
		/// Gets the patient by mrn and/or a TORVORIA Identifier. 
		/// </summary>
		/// <param name="dictationID">When using this as a preupdate call you can enter "null" for this value and pass the mrn in.</param>
		/// <param name="mrn"></param>
		/// <returns></returns>
		public BasicEntities.PatientRow GetPatientDetails(long dictationID, string mrn)
		{
			// Synchronous lookup. Both modes merge the first returned table into Patient.
			BasicEntities entity = new BasicEntities();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetPatientDetails(dictationID, mrn, ac, passwordHash);                
                entity.Patient.Merge(ds.Tables[0]);
			}
			else
			{
				ds = ClientReadAccess.GetPatientDetails(dictationID, mrn);
                entity.Patient.Merge(ds.Tables[0]);
			}

			// Accepts before the fill-in; because no second accept follows, rows whose
			// PatientString is filled in stay in the Modified state.
			entity.AcceptChanges();

			//Set patient string for the rows if emtpy
			//This shouldn't really happen, but in case somebody modifies
			//Ruby then this could
			foreach (BasicEntities.PatientRow t in entity.Patient)
			{
				if (String.IsNullOrEmpty(t.PatientString))
				{
					t.PatientString = t.MRN + @" - " + t.LastName + @", " + t.FirstName;
				}
			}

			// The returned row still belongs to the local BasicEntities, so its table and dataset
			// remain reachable from it.
			if (entity.Patient.Count > 0)
				return entity.Patient[0];
			else
				return null;
		}

		/// <summary>
		/// Gets the patient by mrn and/or a TORVORIA Identifier. 
		/// </summary>
		public void GetPatientDetails3(long patientID)
		{
			// Same asynchronous pattern as GetPatientDetails(long), but the callback is
			// WsEndGetPatientDetails3. It raises the same EndGetPatientDetails event.
			if (useWebServices)
			{
				dataReadService.BeginGetPatientDetails3(patientID, ac, passwordHash, WsEndGetPatientDetails3, patientID);
				return;
			}

		}

		/// <summary>
		/// Local-only counterpart of GetPatientDetails3; the raw DataSet is returned without the
		/// PatientString fill-in.
		/// </summary>
		public DataSet GetPatientDetails3Synchronous(long patientID)
		{
			if (useWebServices)
			{
				throw new NotImplementedException();
			}
			else
			{
				return ClientReadAccess.GetPatientDetails3(patientID);
			}
		}

		/// <summary>
		/// Mirrors WsEndGetPatientDetails step for step, except that the reply comes from
		/// EndGetPatientDetails3.
		/// </summary>
		private void WsEndGetPatientDetails3(IAsyncResult result)
		{
			BasicEntities entity = new BasicEntities();
			DataSet ds = dataReadService.EndGetPatientDetails3(result);
			// Int64Data carries the patient id that was passed as async state, so subscribers can
			// match the reply to their request.
			TORVORIAEventArgs e = new TORVORIAEventArgs();
			e.Int64Data = (long)result.AsyncState;

			entity.Patient.Merge(ds.Tables[0]);
			entity.AcceptChanges();

			//Set patient string for the rows if emtpy
			//This shouldn't really happen, but in case somebody modifies
			//Ruby then this could
			foreach (BasicEntities.PatientRow t in entity.Patient)
			{
				if (String.IsNullOrEmpty(t.PatientString))
				{
					t.PatientString = t.MRN + @" - " + t.LastName + @", " + t.FirstName;
				}
			}

			entity.AcceptChanges();

			// Subscribers receive the first patient row, or null when the reply had no rows.
			if (EndGetPatientDetails != null)
			{
				if (entity.Patient.Count > 0)
				{
					EndGetPatientDetails(entity.Patient[0], e);
				}
				else
				{
					EndGetPatientDetails(null, e);
				}
			}
		}

		/// <summary>
		/// Retrieves templates for the current practitioner 
		/// and individuals based on the user search text
		/// </summary>
		/// <param name="dictationID"></param>
		/// <param name="getTemplates"></param>
		/// <param name="ccPhysSearch"></param>
		/// <param name="patientSearch"></param>
		/// <returns></returns>
		[Obsolete]
		public BasicEntities GetComboBoxItems(long dictationID, bool getTemplates, string ccPhysSearch, string patientSearch)
		{
			// Fills up to three tables in one call: templates when getTemplates is true, CC
			// physicians for a non-empty ccPhysSearch, and patients for a non-empty patientSearch.
			// Skipped parts stay empty.
			BasicEntities entityData = new BasicEntities();
			DataSet ds;

			//get the practitioner template list
			if (getTemplates)
			{
				// ds is reused by each section, so every section reads the reply it has just
				// fetched.
				if (useWebServices)
				{
					ds = dataReadService.GetTemplatesForPractitioner(dictationID, ac, passwordHash);
				}
				else
				{
					ds = ClientReadAccess.GetTemplatesForPractitioner(dictationID);
				}
				// Template receives the first table of the template reply.
				entityData.Template.Merge(ds.Tables[0]);
			}

			//get the practitioner list
			if (!String.IsNullOrEmpty(ccPhysSearch))
			{
				// An empty or null ccPhysSearch skips the physician query entirely.
				if (useWebServices)
				{
					ds = dataReadService.GetCCPhysicianList(dictationID, ccPhysSearch, ac, passwordHash);
				}
				else
				{
					ds = ClientReadAccess.GetCCPhysicianList(dictationID, ccPhysSearch);
				}
				// CCPhysician receives the first table of the physician reply.
				entityData.CCPhysician.Merge(ds.Tables[0]);
			}

			//Get the patient list
			if (!String.IsNullOrEmpty(patientSearch))
			{
				// Patient rows are copied field by field, not merged, so that nulls become empty
				// strings or zero first.
				if (useWebServices)
				{
					ds = dataReadService.GetPatientList(dictationID, patientSearch, ac, passwordHash);
				}
				else
				{
					ds = ClientReadAccess.GetPatientList(dictationID, patientSearch);
				}
				{
					// The locals are declared outside the loop and overwritten on each row.
					long patientID, patientVisitID;
					string mrn, firstName, middleName, lastName, dob, notes, patientString;
					// departmentID is initialised only once, so when the column is absent it stays
					// "" for every row.
					string encounterID, visitDate, sex, departmentID = "";
					string departmentName, providerFirst, providerLast;
					// Each row is converted one at a time; rows without a usable patient id are
					// dropped at the end.
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						mrn = (dr.IsNull("mrn") ? "" : dr["mrn"].ToString());
						firstName = (dr.IsNull("firstName") ? "" : dr["firstName"].ToString());
						middleName = (dr.IsNull("middleName") ? "" : dr["middleName"].ToString());
						lastName = (dr.IsNull("lastName") ? "" : dr["lastName"].ToString());
						// Dates become strings here. ToShortDateString follows the current
						// culture, so the text format depends on the machine's settings.
						dob = (dr.IsNull("dob") ? "" : ((DateTime)dr["dob"]).ToShortDateString());
						notes = (dr.IsNull("notes") ? "" : dr["notes"].ToString());
						patientString = (dr.IsNull("PatientString") ? "" : dr["PatientString"].ToString());
						// A null patientID becomes 0, which the check below then rejects.
						patientID = (dr.IsNull("patientID") ? 0 : Convert.ToInt64(dr["patientID"]));
						patientVisitID = (dr.IsNull("patientVisitID") ? 0 : Convert.ToInt64(dr["patientVisitID"]));
						encounterID = (dr.IsNull("encounterID") ? "" : dr["encounterID"].ToString());
						visitDate = (dr.IsNull("visitDate") ? "" : ((DateTime)dr["visitDate"]).ToString());
						sex = (dr.IsNull("sex") ? "" : dr["sex"].ToString());
						// The departmentID column is optional in the reply; the other columns are
						// read unconditionally.
						if (dr.Table.Columns.Contains("departmentID"))
						{
							departmentID = (dr.IsNull("departmentID") ? "" : dr["departmentID"].ToString());
						}
						departmentName = (dr.IsNull("departmentName") ? "" : dr["departmentName"].ToString());
						providerFirst = (dr.IsNull("providerFirst") ? "" : dr["providerFirst"].ToString());
						providerLast = (dr.IsNull("providerLast") ? "" : dr["providerLast"].ToString());
						// Only rows with a positive patient id are kept. For example, a row with a
						// null id, read as 0, is skipped.
						if (patientID > 0)
						{
							entityData.Patient.AddPatientRow(patientID, mrn, firstName, middleName, lastName,
								dob, notes, patientString, patientVisitID, encounterID, visitDate, sex, departmentID,
								departmentName, providerFirst, providerLast);
						}
					}
				}
			}

			// Accepts the rows added above before the PatientString fill-in loop.
			entityData.AcceptChanges();

			//Set patient string for the rows if emtpy
			//This shouldn't really happen, but in case somebody modifies
			//Ruby then this could
			foreach (BasicEntities.PatientRow t in entityData.Patient)
			{
				if (String.IsNullOrEmpty(t.PatientString))
				{
					t.PatientString = t.MRN + @" - " + t.LastName + @", " + t.FirstName;
				}
			}

			// Second accept, which clears the Modified state left by the PatientString fill-in.
			entityData.AcceptChanges();

			return entityData;
		}

		/// <summary>
		/// Supported only against the database. The data access call fills the Patient table of the
		/// dataset passed in, and the first row, or null, is returned.
		/// </summary>
		public BasicEntities.PatientRow GetPatientByDictationID(long dictationID)
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			else
			{
				BasicEntities entityData = new BasicEntities();
				// The dataset and the Patient table name are handed to the data access layer,
				// which loads rows into that table.
				ClientReadAccess.GetPatientByDictationID(dictationID, entityData, entityData.Patient.TableName);

				if (entityData.Patient.Rows.Count > 0)
					return entityData.Patient[0];
				else
					return null;
			}
		}

		/// <summary>
		/// Supported only against the database. The data access call fills Patient with the
		/// patients matching searchText.
		/// </summary>
		public BasicEntities GetDistinctPatientList(long dictationID, string searchText)
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			else
			{
				BasicEntities entityData = new BasicEntities();
				ClientReadAccess.GetDistinctPatientList(dictationID, searchText, entityData, entityData.Patient.TableName);
				return entityData;
			}
		}

		/// <summary>
		/// Retrieves templates for the current practitioner 
		/// and individuals based on the user search text
		/// </summary>
		/// <param name="dictationID"></param>
		/// <param name="getTemplates"></param>
		/// <param name="ccPhysSearch"></param>
		/// <param name="patientSearch"></param>
		/// <returns></returns>
		public BasicEntities GetComboBoxItems2(long dictationID, bool getTemplates, string ccPhysSearch, string patientSearch)
		{
			// Same three optional sections as GetComboBoxItems, but templates go to Template2 and
			// patients to Patient2, which carry the extra visit columns.
			BasicEntities entityData = new BasicEntities();
			DataSet ds;

			//get the practitioner template list
			if (getTemplates)
			{
				if (useWebServices)
				{
					ds = dataReadService.GetTemplatesForPractitioner(dictationID, ac, passwordHash);
				}
				else
				{
					ds = ClientReadAccess.GetTemplatesForPractitioner(dictationID);
				}
				// Template2 receives the first table of the template reply.
				entityData.Template2.Merge(ds.Tables[0]);
			}

			//get the practitioner list
			if (!String.IsNullOrEmpty(ccPhysSearch))
			{
				if (useWebServices)
				{
					ds = dataReadService.GetCCPhysicianList(dictationID, ccPhysSearch, ac, passwordHash);
				}
				else
				{
					ds = ClientReadAccess.GetCCPhysicianList(dictationID, ccPhysSearch);
				}
				// CCPhysician receives the first table of the physician reply.
				entityData.CCPhysician.Merge(ds.Tables[0]);
			}

			//Get the patient list
			if (!String.IsNullOrEmpty(patientSearch))
			{
				if (useWebServices)
				{
					ds = dataReadService.GetPatientList(dictationID, patientSearch, ac, passwordHash);
				}
				else
				{
					ds = ClientReadAccess.GetPatientList(dictationID, patientSearch);
				}
				{
					long patientID, patientVisitID;
					string mrn, firstName, middleName, lastName, dob, notes, patientString;
					// departmentID and the optional visit fields below are set once before the
					// loop. When a column is missing they keep "" across all rows.
					string encounterID, visitDate, sex, departmentID = "";
					string departmentName, providerFirst, providerLast;
					string pointOfCare = "";
					string room = "";
					string bed = "";
					string facility = "";
					string patientType = "";
					string patientClass = "";
					string dischargeDate = "";
					// Each reply row becomes a Patient2 row only if its patient id is positive.
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						mrn = (dr.IsNull("mrn") ? "" : dr["mrn"].ToString());
						firstName = (dr.IsNull("firstName") ? "" : dr["firstName"].ToString());
						middleName = (dr.IsNull("middleName") ? "" : dr["middleName"].ToString());
						lastName = (dr.IsNull("lastName") ? "" : dr["lastName"].ToString());
						dob = (dr.IsNull("dob") ? "" : ((DateTime)dr["dob"]).ToShortDateString());
						notes = (dr.IsNull("notes") ? "" : dr["notes"].ToString());
						patientString = (dr.IsNull("PatientString") ? "" : dr["PatientString"].ToString());
						patientID = (dr.IsNull("patientID") ? 0 : Convert.ToInt64(dr["patientID"]));
						patientVisitID = (dr.IsNull("patientVisitID") ? 0 : Convert.ToInt64(dr["patientVisitID"]));
						encounterID = (dr.IsNull("encounterID") ? "" : dr["encounterID"].ToString());
						visitDate = (dr.IsNull("visitDate") ? "" : ((DateTime)dr["visitDate"]).ToString());
						sex = (dr.IsNull("sex") ? "" : dr["sex"].ToString());
						if (dr.Table.Columns.Contains("departmentID"))
						{
							departmentID = (dr.IsNull("departmentID") ? "" : dr["departmentID"].ToString());
						}
						departmentName = (dr.IsNull("departmentName") ? "" : dr["departmentName"].ToString());
						providerFirst = (dr.IsNull("providerFirst") ? "" : dr["providerFirst"].ToString());
						providerLast = (dr.IsNull("providerLast") ? "" : dr["providerLast"].ToString());
						// pointOfCare, room, bed, facility, patientType, patientClass and
						// dischargeDate are each optional in the reply, so each one is read only
						// when its column exists.
						if (dr.Table.Columns.Contains("pointOfCare"))
						{
							pointOfCare = (dr.IsNull("pointOfCare") ? "" : dr["pointOfCare"].ToString());
						}
						if (dr.Table.Columns.Contains("room"))
						{
							room = (dr.IsNull("room") ? "" : dr["room"].ToString());
						}
						if (dr.Table.Columns.Contains("bed"))
						{
							bed = (dr.IsNull("bed") ? "" : dr["bed"].ToString());
						}
						if (dr.Table.Columns.Contains("facility"))
						{
							facility = (dr.IsNull("facility") ? "" : dr["facility"].ToString());
						}
						if (dr.Table.Columns.Contains("patientType"))
						{
							patientType = (dr.IsNull("patientType") ? "" : dr["patientType"].ToString());
						}
						if (dr.Table.Columns.Contains("patientClass"))
						{
							patientClass = (dr.IsNull("patientClass") ? "" : dr["patientClass"].ToString());
						}
						if (dr.Table.Columns.Contains("dischargeDate"))
						{
							// dischargeDate is formatted with DateTime.ToString, which follows the
							// current culture.
							dischargeDate = (dr.IsNull("dischargeDate") ? "" : ((DateTime)dr["dischargeDate"]).ToString());
						}

						// Rows with a zero or null patient id are dropped, as in GetComboBoxItems.
						if (patientID > 0)
						{
							// visitDate is passed twice, filling two consecutive date fields of
							// the Patient2 row with the same text.
							entityData.Patient2.AddPatient2Row(patientID, mrn, firstName, middleName, lastName,
								dob, notes, patientString, patientVisitID, encounterID, visitDate, visitDate, sex, departmentID,
								departmentName, pointOfCare, room, bed, facility, patientType, patientClass, providerFirst, providerLast, dischargeDate);
						}
					}
				}
			}

			// Accepts the added Patient2, Template2 and CCPhysician rows.
			entityData.AcceptChanges();

			//Set patient string for the rows if emtpy
			//This shouldn't really happen, but in case somebody modifies
			//Ruby then this could
			foreach (BasicEntities.PatientRow t in entityData.Patient)
			{
				if (String.IsNullOrEmpty(t.PatientString))
				{
					t.PatientString = t.MRN + @" - " + t.LastName + @", " + t.FirstName;
				}
			}

			// Final accept before the dataset is returned.
			entityData.AcceptChanges();

			return entityData;
		}
		#endregion

		#region CCPhycian Handling
		[Obsolete]
		public BasicEntities GetCCPhysiciansForDocument(long dictationID)
		{
			// Delegates with split index 0.
			return GetCCPhysiciansForDocument(dictationID, 0);
		}

		/// <summary>
		/// Fills CCPhysicianList for one split of a dictation, selected by splitIndex.
		/// </summary>
		public BasicEntities GetCCPhysiciansForDocument(long dictationID, int splitIndex)
		{
			BasicEntities entityData = new BasicEntities();
			DataSet ds;

			if (useWebServices)
			{
				ds = dataReadService.GetCCPhysiciansForDictation2(dictationID, splitIndex, ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetCCPhysiciansForDictation(dictationID, splitIndex);
			}
			// Only the first returned table is merged; the accept then leaves those rows
			// unchanged.
			entityData.CCPhysicianList.Merge(ds.Tables[0]);
			entityData.AcceptChanges();
			return entityData;
		}
		#endregion

		#region Attending Physician Handling		
		[Obsolete("Use GetAttendingPhysicians instead")]
		public BasicEntities GetAttendingDoctors(long dictationID)
		{
			// Loads attending doctors for the dictation into PractitionerList.
			BasicEntities entityData = new BasicEntities();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetAttendingDoctors(dictationID, ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetAttendingDoctors(dictationID);
			}
			entityData.PractitionerList.Merge(ds.Tables[0]);
			entityData.AcceptChanges();
			return entityData;
		}

		/// <summary>
		/// Search form of the attending list; it can put a blank choice in front of the results.
		/// </summary>
		public BasicEntities GetAttendingPhysicians(long dictationID, string searchText, bool addBlankRow)
		{
			BasicEntities entityData = new BasicEntities();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetAttendingPhysicians(dictationID, searchText, entityData.PractitionerList.TableName,
					ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetAttendingPhysicians(dictationID, searchText, entityData.PractitionerList.TableName);
			}

			// The blank row is added only when addBlankRow is set and results exist. For example,
			// three practitioners become four rows with the blank one first, and an empty reply
			// stays empty.
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && addBlankRow)
			{
				// The two values fill the first two columns of PractitionerList, an id of 0 and
				// empty text.
				entityData.PractitionerList.Rows.Add(new object[] { 0, "" });
			}

			// The merge comes after the blank row, so results follow it in the table's row order.
			entityData.PractitionerList.Merge(ds.Tables[0]);
			entityData.AcceptChanges();
			return entityData;
		}

		#endregion

		#region Co-signer Handling
		/// <summary>
		/// Gets a list of providers who could be cosigners
		/// </summary>
		/// <param name="dictationID"></param>
		/// <param name="searchText"></param>
		/// <param name="addBlankRow"></param>
		/// <returns></returns>
		public BasicEntities GetCoSigners(long dictationID, string searchText, bool addBlankRow)
		{
			// Same shape as GetAttendingPhysicians: an optional blank leading row, then the merged
			// co-signer rows.
			BasicEntities entityData = new BasicEntities();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetCoSigners(dictationID, searchText, entityData.PractitionerList.TableName,
					ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetCoSigners(dictationID, searchText, entityData.PractitionerList.TableName);
			}

			// As above, the blank row appears only when addBlankRow is set and the reply has at
			// least one row.
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && addBlankRow)
			{
				entityData.PractitionerList.Rows.Add(new object[] { 0, "" });
			}

			entityData.PractitionerList.Merge(ds.Tables[0]);
			entityData.AcceptChanges();
			return entityData;
		}
		#endregion

		#region Care Provider Handling
		/// <summary>
		/// Same shape as GetAttendingPhysicians, but the optional leading row reads "All" instead
		/// of blank.
		/// </summary>
		public BasicEntities GetCareProviderList(uint currentUserID, string searchText, bool addBlankRow)
		{
			BasicEntities entityData = new BasicEntities();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetCareProviders(currentUserID, searchText, entityData.PractitionerList.TableName,
					ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetCareProviders(currentUserID, searchText, entityData.PractitionerList.TableName);
			}

			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && addBlankRow)
			{
				// An id of 0 paired with "All", placed ahead of the merged providers.
				entityData.PractitionerList.Rows.Add(new object[] { 0, "All" });
			}

			entityData.PractitionerList.Merge(ds.Tables[0]);
			entityData.AcceptChanges();
			return entityData;
		}
		#endregion

		#region QA Handling
		/// <summary>
		/// Fills the caller's BasicEntities in place rather than returning a new one; the QA
		/// routing rows already there are replaced.
		/// </summary>
		public void GetQARoutingList(int officeID, BasicEntities entityData)
		{
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetQARoutingList(officeID, ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetQARoutingList(officeID);
			}

			// Clearing first stops repeated calls from piling up rows in the caller's dataset.
			entityData.QARoutingList.Clear();
			// A leading entry with id 0 and empty names is always present, even when the query
			// finds no one.
			entityData.QARoutingList.AddQARoutingListRow(0, "", "", "", 0, "");
			// With no table or no rows, the result is just the leading entry, accepted.
			if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				entityData.AcceptChanges();
				return;
			}

			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				// userID and acl are read with no null check, so every row is expected to carry
				// both columns.
				int userID = Convert.ToInt32(dr["userID"]);
				int acl = Convert.ToInt32(dr["acl"]);
				string title = (dr.IsNull("title") ? "" : dr["title"].ToString());
				string firstName = (dr.IsNull("firstName") ? "" : dr["firstName"].ToString());
				string lastName = (dr.IsNull("lastName") ? "" : dr["lastName"].ToString());
				string middleName = (dr.IsNull("middleName") ? "" : dr["middleName"].ToString());
				// Joins title, first and last name with single spaces, skipping empty parts. For
				// example, title "Dr." with names "A" and "B" gives "Dr. A B", while a missing
				// title gives "A B".
				string fullName = "";

				if (!String.IsNullOrEmpty(title))
					fullName += title.Trim() + " ";
				if (!String.IsNullOrEmpty(firstName))
					fullName += firstName.Trim() + " ";
				if (!String.IsNullOrEmpty(lastName))
					fullName += lastName;

				// The middle name is stored in its own column but is not part of fullName.
				entityData.QARoutingList.AddQARoutingListRow(userID, firstName, middleName, lastName, acl, fullName);
			}
			entityData.AcceptChanges();
		}
		#endregion

		#region Dictation Management
		/// <summary>
		/// Pass-through in both modes; the raw DataSet is returned.
		/// </summary>
		public DataSet GetDictationProperties(long dictationID)
		{
			if (useWebServices)
			{
				return dataReadService.GetDictationProperties(dictationID, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetDictationProperties(dictationID);
			}
		}

		/// <summary>
		/// Retrieves the dictation files from the database
		/// </summary>
		/// <param name="dictationID"></param>
		public DataSet GetDictationFile(long dictationID, bool getAudioFile)
		{
			// getAudioFile is forwarded unchanged to whichever back end is selected.
			if (useWebServices)
			{
				return dataReadService.GetDictationFile(dictationID, getAudioFile, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetDictationFile(dictationID, getAudioFile);
			}
		}

		/// <summary>
		/// Decrypts the dataset when decryptDataSet = true        
		/// </summary>
		public DataSet GetDictationFile(long dictationID, bool getAudioFile, bool decryptDataset)
		{
			// Web services do not return encrypted data
			if (useWebServices)
			{
				// The overload with decryptDataset exists only against the database and throws in
				// web-service mode.
				throw new Exception(NO_WEB_SERVICE);
			}
			else
			{
				return ClientReadAccess.GetDictationFile(dictationID, getAudioFile, decryptDataset);
			}
		}

		/// <summary>
		/// Retrieves the dictation ID given the dictation filename
		/// </summary>
		/// <param name="dictationFileName"></param>
		/// <returns></returns>
		public long GetDictationID(string dictationFileName)
		{
			// Supported only against the database. The file name is resolved to a numeric
			// dictation id.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			else
			{
				return ClientReadAccess.GetDictationID(dictationFileName);
			}
		}     

		/// <summary>
		/// Returns a populate dataset
		/// </summary>
		/// <param name="dictationID"></param>
		/// <returns></returns>
		public DataSet GetDictationEffectiveTAT(long dictationID)
		{
			// Supported only against the database; the raw DataSet is returned.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			else
			{
				return ClientReadAccess.GetDictationEffectiveTAT(dictationID);
			}
		}
		#endregion

		#region Monitoring
		[Obsolete]
		public long[] GetDictationsUploadedAfterDate(int officeID, bool transcribed, DateTime? startDate)
		{
			DataSet ds;
			// Starts as an empty array, so a reply with no rows returns a zero-length array, never
			// null.
			long[] dictations = new long[0];

			if (useWebServices)
			{
				ds = dataReadService.GetDictationsUploadedAfterDate(officeID, transcribed, startDate, ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetDictationsUploadedAfterDate(officeID, transcribed, startDate);
			}

			// The array is sized to the row count before it is filled.
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				dictations = new long[ds.Tables[0].Rows.Count];
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// Only column 0 is read and converted to a 64-bit id.
					dictations[i] = Convert.ToInt64(ds.Tables[0].Rows[i][0]);
				}
			}

			return dictations;
		}

		[Obsolete]
		public Hashtable GetDictationsUploadedAfterDate2(int officeID, bool transcribed, DateTime? startDate)
		{
			DataSet ds;
			// Maps dictation id (column 0) to the date in column 1.
			Hashtable dictations = new Hashtable();
			if (useWebServices)
			{
				ds = dataReadService.GetDictationsUploadedAfterDate(officeID, transcribed, startDate, ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetDictationsUploadedAfterDate(officeID, transcribed, startDate);
			}
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// Hashtable.Add throws ArgumentException if the same dictation id appears in
					// two rows.
					dictations.Add(Convert.ToInt64(ds.Tables[0].Rows[i][0]), Convert.ToDateTime(ds.Tables[0].Rows[i][1]));
				}
			}
			return dictations;
		}

		public TORVORIA.BusinessObjects.XSD.BasicEntities.FileDownloadListDataTable GetDictationsUploadedAfterDate3(
			int officeID, bool transcribed, DateTime? startDate)
		{
			DataSet ds;
			// Builds a standalone typed table instead of a whole dataset.
			BasicEntities.FileDownloadListDataTable dictations = new TORVORIA.BusinessObjects.XSD.BasicEntities.FileDownloadListDataTable();
			if (useWebServices)
			{
				ds = dataReadService.GetDictationsUploadedAfterDate(officeID, transcribed, startDate, ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetDictationsUploadedAfterDate(officeID, transcribed, startDate);
			}
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					dictations.AddFileDownloadListRow(Convert.ToInt64(ds.Tables[0].Rows[i][0]), Convert.ToDateTime(ds.Tables[0].Rows[i][1]));
				}
				// Accepted only when rows were added; an empty table is returned as it is.
				dictations.AcceptChanges();
			}
			return dictations;
		}

		public TORVORIA.BusinessObjects.XSD.BasicEntities.FileDownloadListDataTable GetDictationsUploadedAfterDate_4(
			int officeID, bool transcribed, DateTime? startDate, char? trigger)
		{
			DataSet ds;
			BasicEntities.FileDownloadListDataTable dictations = new TORVORIA.BusinessObjects.XSD.BasicEntities.FileDownloadListDataTable();
			if (useWebServices)
			{
				// The trigger argument goes to a separate service method; the local path uses an
				// overload taking the extra argument.
				ds = dataReadService.GetDictationsUploadedAfterDate_2(officeID, transcribed, startDate, trigger, ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetDictationsUploadedAfterDate(officeID, transcribed, startDate, trigger);
			}
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// Each row adds its id from column 0 and its date from column 1.
					dictations.AddFileDownloadListRow(Convert.ToInt64(ds.Tables[0].Rows[i][0]), Convert.ToDateTime(ds.Tables[0].Rows[i][1]));
				}
				dictations.AcceptChanges();
			}
			return dictations;
		}
		#endregion

		#region Transcriber Selection
		/// <summary>
		/// Supported only against the database; web-service mode throws NotImplementedException.
		/// </summary>
		public int GetDefaultTranscriber(int practitionerID)
		{
			if (useWebServices)
			{
				throw new NotImplementedException();
			}
			else
			{
				return ClientReadAccess.GetDefaultTranscriber(practitionerID);
			}
		}

		public int GetApprover(int transcriberID)
		{
			if (useWebServices)
			{
				// The web path uses oldWebService rather than dataReadService.
				return oldWebService.GetApprover(transcriberID, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetApprover(transcriberID);
			}
		}

		[Obsolete]
		public BasicEntities GetTranscriberList(int userID)
		{
			// The catch only rethrows the same exception object, so callers see the original type
			// and message.
			try
			{
				BasicEntities entityData = new BasicEntities();

				if (useWebServices)
				{
					throw new Exception(NO_WEB_SERVICE);
				}
				else
				{
					// The data access call fills TranscriberList of the dataset passed in.
					ClientReadAccess.GetTranscriberList(userID, entityData, entityData.TranscriberList.TableName);
				}
				return entityData;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		[Obsolete]
		public BasicEntities GetManagerPractitioners(int userID)
		{
			try
			{
				BasicEntities entityData = new BasicEntities();

				if (useWebServices)
				{
					throw new Exception(NO_WEB_SERVICE);
				}
				else
				{
					// The data access call fills BasicPractitioner of the dataset passed in.
					ClientReadAccess.GetManagerPractitioners(userID, entityData, entityData.BasicPractitioner.TableName);
				}
				return entityData;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Merges the first returned table into PractitionerList in both modes.
		/// </summary>
		public BasicEntities GetPractitioners(int userID)
		{
			try
			{
				BasicEntities entityData = new BasicEntities();
				DataSet ds;
				if (useWebServices)
				{
					ds = dataReadService.GetPractitioners(userID, ac, passwordHash);
				}
				else
				{
					ds = ClientReadAccess.GetPractitioners(userID);
				}
				entityData.PractitionerList.Merge(ds.Tables[0]);
				return entityData;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Merges the first returned table into Locations in both modes.
		/// </summary>
		public BasicEntities GetLocations(long dictationID)
		{
			try
			{
				BasicEntities entityData = new BasicEntities();
				DataSet ds;
				if (useWebServices)
				{
					ds = dataReadService.GetLocations(dictationID, ac, passwordHash);
				}
				else
				{
					ds = ClientReadAccess.GetLocations(dictationID);
				}
				entityData.Locations.Merge(ds.Tables[0]);
				return entityData;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Supported only against the database. Practice receives the first returned table.
		/// </summary>
		public BasicEntities GetPractices(int userID)
		{
			BasicEntities entityData = new BasicEntities();

			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			else
			{
				DataSet ds = ClientReadAccess.GetPractices(userID);
				entityData.Practice.Merge(ds.Tables[0]);
			}
			return entityData;

		}

		/// <summary>
		/// Both modes merge the matching providers into BasicPractitioner.
		/// </summary>
		public BasicEntities GetProviderByName(string firstName, string middleName, string lastName, int officeID, string locationName)
		{
			try
			{
				BasicEntities entityData = new BasicEntities();
				DataSet ds;
				if (useWebServices)
				{
					ds = dataReadService.GetProviderByName(firstName, middleName, lastName, officeID, locationName, ac, passwordHash);
				}
				else
				{
					ds = ClientReadAccess.GetProviderByName(firstName, middleName, lastName, officeID, locationName);
				}
				entityData.BasicPractitioner.Merge(ds.Tables[0]);
				return entityData;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// The raw reply is wrapped in a GlobalSettings object, whose constructor reads it.
		/// </summary>
		public GlobalSettings GetGlobalSetting(string settingName)
		{
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetGlobalSetting(settingName, ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetGlobalSetting(settingName);
			}
			return new GlobalSettings(ds);
		}

		/// <summary>
		/// Returns a location id for the dictation, as computed by the chosen back end from
		/// dictationID and mrn.
		/// </summary>
		public int GetPriorLocationForDictation(long dictationID, string mrn)
		{
			if (useWebServices)
			{
				return dataReadService.GetPriorLocationForDictation(dictationID, mrn, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetPriorLocationForDictation(dictationID, mrn);
			}
		}

		/// <summary>
		/// Resolves a provider from an office and interface id; the integer comes straight from the
		/// back end.
		/// </summary>
		public int GetProviderByInterfaceID(int officeID, string interfaceID)
		{
			if (useWebServices)
			{
				return dataReadService.GetProviderByInterfaceID(officeID, interfaceID, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetProviderByInterfaceID(officeID, interfaceID);
			}
		}
		#endregion

		#region Dictation Pool
		/// <summary>
		/// Retrieves the list of pools in the system
		/// </summary>
		[Obsolete]
		public DictationPool GetDictationPools()
		{
			// Pool methods from here on throw in web-service mode, before any object is created.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			DictationPool entityData = new DictationPool();
			// Uses the DictationPools data access class rather than ClientReadAccess.
			TORVORIA.DataAccess.EntityAccess.DictationPools.GetDictationPools(entityData, entityData.Pool.TableName);
			return entityData;
		}

		/// <summary>
		/// Retrieves the list of active MTs for the given pool
		/// </summary>
		/// <param name="poolID"></param>
		[Obsolete]
		public DictationPool GetPMActiveMTs(int poolID)
		{
			// Fills ActiveMTs for one pool through DictationPools.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			DictationPool entityData = new DictationPool();
			TORVORIA.DataAccess.EntityAccess.DictationPools.GetPMActiveMTs(poolID, entityData, entityData.ActiveMTs.TableName);
			return entityData;
		}

		/// <summary>
		/// Retrieves the list of pools and the MTs in those pools
		/// </summary>
		/// <returns></returns>
		public DictationPool GetDictationPoolsWithMTs()
		{
			// Fills PoolsWithMTs through DictationPools.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			DictationPool entityData = new DictationPool();
			TORVORIA.DataAccess.EntityAccess.DictationPools.GetDictationPoolsWithMTs(entityData, entityData.PoolsWithMTs.TableName);
			return entityData;
		}

		/// <summary>
		/// Gets dictations of priority higher than or equal to 2 uploaded in last x minutes for the active MTs
		/// </summary>
		/// <param name="transcriberID"></param>
		/// <param name="dictationPool"></param>
		[Obsolete]
		public void GetPMDictationsForMT(int transcriberID, DictationPool dictationPool)
		{
			// The mode check comes first, so web-service mode throws before the dataset is
			// touched.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			// The parameter is passed by value, so a replacement created here is not seen by the
			// caller; pass an instance to receive the rows.
			if (dictationPool == null)
				dictationPool = new DictationPool();
			// Old pool rows are cleared before the data access call loads new ones.
			dictationPool.PoolDictations.Clear();
			TORVORIA.DataAccess.EntityAccess.DictationPools.GetPMDictationsForMT(transcriberID, dictationPool, dictationPool.PoolDictations.TableName);
		}

		/// <summary>
		/// Retrieves the list of active MTs in the given office
		/// </summary>
		/// <param name="officeID">OfficeID for this pool</param>
		/// <param name="dictationID">Dictation ID of user entering the Jobs menu</param>
		/// <param name="dictationPool"></param>
		[Obsolete]
		public void GetActiveMTs(int officeID, long dictationID, DictationPool dictationPool)
		{
			// Rebuilds ActiveMTs row by row from the active-MT query for the office.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			if (dictationPool == null)
				dictationPool = new DictationPool();
			// Accepting after Clear leaves the table empty with no pending deletions.
			dictationPool.ActiveMTs.Clear();
			dictationPool.AcceptChanges();
			DataSet ds = ClientReadAccess.GetActiveMTs(officeID, dictationID);
			
			// With no table in the reply, ActiveMTs is left empty.
			if (ds.Tables.Count == 0) return;

			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				// The last two columns are filled with decimal zero and 0 rather than read from
				// the reply.
				dictationPool.ActiveMTs.AddActiveMTsRow(Convert.ToInt32(dr["userID"]), Convert.ToInt32(dr["officeID"]),
					Convert.ToDateTime(dr["lastActive"]), Convert.ToInt32(dr["routedFileCount"]), decimal.Zero, 0);
			}
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the list of active MTs in the given pool
		/// </summary>
		/// <param name="officeID">OfficeID for this pool</param>
		/// <param name="useLastPoll">indicates whether to use pool dictation last poll date time from server or check using Activity in last x min</param>
		/// <param name="dictationPool"></param>
		[Obsolete]
		public void GetActiveMTs(int officeID, bool useLastPoll, ref DictationPool2 dictationPool)
		{
			// Takes the pool by ref, so a null argument is replaced with a new DictationPool2 that
			// the caller receives.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			if (dictationPool == null)
				dictationPool = new DictationPool2();

			dictationPool.ActiveMTs.Clear();
			dictationPool.AcceptChanges();

			DataSet ds = ClientReadAccess.GetActiveMTs(officeID, useLastPoll);

			if (ds.Tables.Count == 0) return;
			// Merges the reply as a whole instead of copying row by row.
			dictationPool.ActiveMTs.Merge(ds.Tables[0]);
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the list of active MTs in the given pool
		/// </summary>
		/// <param name="poolID"></param>
		/// <param name="useLastPoll">indicates whether to use pool dictation last poll date time from server or check using Activity in last x min</param>
		/// <param name="dictationPool"></param>
		[Obsolete]
		public void GetActiveMTs2(int poolID, bool useLastPoll, ref DictationPool2 dictationPool)
		{
			// Same as the ref GetActiveMTs overload, but filtered by pool id through
			// GetActiveMTs2.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			if (dictationPool == null)
				dictationPool = new DictationPool2();

			dictationPool.ActiveMTs.Clear();
			dictationPool.AcceptChanges();

			DataSet ds = ClientReadAccess.GetActiveMTs2(poolID, useLastPoll);

			if (ds.Tables.Count == 0) return;
			dictationPool.ActiveMTs.Merge(ds.Tables[0]);
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the unprocessed dictations for a particular office
		/// </summary>
		/// <param name="dictationPool"></param>
		[Obsolete]
		public void GetPoolDictationsForOffice(int officeID, DictationPool dictationPool)
		{
			// Each unprocessed dictation becomes a row with an empty string, the current time and
			// zero in the remaining columns.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			if (dictationPool == null)
				dictationPool = new DictationPool();
			dictationPool.PoolDictations.Clear();
			DataSet ds = ClientReadAccess.GetPoolDictationsForOffice(officeID);
			
			if (ds.Tables.Count == 0) return;
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				// The dictation id is converted with Convert.ToInt32.
				dictationPool.PoolDictations.AddPoolDictationsRow(Convert.ToInt32(dr["dictationID"]),
					"", DateTime.Now, decimal.Zero);
			}
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the unprocessed dictations for a particular office
		/// </summary>
		/// <param name="officeID"></param>
		/// <param name="dictationPool"></param>
		[Obsolete]
		public void GetPoolDictationsForOffice(int officeID, ref DictationPool dictationPool)
		{
			// Ref overload of the method above; it merges the reply directly instead of adding
			// rows.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}

			if (dictationPool == null)
				dictationPool = new DictationPool();
			dictationPool.PoolDictations.Clear();
			DataSet ds = ClientReadAccess.GetPoolDictationsForOffice(officeID);
			if (ds.Tables.Count == 0) return;
			dictationPool.PoolDictations.Merge(ds.Tables[0]);
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the unprocessed dictations for a particular office
		/// </summary>
		/// <param name="officeID"></param>
		/// <param name="dictationPool"></param>
		[Obsolete]
		public void GetPoolDictationsForOffice2(int officeID, ref DictationPool2 dictationPool)
		{
			// Same as the ref overload above, but loads DictationPool2.PoolDictations from
			// GetPoolDictationsForOffice2.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}

			if (dictationPool == null)
				dictationPool = new DictationPool2();
			dictationPool.PoolDictations.Clear();
			DataSet ds = ClientReadAccess.GetPoolDictationsForOffice2(officeID);
			if (ds.Tables.Count == 0) return;
			dictationPool.PoolDictations.Merge(ds.Tables[0]);
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the unprocessed dictations for a particular office
		/// </summary>
		/// <param name="officeID"></param>
		/// <param name="dictationPool"></param>
		[Obsolete]
		public void GetPoolDictationsForOffice3(int officeID, ref DictationPool2 dictationPool)
		{
			// Loads PoolDictations2 and keeps only the first row seen for each dictation id.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}

			if (dictationPool == null)
				dictationPool = new DictationPool2();
			dictationPool.PoolDictations2.Clear();
			DataSet ds = ClientReadAccess.GetPoolDictationsForOffice3(officeID);
			if (ds.Tables.Count == 0) return;

			// Holds the ids already added. ArrayList.Contains compares with Equals, so boxed ids
			// with equal values count as duplicates.
			ArrayList dictations = new ArrayList();				//We want unique dictations

			foreach (DataRow row in ds.Tables[0].Rows)
			{
				// The first row wins. For example, dictation 7 listed in pools 1 and then 2 yields
				// one row with pool 1.
				if (!dictations.Contains(row["dictationID"]))
				{
					dictationPool.PoolDictations2.AddPoolDictations2Row(Convert.ToInt64(row["dictationID"]),
						Convert.ToDecimal(row["dictationLength"]), Convert.ToInt32(row["poolID"]));
					dictations.Add(row["dictationID"]);
				}					
			}
			// The temporary list is emptied before the method returns.
			dictations.Clear();
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the list of offices for advanced pool processing
		/// </summary>
		/// <param name="dictationPool"></param>
		[Obsolete]
		public void GetPoolOffices(DictationPool dictationPool)
		{
			// Replaces PoolOffices with one row per office id in the reply.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			if (dictationPool == null)
				dictationPool = new DictationPool();

			dictationPool.PoolOffices.Clear();
			DataSet ds = ClientReadAccess.GetPoolOffices();

			if (ds.Tables.Count == 0) return;
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				// Only the officeID column is read from each row.
				dictationPool.PoolOffices.AddPoolOfficesRow(Convert.ToInt32(dr["officeID"]));
			}
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the list of unprocessed documents with P2 or higher priorities.
		/// </summary>
		/// <param name="transcriberID"></param>
		/// <param name="dictationPool"></param>
		[Obsolete]
		public void GetDictationsForMT(int transcriberID, int poolID, ref DictationPool2 dictationPool)
		{
			// Replaces PoolDictations with the dictations the query returns for this transcriber
			// and pool.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			if (dictationPool == null)
				dictationPool = new DictationPool2();

			dictationPool.PoolDictations.Clear();
			DataSet ds = ClientReadAccess.GetDictationsForMT(transcriberID, poolID);

			if (ds.Tables.Count == 0) return;
			dictationPool.PoolDictations.Merge(ds.Tables[0]);
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the list of active MTs in the given pool
		/// </summary>
		/// <param name="officeID">OfficeID for this pool</param>
		/// <param name="useLastPoll">indicates whether to use pool dictation last poll date time from server or check using Activity in last x min</param>
		/// <param name="dictationPool"></param>
		public void GetActiveMTs3(int officeID, bool useLastPoll, ref DictationPool2 dictationPool)
		{
			// Same pattern as GetActiveMTs, reading from GetActiveMTs3.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			if (dictationPool == null)
				dictationPool = new DictationPool2();

			dictationPool.ActiveMTs.Clear();
			dictationPool.AcceptChanges();

			DataSet ds = ClientReadAccess.GetActiveMTs3(officeID, useLastPoll);

			if (ds.Tables.Count == 0) return;
			dictationPool.ActiveMTs.Merge(ds.Tables[0]);
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the unprocessed dictations for a particular office
		/// </summary>
		/// <param name="officeID"></param>
		/// <param name="dictationPool"></param>
		public void GetPoolDictationsForOffice4(int officeID, ref DictationPool2 dictationPool)
		{
			// Reads the same office query as GetPoolDictationsForOffice3, but into
			// PoolDictations3. Duplicates are found through the table's key lookup rather than a
			// separate list.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}

			if (dictationPool == null)
				dictationPool = new DictationPool2();
			dictationPool.PoolDictations3.Clear();
			DataSet ds = ClientReadAccess.GetPoolDictationsForOffice3(officeID);
			if (ds.Tables.Count == 0) return;

			foreach (DataRow row in ds.Tables[0].Rows)
			{
				// FindByDictationID returns null for an unseen id, so only the first row for each
				// dictation is added.
				if (dictationPool.PoolDictations3.FindByDictationID(Convert.ToInt64(row["dictationID"])) == null)
				{
					dictationPool.PoolDictations3.AddPoolDictations3Row(Convert.ToInt64(row["dictationID"]),
						Convert.ToDecimal(row["dictationLength"]), Convert.ToInt32(row["poolID"]));
				}
			}
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the list of offices for advanced pool processing
		/// </summary>
		/// <param name="dictationPool"></param>
		public void GetPoolOffices(ref DictationPool2 dictationPool)
		{
			// Replaces PoolOffices with the merged reply of GetPoolOffices.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			if (dictationPool == null)
				dictationPool = new DictationPool2();

			dictationPool.PoolOffices.Clear();
			DataSet ds = ClientReadAccess.GetPoolOffices();

			if (ds.Tables.Count == 0) return;
			dictationPool.PoolOffices.Merge(ds.Tables[0]);
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the list of offices for advanced pool processing
		/// </summary>
		/// <param name="dictationPool"></param>
		public void GetActiveAdvancedPoolOffices(ref DictationPool2 dictationPool)
		{
			// Same as GetPoolOffices(ref), but from the active advanced pool office query.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			if (dictationPool == null)
				dictationPool = new DictationPool2();

			dictationPool.PoolOffices.Clear();
			DataSet ds = ClientReadAccess.GetActiveAdvancedPoolOffices();

			if (ds.Tables.Count == 0) return;
			dictationPool.PoolOffices.Merge(ds.Tables[0]);
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Retrieves the pools for an office
		/// </summary>
		/// <param name="officeID"></param>
		/// <returns></returns>
		public DictationPool GetPoolsForOffice(int officeID)
		{
			// The dataset is created before the mode check, but web-service mode still throws
			// without returning it.
			DictationPool entityData = new DictationPool();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			ClientReadAccess.GetPoolsForOffice(officeID, entityData, entityData.Pool.TableName);
			return entityData;
		}

		/// <summary>
		/// Retrieves the MTs that are assigned to a particular pool
		/// </summary>
		/// <param name="poolID"></param>
		/// <returns></returns>
		public BasicEntities GetPoolMTs(int poolID)
		{
			// The data access call fills UserList with the MTs assigned to the pool.
			BasicEntities entityData = new BasicEntities();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			ClientReadAccess.GetPoolMTs(poolID, entityData, entityData.UserList.TableName);
			return entityData;
		}

		/// <summary>
		/// Retrieves the list of MTs for an office that could be assigned to pools
		/// </summary>
		/// <param name="officeID"></param>
		/// <returns></returns>
		public BasicEntities GetMTsForPool(int officeID)
		{
			// Fills UserList with the office's MTs that could be assigned to pools.
			BasicEntities entityData = new BasicEntities();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			ClientReadAccess.GetMTsForPool(officeID, entityData, entityData.UserList.TableName);
			return entityData;
		}
		/// <summary>
		/// Retrieves the pools for a given MT userID
		/// </summary>
		/// <param name="userID"></param>
		/// <returns></returns>
		public DictationPool GetPoolsForUser(int userID)
		{
			// Fills Pool with the pools the user belongs to.
			DictationPool entityData = new DictationPool();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			ClientReadAccess.GetPoolsForUser(userID, entityData, entityData.Pool.TableName);
			return entityData;
		}

		/// <summary>
		/// returns the value from the App Setting table for max number of pool dictations
		/// if cannot find the setting in the app setting table, default (50) from server is returned
		/// </summary>
		/// <param name="officeID"></param>
		/// <returns></returns>
		public int GetMaxPoolDictations(int officeID)
		{
			// Supported only against the database; the limit comes directly from the data access
			// call.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			return ClientReadAccess.GetMaxPoolDictations(officeID);
		}

		/// <summary>
		/// Retrieves the unprocessed dictations for a particular office
		/// </summary>
		/// <param name="dictationPool"></param>
		public void GetPoolDictationsForMT(int transcriberID, ref DictationPool2 dictationPool)
		{
			// Same first-row-wins pattern as GetPoolDictationsForOffice4, but for one
			// transcriber's pool dictations.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}

			if (dictationPool == null)
				dictationPool = new DictationPool2();
			dictationPool.PoolDictations3.Clear();
			DataSet ds = ClientReadAccess.GetPoolDictationsForMT(transcriberID);
			if (ds.Tables.Count == 0) return;

			foreach (DataRow row in ds.Tables[0].Rows)
			{
				// Duplicate dictation ids are skipped through the key lookup on PoolDictations3.
				if (dictationPool.PoolDictations3.FindByDictationID(Convert.ToInt64(row["dictationID"])) == null)
				{
					dictationPool.PoolDictations3.AddPoolDictations3Row(Convert.ToInt64(row["dictationID"]),
						Convert.ToDecimal(row["dictationLength"]), Convert.ToInt32(row["poolID"]));
				}
			}
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Supported only against the database; returns the number of pool dictations for the
		/// office.
		/// </summary>
		public int GetPoolDictationCount(int officeID)
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			return ClientReadAccess.GetPoolDictationCount(officeID);
		}		

		/// <summary>
		/// Retrieves the list of priority folders and the counts for each
		/// </summary>
		/// <returns></returns>
		public DictationPool2 GetMTPoolJobAvailableCounts(int transcriberID)
		{
			// Works in both modes. AvailableCounts stays empty when the reply holds no table.
			DictationPool2 entityData = new DictationPool2();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetMTPoolJobAvailableCounts(transcriberID, ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetMTPoolJobAvailableCounts(transcriberID);
			}
			// Guards against a reply with no tables, so Tables[0] is never read on an empty
			// collection.
			if (ds.Tables.Count > 0)
				entityData.AvailableCounts.Merge(ds.Tables[0]);
			return entityData;
		}

		/// <summary>
		/// Pass-through in both modes; useLastPoll is forwarded unchanged.
		/// </summary>
		public int GetActiveMTCountForSharedPools(int transcriberID, bool useLastPoll)
		{
			if (useWebServices)
			{
				return dataReadService.GetActiveMTCountForSharedPools(transcriberID, useLastPoll, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetActiveMTCountForSharedPools(transcriberID, useLastPoll);
			}
		}

		#endregion

		#region QA Pool

		/// <summary>
		/// Retrieves the list of active QA Staff in the given pool
		/// </summary>
		/// <param name="officeID">OfficeID for this pool</param>
		/// <param name="dictationPool"></param>
		public void GetActiveQAStaff(int officeID, ref DictationPool2 dictationPool)
		{
			// Rebuilds ActiveQAs for the office, using the table's schema to shape the query
			// result.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			if (dictationPool == null)
				dictationPool = new DictationPool2();

			dictationPool.ActiveQAs.Clear();
			dictationPool.AcceptChanges();

			// The ActiveQAs schema is written to a string and sent with the table name, so the
			// reply can be merged into that table.
			StringWriter xmlWrite = new StringWriter();
			dictationPool.ActiveQAs.WriteXmlSchema(xmlWrite);
			xmlWrite.Flush();

			// The writer's text is read before the writer is closed below.
			DataSet ds = ClientReadAccess.GetActiveQAStaff(officeID, dictationPool.ActiveQAs.TableName, xmlWrite.ToString());

			xmlWrite.Close();
			xmlWrite.Dispose();

			// With no table in the reply, ActiveQAs is left empty after the earlier clear.
			if (ds.Tables.Count == 0) return;
			dictationPool.ActiveQAs.Merge(ds.Tables[0]);
			dictationPool.AcceptChanges();
		}

		/// <summary>
		/// Supported only against the database; returns the number of QA pool dictations for the
		/// office.
		/// </summary>
		public int GetQAPoolDictationCount(int officeID)
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			return ClientReadAccess.GetQAPoolDictationCount(officeID);
		}

		/// <summary>
		/// Retrieves the unprocessed dictations for a particular office
		/// </summary>
		/// <param name="dictationPool"></param>
		public void GetPoolDictationsForQAStaff(int transcriberID, ref DictationPool2 dictationPool)
		{
			// Same first-row-wins pattern as GetPoolDictationsForMT, but fed by the QA staff
			// query.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}

			if (dictationPool == null)
				dictationPool = new DictationPool2();
			dictationPool.PoolDictations3.Clear();
			DataSet ds = ClientReadAccess.GetPoolDictationsForQAStaff(transcriberID);
			if (ds.Tables.Count == 0) return;

			foreach (DataRow row in ds.Tables[0].Rows)
			{
				if (dictationPool.PoolDictations3.FindByDictationID(Convert.ToInt64(row["dictationID"])) == null)
				{
					dictationPool.PoolDictations3.AddPoolDictations3Row(Convert.ToInt64(row["dictationID"]),
						Convert.ToDecimal(row["dictationLength"]), Convert.ToInt32(row["poolID"]));
				}
			}
			dictationPool.AcceptChanges();
		}
		#endregion

		#region Admin General
		/// <summary>
		/// The mode flag, username and passwordHash come from the parameters, which hide the
		/// instance's own state, so this call does not follow the constructor's settings.
		/// </summary>
		public DataSet GetOffice(int officeID, bool useWebServices, string username, string passwordHash)
		{
			if (useWebServices)
			{
				return dataReadService.GetOffice(officeID, username, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetOffice(officeID);
			}
		}

        /// <summary>
        /// Retrieves the office based on the key. If a property is not needed it should be left out of the call
        /// </summary>
        /// <param name="officeID"></param>
        /// <param name="officeUID"></param>
        /// <param name="useWebServices"></param>
        /// <param name="username"></param>
        /// <param name="passwordHash"></param>
        /// <returns></returns>
        public DataSet GetOffice(uint? officeID, string officeUID, bool useWebServices, string username, string passwordHash)
        {
            // Web services are not backwards compatible
            if (useWebServices && !officeID.HasValue)
            {
                // The web service can only look up by numeric id, so a call without officeID fails
                // in web-service mode even when officeUID is given.
                throw new Exception(NO_WEB_SERVICE);
            }
            else if (useWebServices)
            {
                // Only officeID goes to the service; officeUID is ignored on this path.
                return dataReadService.GetOffice((int)officeID.Value, username, passwordHash);
            }
            else
            {
                // Locally both keys are passed through, and either may be null.
                return ClientReadAccess.GetOffice(officeID, officeUID);
            }
        }

		public XSD.AddressBook GetFailedFaxes(int officeID, int userID)
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			// Supported only against the database. Each failed fax row is copied into
			// FailedFaxList, with nulls turned into empty strings or zero.
			DataSet ds = ClientReadAccess.GetFailedFaxes(officeID, userID);

			XSD.AddressBook entityData = new XSD.AddressBook();
			// Only the first table of the reply is read.
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				string recipientName = (dr.IsNull("recepientName") ? "" : dr["recepientName"].ToString());
				string recipientNumber = (dr.IsNull("recepientNumber") ? "" : dr["recepientNumber"].ToString());
				
				long faxXacttionID, faxTransactionDetailID;
				string longStatus = (dr.IsNull("longStatus") ? "" : dr["longStatus"].ToString());
				string queueDate = (dr.IsNull("queueDate") ? "" : dr["queueDate"].ToString());
				string processDate = (dr.IsNull("processDate") ? "" : dr["processDate"].ToString());
				string patientFirst = (dr.IsNull("patientFirst") ? "" : dr["patientFirst"].ToString());
				string patientMiddle = (dr.IsNull("patientMiddle") ? "" : dr["patientMiddle"].ToString());
				string patientLast = (dr.IsNull("patientLast") ? "" : dr["patientLast"].ToString());
				string providerFirst = (dr.IsNull("providerFirst") ? "" : dr["providerFirst"].ToString());
				string providerLast = (dr.IsNull("providerLast") ? "" : dr["providerLast"].ToString());

				// A null or unconvertible addressBookID becomes 0 instead of stopping the loop.
				try
				{
					faxXacttionID = (dr.IsNull("addressBookID") ? 0 : Convert.ToInt32(dr["addressBookID"]));
				}
				catch
				{
					faxXacttionID = 0;
				}

				// Same fallback to 0 for addressBookContactID.
				try
				{
					faxTransactionDetailID = (dr.IsNull("addressBookContactID") ? 0 : Convert.ToInt32(dr["addressBookContactID"]));
				}
				catch
				{
					faxTransactionDetailID = 0;
				}

				// dictationID and userID are unboxed directly, so those columns must already be
				// Int64 and Int32.
				entityData.FailedFaxList.AddFailedFaxListRow((Int64)dr["dictationID"], (Int32)dr["userID"],
					recipientName, recipientNumber, faxXacttionID,
					faxTransactionDetailID, patientFirst, patientMiddle, patientLast, providerFirst, providerLast, longStatus,
					queueDate, processDate);
			}
			entityData.AcceptChanges();

			return entityData;
		}
		#endregion

		#region API	
		/// <summary>
		/// Supported only against the database; returns the integer the data access call gives for
		/// the job id.
		/// </summary>
		public int VerifyJobID(string jobID)
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			else
			{
				return ClientReadAccess.VerifyJobID(jobID);
			}
		}
		#endregion

		#region Fax Administration
		/// <summary>
		/// Returns the bytes in the first cell of the first row, or null.
		/// </summary>
		public byte[] GetFaxCoverSheet(int officeID)
		{
			if (useWebServices)
			{
				DataSet ds = dataReadService.GetFaxCoverSheet(ac, passwordHash, (uint)officeID);
				// A null reply from the service falls through to the final return null.
				if (ds != null)
				{
					return (byte[])ds.Tables[0].Rows[0][0];
				}
			}
			else
			{
				try
				{
					DataSet ds = ClientReadAccess.GetFaxCoverSheet(officeID);
					// The local reply is decrypted in place before the bytes are read.
					Utility.DecryptDataSet(ref ds);
					if (ds != null)
					{
						return (byte[])ds.Tables[0].Rows[0][0];
					}
				}
				catch
				{
				}
			}
			// Reached when the service reply is null, and in local mode when any step above
			// throws, since the empty catch absorbs the error.
			return null;
		}

		/// <summary>
		/// Supported only against the database; the fax log comes back as a raw DataSet.
		/// </summary>
		public DataSet GetFaxLog(int officeID, int userID)
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			return ClientReadAccess.GetFaxLog(officeID, userID);
		}
		#endregion

		#region VoiceAttendant
		
		/// <summary>
		/// Authenticates the voice attendant user.
		/// </summary>
		/// <param name="userID"></param>
		/// <param name="passcode"></param>
		/// <param name="numberCalled"></param>
		/// <returns></returns>
		public UserSecurity AuthenticatePhoneUser(string userID, string passcode, string numberCalled)
		{
			// Supported only against the database; throws in web-service mode before creating the
			// result.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			UserSecurity entityData = new UserSecurity();
			// Loads PhoneUser through the dataset passed as a plain DataSet and the table name.
			ClientReadAccess.AuthenticatePhoneUser(userID, passcode, numberCalled, (DataSet)entityData, entityData.PhoneUser.TableName);
			return entityData;
		}
		
		/// <summary>
		/// Gets the phone config info based on the phone number
		/// </summary>
		/// <param name="phoneNumber"></param>
		/// <returns></returns>
		public APIMessages GetPhoneConfig(string phoneNumber)
		{
			// Has no mode check and always reads the database.
			APIMessages entityData = new APIMessages();
			ClientReadAccess.GetPhoneConfig(phoneNumber, (DataSet)entityData, entityData.PhoneConfig.TableName);
			return entityData;
		}

		/// <summary>
		/// Returns needed info to configure the PhoneApp
		/// </summary>
		/// <param name="phoneConfigID"></param>
		/// <returns></returns>
		[Obsolete()]
		public APIMessages GetPhoneFeatures(int phoneConfigID)
		{
			// Same data access call as GetPhoneFeatures2, which targets PhoneFeature2; this method
			// fills PhoneFeature.
			APIMessages entityData = new APIMessages();
			ClientReadAccess.GetPhoneFeatures(phoneConfigID, (DataSet)entityData, entityData.PhoneFeature.TableName);
			return entityData;
		}


		public APIMessages GetPhoneFeatures2(int phoneConfigID)
		{
			APIMessages entityData = new APIMessages();
			// Only the target table name differs from GetPhoneFeatures.
			ClientReadAccess.GetPhoneFeatures(phoneConfigID, (DataSet)entityData, entityData.PhoneFeature2.TableName);
			return entityData;
		}
		/// <summary>
		/// Both modes receive the AutoPrintDocuments table name and the dataset schema, and the
		/// reply is merged as a whole.
		/// </summary>
		public SystemTables GetAutoPrintDocuments(int userID)
		{
			SystemTables entityData = new SystemTables();
			DataSet ds;
			if (useWebServices)
			{
				ds = dataReadService.GetAutoPrintDocuments(userID, entityData.AutoPrintDocuments.TableName, entityData.GetXmlSchema(), ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetAutoPrintDocuments(userID, entityData.AutoPrintDocuments.TableName, entityData.GetXmlSchema());
			}
			entityData.Merge(ds);
			return entityData;
		}
		#endregion
		#region Admin User Management		
		[Obsolete]
		public DataSet GetUserList(int officeID, bool onlyCareProviders)
		{
			// The empty DataSet created here is replaced by the query result; web-service mode
			// throws before that.
			DataSet ds = new DataSet();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			ds = ClientReadAccess.GetUserList(officeID, onlyCareProviders);
			return ds;
		}

		[Obsolete]
		public DataSet GetUserList(int officeID, bool onlyCareProviders, bool onlyViewClientFolders)
		{
			DataSet ds = new DataSet();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			ds = ClientReadAccess.GetUserList(officeID, onlyCareProviders, onlyViewClientFolders);
			return ds;
		}

		[Obsolete]
		public DataSet GetUserList(string searchText, bool onlyCareProviders, bool onlyViewClientFolders)
		{
			DataSet ds = new DataSet();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			ds = ClientReadAccess.GetUserList(searchText, onlyCareProviders, onlyViewClientFolders);
			return ds;
		}

		/// <summary>
		/// Most general user list overload; the nullable filters are forwarded unchanged.
		/// </summary>
		public DataSet GetUserList(string searchText, int? officeID, bool onlyCareProviders, bool? onlyViewClientFolders)
		{
			DataSet ds = new DataSet();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			ds = ClientReadAccess.GetUserList(searchText, officeID, onlyCareProviders, onlyViewClientFolders);
			return ds;
		}

		/// <summary>
		/// Supported only against the database; returns the practitioners linked to the user.
		/// </summary>
		public DataSet GetPractitionersForUser(int userID)
		{
			DataSet ds = new DataSet();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			ds = ClientReadAccess.GetPractitionersForUser(userID);
			return ds;
		}

		/// <summary>
		/// Supported only against the database; returns the practitioners not linked to the user.
		/// </summary>
		public DataSet GetPractitionersNotForUser(int userID)
		{
			DataSet ds = new DataSet();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			ds = ClientReadAccess.GetPractitionersNotForUser(userID);
			return ds;
		}

		/// <summary>
		/// Supported only against the database; returns a DataSet, whereas GetUsername returns a
		/// string.
		/// </summary>
		[Obsolete]
		public DataSet GetUserName(int userID)
		{
			DataSet ds = new DataSet();
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			ds = ClientReadAccess.GetUserName(userID);
			return ds;
		}
		#endregion

		/// <summary>
		/// Retrieves templates for the specified Practitioner
		/// </summary>
		/// <param name="practitionerID"></param>
		/// <returns></returns>
		[Obsolete]
		public DataSet GetPractitionerTemplates(int practitionerID)
		{
			// Pass-through in both modes.
			if (useWebServices)
			{
				return dataReadService.GetPractitionerTemplates(practitionerID, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetPractitionerTemplates(practitionerID);
			}
		}

		/// <summary>
		/// Pass-through in both modes; the service and data access calls are the versions with the
		/// 2 suffix.
		/// </summary>
		public DataSet GetPractitionerTemplates2(int practitionerID)
		{
			if (useWebServices)
			{
				return dataReadService.GetPractitionerTemplates2(practitionerID, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetPractitionerTemplates2(practitionerID);
			}
		}

		/// <summary>
		/// Retrieves the UserName for the provided userID
		/// </summary>
		/// <param name="userID"></param>
		public string GetUsername(int userID)
		{
			// Returns the user name string from either back end.
			if (useWebServices)
			{
				return dataReadService.GetUsername(userID, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetUsername(userID);
			}
		}

		#region VR
		/// <summary>
		/// Supported only against the database. The data access call fills DocumentModelInfo of a
		/// new XSD.VR.
		/// </summary>
		public XSD.VR GetMMWorkTypesForPractitioner(int practitionerID)
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			XSD.VR entityData = new XSD.VR();
			// The cast passes the typed dataset as its DataSet base, which the data access call
			// fills.
			ClientReadAccess.GetMMWorkTypesForPractitioner(practitionerID, (DataSet)entityData, entityData.DocumentModelInfo.TableName);
			return entityData;
		}

		/// <summary>
		/// Fills Practitioner of a new XSD.VR from the database.
		/// </summary>
		public XSD.VR GetMMPractitioners()
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			XSD.VR entityData = new XSD.VR();
			ClientReadAccess.GetMMPractitioners((DataSet)entityData, entityData.Practitioner.TableName);
			return entityData;
		}


		/// <summary>
		/// Pass-through in both modes.
		/// </summary>
		public DataSet GetJob(long dictationID)
		{
			if (useWebServices)
			{
				return dataReadService.GetJob(dictationID, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetJob(dictationID);
			}
		}

		/// <summary>
		/// Pass-through in both modes.
		/// </summary>
		public DataSet GetVRDocument(long dictationID)
		{
			if (useWebServices)
			{
				return dataReadService.GetVRDocument(dictationID, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetVRDocument(dictationID);
			}
		}

		/// <summary>
		/// Pass-through in both modes; GetVRDocumentModel calls the VR-specific versions instead.
		/// </summary>
		[Obsolete]
		public DataSet GetDocumentModel(int documentTemplateID)
		{
			if (useWebServices)
			{
				return dataReadService.GetDocumentModel(documentTemplateID, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetDocumentModel(documentTemplateID);
			}
		}

		/// <summary>
		/// Pass-through in both modes.
		/// </summary>
		public DataSet GetVRDocumentModel(int documentTemplateID)
		{
			if (useWebServices)
			{
				return dataReadService.GetVRDocumentModel(documentTemplateID, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetVRDocumentModel(documentTemplateID);
			}
		}

		/// <summary>
		/// Fills Dictation of a new BasicEntities from the database.
		/// </summary>
		public BasicEntities GetNewDictations()
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			BasicEntities entityData = new BasicEntities();
			ClientReadAccess.GetNewDictations((DataSet)entityData, entityData.Dictation.TableName);
			return entityData;
		}

		/// <summary>
		/// Fills MModal of a new XSD.VR from the pending-dictation query.
		/// </summary>
		public XSD.VR GetPendingDictations()
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			XSD.VR entityData = new XSD.VR();
			ClientReadAccess.GetPendingVRDictations((DataSet)entityData, entityData.MModal.TableName);
			return entityData;
		}

		/// <summary>
		/// Loads into the same Dictation table as GetNewDictations, but from the finalize query.
		/// </summary>
		public BasicEntities GetDocumentsForFinalize()
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			BasicEntities entityData = new BasicEntities();
			ClientReadAccess.GetDocumentsForFinalize((DataSet)entityData, entityData.Dictation.TableName);
			return entityData;
		}

		/// <summary>
		/// Retrieves Dictations for RenderInstaller
		/// </summary>
		public DataSet GetDictationsForRenderInst()
		{
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			// Unlike its neighbours, this one reads through clientDataReader rather than
			// ClientReadAccess.
			return clientDataReader.GetDictationsForRenderInst();
		}

		/// <summary>
		/// Retrieves Dictations for Render
		/// </summary>
		public DataSet GetDictationsForRender()
		{
			// Supported only against the database; the dictations come back as a raw DataSet.
			if (useWebServices)
			{
				throw new Exception(NO_WEB_SERVICE);
			}
			return ClientReadAccess.GetDictationsForRender();
		}
		#endregion

		#region Server-Client Search
		/// <summary>
		/// Pass-through in both modes.
		/// </summary>
		public DataSet GetMMTemplateInfo(int practitionerID, string workTypeCode)
		{
			if (useWebServices)
			{
				return dataReadService.GetMMTemplateInfo(practitionerID, workTypeCode, ac, passwordHash);
			}
			else
			{
				return ClientReadAccess.GetMMTemplateInfo(practitionerID, workTypeCode);
			}
		}
		#endregion

		/// <summary>
		/// Builds an MMSplitJobs object with one split per returned row, numbered from 0 in row
		/// order.
		/// </summary>
		public MMSplitJobs GetSplitJobProperties(long dictationID)
		{
			DataSet ds;
			MMSplitJobs entity = new MMSplitJobs();
			// The dictation id is set before any split is added, so it is present even when the
			// reply has no rows.
			entity.DictationID = dictationID;

			if (useWebServices)
			{
				ds = dataReadService.GetSplitJobProperties(dictationID, ac, passwordHash);
			}
			else
			{
				ds = ClientReadAccess.GetSplitJobProperties(dictationID);
			}

			// With no table in the reply, the object comes back with the id set and no splits.
			if (ds.Tables.Count > 0)
			{
				//*** Add the splits to our object ***
				int idx = 0;
				// idx follows row order. For example, three rows become splits 0, 1 and 2.
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					// Null ids become 0, while null strings and dates stay null.
					int documentTemplateID = ((dr.IsNull("documentTemplateID")) ? 0 : (Int32)dr["documentTemplateID"]);
					long patientVisitID = ((dr.IsNull("patientVisitID")) ? 0 : (Int64)dr["patientVisitID"]);
					DateTime? dov = (!dr.IsNull("dov") ? (DateTime?)dr["dov"] : null);
					string mrn = (dr.IsNull("mrn") ? null : (string)dr["mrn"]);
					string reportType = (dr.IsNull("reportType") ? null : (string)dr["reportType"]);
					string clinicNote = (dr.IsNull("clinicNote") ? null : (string)dr["clinicNote"]);
					string icd9 = (dr.IsNull("icd9") ? null : (string)dr["icd9"]);
					string cb_a = (dr.IsNull("cb_a") ? null : (string)dr["cb_a"]);
					string cb_b = (dr.IsNull("cb_b") ? null : (string)dr["cb_b"]);
					string cb_c = (dr.IsNull("cb_c") ? null : (string)dr["cb_c"]);
					string cb_d = (dr.IsNull("cb_d") ? null : (string)dr["cb_d"]);
					string cb_e = (dr.IsNull("cb_e") ? null : (string)dr["cb_e"]);
					string cb_f = (dr.IsNull("cb_f") ? null : (string)dr["cb_f"]);
					string cb_g = (dr.IsNull("cb_g") ? null : (string)dr["cb_g"]);
					int? locationID = null;
					char? flag = null;
					int? attendingDoctor = null;
					int? coSigner = null;

					// The four optional fields stay null when their column is absent or its value
					// cannot be converted.
					if (dr.Table.Columns.Contains("locationID"))
					{
						try
						{
							locationID = Convert.ToInt32(dr["locationID"]);
						}
						catch { }

						// A location id of 0 is treated the same as no location.
						if (locationID == 0)
						{
							locationID = null;
						}
					}

					if (dr.Table.Columns.Contains("flag"))
					{
						try
						{
							// Convert.ToChar throws on a string that is not exactly one character,
							// and the catch then leaves flag null.
							flag = Convert.ToChar(dr["flag"]);
						}
						catch { }
					}

					if (dr.Table.Columns.Contains("attendingDoctor"))
					{
						try
						{
							// DBNull or a bad value throws inside Convert.ToInt32, which leaves
							// attendingDoctor null.
							attendingDoctor = Convert.ToInt32(dr["attendingDoctor"]);
						}
						catch
						{
						}
					}

					if (dr.Table.Columns.Contains("coSigner"))
					{
						try
						{
							coSigner = Convert.ToInt32(dr["coSigner"]);
						}
						catch
						{
						}
					}

					// Every row produces a split, even when most of its fields are null.
					entity.AddSplit(idx, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote,
						icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor, coSigner);
					idx++;
				}
			}

			return entity;
		}

		/// <summary>
		/// Supported only against the database. PostProcessor stays empty if the reply has no
		/// table.
		/// </summary>
		public XSD.VR GetPostProcessorRulesForDictation(long dictationID)
		{
			DataSet ds;
			XSD.VR entityData = new XSD.VR();

			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}
			else
			{
				ds = ClientReadAccess.GetPostProcessorRulesForDictation(dictationID);
			}

			if (ds.Tables.Count > 0)
			{
				// Only the first table of the reply is merged.
				entityData.PostProcessor.Merge(ds.Tables[0]);
			}

			return entityData;
		}

		/// <summary>
		/// Supported only against the database; PractitionerList is filled when the reply has a
		/// table.
		/// </summary>
		public XSD.VR GetProvidersMissingVRID()
		{
			DataSet ds;
			XSD.VR entityData = new XSD.VR();

			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}
			else
			{
				ds = ClientReadAccess.GetProvidersMissingVRID();
			}

			if (ds.Tables.Count > 0)
			{
				entityData.PractitionerList.Merge(ds.Tables[0]);
			}

			return entityData;
		}

		/// <summary>
		/// Provides a list of countersign templates associated with a specific document
		/// </summary>
		/// <param name="practitionerID"></param>
		/// <param name="dictationID"></param>
		public SystemTables GetCountersignList(int practitionerID, long dictationID)
		{
			// The data access call fills CountersignList of a new SystemTables.
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			SystemTables entityData = new SystemTables();
			ClientReadAccess.GetCountersignList(practitionerID, dictationID, (DataSet)entityData, entityData.CountersignList.TableName);

			return entityData;
		}

		/// <summary>
		/// Determines the default location used by an office based on the OfficeID
		/// </summary>
		/// <param name="officeID"></param>		
		public int GetDefaultLocationForOffice(int officeID)
		{
			// Supported only against the database; the location id comes straight from
			// ClientReadAccess.
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			return ClientReadAccess.GetDefaultLocationForOffice(officeID);
		}

		/// <summary>
		/// Gets the person for the given userID
		/// </summary>
		/// <param name="userID"></param>
		/// <returns></returns>
		public DataSet GetPerson(int userID)
		{
			// Supported only against the database; the person comes back as a raw DataSet.
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			return ClientReadAccess.GetPerson(userID);
		}
       
        /// <summary>
        /// channelID may be null and is forwarded unchanged.
        /// </summary>
        public DataSet GetLastExportSuccess(long dictationID, long? channelID)
        {
            if (useWebServices)
            {
                throw new Exception("There are no web services available to service this request!");
            }
            else
            {
                return ClientReadAccess.GetLastExportSuccess(dictationID, channelID);
            }
        }

		/// <summary>
		/// Supported only against the database; the job number is resolved to a dictation id.
		/// </summary>
		public long GetDictationByInterfaceJobNumber(string interfaceJobNumber)
		{
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			return ClientReadAccess.GetDictationByInterfaceJobNumber(interfaceJobNumber);
		}

		/// <summary>
		/// Supported only against the database; the comment comes back as a raw DataSet.
		/// </summary>
		public DataSet GetTranscriptionComment(long dictationID)
		{
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			return ClientReadAccess.GetTranscriptionComment(dictationID);
		}

		/// <summary>
		/// Supported only against the database; the clinic note comes back as a raw DataSet.
		/// </summary>
		public DataSet GetClinicNote(long dictationID)
		{
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			return ClientReadAccess.GetClinicNote(dictationID);
		}

		/// <summary>
		/// Supported only against the database; the billing code comes back as a raw DataSet.
		/// </summary>
		public DataSet GetBillingCode(long dictationID)
		{
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			return ClientReadAccess.GetBillingCode(dictationID);
		}

		/// <summary>
		/// Gets the locations for a user based on UserID
		/// </summary>
		/// <param name="userID"></param>
		/// <returns></returns>
		public BasicEntities GetOfficeLocationsByUID(int userID)
		{
			// The empty DataSet is replaced by the query result. Locations is filled only when
			// rows exist.
			BasicEntities result = new BasicEntities();
			DataSet ds = new DataSet();
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			ds = ClientReadAccess.GetOfficeLocationsByUID(userID);

			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				result.Locations.Merge(ds.Tables[0]);
				// Accepted only after a merge; an empty result is returned untouched.
				result.AcceptChanges();
			}

			return result;
		}

		/// <summary>
		/// Gets work types for a user based on UserID
		/// </summary>
		/// <param name="userID"></param>
		/// <returns></returns>
		public DataSet GetOfficeWorkTypesByUID(int userID)
		{
			// Supported only against the database; the work types come back as a raw DataSet.
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			return ClientReadAccess.GetOfficeWorkTypesByUID(userID);
		}

		/// <summary>
		/// Lists the fields of the provider inbox result in order, so a member's numeric value is
		/// the matching column position.
		/// </summary>
		private enum API_DictationInboxFields
		{
			DictationID, ProviderFirst, ProviderMiddle, ProviderLast, ProviderCredential,
			DictatedDate, UploadDate, FinishedDate, MRN, PatientFirst, PatientMiddle, PatientLast,
			DOB, Sex, Flag
		}

		/// <summary>
		/// Lists the fields of the status result in order, so a member's numeric value is the
		/// matching column position.
		/// </summary>
		private enum API_DictationStatusInfo
		{
			JobNumber, DictationStatus, DictatedDate, UploadDate, RoutedDate, FinishedDate,
			TranscriberFirst, TranscriberMiddle, TranscriberLast, FinalizedDate, EsignedDate,
            QARouteDate
		}

        /// <summary>
        /// Retrieves the status info for a job
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="jobNumber"></param>       
        /// <returns></returns>
        [Obsolete]
		public DataSet API_GetDictationStatusInfo(string apiKey, string jobNumber,                            
                                                  string tableName, string xmlSchema)
		{
			// Delegates with a null IP address.
			return API_GetDictationStatusInfo(apiKey, jobNumber, null, tableName, xmlSchema);
		}

		/// <summary>
		/// Retrieves the status info for a job
		/// </summary>
		/// <param name="apiKey"></param>
		/// <param name="jobNumber"></param>		
        /// <param name="ipAddress"></param> 
		/// <returns></returns>
		public DataSet API_GetDictationStatusInfo(string apiKey, string jobNumber,
            string ipAddress, string tableName, string xmlSchema)
		{
			// Supported only against the database. After the query, empty date columns are set to
			// DateTime.MinValue.
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			DataSet ds = ClientReadAccess.API_GetDictationStatusInfo(apiKey, jobNumber, 
                ipAddress, tableName, xmlSchema);

			// Convert string date to datetime for those dates that are null (no value)
			// Some of the dates in this recordset may come back as a blank string and need to be converted to MinDate
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// In API_DictationStatusInfo order, positions 4, 5, 9, 10 and 11 are
					// RoutedDate, FinishedDate, FinalizedDate, EsignedDate and QARouteDate, while
					// DictatedDate and UploadDate at 2 and 3 are left alone.
					DataRow dr = ds.Tables[0].Rows[i];

					// Skip over giving a false value (DateTime.MinValue) for these columns - these are REQUIRED values
					//  and cannot be removed from Dictation ViewSharp.  Value should already exist
					if (dr[4] == null || dr[4] == DBNull.Value)
					{
						dr[4] = DateTime.MinValue;
					}
					if (dr[5] == null || dr[5] == DBNull.Value)
					{
						dr[5] = DateTime.MinValue;
					}
					if (dr[9] == null || dr[9] == DBNull.Value)
					{
						dr[9] = DateTime.MinValue;
					}
					if (dr[10] == null || dr[10] == DBNull.Value)
					{
						dr[10] = DateTime.MinValue;
					}
					// protect for backwards compatibility					
					try
					{
						// Position 11 is set only when the result has more than eleven columns, so
						// shorter results still pass through.
						if (dr.Table.Columns.Count > 11)
						{
							if (dr[11] == null || dr[11] == DBNull.Value)
							{
								dr[11] = DateTime.MinValue;
							}
						}
					}
					catch (Exception ex)
					{
						// A failure on this column is logged and the loop moves on to the next
						// row.
						log.Error("Error formatting QA route date", ex);
					}
				}
			}
			// The replacement values count as unchanged, so the returned set shows no pending
			// edits.
			ds.AcceptChanges();
		
			return ds;
		}

		/// <summary>
		/// Retrieves patient info given the specific patientID
		/// </summary>
		/// <param name="apiKey"></param>
        /// <param name="ipAddress"></param>
		/// <param name="patientID"></param>
		/// <returns></returns>
		public BasicEntities API_GetPatientInfoByPatientID(string apiKey, string ipAddress, int patientID)
		{
			// Supported only against the database. PatientNoVisit's schema is sent with the
			// request so the reply can merge into that table.
			BasicEntities entityData = new BasicEntities();

			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}
			// Create the XML tran string being passed to the stored procedure
			StringWriter xmlWrite = new StringWriter();
			// The schema text is written out before the call and read from the writer during it.
			entityData.PatientNoVisit.WriteXmlSchema(xmlWrite);
			xmlWrite.Flush();

			// Both apiKey and ipAddress are forwarded to the data access call.
			DataSet ds = ClientReadAccess.API_GetPatientInfoByPatientID(apiKey,
                ipAddress, patientID, entityData.PatientNoVisit.TableName, xmlWrite.ToString());

			// Cleanup the writer
			xmlWrite.Close();
			// The writer is released once its text has been passed on.
			xmlWrite.Dispose();

			// The reply is merged only when it has rows; the accept after this applies either way.
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				entityData.PatientNoVisit.Merge(ds.Tables[0]);
			}
			entityData.AcceptChanges();

			return entityData;
		}

		/// <summary>
		/// Retrieves provider inbox for specific vendor apps
		/// </summary>
		/// <param name="apiKey"></param>
        /// <param name="ipAddress"></param>
		/// <param name="officeID"></param>
		/// <param name="practitionerID"></param>
		/// <param name="uploadStartDate"></param>
		/// <param name="uploadEndDate"></param>
		/// <returns></returns>
		public DataSet API_GetProviderInbox(string apiKey, string ipAddress, int officeID,
			int? practitionerID, DateTime? uploadStartDate, DateTime? uploadEndDate)
		{
			// Supported only against the database. After the query, empty date columns are set to
			// DateTime.MinValue.
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			DataSet ds = ClientReadAccess.API_GetProviderInbox(apiKey, ipAddress, officeID,
				practitionerID, uploadStartDate, uploadEndDate);

			// Convert string date to datetime for those dates that are null (no value)
			// Some of the dates in this recordset may come back as a blank string and need to be converted to MinDate
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// In API_DictationInboxFields order, positions 5, 6, 7 and 12 are
					// DictatedDate, UploadDate, FinishedDate and DOB.
					DataRow dr = ds.Tables[0].Rows[i];

					if (dr[5] == null || dr[5] == DBNull.Value)
					{
						dr[5] = DateTime.MinValue;
					}
					if (dr[6] == null || dr[6] == DBNull.Value)
					{
						dr[6] = DateTime.MinValue;
					}
					if (dr[7] == null || dr[7] == DBNull.Value)
					{
						dr[7] = DateTime.MinValue;
					}
					if (dr[12] == null || dr[12] == DBNull.Value)
					{
						dr[12] = DateTime.MinValue;
					}
				}
			}
			// Clears the Modified state left by the date replacements.
			ds.AcceptChanges();

			return ds;
		}

		/// <summary>
		/// Retrieves a document's transcription from the archive
		/// </summary>
		/// <param name="apiKey"></param>
        /// <param name="ipAddress"></param>
		/// <param name="dictationID"></param>
		/// <returns></returns>
		public DataSet API_GetTranscription(string apiKey, string ipAddress, long dictationID)
		{
			// Supported only against the database; the transcription comes back as a raw DataSet.
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			return ClientReadAccess.API_GetTranscription(apiKey, ipAddress, dictationID);
		}

        /// <summary>
        /// Retrieves specified dictation properties
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="ipAddress"></param>
        /// <param name="dictationID"></param>
        /// <returns></returns>
        public DataSet API_GetDictationProperties(string apiKey, string ipAddress, long dictationID)
        {
            // Supported only against the database; the dictation properties come back as a raw
            // DataSet.
            if (useWebServices)
            {
                throw new Exception("There are no web services available to service this request!");
            }

            return ClientReadAccess.API_GetDictationProperties(apiKey, ipAddress, dictationID);
        }

		/// <summary>
		/// Determines if a specific username is available
		/// </summary>
		/// <param name="username"></param>
		/// <returns></returns>
		public bool IsUsernameAvailable(string username)
		{
			// Supported only against the database; the availability result comes straight from
			// ClientReadAccess.
			if (useWebServices)
			{
				throw new Exception("There are no web services available to service this request!");
			}

			return ClientReadAccess.IsUsernameAvailable(username);
		}
	}
}
