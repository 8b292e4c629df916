// Stand-in for the server side of ClientDataReadWrapper.asmx: the reads that the transcription client (016) makes.
using System.Data;
using System.Web.Services;
using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.WebServices
{
    public partial class ClientDataReadWrapper
    {
        /// <summary>
        /// The user's extended permission sets and speciality, one row.
        /// </summary>
        [WebMethod]
        public DataSet GetAuthExtended(int userID, string username, string pwhash)
        {
            TORVORIAServices.Authorize(username, pwhash);
            string speciality;
            long[] acl = new ClientReadData(false, username, pwhash).GetAuthExtended(userID, out speciality);
            DataTable table = new DataTable("AuthEx");
            table.Columns.Add("acl1", typeof(long));
            table.Columns.Add("acl2", typeof(long));
            table.Columns.Add("speciality", typeof(string));
            table.Rows.Add(acl[0], acl[1], speciality);
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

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
