// Stand-in for the server side of ClientDataReadWrapper.asmx, which ClientReadData calls through the
// WsClientDataReadWrapper client (actions and namespace as that client gives them). Each web method does
// its work through ClientReadData in server mode and hands back the DataSet the client merges.
using System;
using System.Data;
using System.Web.Services;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.WebServices
{
    [WebService(Namespace = ClientDataReadWrapper.NS)]
    [WebServiceBinding(Name = "ClientDataReadWrapperSoap", Namespace = ClientDataReadWrapper.NS)]
    public partial class ClientDataReadWrapper : WebService
    {
        public const string NS = "https://secure.fenrero.com/TORVORIA.Web.Services/";

        /// <summary>
        /// A new DataSet holding a copy of one table: the typed DataSet's other tables stay behind.
        /// </summary>
        static DataSet OneTable(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table.Copy());
            return ds;
        }

        /// <summary>
        /// The care providers a user works for; the client merges the first table into its PractitionerList.
        /// </summary>
        [WebMethod]
        public DataSet GetPractitioners(int userID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return OneTable(new ClientReadData(false, username, pwdhash).GetPractitioners(userID).PractitionerList);
        }

        /// <summary>
        /// The transcriptionist's inbox (UserFolders), filtered as the client asks.
        /// </summary>
        [WebMethod]
        public DataSet GetTranscriberInbox(int transcriberID, string cpFirstName, string cpLastName, DateTime uploadedFrom, DateTime uploadedTo,
            int routing, string fileName, string tableName, string xmlSchema, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            // The client names the table (TranscriberInbox2 for its poller) and hands its schema.
            return TORVORIA.DataAccess.ClientReadAccess.GetTranscriberInbox(transcriberID, cpFirstName, cpLastName,
                uploadedFrom, uploadedTo, routing, fileName, tableName, xmlSchema);
        }

        [WebMethod]
        public string GetUsername(int userID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetUsername(userID);
        }

        /// <summary>
        /// One global setting's row (IntValue, BoolValue, ... columns), as GlobalSettings reads it.
        /// </summary>
        [WebMethod]
        public DataSet GetGlobalSetting(string settingName, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return TORVORIA.DataAccess.ClientReadAccess.GetGlobalSetting(settingName);
        }

        /// <summary>
        /// The transcriptionist's short text; the client merges the first table into its ShortText.
        /// </summary>
        [WebMethod]
        public DataSet GetShortText(int transcriberID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            bool fetchSucceeded = false;
            UserSettings shortText = new ClientReadData(false, username, pwdhash).GetShortText(transcriberID, ref fetchSucceeded);
            if (!fetchSucceeded)
                throw new Exception("Unable to read the short text of user " + transcriberID);
            return OneTable(shortText.ShortText);
        }

        /// <summary>
        /// The templates of the practitioners a transcriptionist types for (first table: Template2).
        /// </summary>
        [WebMethod]
        public DataSet GetTemplatesForMT(int mtUserID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return OneTable(new ClientReadData(false, username, pwdhash).GetTemplatesForMT2(mtUserID).Template2);
        }

        /// <summary>
        /// The file of a template (templateFile).
        /// </summary>

        [WebMethod]
        public DataSet GetTemplateFile(int documentTemplateID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetTemplateFile(documentTemplateID);
        }

        /// <summary>
        /// A dictation's file row, its audio decrypted (the client plays it as it comes).
        /// </summary>
        [WebMethod]
        public DataSet GetDictationFile(long dictationID, bool getAudioFile, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetDictationFile(dictationID, getAudioFile);
        }

        [WebMethod]
        public DataSet GetDictationProperties(long dictationID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetDictationProperties(dictationID);
        }

        /// <summary>
        /// The QA reviewer's queue (UserFolders TranscriberQA).
        /// </summary>
        [WebMethod]
        public DataSet GetTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName,
            string xmlSchema, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetTranscriberQA(transcriberID, mrn, fileName, firstName, lastName);
        }

        /// <summary>
        /// The transcriptionist's rejected dictations (UserFolders TranscriberRejected).
        /// </summary>
        [WebMethod]
        public DataSet GetTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName,
            string xmlSchema, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetTranscriberRejected(transcriberID, mrn, fileName, firstName, lastName);
        }

        // The document properties screen's lists (templates, CC physicians, patients, locations,
        // QA reviewers, split jobs), as the data layer gives them to ClientReadData.

        [WebMethod]
        public DataSet GetTemplatesForPractitioner(long dictationID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetTemplatesForPractitioner(dictationID);
        }

        [WebMethod]
        public DataSet GetCCPhysicianList(long dictationID, string queryText, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return TORVORIA.DataAccess.ClientReadAccess.GetCCPhysicianList(dictationID, queryText);
        }

        [WebMethod]
        public DataSet GetPatientList(long dictationID, string queryText, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return TORVORIA.DataAccess.ClientReadAccess.GetPatientList(dictationID, queryText);
        }

        [WebMethod]
        public int GetPriorLocationForDictation(long dictationID, string mrn, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetPriorLocationForDictation(dictationID, mrn);
        }

        [WebMethod]
        public DataSet GetLocations(long dictationID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return OneTable(new ClientReadData(false, username, pwdhash).GetLocations(dictationID).Locations);
        }

        [WebMethod]
        public DataSet GetQARoutingList(int officeID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return TORVORIA.DataAccess.ClientReadAccess.GetQARoutingList(officeID);
        }

        [WebMethod]
        public DataSet GetSplitJobProperties(long dictationID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return TORVORIA.DataAccess.ClientReadAccess.GetSplitJobProperties(dictationID);
        }

        /// <summary>
        /// The user's extended rights (acl1, acl2, speciality), the row ClientReadData reads first.
        /// </summary>
        [WebMethod]
        public DataSet GetAuthExtended(int userID, string username, string pwhash)
        {
            TORVORIAServices.Authorize(username, pwhash);
            DataRow row = TORVORIA.DataAccess.ClientReadAccess.GetAuthEx(userID);
            if (row.Table.DataSet != null)
                return row.Table.DataSet;
            DataSet ds = new DataSet();
            ds.Tables.Add(row.Table);
            return ds;
        }

        [WebMethod]
        public DataSet GetOffice(int officeID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetOffice(officeID, false, username, pwdhash);
        }

        /// <summary>
        /// The patient of a dictation by MRN; the client merges the first table into its Patient.
        /// </summary>
        [WebMethod]
        public DataSet GetPatientDetails(long dictationID, string mrn, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return TORVORIA.DataAccess.ClientReadAccess.GetPatientDetails(dictationID, mrn);
        }

        [WebMethod]
        public DataSet GetDocumentModel(int documentTemplateID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetDocumentModel(documentTemplateID);
        }
    }
}
