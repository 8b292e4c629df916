using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace TORVORIA.BusinessObjects.WsOldTORVORIAServices
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class TORVORIAServicesSoapClient : ClientBase<TORVORIAServicesSoap>, TORVORIAServicesSoap
    {
        private BeginOperationDelegate onBeginws_GetAutoUpdateConfigFileURLDelegate;
        private EndOperationDelegate onEndws_GetAutoUpdateConfigFileURLDelegate;
        private SendOrPostCallback onws_GetAutoUpdateConfigFileURLCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetExceptionCatalogDelegate;
        private EndOperationDelegate onEndws_GetExceptionCatalogDelegate;
        private SendOrPostCallback onws_GetExceptionCatalogCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetDictationPartialRowDelegate;
        private EndOperationDelegate onEndws_GetDictationPartialRowDelegate;
        private SendOrPostCallback onws_GetDictationPartialRowCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetPersonDelegate;
        private EndOperationDelegate onEndws_GetPersonDelegate;
        private SendOrPostCallback onws_GetPersonCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetTranscriberDelegate;
        private EndOperationDelegate onEndws_GetTranscriberDelegate;
        private SendOrPostCallback onws_GetTranscriberCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetQARoutingListDelegate;
        private EndOperationDelegate onEndws_GetQARoutingListDelegate;
        private SendOrPostCallback onws_GetQARoutingListCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetCPLineCountSettingsByDictationDelegate;
        private EndOperationDelegate onEndws_GetCPLineCountSettingsByDictationDelegate;
        private SendOrPostCallback onws_GetCPLineCountSettingsByDictationCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetAnnouncementDelegate;
        private EndOperationDelegate onEndws_GetAnnouncementDelegate;
        private SendOrPostCallback onws_GetAnnouncementCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetSELNERIOLineCountSettingsByDictationDelegate;
        private EndOperationDelegate onEndws_GetSELNERIOLineCountSettingsByDictationDelegate;
        private SendOrPostCallback onws_GetSELNERIOLineCountSettingsByDictationCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetLineCountSettings2Delegate;
        private EndOperationDelegate onEndws_GetLineCountSettings2Delegate;
        private SendOrPostCallback onws_GetLineCountSettings2CompletedDelegate;
        private BeginOperationDelegate onBeginws_GetLineCountSettingsDelegate;
        private EndOperationDelegate onEndws_GetLineCountSettingsDelegate;
        private SendOrPostCallback onws_GetLineCountSettingsCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetSELNERIOLineCountSettingsDelegate;
        private EndOperationDelegate onEndws_GetSELNERIOLineCountSettingsDelegate;
        private SendOrPostCallback onws_GetSELNERIOLineCountSettingsCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetTranscriptionByIDDelegate;
        private EndOperationDelegate onEndws_GetTranscriptionByIDDelegate;
        private SendOrPostCallback onws_GetTranscriptionByIDCompletedDelegate;
        private BeginOperationDelegate onBeginws_IsPatientApprovedDelegate;
        private EndOperationDelegate onEndws_IsPatientApprovedDelegate;
        private SendOrPostCallback onws_IsPatientApprovedCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetNextFileNameDelegate;
        private EndOperationDelegate onEndws_GetNextFileNameDelegate;
        private SendOrPostCallback onws_GetNextFileNameCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetDemographicsTagsDelegate;
        private EndOperationDelegate onEndws_GetDemographicsTagsDelegate;
        private SendOrPostCallback onws_GetDemographicsTagsCompletedDelegate;
        private BeginOperationDelegate onBeginGetApproverDelegate;
        private EndOperationDelegate onEndGetApproverDelegate;
        private SendOrPostCallback onGetApproverCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetMRNs2Delegate;
        private EndOperationDelegate onEndws_GetMRNs2Delegate;
        private SendOrPostCallback onws_GetMRNs2CompletedDelegate;
        private BeginOperationDelegate onBeginws_GetMRNsDelegate;
        private EndOperationDelegate onEndws_GetMRNsDelegate;
        private SendOrPostCallback onws_GetMRNsCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetDictationFile64Delegate;
        private EndOperationDelegate onEndws_GetDictationFile64Delegate;
        private SendOrPostCallback onws_GetDictationFile64CompletedDelegate;
        private BeginOperationDelegate onBeginws_GetDictationFileDelegate;
        private EndOperationDelegate onEndws_GetDictationFileDelegate;
        private SendOrPostCallback onws_GetDictationFileCompletedDelegate;
        private BeginOperationDelegate onBeginws_ValidateUserDelegate;
        private EndOperationDelegate onEndws_ValidateUserDelegate;
        private SendOrPostCallback onws_ValidateUserCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetUserDetailsDelegate;
        private EndOperationDelegate onEndws_GetUserDetailsDelegate;
        private SendOrPostCallback onws_GetUserDetailsCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetPractitionersDelegate;
        private EndOperationDelegate onEndws_GetPractitionersDelegate;
        private SendOrPostCallback onws_GetPractitionersCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetTranscribersDelegate;
        private EndOperationDelegate onEndws_GetTranscribersDelegate;
        private SendOrPostCallback onws_GetTranscribersCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetDefaultTranscriberDelegate;
        private EndOperationDelegate onEndws_GetDefaultTranscriberDelegate;
        private SendOrPostCallback onws_GetDefaultTranscriberCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetNameForUserDelegate;
        private EndOperationDelegate onEndws_GetNameForUserDelegate;
        private SendOrPostCallback onws_GetNameForUserCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetTranscriberInboxDelegate;
        private EndOperationDelegate onEndws_GetTranscriberInboxDelegate;
        private SendOrPostCallback onws_GetTranscriberInboxCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetTranscriberRejectedDelegate;
        private EndOperationDelegate onEndws_GetTranscriberRejectedDelegate;
        private SendOrPostCallback onws_GetTranscriberRejectedCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetTranscriberQADelegate;
        private EndOperationDelegate onEndws_GetTranscriberQADelegate;
        private SendOrPostCallback onws_GetTranscriberQACompletedDelegate;
        private BeginOperationDelegate onBeginws_GetPractitionerInboxDelegate;
        private EndOperationDelegate onEndws_GetPractitionerInboxDelegate;
        private SendOrPostCallback onws_GetPractitionerInboxCompletedDelegate;
        private BeginOperationDelegate onBeginws_CopyDictationDelegate;
        private EndOperationDelegate onEndws_CopyDictationDelegate;
        private SendOrPostCallback onws_CopyDictationCompletedDelegate;
        private BeginOperationDelegate onBeginws_AddTranscriptionDelegate;
        private EndOperationDelegate onEndws_AddTranscriptionDelegate;
        private SendOrPostCallback onws_AddTranscriptionCompletedDelegate;
        private BeginOperationDelegate onBeginws_ChangeSELNERIOLineCountSettingsDelegate;
        private EndOperationDelegate onEndws_ChangeSELNERIOLineCountSettingsDelegate;
        private SendOrPostCallback onws_ChangeSELNERIOLineCountSettingsCompletedDelegate;
        private BeginOperationDelegate onBeginws_ChangeLineCountSettingsDelegate;
        private EndOperationDelegate onEndws_ChangeLineCountSettingsDelegate;
        private SendOrPostCallback onws_ChangeLineCountSettingsCompletedDelegate;
        private BeginOperationDelegate onBeginws_AddDictationRowDelegate;
        private EndOperationDelegate onEndws_AddDictationRowDelegate;
        private SendOrPostCallback onws_AddDictationRowCompletedDelegate;
        private BeginOperationDelegate onBeginws_logExceptionDelegate;
        private EndOperationDelegate onEndws_logExceptionDelegate;
        private SendOrPostCallback onws_logExceptionCompletedDelegate;
        private BeginOperationDelegate onBeginws_eSignDocumentDelegate;
        private EndOperationDelegate onEndws_eSignDocumentDelegate;
        private SendOrPostCallback onws_eSignDocumentCompletedDelegate;
        private BeginOperationDelegate onBeginws_ChangeDictationRoutingDelegate;
        private EndOperationDelegate onEndws_ChangeDictationRoutingDelegate;
        private SendOrPostCallback onws_ChangeDictationRoutingCompletedDelegate;
        private BeginOperationDelegate onBeginws_AuditDictationDelegate;
        private EndOperationDelegate onEndws_AuditDictationDelegate;
        private SendOrPostCallback onws_AuditDictationCompletedDelegate;
        private BeginOperationDelegate onBeginws_AuditTranscriptionDelegate;
        private EndOperationDelegate onEndws_AuditTranscriptionDelegate;
        private SendOrPostCallback onws_AuditTranscriptionCompletedDelegate;
        private BeginOperationDelegate onBeginws_AddDictationDelegate;
        private EndOperationDelegate onEndws_AddDictationDelegate;
        private SendOrPostCallback onws_AddDictationCompletedDelegate;
        private BeginOperationDelegate onBeginws_AddPatientDelegate;
        private EndOperationDelegate onEndws_AddPatientDelegate;
        private SendOrPostCallback onws_AddPatientCompletedDelegate;
        private BeginOperationDelegate onBeginws_ChangeDictationDemographicsDelegate;
        private EndOperationDelegate onEndws_ChangeDictationDemographicsDelegate;
        private SendOrPostCallback onws_ChangeDictationDemographicsCompletedDelegate;
        private BeginOperationDelegate onBeginws_ChangeDictationStatusDelegate;
        private EndOperationDelegate onEndws_ChangeDictationStatusDelegate;
        private SendOrPostCallback onws_ChangeDictationStatusCompletedDelegate;
        private BeginOperationDelegate onBeginws_DoesUserExistDelegate;
        private EndOperationDelegate onEndws_DoesUserExistDelegate;
        private SendOrPostCallback onws_DoesUserExistCompletedDelegate;
        private BeginOperationDelegate onBeginws_RegisterOfficeDelegate;
        private EndOperationDelegate onEndws_RegisterOfficeDelegate;
        private SendOrPostCallback onws_RegisterOfficeCompletedDelegate;
        private BeginOperationDelegate onBeginws_RegisterBillingDelegate;
        private EndOperationDelegate onEndws_RegisterBillingDelegate;
        private SendOrPostCallback onws_RegisterBillingCompletedDelegate;
        private BeginOperationDelegate onBeginws_RegisterUserDelegate;
        private EndOperationDelegate onEndws_RegisterUserDelegate;
        private SendOrPostCallback onws_RegisterUserCompletedDelegate;
        private BeginOperationDelegate onBeginws_MarkTranscriptionDelegate;
        private EndOperationDelegate onEndws_MarkTranscriptionDelegate;
        private SendOrPostCallback onws_MarkTranscriptionCompletedDelegate;
        private BeginOperationDelegate onBeginws_AddAddressBookOfficeDelegate;
        private EndOperationDelegate onEndws_AddAddressBookOfficeDelegate;
        private SendOrPostCallback onws_AddAddressBookOfficeCompletedDelegate;
        private BeginOperationDelegate onBeginws_AddAddressBookContactDelegate;
        private EndOperationDelegate onEndws_AddAddressBookContactDelegate;
        private SendOrPostCallback onws_AddAddressBookContactCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetAddressBookOfficesDelegate;
        private EndOperationDelegate onEndws_GetAddressBookOfficesDelegate;
        private SendOrPostCallback onws_GetAddressBookOfficesCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetAddressBookContactsDelegate;
        private EndOperationDelegate onEndws_GetAddressBookContactsDelegate;
        private SendOrPostCallback onws_GetAddressBookContactsCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetFaxLogDelegate;
        private EndOperationDelegate onEndws_GetFaxLogDelegate;
        private SendOrPostCallback onws_GetFaxLogCompletedDelegate;
        private BeginOperationDelegate onBeginws_ChangeAddressBookOfficeDelegate;
        private EndOperationDelegate onEndws_ChangeAddressBookOfficeDelegate;
        private SendOrPostCallback onws_ChangeAddressBookOfficeCompletedDelegate;
        private BeginOperationDelegate onBeginws_ChangeAddressBookContactDelegate;
        private EndOperationDelegate onEndws_ChangeAddressBookContactDelegate;
        private SendOrPostCallback onws_ChangeAddressBookContactCompletedDelegate;
        private BeginOperationDelegate onBeginws_DeleteAddressBookOfficeDelegate;
        private EndOperationDelegate onEndws_DeleteAddressBookOfficeDelegate;
        private SendOrPostCallback onws_DeleteAddressBookOfficeCompletedDelegate;
        private BeginOperationDelegate onBeginws_DeleteAddressBookContactDelegate;
        private EndOperationDelegate onEndws_DeleteAddressBookContactDelegate;
        private SendOrPostCallback onws_DeleteAddressBookContactCompletedDelegate;
        private BeginOperationDelegate onBeginws_ChangeFaxCoverSheetDelegate;
        private EndOperationDelegate onEndws_ChangeFaxCoverSheetDelegate;
        private SendOrPostCallback onws_ChangeFaxCoverSheetCompletedDelegate;
        private BeginOperationDelegate onBeginws_GetFaxCoverSheetDelegate;
        private EndOperationDelegate onEndws_GetFaxCoverSheetDelegate;
        private SendOrPostCallback onws_GetFaxCoverSheetCompletedDelegate;
        private BeginOperationDelegate onBeginws_TraceDelegate;
        private EndOperationDelegate onEndws_TraceDelegate;
        private SendOrPostCallback onws_TraceCompletedDelegate;
        public event EventHandler<ws_GetAutoUpdateConfigFileURLCompletedEventArgs> ws_GetAutoUpdateConfigFileURLCompleted;
        public event EventHandler<ws_GetExceptionCatalogCompletedEventArgs> ws_GetExceptionCatalogCompleted;
        public event EventHandler<ws_GetDictationPartialRowCompletedEventArgs> ws_GetDictationPartialRowCompleted;
        public event EventHandler<ws_GetPersonCompletedEventArgs> ws_GetPersonCompleted;
        public event EventHandler<ws_GetTranscriberCompletedEventArgs> ws_GetTranscriberCompleted;
        public event EventHandler<ws_GetQARoutingListCompletedEventArgs> ws_GetQARoutingListCompleted;
        public event EventHandler<ws_GetCPLineCountSettingsByDictationCompletedEventArgs> ws_GetCPLineCountSettingsByDictationCompleted;
        public event EventHandler<ws_GetAnnouncementCompletedEventArgs> ws_GetAnnouncementCompleted;
        public event EventHandler<ws_GetSELNERIOLineCountSettingsByDictationCompletedEventArgs> ws_GetSELNERIOLineCountSettingsByDictationCompleted;
        public event EventHandler<ws_GetLineCountSettings2CompletedEventArgs> ws_GetLineCountSettings2Completed;
        public event EventHandler<ws_GetLineCountSettingsCompletedEventArgs> ws_GetLineCountSettingsCompleted;
        public event EventHandler<ws_GetSELNERIOLineCountSettingsCompletedEventArgs> ws_GetSELNERIOLineCountSettingsCompleted;
        public event EventHandler<ws_GetTranscriptionByIDCompletedEventArgs> ws_GetTranscriptionByIDCompleted;
        public event EventHandler<ws_IsPatientApprovedCompletedEventArgs> ws_IsPatientApprovedCompleted;
        public event EventHandler<ws_GetNextFileNameCompletedEventArgs> ws_GetNextFileNameCompleted;
        public event EventHandler<ws_GetDemographicsTagsCompletedEventArgs> ws_GetDemographicsTagsCompleted;
        public event EventHandler<GetApproverCompletedEventArgs> GetApproverCompleted;
        public event EventHandler<ws_GetMRNs2CompletedEventArgs> ws_GetMRNs2Completed;
        public event EventHandler<ws_GetMRNsCompletedEventArgs> ws_GetMRNsCompleted;
        public event EventHandler<ws_GetDictationFile64CompletedEventArgs> ws_GetDictationFile64Completed;
        public event EventHandler<ws_GetDictationFileCompletedEventArgs> ws_GetDictationFileCompleted;
        public event EventHandler<ws_ValidateUserCompletedEventArgs> ws_ValidateUserCompleted;
        public event EventHandler<ws_GetUserDetailsCompletedEventArgs> ws_GetUserDetailsCompleted;
        public event EventHandler<ws_GetPractitionersCompletedEventArgs> ws_GetPractitionersCompleted;
        public event EventHandler<ws_GetTranscribersCompletedEventArgs> ws_GetTranscribersCompleted;
        public event EventHandler<ws_GetDefaultTranscriberCompletedEventArgs> ws_GetDefaultTranscriberCompleted;
        public event EventHandler<ws_GetNameForUserCompletedEventArgs> ws_GetNameForUserCompleted;
        public event EventHandler<ws_GetTranscriberInboxCompletedEventArgs> ws_GetTranscriberInboxCompleted;
        public event EventHandler<ws_GetTranscriberRejectedCompletedEventArgs> ws_GetTranscriberRejectedCompleted;
        public event EventHandler<ws_GetTranscriberQACompletedEventArgs> ws_GetTranscriberQACompleted;
        public event EventHandler<ws_GetPractitionerInboxCompletedEventArgs> ws_GetPractitionerInboxCompleted;
        public event EventHandler<AsyncCompletedEventArgs> ws_CopyDictationCompleted;
        public event EventHandler<ws_AddTranscriptionCompletedEventArgs> ws_AddTranscriptionCompleted;
        public event EventHandler<ws_ChangeSELNERIOLineCountSettingsCompletedEventArgs> ws_ChangeSELNERIOLineCountSettingsCompleted;
        public event EventHandler<ws_ChangeLineCountSettingsCompletedEventArgs> ws_ChangeLineCountSettingsCompleted;
        public event EventHandler<AsyncCompletedEventArgs> ws_AddDictationRowCompleted;
        public event EventHandler<AsyncCompletedEventArgs> ws_logExceptionCompleted;
        public event EventHandler<ws_eSignDocumentCompletedEventArgs> ws_eSignDocumentCompleted;
        public event EventHandler<ws_ChangeDictationRoutingCompletedEventArgs> ws_ChangeDictationRoutingCompleted;
        public event EventHandler<ws_AuditDictationCompletedEventArgs> ws_AuditDictationCompleted;
        public event EventHandler<ws_AuditTranscriptionCompletedEventArgs> ws_AuditTranscriptionCompleted;
        public event EventHandler<ws_AddDictationCompletedEventArgs> ws_AddDictationCompleted;
        public event EventHandler<ws_AddPatientCompletedEventArgs> ws_AddPatientCompleted;
        public event EventHandler<ws_ChangeDictationDemographicsCompletedEventArgs> ws_ChangeDictationDemographicsCompleted;
        public event EventHandler<ws_ChangeDictationStatusCompletedEventArgs> ws_ChangeDictationStatusCompleted;
        public event EventHandler<ws_DoesUserExistCompletedEventArgs> ws_DoesUserExistCompleted;
        public event EventHandler<ws_RegisterOfficeCompletedEventArgs> ws_RegisterOfficeCompleted;
        public event EventHandler<ws_RegisterBillingCompletedEventArgs> ws_RegisterBillingCompleted;
        public event EventHandler<ws_RegisterUserCompletedEventArgs> ws_RegisterUserCompleted;
        public event EventHandler<ws_MarkTranscriptionCompletedEventArgs> ws_MarkTranscriptionCompleted;
        public event EventHandler<ws_AddAddressBookOfficeCompletedEventArgs> ws_AddAddressBookOfficeCompleted;
        public event EventHandler<ws_AddAddressBookContactCompletedEventArgs> ws_AddAddressBookContactCompleted;
        public event EventHandler<ws_GetAddressBookOfficesCompletedEventArgs> ws_GetAddressBookOfficesCompleted;
        public event EventHandler<ws_GetAddressBookContactsCompletedEventArgs> ws_GetAddressBookContactsCompleted;
        public event EventHandler<ws_GetFaxLogCompletedEventArgs> ws_GetFaxLogCompleted;
        public event EventHandler<ws_ChangeAddressBookOfficeCompletedEventArgs> ws_ChangeAddressBookOfficeCompleted;
        public event EventHandler<ws_ChangeAddressBookContactCompletedEventArgs> ws_ChangeAddressBookContactCompleted;
        public event EventHandler<ws_DeleteAddressBookOfficeCompletedEventArgs> ws_DeleteAddressBookOfficeCompleted;
        public event EventHandler<ws_DeleteAddressBookContactCompletedEventArgs> ws_DeleteAddressBookContactCompleted;
        public event EventHandler<ws_ChangeFaxCoverSheetCompletedEventArgs> ws_ChangeFaxCoverSheetCompleted;
        public TORVORIAServicesSoapClient()
        {
        }
        public TORVORIAServicesSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        public TORVORIAServicesSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        public TORVORIAServicesSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        public TORVORIAServicesSoapClient(Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
    }
}
