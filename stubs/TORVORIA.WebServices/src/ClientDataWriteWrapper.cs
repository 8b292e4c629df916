// Stand-in for the server side of ClientDataWriteWrapper.asmx, which ClientWriteData calls through the
// WsClientDataWriteWrapper client (actions, wrapper names and namespaces as that client gives them).
// Each web method does its work through ClientWriteData in server mode.
using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.WebServices
{
    [WebService(Namespace = ClientDataWriteWrapper.NS)]
    [WebServiceBinding(Name = "ClientDataWriteWrapperSoap", Namespace = ClientDataWriteWrapper.NS)]
    public partial class ClientDataWriteWrapper : WebService
    {
        public const string NS = "https://secure.transcription.example/TORVORIA.Web.Services/";
        // The namespace of the dictation upload requests' elements.
        const string DICTATION_NS = "https://services.example/Dictation.Web.Services/";
        // The namespace of the transcription upload request's elements.
        const string TRANSCRIPTION_NS = "https://secure.dictation-services.example/TORVORIA.Web.Services/";

        [WebMethod]
        [SoapDocumentMethod(NS + "AddDictation4", RequestNamespace = DICTATION_NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public long AddDictation4(int transcriberID, int practitionerID, int dictationUploadBy, [XmlElement(IsNullable = true)] int? locationID,
            string priority, [XmlElement(DataType = "base64Binary")] byte[] audioFile, string mimeType, string fileName, decimal dictationLength,
            decimal phoneMinutes, string workTypeKey, string mrn, [XmlElement(IsNullable = true)] DateTime? dov, string jobNumber,
            bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return new ClientWriteData(false, username, pwdHash).AddDictation3(transcriberID, practitionerID, dictationUploadBy, locationID,
                priority, audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber,
                ignoreVisitProvider, mrnIsEncounterID, locationCode);
        }

        [WebMethod]
        [SoapDocumentMethod(NS + "AddDictation4_1", RequestNamespace = DICTATION_NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public long AddDictation4_1(int transcriberID, int practitionerID, int dictationUploadBy, [XmlElement(IsNullable = true)] int? locationID,
            string priority, [XmlElement(DataType = "base64Binary")] byte[] audioFile, string mimeType, string fileName, decimal dictationLength,
            decimal phoneMinutes, string workTypeKey, string mrn, [XmlElement(IsNullable = true)] DateTime? dov, string jobNumber,
            bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, [XmlElement(IsNullable = true)] int? attendingDoctor,
            string customText1, string encounterID, string patientFirst, string patientLast, [XmlElement(IsNullable = true)] DateTime? patientDOB,
            string departmentID, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return new ClientWriteData(false, username, pwdHash).AddDictation4(transcriberID, practitionerID, dictationUploadBy, locationID,
                priority, audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber,
                ignoreVisitProvider, mrnIsEncounterID, locationCode, attendingDoctor, customText1, encounterID, patientFirst,
                patientLast, patientDOB, departmentID);
        }

        [WebMethod]
        [SoapDocumentMethod(NS + "AddDictation5", RequestNamespace = DICTATION_NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public long AddDictation5(int transcriberID, int practitionerID, int dictationUploadBy, [XmlElement(IsNullable = true)] int? locationID,
            string priority, [XmlElement(DataType = "base64Binary")] byte[] enCryptData, string mimeType, string fileName, decimal dictationLength,
            decimal phoneMinutes, string workTypeKey, string mrn, [XmlElement(IsNullable = true)] DateTime? dov, string jobNumber,
            bool ignoreVisitProvider, bool mrnIsEncounterID, string locationKey, string phoneJobID, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return new ClientWriteData(false, username, pwdHash).AddDictation5(transcriberID, practitionerID, dictationUploadBy, locationID,
                priority, enCryptData, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber,
                ignoreVisitProvider, mrnIsEncounterID, locationKey, phoneJobID);
        }

        [WebMethod]
        public void HoldDictation(long dictationID, char flag, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).HoldDictation(dictationID, flag);
        }

        [WebMethod]
        public void HoldDictation2(long dictationID, char flag, int holdByUser, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).HoldDictation(dictationID, flag, holdByUser);
        }

        [WebMethod]
        public void RejectDictation(long dictationID, [XmlElement(DataType = "base64Binary")] byte[] transcriptionData, string rejectReason,
            int rejectedByUser, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).RejectDictation(dictationID, transcriptionData, rejectReason, rejectedByUser);
        }

        [WebMethod]
        public bool ResetLastActive(int userID, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).ResetLastActive(userID);
            return true;
        }

        /// <summary>
        /// The client sends no credentials with this one.
        /// </summary>
        [WebMethod]
        public bool UpdateAppVersion(int userID, string version)
        {
            new ClientWriteData(false, null, null).UpdateAppVersion(userID, version);
            return true;
        }

        [WebMethod]
        public void PoolLogoutMT(int userID, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).PoolLogoutMT(userID);
        }

        [WebMethod]
        [SoapDocumentMethod(NS + "UpdateShortText", RequestNamespace = DICTATION_NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UpdateShortText(long shortTextID, int officeID, [XmlElement(IsNullable = true)] int? practitionerID,
            [XmlElement(IsNullable = true)] int? transcriberID, [XmlElement(IsNullable = true)] char? visibility,
            [XmlElement(IsNullable = true)] char? serverExpansionStep, string typedText, string expandedText, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).UpdateShortText(shortTextID, officeID, practitionerID, transcriberID, visibility,
                serverExpansionStep, typedText, expandedText);
        }

        [WebMethod]
        public void DeleteShortText(long shortTextID, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).DeleteShortText(shortTextID);
        }

        /// <summary>
        /// A finished transcription: stored with its dictation, which goes on to QA or the care provider.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NS + "AddTranscription4", RequestNamespace = TRANSCRIPTION_NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public long AddTranscription4(long dictationID, object dov, string mrn, string reportType, [XmlElement(DataType = "base64Binary")] byte[] data,
            string mimeType, string fileName, string comments, int transcriberID, bool doSubmit, int qaRouteTo, string firstName, string lastName,
            string clinicNote, char flag, string icd9, string interfaceJobNumber, bool canSubmitDirect, bool miniClient, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return new ClientWriteData(false, username, pwdHash).AddTranscription4(dictationID, fileName, data, dov, mrn, reportType, comments,
                transcriberID, doSubmit, qaRouteTo, firstName, lastName, clinicNote, flag, icd9, interfaceJobNumber, canSubmitDirect, miniClient);
        }

        [WebMethod]
        public void AuditDictation(long dictationID, int userID, string accessType, string accessDetails, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).AuditDictation(dictationID, userID, accessType, accessDetails);
        }

        // The document properties a transcriptionist sets on a dictation.

        [WebMethod]
        public void AddCCPhysicianToDictation2(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, int splitIndex,
            string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).AddCCPhysicianToDictation(dictationID, addressBookID, addressBookContactID, primaryCC, splitIndex);
        }

        [WebMethod]
        public void DelCCPhysicianFromDictation2(long dictationID, long addressBookID, object addressBookContactID, int splitIndex,
            string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).DelCCPhysicianFromDictation(dictationID, addressBookID, addressBookContactID, splitIndex);
        }

        [WebMethod]
        public void AttachPatientToDictation(long dictationID, string mrn, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).AttachPatientToDictation(dictationID, mrn);
        }

        [WebMethod]
        public void AttachTemplateToDictation(long dictationID, int templateID, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).AttachTemplateToDictation(dictationID, templateID);
        }

        [WebMethod]
        public void AttachLocationToDictation(long dictationID, int locationID, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).AttachLocationToDictation(dictationID, locationID);
        }

        [WebMethod]
        public void ChangeClinicNote(long dictationID, string clinicNote, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).ChangeClinicNote(dictationID, clinicNote);
        }

        [WebMethod]
        public void ChangeICD9(long dictationID, string icd9Code, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).ChangeICD9Codes(dictationID, icd9Code);
        }

        [WebMethod]
        public void UpdateDictationTouchTimer(long dictationID, int userID, float addDuration, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).UpdateDictationTouchTimer(dictationID, userID, addDuration);
        }

        [WebMethod]
        public void ChangeDictationFlag(long dictationID, char flag, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).ChangeDictationFlag(dictationID, flag);
        }

        [WebMethod]
        public void AddDocument(long dictationID, string document, int uploadBy, string comments, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).AddDocument(dictationID, document, uploadBy, comments);
        }
    }
}
