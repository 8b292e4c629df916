// Stand-in for the server side of TORVORIAServices.asmx, the old ws_* service that ReadData and WriteData
// call through the TORVORIAServices client (namespace and operation names as that client gives them).
// Each web method does its work through ReadData/WriteData in server mode (direct to PostgreSQL).
using System;
using System.Data;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using TORVORIA.BusinessObjects.Core;
using TORVORIA.BusinessObjects.DataTransfer;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.UI;

namespace TORVORIA.WebServices
{
    [WebService(Namespace = TORVORIAServices.NS)]
    [WebServiceBinding(Name = "TORVORIAServicesSoap", Namespace = TORVORIAServices.NS)]
    public class TORVORIAServices : WebService
    {
        public const string NS = "https://services.example/TORVORIA.WebServices/";

        /// <summary>
        /// The caller's password hash must be the stored one (as the clients send it after login).
        /// </summary>
        internal static void Authorize(string username, string pwhash)
        {
            string dbPasswordHash = "", dbSalt = "";
            new ReadData(false, username, pwhash).ValidateUser(username, ref dbPasswordHash, ref dbSalt);
            if (string.IsNullOrEmpty(dbPasswordHash) || dbPasswordHash != pwhash)
                throw new SoapException("Invalid username or password", SoapException.ClientFaultCode);
        }

        /// <summary>
        /// The stored password hash and salt of a user as "hash|salt"; the client checks the password.
        /// </summary>
        [WebMethod]
        public string ws_ValidateUser(string username, string pwd)
        {
            string dbPasswordHash = "", dbSalt = "";
            new ReadData(false, username, pwd).ValidateUser(username, ref dbPasswordHash, ref dbSalt);
            return dbPasswordHash + "|" + dbSalt;
        }

        /// <summary>
        /// The user's details (dsAuthentication) as XML.
        /// </summary>
        [WebMethod]
        public string ws_GetUserDetails(string sUsername, string pwhash)
        {
            Authorize(sUsername, pwhash);
            return new ReadData(false, sUsername, pwhash).GetUserDetails(sUsername).GetXml();
        }

        /// <summary>
        /// Adds the dictation of a dsInterface torvoria_addDictation row (audio in base64).
        /// </summary>
        [WebMethod]
        public string ws_AddDictation(string sInputXml, string username, string pwhash)
        {
            Authorize(username, pwhash);
            dsInterface dsi = new dsInterface();
            dsi.ReadXml(new StringReader(sInputXml));
            dsInterface.wcmd_addDictationRow row = dsi.torvoria_addDictation[0];
            bool added = new WriteData(false, username, pwhash).AddDictation(row.transcriberID, row.practitionerID,
                row.dictationUploadBy, row.locationID, row.priority, Convert.FromBase64String(row.audioFile),
                row.audioMimeType, row.audioFileName, row.dictationLength);
            return added.ToString();
        }

        /// <summary>
        /// The exception catalog XML (the file named by TORVORIAExCatalog in web.config). The login
        /// form reads it before it knows whether the password was right, so no credentials are checked.
        /// </summary>
        [WebMethod]
        public string ws_GetExceptionCatalog(string username, string pwhash)
        {
            return new ReadData(false, username, pwhash).GetExceptionCatalog();
        }

        [WebMethod]
        public string ws_GetPractitioners(int userID, string username, string pwhash)
        {
            Authorize(username, pwhash);
            return new ReadData(false, username, pwhash).GetPractitioners(userID).DataSet.GetXml();
        }

        [WebMethod]
        public string ws_GetTranscribers(int userID, string username, string pwhash)
        {
            Authorize(username, pwhash);
            return new ReadData(false, username, pwhash).GetTranscribers(userID).DataSet.GetXml();
        }

        [WebMethod]
        public int ws_GetDefaultTranscriber(int practitionerID, string username, string pwhash)
        {
            Authorize(username, pwhash);
            return new ReadData(false, username, pwhash).GetDefaultTranscriber(practitionerID);
        }

        [WebMethod]
        public DataSet ws_GetNameForUser(int userID, string username, string pwhash)
        {
            Authorize(username, pwhash);
            return new ReadData(false, username, pwhash).GetNameForUser(userID);
        }

        [WebMethod]
        public DataSet ws_GetPerson(int userID, string username, string pwhash)
        {
            Authorize(username, pwhash);
            DataRow person = new ReadData(false, username, pwhash).GetPerson(userID);
            return person == null ? null : person.Table.DataSet;
        }

        [WebMethod]
        public string ws_GetAnnouncement(int officeID, string username, string pwhash)
        {
            Authorize(username, pwhash);
            return new ReadData(false, username, pwhash).GetAnnouncement(officeID);
        }

        /// <summary>
        /// The transcriber's inbox (dsVendor torvoria_getTranscriberInbox) as XML, unfiltered.
        /// </summary>
        [WebMethod]
        public string ws_GetTranscriberInbox(int transcriberID, string username, string pwhash)
        {
            Authorize(username, pwhash);
            dsVendor ds = new dsVendor();
            new ReadData(false, username, pwhash).GetTranscriberInbox(transcriberID, ds.torvoria_getTranscriberInbox.TableName, ds);
            return ds.GetXml();
        }

        [WebMethod]
        public void ws_logException(string ex, string callingFunction, int userID, string username, string pwhash)
        {
            Authorize(username, pwhash);
            new WriteData(false, username, pwhash).LogException(new Exception(ex), callingFunction, userID);
        }

        [WebMethod]
        public void ws_Trace(int userID, string summary, string details, string systemSpecs, decimal processMemory, string username, string pwhash)
        {
            Authorize(username, pwhash);
            new WriteData(false, username, pwhash).Trace(userID, summary, details);
        }
    }
}
