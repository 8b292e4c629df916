// Stand-in for the server side of ClientDataReadWrapper.asmx: the reads that the transcription client (016) makes.
using System.Data;
using System.Web.Services;
using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.WebServices
{
    public partial class ClientDataReadWrapper
    {
        /// <summary>
        /// A user's stored settings of one type (the client's settings XML), or null.
        /// </summary>
        [WebMethod]
        public string GetUserSetting(int userID, string settingType, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetUserSetting(userID, settingType);
        }

        /// <summary>
        /// The copy list (CC physicians) of one split of a dictation's document.
        /// </summary>
        [WebMethod]
        public DataSet GetCCPhysiciansForDictation2(long dictationID, int splitIndex, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            DataSet ds = new DataSet();
            ds.Tables.Add(new ClientReadData(false, username, pwdhash).GetCCPhysiciansForDocument(dictationID, splitIndex).CCPhysicianList.Copy());
            return ds;
        }

        /// <summary>
        /// A VR job's stored document (mmDocument), decrypted by the data layer.
        /// </summary>
        [WebMethod]
        public DataSet GetVRDocument(long dictationID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetVRDocument(dictationID);
        }
    }
}
