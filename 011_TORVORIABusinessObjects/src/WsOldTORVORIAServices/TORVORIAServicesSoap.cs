namespace TORVORIA.BusinessObjects.WsOldTORVORIAServices {
    using System;
    using System.Data;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", ConfigurationName="WsOldTORVORIAServices.TORVORIAServicesSoap")]
    public interface TORVORIAServicesSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetAutoUpdateConfigFileURL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetAutoUpdateConfigFileURL(string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetAutoUpdateConfigFileURL", ReplyAction="*")]
        System.IAsyncResult Beginws_GetAutoUpdateConfigFileURL(string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetAutoUpdateConfigFileURL(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetExceptionCatalog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetExceptionCatalog(string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetExceptionCatalog", ReplyAction="*")]
        System.IAsyncResult Beginws_GetExceptionCatalog(string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetExceptionCatalog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetDictationPartialRow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Data.DataSet ws_GetDictationPartialRow(long dictationID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetDictationPartialRow", ReplyAction="*")]
        System.IAsyncResult Beginws_GetDictationPartialRow(long dictationID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet Endws_GetDictationPartialRow(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetPerson", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Data.DataSet ws_GetPerson(int userID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetPerson", ReplyAction="*")]
        System.IAsyncResult Beginws_GetPerson(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet Endws_GetPerson(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetTranscriber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Data.DataSet ws_GetTranscriber(int transcriberID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetTranscriber", ReplyAction="*")]
        System.IAsyncResult Beginws_GetTranscriber(int transcriberID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet Endws_GetTranscriber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetQARoutingList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetQARoutingList(int officeID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetQARoutingList", ReplyAction="*")]
        System.IAsyncResult Beginws_GetQARoutingList(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetQARoutingList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetCPLineCountSettingsByDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetCPLineCountSettingsByDictation(int dictationID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetCPLineCountSettingsByDictation", ReplyAction="*")]
        System.IAsyncResult Beginws_GetCPLineCountSettingsByDictation(int dictationID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetCPLineCountSettingsByDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetAnnouncement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetAnnouncement(int officeID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetAnnouncement", ReplyAction="*")]
        System.IAsyncResult Beginws_GetAnnouncement(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetAnnouncement(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetSELNERIOLineCountSettingsByDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetSELNERIOLineCountSettingsByDictation(int dictationID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetSELNERIOLineCountSettingsByDictation", ReplyAction="*")]
        System.IAsyncResult Beginws_GetSELNERIOLineCountSettingsByDictation(int dictationID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetSELNERIOLineCountSettingsByDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetLineCountSettings2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetLineCountSettings2(int userID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetLineCountSettings2", ReplyAction="*")]
        System.IAsyncResult Beginws_GetLineCountSettings2(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetLineCountSettings2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetLineCountSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetLineCountSettings(int officeID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetLineCountSettings", ReplyAction="*")]
        System.IAsyncResult Beginws_GetLineCountSettings(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetLineCountSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetSELNERIOLineCountSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetSELNERIOLineCountSettings(int officeID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetSELNERIOLineCountSettings", ReplyAction="*")]
        System.IAsyncResult Beginws_GetSELNERIOLineCountSettings(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetSELNERIOLineCountSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetTranscriptionByID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Data.DataSet ws_GetTranscriptionByID(int transcriptionID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetTranscriptionByID", ReplyAction="*")]
        System.IAsyncResult Beginws_GetTranscriptionByID(int transcriptionID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet Endws_GetTranscriptionByID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_IsPatientApproved", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_IsPatientApproved(int dictationID, string mrn, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_IsPatientApproved", ReplyAction="*")]
        System.IAsyncResult Beginws_IsPatientApproved(int dictationID, string mrn, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_IsPatientApproved(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetNextFileName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetNextFileName(int dictationID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetNextFileName", ReplyAction="*")]
        System.IAsyncResult Beginws_GetNextFileName(int dictationID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetNextFileName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetDemographicsTags", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetDemographicsTags(int practitionerID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetDemographicsTags", ReplyAction="*")]
        System.IAsyncResult Beginws_GetDemographicsTags(int practitionerID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetDemographicsTags(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/GetApprover", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int GetApprover(int transcriberID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/GetApprover", ReplyAction="*")]
        System.IAsyncResult BeginGetApprover(int transcriberID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        int EndGetApprover(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetMRNs2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetMRNs2(long dictationID, string mrn, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetMRNs2", ReplyAction="*")]
        System.IAsyncResult Beginws_GetMRNs2(long dictationID, string mrn, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetMRNs2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetMRNs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetMRNs(int dictationID, string mrn, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetMRNs", ReplyAction="*")]
        System.IAsyncResult Beginws_GetMRNs(int dictationID, string mrn, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetMRNs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetDictationFile64", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Data.DataSet ws_GetDictationFile64(long dictationID, bool getAudioFile, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetDictationFile64", ReplyAction="*")]
        System.IAsyncResult Beginws_GetDictationFile64(long dictationID, bool getAudioFile, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet Endws_GetDictationFile64(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetDictationFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Data.DataSet ws_GetDictationFile(int dictationID, bool getAudioFile, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetDictationFile", ReplyAction="*")]
        System.IAsyncResult Beginws_GetDictationFile(int dictationID, bool getAudioFile, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet Endws_GetDictationFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ValidateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_ValidateUser(string username, string pwd);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ValidateUser", ReplyAction="*")]
        System.IAsyncResult Beginws_ValidateUser(string username, string pwd, System.AsyncCallback callback, object asyncState);
        
        string Endws_ValidateUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetUserDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetUserDetails(string sUsername, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetUserDetails", ReplyAction="*")]
        System.IAsyncResult Beginws_GetUserDetails(string sUsername, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetUserDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetPractitioners", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetPractitioners(int userID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetPractitioners", ReplyAction="*")]
        System.IAsyncResult Beginws_GetPractitioners(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetPractitioners(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetTranscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetTranscribers(int userID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetTranscribers", ReplyAction="*")]
        System.IAsyncResult Beginws_GetTranscribers(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetTranscribers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetDefaultTranscriber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int ws_GetDefaultTranscriber(int practitionerID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetDefaultTranscriber", ReplyAction="*")]
        System.IAsyncResult Beginws_GetDefaultTranscriber(int practitionerID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        int Endws_GetDefaultTranscriber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetNameForUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Data.DataSet ws_GetNameForUser(int userID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetNameForUser", ReplyAction="*")]
        System.IAsyncResult Beginws_GetNameForUser(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet Endws_GetNameForUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetTranscriberInbox", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetTranscriberInbox(int transcriberID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetTranscriberInbox", ReplyAction="*")]
        System.IAsyncResult Beginws_GetTranscriberInbox(int transcriberID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetTranscriberInbox(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetTranscriberRejected", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetTranscriberRejected", ReplyAction="*")]
        System.IAsyncResult Beginws_GetTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetTranscriberRejected(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetTranscriberQA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetTranscriberQA", ReplyAction="*")]
        System.IAsyncResult Beginws_GetTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetTranscriberQA(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetPractitionerInbox", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_GetPractitionerInbox(int practitionerID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetPractitionerInbox", ReplyAction="*")]
        System.IAsyncResult Beginws_GetPractitionerInbox(int practitionerID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_GetPractitionerInbox(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_CopyDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ws_CopyDictation(int dictationID, int numCopies, int userID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_CopyDictation", ReplyAction="*")]
        System.IAsyncResult Beginws_CopyDictation(int dictationID, int numCopies, int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        void Endws_CopyDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AddTranscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddTranscriptionResponse ws_AddTranscription(TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddTranscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AddTranscription", ReplyAction="*")]
        System.IAsyncResult Beginws_AddTranscription(TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddTranscriptionRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddTranscriptionResponse Endws_AddTranscription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeSELNERIOLineCountSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_ChangeSELNERIOLineCountSettings(int officeID, string newLineCountSettings, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeSELNERIOLineCountSettings", ReplyAction="*")]
        System.IAsyncResult Beginws_ChangeSELNERIOLineCountSettings(int officeID, string newLineCountSettings, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_ChangeSELNERIOLineCountSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeLineCountSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_ChangeLineCountSettings(int officeID, string newLineCountSettings, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeLineCountSettings", ReplyAction="*")]
        System.IAsyncResult Beginws_ChangeLineCountSettings(int officeID, string newLineCountSettings, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_ChangeLineCountSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AddDictationRow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddDictationRowResponse ws_AddDictationRow(TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddDictationRowRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AddDictationRow", ReplyAction="*")]
        System.IAsyncResult Beginws_AddDictationRow(TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddDictationRowRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddDictationRowResponse Endws_AddDictationRow(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_logException", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ws_logException(string ex, string callingFunction, int userID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_logException", ReplyAction="*")]
        System.IAsyncResult Beginws_logException(string ex, string callingFunction, int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        void Endws_logException(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_eSignDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_eSignDocument(int dictationID, int userID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_eSignDocument", ReplyAction="*")]
        System.IAsyncResult Beginws_eSignDocument(int dictationID, int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_eSignDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeDictationRouting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_ChangeDictationRouting(int dictationID, int routeToID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeDictationRouting", ReplyAction="*")]
        System.IAsyncResult Beginws_ChangeDictationRouting(int dictationID, int routeToID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_ChangeDictationRouting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AuditDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_AuditDictation(int dictationID, int userID, string accessType, string accessDetails, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AuditDictation", ReplyAction="*")]
        System.IAsyncResult Beginws_AuditDictation(int dictationID, int userID, string accessType, string accessDetails, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_AuditDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AuditTranscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_AuditTranscription(int transcriptionID, int userID, string accessType, string accessDetails, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AuditTranscription", ReplyAction="*")]
        System.IAsyncResult Beginws_AuditTranscription(int transcriptionID, int userID, string accessType, string accessDetails, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_AuditTranscription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AddDictation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_AddDictation(string sInputXml, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AddDictation", ReplyAction="*")]
        System.IAsyncResult Beginws_AddDictation(string sInputXml, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_AddDictation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AddPatient", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_AddPatient(string sInputXml, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AddPatient", ReplyAction="*")]
        System.IAsyncResult Beginws_AddPatient(string sInputXml, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_AddPatient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeDictationDemographics", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_ChangeDictationDemographics(int dictationID, string firstName, string lastName, object dob, object dov, string mrn, string reportType, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeDictationDemographics", ReplyAction="*")]
        System.IAsyncResult Beginws_ChangeDictationDemographics(int dictationID, string firstName, string lastName, object dob, object dov, string mrn, string reportType, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_ChangeDictationDemographics(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeDictationStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_ChangeDictationStatus(int dictationID, string dictationStatus, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeDictationStatus", ReplyAction="*")]
        System.IAsyncResult Beginws_ChangeDictationStatus(int dictationID, string dictationStatus, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_ChangeDictationStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_DoesUserExist", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_DoesUserExist(string username, string adminName, string adminHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_DoesUserExist", ReplyAction="*")]
        System.IAsyncResult Beginws_DoesUserExist(string username, string adminName, string adminHash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_DoesUserExist(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_RegisterOffice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ws_RegisterOffice(string name, string officeType, string description, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string fax, string website, string email, string slaDocument, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_RegisterOffice", ReplyAction="*")]
        System.IAsyncResult Beginws_RegisterOffice(string name, string officeType, string description, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string fax, string website, string email, string slaDocument, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        string Endws_RegisterOffice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_RegisterBilling", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_RegisterBilling(int officeID, string contactName, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string email, string fax, string terms, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_RegisterBilling", ReplyAction="*")]
        System.IAsyncResult Beginws_RegisterBilling(int officeID, string contactName, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string email, string fax, string terms, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_RegisterBilling(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_RegisterUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int ws_RegisterUser(string personStr, string password, string passwordHash, string salt, int locationID, int acl, object approverID, int officeID, string adminName, string adminHash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_RegisterUser", ReplyAction="*")]
        System.IAsyncResult Beginws_RegisterUser(string personStr, string password, string passwordHash, string salt, int locationID, int acl, object approverID, int officeID, string adminName, string adminHash, System.AsyncCallback callback, object asyncState);
        
        int Endws_RegisterUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_MarkTranscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_MarkTranscription(int dictationID, bool markAsViewed, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_MarkTranscription", ReplyAction="*")]
        System.IAsyncResult Beginws_MarkTranscription(int dictationID, bool markAsViewed, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_MarkTranscription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AddAddressBookOffice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_AddAddressBookOffice(int officeID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AddAddressBookOffice", ReplyAction="*")]
        System.IAsyncResult Beginws_AddAddressBookOffice(int officeID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_AddAddressBookOffice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AddAddressBookContact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_AddAddressBookContact(int addressBookID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_AddAddressBookContact", ReplyAction="*")]
        System.IAsyncResult Beginws_AddAddressBookContact(int addressBookID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_AddAddressBookContact(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetAddressBookOffices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_GetAddressBookOffices(object officeID, object officeName, string tableName, System.Data.DataSet ds, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetAddressBookOffices", ReplyAction="*")]
        System.IAsyncResult Beginws_GetAddressBookOffices(object officeID, object officeName, string tableName, System.Data.DataSet ds, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_GetAddressBookOffices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetAddressBookContacts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_GetAddressBookContacts(object officeID, object addressBookID, string tableName, System.Data.DataSet ds, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetAddressBookContacts", ReplyAction="*")]
        System.IAsyncResult Beginws_GetAddressBookContacts(object officeID, object addressBookID, string tableName, System.Data.DataSet ds, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_GetAddressBookContacts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetFaxLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_GetFaxLog(object officeID, object userID, string tableName, System.Data.DataSet ds, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetFaxLog", ReplyAction="*")]
        System.IAsyncResult Beginws_GetFaxLog(object officeID, object userID, string tableName, System.Data.DataSet ds, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_GetFaxLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeAddressBookOffice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_ChangeAddressBookOffice(int addressBookID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeAddressBookOffice", ReplyAction="*")]
        System.IAsyncResult Beginws_ChangeAddressBookOffice(int addressBookID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_ChangeAddressBookOffice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeAddressBookContact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_ChangeAddressBookContact(int addressBookContactID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeAddressBookContact", ReplyAction="*")]
        System.IAsyncResult Beginws_ChangeAddressBookContact(int addressBookContactID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_ChangeAddressBookContact(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_DeleteAddressBookOffice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_DeleteAddressBookOffice(int addressBookID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_DeleteAddressBookOffice", ReplyAction="*")]
        System.IAsyncResult Beginws_DeleteAddressBookOffice(int addressBookID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_DeleteAddressBookOffice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_DeleteAddressBookContact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        bool ws_DeleteAddressBookContact(int addressBookContactID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_DeleteAddressBookContact", ReplyAction="*")]
        System.IAsyncResult Beginws_DeleteAddressBookContact(int addressBookContactID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        bool Endws_DeleteAddressBookContact(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeFaxCoverSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_ChangeFaxCoverSheetResponse ws_ChangeFaxCoverSheet(TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_ChangeFaxCoverSheetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_ChangeFaxCoverSheet", ReplyAction="*")]
        System.IAsyncResult Beginws_ChangeFaxCoverSheet(TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_ChangeFaxCoverSheetRequest request, System.AsyncCallback callback, object asyncState);
        
        TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_ChangeFaxCoverSheetResponse Endws_ChangeFaxCoverSheet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetFaxCoverSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Data.DataSet ws_GetFaxCoverSheet(int officeID, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_GetFaxCoverSheet", ReplyAction="*")]
        System.IAsyncResult Beginws_GetFaxCoverSheet(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet Endws_GetFaxCoverSheet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_Trace", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ws_Trace(int userID, string summary, string details, string systemSpecs, decimal processMemory, string username, string pwhash);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.transcription-portal.example/TORVORIA.WebServices/ws_Trace", ReplyAction="*")]
        System.IAsyncResult Beginws_Trace(int userID, string summary, string details, string systemSpecs, decimal processMemory, string username, string pwhash, System.AsyncCallback callback, object asyncState);
        
        void Endws_Trace(System.IAsyncResult result);
    }
}
