// Stand-in for the server side of ClientDataWriteWrapper.asmx: the writes that the transcription client (016)
// makes, each through ClientWriteData in server mode.
using System;
using System.Web.Services;
using System.Xml.Serialization;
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

        /// <summary>
        /// Saves one split job's properties (DataManager.SaveSplitJob5); the reply is the split's patient visit.
        /// </summary>
        [WebMethod]
        public long AddSplitJobProperties5(long dictationID, int splitIndex, int documentTemplateID, string mrn,
            [XmlElement(IsNullable = true)] long? patientVisitID, [XmlElement(IsNullable = true)] DateTime? dov, string reportType,
            string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g,
            [XmlElement(IsNullable = true)] int? locationID, [XmlElement(IsNullable = true)] char? flag,
            [XmlElement(IsNullable = true)] int? attendingDoctor, [XmlElement(IsNullable = true)] int? coSigner, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return new ClientWriteData(false, username, pwdHash).AddSplitJobProperties5(dictationID, splitIndex, documentTemplateID, mrn,
                patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag,
                attendingDoctor, coSigner);
        }

        [WebMethod]
        public void DeleteSplitJobProperties(long dictationID, int splitIndex, bool greaterThanSplit, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).DeleteSplitJobProperties(dictationID, splitIndex, greaterThanSplit);
        }
    }
}
