// Stand-in for the server side of ClientDataWriteWrapper.asmx, which ClientWriteData calls through the
// WsClientDataWriteWrapper client (actions, wrapper names and namespaces as that client gives them).
// Each web method does its work through ClientWriteData in server mode.
using System;
using System.Data;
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

        [WebMethod]
        public bool ResetLastPoll(int userID, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return new ClientWriteData(false, username, pwdHash).ResetLastPoll(userID);
        }

        [WebMethod]
        public void ChangeDictationRouting(long dictationID, int transcriberID, bool manuallyRouted, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).ChangeDictationRouting(dictationID, transcriberID, manuallyRouted);
        }

        /// <summary>
        /// The copies' IDs and file names, as the data layer gives them (the client makes its table of them).
        /// </summary>
        [WebMethod]
        public DataSet CopyDictation2(long dictationID, int transcriberID, int numCopies, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return TORVORIA.DataAccess.ClientWriteAccess.CopyDictation2(dictationID, transcriberID, numCopies);
        }

        [WebMethod]
        public void ChangeDOV(long dictationID, [XmlElement(IsNullable = true)] DateTime? dov, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).ChangeDOV(dictationID, dov);
        }

        [WebMethod]
        public void MarkAsViewed(long dictationID, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).MarkAsViewed(dictationID);
        }

        /// <summary>
        /// A VR job's finished document (the editor's text), submitted as AddTranscription4 does.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod(NS + "AddVRDocument2", RequestNamespace = TRANSCRIPTION_NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void AddVRDocument2(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo,
            bool canSubmitDirect, string clinicNote, [XmlElement(IsNullable = true)] char? flag, string icd9, string interfaceJobNumber,
            [XmlElement(IsNullable = true)] int? editorLevel, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            if (!new ClientWriteData(false, username, pwdHash).AddVRDocument(dictationID, document, uploadBy, splitStr, comments, doSubmit,
                    qaRouteTo, canSubmitDirect, clinicNote, flag, icd9, interfaceJobNumber, editorLevel))
                throw new Exception("The VR document of dictation " + dictationID + " was not stored");
        }

        [WebMethod]
        public string AddCCPhysician(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation,
            string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city,
            string state, string zip, bool autoFax, bool toFax, bool toPrint, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return new ClientWriteData(false, username, pwdHash).AddCCPhysician(dictationID, addressBookID, addressBookContactID, practiceName,
                practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, city, state, zip, autoFax, toFax, toPrint);
        }

        [WebMethod]
        public string AddCCPhysician2(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation,
            string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city,
            string state, string zip, bool autoFax, bool toFax, bool toPrint, char autoFaxTrigger, int splitIndex, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return new ClientWriteData(false, username, pwdHash).AddCCPhysician(dictationID, addressBookID, addressBookContactID, practiceName,
                practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, city, state, zip, autoFax, toFax, toPrint,
                autoFaxTrigger, splitIndex);
        }

        // A patient added from the document properties screen; the reply is the new patient's ID, which
        // ClientWriteData's server mode does not hand back, so these go to the data layer it calls.

        [WebMethod]
        public long AddPatient2(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob,
            string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return TORVORIA.DataAccess.ClientWriteAccess.AddPatient2(dictationID, mrn, firstName, middleName, lastName, dob);
        }

        [WebMethod]
        public long AddPatient3(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID,
            string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return TORVORIA.DataAccess.ClientWriteAccess.AddPatient(dictationID, mrn, firstName, middleName, lastName, dob, locationID);
        }

        [WebMethod]
        public long AddPatient4(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID,
            string sex, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return TORVORIA.DataAccess.ClientWriteAccess.AddPatient(dictationID, mrn, firstName, middleName, lastName, dob, (int?)locationID, sex);
        }

        [WebMethod]
        [SoapDocumentMethod(NS + "AddPatient4_2", RequestNamespace = DICTATION_NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public long AddPatient4_2(long dictationID, string mrn, string firstName, string middleName, string lastName,
            [XmlElement(IsNullable = true)] DateTime? dob, string sex, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            return TORVORIA.DataAccess.ClientWriteAccess.AddPatient(dictationID, mrn, firstName, middleName, lastName, dob, sex);
        }
    }
}
