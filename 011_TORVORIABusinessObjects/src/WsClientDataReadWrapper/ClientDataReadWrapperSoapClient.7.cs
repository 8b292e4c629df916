namespace TORVORIA.BusinessObjects.WsClientDataReadWrapper {
    public partial class ClientDataReadWrapperSoapClient : System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>, TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap {

        private object[] OnEndGetDefaultTranscriber(System.IAsyncResult result) {
            int retVal = this.EndGetDefaultTranscriber(result);
            return new object[] {
                    retVal};
        }

        private void OnGetDefaultTranscriberCompleted(object state) {
            if ((this.GetDefaultTranscriberCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDefaultTranscriberCompleted(this, new GetDefaultTranscriberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDefaultTranscriberAsync(int practitionerID, string username, string pwdHash) {
            this.GetDefaultTranscriberAsync(practitionerID, username, pwdHash, null);
        }

        public void GetDefaultTranscriberAsync(int practitionerID, string username, string pwdHash, object userState) {
            if ((this.onBeginGetDefaultTranscriberDelegate == null)) {
                this.onBeginGetDefaultTranscriberDelegate = new BeginOperationDelegate(this.OnBeginGetDefaultTranscriber);
            }
            if ((this.onEndGetDefaultTranscriberDelegate == null)) {
                this.onEndGetDefaultTranscriberDelegate = new EndOperationDelegate(this.OnEndGetDefaultTranscriber);
            }
            if ((this.onGetDefaultTranscriberCompletedDelegate == null)) {
                this.onGetDefaultTranscriberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDefaultTranscriberCompleted);
            }
            base.InvokeAsync(this.onBeginGetDefaultTranscriberDelegate, new object[] {
                        practitionerID,
                        username,
                        pwdHash}, this.onEndGetDefaultTranscriberDelegate, this.onGetDefaultTranscriberCompletedDelegate, userState);
        }

        public System.Data.DataSet GetJob(long dictationID, string username, string pwdhash) {
            return base.Channel.GetJob(dictationID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJob(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJob(dictationID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetJob(System.IAsyncResult result) {
            return base.Channel.EndGetJob(result);
        }

        private System.IAsyncResult OnBeginGetJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetJob(dictationID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetJob(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetJob(result);
            return new object[] {
                    retVal};
        }

        private void OnGetJobCompleted(object state) {
            if ((this.GetJobCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJobCompleted(this, new GetJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetJobAsync(long dictationID, string username, string pwdhash) {
            this.GetJobAsync(dictationID, username, pwdhash, null);
        }

        public void GetJobAsync(long dictationID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetJobDelegate == null)) {
                this.onBeginGetJobDelegate = new BeginOperationDelegate(this.OnBeginGetJob);
            }
            if ((this.onEndGetJobDelegate == null)) {
                this.onEndGetJobDelegate = new EndOperationDelegate(this.OnEndGetJob);
            }
            if ((this.onGetJobCompletedDelegate == null)) {
                this.onGetJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobCompleted);
            }
            base.InvokeAsync(this.onBeginGetJobDelegate, new object[] {
                        dictationID,
                        username,
                        pwdhash}, this.onEndGetJobDelegate, this.onGetJobCompletedDelegate, userState);
        }

        public System.Data.DataSet GetDocument(long dictationID, string username, string pwdhash) {
            return base.Channel.GetDocument(dictationID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDocument(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDocument(dictationID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetDocument(System.IAsyncResult result) {
            return base.Channel.EndGetDocument(result);
        }

        private System.IAsyncResult OnBeginGetDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetDocument(dictationID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetDocument(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetDocument(result);
            return new object[] {
                    retVal};
        }

        private void OnGetDocumentCompleted(object state) {
            if ((this.GetDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDocumentCompleted(this, new GetDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDocumentAsync(long dictationID, string username, string pwdhash) {
            this.GetDocumentAsync(dictationID, username, pwdhash, null);
        }

        public void GetDocumentAsync(long dictationID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetDocumentDelegate == null)) {
                this.onBeginGetDocumentDelegate = new BeginOperationDelegate(this.OnBeginGetDocument);
            }
            if ((this.onEndGetDocumentDelegate == null)) {
                this.onEndGetDocumentDelegate = new EndOperationDelegate(this.OnEndGetDocument);
            }
            if ((this.onGetDocumentCompletedDelegate == null)) {
                this.onGetDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginGetDocumentDelegate, new object[] {
                        dictationID,
                        username,
                        pwdhash}, this.onEndGetDocumentDelegate, this.onGetDocumentCompletedDelegate, userState);
        }

        public System.Data.DataSet GetVRDocument(long dictationID, string username, string pwdhash) {
            return base.Channel.GetVRDocument(dictationID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVRDocument(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVRDocument(dictationID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetVRDocument(System.IAsyncResult result) {
            return base.Channel.EndGetVRDocument(result);
        }

        private System.IAsyncResult OnBeginGetVRDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetVRDocument(dictationID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetVRDocument(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetVRDocument(result);
            return new object[] {
                    retVal};
        }

        private void OnGetVRDocumentCompleted(object state) {
            if ((this.GetVRDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVRDocumentCompleted(this, new GetVRDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetVRDocumentAsync(long dictationID, string username, string pwdhash) {
            this.GetVRDocumentAsync(dictationID, username, pwdhash, null);
        }

        public void GetVRDocumentAsync(long dictationID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetVRDocumentDelegate == null)) {
                this.onBeginGetVRDocumentDelegate = new BeginOperationDelegate(this.OnBeginGetVRDocument);
            }
            if ((this.onEndGetVRDocumentDelegate == null)) {
                this.onEndGetVRDocumentDelegate = new EndOperationDelegate(this.OnEndGetVRDocument);
            }
            if ((this.onGetVRDocumentCompletedDelegate == null)) {
                this.onGetVRDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVRDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginGetVRDocumentDelegate, new object[] {
                        dictationID,
                        username,
                        pwdhash}, this.onEndGetVRDocumentDelegate, this.onGetVRDocumentCompletedDelegate, userState);
        }

        public System.Data.DataSet GetDocumentModel(int documentTemplateID, string username, string pwdhash) {
            return base.Channel.GetDocumentModel(documentTemplateID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDocumentModel(int documentTemplateID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDocumentModel(documentTemplateID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetDocumentModel(System.IAsyncResult result) {
            return base.Channel.EndGetDocumentModel(result);
        }

        private System.IAsyncResult OnBeginGetDocumentModel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int documentTemplateID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetDocumentModel(documentTemplateID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetDocumentModel(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetDocumentModel(result);
            return new object[] {
                    retVal};
        }

        private void OnGetDocumentModelCompleted(object state) {
            if ((this.GetDocumentModelCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDocumentModelCompleted(this, new GetDocumentModelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDocumentModelAsync(int documentTemplateID, string username, string pwdhash) {
            this.GetDocumentModelAsync(documentTemplateID, username, pwdhash, null);
        }

        public void GetDocumentModelAsync(int documentTemplateID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetDocumentModelDelegate == null)) {
                this.onBeginGetDocumentModelDelegate = new BeginOperationDelegate(this.OnBeginGetDocumentModel);
            }
            if ((this.onEndGetDocumentModelDelegate == null)) {
                this.onEndGetDocumentModelDelegate = new EndOperationDelegate(this.OnEndGetDocumentModel);
            }
            if ((this.onGetDocumentModelCompletedDelegate == null)) {
                this.onGetDocumentModelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDocumentModelCompleted);
            }
            base.InvokeAsync(this.onBeginGetDocumentModelDelegate, new object[] {
                        documentTemplateID,
                        username,
                        pwdhash}, this.onEndGetDocumentModelDelegate, this.onGetDocumentModelCompletedDelegate, userState);
        }

        public System.Data.DataSet GetVRDocumentModel(int documentTemplateID, string username, string pwdhash) {
            return base.Channel.GetVRDocumentModel(documentTemplateID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVRDocumentModel(int documentTemplateID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVRDocumentModel(documentTemplateID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetVRDocumentModel(System.IAsyncResult result) {
            return base.Channel.EndGetVRDocumentModel(result);
        }

        private System.IAsyncResult OnBeginGetVRDocumentModel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int documentTemplateID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetVRDocumentModel(documentTemplateID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetVRDocumentModel(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetVRDocumentModel(result);
            return new object[] {
                    retVal};
        }

        private void OnGetVRDocumentModelCompleted(object state) {
            if ((this.GetVRDocumentModelCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVRDocumentModelCompleted(this, new GetVRDocumentModelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetVRDocumentModelAsync(int documentTemplateID, string username, string pwdhash) {
            this.GetVRDocumentModelAsync(documentTemplateID, username, pwdhash, null);
        }

        public void GetVRDocumentModelAsync(int documentTemplateID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetVRDocumentModelDelegate == null)) {
                this.onBeginGetVRDocumentModelDelegate = new BeginOperationDelegate(this.OnBeginGetVRDocumentModel);
            }
            if ((this.onEndGetVRDocumentModelDelegate == null)) {
                this.onEndGetVRDocumentModelDelegate = new EndOperationDelegate(this.OnEndGetVRDocumentModel);
            }
            if ((this.onGetVRDocumentModelCompletedDelegate == null)) {
                this.onGetVRDocumentModelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVRDocumentModelCompleted);
            }
            base.InvokeAsync(this.onBeginGetVRDocumentModelDelegate, new object[] {
                        documentTemplateID,
                        username,
                        pwdhash}, this.onEndGetVRDocumentModelDelegate, this.onGetVRDocumentModelCompletedDelegate, userState);
        }

        public System.Data.DataSet GetMMTemplateInfo(int practitionerID, string workTypeCode, string username, string pwdhash) {
            return base.Channel.GetMMTemplateInfo(practitionerID, workTypeCode, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMMTemplateInfo(int practitionerID, string workTypeCode, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMMTemplateInfo(practitionerID, workTypeCode, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetMMTemplateInfo(System.IAsyncResult result) {
            return base.Channel.EndGetMMTemplateInfo(result);
        }

        private System.IAsyncResult OnBeginGetMMTemplateInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int practitionerID = ((int)(inValues[0]));
            string workTypeCode = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdhash = ((string)(inValues[3]));
            return this.BeginGetMMTemplateInfo(practitionerID, workTypeCode, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetMMTemplateInfo(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetMMTemplateInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnGetMMTemplateInfoCompleted(object state) {
            if ((this.GetMMTemplateInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMMTemplateInfoCompleted(this, new GetMMTemplateInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMMTemplateInfoAsync(int practitionerID, string workTypeCode, string username, string pwdhash) {
            this.GetMMTemplateInfoAsync(practitionerID, workTypeCode, username, pwdhash, null);
        }

        public void GetMMTemplateInfoAsync(int practitionerID, string workTypeCode, string username, string pwdhash, object userState) {
            if ((this.onBeginGetMMTemplateInfoDelegate == null)) {
                this.onBeginGetMMTemplateInfoDelegate = new BeginOperationDelegate(this.OnBeginGetMMTemplateInfo);
            }
            if ((this.onEndGetMMTemplateInfoDelegate == null)) {
                this.onEndGetMMTemplateInfoDelegate = new EndOperationDelegate(this.OnEndGetMMTemplateInfo);
            }
            if ((this.onGetMMTemplateInfoCompletedDelegate == null)) {
                this.onGetMMTemplateInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMMTemplateInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetMMTemplateInfoDelegate, new object[] {
                        practitionerID,
                        workTypeCode,
                        username,
                        pwdhash}, this.onEndGetMMTemplateInfoDelegate, this.onGetMMTemplateInfoCompletedDelegate, userState);
        }

        public System.Data.DataSet GetSplitJobProperties(long dictationID, string username, string pwdhash) {
            return base.Channel.GetSplitJobProperties(dictationID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSplitJobProperties(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSplitJobProperties(dictationID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetSplitJobProperties(System.IAsyncResult result) {
            return base.Channel.EndGetSplitJobProperties(result);
        }

        private System.IAsyncResult OnBeginGetSplitJobProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetSplitJobProperties(dictationID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetSplitJobProperties(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetSplitJobProperties(result);
            return new object[] {
                    retVal};
        }

        private void OnGetSplitJobPropertiesCompleted(object state) {
            if ((this.GetSplitJobPropertiesCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSplitJobPropertiesCompleted(this, new GetSplitJobPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSplitJobPropertiesAsync(long dictationID, string username, string pwdhash) {
            this.GetSplitJobPropertiesAsync(dictationID, username, pwdhash, null);
        }

        public void GetSplitJobPropertiesAsync(long dictationID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetSplitJobPropertiesDelegate == null)) {
                this.onBeginGetSplitJobPropertiesDelegate = new BeginOperationDelegate(this.OnBeginGetSplitJobProperties);
            }
            if ((this.onEndGetSplitJobPropertiesDelegate == null)) {
                this.onEndGetSplitJobPropertiesDelegate = new EndOperationDelegate(this.OnEndGetSplitJobProperties);
            }
            if ((this.onGetSplitJobPropertiesCompletedDelegate == null)) {
                this.onGetSplitJobPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSplitJobPropertiesCompleted);
            }
            base.InvokeAsync(this.onBeginGetSplitJobPropertiesDelegate, new object[] {
                        dictationID,
                        username,
                        pwdhash}, this.onEndGetSplitJobPropertiesDelegate, this.onGetSplitJobPropertiesCompletedDelegate, userState);
        }

        public System.Data.DataSet GetUserAccessControl(int userID, string username, string pwdhash) {
            return base.Channel.GetUserAccessControl(userID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserAccessControl(int userID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserAccessControl(userID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetUserAccessControl(System.IAsyncResult result) {
            return base.Channel.EndGetUserAccessControl(result);
        }

        private System.IAsyncResult OnBeginGetUserAccessControl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetUserAccessControl(userID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetUserAccessControl(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetUserAccessControl(result);
            return new object[] {
                    retVal};
        }

        private void OnGetUserAccessControlCompleted(object state) {
            if ((this.GetUserAccessControlCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserAccessControlCompleted(this, new GetUserAccessControlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetUserAccessControlAsync(int userID, string username, string pwdhash) {
            this.GetUserAccessControlAsync(userID, username, pwdhash, null);
        }

        public void GetUserAccessControlAsync(int userID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetUserAccessControlDelegate == null)) {
                this.onBeginGetUserAccessControlDelegate = new BeginOperationDelegate(this.OnBeginGetUserAccessControl);
            }
            if ((this.onEndGetUserAccessControlDelegate == null)) {
                this.onEndGetUserAccessControlDelegate = new EndOperationDelegate(this.OnEndGetUserAccessControl);
            }
            if ((this.onGetUserAccessControlCompletedDelegate == null)) {
                this.onGetUserAccessControlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserAccessControlCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserAccessControlDelegate, new object[] {
                        userID,
                        username,
                        pwdhash}, this.onEndGetUserAccessControlDelegate, this.onGetUserAccessControlCompletedDelegate, userState);
        }

        public System.Data.DataSet GetServerConfig_2(string serverName, System.Data.DataSet ds, string tableName, string username, string pwdhash) {
            return base.Channel.GetServerConfig_2(serverName, ds, tableName, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServerConfig_2(string serverName, System.Data.DataSet ds, string tableName, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServerConfig_2(serverName, ds, tableName, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetServerConfig_2(System.IAsyncResult result) {
            return base.Channel.EndGetServerConfig_2(result);
        }

        private System.IAsyncResult OnBeginGetServerConfig_2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serverName = ((string)(inValues[0]));
            System.Data.DataSet ds = ((System.Data.DataSet)(inValues[1]));
            string tableName = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdhash = ((string)(inValues[4]));
            return this.BeginGetServerConfig_2(serverName, ds, tableName, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetServerConfig_2(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetServerConfig_2(result);
            return new object[] {
                    retVal};
        }

        private void OnGetServerConfig_2Completed(object state) {
            if ((this.GetServerConfig_2Completed != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServerConfig_2Completed(this, new GetServerConfig_2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetServerConfig_2Async(string serverName, System.Data.DataSet ds, string tableName, string username, string pwdhash) {
            this.GetServerConfig_2Async(serverName, ds, tableName, username, pwdhash, null);
        }

        public void GetServerConfig_2Async(string serverName, System.Data.DataSet ds, string tableName, string username, string pwdhash, object userState) {
            if ((this.onBeginGetServerConfig_2Delegate == null)) {
                this.onBeginGetServerConfig_2Delegate = new BeginOperationDelegate(this.OnBeginGetServerConfig_2);
            }
            if ((this.onEndGetServerConfig_2Delegate == null)) {
                this.onEndGetServerConfig_2Delegate = new EndOperationDelegate(this.OnEndGetServerConfig_2);
            }
            if ((this.onGetServerConfig_2CompletedDelegate == null)) {
                this.onGetServerConfig_2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServerConfig_2Completed);
            }
            base.InvokeAsync(this.onBeginGetServerConfig_2Delegate, new object[] {
                        serverName,
                        ds,
                        tableName,
                        username,
                        pwdhash}, this.onEndGetServerConfig_2Delegate, this.onGetServerConfig_2CompletedDelegate, userState);
        }

        public System.Data.DataSet GetServerConfig2(string serverName, string username, string pwdhash) {
            return base.Channel.GetServerConfig2(serverName, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServerConfig2(string serverName, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServerConfig2(serverName, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetServerConfig2(System.IAsyncResult result) {
            return base.Channel.EndGetServerConfig2(result);
        }

        private System.IAsyncResult OnBeginGetServerConfig2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serverName = ((string)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetServerConfig2(serverName, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetServerConfig2(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetServerConfig2(result);
            return new object[] {
                    retVal};
        }

        private void OnGetServerConfig2Completed(object state) {
            if ((this.GetServerConfig2Completed != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServerConfig2Completed(this, new GetServerConfig2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetServerConfig2Async(string serverName, string username, string pwdhash) {
            this.GetServerConfig2Async(serverName, username, pwdhash, null);
        }
    }
}
