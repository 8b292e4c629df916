namespace TORVORIA.BusinessObjects.WsClientDataReadWrapper {
    using System.Data;
    using System.ServiceModel;
    
    
    public partial class ClientDataReadWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>, ClientDataReadWrapperSoap {
        
        private void OnGetSupervisorInboxInProcessCompleted(object state) {
            if ((this.GetSupervisorInboxInProcessCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSupervisorInboxInProcessCompleted(this, new GetSupervisorInboxInProcessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetSupervisorInboxInProcessAsync(int userID, string tableName, string xmlSchema, string username, string pwdhash) {
            this.GetSupervisorInboxInProcessAsync(userID, tableName, xmlSchema, username, pwdhash, null);
        }
        
        /// <remarks/>
        public void GetSupervisorInboxInProcessAsync(int userID, string tableName, string xmlSchema, string username, string pwdhash, object userState) {
            if ((this.onBeginGetSupervisorInboxInProcessDelegate == null)) {
                this.onBeginGetSupervisorInboxInProcessDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetSupervisorInboxInProcess);
            }
            if ((this.onEndGetSupervisorInboxInProcessDelegate == null)) {
                this.onEndGetSupervisorInboxInProcessDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetSupervisorInboxInProcess);
            }
            if ((this.onGetSupervisorInboxInProcessCompletedDelegate == null)) {
                this.onGetSupervisorInboxInProcessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSupervisorInboxInProcessCompleted);
            }
            base.InvokeAsync(this.onBeginGetSupervisorInboxInProcessDelegate, new object[] {
                        userID,
                        tableName,
                        xmlSchema,
                        username,
                        pwdhash}, this.onEndGetSupervisorInboxInProcessDelegate, this.onGetSupervisorInboxInProcessCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetTranscriberInbox(int transcriberID, string cpFirstName, string cpLastName, System.DateTime uploadedFrom, System.DateTime uploadedTo, int routing, string fileName, string tableName, string xmlSchema, string username, string pwdhash) {
            return base.Channel.GetTranscriberInbox(transcriberID, cpFirstName, cpLastName, uploadedFrom, uploadedTo, routing, fileName, tableName, xmlSchema, username, pwdhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTranscriberInbox(int transcriberID, string cpFirstName, string cpLastName, System.DateTime uploadedFrom, System.DateTime uploadedTo, int routing, string fileName, string tableName, string xmlSchema, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTranscriberInbox(transcriberID, cpFirstName, cpLastName, uploadedFrom, uploadedTo, routing, fileName, tableName, xmlSchema, username, pwdhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetTranscriberInbox(System.IAsyncResult result) {
            return base.Channel.EndGetTranscriberInbox(result);
        }
        
        private System.IAsyncResult OnBeginGetTranscriberInbox(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int transcriberID = ((int)(inValues[0]));
            string cpFirstName = ((string)(inValues[1]));
            string cpLastName = ((string)(inValues[2]));
            System.DateTime uploadedFrom = ((System.DateTime)(inValues[3]));
            System.DateTime uploadedTo = ((System.DateTime)(inValues[4]));
            int routing = ((int)(inValues[5]));
            string fileName = ((string)(inValues[6]));
            string tableName = ((string)(inValues[7]));
            string xmlSchema = ((string)(inValues[8]));
            string username = ((string)(inValues[9]));
            string pwdhash = ((string)(inValues[10]));
            return this.BeginGetTranscriberInbox(transcriberID, cpFirstName, cpLastName, uploadedFrom, uploadedTo, routing, fileName, tableName, xmlSchema, username, pwdhash, callback, asyncState);
        }
        
        private object[] OnEndGetTranscriberInbox(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetTranscriberInbox(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTranscriberInboxCompleted(object state) {
            if ((this.GetTranscriberInboxCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTranscriberInboxCompleted(this, new GetTranscriberInboxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTranscriberInboxAsync(int transcriberID, string cpFirstName, string cpLastName, System.DateTime uploadedFrom, System.DateTime uploadedTo, int routing, string fileName, string tableName, string xmlSchema, string username, string pwdhash) {
            this.GetTranscriberInboxAsync(transcriberID, cpFirstName, cpLastName, uploadedFrom, uploadedTo, routing, fileName, tableName, xmlSchema, username, pwdhash, null);
        }
        
        /// <remarks/>
        public void GetTranscriberInboxAsync(int transcriberID, string cpFirstName, string cpLastName, System.DateTime uploadedFrom, System.DateTime uploadedTo, int routing, string fileName, string tableName, string xmlSchema, string username, string pwdhash, object userState) {
            if ((this.onBeginGetTranscriberInboxDelegate == null)) {
                this.onBeginGetTranscriberInboxDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetTranscriberInbox);
            }
            if ((this.onEndGetTranscriberInboxDelegate == null)) {
                this.onEndGetTranscriberInboxDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetTranscriberInbox);
            }
            if ((this.onGetTranscriberInboxCompletedDelegate == null)) {
                this.onGetTranscriberInboxCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTranscriberInboxCompleted);
            }
            base.InvokeAsync(this.onBeginGetTranscriberInboxDelegate, new object[] {
                        transcriberID,
                        cpFirstName,
                        cpLastName,
                        uploadedFrom,
                        uploadedTo,
                        routing,
                        fileName,
                        tableName,
                        xmlSchema,
                        username,
                        pwdhash}, this.onEndGetTranscriberInboxDelegate, this.onGetTranscriberInboxCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema, string username, string pwdhash) {
            return base.Channel.GetTranscriberQA(transcriberID, mrn, fileName, firstName, lastName, tableName, xmlSchema, username, pwdhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTranscriberQA(transcriberID, mrn, fileName, firstName, lastName, tableName, xmlSchema, username, pwdhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetTranscriberQA(System.IAsyncResult result) {
            return base.Channel.EndGetTranscriberQA(result);
        }
        
        private System.IAsyncResult OnBeginGetTranscriberQA(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int transcriberID = ((int)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string fileName = ((string)(inValues[2]));
            string firstName = ((string)(inValues[3]));
            string lastName = ((string)(inValues[4]));
            string tableName = ((string)(inValues[5]));
            string xmlSchema = ((string)(inValues[6]));
            string username = ((string)(inValues[7]));
            string pwdhash = ((string)(inValues[8]));
            return this.BeginGetTranscriberQA(transcriberID, mrn, fileName, firstName, lastName, tableName, xmlSchema, username, pwdhash, callback, asyncState);
        }
        
        private object[] OnEndGetTranscriberQA(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetTranscriberQA(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTranscriberQACompleted(object state) {
            if ((this.GetTranscriberQACompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTranscriberQACompleted(this, new GetTranscriberQACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTranscriberQAAsync(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema, string username, string pwdhash) {
            this.GetTranscriberQAAsync(transcriberID, mrn, fileName, firstName, lastName, tableName, xmlSchema, username, pwdhash, null);
        }
        
        /// <remarks/>
        public void GetTranscriberQAAsync(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema, string username, string pwdhash, object userState) {
            if ((this.onBeginGetTranscriberQADelegate == null)) {
                this.onBeginGetTranscriberQADelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetTranscriberQA);
            }
            if ((this.onEndGetTranscriberQADelegate == null)) {
                this.onEndGetTranscriberQADelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetTranscriberQA);
            }
            if ((this.onGetTranscriberQACompletedDelegate == null)) {
                this.onGetTranscriberQACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTranscriberQACompleted);
            }
            base.InvokeAsync(this.onBeginGetTranscriberQADelegate, new object[] {
                        transcriberID,
                        mrn,
                        fileName,
                        firstName,
                        lastName,
                        tableName,
                        xmlSchema,
                        username,
                        pwdhash}, this.onEndGetTranscriberQADelegate, this.onGetTranscriberQACompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema, string username, string pwdhash) {
            return base.Channel.GetTranscriberRejected(transcriberID, mrn, fileName, firstName, lastName, tableName, xmlSchema, username, pwdhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTranscriberRejected(transcriberID, mrn, fileName, firstName, lastName, tableName, xmlSchema, username, pwdhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetTranscriberRejected(System.IAsyncResult result) {
            return base.Channel.EndGetTranscriberRejected(result);
        }
        
        private System.IAsyncResult OnBeginGetTranscriberRejected(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int transcriberID = ((int)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string fileName = ((string)(inValues[2]));
            string firstName = ((string)(inValues[3]));
            string lastName = ((string)(inValues[4]));
            string tableName = ((string)(inValues[5]));
            string xmlSchema = ((string)(inValues[6]));
            string username = ((string)(inValues[7]));
            string pwdhash = ((string)(inValues[8]));
            return this.BeginGetTranscriberRejected(transcriberID, mrn, fileName, firstName, lastName, tableName, xmlSchema, username, pwdhash, callback, asyncState);
        }
        
        private object[] OnEndGetTranscriberRejected(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetTranscriberRejected(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTranscriberRejectedCompleted(object state) {
            if ((this.GetTranscriberRejectedCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTranscriberRejectedCompleted(this, new GetTranscriberRejectedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTranscriberRejectedAsync(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema, string username, string pwdhash) {
            this.GetTranscriberRejectedAsync(transcriberID, mrn, fileName, firstName, lastName, tableName, xmlSchema, username, pwdhash, null);
        }
        
        /// <remarks/>
        public void GetTranscriberRejectedAsync(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema, string username, string pwdhash, object userState) {
            if ((this.onBeginGetTranscriberRejectedDelegate == null)) {
                this.onBeginGetTranscriberRejectedDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetTranscriberRejected);
            }
            if ((this.onEndGetTranscriberRejectedDelegate == null)) {
                this.onEndGetTranscriberRejectedDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetTranscriberRejected);
            }
            if ((this.onGetTranscriberRejectedCompletedDelegate == null)) {
                this.onGetTranscriberRejectedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTranscriberRejectedCompleted);
            }
            base.InvokeAsync(this.onBeginGetTranscriberRejectedDelegate, new object[] {
                        transcriberID,
                        mrn,
                        fileName,
                        firstName,
                        lastName,
                        tableName,
                        xmlSchema,
                        username,
                        pwdhash}, this.onEndGetTranscriberRejectedDelegate, this.onGetTranscriberRejectedCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetPractitioner(int practitionerID, string username, string pwdhash) {
            return base.Channel.GetPractitioner(practitionerID, username, pwdhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPractitioner(int practitionerID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPractitioner(practitionerID, username, pwdhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetPractitioner(System.IAsyncResult result) {
            return base.Channel.EndGetPractitioner(result);
        }
        
        private System.IAsyncResult OnBeginGetPractitioner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int practitionerID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetPractitioner(practitionerID, username, pwdhash, callback, asyncState);
        }
        
        private object[] OnEndGetPractitioner(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetPractitioner(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPractitionerCompleted(object state) {
            if ((this.GetPractitionerCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPractitionerCompleted(this, new GetPractitionerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPractitionerAsync(int practitionerID, string username, string pwdhash) {
            this.GetPractitionerAsync(practitionerID, username, pwdhash, null);
        }
        
        /// <remarks/>
        public void GetPractitionerAsync(int practitionerID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetPractitionerDelegate == null)) {
                this.onBeginGetPractitionerDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetPractitioner);
            }
            if ((this.onEndGetPractitionerDelegate == null)) {
                this.onEndGetPractitionerDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetPractitioner);
            }
            if ((this.onGetPractitionerCompletedDelegate == null)) {
                this.onGetPractitionerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPractitionerCompleted);
            }
            base.InvokeAsync(this.onBeginGetPractitionerDelegate, new object[] {
                        practitionerID,
                        username,
                        pwdhash}, this.onEndGetPractitionerDelegate, this.onGetPractitionerCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetPractitioners(int userID, string username, string pwdhash) {
            return base.Channel.GetPractitioners(userID, username, pwdhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPractitioners(int userID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPractitioners(userID, username, pwdhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetPractitioners(System.IAsyncResult result) {
            return base.Channel.EndGetPractitioners(result);
        }
        
        private System.IAsyncResult OnBeginGetPractitioners(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetPractitioners(userID, username, pwdhash, callback, asyncState);
        }
        
        private object[] OnEndGetPractitioners(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetPractitioners(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPractitionersCompleted(object state) {
            if ((this.GetPractitionersCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPractitionersCompleted(this, new GetPractitionersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPractitionersAsync(int userID, string username, string pwdhash) {
            this.GetPractitionersAsync(userID, username, pwdhash, null);
        }
        
        /// <remarks/>
        public void GetPractitionersAsync(int userID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetPractitionersDelegate == null)) {
                this.onBeginGetPractitionersDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetPractitioners);
            }
            if ((this.onEndGetPractitionersDelegate == null)) {
                this.onEndGetPractitionersDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetPractitioners);
            }
            if ((this.onGetPractitionersCompletedDelegate == null)) {
                this.onGetPractitionersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPractitionersCompleted);
            }
            base.InvokeAsync(this.onBeginGetPractitionersDelegate, new object[] {
                        userID,
                        username,
                        pwdhash}, this.onEndGetPractitionersDelegate, this.onGetPractitionersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetProviderByName(string firstName, string middleName, string lastName, int officeID, string locationName, string username, string pwdhash) {
            return base.Channel.GetProviderByName(firstName, middleName, lastName, officeID, locationName, username, pwdhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProviderByName(string firstName, string middleName, string lastName, int officeID, string locationName, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProviderByName(firstName, middleName, lastName, officeID, locationName, username, pwdhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetProviderByName(System.IAsyncResult result) {
            return base.Channel.EndGetProviderByName(result);
        }
        
        private System.IAsyncResult OnBeginGetProviderByName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string firstName = ((string)(inValues[0]));
            string middleName = ((string)(inValues[1]));
            string lastName = ((string)(inValues[2]));
            int officeID = ((int)(inValues[3]));
            string locationName = ((string)(inValues[4]));
            string username = ((string)(inValues[5]));
            string pwdhash = ((string)(inValues[6]));
            return this.BeginGetProviderByName(firstName, middleName, lastName, officeID, locationName, username, pwdhash, callback, asyncState);
        }
        
        private object[] OnEndGetProviderByName(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetProviderByName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProviderByNameCompleted(object state) {
            if ((this.GetProviderByNameCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProviderByNameCompleted(this, new GetProviderByNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetProviderByNameAsync(string firstName, string middleName, string lastName, int officeID, string locationName, string username, string pwdhash) {
            this.GetProviderByNameAsync(firstName, middleName, lastName, officeID, locationName, username, pwdhash, null);
        }
        
        /// <remarks/>
        public void GetProviderByNameAsync(string firstName, string middleName, string lastName, int officeID, string locationName, string username, string pwdhash, object userState) {
            if ((this.onBeginGetProviderByNameDelegate == null)) {
                this.onBeginGetProviderByNameDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetProviderByName);
            }
            if ((this.onEndGetProviderByNameDelegate == null)) {
                this.onEndGetProviderByNameDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetProviderByName);
            }
            if ((this.onGetProviderByNameCompletedDelegate == null)) {
                this.onGetProviderByNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProviderByNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetProviderByNameDelegate, new object[] {
                        firstName,
                        middleName,
                        lastName,
                        officeID,
                        locationName,
                        username,
                        pwdhash}, this.onEndGetProviderByNameDelegate, this.onGetProviderByNameCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetLocations(long dictationID, string username, string pwdhash) {
            return base.Channel.GetLocations(dictationID, username, pwdhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLocations(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLocations(dictationID, username, pwdhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetLocations(System.IAsyncResult result) {
            return base.Channel.EndGetLocations(result);
        }
        
        private System.IAsyncResult OnBeginGetLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetLocations(dictationID, username, pwdhash, callback, asyncState);
        }
        
        private object[] OnEndGetLocations(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetLocations(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLocationsCompleted(object state) {
            if ((this.GetLocationsCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLocationsCompleted(this, new GetLocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetLocationsAsync(long dictationID, string username, string pwdhash) {
            this.GetLocationsAsync(dictationID, username, pwdhash, null);
        }
        
        /// <remarks/>
        public void GetLocationsAsync(long dictationID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetLocationsDelegate == null)) {
                this.onBeginGetLocationsDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetLocations);
            }
            if ((this.onEndGetLocationsDelegate == null)) {
                this.onEndGetLocationsDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetLocations);
            }
            if ((this.onGetLocationsCompletedDelegate == null)) {
                this.onGetLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLocationsCompleted);
            }
            base.InvokeAsync(this.onBeginGetLocationsDelegate, new object[] {
                        dictationID,
                        username,
                        pwdhash}, this.onEndGetLocationsDelegate, this.onGetLocationsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetQARoutingList(int officeID, string username, string pwdhash) {
            return base.Channel.GetQARoutingList(officeID, username, pwdhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetQARoutingList(int officeID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQARoutingList(officeID, username, pwdhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetQARoutingList(System.IAsyncResult result) {
            return base.Channel.EndGetQARoutingList(result);
        }
        
        private System.IAsyncResult OnBeginGetQARoutingList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetQARoutingList(officeID, username, pwdhash, callback, asyncState);
        }
        
        private object[] OnEndGetQARoutingList(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetQARoutingList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetQARoutingListCompleted(object state) {
            if ((this.GetQARoutingListCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetQARoutingListCompleted(this, new GetQARoutingListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetQARoutingListAsync(int officeID, string username, string pwdhash) {
            this.GetQARoutingListAsync(officeID, username, pwdhash, null);
        }
        
        /// <remarks/>
        public void GetQARoutingListAsync(int officeID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetQARoutingListDelegate == null)) {
                this.onBeginGetQARoutingListDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetQARoutingList);
            }
            if ((this.onEndGetQARoutingListDelegate == null)) {
                this.onEndGetQARoutingListDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetQARoutingList);
            }
            if ((this.onGetQARoutingListCompletedDelegate == null)) {
                this.onGetQARoutingListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQARoutingListCompleted);
            }
            base.InvokeAsync(this.onBeginGetQARoutingListDelegate, new object[] {
                        officeID,
                        username,
                        pwdhash}, this.onEndGetQARoutingListDelegate, this.onGetQARoutingListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetDictationProperties(long dictationID, string username, string pwdhash) {
            return base.Channel.GetDictationProperties(dictationID, username, pwdhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDictationProperties(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDictationProperties(dictationID, username, pwdhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetDictationProperties(System.IAsyncResult result) {
            return base.Channel.EndGetDictationProperties(result);
        }
        
        private System.IAsyncResult OnBeginGetDictationProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetDictationProperties(dictationID, username, pwdhash, callback, asyncState);
        }
        
        private object[] OnEndGetDictationProperties(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetDictationProperties(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDictationPropertiesCompleted(object state) {
            if ((this.GetDictationPropertiesCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDictationPropertiesCompleted(this, new GetDictationPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDictationPropertiesAsync(long dictationID, string username, string pwdhash) {
            this.GetDictationPropertiesAsync(dictationID, username, pwdhash, null);
        }
    }
}
