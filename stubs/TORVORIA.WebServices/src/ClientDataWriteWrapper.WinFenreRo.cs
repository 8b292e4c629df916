// Stand-in for the server side of ClientDataWriteWrapper.asmx: the writes that the transcription client (016)
// makes, each through ClientWriteData in server mode.
using System.Web.Services;
using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.WebServices
{
    public partial class ClientDataWriteWrapper
    {
        /// <summary>
        /// Stores a user's settings of one type.
        /// </summary>
        [WebMethod]
        public void SetUserSetting(int userID, string settingType, string settingValue, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).SetUserSetting(userID, settingType, settingValue);
        }
    }
}
