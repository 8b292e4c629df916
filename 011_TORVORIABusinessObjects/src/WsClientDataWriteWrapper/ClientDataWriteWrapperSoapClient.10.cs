namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    public partial class ClientDataWriteWrapperSoapClient : System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>, TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap {
        
        private System.IAsyncResult OnBeginAddSplitJobProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            int splitIndex = ((int)(inValues[1]));
            int documentTemplateID = ((int)(inValues[2]));
            string mrn = ((string)(inValues[3]));
            System.Nullable<long> patientVisitID = ((System.Nullable<long>)(inValues[4]));
            System.Nullable<System.DateTime> dov = ((System.Nullable<System.DateTime>)(inValues[5]));
            string reportType = ((string)(inValues[6]));
            string clinicNote = ((string)(inValues[7]));
            string icd9 = ((string)(inValues[8]));
            string cb_a = ((string)(inValues[9]));
            string cb_b = ((string)(inValues[10]));
            string cb_c = ((string)(inValues[11]));
            string cb_d = ((string)(inValues[12]));
            string cb_e = ((string)(inValues[13]));
            string cb_f = ((string)(inValues[14]));
            string cb_g = ((string)(inValues[15]));
            string username = ((string)(inValues[16]));
            string pwdHash = ((string)(inValues[17]));
            return this.BeginAddSplitJobProperties(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, username, pwdHash, callback, asyncState);
        }
        
        private object[] OnEndAddSplitJobProperties(System.IAsyncResult result) {
            this.EndAddSplitJobProperties(result);
            return null;
        }
        
        private void OnAddSplitJobPropertiesCompleted(object state) {
            if ((this.AddSplitJobPropertiesCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddSplitJobPropertiesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddSplitJobPropertiesAsync(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, string username, string pwdHash) {
            this.AddSplitJobPropertiesAsync(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, username, pwdHash, null);
        }
        
        public void AddSplitJobPropertiesAsync(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, string username, string pwdHash, object userState) {
            if ((this.onBeginAddSplitJobPropertiesDelegate == null)) {
                this.onBeginAddSplitJobPropertiesDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddSplitJobProperties);
            }
            if ((this.onEndAddSplitJobPropertiesDelegate == null)) {
                this.onEndAddSplitJobPropertiesDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddSplitJobProperties);
            }
            if ((this.onAddSplitJobPropertiesCompletedDelegate == null)) {
                this.onAddSplitJobPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSplitJobPropertiesCompleted);
            }
            base.InvokeAsync(this.onBeginAddSplitJobPropertiesDelegate, new object[] {
                        dictationID,
                        splitIndex,
                        documentTemplateID,
                        mrn,
                        patientVisitID,
                        dov,
                        reportType,
                        clinicNote,
                        icd9,
                        cb_a,
                        cb_b,
                        cb_c,
                        cb_d,
                        cb_e,
                        cb_f,
                        cb_g,
                        username,
                        pwdHash}, this.onEndAddSplitJobPropertiesDelegate, this.onAddSplitJobPropertiesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Response TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.AddSplitJobProperties2(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Request request) {
            return base.Channel.AddSplitJobProperties2(request);
        }
        
        public void AddSplitJobProperties2(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, string username, string pwdHash) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Request inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Request();
            inValue.dictationID = dictationID;
            inValue.splitIndex = splitIndex;
            inValue.documentTemplateID = documentTemplateID;
            inValue.mrn = mrn;
            inValue.patientVisitID = patientVisitID;
            inValue.dov = dov;
            inValue.reportType = reportType;
            inValue.clinicNote = clinicNote;
            inValue.icd9 = icd9;
            inValue.cb_a = cb_a;
            inValue.cb_b = cb_b;
            inValue.cb_c = cb_c;
            inValue.cb_d = cb_d;
            inValue.cb_e = cb_e;
            inValue.cb_f = cb_f;
            inValue.cb_g = cb_g;
            inValue.locationID = locationID;
            inValue.flag = flag;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Response retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).AddSplitJobProperties2(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.BeginAddSplitJobProperties2(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSplitJobProperties2(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddSplitJobProperties2(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Request inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Request();
            inValue.dictationID = dictationID;
            inValue.splitIndex = splitIndex;
            inValue.documentTemplateID = documentTemplateID;
            inValue.mrn = mrn;
            inValue.patientVisitID = patientVisitID;
            inValue.dov = dov;
            inValue.reportType = reportType;
            inValue.clinicNote = clinicNote;
            inValue.icd9 = icd9;
            inValue.cb_a = cb_a;
            inValue.cb_b = cb_b;
            inValue.cb_c = cb_c;
            inValue.cb_d = cb_d;
            inValue.cb_e = cb_e;
            inValue.cb_f = cb_f;
            inValue.cb_g = cb_g;
            inValue.locationID = locationID;
            inValue.flag = flag;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).BeginAddSplitJobProperties2(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Response TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.EndAddSplitJobProperties2(System.IAsyncResult result) {
            return base.Channel.EndAddSplitJobProperties2(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddSplitJobProperties2(System.IAsyncResult result) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties2Response retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).EndAddSplitJobProperties2(result);
        }
        
        private System.IAsyncResult OnBeginAddSplitJobProperties2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            int splitIndex = ((int)(inValues[1]));
            int documentTemplateID = ((int)(inValues[2]));
            string mrn = ((string)(inValues[3]));
            System.Nullable<long> patientVisitID = ((System.Nullable<long>)(inValues[4]));
            System.Nullable<System.DateTime> dov = ((System.Nullable<System.DateTime>)(inValues[5]));
            string reportType = ((string)(inValues[6]));
            string clinicNote = ((string)(inValues[7]));
            string icd9 = ((string)(inValues[8]));
            string cb_a = ((string)(inValues[9]));
            string cb_b = ((string)(inValues[10]));
            string cb_c = ((string)(inValues[11]));
            string cb_d = ((string)(inValues[12]));
            string cb_e = ((string)(inValues[13]));
            string cb_f = ((string)(inValues[14]));
            string cb_g = ((string)(inValues[15]));
            System.Nullable<int> locationID = ((System.Nullable<int>)(inValues[16]));
            System.Nullable<char> flag = ((System.Nullable<char>)(inValues[17]));
            string username = ((string)(inValues[18]));
            string pwdHash = ((string)(inValues[19]));
            return this.BeginAddSplitJobProperties2(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, username, pwdHash, callback, asyncState);
        }
        
        private object[] OnEndAddSplitJobProperties2(System.IAsyncResult result) {
            this.EndAddSplitJobProperties2(result);
            return null;
        }
        
        private void OnAddSplitJobProperties2Completed(object state) {
            if ((this.AddSplitJobProperties2Completed != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddSplitJobProperties2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddSplitJobProperties2Async(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, string username, string pwdHash) {
            this.AddSplitJobProperties2Async(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, username, pwdHash, null);
        }
        
        public void AddSplitJobProperties2Async(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, string username, string pwdHash, object userState) {
            if ((this.onBeginAddSplitJobProperties2Delegate == null)) {
                this.onBeginAddSplitJobProperties2Delegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddSplitJobProperties2);
            }
            if ((this.onEndAddSplitJobProperties2Delegate == null)) {
                this.onEndAddSplitJobProperties2Delegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddSplitJobProperties2);
            }
            if ((this.onAddSplitJobProperties2CompletedDelegate == null)) {
                this.onAddSplitJobProperties2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSplitJobProperties2Completed);
            }
            base.InvokeAsync(this.onBeginAddSplitJobProperties2Delegate, new object[] {
                        dictationID,
                        splitIndex,
                        documentTemplateID,
                        mrn,
                        patientVisitID,
                        dov,
                        reportType,
                        clinicNote,
                        icd9,
                        cb_a,
                        cb_b,
                        cb_c,
                        cb_d,
                        cb_e,
                        cb_f,
                        cb_g,
                        locationID,
                        flag,
                        username,
                        pwdHash}, this.onEndAddSplitJobProperties2Delegate, this.onAddSplitJobProperties2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Response TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.AddSplitJobProperties3(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Request request) {
            return base.Channel.AddSplitJobProperties3(request);
        }
        
        public void AddSplitJobProperties3(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, string username, string pwdHash) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Request inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Request();
            inValue.dictationID = dictationID;
            inValue.splitIndex = splitIndex;
            inValue.documentTemplateID = documentTemplateID;
            inValue.mrn = mrn;
            inValue.patientVisitID = patientVisitID;
            inValue.dov = dov;
            inValue.reportType = reportType;
            inValue.clinicNote = clinicNote;
            inValue.icd9 = icd9;
            inValue.cb_a = cb_a;
            inValue.cb_b = cb_b;
            inValue.cb_c = cb_c;
            inValue.cb_d = cb_d;
            inValue.cb_e = cb_e;
            inValue.cb_f = cb_f;
            inValue.cb_g = cb_g;
            inValue.locationID = locationID;
            inValue.flag = flag;
            inValue.attendingDoctor = attendingDoctor;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Response retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).AddSplitJobProperties3(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.BeginAddSplitJobProperties3(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSplitJobProperties3(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddSplitJobProperties3(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Request inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Request();
            inValue.dictationID = dictationID;
            inValue.splitIndex = splitIndex;
            inValue.documentTemplateID = documentTemplateID;
            inValue.mrn = mrn;
            inValue.patientVisitID = patientVisitID;
            inValue.dov = dov;
            inValue.reportType = reportType;
            inValue.clinicNote = clinicNote;
            inValue.icd9 = icd9;
            inValue.cb_a = cb_a;
            inValue.cb_b = cb_b;
            inValue.cb_c = cb_c;
            inValue.cb_d = cb_d;
            inValue.cb_e = cb_e;
            inValue.cb_f = cb_f;
            inValue.cb_g = cb_g;
            inValue.locationID = locationID;
            inValue.flag = flag;
            inValue.attendingDoctor = attendingDoctor;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).BeginAddSplitJobProperties3(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Response TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.EndAddSplitJobProperties3(System.IAsyncResult result) {
            return base.Channel.EndAddSplitJobProperties3(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddSplitJobProperties3(System.IAsyncResult result) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties3Response retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).EndAddSplitJobProperties3(result);
        }
        
        private System.IAsyncResult OnBeginAddSplitJobProperties3(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            int splitIndex = ((int)(inValues[1]));
            int documentTemplateID = ((int)(inValues[2]));
            string mrn = ((string)(inValues[3]));
            System.Nullable<long> patientVisitID = ((System.Nullable<long>)(inValues[4]));
            System.Nullable<System.DateTime> dov = ((System.Nullable<System.DateTime>)(inValues[5]));
            string reportType = ((string)(inValues[6]));
            string clinicNote = ((string)(inValues[7]));
            string icd9 = ((string)(inValues[8]));
            string cb_a = ((string)(inValues[9]));
            string cb_b = ((string)(inValues[10]));
            string cb_c = ((string)(inValues[11]));
            string cb_d = ((string)(inValues[12]));
            string cb_e = ((string)(inValues[13]));
            string cb_f = ((string)(inValues[14]));
            string cb_g = ((string)(inValues[15]));
            System.Nullable<int> locationID = ((System.Nullable<int>)(inValues[16]));
            System.Nullable<char> flag = ((System.Nullable<char>)(inValues[17]));
            System.Nullable<int> attendingDoctor = ((System.Nullable<int>)(inValues[18]));
            string username = ((string)(inValues[19]));
            string pwdHash = ((string)(inValues[20]));
            return this.BeginAddSplitJobProperties3(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor, username, pwdHash, callback, asyncState);
        }
        
        private object[] OnEndAddSplitJobProperties3(System.IAsyncResult result) {
            this.EndAddSplitJobProperties3(result);
            return null;
        }
        
        private void OnAddSplitJobProperties3Completed(object state) {
            if ((this.AddSplitJobProperties3Completed != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddSplitJobProperties3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddSplitJobProperties3Async(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, string username, string pwdHash) {
            this.AddSplitJobProperties3Async(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor, username, pwdHash, null);
        }
        
        public void AddSplitJobProperties3Async(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, string username, string pwdHash, object userState) {
            if ((this.onBeginAddSplitJobProperties3Delegate == null)) {
                this.onBeginAddSplitJobProperties3Delegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddSplitJobProperties3);
            }
            if ((this.onEndAddSplitJobProperties3Delegate == null)) {
                this.onEndAddSplitJobProperties3Delegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddSplitJobProperties3);
            }
            if ((this.onAddSplitJobProperties3CompletedDelegate == null)) {
                this.onAddSplitJobProperties3CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSplitJobProperties3Completed);
            }
            base.InvokeAsync(this.onBeginAddSplitJobProperties3Delegate, new object[] {
                        dictationID,
                        splitIndex,
                        documentTemplateID,
                        mrn,
                        patientVisitID,
                        dov,
                        reportType,
                        clinicNote,
                        icd9,
                        cb_a,
                        cb_b,
                        cb_c,
                        cb_d,
                        cb_e,
                        cb_f,
                        cb_g,
                        locationID,
                        flag,
                        attendingDoctor,
                        username,
                        pwdHash}, this.onEndAddSplitJobProperties3Delegate, this.onAddSplitJobProperties3CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Response TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.AddSplitJobProperties_4(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Request request) {
            return base.Channel.AddSplitJobProperties_4(request);
        }
        
        public long AddSplitJobProperties_4(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, string username, string pwdHash) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Request inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Request();
            inValue.dictationID = dictationID;
            inValue.splitIndex = splitIndex;
            inValue.documentTemplateID = documentTemplateID;
            inValue.mrn = mrn;
            inValue.patientVisitID = patientVisitID;
            inValue.dov = dov;
            inValue.reportType = reportType;
            inValue.clinicNote = clinicNote;
            inValue.icd9 = icd9;
            inValue.cb_a = cb_a;
            inValue.cb_b = cb_b;
            inValue.cb_c = cb_c;
            inValue.cb_d = cb_d;
            inValue.cb_e = cb_e;
            inValue.cb_f = cb_f;
            inValue.cb_g = cb_g;
            inValue.locationID = locationID;
            inValue.flag = flag;
            inValue.attendingDoctor = attendingDoctor;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Response retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).AddSplitJobProperties_4(inValue);
            return retVal.AddSplitJobProperties_4Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.BeginAddSplitJobProperties_4(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSplitJobProperties_4(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddSplitJobProperties_4(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Request inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Request();
            inValue.dictationID = dictationID;
            inValue.splitIndex = splitIndex;
            inValue.documentTemplateID = documentTemplateID;
            inValue.mrn = mrn;
            inValue.patientVisitID = patientVisitID;
            inValue.dov = dov;
            inValue.reportType = reportType;
            inValue.clinicNote = clinicNote;
            inValue.icd9 = icd9;
            inValue.cb_a = cb_a;
            inValue.cb_b = cb_b;
            inValue.cb_c = cb_c;
            inValue.cb_d = cb_d;
            inValue.cb_e = cb_e;
            inValue.cb_f = cb_f;
            inValue.cb_g = cb_g;
            inValue.locationID = locationID;
            inValue.flag = flag;
            inValue.attendingDoctor = attendingDoctor;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).BeginAddSplitJobProperties_4(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Response TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.EndAddSplitJobProperties_4(System.IAsyncResult result) {
            return base.Channel.EndAddSplitJobProperties_4(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAddSplitJobProperties_4(System.IAsyncResult result) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4Response retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).EndAddSplitJobProperties_4(result);
            return retVal.AddSplitJobProperties_4Result;
        }
        
        private System.IAsyncResult OnBeginAddSplitJobProperties_4(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            int splitIndex = ((int)(inValues[1]));
            int documentTemplateID = ((int)(inValues[2]));
            string mrn = ((string)(inValues[3]));
            System.Nullable<long> patientVisitID = ((System.Nullable<long>)(inValues[4]));
            System.Nullable<System.DateTime> dov = ((System.Nullable<System.DateTime>)(inValues[5]));
            string reportType = ((string)(inValues[6]));
            string clinicNote = ((string)(inValues[7]));
            string icd9 = ((string)(inValues[8]));
            string cb_a = ((string)(inValues[9]));
            string cb_b = ((string)(inValues[10]));
            string cb_c = ((string)(inValues[11]));
            string cb_d = ((string)(inValues[12]));
            string cb_e = ((string)(inValues[13]));
            string cb_f = ((string)(inValues[14]));
            string cb_g = ((string)(inValues[15]));
            System.Nullable<int> locationID = ((System.Nullable<int>)(inValues[16]));
            System.Nullable<char> flag = ((System.Nullable<char>)(inValues[17]));
            System.Nullable<int> attendingDoctor = ((System.Nullable<int>)(inValues[18]));
            string username = ((string)(inValues[19]));
            string pwdHash = ((string)(inValues[20]));
            return this.BeginAddSplitJobProperties_4(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor, username, pwdHash, callback, asyncState);
        }
        
        private object[] OnEndAddSplitJobProperties_4(System.IAsyncResult result) {
            long retVal = this.EndAddSplitJobProperties_4(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddSplitJobProperties_4Completed(object state) {
            if ((this.AddSplitJobProperties_4Completed != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddSplitJobProperties_4Completed(this, new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties_4CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddSplitJobProperties_4Async(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, string username, string pwdHash) {
            this.AddSplitJobProperties_4Async(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor, username, pwdHash, null);
        }
        
        public void AddSplitJobProperties_4Async(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, string username, string pwdHash, object userState) {
            if ((this.onBeginAddSplitJobProperties_4Delegate == null)) {
                this.onBeginAddSplitJobProperties_4Delegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddSplitJobProperties_4);
            }
            if ((this.onEndAddSplitJobProperties_4Delegate == null)) {
                this.onEndAddSplitJobProperties_4Delegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddSplitJobProperties_4);
            }
            if ((this.onAddSplitJobProperties_4CompletedDelegate == null)) {
                this.onAddSplitJobProperties_4CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSplitJobProperties_4Completed);
            }
            base.InvokeAsync(this.onBeginAddSplitJobProperties_4Delegate, new object[] {
                        dictationID,
                        splitIndex,
                        documentTemplateID,
                        mrn,
                        patientVisitID,
                        dov,
                        reportType,
                        clinicNote,
                        icd9,
                        cb_a,
                        cb_b,
                        cb_c,
                        cb_d,
                        cb_e,
                        cb_f,
                        cb_g,
                        locationID,
                        flag,
                        attendingDoctor,
                        username,
                        pwdHash}, this.onEndAddSplitJobProperties_4Delegate, this.onAddSplitJobProperties_4CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Response TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.AddSplitJobProperties5(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Request request) {
            return base.Channel.AddSplitJobProperties5(request);
        }
        
        public long AddSplitJobProperties5(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, System.Nullable<int> coSigner, string username, string pwdHash) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Request inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Request();
            inValue.dictationID = dictationID;
            inValue.splitIndex = splitIndex;
            inValue.documentTemplateID = documentTemplateID;
            inValue.mrn = mrn;
            inValue.patientVisitID = patientVisitID;
            inValue.dov = dov;
            inValue.reportType = reportType;
            inValue.clinicNote = clinicNote;
            inValue.icd9 = icd9;
            inValue.cb_a = cb_a;
            inValue.cb_b = cb_b;
            inValue.cb_c = cb_c;
            inValue.cb_d = cb_d;
            inValue.cb_e = cb_e;
            inValue.cb_f = cb_f;
            inValue.cb_g = cb_g;
            inValue.locationID = locationID;
            inValue.flag = flag;
            inValue.attendingDoctor = attendingDoctor;
            inValue.coSigner = coSigner;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Response retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).AddSplitJobProperties5(inValue);
            return retVal.AddSplitJobProperties5Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.BeginAddSplitJobProperties5(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSplitJobProperties5(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddSplitJobProperties5(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, System.Nullable<int> coSigner, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Request inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Request();
            inValue.dictationID = dictationID;
            inValue.splitIndex = splitIndex;
            inValue.documentTemplateID = documentTemplateID;
            inValue.mrn = mrn;
            inValue.patientVisitID = patientVisitID;
            inValue.dov = dov;
            inValue.reportType = reportType;
            inValue.clinicNote = clinicNote;
            inValue.icd9 = icd9;
            inValue.cb_a = cb_a;
            inValue.cb_b = cb_b;
            inValue.cb_c = cb_c;
            inValue.cb_d = cb_d;
            inValue.cb_e = cb_e;
            inValue.cb_f = cb_f;
            inValue.cb_g = cb_g;
            inValue.locationID = locationID;
            inValue.flag = flag;
            inValue.attendingDoctor = attendingDoctor;
            inValue.coSigner = coSigner;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).BeginAddSplitJobProperties5(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Response TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.EndAddSplitJobProperties5(System.IAsyncResult result) {
            return base.Channel.EndAddSplitJobProperties5(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAddSplitJobProperties5(System.IAsyncResult result) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5Response retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).EndAddSplitJobProperties5(result);
            return retVal.AddSplitJobProperties5Result;
        }
        
        private System.IAsyncResult OnBeginAddSplitJobProperties5(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            int splitIndex = ((int)(inValues[1]));
            int documentTemplateID = ((int)(inValues[2]));
            string mrn = ((string)(inValues[3]));
            System.Nullable<long> patientVisitID = ((System.Nullable<long>)(inValues[4]));
            System.Nullable<System.DateTime> dov = ((System.Nullable<System.DateTime>)(inValues[5]));
            string reportType = ((string)(inValues[6]));
            string clinicNote = ((string)(inValues[7]));
            string icd9 = ((string)(inValues[8]));
            string cb_a = ((string)(inValues[9]));
            string cb_b = ((string)(inValues[10]));
            string cb_c = ((string)(inValues[11]));
            string cb_d = ((string)(inValues[12]));
            string cb_e = ((string)(inValues[13]));
            string cb_f = ((string)(inValues[14]));
            string cb_g = ((string)(inValues[15]));
            System.Nullable<int> locationID = ((System.Nullable<int>)(inValues[16]));
            System.Nullable<char> flag = ((System.Nullable<char>)(inValues[17]));
            System.Nullable<int> attendingDoctor = ((System.Nullable<int>)(inValues[18]));
            System.Nullable<int> coSigner = ((System.Nullable<int>)(inValues[19]));
            string username = ((string)(inValues[20]));
            string pwdHash = ((string)(inValues[21]));
            return this.BeginAddSplitJobProperties5(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor, coSigner, username, pwdHash, callback, asyncState);
        }
        
        private object[] OnEndAddSplitJobProperties5(System.IAsyncResult result) {
            long retVal = this.EndAddSplitJobProperties5(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddSplitJobProperties5Completed(object state) {
            if ((this.AddSplitJobProperties5Completed != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddSplitJobProperties5Completed(this, new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.AddSplitJobProperties5CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddSplitJobProperties5Async(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, System.Nullable<int> coSigner, string username, string pwdHash) {
            this.AddSplitJobProperties5Async(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor, coSigner, username, pwdHash, null);
        }
        
        public void AddSplitJobProperties5Async(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, System.Nullable<int> coSigner, string username, string pwdHash, object userState) {
            if ((this.onBeginAddSplitJobProperties5Delegate == null)) {
                this.onBeginAddSplitJobProperties5Delegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddSplitJobProperties5);
            }
            if ((this.onEndAddSplitJobProperties5Delegate == null)) {
                this.onEndAddSplitJobProperties5Delegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddSplitJobProperties5);
            }
            if ((this.onAddSplitJobProperties5CompletedDelegate == null)) {
                this.onAddSplitJobProperties5CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSplitJobProperties5Completed);
            }
            base.InvokeAsync(this.onBeginAddSplitJobProperties5Delegate, new object[] {
                        dictationID,
                        splitIndex,
                        documentTemplateID,
                        mrn,
                        patientVisitID,
                        dov,
                        reportType,
                        clinicNote,
                        icd9,
                        cb_a,
                        cb_b,
                        cb_c,
                        cb_d,
                        cb_e,
                        cb_f,
                        cb_g,
                        locationID,
                        flag,
                        attendingDoctor,
                        coSigner,
                        username,
                        pwdHash}, this.onEndAddSplitJobProperties5Delegate, this.onAddSplitJobProperties5CompletedDelegate, userState);
        }
        
        public void DeleteSplitJobProperties(long dictationID, int splitIndex, bool greaterThanSplit, string username, string pwdHash) {
            base.Channel.DeleteSplitJobProperties(dictationID, splitIndex, greaterThanSplit, username, pwdHash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteSplitJobProperties(long dictationID, int splitIndex, bool greaterThanSplit, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSplitJobProperties(dictationID, splitIndex, greaterThanSplit, username, pwdHash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDeleteSplitJobProperties(System.IAsyncResult result) {
            base.Channel.EndDeleteSplitJobProperties(result);
        }
        
        private System.IAsyncResult OnBeginDeleteSplitJobProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            int splitIndex = ((int)(inValues[1]));
            bool greaterThanSplit = ((bool)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdHash = ((string)(inValues[4]));
            return this.BeginDeleteSplitJobProperties(dictationID, splitIndex, greaterThanSplit, username, pwdHash, callback, asyncState);
        }
        
        private object[] OnEndDeleteSplitJobProperties(System.IAsyncResult result) {
            this.EndDeleteSplitJobProperties(result);
            return null;
        }
        
        private void OnDeleteSplitJobPropertiesCompleted(object state) {
            if ((this.DeleteSplitJobPropertiesCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSplitJobPropertiesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteSplitJobPropertiesAsync(long dictationID, int splitIndex, bool greaterThanSplit, string username, string pwdHash) {
            this.DeleteSplitJobPropertiesAsync(dictationID, splitIndex, greaterThanSplit, username, pwdHash, null);
        }
        
        public void DeleteSplitJobPropertiesAsync(long dictationID, int splitIndex, bool greaterThanSplit, string username, string pwdHash, object userState) {
            if ((this.onBeginDeleteSplitJobPropertiesDelegate == null)) {
                this.onBeginDeleteSplitJobPropertiesDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginDeleteSplitJobProperties);
            }
            if ((this.onEndDeleteSplitJobPropertiesDelegate == null)) {
                this.onEndDeleteSplitJobPropertiesDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndDeleteSplitJobProperties);
            }
            if ((this.onDeleteSplitJobPropertiesCompletedDelegate == null)) {
                this.onDeleteSplitJobPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSplitJobPropertiesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteSplitJobPropertiesDelegate, new object[] {
                        dictationID,
                        splitIndex,
                        greaterThanSplit,
                        username,
                        pwdHash}, this.onEndDeleteSplitJobPropertiesDelegate, this.onDeleteSplitJobPropertiesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetResponse TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.GetFaxCoverSheet(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetRequest request) {
            return base.Channel.GetFaxCoverSheet(request);
        }
        
        public System.Data.DataSet GetFaxCoverSheet(string username, string passwordHash, uint officeID) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetRequest inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetRequest();
            inValue.username = username;
            inValue.passwordHash = passwordHash;
            inValue.officeID = officeID;
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetResponse retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).GetFaxCoverSheet(inValue);
            return retVal.GetFaxCoverSheetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.BeginGetFaxCoverSheet(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFaxCoverSheet(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFaxCoverSheet(string username, string passwordHash, uint officeID, System.AsyncCallback callback, object asyncState) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetRequest inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetRequest();
            inValue.username = username;
            inValue.passwordHash = passwordHash;
            inValue.officeID = officeID;
            return ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).BeginGetFaxCoverSheet(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetResponse TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.EndGetFaxCoverSheet(System.IAsyncResult result) {
            return base.Channel.EndGetFaxCoverSheet(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetFaxCoverSheet(System.IAsyncResult result) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.GetFaxCoverSheetResponse retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).EndGetFaxCoverSheet(result);
            return retVal.GetFaxCoverSheetResult;
        }
        
        private System.IAsyncResult OnBeginGetFaxCoverSheet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string passwordHash = ((string)(inValues[1]));
            uint officeID = ((uint)(inValues[2]));
            return this.BeginGetFaxCoverSheet(username, passwordHash, officeID, callback, asyncState);
        }
        
        private object[] OnEndGetFaxCoverSheet(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetFaxCoverSheet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFaxCoverSheetCompleted(object state) {
            if ((this.GetFaxCoverSheetCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFaxCoverSheetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFaxCoverSheetAsync(string username, string passwordHash, uint officeID) {
            this.GetFaxCoverSheetAsync(username, passwordHash, officeID, null);
        }
        
        public void GetFaxCoverSheetAsync(string username, string passwordHash, uint officeID, object userState) {
            if ((this.onBeginGetFaxCoverSheetDelegate == null)) {
                this.onBeginGetFaxCoverSheetDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginGetFaxCoverSheet);
            }
            if ((this.onEndGetFaxCoverSheetDelegate == null)) {
                this.onEndGetFaxCoverSheetDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndGetFaxCoverSheet);
            }
            if ((this.onGetFaxCoverSheetCompletedDelegate == null)) {
                this.onGetFaxCoverSheetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFaxCoverSheetCompleted);
            }
            base.InvokeAsync(this.onBeginGetFaxCoverSheetDelegate, new object[] {
                        username,
                        passwordHash,
                        officeID}, this.onEndGetFaxCoverSheetDelegate, this.onGetFaxCoverSheetCompletedDelegate, userState);
        }
    }
}
