namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper {
    using System;
    using System.Data;
    using TORVORIA.DataAccess;
    using TORVORIA.BusinessObjects;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", ConfigurationName="WsClientDataWriteWrapper.ClientDataWriteWrapperSoap")]
    public interface ClientDataWriteWrapperSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictationResponse AddDictation(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDictation", ReplyAction="*")]
        System.IAsyncResult BeginAddDictation(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictationRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictationResponse EndAddDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDictation2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation2Response AddDictation2(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation2Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDictation2", ReplyAction="*")]
        System.IAsyncResult BeginAddDictation2(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation2Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation2Response EndAddDictation2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDictation3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation3Response AddDictation3(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation3Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDictation3", ReplyAction="*")]
        System.IAsyncResult BeginAddDictation3(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation3Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation3Response EndAddDictation3(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDictation4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation4Response AddDictation4(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation4Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDictation4", ReplyAction="*")]
        System.IAsyncResult BeginAddDictation4(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation4Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation4Response EndAddDictation4(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDictation4_1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation4_1Response AddDictation4_1(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation4_1Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDictation4_1", ReplyAction="*")]
        System.IAsyncResult BeginAddDictation4_1(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation4_1Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation4_1Response EndAddDictation4_1(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDictation5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation5Response AddDictation5(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation5Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDictation5", ReplyAction="*")]
        System.IAsyncResult BeginAddDictation5(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation5Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddDictation5Response EndAddDictation5(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/CopyDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet CopyDictation(long dictationID, int numCopies, int userID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/CopyDictation", ReplyAction="*")]
        System.IAsyncResult BeginCopyDictation(long dictationID, int numCopies, int userID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndCopyDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/CopyDictation2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet CopyDictation2(long dictationID, int transcriberID, int numCopies, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/CopyDictation2", ReplyAction="*")]
        System.IAsyncResult BeginCopyDictation2(long dictationID, int transcriberID, int numCopies, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndCopyDictation2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/UpdateDictationTouchTimer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateDictationTouchTimer(long dictationID, int userID, float addDuration, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/UpdateDictationTouchTimer", ReplyAction="*")]
        System.IAsyncResult BeginUpdateDictationTouchTimer(long dictationID, int userID, float addDuration, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndUpdateDictationTouchTimer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/UpdateAppVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UpdateAppVersion(int userID, string version);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/UpdateAppVersion", ReplyAction="*")]
        System.IAsyncResult BeginUpdateAppVersion(int userID, string version, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateAppVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddTraceLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AddTraceLog(int userID, string summary, string details);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddTraceLog", ReplyAction="*")]
        System.IAsyncResult BeginAddTraceLog(int userID, string summary, string details, System.AsyncCallback callback, object asyncState);
        
        bool EndAddTraceLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/ResetLastActive", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ResetLastActive(int userID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/ResetLastActive", ReplyAction="*")]
        System.IAsyncResult BeginResetLastActive(int userID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        bool EndResetLastActive(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/ResetLastPoll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ResetLastPoll(int userID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/ResetLastPoll", ReplyAction="*")]
        System.IAsyncResult BeginResetLastPoll(int userID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        bool EndResetLastPoll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/PoolLogoutMT", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void PoolLogoutMT(int userID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/PoolLogoutMT", ReplyAction="*")]
        System.IAsyncResult BeginPoolLogoutMT(int userID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndPoolLogoutMT(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/UpdateShortText", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.UpdateShortTextResponse UpdateShortText(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.UpdateShortTextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/UpdateShortText", ReplyAction="*")]
        System.IAsyncResult BeginUpdateShortText(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.UpdateShortTextRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.UpdateShortTextResponse EndUpdateShortText(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/DeleteShortText", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteShortText(long shortTextID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/DeleteShortText", ReplyAction="*")]
        System.IAsyncResult BeginDeleteShortText(long shortTextID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteShortText(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/SetUserSetting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetUserSetting(int userID, string settingType, string settingValue, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/SetUserSetting", ReplyAction="*")]
        System.IAsyncResult BeginSetUserSetting(int userID, string settingType, string settingValue, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndSetUserSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AssociateProvider", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AssociateProvider(int officeUserID, int practitionerID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AssociateProvider", ReplyAction="*")]
        System.IAsyncResult BeginAssociateProvider(int officeUserID, int practitionerID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndAssociateProvider(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/RemoveAssociation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveAssociation(int officeUserID, int practitionerID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/RemoveAssociation", ReplyAction="*")]
        System.IAsyncResult BeginRemoveAssociation(int officeUserID, int practitionerID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveAssociation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddCCPhysician", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AddCCPhysician(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddCCPhysician", ReplyAction="*")]
        System.IAsyncResult BeginAddCCPhysician(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        string EndAddCCPhysician(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddCCPhysician2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AddCCPhysician2(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, char autoFaxTrigger, int splitIndex, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddCCPhysician2", ReplyAction="*")]
        System.IAsyncResult BeginAddCCPhysician2(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, char autoFaxTrigger, int splitIndex, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        string EndAddCCPhysician2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddCCPhysicianToDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddCCPhysicianToDictation(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddCCPhysicianToDictation", ReplyAction="*")]
        System.IAsyncResult BeginAddCCPhysicianToDictation(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndAddCCPhysicianToDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddCCPhysicianToDictation2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddCCPhysicianToDictation2(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, int splitIndex, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddCCPhysicianToDictation2", ReplyAction="*")]
        System.IAsyncResult BeginAddCCPhysicianToDictation2(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, int splitIndex, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndAddCCPhysicianToDictation2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/DelCCPhysicianFromDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DelCCPhysicianFromDictation(long dictationID, long addressBookID, object addressBookContactID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/DelCCPhysicianFromDictation", ReplyAction="*")]
        System.IAsyncResult BeginDelCCPhysicianFromDictation(long dictationID, long addressBookID, object addressBookContactID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndDelCCPhysicianFromDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/DelCCPhysicianFromDictation2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DelCCPhysicianFromDictation2(long dictationID, long addressBookID, object addressBookContactID, int splitIndex, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/DelCCPhysicianFromDictation2", ReplyAction="*")]
        System.IAsyncResult BeginDelCCPhysicianFromDictation2(long dictationID, long addressBookID, object addressBookContactID, int splitIndex, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndDelCCPhysicianFromDictation2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AttachPatientToDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AttachPatientToDictation(long dictationID, string mrn, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AttachPatientToDictation", ReplyAction="*")]
        System.IAsyncResult BeginAttachPatientToDictation(long dictationID, string mrn, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndAttachPatientToDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AttachTemplateToDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AttachTemplateToDictation(long dictationID, int templateID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AttachTemplateToDictation", ReplyAction="*")]
        System.IAsyncResult BeginAttachTemplateToDictation(long dictationID, int templateID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndAttachTemplateToDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AttachVisitToDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AttachVisitToDictation(long patientVisitID, long dictationID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AttachVisitToDictation", ReplyAction="*")]
        System.IAsyncResult BeginAttachVisitToDictation(long patientVisitID, long dictationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndAttachVisitToDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AttachVisitToDictation_2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long AttachVisitToDictation_2(long patientVisitID, long dictationID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AttachVisitToDictation_2", ReplyAction="*")]
        System.IAsyncResult BeginAttachVisitToDictation_2(long patientVisitID, long dictationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        long EndAttachVisitToDictation_2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatient", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AddPatient(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatient", ReplyAction="*")]
        System.IAsyncResult BeginAddPatient(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        string EndAddPatient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatient2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long AddPatient2(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatient2", ReplyAction="*")]
        System.IAsyncResult BeginAddPatient2(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        long EndAddPatient2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatient3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long AddPatient3(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatient3", ReplyAction="*")]
        System.IAsyncResult BeginAddPatient3(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        long EndAddPatient3(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatient4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long AddPatient4(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID, string sex, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatient4", ReplyAction="*")]
        System.IAsyncResult BeginAddPatient4(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID, string sex, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        long EndAddPatient4(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatient4_2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddPatient4_2Response AddPatient4_2(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddPatient4_2Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatient4_2", ReplyAction="*")]
        System.IAsyncResult BeginAddPatient4_2(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddPatient4_2Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddPatient4_2Response EndAddPatient4_2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeICD9", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ChangeICD9(long dictationID, string icd9Code, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeICD9", ReplyAction="*")]
        System.IAsyncResult BeginChangeICD9(long dictationID, string icd9Code, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndChangeICD9(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeClinicNote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ChangeClinicNote(long dictationID, string clinicNote, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeClinicNote", ReplyAction="*")]
        System.IAsyncResult BeginChangeClinicNote(long dictationID, string clinicNote, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndChangeClinicNote(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeDictationFlag", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ChangeDictationFlag(long dictationID, char flag, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeDictationFlag", ReplyAction="*")]
        System.IAsyncResult BeginChangeDictationFlag(long dictationID, char flag, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndChangeDictationFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeDictationInterfaceJobNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ChangeDictationInterfaceJobNumber(long dictationID, string interfaceJobNumber, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeDictationInterfaceJobNumber", ReplyAction="*")]
        System.IAsyncResult BeginChangeDictationInterfaceJobNumber(long dictationID, string interfaceJobNumber, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndChangeDictationInterfaceJobNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/RemoveDictationVisits", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveDictationVisits(long dictationID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/RemoveDictationVisits", ReplyAction="*")]
        System.IAsyncResult BeginRemoveDictationVisits(long dictationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveDictationVisits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeDOV", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDOVResponse ChangeDOV(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDOVRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeDOV", ReplyAction="*")]
        System.IAsyncResult BeginChangeDOV(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDOVRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDOVResponse EndChangeDOV(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatientVisit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddPatientVisitResponse AddPatientVisit(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddPatientVisitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatientVisit", ReplyAction="*")]
        System.IAsyncResult BeginAddPatientVisit(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddPatientVisitRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddPatientVisitResponse EndAddPatientVisit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatientVisit_2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddPatientVisit_2Response AddPatientVisit_2(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddPatientVisit_2Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPatientVisit_2", ReplyAction="*")]
        System.IAsyncResult BeginAddPatientVisit_2(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddPatientVisit_2Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddPatientVisit_2Response EndAddPatientVisit_2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AttachLocationToDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AttachLocationToDictation(long dictationID, int locationID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AttachLocationToDictation", ReplyAction="*")]
        System.IAsyncResult BeginAttachLocationToDictation(long dictationID, int locationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndAttachLocationToDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeDictationAttendingProvider", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderResponse ChangeDictationAttendingProvider(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeDictationAttendingProvider", ReplyAction="*")]
        System.IAsyncResult BeginChangeDictationAttendingProvider(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderResponse EndChangeDictationAttendingProvider(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeCoSigner", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerResponse ChangeCoSigner(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeCoSigner", ReplyAction="*")]
        System.IAsyncResult BeginChangeCoSigner(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerResponse EndChangeCoSigner(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/SetDocManagerPort", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortResponse SetDocManagerPort(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/SetDocManagerPort", ReplyAction="*")]
        System.IAsyncResult BeginSetDocManagerPort(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortResponse EndSetDocManagerPort(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/MarkAsViewed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void MarkAsViewed(long dictationID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/MarkAsViewed", ReplyAction="*")]
        System.IAsyncResult BeginMarkAsViewed(long dictationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndMarkAsViewed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/MarkAsPrinted", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void MarkAsPrinted(long dictationID, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/MarkAsPrinted", ReplyAction="*")]
        System.IAsyncResult BeginMarkAsPrinted(long dictationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndMarkAsPrinted(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/HoldDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void HoldDictation(long dictationID, char flag, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/HoldDictation", ReplyAction="*")]
        System.IAsyncResult BeginHoldDictation(long dictationID, char flag, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndHoldDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/HoldDictation2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void HoldDictation2(long dictationID, char flag, int holdByUser, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/HoldDictation2", ReplyAction="*")]
        System.IAsyncResult BeginHoldDictation2(long dictationID, char flag, int holdByUser, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndHoldDictation2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/RejectDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationResponse RejectDictation(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/RejectDictation", ReplyAction="*")]
        System.IAsyncResult BeginRejectDictation(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationResponse EndRejectDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AuditDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AuditDictation(long dictationID, int userID, string accessType, string accessDetails, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AuditDictation", ReplyAction="*")]
        System.IAsyncResult BeginAuditDictation(long dictationID, int userID, string accessType, string accessDetails, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndAuditDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeDictationRouting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ChangeDictationRouting(long dictationID, int transcriberID, bool manuallyRouted, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/ChangeDictationRouting", ReplyAction="*")]
        System.IAsyncResult BeginChangeDictationRouting(long dictationID, int transcriberID, bool manuallyRouted, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndChangeDictationRouting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPrinterTray", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddPrinterTray(int userID, string printerName, int rawKind, string trayName, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPrinterTray", ReplyAction="*")]
        System.IAsyncResult BeginAddPrinterTray(int userID, string printerName, int rawKind, string trayName, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndAddPrinterTray(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPrinter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddPrinter(int userID, string printerName, string location, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddPrinter", ReplyAction="*")]
        System.IAsyncResult BeginAddPrinter(int userID, string printerName, string location, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndAddPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/ProcessAutoPrintDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ProcessAutoPrintDocument(long docPrintStgID, char status, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/ProcessAutoPrintDocument", ReplyAction="*")]
        System.IAsyncResult BeginProcessAutoPrintDocument(long docPrintStgID, char status, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndProcessAutoPrintDocument(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddTranscription3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddTranscription3Response AddTranscription3(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddTranscription3Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddTranscription3", ReplyAction="*")]
        System.IAsyncResult BeginAddTranscription3(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddTranscription3Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddTranscription3Response EndAddTranscription3(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddTranscription4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddTranscription4Response AddTranscription4(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddTranscription4Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddTranscription4", ReplyAction="*")]
        System.IAsyncResult BeginAddTranscription4(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddTranscription4Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddTranscription4Response EndAddTranscription4(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddTranscriptionForDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddTranscriptionForDictationResponse AddTranscriptionForDictation(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddTranscriptionForDictationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddTranscriptionForDictation", ReplyAction="*")]
        System.IAsyncResult BeginAddTranscriptionForDictation(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddTranscriptionForDictationRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddTranscriptionForDictationResponse EndAddTranscriptionForDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/UpdateJob", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateJob(long dictationID, string jobID, object q1Score, object q2Score, string documentModel, object jobSubmitTime, object jobExpectedTime, object jobReceivedTime, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/UpdateJob", ReplyAction="*")]
        System.IAsyncResult BeginUpdateJob(long dictationID, string jobID, object q1Score, object q2Score, string documentModel, object jobSubmitTime, object jobExpectedTime, object jobReceivedTime, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndUpdateJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddDocument(long dictationID, string document, int uploadBy, string comments, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddDocument", ReplyAction="*")]
        System.IAsyncResult BeginAddDocument(long dictationID, string document, int uploadBy, string comments, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndAddDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddVRDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddVRDocumentResponse AddVRDocument(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddVRDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddVRDocument", ReplyAction="*")]
        System.IAsyncResult BeginAddVRDocument(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddVRDocumentRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddVRDocumentResponse EndAddVRDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddVRDocument2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddVRDocument2Response AddVRDocument2(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddVRDocument2Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddVRDocument2", ReplyAction="*")]
        System.IAsyncResult BeginAddVRDocument2(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddVRDocument2Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddVRDocument2Response EndAddVRDocument2(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddSplitJobProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobPropertiesResponse AddSplitJobProperties(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddSplitJobProperties", ReplyAction="*")]
        System.IAsyncResult BeginAddSplitJobProperties(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobPropertiesResponse EndAddSplitJobProperties(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddSplitJobProperties2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Response AddSplitJobProperties2(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddSplitJobProperties2", ReplyAction="*")]
        System.IAsyncResult BeginAddSplitJobProperties2(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Response EndAddSplitJobProperties2(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddSplitJobProperties3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Response AddSplitJobProperties3(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddSplitJobProperties3", ReplyAction="*")]
        System.IAsyncResult BeginAddSplitJobProperties3(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Response EndAddSplitJobProperties3(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddSplitJobProperties_4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Response AddSplitJobProperties_4(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddSplitJobProperties_4", ReplyAction="*")]
        System.IAsyncResult BeginAddSplitJobProperties_4(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Response EndAddSplitJobProperties_4(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/AddSplitJobProperties5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Response AddSplitJobProperties5(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/AddSplitJobProperties5", ReplyAction="*")]
        System.IAsyncResult BeginAddSplitJobProperties5(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Request request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Response EndAddSplitJobProperties5(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/DeleteSplitJobProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteSplitJobProperties(long dictationID, int splitIndex, bool greaterThanSplit, string username, string pwdHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/DeleteSplitJobProperties", ReplyAction="*")]
        System.IAsyncResult BeginDeleteSplitJobProperties(long dictationID, int splitIndex, bool greaterThanSplit, string username, string pwdHash, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteSplitJobProperties(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription.example/TORVORIA.Web.Services/GetFaxCoverSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetResponse GetFaxCoverSheet(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription.example/TORVORIA.Web.Services/GetFaxCoverSheet", ReplyAction="*")]
        System.IAsyncResult BeginGetFaxCoverSheet(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetResponse EndGetFaxCoverSheet(System.IAsyncResult result);
    }
}
