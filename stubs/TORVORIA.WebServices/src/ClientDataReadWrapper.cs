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
        /// The care providers a user works for; the client merges the first table into its PractitionerList.
        /// </summary>
        [WebMethod]
        public DataSet GetPractitioners(int userID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            DataSet ds = new DataSet();
            ds.Tables.Add(new ClientReadData(false, username, pwdhash).GetPractitioners(userID).PractitionerList.Copy());
            return ds;
        }

        /// <summary>
        /// The transcriptionist's inbox (UserFolders), filtered as the client asks.
        /// </summary>
        [WebMethod]
        public DataSet GetTranscriberInbox(int transcriberID, string cpFirstName, string cpLastName, DateTime uploadedFrom, DateTime uploadedTo,
            int routing, string fileName, string tableName, string xmlSchema, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetTranscriberInbox(transcriberID, cpFirstName, cpLastName,
                uploadedFrom, uploadedTo, routing, fileName);
        }

        [WebMethod]
        public string GetUsername(int userID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetUsername(userID);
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
            DataSet ds = new DataSet();
            ds.Tables.Add(shortText.ShortText.Copy());
            return ds;
        }

        /// <summary>
        /// The templates of the practitioners a transcriptionist types for (first table: Template2).
        /// </summary>
        [WebMethod]
        public DataSet GetTemplatesForMT(int mtUserID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            DataSet ds = new DataSet();
            ds.Tables.Add(new ClientReadData(false, username, pwdhash).GetTemplatesForMT2(mtUserID).Template2.Copy());
            return ds;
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
    }
}
