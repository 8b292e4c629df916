namespace TORVORIA.BusinessObjects.WsClientDataReadWrapper
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ClientDataReadWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>, ClientDataReadWrapperSoap
    {
        
        private BeginOperationDelegate onBeginGetDocManagerPortDelegate;
        private EndOperationDelegate onEndGetDocManagerPortDelegate;
        private System.Threading.SendOrPostCallback onGetDocManagerPortCompletedDelegate;
        private BeginOperationDelegate onBeginGetDocManCDelegate;
        private EndOperationDelegate onEndGetDocManCDelegate;
        private System.Threading.SendOrPostCallback onGetDocManCCompletedDelegate;
        private BeginOperationDelegate onBeginGetDocManKDelegate;
        private EndOperationDelegate onEndGetDocManKDelegate;
        private System.Threading.SendOrPostCallback onGetDocManKCompletedDelegate;
        private BeginOperationDelegate onBeginValidatePhoneUserDelegate;
        private EndOperationDelegate onEndValidatePhoneUserDelegate;
        private System.Threading.SendOrPostCallback onValidatePhoneUserCompletedDelegate;
        private BeginOperationDelegate onBeginValidateUserDelegate;
        private EndOperationDelegate onEndValidateUserDelegate;
        private System.Threading.SendOrPostCallback onValidateUserCompletedDelegate;
        private BeginOperationDelegate onBeginGetUserDetailsDelegate;
        private EndOperationDelegate onEndGetUserDetailsDelegate;
        private System.Threading.SendOrPostCallback onGetUserDetailsCompletedDelegate;
        private BeginOperationDelegate onBeginGetAuthExtendedDelegate;
        private EndOperationDelegate onEndGetAuthExtendedDelegate;
        private System.Threading.SendOrPostCallback onGetAuthExtendedCompletedDelegate;
        private BeginOperationDelegate onBeginGetDemographicsTagsDelegate;
        private EndOperationDelegate onEndGetDemographicsTagsDelegate;
        private System.Threading.SendOrPostCallback onGetDemographicsTagsCompletedDelegate;
        private BeginOperationDelegate onBeginGetUserSettingDelegate;
        private EndOperationDelegate onEndGetUserSettingDelegate;
        private System.Threading.SendOrPostCallback onGetUserSettingCompletedDelegate;
        private BeginOperationDelegate onBeginGetShortTextDelegate;
        private EndOperationDelegate onEndGetShortTextDelegate;
        private System.Threading.SendOrPostCallback onGetShortTextCompletedDelegate;
        private BeginOperationDelegate onBeginGetSupervisorInboxInProcessDelegate;
        private EndOperationDelegate onEndGetSupervisorInboxInProcessDelegate;
        private System.Threading.SendOrPostCallback onGetSupervisorInboxInProcessCompletedDelegate;
        private BeginOperationDelegate onBeginGetTranscriberInboxDelegate;
        private EndOperationDelegate onEndGetTranscriberInboxDelegate;
        private System.Threading.SendOrPostCallback onGetTranscriberInboxCompletedDelegate;
        private BeginOperationDelegate onBeginGetTranscriberQADelegate;
        private EndOperationDelegate onEndGetTranscriberQADelegate;
        private System.Threading.SendOrPostCallback onGetTranscriberQACompletedDelegate;
        private BeginOperationDelegate onBeginGetTranscriberRejectedDelegate;
        private EndOperationDelegate onEndGetTranscriberRejectedDelegate;
        private System.Threading.SendOrPostCallback onGetTranscriberRejectedCompletedDelegate;
        private BeginOperationDelegate onBeginGetPractitionerDelegate;
        private EndOperationDelegate onEndGetPractitionerDelegate;
        private System.Threading.SendOrPostCallback onGetPractitionerCompletedDelegate;
        private BeginOperationDelegate onBeginGetPractitionersDelegate;
        private EndOperationDelegate onEndGetPractitionersDelegate;
        private System.Threading.SendOrPostCallback onGetPractitionersCompletedDelegate;
        private BeginOperationDelegate onBeginGetProviderByNameDelegate;
        private EndOperationDelegate onEndGetProviderByNameDelegate;
        private System.Threading.SendOrPostCallback onGetProviderByNameCompletedDelegate;
        private BeginOperationDelegate onBeginGetLocationsDelegate;
        private EndOperationDelegate onEndGetLocationsDelegate;
        private System.Threading.SendOrPostCallback onGetLocationsCompletedDelegate;
        private BeginOperationDelegate onBeginGetQARoutingListDelegate;
        private EndOperationDelegate onEndGetQARoutingListDelegate;
        private System.Threading.SendOrPostCallback onGetQARoutingListCompletedDelegate;
        private BeginOperationDelegate onBeginGetDictationPropertiesDelegate;
        private EndOperationDelegate onEndGetDictationPropertiesDelegate;
        private System.Threading.SendOrPostCallback onGetDictationPropertiesCompletedDelegate;
        private BeginOperationDelegate onBeginGetDictationFileDelegate;
        private EndOperationDelegate onEndGetDictationFileDelegate;
        private System.Threading.SendOrPostCallback onGetDictationFileCompletedDelegate;
        private BeginOperationDelegate onBeginGetBasicLineCountsDelegate;
        private EndOperationDelegate onEndGetBasicLineCountsDelegate;
        private System.Threading.SendOrPostCallback onGetBasicLineCountsCompletedDelegate;
        private BeginOperationDelegate onBeginGetOfficeDelegate;
        private EndOperationDelegate onEndGetOfficeDelegate;
        private System.Threading.SendOrPostCallback onGetOfficeCompletedDelegate;
        private BeginOperationDelegate onBeginGetGlobalSettingDelegate;
        private EndOperationDelegate onEndGetGlobalSettingDelegate;
        private System.Threading.SendOrPostCallback onGetGlobalSettingCompletedDelegate;
        private BeginOperationDelegate onBeginGetPriorLocationForDictationDelegate;
        private EndOperationDelegate onEndGetPriorLocationForDictationDelegate;
        private System.Threading.SendOrPostCallback onGetPriorLocationForDictationCompletedDelegate;
        private BeginOperationDelegate onBeginGetProviderByInterfaceIDDelegate;
        private EndOperationDelegate onEndGetProviderByInterfaceIDDelegate;
        private System.Threading.SendOrPostCallback onGetProviderByInterfaceIDCompletedDelegate;
        private BeginOperationDelegate onBeginGetAttendingDoctorsDelegate;
        private EndOperationDelegate onEndGetAttendingDoctorsDelegate;
        private System.Threading.SendOrPostCallback onGetAttendingDoctorsCompletedDelegate;
        private BeginOperationDelegate onBeginGetDictationsUploadedAfterDateDelegate;
        private EndOperationDelegate onEndGetDictationsUploadedAfterDateDelegate;
        private System.Threading.SendOrPostCallback onGetDictationsUploadedAfterDateCompletedDelegate;
        private BeginOperationDelegate onBeginGetDictationsUploadedAfterDate_2Delegate;
        private EndOperationDelegate onEndGetDictationsUploadedAfterDate_2Delegate;
        private System.Threading.SendOrPostCallback onGetDictationsUploadedAfterDate_2CompletedDelegate;
        private BeginOperationDelegate onBeginGetAttendingPhysiciansDelegate;
        private EndOperationDelegate onEndGetAttendingPhysiciansDelegate;
        private System.Threading.SendOrPostCallback onGetAttendingPhysiciansCompletedDelegate;
        private BeginOperationDelegate onBeginGetCoSignersDelegate;
        private EndOperationDelegate onEndGetCoSignersDelegate;
        private System.Threading.SendOrPostCallback onGetCoSignersCompletedDelegate;
        private BeginOperationDelegate onBeginGetCareProvidersDelegate;
        private EndOperationDelegate onEndGetCareProvidersDelegate;
        private System.Threading.SendOrPostCallback onGetCareProvidersCompletedDelegate;
        private BeginOperationDelegate onBeginGetPersonDelegate;
        private EndOperationDelegate onEndGetPersonDelegate;
        private System.Threading.SendOrPostCallback onGetPersonCompletedDelegate;
        private BeginOperationDelegate onBeginGetTemplateFileDelegate;
        private EndOperationDelegate onEndGetTemplateFileDelegate;
        private System.Threading.SendOrPostCallback onGetTemplateFileCompletedDelegate;
        private BeginOperationDelegate onBeginGetTemplatesForPractitionerDelegate;
        private EndOperationDelegate onEndGetTemplatesForPractitionerDelegate;
        private System.Threading.SendOrPostCallback onGetTemplatesForPractitionerCompletedDelegate;
        private BeginOperationDelegate onBeginGetTemplatesForMTDelegate;
        private EndOperationDelegate onEndGetTemplatesForMTDelegate;
        private System.Threading.SendOrPostCallback onGetTemplatesForMTCompletedDelegate;
        private BeginOperationDelegate onBeginGetCCPracticePhysicianDelegate;
        private EndOperationDelegate onEndGetCCPracticePhysicianDelegate;
        private System.Threading.SendOrPostCallback onGetCCPracticePhysicianCompletedDelegate;
        private BeginOperationDelegate onBeginGetCCPhysicianListDelegate;
        private EndOperationDelegate onEndGetCCPhysicianListDelegate;
        private System.Threading.SendOrPostCallback onGetCCPhysicianListCompletedDelegate;
        private BeginOperationDelegate onBeginGetPatientDetailsDelegate;
        private EndOperationDelegate onEndGetPatientDetailsDelegate;
        private System.Threading.SendOrPostCallback onGetPatientDetailsCompletedDelegate;
        private BeginOperationDelegate onBeginGetPatientDetails2Delegate;
        private EndOperationDelegate onEndGetPatientDetails2Delegate;
        private System.Threading.SendOrPostCallback onGetPatientDetails2CompletedDelegate;
        private BeginOperationDelegate onBeginGetPatientDetails3Delegate;
        private EndOperationDelegate onEndGetPatientDetails3Delegate;
        private System.Threading.SendOrPostCallback onGetPatientDetails3CompletedDelegate;
        private BeginOperationDelegate onBeginGetPatientListDelegate;
        private EndOperationDelegate onEndGetPatientListDelegate;
        private System.Threading.SendOrPostCallback onGetPatientListCompletedDelegate;
        private BeginOperationDelegate onBeginGetCCPhysiciansForDictationDelegate;
        private EndOperationDelegate onEndGetCCPhysiciansForDictationDelegate;
        private System.Threading.SendOrPostCallback onGetCCPhysiciansForDictationCompletedDelegate;
        private BeginOperationDelegate onBeginGetCCPhysiciansForDictation2Delegate;
        private EndOperationDelegate onEndGetCCPhysiciansForDictation2Delegate;
        private System.Threading.SendOrPostCallback onGetCCPhysiciansForDictation2CompletedDelegate;
        private BeginOperationDelegate onBeginGetAutoPrintDocumentsDelegate;
        private EndOperationDelegate onEndGetAutoPrintDocumentsDelegate;
        private System.Threading.SendOrPostCallback onGetAutoPrintDocumentsCompletedDelegate;
        private BeginOperationDelegate onBeginGetPractitionerTemplatesDelegate;
        private EndOperationDelegate onEndGetPractitionerTemplatesDelegate;
        private System.Threading.SendOrPostCallback onGetPractitionerTemplatesCompletedDelegate;
        private BeginOperationDelegate onBeginGetPractitionerTemplates2Delegate;
        private EndOperationDelegate onEndGetPractitionerTemplates2Delegate;
        private System.Threading.SendOrPostCallback onGetPractitionerTemplates2CompletedDelegate;
        private BeginOperationDelegate onBeginGetUsernameDelegate;
        private EndOperationDelegate onEndGetUsernameDelegate;
        private System.Threading.SendOrPostCallback onGetUsernameCompletedDelegate;
        private BeginOperationDelegate onBeginGetDefaultTranscriberDelegate;
        private EndOperationDelegate onEndGetDefaultTranscriberDelegate;
        private System.Threading.SendOrPostCallback onGetDefaultTranscriberCompletedDelegate;
        private BeginOperationDelegate onBeginGetJobDelegate;
        private EndOperationDelegate onEndGetJobDelegate;
        private System.Threading.SendOrPostCallback onGetJobCompletedDelegate;
        private BeginOperationDelegate onBeginGetDocumentDelegate;
        private EndOperationDelegate onEndGetDocumentDelegate;
        private System.Threading.SendOrPostCallback onGetDocumentCompletedDelegate;
        private BeginOperationDelegate onBeginGetVRDocumentDelegate;
        private EndOperationDelegate onEndGetVRDocumentDelegate;
        private System.Threading.SendOrPostCallback onGetVRDocumentCompletedDelegate;
        private BeginOperationDelegate onBeginGetDocumentModelDelegate;
        private EndOperationDelegate onEndGetDocumentModelDelegate;
        private System.Threading.SendOrPostCallback onGetDocumentModelCompletedDelegate;
        private BeginOperationDelegate onBeginGetVRDocumentModelDelegate;
        private EndOperationDelegate onEndGetVRDocumentModelDelegate;
        private System.Threading.SendOrPostCallback onGetVRDocumentModelCompletedDelegate;
        private BeginOperationDelegate onBeginGetMMTemplateInfoDelegate;
        private EndOperationDelegate onEndGetMMTemplateInfoDelegate;
        private System.Threading.SendOrPostCallback onGetMMTemplateInfoCompletedDelegate;
        private BeginOperationDelegate onBeginGetSplitJobPropertiesDelegate;
        private EndOperationDelegate onEndGetSplitJobPropertiesDelegate;
        private System.Threading.SendOrPostCallback onGetSplitJobPropertiesCompletedDelegate;
        private BeginOperationDelegate onBeginGetUserAccessControlDelegate;
        private EndOperationDelegate onEndGetUserAccessControlDelegate;
        private System.Threading.SendOrPostCallback onGetUserAccessControlCompletedDelegate;
        private BeginOperationDelegate onBeginGetServerConfig_2Delegate;
        private EndOperationDelegate onEndGetServerConfig_2Delegate;
        private System.Threading.SendOrPostCallback onGetServerConfig_2CompletedDelegate;
        private BeginOperationDelegate onBeginGetServerConfig2Delegate;
        private EndOperationDelegate onEndGetServerConfig2Delegate;
        private System.Threading.SendOrPostCallback onGetServerConfig2CompletedDelegate;
        private BeginOperationDelegate onBeginGetMTPoolJobAvailableCountsDelegate;
        private EndOperationDelegate onEndGetMTPoolJobAvailableCountsDelegate;
        private System.Threading.SendOrPostCallback onGetMTPoolJobAvailableCountsCompletedDelegate;
        private BeginOperationDelegate onBeginGetActiveMTCountForSharedPoolsDelegate;
        private EndOperationDelegate onEndGetActiveMTCountForSharedPoolsDelegate;
        private System.Threading.SendOrPostCallback onGetActiveMTCountForSharedPoolsCompletedDelegate;
        private BeginOperationDelegate onBeginGetFaxCoverSheetDelegate;
        private EndOperationDelegate onEndGetFaxCoverSheetDelegate;
        private System.Threading.SendOrPostCallback onGetFaxCoverSheetCompletedDelegate;
        
    public event System.EventHandler<GetDocManagerPortCompletedEventArgs> GetDocManagerPortCompleted;
    
    public event System.EventHandler<GetDocManCCompletedEventArgs> GetDocManCCompleted;
    
    public event System.EventHandler<GetDocManKCompletedEventArgs> GetDocManKCompleted;
    
    public event System.EventHandler<ValidatePhoneUserCompletedEventArgs> ValidatePhoneUserCompleted;
    
    public event System.EventHandler<ValidateUserCompletedEventArgs> ValidateUserCompleted;
    
    public event System.EventHandler<GetUserDetailsCompletedEventArgs> GetUserDetailsCompleted;
    
    public event System.EventHandler<GetAuthExtendedCompletedEventArgs> GetAuthExtendedCompleted;
    
    public event System.EventHandler<GetDemographicsTagsCompletedEventArgs> GetDemographicsTagsCompleted;
    
    public event System.EventHandler<GetUserSettingCompletedEventArgs> GetUserSettingCompleted;
    
    public event System.EventHandler<GetShortTextCompletedEventArgs> GetShortTextCompleted;
    
    public event System.EventHandler<GetSupervisorInboxInProcessCompletedEventArgs> GetSupervisorInboxInProcessCompleted;
    
    public event System.EventHandler<GetTranscriberInboxCompletedEventArgs> GetTranscriberInboxCompleted;
    
    public event System.EventHandler<GetTranscriberQACompletedEventArgs> GetTranscriberQACompleted;
    
    public event System.EventHandler<GetTranscriberRejectedCompletedEventArgs> GetTranscriberRejectedCompleted;
    
    public event System.EventHandler<GetPractitionerCompletedEventArgs> GetPractitionerCompleted;
    
    public event System.EventHandler<GetPractitionersCompletedEventArgs> GetPractitionersCompleted;
    
    public event System.EventHandler<GetProviderByNameCompletedEventArgs> GetProviderByNameCompleted;
    
    public event System.EventHandler<GetLocationsCompletedEventArgs> GetLocationsCompleted;
    
    public event System.EventHandler<GetQARoutingListCompletedEventArgs> GetQARoutingListCompleted;
    
    public event System.EventHandler<GetDictationPropertiesCompletedEventArgs> GetDictationPropertiesCompleted;
    
    public event System.EventHandler<GetDictationFileCompletedEventArgs> GetDictationFileCompleted;
    
    public event System.EventHandler<GetBasicLineCountsCompletedEventArgs> GetBasicLineCountsCompleted;
    
    public event System.EventHandler<GetOfficeCompletedEventArgs> GetOfficeCompleted;
    
    public event System.EventHandler<GetGlobalSettingCompletedEventArgs> GetGlobalSettingCompleted;
    
    public event System.EventHandler<GetPriorLocationForDictationCompletedEventArgs> GetPriorLocationForDictationCompleted;
    
    public event System.EventHandler<GetProviderByInterfaceIDCompletedEventArgs> GetProviderByInterfaceIDCompleted;
    
    public event System.EventHandler<GetAttendingDoctorsCompletedEventArgs> GetAttendingDoctorsCompleted;
    
    public event System.EventHandler<GetDictationsUploadedAfterDateCompletedEventArgs> GetDictationsUploadedAfterDateCompleted;
    
    public event System.EventHandler<GetDictationsUploadedAfterDate_2CompletedEventArgs> GetDictationsUploadedAfterDate_2Completed;
    
    public event System.EventHandler<GetAttendingPhysiciansCompletedEventArgs> GetAttendingPhysiciansCompleted;
    
    public event System.EventHandler<GetCoSignersCompletedEventArgs> GetCoSignersCompleted;
    
    public event System.EventHandler<GetCareProvidersCompletedEventArgs> GetCareProvidersCompleted;
    
    public event System.EventHandler<GetPersonCompletedEventArgs> GetPersonCompleted;
    
    public event System.EventHandler<GetTemplateFileCompletedEventArgs> GetTemplateFileCompleted;
    
    public event System.EventHandler<GetTemplatesForPractitionerCompletedEventArgs> GetTemplatesForPractitionerCompleted;
    
    public event System.EventHandler<GetTemplatesForMTCompletedEventArgs> GetTemplatesForMTCompleted;
    
    public event System.EventHandler<GetCCPracticePhysicianCompletedEventArgs> GetCCPracticePhysicianCompleted;
    
    public event System.EventHandler<GetCCPhysicianListCompletedEventArgs> GetCCPhysicianListCompleted;
    
    public event System.EventHandler<GetPatientDetailsCompletedEventArgs> GetPatientDetailsCompleted;
    
    public event System.EventHandler<GetPatientDetails2CompletedEventArgs> GetPatientDetails2Completed;
    
    public event System.EventHandler<GetPatientDetails3CompletedEventArgs> GetPatientDetails3Completed;
    
    public event System.EventHandler<GetPatientListCompletedEventArgs> GetPatientListCompleted;
    
    public event System.EventHandler<GetCCPhysiciansForDictationCompletedEventArgs> GetCCPhysiciansForDictationCompleted;
    
    public event System.EventHandler<GetCCPhysiciansForDictation2CompletedEventArgs> GetCCPhysiciansForDictation2Completed;
    
    public event System.EventHandler<GetAutoPrintDocumentsCompletedEventArgs> GetAutoPrintDocumentsCompleted;
    
    public event System.EventHandler<GetPractitionerTemplatesCompletedEventArgs> GetPractitionerTemplatesCompleted;
    
    public event System.EventHandler<GetPractitionerTemplates2CompletedEventArgs> GetPractitionerTemplates2Completed;
    
    public event System.EventHandler<GetUsernameCompletedEventArgs> GetUsernameCompleted;
    
    public event System.EventHandler<GetDefaultTranscriberCompletedEventArgs> GetDefaultTranscriberCompleted;
    
    public event System.EventHandler<GetJobCompletedEventArgs> GetJobCompleted;
    
    public event System.EventHandler<GetDocumentCompletedEventArgs> GetDocumentCompleted;
    
    public event System.EventHandler<GetVRDocumentCompletedEventArgs> GetVRDocumentCompleted;
    
    public event System.EventHandler<GetDocumentModelCompletedEventArgs> GetDocumentModelCompleted;
    
    public event System.EventHandler<GetVRDocumentModelCompletedEventArgs> GetVRDocumentModelCompleted;
    
    public event System.EventHandler<GetMMTemplateInfoCompletedEventArgs> GetMMTemplateInfoCompleted;
    
    public event System.EventHandler<GetSplitJobPropertiesCompletedEventArgs> GetSplitJobPropertiesCompleted;
    
    public event System.EventHandler<GetUserAccessControlCompletedEventArgs> GetUserAccessControlCompleted;
    
    public event System.EventHandler<GetServerConfig_2CompletedEventArgs> GetServerConfig_2Completed;
    
    public event System.EventHandler<GetServerConfig2CompletedEventArgs> GetServerConfig2Completed;
    
    public event System.EventHandler<GetMTPoolJobAvailableCountsCompletedEventArgs> GetMTPoolJobAvailableCountsCompleted;
    
    public event System.EventHandler<GetActiveMTCountForSharedPoolsCompletedEventArgs> GetActiveMTCountForSharedPoolsCompleted;
    
    public event System.EventHandler<GetFaxCoverSheetCompletedEventArgs> GetFaxCoverSheetCompleted;
        
        public ClientDataReadWrapperSoapClient() {
        }
        
        public ClientDataReadWrapperSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ClientDataReadWrapperSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientDataReadWrapperSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientDataReadWrapperSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
    }
}
