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
    }
}
