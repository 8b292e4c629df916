/*
 * Reads application data through one of two routes, picked on every call by the inherited
 * useWebServices flag: a web service proxy called with the inherited username and passwordHash, or
 * the static DataReadAccess data layer. Many methods only support the direct route and throw a
 * plain Exception when web services are in use. Several web-service reads write their result to a
 * local file when Utility.ConnectedToServer is true and read that file back when it is false, so
 * the same file name links the online and offline paths. Optional tracing is sent through a
 * private WriteData instance and tagged with the UserID property.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlTypes;
using System.Text;
using System.IO;
using TORVORIA.DataAccess;
using TORVORIA.BusinessObjects.UI;
using TORVORIA.BusinessObjects.Core;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.SharedServices.Encryption;
using log4net;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.BusinessObjects.Services
{
    /// <summary>
    /// Returns data via the data layer or by way of WebServices.
    /// </summary>
    public class ReadData : ServicesBase
    {
        #region Private Fields

        /// <summary>
        /// Passed to ExceptionHandler.WrapException as the page name when GetTranscriberInbox
        /// rethrows a failure.
        /// </summary>
        private const string PAGENAME = "BusinessObjects_Services_WriteData_cs";
        /// <summary>
        /// Used only by Trace to record trace entries; it is created in the constructor, so Trace
        /// can rely on it being set.
        /// </summary>
        private WriteData dataWriter;
        /// <summary>
        /// Off unless a caller sets TraceEnabled; while false, Trace returns without building a
        /// message or calling WriteData.
        /// </summary>
        private bool traceEnabled;
        /// <summary>
        /// User ID stored with every trace entry; it is only changed through the UserID property
        /// and is separate from the userID parameters that several methods take.
        /// </summary>
        private int userID;

        #endregion

        #region Constructors

        /// <summary>
        /// Gives InitializeData and the WriteData used for tracing the same mode and credentials,
        /// so trace writes take the same route as the reads.
        /// </summary>
        public ReadData(bool useWebServicesForDBAccess, string userName, string pwdHash)
        {
            InitializeData(useWebServicesForDBAccess, userName, pwdHash);
            dataWriter = new WriteData(useWebServicesForDBAccess, userName, pwdHash);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Prefixes the summary with the app domain's friendly name and the method name. For
        /// example, functionName "GetTranscriberRejected" and summary "Entry" become
        /// "&lt;appName&gt;: ReadData::GetTranscriberRejected -&gt; Entry". The details pass
        /// through unchanged.
        /// </summary>
        private void Trace(string functionName, string summary, string details)
        {
            if (traceEnabled)
            {
                string appName = AppDomain.CurrentDomain.FriendlyName;
                summary = appName + ": ReadData::" + functionName + " -> " + summary;
                dataWriter.Trace(userID, summary, details);
            }
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// Unlike the cached web reads, the offline web case returns null here instead of reading a
        /// saved copy, so callers must handle null. In direct mode the typed
        /// torvoria_getUserLineCount table of a new dsVendor is filled. The userID parameter hides
        /// the field of the same name.
        /// </summary>
        internal dsVendor GetLineCountSettings(int userID)
        {
            dsVendor ds = new dsVendor();

            if (useWebServices)
            {
                if (Utility.ConnectedToServer)
                {
                    Utility.SetWebserviceUrl(ref webServices);
                    string linecountsettings = webServices.ws_GetLineCountSettings2( userID, username, passwordHash );
                    StringReader sr = new StringReader( linecountsettings );
                    // ReadXml adds the XML's rows to the new typed dataset, and the dataset is
                    // returned as a whole.
                    ds.ReadXml( sr );
                    return ds;
                }
                else
                    return null;
            }

            DataReadAccess.torvoria_getUserLineCount(userID, ds.torvoria_getUserLineCount.TableName, ds);
            return ds;
        }

        #endregion

        #region Public Properties

        public bool TraceEnabled
        {
            get { return traceEnabled; }
            set { traceEnabled = value; }
        }

        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Return a string containing the Exception Catalog XML
        /// </summary>
        /// <returns>string exCatalog containing Exception Catalog XML</returns>
        public string GetExceptionCatalog()
        {
            // In web service mode the catalog is cached to disk on each connected call and served
            // from that cache offline. Direct mode reads the file named by the TORVORIAExCatalog
            // app setting.
            if (useWebServices)
            {
                // The URL is set before the try, so a failure here is not logged by the catch
                // below.
                Utility.SetWebserviceUrl(ref webServices);
                try
                {
                    if ( Utility.ConnectedToServer )
                    {
                        string exCatalog = webServices.ws_GetExceptionCatalog( username, passwordHash );
                        WriteObjectToDisk( exCatalog, "ws_GetExceptionCatalog.dat" );
                        return exCatalog;
                    }
                    else
                    {
                        object obj;
                        ReadObjectFromDisk( out obj, "ws_GetExceptionCatalog.dat" );
                        return (string)obj;
                    }

                }
                catch (Exception exc)
                {
                    log.Error("ReadData::GetExceptionCatalog -> Exception", exc);
                    throw exc;
                }

            }
            else
            {
                // Without the TORVORIAExCatalog setting, or with a path that does not exist, the
                // StreamReader constructor throws.
                StreamReader sr = new StreamReader(ConfigurationSettings.AppSettings["TORVORIAExCatalog"]);
                string exCatalog = sr.ReadToEnd();
                sr.Close();

                return exCatalog;
            }

        }

        /// <summary>
        /// This and the other methods that start with the same throw can only be used in direct
        /// database mode. Callers in web service mode get a plain Exception before any data access
        /// happens.
        /// </summary>
        public dsService GetFailedFaxes()
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            dsService ds = new dsService();
            DataReadAccess.torvoria_getFailedFaxes(ds, ds.FailedFaxes.TableName);
            return ds;
        }

        public object GetESignedDate(long dictationID)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getESignedDate(dictationID);
        }

        /// <summary>
        /// Fills the caller's dataset in place, into its typed torvoria_pool_getPoolsForOffice
        /// table, and returns nothing.
        /// </summary>
        public void GetPoolsForOffice(int officeID, dsVendor ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");


            DataReadAccess.torvoria_pool_getPoolsForOffice(officeID, ds, ds.torvoria_pool_getPoolsForOffice.TableName);
        }

        public dsService GetUnverifiedESigns()
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            dsService ds = new dsService();
            DataReadAccess.torvoria_getUnverifiedESigns(ds, ds.UnverifiedESigns.TableName);
            return ds;
        }

        public DocumentControl GetDocumentTemplates(int practitionerID)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            DocumentControl ds = new DocumentControl();
            DataReadAccess.torvoria_getDocumentTemplates(practitionerID, ds, ds.DocumentTemplate.TableName);
            return ds;
        }

        /// <summary>
        /// The return value is the string that the data layer gives back, unchanged.
        /// </summary>
        public string GetBillSettingsByDictationID(long dictationID)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getBillSettingsByDictation(dictationID);
        }

        public string GetPaySettingsByDictationID(long dictationID)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getPaySettingsByDictation(dictationID);
        }        

        public long GetDictationID(string dictationFileName)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getDictationID(dictationFileName);
        }

        /// <summary>
        /// The bool comes straight from the data layer; this method does not interpret it.
        /// </summary>
        public bool GetDictationAudit(int dictationID, dsCommon ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getDictationAudit(dictationID, ds.DictationAudit.TableName, ds);
        }

        /// <summary>
        /// Builds a pipe-terminated list of the practitionerID column from the first result table.
        /// Rows with IDs 4 and 7 give "4|7|", with a trailing pipe, and no rows give "". The result
        /// must contain at least one table.
        /// </summary>
        public string GetPractitionersForMT(int MTUserID)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            StringBuilder sb = new StringBuilder();
            DataSet ds = DataReadAccess.torvoria_getPractitionersForMT(MTUserID);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                sb.Append(dr["practitionerID"]).Append("|");
            }

            return sb.ToString();
        }

        /// <summary>
        /// In web service mode the proxy URL is set and null is returned, so only direct mode
        /// produces values. Direct mode copies the first two columns of the returned row into a
        /// two-element array, converting each to long.
        /// </summary>
        public long[] GetAuthExtended(int userID)
        {
            long[] authExtended = new long[2];

            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return null;
            }
            else
            {
                DataRow row = DataReadAccess.torvoria_getAuthEx(userID);
                authExtended[0] = System.Convert.ToInt64(row[0]);
                authExtended[1] = System.Convert.ToInt64(row[1]);

                return authExtended;
            }
        }

        /// <summary>
        /// Both routes return the DataSet untouched, with no decryption or caching here.
        /// </summary>
        public DataSet GetDictationPartialRow(long dictationID)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.ws_GetDictationPartialRow(dictationID,username,passwordHash);
            }

            return DataReadAccess.torvoria_getDictationPartialRow(dictationID);
        }

        /// <summary>
        /// Both routes pass the dictation ID through unchanged and return the setting string as
        /// received.
        /// </summary>
        public string GetSELNERIOLineCountSettingByDictation(int dictationID)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.ws_GetSELNERIOLineCountSettingsByDictation(dictationID,username,passwordHash);
            }

            return DataReadAccess.torvoria_getSELNERIOLineCountSettingByDictation(dictationID);
        }

        public string GetCPLineCountSettingByDictation(int dictationID)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.ws_GetCPLineCountSettingsByDictation(dictationID, username, passwordHash);
            }

            return DataReadAccess.torvoria_getCPLineCountSettingByDictation(dictationID);
        }

        public bool GetMTVRoutingList(int userID, dsClient ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getMTVRoutingList(userID, ds.torvoria_getMTVRoutingList.TableName, ds);
        }

        /// <summary>
        /// Returns the first row of the first table, or null when the result has no tables or no
        /// rows. The result dataset itself is not checked for null here, unlike GetPerson.
        /// </summary>
        public DataRow GetOffice(object officeID, string officeUID)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            DataSet ds = DataReadAccess.torvoria_getOffice(officeID, officeUID);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0];

            return null;
        }

        public bool GetMTVendors(string searchCriteria, dsCommon ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getMTVendors(searchCriteria, ds.torvoria_getMTVendors.TableName, ds);
        }

        public bool GetTranscriberList(int userID, dsVendor ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getTranscriberList(userID, ds.torvoria_getTranscriberList.TableName, ds);
        }

        public bool GetMTRoutingList(int userID, dsVendor ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getMTRoutingList(userID, ds.torvoria_getMTRoutingList.TableName, ds);
        }

        /// <summary>
        /// The caller chooses the table name, so this overload can fill any DataSet and not only a
        /// typed one.
        /// </summary>
        public bool GetPracticesForTranscriber(int transcriberID, string tableName, DataSet ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getPractices(transcriberID, tableName, ds);
        }

        /// <summary>
        /// The null check also covers a web service call that returns no DataSet, so both routes
        /// end in either the first row or null.
        /// </summary>
        public DataRow GetPerson(int userID)
        {
            DataSet ds;
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                ds = webServices.ws_GetPerson(userID, username, passwordHash);
            }
            else
            {
                ds = DataReadAccess.torvoria_getPerson(userID);
            }
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0];

            return null;
        }

        /// <summary>
        /// Same pattern as GetPerson: first row of the first table, or null when either route
        /// returns nothing usable.
        /// </summary>
        public DataRow GetTranscriber(int transcriberID)
        {
            DataSet ds;
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                ds = webServices.ws_GetTranscriber(transcriberID, username, passwordHash);
            }
            else
            {
                ds = DataReadAccess.torvoria_getTranscriber(transcriberID);
            }
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0];

            return null;
        }

        /// <summary>
        /// The web route always returns true. ReadXml merges the returned XML into the caller's
        /// dataset, without the data layer's result flag.
        /// </summary>
        public bool GetQARoutingList(int officeID, dsCommon ds)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                string qaroutinglist = webServices.ws_GetQARoutingList( officeID, username, passwordHash );
                StringReader sr = new StringReader( qaroutinglist );
                ds.ReadXml( sr );
                return true;
            }

            // The direct database path fills the torvoria_getUserList table of ds, not a
            // QA-specific table.
            return DataReadAccess.torvoria_getQARoutingList(officeID, ds.torvoria_getUserList.TableName, ds);
        }

        /// <summary>
        /// This overload and the next two differ only in filters and target table, and all three
        /// call torvoria_getUserList.
        /// </summary>
        public bool GetUserList(int officeID, bool onlyCareProviders, dsCommon ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getUserList(officeID, onlyCareProviders, ds.torvoria_getUserList.TableName, ds);
        }

        public bool GetUserList(int officeID, bool onlyCareProviders, bool onlyViewClientFolders, dsCommon ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getUserList(officeID, onlyCareProviders, onlyViewClientFolders, 
                ds.torvoria_getUserList.TableName, ds);
        }

        /// <summary>
        /// Unlike the other two overloads, the target table and DataSet are chosen by the caller.
        /// </summary>
        public bool GetUserList(int officeID, bool onlyCareProviders, string tableName, DataSet ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getUserList(officeID, onlyCareProviders, tableName, ds);
        }

        /// <summary>
        /// Both routes narrow dictationID to int with Convert.ToInt32, which throws
        /// OverflowException for values outside the Int32 range.
        /// </summary>
        public bool IsPatientApproved(long dictationID, string mrn)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.ws_IsPatientApproved(System.Convert.ToInt32(dictationID), mrn, username, passwordHash);
            }
            else
            {
                return DataReadAccess.torvoria_isPatientApproved(System.Convert.ToInt32(dictationID), mrn);
            }
        }

        /// <summary>
        /// The username parameter hides the inherited field, so the web call sends the caller's
        /// value together with the inherited passwordHash. Direct mode has no such setting and
        /// returns an empty string.
        /// </summary>
        public string GetAutoUpdateConfigFileURL(string username)
        {
            if ( useWebServices )
            {
                Utility.SetWebserviceUrl( ref webServices );
                return webServices.ws_GetAutoUpdateConfigFileURL( username, passwordHash );
            }
            return "";
        }

        /// <summary>
        /// The web path and the direct path both return the file name string as received.
        /// </summary>
        public string GetNextFileName(int dictationID)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                string nextFileName = webServices.ws_GetNextFileName(dictationID, username, passwordHash);
                return nextFileName;
            }

            return DataReadAccess.torvoria_getNextFilename(dictationID);
        }

        public DataSet ReportMTRejected(int MTUserID)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_rptMTRejected(MTUserID);
        }

        public DataSet GetDemographics(int dictationID)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getDemographics(dictationID);
        }

        public DataSet GetNameForUser(int userID)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.ws_GetNameForUser(userID, username, passwordHash);
            }

            return DataReadAccess.torvoria_getName(userID);
        }

        /// <summary>
        /// Only the direct route decrypts the data, through Utility.DecryptDataSet; the web result
        /// is returned exactly as the service sent it.
        /// </summary>
        public DataSet GetTranscriptionByID(int transcriptionID)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.ws_GetTranscriptionByID(transcriptionID, username, passwordHash);
            }

            DataSet ds = DataReadAccess.torvoria_getTranscription(transcriptionID);
            Utility.DecryptDataSet(ref ds);

            return ds;
        }

        /// <summary>
        /// This method checks Utility.ConnectedToServer and not useWebServices, so it calls the web
        /// service whenever a connection exists, even in direct mode. A fetched value is stored
        /// through DemographicTags.UpdateTag, and offline calls return the stored value for that
        /// practitioner.
        /// </summary>
        public string GetDemographicsTags(int practitionerID)
        {
            DemographicTags m_tag = new DemographicTags(username);
            if ( Utility.ConnectedToServer )
            {
                Utility.SetWebserviceUrl(ref webServices);
                string tags = webServices.ws_GetDemographicsTags(practitionerID, username, passwordHash);
                m_tag.UpdateTag(practitionerID, tags);

                return tags;
            }

            return m_tag.GetTag(practitionerID);
        }

        public DataSet GetRouteToUsers(int approverUserID)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getRouteToUsers(approverUserID);
        }

        /// <summary>
        /// A row with ID 0 and the text "All" is added before the data layer fills the table, so it
        /// comes first and lets a filter list offer "no filter".
        /// </summary>
        public CBItems GetMTUserList(int userID)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            CBItems ds = new CBItems();
            ds.MTFilterList.AddMTFilterListRow(0, "All", null, null);

            DataReadAccess.torvoria_filterMTs(userID, ds, ds.MTFilterList.TableName);
            return ds;
        }

        /// <summary>
        /// This is the only web call here without the ws_ prefix; both routes return the approver
        /// ID as an int.
        /// </summary>
        public int GetApprover(int transcriberID)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.GetApprover(transcriberID, username, passwordHash);
            }

            return DataReadAccess.torvoria_getApprover(transcriberID);
        }

        /// <summary>
        /// Passes the defaults that the full overload turns into open filters: empty names and file
        /// name, routing 0, and null dates, which become 2005-01-01 through now.
        /// </summary>
        public bool GetTranscriberInbox(int transcriberID, string tableName, DataSet ds)
        {
            return GetTranscriberInbox(transcriberID, "", "", null, null, 0, "", tableName, ds);
        }

        /// <summary>
        /// The dates are worked out first, so bad date input never fails the call. Null, DBNull or
        /// an unconvertible value becomes 2005-01-01 for the start and the current time for the
        /// end; for example, uploadedFrom "abc" throws in Convert.ToDateTime and falls back to
        /// 2005-01-01. The web route uses only transcriberID, and tableName is ignored there.
        /// </summary>
        public bool GetTranscriberInbox(int transcriberID, string cpFirstName, string cpLastName,
                                         object uploadedFrom, object uploadedTo, int routing, string filename,
                                         string tableName, DataSet ds)
        {
            DateTime act_uploadedFrom;
            DateTime act_uploadedTo;

            try
            {
                if (uploadedFrom == null || uploadedFrom == System.DBNull.Value)
                    act_uploadedFrom = new DateTime(2005, 1, 1);
                else act_uploadedFrom = Convert.ToDateTime(uploadedFrom);
            }
            catch
            {
                act_uploadedFrom = new DateTime(2005, 1, 1);
            }

            try
            {
                if (uploadedTo == null || uploadedTo == System.DBNull.Value)
                {
                    DateTime dateNow = DateTime.Now;
                    // Building a DateTime from the ticks of DateTime.Now gives the current moment
                    // with Kind Unspecified.
                    act_uploadedTo = new DateTime(dateNow.Ticks);
                }
                else act_uploadedTo = Convert.ToDateTime(uploadedTo);
            }
            catch
            {
                DateTime dateNow = DateTime.Now;
                act_uploadedTo = new DateTime(dateNow.Ticks);
            }

            // Stays true on the web route; only the direct route replaces it with the data layer's
            // result.
            bool ret = true;

            try
            {
                if (useWebServices)
                {
                    if ( Utility.ConnectedToServer )
                    {
                        Utility.SetWebserviceUrl(ref webServices);
                        StringReader xmlsr = new StringReader( webServices.ws_GetTranscriberInbox(transcriberID, username,passwordHash) );
                        ds.ReadXml( xmlsr );
                        // Saving after a connected read is what lets the offline branch below
                        // serve the last inbox under the same file name.
                        WriteToDisk( ds, "ws_GetTranscriberInbox.xml" );
                    }
                    else
                        ReadFromDisk( ds, "ws_GetTranscriberInbox.xml" );
                }
                else
                {
                    log.Debug("EXIT: GetTranscriberInbox() -> Direct to DB, params: (" 
                        + transcriberID.ToString() + ", " + cpFirstName + ", " + cpLastName
                        + ", " + act_uploadedFrom.ToShortDateString() + ", " +
                        act_uploadedTo.ToShortDateString() + ", " + routing.ToString() + ", " + filename + ")");
                    ret = DataReadAccess.torvoria_getTranscriberInbox
                            (transcriberID, cpFirstName, cpLastName, act_uploadedFrom,
                                act_uploadedTo, routing, filename, tableName, ds);
                }
            }
            catch (Exception exc)
            {
                log.Fatal("EXCEPTION: GetTranscriberInbox()", exc);
                // Errors from either route are logged as fatal and rethrown wrapped, with this
                // class's page name and the current method name attached.
                throw ExceptionHandler.WrapException(exc, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }

            return ret;
        }

        /// <summary>
        /// Traces its own call and then uses the search overload with every filter empty.
        /// </summary>
        public bool GetTranscriberRejected(int transcriberID, string tableName, DataSet ds)
        {
            Trace("GetTranscriberRejected", "Entry/Exit", "int, string, DataSet overload");
            return GetTranscriberRejected(transcriberID, "", "", "", "", tableName, ds);
        }

        /// <summary>
        /// Every step traces when TraceEnabled is true, and the whole raw XML reply is recorded as
        /// the detail. In web mode the filters go to the service, tableName is ignored, and the
        /// result is always true; in direct mode the data layer's flag is returned.
        /// </summary>
        public bool GetTranscriberRejected(int transcriberID, 
                                            string mrn, string fileName,
                                            string firstName, string lastName,
                                            string tableName, DataSet ds)
        {
            try
            {
                Trace("GetTranscriberRejected", "Entry", "search overload");
                if (useWebServices)
                {
                    Trace("GetTranscriberRejected", "UseWebServices", "UseWebServices");
                    if ( Utility.ConnectedToServer )
                    {
                        Trace("GetTranscriberRejected", "ConnectedToServer", "ConnectedToServer");
                        Utility.SetWebserviceUrl(ref webServices);
                        string inboxDataSet = webServices.ws_GetTranscriberRejected(transcriberID, mrn,
                                                                                    fileName,
                                                                                    firstName, lastName,
                                                                                    username, passwordHash);
                        StringReader sr = new StringReader(inboxDataSet);
            
                        Trace("GetTranscriberRejected", "ws_GetTranscriberRejected", inboxDataSet);

                        try
                        {
                            // If the reply cannot be parsed, the dataset is cleared and its
                            // changes accepted, so the caller gets an empty dataset instead of an
                            // error.
                            ds.ReadXml(sr);
                        }
                        catch
                        {
                            ds.Clear();
                            ds.AcceptChanges();
                        }
 
                        WriteToDisk(ds, "ws_GetTranscriberRejected");
                    }
                    else
                    {
                        Trace("GetTranscriberRejected", "Not ConnectedToServer", "Not ConnectedToServer");
                        ReadFromDisk(ds, "ws_GetTranscriberRejected.xml");
                    }
                    Trace("GetTranscriberRejected", "Exit", "return: true");
                    return true;
                }

                return DataReadAccess.torvoria_getTranscriberRejected(transcriberID, mrn, fileName,
                                                                  firstName, lastName,
                                                                  tableName, ds);

            }
            catch (Exception exc)
            {
                // The exception message and stack trace are traced before the exception is thrown
                // again to the caller.
                Trace("GetTranscriberRejected", "Exception", exc.Message + "\nStack Trace: " + exc.StackTrace);
                throw exc;
            }
        }

        /// <summary>
        /// Uses the search overload with empty MRN, file name and name filters.
        /// </summary>
        public bool GetTranscriberQA(int transcriberID, string tableName, DataSet ds)
        {
            return GetTranscriberQA(transcriberID, "", "", "", "", tableName, ds);
        }

        /// <summary>
        /// Web mode sends the filters to the service, ignores tableName, always returns true and
        /// keeps the cached copy current; offline it returns the last saved result whatever filters
        /// were asked for.
        /// </summary>
        public bool GetTranscriberQA(int transcriberID, string mrn, string fileName,
                                      string firstName, string lastName, string tableName,
                                      DataSet ds)
        {
            if (useWebServices)
            {
                if ( Utility.ConnectedToServer )
                {
                    Utility.SetWebserviceUrl(ref webServices);
                    StringReader sr = new StringReader(webServices.ws_GetTranscriberQA(transcriberID,
                                                mrn, fileName,
                                                firstName, lastName,
                                                username, passwordHash));
                    ds.ReadXml(sr);
                    WriteToDisk(ds, "ws_GetTranscriberQA.xml");
                }
                else
                {
                    ReadFromDisk(ds, "ws_GetTranscriberQA.xml");
                }
                return true;
            }

            return DataReadAccess.torvoria_getTranscriberQA( transcriberID, mrn, fileName, 
                                                         firstName, lastName, tableName,
                                                         ds);
        }

        public bool GetDocumentHistory( int dictationID, string tableName,
                                        System.Data.DataSet ds)
        {
            if ( useWebServices )
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getDocumentHistory(dictationID, tableName, ds);
        }

        /// <summary>
        /// The web route takes only the practitioner ID and uses the same save-and-reload file
        /// pattern as the other inboxes. Direct mode calls the full data-layer query with idType
        /// 'P', empty text filters, null dates and current user 0.
        /// </summary>
        public bool GetPractitionerInbox(int practitionerID, string tableName, DataSet ds)
        {
            if (useWebServices)
            {
                if ( Utility.ConnectedToServer )
                {
                    Utility.SetWebserviceUrl(ref webServices);
                    StringReader sr = new StringReader(webServices.ws_GetPractitionerInbox(practitionerID, username, passwordHash));
                    ds.ReadXml(sr);
                    WriteToDisk(ds, "ws_GetPractitionerInbox.xml");
                }
                else
                {
                    ReadFromDisk(ds, "ws_GetPractitionerInbox.xml");
                }
                return true;
            }

            return DataReadAccess.torvoria_getPractitionerInbox(practitionerID, 'P', "", "", "", "", null, null,
                                                               "", 0, tableName, ds);
        }

        /// <summary>
        /// When documentText is given, it is turned into the form the data layer searches on by
        /// SearchIndex.GetIndexString before the query. A null or empty value becomes "" so the
        /// data layer never gets null.
        /// </summary>
        public bool GetPractitionerInbox(int practitionerID, char idType, string mrn,
                                        string firstName, string lastName, string reportType,
                                        object startDate, object endDate, string documentText, 
                                        int currentUserID, string tableName, DataSet ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");


            if (documentText != null && documentText != "")
            {
                SearchIndex searchIndex = new SearchIndex();
                documentText = searchIndex.GetIndexString(documentText);
            }
            else
                documentText = "";

            return DataReadAccess.torvoria_getPractitionerInbox(practitionerID, idType, mrn,
                                                            firstName, lastName, reportType,
                                                            startDate, endDate, documentText,
                                                            currentUserID,
                                                            tableName, ds);
        }

        /// <summary>
        /// Returns approved items through torvoria_getPractitionerApproved; that call takes
        /// reportType ahead of the name arguments, unlike this method's parameter order.
        /// </summary>
        public bool GetPractitionerFinal(int practitionerID, char idType, string mrn,
                                        string firstName, string lastName,
                                        string reportType, object startDate, object endDate,
                                        int currentUserID, string tableName, DataSet ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getPractitionerApproved(practitionerID, idType, mrn, reportType,
                                                                firstName, lastName,
                                                                startDate, endDate,
                                                                currentUserID,
                                                                tableName, ds);
        }

        /// <summary>
        /// Forwards to torvoria_getPractitionerNonTranscribed; the call passes only the
        /// practitioner, ID type, file name, routing and table arguments.
        /// </summary>
        public bool GetPractitionerPending(int practitionerID, char idType, string fileName,
                                         string routing, int currentUserID, string tableName,
                                         DataSet ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getPractitionerNonTranscribed(practitionerID, idType, fileName, routing,
                                                                    tableName, ds);
        }

        /// <summary>
        /// As with GetPractitionerFinal, reportType is passed ahead of the first and last name.
        /// </summary>
        public bool GetPractitionerRejected(int practitionerID, char idType, string mrn,
                                            string reportType, string firstName,
                                            string lastName, int currentUserID, string tableName,
                                            DataSet ds)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getPractitionerRejected(practitionerID, idType, mrn, reportType,
                                                                firstName, lastName,
                                                                tableName, ds);
        }


        /// <summary>
        /// Marked Obsolete, so callers get a compiler warning. The direct route widens the int ID
        /// to long for the data layer; the web route passes it unchanged.
        /// </summary>
        [Obsolete]
        public dsTORVORIA.torvoria_getMRNsDataTable GetMRNs(int dictationID, string mrn)
        {
            dsTORVORIA ds = new dsTORVORIA();
            if (useWebServices)
            {
                try
                {
                    Utility.SetWebserviceUrl(ref webServices);
                    string xmlString = webServices.ws_GetMRNs(dictationID, mrn, username, passwordHash);
                    StringReader sr = new StringReader(xmlString);

                    ds.ReadXml(sr);
                    return ds.torvoria_getMRNs;
                }
                catch (Exception exc)
                {
                    throw exc;
                }
            }
            else
            {
                DataReadAccess.torvoria_getMRNs((long)dictationID, mrn, ds.torvoria_getMRNs.TableName, ds);
                return ds.torvoria_getMRNs;
            }
        }

        /// <summary>
        /// A fresh dsTORVORIA is built on every call and only its typed torvoria_getMRNs table is
        /// returned. The web route narrows the long ID with Convert.ToInt32, which throws
        /// OverflowException above Int32.MaxValue.
        /// </summary>
        public dsTORVORIA.torvoria_getMRNsDataTable GetMRNs(long dictationID, string mrn)
        {
            dsTORVORIA ds = new dsTORVORIA();
            if (useWebServices)
            {
                try
                {
                    Utility.SetWebserviceUrl(ref webServices);
                    string xmlString = webServices.ws_GetMRNs(System.Convert.ToInt32(dictationID), mrn, username, passwordHash);
                    StringReader sr = new StringReader(xmlString);

                    ds.ReadXml(sr);
                    return ds.torvoria_getMRNs;
                }
                catch (Exception exc)
                {
                    throw exc;
                }
            }
            else
            {
                DataReadAccess.torvoria_getMRNs(dictationID, mrn, ds.torvoria_getMRNs.TableName, ds);
                return ds.torvoria_getMRNs;
            }
        }

        /// <summary>
        /// The web result comes back as sent, with no decryption here. The direct result is
        /// decrypted in place, and if decryption throws, the dataset is returned in whatever state
        /// it was left in, so callers get data either way.
        /// </summary>
        public DataSet GetDictationFile(long dictationID, bool getAudioFile)
        {        
            if (useWebServices)
            {
                Utility.SetWebserviceUrl( ref webServices );
                DataSet fileDataSet = webServices.ws_GetDictationFile64( dictationID, 
                                                                         getAudioFile, 
                                                                         username, 
                                                                         passwordHash );
                return fileDataSet;
            }
   
            DataSet ds = DataReadAccess.torvoria_getDictationFile(dictationID, getAudioFile);
            
            try
            {
                Utility.DecryptDataSet( ref ds );
            }
            catch
            {
                return ds;
            }

            return ds;
        }

        /// <summary>
        /// Fills the torvoria_getTPractitioners table, a different typed table from
        /// GetPractitioners, and returns only that table.
        /// </summary>
        public dsTORVORIA.torvoria_getTPractitionersDataTable GetManagersPractitioners(int managerID)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            dsTORVORIA ds = new dsTORVORIA();
            DataReadAccess.torvoria_getTPractitioners( managerID, ds.torvoria_getTPractitioners.TableName, ds );

            return ds.torvoria_getTPractitioners;
        }

        /// <summary>
        /// Both routes fill the same typed table of a new dsTORVORIA: from service XML through
        /// ReadXml, or through the data layer.
        /// </summary>
        public dsTORVORIA.torvoria_getPractitionersDataTable GetPractitioners(int userID)
        {
            dsTORVORIA ds = new dsTORVORIA();

            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                string practitionersXML = webServices.ws_GetPractitioners(userID, username, passwordHash);
                StringReader sr = new StringReader(practitionersXML);
                ds.ReadXml(sr);

                return ds.torvoria_getPractitioners;
            }
            else
            {
                DataReadAccess.torvoria_getPractitioners(userID, ds.torvoria_getPractitioners.TableName, ds);
                return ds.torvoria_getPractitioners;
            }
        }

        /// <summary>
        /// This overload adds an officeID filter and works only in direct mode.
        /// </summary>
        public dsTORVORIA.torvoria_getPractitionersDataTable GetPractitioners(int userID, object officeID)
        {
            dsTORVORIA ds = new dsTORVORIA();
            if (useWebServices)
            {
                throw new Exception("There are no web services available to service this request!");
            }
            else
            {
                DataReadAccess.torvoria_getPractitioners(userID, officeID, ds.torvoria_getPractitioners.TableName, ds);
                return ds.torvoria_getPractitioners;
            }
        }

        /// <summary>
        /// Both routes return the default transcriber ID as an int, unchanged.
        /// </summary>
        public int GetDefaultTranscriber(int practitionerID)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.ws_GetDefaultTranscriber(practitionerID, username, passwordHash);
            }
            else
            {
                return DataReadAccess.torvoria_getDefaultTranscriber(practitionerID);
            }
        }

        /// <summary>
        /// The results come back through the ref parameters. The web service returns one string
        /// split on '|', for example "H|S" gives hash "H" and salt "S". A reply without '|' has no
        /// second element, and reading values[1] then throws IndexOutOfRangeException. The username
        /// parameter hides the inherited field.
        /// </summary>
        public void ValidateUser(string username, ref string dbPasswordHash, ref string dbSalt)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                string retValue     = webServices.ws_ValidateUser(username,passwordHash);
                string [] values    = retValue.Split('|');
                dbPasswordHash      = values[0];
                dbSalt              = values[1];
            }
            else
            {
                DataReadAccess.torvoria_validateUser(username, ref dbPasswordHash, ref dbSalt);
            }
        }

        /// <summary>
        /// When connected, the whole dsAuthentication object is saved to disk, and offline calls
        /// cast the saved object back. Direct mode fills a new dataset, and every failure is logged
        /// before being rethrown.
        /// </summary>
        public dsAuthentication GetUserDetails(string username)
        {
            dsAuthentication ds = new dsAuthentication();

            try
            {
                if (useWebServices)
                {
                    log.Debug("Using web services...");
                    if ( Utility.ConnectedToServer )
                    {
                        log.Debug("Connected - going to web service");
                        Utility.SetWebserviceUrl(ref webServices);
                        log.Debug("Using URL: " + webServices.Url);
                        StringReader sr = new StringReader(webServices.ws_GetUserDetails(username, passwordHash));
                        ds.ReadXml(sr);

                        this.WriteObjectToDisk(ds, "ws_GetUserDetails.dat");

                        log.Debug("Returning");
                        return ds;
                    }

                    log.Debug("Not connected, using local disk");

                    object obj;
                    this.ReadObjectFromDisk(out obj, "ws_GetUserDetails.dat");

                    log.Debug("Returning");
                    return (dsAuthentication)obj;
                }

                // Direct mode fills a table named "torvoria_currentUser".
                DataReadAccess.torvoria_validateUserGetData(username, "torvoria_currentUser", ds);

                return ds;
            }
            catch (Exception exc)
            {
                log.Error("GetUserDetails -> Exception", exc);
                throw exc;
            }
        }

        /// <summary>
        /// Both routes return the announcement text for the office as a string, unchanged.
        /// </summary>
        public string GetAnnouncement(int officeID)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.ws_GetAnnouncement(officeID, username, passwordHash);
            }
            else
            {
                return DataReadAccess.torvoria_getAnnouncement(officeID);
            }
        }

        public string GetOfficeName(int officeID)
        {
            if (useWebServices)
                throw new Exception("There are no web services available to service this request!");

            return DataReadAccess.torvoria_getOfficeName(officeID);
        }

        /// <summary>
        /// The report query fills the table by its literal name "torvoria_getTranscribers", so the
        /// typed table returned is the same one GetTranscribers uses.
        /// </summary>
        public dsTORVORIA.torvoria_getTranscribersDataTable GetReportTranscribers(int userID)
        {
            dsTORVORIA ds = new dsTORVORIA();
            if (useWebServices)
            {
                throw new Exception("There are no web services available to service this request!");
            }
            else
            {
                DataReadAccess.torvoria_getReportMTs(userID, "torvoria_getTranscribers", ds);
                return ds.torvoria_getTranscribers;
            }
        }
        
        /// <summary>
        /// Both routes fill the typed torvoria_getTranscribers table of a new dataset, from service
        /// XML or by the literal table name through the data layer.
        /// </summary>
        public dsTORVORIA.torvoria_getTranscribersDataTable GetTranscribers(int userID)
        {
            dsTORVORIA ds = new dsTORVORIA();
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                string transcribersXML = webServices.ws_GetTranscribers(userID, username, passwordHash);
                StringReader sr = new StringReader(transcribersXML);
                ds.ReadXml(sr);

                return ds.torvoria_getTranscribers;
            }
            else
            {
                DataReadAccess.torvoria_getTranscribers(userID, "torvoria_getTranscribers", ds);
                return ds.torvoria_getTranscribers;
            }
        }

        #endregion

    }
}
