namespace TORVORIA.BusinessObjects.WsOldTORVORIAServices {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ws_GetFaxCoverSheetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ws_GetFaxCoverSheetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class TORVORIAServicesSoapClient : System.ServiceModel.ClientBase<TORVORIAServicesSoap>, TORVORIAServicesSoap {
        /// <remarks/>
        public event System.EventHandler<ws_GetFaxCoverSheetCompletedEventArgs> ws_GetFaxCoverSheetCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ws_TraceCompleted;
        
        /// <remarks/>
        public string ws_GetAutoUpdateConfigFileURL(string username, string pwhash) {
            return base.Channel.ws_GetAutoUpdateConfigFileURL(username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetAutoUpdateConfigFileURL(string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_GetAutoUpdateConfigFileURL(username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetAutoUpdateConfigFileURL(System.IAsyncResult result) {
            return base.Channel.Endws_GetAutoUpdateConfigFileURL(result);
        }
        
        private System.IAsyncResult OnBeginws_GetAutoUpdateConfigFileURL(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string pwhash = ((string)(inValues[1]));
            return this.Beginws_GetAutoUpdateConfigFileURL(username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetAutoUpdateConfigFileURL(System.IAsyncResult result) {
            string retVal = this.Endws_GetAutoUpdateConfigFileURL(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetAutoUpdateConfigFileURLCompleted(object state) {
            if ((this.ws_GetAutoUpdateConfigFileURLCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetAutoUpdateConfigFileURLCompleted(this, new ws_GetAutoUpdateConfigFileURLCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetAutoUpdateConfigFileURLAsync(string username, string pwhash) {
            this.ws_GetAutoUpdateConfigFileURLAsync(username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetAutoUpdateConfigFileURLAsync(string username, string pwhash, object userState) {
            if ((this.onBeginws_GetAutoUpdateConfigFileURLDelegate == null)) {
                this.onBeginws_GetAutoUpdateConfigFileURLDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetAutoUpdateConfigFileURL);
            }
            if ((this.onEndws_GetAutoUpdateConfigFileURLDelegate == null)) {
                this.onEndws_GetAutoUpdateConfigFileURLDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetAutoUpdateConfigFileURL);
            }
            if ((this.onws_GetAutoUpdateConfigFileURLCompletedDelegate == null)) {
                this.onws_GetAutoUpdateConfigFileURLCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetAutoUpdateConfigFileURLCompleted);
            }
            base.InvokeAsync(this.onBeginws_GetAutoUpdateConfigFileURLDelegate, new object[] {
                        username,
                        pwhash}, this.onEndws_GetAutoUpdateConfigFileURLDelegate, this.onws_GetAutoUpdateConfigFileURLCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ws_GetExceptionCatalog(string username, string pwhash) {
            return base.Channel.ws_GetExceptionCatalog(username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetExceptionCatalog(string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_GetExceptionCatalog(username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetExceptionCatalog(System.IAsyncResult result) {
            return base.Channel.Endws_GetExceptionCatalog(result);
        }
        
        private System.IAsyncResult OnBeginws_GetExceptionCatalog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string pwhash = ((string)(inValues[1]));
            return this.Beginws_GetExceptionCatalog(username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetExceptionCatalog(System.IAsyncResult result) {
            string retVal = this.Endws_GetExceptionCatalog(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetExceptionCatalogCompleted(object state) {
            if ((this.ws_GetExceptionCatalogCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetExceptionCatalogCompleted(this, new ws_GetExceptionCatalogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetExceptionCatalogAsync(string username, string pwhash) {
            this.ws_GetExceptionCatalogAsync(username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetExceptionCatalogAsync(string username, string pwhash, object userState) {
            if ((this.onBeginws_GetExceptionCatalogDelegate == null)) {
                this.onBeginws_GetExceptionCatalogDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetExceptionCatalog);
            }
            if ((this.onEndws_GetExceptionCatalogDelegate == null)) {
                this.onEndws_GetExceptionCatalogDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetExceptionCatalog);
            }
            if ((this.onws_GetExceptionCatalogCompletedDelegate == null)) {
                this.onws_GetExceptionCatalogCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetExceptionCatalogCompleted);
            }
            base.InvokeAsync(this.onBeginws_GetExceptionCatalogDelegate, new object[] {
                        username,
                        pwhash}, this.onEndws_GetExceptionCatalogDelegate, this.onws_GetExceptionCatalogCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet ws_GetDictationPartialRow(long dictationID, string username, string pwhash) {
            return base.Channel.ws_GetDictationPartialRow(dictationID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetDictationPartialRow(long dictationID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_GetDictationPartialRow(dictationID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet Endws_GetDictationPartialRow(System.IAsyncResult result) {
            return base.Channel.Endws_GetDictationPartialRow(result);
        }
        
        private System.IAsyncResult OnBeginws_GetDictationPartialRow(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetDictationPartialRow(dictationID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetDictationPartialRow(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.Endws_GetDictationPartialRow(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetDictationPartialRowCompleted(object state) {
            if ((this.ws_GetDictationPartialRowCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetDictationPartialRowCompleted(this, new ws_GetDictationPartialRowCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetDictationPartialRowAsync(long dictationID, string username, string pwhash) {
            this.ws_GetDictationPartialRowAsync(dictationID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetDictationPartialRowAsync(long dictationID, string username, string pwhash, object userState) {
            if ((this.onBeginws_GetDictationPartialRowDelegate == null)) {
                this.onBeginws_GetDictationPartialRowDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetDictationPartialRow);
            }
            if ((this.onEndws_GetDictationPartialRowDelegate == null)) {
                this.onEndws_GetDictationPartialRowDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetDictationPartialRow);
            }
            if ((this.onws_GetDictationPartialRowCompletedDelegate == null)) {
                this.onws_GetDictationPartialRowCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetDictationPartialRowCompleted);
            }
            base.InvokeAsync(this.onBeginws_GetDictationPartialRowDelegate, new object[] {
                        dictationID,
                        username,
                        pwhash}, this.onEndws_GetDictationPartialRowDelegate, this.onws_GetDictationPartialRowCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet ws_GetPerson(int userID, string username, string pwhash) {
            return base.Channel.ws_GetPerson(userID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetPerson(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_GetPerson(userID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet Endws_GetPerson(System.IAsyncResult result) {
            return base.Channel.Endws_GetPerson(result);
        }
        
        private System.IAsyncResult OnBeginws_GetPerson(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetPerson(userID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetPerson(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.Endws_GetPerson(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetPersonCompleted(object state) {
            if ((this.ws_GetPersonCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetPersonCompleted(this, new ws_GetPersonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetPersonAsync(int userID, string username, string pwhash) {
            this.ws_GetPersonAsync(userID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetPersonAsync(int userID, string username, string pwhash, object userState) {
            if ((this.onBeginws_GetPersonDelegate == null)) {
                this.onBeginws_GetPersonDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetPerson);
            }
            if ((this.onEndws_GetPersonDelegate == null)) {
                this.onEndws_GetPersonDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetPerson);
            }
            if ((this.onws_GetPersonCompletedDelegate == null)) {
                this.onws_GetPersonCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetPersonCompleted);
            }
            base.InvokeAsync(this.onBeginws_GetPersonDelegate, new object[] {
                        userID,
                        username,
                        pwhash}, this.onEndws_GetPersonDelegate, this.onws_GetPersonCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet ws_GetTranscriber(int transcriberID, string username, string pwhash) {
            return base.Channel.ws_GetTranscriber(transcriberID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetTranscriber(int transcriberID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_GetTranscriber(transcriberID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet Endws_GetTranscriber(System.IAsyncResult result) {
            return base.Channel.Endws_GetTranscriber(result);
        }
        
        private System.IAsyncResult OnBeginws_GetTranscriber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int transcriberID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetTranscriber(transcriberID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetTranscriber(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.Endws_GetTranscriber(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetTranscriberCompleted(object state) {
            if ((this.ws_GetTranscriberCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetTranscriberCompleted(this, new ws_GetTranscriberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetTranscriberAsync(int transcriberID, string username, string pwhash) {
            this.ws_GetTranscriberAsync(transcriberID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetTranscriberAsync(int transcriberID, string username, string pwhash, object userState) {
            if ((this.onBeginws_GetTranscriberDelegate == null)) {
                this.onBeginws_GetTranscriberDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetTranscriber);
            }
            if ((this.onEndws_GetTranscriberDelegate == null)) {
                this.onEndws_GetTranscriberDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetTranscriber);
            }
            if ((this.onws_GetTranscriberCompletedDelegate == null)) {
                this.onws_GetTranscriberCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetTranscriberCompleted);
            }
            base.InvokeAsync(this.onBeginws_GetTranscriberDelegate, new object[] {
                        transcriberID,
                        username,
                        pwhash}, this.onEndws_GetTranscriberDelegate, this.onws_GetTranscriberCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ws_GetQARoutingList(int officeID, string username, string pwhash) {
            return base.Channel.ws_GetQARoutingList(officeID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetQARoutingList(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_GetQARoutingList(officeID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetQARoutingList(System.IAsyncResult result) {
            return base.Channel.Endws_GetQARoutingList(result);
        }
        
        private System.IAsyncResult OnBeginws_GetQARoutingList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetQARoutingList(officeID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetQARoutingList(System.IAsyncResult result) {
            string retVal = this.Endws_GetQARoutingList(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetQARoutingListCompleted(object state) {
            if ((this.ws_GetQARoutingListCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetQARoutingListCompleted(this, new ws_GetQARoutingListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetQARoutingListAsync(int officeID, string username, string pwhash) {
            this.ws_GetQARoutingListAsync(officeID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetQARoutingListAsync(int officeID, string username, string pwhash, object userState) {
            if ((this.onBeginws_GetQARoutingListDelegate == null)) {
                this.onBeginws_GetQARoutingListDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetQARoutingList);
            }
            if ((this.onEndws_GetQARoutingListDelegate == null)) {
                this.onEndws_GetQARoutingListDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetQARoutingList);
            }
            if ((this.onws_GetQARoutingListCompletedDelegate == null)) {
                this.onws_GetQARoutingListCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetQARoutingListCompleted);
            }
            base.InvokeAsync(this.onBeginws_GetQARoutingListDelegate, new object[] {
                        officeID,
                        username,
                        pwhash}, this.onEndws_GetQARoutingListDelegate, this.onws_GetQARoutingListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ws_GetCPLineCountSettingsByDictation(int dictationID, string username, string pwhash) {
            return base.Channel.ws_GetCPLineCountSettingsByDictation(dictationID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetCPLineCountSettingsByDictation(int dictationID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_GetCPLineCountSettingsByDictation(dictationID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetCPLineCountSettingsByDictation(System.IAsyncResult result) {
            return base.Channel.Endws_GetCPLineCountSettingsByDictation(result);
        }
        
        private System.IAsyncResult OnBeginws_GetCPLineCountSettingsByDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int dictationID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetCPLineCountSettingsByDictation(dictationID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetCPLineCountSettingsByDictation(System.IAsyncResult result) {
            string retVal = this.Endws_GetCPLineCountSettingsByDictation(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetCPLineCountSettingsByDictationCompleted(object state) {
            if ((this.ws_GetCPLineCountSettingsByDictationCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetCPLineCountSettingsByDictationCompleted(this, new ws_GetCPLineCountSettingsByDictationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetCPLineCountSettingsByDictationAsync(int dictationID, string username, string pwhash) {
            this.ws_GetCPLineCountSettingsByDictationAsync(dictationID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetCPLineCountSettingsByDictationAsync(int dictationID, string username, string pwhash, object userState) {
            if ((this.onBeginws_GetCPLineCountSettingsByDictationDelegate == null)) {
                this.onBeginws_GetCPLineCountSettingsByDictationDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetCPLineCountSettingsByDictation);
            }
            if ((this.onEndws_GetCPLineCountSettingsByDictationDelegate == null)) {
                this.onEndws_GetCPLineCountSettingsByDictationDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetCPLineCountSettingsByDictation);
            }
            if ((this.onws_GetCPLineCountSettingsByDictationCompletedDelegate == null)) {
                this.onws_GetCPLineCountSettingsByDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetCPLineCountSettingsByDictationCompleted);
            }
            base.InvokeAsync(this.onBeginws_GetCPLineCountSettingsByDictationDelegate, new object[] {
                        dictationID,
                        username,
                        pwhash}, this.onEndws_GetCPLineCountSettingsByDictationDelegate, this.onws_GetCPLineCountSettingsByDictationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ws_GetAnnouncement(int officeID, string username, string pwhash) {
            return base.Channel.ws_GetAnnouncement(officeID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetAnnouncement(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_GetAnnouncement(officeID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetAnnouncement(System.IAsyncResult result) {
            return base.Channel.Endws_GetAnnouncement(result);
        }
        
        private System.IAsyncResult OnBeginws_GetAnnouncement(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetAnnouncement(officeID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetAnnouncement(System.IAsyncResult result) {
            string retVal = this.Endws_GetAnnouncement(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetAnnouncementCompleted(object state) {
            if ((this.ws_GetAnnouncementCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetAnnouncementCompleted(this, new ws_GetAnnouncementCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetAnnouncementAsync(int officeID, string username, string pwhash) {
            this.ws_GetAnnouncementAsync(officeID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetAnnouncementAsync(int officeID, string username, string pwhash, object userState) {
            if ((this.onBeginws_GetAnnouncementDelegate == null)) {
                this.onBeginws_GetAnnouncementDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetAnnouncement);
            }
            if ((this.onEndws_GetAnnouncementDelegate == null)) {
                this.onEndws_GetAnnouncementDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetAnnouncement);
            }
            if ((this.onws_GetAnnouncementCompletedDelegate == null)) {
                this.onws_GetAnnouncementCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetAnnouncementCompleted);
            }
            base.InvokeAsync(this.onBeginws_GetAnnouncementDelegate, new object[] {
                        officeID,
                        username,
                        pwhash}, this.onEndws_GetAnnouncementDelegate, this.onws_GetAnnouncementCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ws_GetSELNERIOLineCountSettingsByDictation(int dictationID, string username, string pwhash) {
            return base.Channel.ws_GetSELNERIOLineCountSettingsByDictation(dictationID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetSELNERIOLineCountSettingsByDictation(int dictationID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_GetSELNERIOLineCountSettingsByDictation(dictationID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetSELNERIOLineCountSettingsByDictation(System.IAsyncResult result) {
            return base.Channel.Endws_GetSELNERIOLineCountSettingsByDictation(result);
        }
        
        private System.IAsyncResult OnBeginws_GetSELNERIOLineCountSettingsByDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int dictationID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetSELNERIOLineCountSettingsByDictation(dictationID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetSELNERIOLineCountSettingsByDictation(System.IAsyncResult result) {
            string retVal = this.Endws_GetSELNERIOLineCountSettingsByDictation(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetSELNERIOLineCountSettingsByDictationCompleted(object state) {
            if ((this.ws_GetSELNERIOLineCountSettingsByDictationCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetSELNERIOLineCountSettingsByDictationCompleted(this, new ws_GetSELNERIOLineCountSettingsByDictationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetSELNERIOLineCountSettingsByDictationAsync(int dictationID, string username, string pwhash) {
            this.ws_GetSELNERIOLineCountSettingsByDictationAsync(dictationID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetSELNERIOLineCountSettingsByDictationAsync(int dictationID, string username, string pwhash, object userState) {
            if ((this.onBeginws_GetSELNERIOLineCountSettingsByDictationDelegate == null)) {
                this.onBeginws_GetSELNERIOLineCountSettingsByDictationDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetSELNERIOLineCountSettingsByDictation);
            }
            if ((this.onEndws_GetSELNERIOLineCountSettingsByDictationDelegate == null)) {
                this.onEndws_GetSELNERIOLineCountSettingsByDictationDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetSELNERIOLineCountSettingsByDictation);
            }
            if ((this.onws_GetSELNERIOLineCountSettingsByDictationCompletedDelegate == null)) {
                this.onws_GetSELNERIOLineCountSettingsByDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetSELNERIOLineCountSettingsByDictationCompleted);
            }
            base.InvokeAsync(this.onBeginws_GetSELNERIOLineCountSettingsByDictationDelegate, new object[] {
                        dictationID,
                        username,
                        pwhash}, this.onEndws_GetSELNERIOLineCountSettingsByDictationDelegate, this.onws_GetSELNERIOLineCountSettingsByDictationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ws_GetLineCountSettings2(int userID, string username, string pwhash) {
            return base.Channel.ws_GetLineCountSettings2(userID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetLineCountSettings2(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_GetLineCountSettings2(userID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetLineCountSettings2(System.IAsyncResult result) {
            return base.Channel.Endws_GetLineCountSettings2(result);
        }
        
        private System.IAsyncResult OnBeginws_GetLineCountSettings2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetLineCountSettings2(userID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetLineCountSettings2(System.IAsyncResult result) {
            string retVal = this.Endws_GetLineCountSettings2(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetLineCountSettings2Completed(object state) {
            if ((this.ws_GetLineCountSettings2Completed != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetLineCountSettings2Completed(this, new ws_GetLineCountSettings2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetLineCountSettings2Async(int userID, string username, string pwhash) {
            this.ws_GetLineCountSettings2Async(userID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetLineCountSettings2Async(int userID, string username, string pwhash, object userState) {
            if ((this.onBeginws_GetLineCountSettings2Delegate == null)) {
                this.onBeginws_GetLineCountSettings2Delegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetLineCountSettings2);
            }
            if ((this.onEndws_GetLineCountSettings2Delegate == null)) {
                this.onEndws_GetLineCountSettings2Delegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetLineCountSettings2);
            }
            if ((this.onws_GetLineCountSettings2CompletedDelegate == null)) {
                this.onws_GetLineCountSettings2CompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetLineCountSettings2Completed);
            }
            base.InvokeAsync(this.onBeginws_GetLineCountSettings2Delegate, new object[] {
                        userID,
                        username,
                        pwhash}, this.onEndws_GetLineCountSettings2Delegate, this.onws_GetLineCountSettings2CompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ws_GetLineCountSettings(int officeID, string username, string pwhash) {
            return base.Channel.ws_GetLineCountSettings(officeID, username, pwhash);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ws_GetAutoUpdateConfigFileURLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ws_GetAutoUpdateConfigFileURLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ws_GetExceptionCatalogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ws_GetExceptionCatalogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ws_GetDictationPartialRowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ws_GetDictationPartialRowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ws_GetPersonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ws_GetPersonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ws_GetTranscriberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ws_GetTranscriberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ws_GetQARoutingListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ws_GetQARoutingListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ws_GetCPLineCountSettingsByDictationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ws_GetCPLineCountSettingsByDictationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ws_GetAnnouncementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ws_GetAnnouncementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ws_GetSELNERIOLineCountSettingsByDictationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ws_GetSELNERIOLineCountSettingsByDictationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ws_GetLineCountSettings2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ws_GetLineCountSettings2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
