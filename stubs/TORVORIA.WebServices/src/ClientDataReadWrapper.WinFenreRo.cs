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
        /// A care provider's details (Entities.Practitioner: interface, fax, VR settings, name), as a
        /// dictation's properties load them.
        /// </summary>
        [WebMethod]
        public DataSet GetPractitioner(int practitionerID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return TORVORIA.DataAccess.ClientReadAccess.GetPractitioner(practitionerID);
        }

        /// <summary>
        /// The copy list (CC physicians) of one split of a dictation's document.
        /// </summary>
        [WebMethod]
        public DataSet GetCCPhysiciansForDictation2(long dictationID, int splitIndex, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return OneTable(new ClientReadData(false, username, pwdhash).GetCCPhysiciansForDocument(dictationID, splitIndex).CCPhysicianList);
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

        /// <summary>
        /// The care providers who may be a dictation's attending provider (PractitionerList).
        /// </summary>
        [WebMethod]
        public DataSet GetAttendingPhysicians(long dictationID, string searchText, string tableName, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return OneTable(new ClientReadData(false, username, pwdhash).GetAttendingPhysicians(dictationID, searchText, false).PractitionerList);
        }

        /// <summary>
        /// The care providers who may co-sign a dictation's document (PractitionerList).
        /// </summary>
        [WebMethod]
        public DataSet GetCoSigners(long dictationID, string searchText, string tableName, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return OneTable(new ClientReadData(false, username, pwdhash).GetCoSigners(dictationID, searchText, false).PractitionerList);
        }

        /// <summary>
        /// One patient by ID (the read-back after the add patient form); ClientReadData's server mode hands it
        /// on through an event, so this goes to the data layer it calls.
        /// </summary>
        [WebMethod]
        public DataSet GetPatientDetails2(long patientID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return TORVORIA.DataAccess.ClientReadAccess.GetPatientDetails(patientID);
        }

        // hsrv: the transcription toolbar's line counts and the poller's pool metrics.

        /// <summary>
        /// A transcriptionist's typed and edited lines of this day, week, two weeks and month (BasicLineCounts,
        /// which only reads through this service, so this goes to the data layer).
        /// </summary>
        [WebMethod]
        public DataSet GetBasicLineCounts(int mtUserID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return TORVORIA.DataAccess.ClientReadAccess.GetBasicLineCounts(mtUserID);
        }

        /// <summary>
        /// The count and minutes of the jobs waiting in a transcriptionist's pools (DictationPool2.AvailableCounts).
        /// </summary>
        [WebMethod]
        public DataSet GetMTPoolJobAvailableCounts(int transcriberID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return OneTable(new ClientReadData(false, username, pwdhash).GetMTPoolJobAvailableCounts(transcriberID).AvailableCounts);
        }

        /// <summary>
        /// How many other transcriptionists of the same pools are active.
        /// </summary>
        [WebMethod]
        public int GetActiveMTCountForSharedPools(int transcriberID, bool useLastPoll, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetActiveMTCountForSharedPools(transcriberID, useLastPoll);
        }

        /// <summary>
        /// A VR job's M*Modal job (jobID), read with its document when the VR editor loads it.
        /// </summary>
        [WebMethod]
        public DataSet GetJob(long dictationID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetJob(dictationID);
        }

        /// <summary>
        /// A VR template's document model (templateName, mmDocumentModel, documentCodeID) for the VR editor.
        /// </summary>
        [WebMethod]
        public DataSet GetVRDocumentModel(int documentTemplateID, string username, string pwdhash)
        {
            TORVORIAServices.Authorize(username, pwdhash);
            return new ClientReadData(false, username, pwdhash).GetVRDocumentModel(documentTemplateID);
        }
    }
}
