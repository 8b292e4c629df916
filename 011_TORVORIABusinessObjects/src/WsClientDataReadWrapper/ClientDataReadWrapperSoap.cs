using System.CodeDom.Compiler;
using System.Data;
using System.ServiceModel;

namespace TORVORIA.BusinessObjects.WsClientDataReadWrapper
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "https://secure.fenrero.com/TORVORIA.Web.Services/", ConfigurationName = "WsClientDataReadWrapper.ClientDataReadWrapperSoap")]
    public interface ClientDataReadWrapperSoap
    {
        [OperationContract(Action = "https://secure.fenrero.com/TORVORIA.Web.Services/GetDocManagerPort", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetDocManagerPortResponse GetDocManagerPort(GetDocManagerPortRequest request);
        
        [OperationContract(AsyncPattern = true, Action = "https://secure.fenrero.com/TORVORIA.Web.Services/GetDocManagerPort", ReplyAction = "*")]
        System.IAsyncResult BeginGetDocManagerPort(GetDocManagerPortRequest request, System.AsyncCallback callback, object asyncState);
        
        GetDocManagerPortResponse EndGetDocManagerPort(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDocManC", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        string GetDocManC(string appKey);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDocManC", ReplyAction="*")]
        System.IAsyncResult BeginGetDocManC(string appKey, System.AsyncCallback callback, object asyncState);
        
        string EndGetDocManC(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDocManK", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        string GetDocManK(string appKey);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDocManK", ReplyAction="*")]
        System.IAsyncResult BeginGetDocManK(string appKey, System.AsyncCallback callback, object asyncState);
        
        string EndGetDocManK(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/ValidatePhoneUser", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        string ValidatePhoneUser(string userID, int passCode);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/ValidatePhoneUser", ReplyAction="*")]
        System.IAsyncResult BeginValidatePhoneUser(string userID, int passCode, System.AsyncCallback callback, object asyncState);
        
        string EndValidatePhoneUser(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/ValidateUser", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        void ValidateUser(string username, ref string passwordHash, ref string salt);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/ValidateUser", ReplyAction="*")]
        System.IAsyncResult BeginValidateUser(string username, ref string passwordHash, ref string salt, System.AsyncCallback callback, object asyncState);
        
        void EndValidateUser(ref string passwordHash, ref string salt, System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetUserDetails", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetUserDetails(string username, string xmlSchema, string tableName);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetUserDetails", ReplyAction="*")]
        System.IAsyncResult BeginGetUserDetails(string username, string xmlSchema, string tableName, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetUserDetails(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetAuthExtended", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetAuthExtended(int userID, string username, string pwhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetAuthExtended", ReplyAction="*")]
        System.IAsyncResult BeginGetAuthExtended(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetAuthExtended(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDemographicsTags", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        string GetDemographicsTags(int practitionerID, string username, string pwhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDemographicsTags", ReplyAction="*")]
        System.IAsyncResult BeginGetDemographicsTags(int practitionerID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string EndGetDemographicsTags(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetUserSetting", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        string GetUserSetting(int userID, string settingType, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetUserSetting", ReplyAction="*")]
        System.IAsyncResult BeginGetUserSetting(int userID, string settingType, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        string EndGetUserSetting(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetShortText", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetShortText(int transcriberID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetShortText", ReplyAction="*")]
        System.IAsyncResult BeginGetShortText(int transcriberID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetShortText(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetSupervisorInboxInProcess", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetSupervisorInboxInProcess(int userID, string tableName, string xmlSchema, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetSupervisorInboxInProcess", ReplyAction="*")]
        System.IAsyncResult BeginGetSupervisorInboxInProcess(int userID, string tableName, string xmlSchema, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetSupervisorInboxInProcess(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetTranscriberInbox", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetTranscriberInbox(int transcriberID, string cpFirstName, string cpLastName, System.DateTime uploadedFrom, System.DateTime uploadedTo, int routing, string fileName, string tableName, string xmlSchema, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetTranscriberInbox", ReplyAction="*")]
        System.IAsyncResult BeginGetTranscriberInbox(int transcriberID, string cpFirstName, string cpLastName, System.DateTime uploadedFrom, System.DateTime uploadedTo, int routing, string fileName, string tableName, string xmlSchema, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetTranscriberInbox(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetTranscriberQA", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetTranscriberQA", ReplyAction="*")]
        System.IAsyncResult BeginGetTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetTranscriberQA(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetTranscriberRejected", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetTranscriberRejected", ReplyAction="*")]
        System.IAsyncResult BeginGetTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetTranscriberRejected(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPractitioner", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetPractitioner(int practitionerID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPractitioner", ReplyAction="*")]
        System.IAsyncResult BeginGetPractitioner(int practitionerID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetPractitioner(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPractitioners", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetPractitioners(int userID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPractitioners", ReplyAction="*")]
        System.IAsyncResult BeginGetPractitioners(int userID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetPractitioners(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetProviderByName", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetProviderByName(string firstName, string middleName, string lastName, int officeID, string locationName, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetProviderByName", ReplyAction="*")]
        System.IAsyncResult BeginGetProviderByName(string firstName, string middleName, string lastName, int officeID, string locationName, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetProviderByName(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetLocations", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetLocations(long dictationID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetLocations", ReplyAction="*")]
        System.IAsyncResult BeginGetLocations(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetLocations(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetQARoutingList", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetQARoutingList(int officeID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetQARoutingList", ReplyAction="*")]
        System.IAsyncResult BeginGetQARoutingList(int officeID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetQARoutingList(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDictationProperties", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetDictationProperties(long dictationID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDictationProperties", ReplyAction="*")]
        System.IAsyncResult BeginGetDictationProperties(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetDictationProperties(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDictationFile", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetDictationFile(long dictationID, bool getAudioFile, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDictationFile", ReplyAction="*")]
        System.IAsyncResult BeginGetDictationFile(long dictationID, bool getAudioFile, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetDictationFile(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetBasicLineCounts", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetBasicLineCounts(int mtUserID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetBasicLineCounts", ReplyAction="*")]
        System.IAsyncResult BeginGetBasicLineCounts(int mtUserID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetBasicLineCounts(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetOffice", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetOffice(int officeID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetOffice", ReplyAction="*")]
        System.IAsyncResult BeginGetOffice(int officeID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetOffice(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetGlobalSetting", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetGlobalSetting(string settingName, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetGlobalSetting", ReplyAction="*")]
        System.IAsyncResult BeginGetGlobalSetting(string settingName, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetGlobalSetting(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPriorLocationForDictation", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        int GetPriorLocationForDictation(long dictationID, string mrn, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPriorLocationForDictation", ReplyAction="*")]
        System.IAsyncResult BeginGetPriorLocationForDictation(long dictationID, string mrn, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        int EndGetPriorLocationForDictation(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetProviderByInterfaceID", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        int GetProviderByInterfaceID(int officeID, string interfaceID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetProviderByInterfaceID", ReplyAction="*")]
        System.IAsyncResult BeginGetProviderByInterfaceID(int officeID, string interfaceID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        int EndGetProviderByInterfaceID(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetAttendingDoctors", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetAttendingDoctors(long dictationID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetAttendingDoctors", ReplyAction="*")]
        System.IAsyncResult BeginGetAttendingDoctors(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetAttendingDoctors(System.IAsyncResult result);

        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDictationsUploadedAfterDate", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetDictationsUploadedAfterDateResponse GetDictationsUploadedAfterDate(GetDictationsUploadedAfterDateRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDictationsUploadedAfterDate", ReplyAction="*")]
        System.IAsyncResult BeginGetDictationsUploadedAfterDate(GetDictationsUploadedAfterDateRequest request, System.AsyncCallback callback, object asyncState);
        
        GetDictationsUploadedAfterDateResponse EndGetDictationsUploadedAfterDate(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDictationsUploadedAfterDate_2", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetDictationsUploadedAfterDate_2Response GetDictationsUploadedAfterDate_2(GetDictationsUploadedAfterDate_2Request request);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDictationsUploadedAfterDate_2", ReplyAction="*")]
        System.IAsyncResult BeginGetDictationsUploadedAfterDate_2(GetDictationsUploadedAfterDate_2Request request, System.AsyncCallback callback, object asyncState);
        
        GetDictationsUploadedAfterDate_2Response EndGetDictationsUploadedAfterDate_2(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetAttendingPhysicians", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetAttendingPhysicians(long dictationID, string searchText, string tableName, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetAttendingPhysicians", ReplyAction="*")]
        System.IAsyncResult BeginGetAttendingPhysicians(long dictationID, string searchText, string tableName, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetAttendingPhysicians(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetCoSigners", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetCoSigners(long dictationID, string searchText, string tableName, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetCoSigners", ReplyAction="*")]
        System.IAsyncResult BeginGetCoSigners(long dictationID, string searchText, string tableName, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetCoSigners(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetCareProviders", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetCareProviders(uint currentUserID, string searchText, string tableName, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetCareProviders", ReplyAction="*")]
        System.IAsyncResult BeginGetCareProviders(uint currentUserID, string searchText, string tableName, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetCareProviders(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPerson", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetPerson(int userID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPerson", ReplyAction="*")]
        System.IAsyncResult BeginGetPerson(int userID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetPerson(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetTemplateFile", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetTemplateFile(int documentTemplateID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetTemplateFile", ReplyAction="*")]
        System.IAsyncResult BeginGetTemplateFile(int documentTemplateID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetTemplateFile(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetTemplatesForPractitioner", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetTemplatesForPractitioner(long dictationID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetTemplatesForPractitioner", ReplyAction="*")]
        System.IAsyncResult BeginGetTemplatesForPractitioner(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetTemplatesForPractitioner(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetTemplatesForMT", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetTemplatesForMT(int mtUserID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetTemplatesForMT", ReplyAction="*")]
        System.IAsyncResult BeginGetTemplatesForMT(int mtUserID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetTemplatesForMT(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetCCPracticePhysician", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetCCPracticePhysician(long addressBookID, object addressBookContactID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetCCPracticePhysician", ReplyAction="*")]
        System.IAsyncResult BeginGetCCPracticePhysician(long addressBookID, object addressBookContactID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetCCPracticePhysician(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetCCPhysicianList", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetCCPhysicianList(long dictationID, string queryText, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetCCPhysicianList", ReplyAction="*")]
        System.IAsyncResult BeginGetCCPhysicianList(long dictationID, string queryText, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetCCPhysicianList(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPatientDetails", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetPatientDetails(long dictationID, string mrn, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPatientDetails", ReplyAction="*")]
        System.IAsyncResult BeginGetPatientDetails(long dictationID, string mrn, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetPatientDetails(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPatientDetails2", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetPatientDetails2(long patientID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPatientDetails2", ReplyAction="*")]
        System.IAsyncResult BeginGetPatientDetails2(long patientID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetPatientDetails2(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPatientDetails3", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetPatientDetails3(long patientID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPatientDetails3", ReplyAction="*")]
        System.IAsyncResult BeginGetPatientDetails3(long patientID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetPatientDetails3(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPatientList", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetPatientList(long dictationID, string queryText, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPatientList", ReplyAction="*")]
        System.IAsyncResult BeginGetPatientList(long dictationID, string queryText, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetPatientList(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetCCPhysiciansForDictation", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetCCPhysiciansForDictation(long dictationID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetCCPhysiciansForDictation", ReplyAction="*")]
        System.IAsyncResult BeginGetCCPhysiciansForDictation(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetCCPhysiciansForDictation(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetCCPhysiciansForDictation2", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetCCPhysiciansForDictation2(long dictationID, int splitIndex, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetCCPhysiciansForDictation2", ReplyAction="*")]
        System.IAsyncResult BeginGetCCPhysiciansForDictation2(long dictationID, int splitIndex, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetCCPhysiciansForDictation2(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetAutoPrintDocuments", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetAutoPrintDocuments(int userID, string tableName, string xmlSchema, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetAutoPrintDocuments", ReplyAction="*")]
        System.IAsyncResult BeginGetAutoPrintDocuments(int userID, string tableName, string xmlSchema, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetAutoPrintDocuments(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPractitionerTemplates", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetPractitionerTemplates(int practitionerID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPractitionerTemplates", ReplyAction="*")]
        System.IAsyncResult BeginGetPractitionerTemplates(int practitionerID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetPractitionerTemplates(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPractitionerTemplates2", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetPractitionerTemplates2(int practitionerID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetPractitionerTemplates2", ReplyAction="*")]
        System.IAsyncResult BeginGetPractitionerTemplates2(int practitionerID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetPractitionerTemplates2(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetUsername", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        string GetUsername(int userID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetUsername", ReplyAction="*")]
        System.IAsyncResult BeginGetUsername(int userID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        string EndGetUsername(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDefaultTranscriber", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        int GetDefaultTranscriber(int practitionerID, string username, string pwdHash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDefaultTranscriber", ReplyAction="*")]
        System.IAsyncResult BeginGetDefaultTranscriber(int practitionerID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        int EndGetDefaultTranscriber(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetJob", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetJob(long dictationID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetJob", ReplyAction="*")]
        System.IAsyncResult BeginGetJob(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetJob(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDocument", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetDocument(long dictationID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDocument", ReplyAction="*")]
        System.IAsyncResult BeginGetDocument(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetDocument(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetVRDocument", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetVRDocument(long dictationID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetVRDocument", ReplyAction="*")]
        System.IAsyncResult BeginGetVRDocument(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetVRDocument(System.IAsyncResult result);

        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDocumentModel", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetDocumentModel(int documentTemplateID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetDocumentModel", ReplyAction="*")]
        System.IAsyncResult BeginGetDocumentModel(int documentTemplateID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetDocumentModel(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetVRDocumentModel", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetVRDocumentModel(int documentTemplateID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetVRDocumentModel", ReplyAction="*")]
        System.IAsyncResult BeginGetVRDocumentModel(int documentTemplateID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetVRDocumentModel(System.IAsyncResult result);

        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetMMTemplateInfo", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetMMTemplateInfo(int practitionerID, string workTypeCode, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetMMTemplateInfo", ReplyAction="*")]
        System.IAsyncResult BeginGetMMTemplateInfo(int practitionerID, string workTypeCode, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetMMTemplateInfo(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetSplitJobProperties", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetSplitJobProperties(long dictationID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetSplitJobProperties", ReplyAction="*")]
        System.IAsyncResult BeginGetSplitJobProperties(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetSplitJobProperties(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetUserAccessControl", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetUserAccessControl(int userID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetUserAccessControl", ReplyAction="*")]
        System.IAsyncResult BeginGetUserAccessControl(int userID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetUserAccessControl(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetServerConfig_2", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetServerConfig_2(string serverName, System.Data.DataSet ds, string tableName, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetServerConfig_2", ReplyAction="*")]
        System.IAsyncResult BeginGetServerConfig_2(string serverName, System.Data.DataSet ds, string tableName, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetServerConfig_2(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetServerConfig2", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetServerConfig2(string serverName, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetServerConfig2", ReplyAction="*")]
        System.IAsyncResult BeginGetServerConfig2(string serverName, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetServerConfig2(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetMTPoolJobAvailableCounts", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetMTPoolJobAvailableCounts(int transcriberID, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetMTPoolJobAvailableCounts", ReplyAction="*")]
        System.IAsyncResult BeginGetMTPoolJobAvailableCounts(int transcriberID, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetMTPoolJobAvailableCounts(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetActiveMTCountForSharedPools", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        int GetActiveMTCountForSharedPools(int transcriberID, bool useLastPoll, string username, string pwdhash);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetActiveMTCountForSharedPools", ReplyAction="*")]
        System.IAsyncResult BeginGetActiveMTCountForSharedPools(int transcriberID, bool useLastPoll, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        int EndGetActiveMTCountForSharedPools(System.IAsyncResult result);
        
        [OperationContract(Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetFaxCoverSheet", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        System.Data.DataSet GetFaxCoverSheet(string username, string passwordHash, uint officeID);
        
        [OperationContract(AsyncPattern=true, Action="https://secure.fenrero.com/TORVORIA.Web.Services/GetFaxCoverSheet", ReplyAction="*")]
        System.IAsyncResult BeginGetFaxCoverSheet(string username, string passwordHash, uint officeID, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetFaxCoverSheet(System.IAsyncResult result);
    }
}
