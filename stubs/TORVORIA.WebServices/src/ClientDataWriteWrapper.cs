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
        [SoapDocumentMethod(NS + "UpdateShortText", RequestNamespace = DICTATION_NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UpdateShortText(long shortTextID, int officeID, [XmlElement(IsNullable = true)] int? practitionerID,
            [XmlElement(IsNullable = true)] int? transcriberID, [XmlElement(IsNullable = true)] char? visibility,
            [XmlElement(IsNullable = true)] char? serverExpansionStep, string typedText, string expandedText, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).UpdateShortText(shortTextID, officeID, practitionerID, transcriberID,
                visibility, serverExpansionStep, typedText, expandedText);
        }

        [WebMethod]
        public void DeleteShortText(long shortTextID, string username, string pwdHash)
        {
            TORVORIAServices.Authorize(username, pwdHash);
            new ClientWriteData(false, username, pwdHash).DeleteShortText(shortTextID);
        }
    }
}
