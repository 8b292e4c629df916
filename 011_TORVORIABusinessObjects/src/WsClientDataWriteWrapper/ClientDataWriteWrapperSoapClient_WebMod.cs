namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ClientDataWriteWrapperSoapClient : System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>, TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap
    {

        private BeginOperationDelegate onBeginAddDictationDelegate;

        private EndOperationDelegate onEndAddDictationDelegate;

        private System.Threading.SendOrPostCallback onAddDictationCompletedDelegate;

        private BeginOperationDelegate onBeginAddDictation2Delegate;

        private EndOperationDelegate onEndAddDictation2Delegate;

        private System.Threading.SendOrPostCallback onAddDictation2CompletedDelegate;

        private BeginOperationDelegate onBeginAddDictation3Delegate;

        private EndOperationDelegate onEndAddDictation3Delegate;

        private System.Threading.SendOrPostCallback onAddDictation3CompletedDelegate;

        private BeginOperationDelegate onBeginAddDictation4Delegate;

        private EndOperationDelegate onEndAddDictation4Delegate;

        private System.Threading.SendOrPostCallback onAddDictation4CompletedDelegate;

        private BeginOperationDelegate onBeginAddDictation4_1Delegate;

        private EndOperationDelegate onEndAddDictation4_1Delegate;

        private System.Threading.SendOrPostCallback onAddDictation4_1CompletedDelegate;

        private BeginOperationDelegate onBeginAddDictation5Delegate;

        private EndOperationDelegate onEndAddDictation5Delegate;

        private System.Threading.SendOrPostCallback onAddDictation5CompletedDelegate;

        private BeginOperationDelegate onBeginCopyDictationDelegate;

        private EndOperationDelegate onEndCopyDictationDelegate;

        private System.Threading.SendOrPostCallback onCopyDictationCompletedDelegate;

        private BeginOperationDelegate onBeginCopyDictation2Delegate;

        private EndOperationDelegate onEndCopyDictation2Delegate;

        private System.Threading.SendOrPostCallback onCopyDictation2CompletedDelegate;

        private BeginOperationDelegate onBeginUpdateDictationTouchTimerDelegate;

        private EndOperationDelegate onEndUpdateDictationTouchTimerDelegate;

        private System.Threading.SendOrPostCallback onUpdateDictationTouchTimerCompletedDelegate;

        private BeginOperationDelegate onBeginUpdateAppVersionDelegate;

        private EndOperationDelegate onEndUpdateAppVersionDelegate;

        private System.Threading.SendOrPostCallback onUpdateAppVersionCompletedDelegate;

        private BeginOperationDelegate onBeginAddTraceLogDelegate;

        private EndOperationDelegate onEndAddTraceLogDelegate;

        private System.Threading.SendOrPostCallback onAddTraceLogCompletedDelegate;

        private BeginOperationDelegate onBeginResetLastActiveDelegate;

        private EndOperationDelegate onEndResetLastActiveDelegate;

        private System.Threading.SendOrPostCallback onResetLastActiveCompletedDelegate;

        private BeginOperationDelegate onBeginResetLastPollDelegate;

        private EndOperationDelegate onEndResetLastPollDelegate;

        private System.Threading.SendOrPostCallback onResetLastPollCompletedDelegate;

        private BeginOperationDelegate onBeginPoolLogoutMTDelegate;

        private EndOperationDelegate onEndPoolLogoutMTDelegate;

        private System.Threading.SendOrPostCallback onPoolLogoutMTCompletedDelegate;

        private BeginOperationDelegate onBeginUpdateShortTextDelegate;

        private EndOperationDelegate onEndUpdateShortTextDelegate;

        private System.Threading.SendOrPostCallback onUpdateShortTextCompletedDelegate;

        private BeginOperationDelegate onBeginDeleteShortTextDelegate;

        private EndOperationDelegate onEndDeleteShortTextDelegate;

        private System.Threading.SendOrPostCallback onDeleteShortTextCompletedDelegate;

        private BeginOperationDelegate onBeginSetUserSettingDelegate;

        private EndOperationDelegate onEndSetUserSettingDelegate;

        private System.Threading.SendOrPostCallback onSetUserSettingCompletedDelegate;

        private BeginOperationDelegate onBeginAssociateProviderDelegate;

        private EndOperationDelegate onEndAssociateProviderDelegate;

        private System.Threading.SendOrPostCallback onAssociateProviderCompletedDelegate;

        private BeginOperationDelegate onBeginRemoveAssociationDelegate;

        private EndOperationDelegate onEndRemoveAssociationDelegate;

        private System.Threading.SendOrPostCallback onRemoveAssociationCompletedDelegate;

        private BeginOperationDelegate onBeginAddCCPhysicianDelegate;

        private EndOperationDelegate onEndAddCCPhysicianDelegate;

        private System.Threading.SendOrPostCallback onAddCCPhysicianCompletedDelegate;

        private BeginOperationDelegate onBeginAddCCPhysician2Delegate;

        private EndOperationDelegate onEndAddCCPhysician2Delegate;

        private System.Threading.SendOrPostCallback onAddCCPhysician2CompletedDelegate;

        private BeginOperationDelegate onBeginAddCCPhysicianToDictationDelegate;

        private EndOperationDelegate onEndAddCCPhysicianToDictationDelegate;

        private System.Threading.SendOrPostCallback onAddCCPhysicianToDictationCompletedDelegate;

        private BeginOperationDelegate onBeginAddCCPhysicianToDictation2Delegate;

        private EndOperationDelegate onEndAddCCPhysicianToDictation2Delegate;

        private System.Threading.SendOrPostCallback onAddCCPhysicianToDictation2CompletedDelegate;

        private BeginOperationDelegate onBeginDelCCPhysicianFromDictationDelegate;

        private EndOperationDelegate onEndDelCCPhysicianFromDictationDelegate;

        private System.Threading.SendOrPostCallback onDelCCPhysicianFromDictationCompletedDelegate;

        private BeginOperationDelegate onBeginDelCCPhysicianFromDictation2Delegate;

        private EndOperationDelegate onEndDelCCPhysicianFromDictation2Delegate;

        private System.Threading.SendOrPostCallback onDelCCPhysicianFromDictation2CompletedDelegate;

        private BeginOperationDelegate onBeginAttachPatientToDictationDelegate;

        private EndOperationDelegate onEndAttachPatientToDictationDelegate;

        private System.Threading.SendOrPostCallback onAttachPatientToDictationCompletedDelegate;

        private BeginOperationDelegate onBeginAttachTemplateToDictationDelegate;

        private EndOperationDelegate onEndAttachTemplateToDictationDelegate;

        private System.Threading.SendOrPostCallback onAttachTemplateToDictationCompletedDelegate;

        private BeginOperationDelegate onBeginAttachVisitToDictationDelegate;

        private EndOperationDelegate onEndAttachVisitToDictationDelegate;

        private System.Threading.SendOrPostCallback onAttachVisitToDictationCompletedDelegate;

        private BeginOperationDelegate onBeginAttachVisitToDictation_2Delegate;

        private EndOperationDelegate onEndAttachVisitToDictation_2Delegate;

        private System.Threading.SendOrPostCallback onAttachVisitToDictation_2CompletedDelegate;

        private BeginOperationDelegate onBeginAddPatientDelegate;

        private EndOperationDelegate onEndAddPatientDelegate;

        private System.Threading.SendOrPostCallback onAddPatientCompletedDelegate;

        private BeginOperationDelegate onBeginAddPatient2Delegate;

        private EndOperationDelegate onEndAddPatient2Delegate;

        private System.Threading.SendOrPostCallback onAddPatient2CompletedDelegate;

        private BeginOperationDelegate onBeginAddPatient3Delegate;

        private EndOperationDelegate onEndAddPatient3Delegate;

        private System.Threading.SendOrPostCallback onAddPatient3CompletedDelegate;

        private BeginOperationDelegate onBeginAddPatient4Delegate;

        private EndOperationDelegate onEndAddPatient4Delegate;

        private System.Threading.SendOrPostCallback onAddPatient4CompletedDelegate;

        private BeginOperationDelegate onBeginAddPatient4_2Delegate;

        private EndOperationDelegate onEndAddPatient4_2Delegate;

        private System.Threading.SendOrPostCallback onAddPatient4_2CompletedDelegate;

        private BeginOperationDelegate onBeginChangeICD9Delegate;

        private EndOperationDelegate onEndChangeICD9Delegate;

        private System.Threading.SendOrPostCallback onChangeICD9CompletedDelegate;

        private BeginOperationDelegate onBeginChangeClinicNoteDelegate;

        private EndOperationDelegate onEndChangeClinicNoteDelegate;

        private System.Threading.SendOrPostCallback onChangeClinicNoteCompletedDelegate;

        private BeginOperationDelegate onBeginChangeDictationFlagDelegate;

        private EndOperationDelegate onEndChangeDictationFlagDelegate;

        private System.Threading.SendOrPostCallback onChangeDictationFlagCompletedDelegate;

        private BeginOperationDelegate onBeginChangeDictationInterfaceJobNumberDelegate;

        private EndOperationDelegate onEndChangeDictationInterfaceJobNumberDelegate;

        private System.Threading.SendOrPostCallback onChangeDictationInterfaceJobNumberCompletedDelegate;

        private BeginOperationDelegate onBeginRemoveDictationVisitsDelegate;

        private EndOperationDelegate onEndRemoveDictationVisitsDelegate;

        private System.Threading.SendOrPostCallback onRemoveDictationVisitsCompletedDelegate;

        private BeginOperationDelegate onBeginChangeDOVDelegate;

        private EndOperationDelegate onEndChangeDOVDelegate;

        private System.Threading.SendOrPostCallback onChangeDOVCompletedDelegate;

        private BeginOperationDelegate onBeginAddPatientVisitDelegate;

        private EndOperationDelegate onEndAddPatientVisitDelegate;

        private System.Threading.SendOrPostCallback onAddPatientVisitCompletedDelegate;

        private BeginOperationDelegate onBeginAddPatientVisit_2Delegate;

        private EndOperationDelegate onEndAddPatientVisit_2Delegate;

        private System.Threading.SendOrPostCallback onAddPatientVisit_2CompletedDelegate;

        private BeginOperationDelegate onBeginAttachLocationToDictationDelegate;

        private EndOperationDelegate onEndAttachLocationToDictationDelegate;

        private System.Threading.SendOrPostCallback onAttachLocationToDictationCompletedDelegate;

        private BeginOperationDelegate onBeginChangeDictationAttendingProviderDelegate;

        private EndOperationDelegate onEndChangeDictationAttendingProviderDelegate;

        private System.Threading.SendOrPostCallback onChangeDictationAttendingProviderCompletedDelegate;

        private BeginOperationDelegate onBeginChangeCoSignerDelegate;

        private EndOperationDelegate onEndChangeCoSignerDelegate;

        private System.Threading.SendOrPostCallback onChangeCoSignerCompletedDelegate;

        private BeginOperationDelegate onBeginSetDocManagerPortDelegate;

        private EndOperationDelegate onEndSetDocManagerPortDelegate;

        private System.Threading.SendOrPostCallback onSetDocManagerPortCompletedDelegate;

        private BeginOperationDelegate onBeginMarkAsViewedDelegate;

        private EndOperationDelegate onEndMarkAsViewedDelegate;

        private System.Threading.SendOrPostCallback onMarkAsViewedCompletedDelegate;

        private BeginOperationDelegate onBeginMarkAsPrintedDelegate;

        private EndOperationDelegate onEndMarkAsPrintedDelegate;

        private System.Threading.SendOrPostCallback onMarkAsPrintedCompletedDelegate;

        private BeginOperationDelegate onBeginHoldDictationDelegate;

        private EndOperationDelegate onEndHoldDictationDelegate;

        private System.Threading.SendOrPostCallback onHoldDictationCompletedDelegate;

        private BeginOperationDelegate onBeginHoldDictation2Delegate;

        private EndOperationDelegate onEndHoldDictation2Delegate;

        private System.Threading.SendOrPostCallback onHoldDictation2CompletedDelegate;

        private BeginOperationDelegate onBeginRejectDictationDelegate;

        private EndOperationDelegate onEndRejectDictationDelegate;

        private System.Threading.SendOrPostCallback onRejectDictationCompletedDelegate;

        private BeginOperationDelegate onBeginAuditDictationDelegate;

        private EndOperationDelegate onEndAuditDictationDelegate;

        private System.Threading.SendOrPostCallback onAuditDictationCompletedDelegate;

        private BeginOperationDelegate onBeginChangeDictationRoutingDelegate;

        private EndOperationDelegate onEndChangeDictationRoutingDelegate;

        private System.Threading.SendOrPostCallback onChangeDictationRoutingCompletedDelegate;

        private BeginOperationDelegate onBeginAddPrinterTrayDelegate;

        private EndOperationDelegate onEndAddPrinterTrayDelegate;

        private System.Threading.SendOrPostCallback onAddPrinterTrayCompletedDelegate;

        private BeginOperationDelegate onBeginAddPrinterDelegate;

        private EndOperationDelegate onEndAddPrinterDelegate;

        private System.Threading.SendOrPostCallback onAddPrinterCompletedDelegate;

        private BeginOperationDelegate onBeginProcessAutoPrintDocumentDelegate;

        private EndOperationDelegate onEndProcessAutoPrintDocumentDelegate;

        private System.Threading.SendOrPostCallback onProcessAutoPrintDocumentCompletedDelegate;

        private BeginOperationDelegate onBeginAddTranscription3Delegate;

        private EndOperationDelegate onEndAddTranscription3Delegate;

        private System.Threading.SendOrPostCallback onAddTranscription3CompletedDelegate;

        private BeginOperationDelegate onBeginAddTranscription4Delegate;

        private EndOperationDelegate onEndAddTranscription4Delegate;

        private System.Threading.SendOrPostCallback onAddTranscription4CompletedDelegate;

        private BeginOperationDelegate onBeginAddTranscriptionForDictationDelegate;

        private EndOperationDelegate onEndAddTranscriptionForDictationDelegate;

        private System.Threading.SendOrPostCallback onAddTranscriptionForDictationCompletedDelegate;

        private BeginOperationDelegate onBeginUpdateJobDelegate;

        private EndOperationDelegate onEndUpdateJobDelegate;

        private System.Threading.SendOrPostCallback onUpdateJobCompletedDelegate;

        private BeginOperationDelegate onBeginAddDocumentDelegate;

        private EndOperationDelegate onEndAddDocumentDelegate;

        private System.Threading.SendOrPostCallback onAddDocumentCompletedDelegate;

        private BeginOperationDelegate onBeginAddVRDocumentDelegate;

        private EndOperationDelegate onEndAddVRDocumentDelegate;

        private System.Threading.SendOrPostCallback onAddVRDocumentCompletedDelegate;

        private BeginOperationDelegate onBeginAddVRDocument2Delegate;

        private EndOperationDelegate onEndAddVRDocument2Delegate;

        private System.Threading.SendOrPostCallback onAddVRDocument2CompletedDelegate;

        private BeginOperationDelegate onBeginAddSplitJobPropertiesDelegate;

        private EndOperationDelegate onEndAddSplitJobPropertiesDelegate;

        private System.Threading.SendOrPostCallback onAddSplitJobPropertiesCompletedDelegate;

        private BeginOperationDelegate onBeginAddSplitJobProperties2Delegate;

        private EndOperationDelegate onEndAddSplitJobProperties2Delegate;

        private System.Threading.SendOrPostCallback onAddSplitJobProperties2CompletedDelegate;

        private BeginOperationDelegate onBeginAddSplitJobProperties3Delegate;

        private EndOperationDelegate onEndAddSplitJobProperties3Delegate;

        private System.Threading.SendOrPostCallback onAddSplitJobProperties3CompletedDelegate;

        private BeginOperationDelegate onBeginAddSplitJobProperties_4Delegate;

        private EndOperationDelegate onEndAddSplitJobProperties_4Delegate;

        private System.Threading.SendOrPostCallback onAddSplitJobProperties_4CompletedDelegate;

        private BeginOperationDelegate onBeginAddSplitJobProperties5Delegate;

        private EndOperationDelegate onEndAddSplitJobProperties5Delegate;

        private System.Threading.SendOrPostCallback onAddSplitJobProperties5CompletedDelegate;

        private BeginOperationDelegate onBeginDeleteSplitJobPropertiesDelegate;

        private EndOperationDelegate onEndDeleteSplitJobPropertiesDelegate;

        private System.Threading.SendOrPostCallback onDeleteSplitJobPropertiesCompletedDelegate;

        private BeginOperationDelegate onBeginGetFaxCoverSheetDelegate;

        private EndOperationDelegate onEndGetFaxCoverSheetDelegate;

        private System.Threading.SendOrPostCallback onGetFaxCoverSheetCompletedDelegate;

        public ClientDataWriteWrapperSoapClient()
        {
        }

        public ClientDataWriteWrapperSoapClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public ClientDataWriteWrapperSoapClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public ClientDataWriteWrapperSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public ClientDataWriteWrapperSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        public event System.EventHandler<AddDictationCompletedEventArgs> AddDictationCompleted;

        public event System.EventHandler<AddDictation2CompletedEventArgs> AddDictation2Completed;

        public event System.EventHandler<AddDictation3CompletedEventArgs> AddDictation3Completed;

        public event System.EventHandler<AddDictation4CompletedEventArgs> AddDictation4Completed;

        public event System.EventHandler<AddDictation4_1CompletedEventArgs> AddDictation4_1Completed;

        public event System.EventHandler<AddDictation5CompletedEventArgs> AddDictation5Completed;

        public event System.EventHandler<CopyDictationCompletedEventArgs> CopyDictationCompleted;

        public event System.EventHandler<CopyDictation2CompletedEventArgs> CopyDictation2Completed;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateDictationTouchTimerCompleted;

        public event System.EventHandler<UpdateAppVersionCompletedEventArgs> UpdateAppVersionCompleted;

        public event System.EventHandler<AddTraceLogCompletedEventArgs> AddTraceLogCompleted;

        public event System.EventHandler<ResetLastActiveCompletedEventArgs> ResetLastActiveCompleted;

        public event System.EventHandler<ResetLastPollCompletedEventArgs> ResetLastPollCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PoolLogoutMTCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateShortTextCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteShortTextCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetUserSettingCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AssociateProviderCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveAssociationCompleted;

        public event System.EventHandler<AddCCPhysicianCompletedEventArgs> AddCCPhysicianCompleted;

        public event System.EventHandler<AddCCPhysician2CompletedEventArgs> AddCCPhysician2Completed;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddCCPhysicianToDictationCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddCCPhysicianToDictation2Completed;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DelCCPhysicianFromDictationCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DelCCPhysicianFromDictation2Completed;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AttachPatientToDictationCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AttachTemplateToDictationCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AttachVisitToDictationCompleted;

        public event System.EventHandler<AttachVisitToDictation_2CompletedEventArgs> AttachVisitToDictation_2Completed;

        public event System.EventHandler<AddPatientCompletedEventArgs> AddPatientCompleted;

        public event System.EventHandler<AddPatient2CompletedEventArgs> AddPatient2Completed;

        public event System.EventHandler<AddPatient3CompletedEventArgs> AddPatient3Completed;

        public event System.EventHandler<AddPatient4CompletedEventArgs> AddPatient4Completed;

        public event System.EventHandler<AddPatient4_2CompletedEventArgs> AddPatient4_2Completed;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeICD9Completed;
    }
}
