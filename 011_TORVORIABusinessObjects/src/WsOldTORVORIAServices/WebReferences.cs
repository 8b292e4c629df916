namespace TORVORIA.BusinessObjects.WsOldTORVORIAServices {
    
    
    public partial class TORVORIAServicesSoapClient : System.ServiceModel.ClientBase<TORVORIAServicesSoap>, TORVORIAServicesSoap {

        public bool ws_DeleteAddressBookOffice(int addressBookID, string username, string pwhash) {
            return base.Channel.ws_DeleteAddressBookOffice(addressBookID, username, pwhash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_DeleteAddressBookOffice(int addressBookID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_DeleteAddressBookOffice(addressBookID, username, pwhash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_DeleteAddressBookOffice(System.IAsyncResult result) {
            return base.Channel.Endws_DeleteAddressBookOffice(result);
        }
        
        private System.IAsyncResult OnBeginws_DeleteAddressBookOffice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int addressBookID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_DeleteAddressBookOffice(addressBookID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_DeleteAddressBookOffice(System.IAsyncResult result) {
            bool retVal = this.Endws_DeleteAddressBookOffice(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_DeleteAddressBookOfficeCompleted(object state) {
            if ((this.ws_DeleteAddressBookOfficeCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_DeleteAddressBookOfficeCompleted(this, new ws_DeleteAddressBookOfficeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ws_DeleteAddressBookOfficeAsync(int addressBookID, string username, string pwhash) {
            this.ws_DeleteAddressBookOfficeAsync(addressBookID, username, pwhash, null);
        }
        
        public void ws_DeleteAddressBookOfficeAsync(int addressBookID, string username, string pwhash, object userState) {
            if ((this.onBeginws_DeleteAddressBookOfficeDelegate == null)) {
                this.onBeginws_DeleteAddressBookOfficeDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_DeleteAddressBookOffice);
            }
            if ((this.onEndws_DeleteAddressBookOfficeDelegate == null)) {
                this.onEndws_DeleteAddressBookOfficeDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_DeleteAddressBookOffice);
            }
            if ((this.onws_DeleteAddressBookOfficeCompletedDelegate == null)) {
                this.onws_DeleteAddressBookOfficeCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_DeleteAddressBookOfficeCompleted);
            }
            base.InvokeAsync(this.onBeginws_DeleteAddressBookOfficeDelegate, new object[] {
                        addressBookID,
                        username,
                        pwhash}, this.onEndws_DeleteAddressBookOfficeDelegate, this.onws_DeleteAddressBookOfficeCompletedDelegate, userState);
        }
        
        public bool ws_DeleteAddressBookContact(int addressBookContactID, string username, string pwhash) {
            return base.Channel.ws_DeleteAddressBookContact(addressBookContactID, username, pwhash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_DeleteAddressBookContact(int addressBookContactID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_DeleteAddressBookContact(addressBookContactID, username, pwhash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_DeleteAddressBookContact(System.IAsyncResult result) {
            return base.Channel.Endws_DeleteAddressBookContact(result);
        }
        
        private System.IAsyncResult OnBeginws_DeleteAddressBookContact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int addressBookContactID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_DeleteAddressBookContact(addressBookContactID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_DeleteAddressBookContact(System.IAsyncResult result) {
            bool retVal = this.Endws_DeleteAddressBookContact(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_DeleteAddressBookContactCompleted(object state) {
            if ((this.ws_DeleteAddressBookContactCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_DeleteAddressBookContactCompleted(this, new ws_DeleteAddressBookContactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ws_DeleteAddressBookContactAsync(int addressBookContactID, string username, string pwhash) {
            this.ws_DeleteAddressBookContactAsync(addressBookContactID, username, pwhash, null);
        }
        
        public void ws_DeleteAddressBookContactAsync(int addressBookContactID, string username, string pwhash, object userState) {
            if ((this.onBeginws_DeleteAddressBookContactDelegate == null)) {
                this.onBeginws_DeleteAddressBookContactDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_DeleteAddressBookContact);
            }
            if ((this.onEndws_DeleteAddressBookContactDelegate == null)) {
                this.onEndws_DeleteAddressBookContactDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_DeleteAddressBookContact);
            }
            if ((this.onws_DeleteAddressBookContactCompletedDelegate == null)) {
                this.onws_DeleteAddressBookContactCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_DeleteAddressBookContactCompleted);
            }
            base.InvokeAsync(this.onBeginws_DeleteAddressBookContactDelegate, new object[] {
                        addressBookContactID,
                        username,
                        pwhash}, this.onEndws_DeleteAddressBookContactDelegate, this.onws_DeleteAddressBookContactCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ws_ChangeFaxCoverSheetResponse TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap.ws_ChangeFaxCoverSheet(ws_ChangeFaxCoverSheetRequest request) {
            return base.Channel.ws_ChangeFaxCoverSheet(request);
        }
        
        public bool ws_ChangeFaxCoverSheet(int officeID, byte[] faxCoverSheet, decimal faxCoverSheetLength, string username, string pwhash) {
            ws_ChangeFaxCoverSheetRequest inValue = new ws_ChangeFaxCoverSheetRequest();
            inValue.officeID = officeID;
            inValue.faxCoverSheet = faxCoverSheet;
            inValue.faxCoverSheetLength = faxCoverSheetLength;
            inValue.username = username;
            inValue.pwhash = pwhash;
            ws_ChangeFaxCoverSheetResponse retVal = ((TORVORIAServicesSoap)(this)).ws_ChangeFaxCoverSheet(inValue);
            return retVal.ws_ChangeFaxCoverSheetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap.Beginws_ChangeFaxCoverSheet(ws_ChangeFaxCoverSheetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_ChangeFaxCoverSheet(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_ChangeFaxCoverSheet(int officeID, byte[] faxCoverSheet, decimal faxCoverSheetLength, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            ws_ChangeFaxCoverSheetRequest inValue = new ws_ChangeFaxCoverSheetRequest();
            inValue.officeID = officeID;
            inValue.faxCoverSheet = faxCoverSheet;
            inValue.faxCoverSheetLength = faxCoverSheetLength;
            inValue.username = username;
            inValue.pwhash = pwhash;
            return ((TORVORIAServicesSoap)(this)).Beginws_ChangeFaxCoverSheet(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ws_ChangeFaxCoverSheetResponse TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap.Endws_ChangeFaxCoverSheet(System.IAsyncResult result) {
            return base.Channel.Endws_ChangeFaxCoverSheet(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_ChangeFaxCoverSheet(System.IAsyncResult result) {
            ws_ChangeFaxCoverSheetResponse retVal = ((TORVORIAServicesSoap)(this)).Endws_ChangeFaxCoverSheet(result);
            return retVal.ws_ChangeFaxCoverSheetResult;
        }
        
        private System.IAsyncResult OnBeginws_ChangeFaxCoverSheet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeID = ((int)(inValues[0]));
            byte[] faxCoverSheet = ((byte[])(inValues[1]));
            decimal faxCoverSheetLength = ((decimal)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwhash = ((string)(inValues[4]));
            return this.Beginws_ChangeFaxCoverSheet(officeID, faxCoverSheet, faxCoverSheetLength, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_ChangeFaxCoverSheet(System.IAsyncResult result) {
            bool retVal = this.Endws_ChangeFaxCoverSheet(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_ChangeFaxCoverSheetCompleted(object state) {
            if ((this.ws_ChangeFaxCoverSheetCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_ChangeFaxCoverSheetCompleted(this, new ws_ChangeFaxCoverSheetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ws_ChangeFaxCoverSheetAsync(int officeID, byte[] faxCoverSheet, decimal faxCoverSheetLength, string username, string pwhash) {
            this.ws_ChangeFaxCoverSheetAsync(officeID, faxCoverSheet, faxCoverSheetLength, username, pwhash, null);
        }
        
        public void ws_ChangeFaxCoverSheetAsync(int officeID, byte[] faxCoverSheet, decimal faxCoverSheetLength, string username, string pwhash, object userState) {
            if ((this.onBeginws_ChangeFaxCoverSheetDelegate == null)) {
                this.onBeginws_ChangeFaxCoverSheetDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_ChangeFaxCoverSheet);
            }
            if ((this.onEndws_ChangeFaxCoverSheetDelegate == null)) {
                this.onEndws_ChangeFaxCoverSheetDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_ChangeFaxCoverSheet);
            }
            if ((this.onws_ChangeFaxCoverSheetCompletedDelegate == null)) {
                this.onws_ChangeFaxCoverSheetCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_ChangeFaxCoverSheetCompleted);
            }
            base.InvokeAsync(this.onBeginws_ChangeFaxCoverSheetDelegate, new object[] {
                        officeID,
                        faxCoverSheet,
                        faxCoverSheetLength,
                        username,
                        pwhash}, this.onEndws_ChangeFaxCoverSheetDelegate, this.onws_ChangeFaxCoverSheetCompletedDelegate, userState);
        }
        
        public System.Data.DataSet ws_GetFaxCoverSheet(int officeID, string username, string pwhash) {
            return base.Channel.ws_GetFaxCoverSheet(officeID, username, pwhash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetFaxCoverSheet(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_GetFaxCoverSheet(officeID, username, pwhash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet Endws_GetFaxCoverSheet(System.IAsyncResult result) {
            return base.Channel.Endws_GetFaxCoverSheet(result);
        }
        
        private System.IAsyncResult OnBeginws_GetFaxCoverSheet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetFaxCoverSheet(officeID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetFaxCoverSheet(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.Endws_GetFaxCoverSheet(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetFaxCoverSheetCompleted(object state) {
            if ((this.ws_GetFaxCoverSheetCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetFaxCoverSheetCompleted(this, new ws_GetFaxCoverSheetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ws_GetFaxCoverSheetAsync(int officeID, string username, string pwhash) {
            this.ws_GetFaxCoverSheetAsync(officeID, username, pwhash, null);
        }
        
        public void ws_GetFaxCoverSheetAsync(int officeID, string username, string pwhash, object userState) {
            if ((this.onBeginws_GetFaxCoverSheetDelegate == null)) {
                this.onBeginws_GetFaxCoverSheetDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetFaxCoverSheet);
            }
            if ((this.onEndws_GetFaxCoverSheetDelegate == null)) {
                this.onEndws_GetFaxCoverSheetDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetFaxCoverSheet);
            }
            if ((this.onws_GetFaxCoverSheetCompletedDelegate == null)) {
                this.onws_GetFaxCoverSheetCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetFaxCoverSheetCompleted);
            }
            base.InvokeAsync(this.onBeginws_GetFaxCoverSheetDelegate, new object[] {
                        officeID,
                        username,
                        pwhash}, this.onEndws_GetFaxCoverSheetDelegate, this.onws_GetFaxCoverSheetCompletedDelegate, userState);
        }
        
        public void ws_Trace(int userID, string summary, string details, string systemSpecs, decimal processMemory, string username, string pwhash) {
            base.Channel.ws_Trace(userID, summary, details, systemSpecs, processMemory, username, pwhash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_Trace(int userID, string summary, string details, string systemSpecs, decimal processMemory, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_Trace(userID, summary, details, systemSpecs, processMemory, username, pwhash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void Endws_Trace(System.IAsyncResult result) {
            base.Channel.Endws_Trace(result);
        }
        
        private System.IAsyncResult OnBeginws_Trace(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string summary = ((string)(inValues[1]));
            string details = ((string)(inValues[2]));
            string systemSpecs = ((string)(inValues[3]));
            decimal processMemory = ((decimal)(inValues[4]));
            string username = ((string)(inValues[5]));
            string pwhash = ((string)(inValues[6]));
            return this.Beginws_Trace(userID, summary, details, systemSpecs, processMemory, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_Trace(System.IAsyncResult result) {
            this.Endws_Trace(result);
            return null;
        }
        
        private void Onws_TraceCompleted(object state) {
            if ((this.ws_TraceCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_TraceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ws_TraceAsync(int userID, string summary, string details, string systemSpecs, decimal processMemory, string username, string pwhash) {
            this.ws_TraceAsync(userID, summary, details, systemSpecs, processMemory, username, pwhash, null);
        }
        
        public void ws_TraceAsync(int userID, string summary, string details, string systemSpecs, decimal processMemory, string username, string pwhash, object userState) {
            if ((this.onBeginws_TraceDelegate == null)) {
                this.onBeginws_TraceDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_Trace);
            }
            if ((this.onEndws_TraceDelegate == null)) {
                this.onEndws_TraceDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_Trace);
            }
            if ((this.onws_TraceCompletedDelegate == null)) {
                this.onws_TraceCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_TraceCompleted);
            }
            base.InvokeAsync(this.onBeginws_TraceDelegate, new object[] {
                        userID,
                        summary,
                        details,
                        systemSpecs,
                        processMemory,
                        username,
                        pwhash}, this.onEndws_TraceDelegate, this.onws_TraceCompletedDelegate, userState);
        }
    }
}
namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDictation", WrapperNamespace="https://secure.fenrero.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddDictationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=0)]
        public int practitionerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=1)]
        public string priority;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] audioFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=3)]
        public string mimeType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=4)]
        public decimal fileSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=5)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=6)]
        public int uploadBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=7)]
        public decimal dictationLength;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=8)]
        public System.DateTime dictatedDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=9)]
        public object phoneMinutes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=10)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=11)]
        public string pwdHash;
        
        public AddDictationRequest() {
        }
        
        public AddDictationRequest(int practitionerID, string priority, byte[] audioFile, string mimeType, decimal fileSize, string fileName, int uploadBy, decimal dictationLength, System.DateTime dictatedDate, object phoneMinutes, string username, string pwdHash) {
            this.practitionerID = practitionerID;
            this.priority = priority;
            this.audioFile = audioFile;
            this.mimeType = mimeType;
            this.fileSize = fileSize;
            this.fileName = fileName;
            this.uploadBy = uploadBy;
            this.dictationLength = dictationLength;
            this.dictatedDate = dictatedDate;
            this.phoneMinutes = phoneMinutes;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDictationResponse", WrapperNamespace="https://secure.fenrero.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddDictationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=0)]
        public bool AddDictationResult;
        
        public AddDictationResponse() {
        }
        
        public AddDictationResponse(bool AddDictationResult) {
            this.AddDictationResult = AddDictationResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDictation2", WrapperNamespace="https://secure.fenrero.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddDictation2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=0)]
        public int practitionerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=1)]
        public string priority;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] audioFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=3)]
        public string mimeType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=4)]
        public decimal fileSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=5)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=6)]
        public int uploadBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=7)]
        public decimal dictationLength;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=8)]
        public System.DateTime dictatedDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=9)]
        public object phoneMinutes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=10)]
        public object templateID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=11)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=12)]
        public string pwdHash;
        
        public AddDictation2Request() {
        }
        
        public AddDictation2Request(int practitionerID, string priority, byte[] audioFile, string mimeType, decimal fileSize, string fileName, int uploadBy, decimal dictationLength, System.DateTime dictatedDate, object phoneMinutes, object templateID, string username, string pwdHash) {
            this.practitionerID = practitionerID;
            this.priority = priority;
            this.audioFile = audioFile;
            this.mimeType = mimeType;
            this.fileSize = fileSize;
            this.fileName = fileName;
            this.uploadBy = uploadBy;
            this.dictationLength = dictationLength;
            this.dictatedDate = dictatedDate;
            this.phoneMinutes = phoneMinutes;
            this.templateID = templateID;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDictation2Response", WrapperNamespace="https://secure.fenrero.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddDictation2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.example/TORVORIA.Web.Services/", Order=0)]
        public bool AddDictation2Result;
        
        public AddDictation2Response() {
        }
        
        public AddDictation2Response(bool AddDictation2Result) {
            this.AddDictation2Result = AddDictation2Result;
        }
    }
}
