#pragma warning disable 1591

namespace TORVORIA.BusinessObjects.WsClientDataReadWrapper {
    
    
    /// <remarks/>
    public partial class ClientDataReadWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>, ClientDataReadWrapperSoap {

        /// <remarks/>
        public void GetServerConfig2Async(string serverName, string username, string pwdhash, object userState) {
            // Each of the three delegates is created only while its field is still null, so
            // repeated calls reuse the same instances.
            if ((this.onBeginGetServerConfig2Delegate == null)) {
                this.onBeginGetServerConfig2Delegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetServerConfig2);
            }
            if ((this.onEndGetServerConfig2Delegate == null)) {
                this.onEndGetServerConfig2Delegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetServerConfig2);
            }
            if ((this.onGetServerConfig2CompletedDelegate == null)) {
                this.onGetServerConfig2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServerConfig2Completed);
            }
            // The order serverName, username, pwdhash must match the positions
            // OnBeginGetServerConfig2 reads them from.
            base.InvokeAsync(this.onBeginGetServerConfig2Delegate, new object[] {
                        serverName,
                        username,
                        pwdhash}, this.onEndGetServerConfig2Delegate, this.onGetServerConfig2CompletedDelegate, userState);
        }

        /// <summary>
        /// Blocks until the service replies and returns its DataSet unchanged.
        /// </summary>
        public System.Data.DataSet GetMTPoolJobAvailableCounts(int transcriberID, string username, string pwdhash) {
            return base.Channel.GetMTPoolJobAvailableCounts(transcriberID, username, pwdhash);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMTPoolJobAvailableCounts(int transcriberID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking; callback runs when the reply arrives, and
            // asyncState comes back on the IAsyncResult.
            return base.Channel.BeginGetMTPoolJobAvailableCounts(transcriberID, username, pwdhash, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetMTPoolJobAvailableCounts(System.IAsyncResult result) {
            // Takes the IAsyncResult from BeginGetMTPoolJobAvailableCounts and returns the DataSet
            // or throws any error raised by the call.
            return base.Channel.EndGetMTPoolJobAvailableCounts(result);
        }
        
        /// <summary>
        /// Indexes 0 to 2 follow the order GetMTPoolJobAvailableCountsAsync packs them in, and the
        /// casts throw if that order changes.
        /// </summary>
        private System.IAsyncResult OnBeginGetMTPoolJobAvailableCounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int transcriberID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetMTPoolJobAvailableCounts(transcriberID, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync expects results as an object array, so the single DataSet is wrapped here
        /// and read back from e.Results.
        /// </summary>
        private object[] OnEndGetMTPoolJobAvailableCounts(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetMTPoolJobAvailableCounts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase passes InvokeAsyncCompletedEventArgs as state once the call ends; with no
        /// handler attached the result is dropped.
        /// </summary>
        private void OnGetMTPoolJobAvailableCountsCompleted(object state) {
            if ((this.GetMTPoolJobAvailableCountsCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are passed through, so handlers should check them before
                // reading the result.
                this.GetMTPoolJobAvailableCountsCompleted(this, new GetMTPoolJobAvailableCountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMTPoolJobAvailableCountsAsync(int transcriberID, string username, string pwdhash) {
            // Passes null as userState, so the completed event carries no caller token.
            this.GetMTPoolJobAvailableCountsAsync(transcriberID, username, pwdhash, null);
        }
        
        /// <remarks/>
        public void GetMTPoolJobAvailableCountsAsync(int transcriberID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetMTPoolJobAvailableCountsDelegate == null)) {
                this.onBeginGetMTPoolJobAvailableCountsDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetMTPoolJobAvailableCounts);
            }
            if ((this.onEndGetMTPoolJobAvailableCountsDelegate == null)) {
                this.onEndGetMTPoolJobAvailableCountsDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetMTPoolJobAvailableCounts);
            }
            if ((this.onGetMTPoolJobAvailableCountsCompletedDelegate == null)) {
                this.onGetMTPoolJobAvailableCountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMTPoolJobAvailableCountsCompleted);
            }
            // userState is handed back in the completed event arguments, letting a handler match a
            // reply to the call that started it.
            base.InvokeAsync(this.onBeginGetMTPoolJobAvailableCountsDelegate, new object[] {
                        transcriberID,
                        username,
                        pwdhash}, this.onEndGetMTPoolJobAvailableCountsDelegate, this.onGetMTPoolJobAvailableCountsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// useLastPoll travels as the second argument in every form of this operation.
        /// </summary>
        public int GetActiveMTCountForSharedPools(int transcriberID, bool useLastPoll, string username, string pwdhash) {
            return base.Channel.GetActiveMTCountForSharedPools(transcriberID, useLastPoll, username, pwdhash);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActiveMTCountForSharedPools(int transcriberID, bool useLastPoll, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActiveMTCountForSharedPools(transcriberID, useLastPoll, username, pwdhash, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetActiveMTCountForSharedPools(System.IAsyncResult result) {
            return base.Channel.EndGetActiveMTCountForSharedPools(result);
        }
        
        /// <summary>
        /// Four values here, read back at positions 0 to 3 in the order
        /// GetActiveMTCountForSharedPoolsAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginGetActiveMTCountForSharedPools(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int transcriberID = ((int)(inValues[0]));
            bool useLastPoll = ((bool)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdhash = ((string)(inValues[3]));
            return this.BeginGetActiveMTCountForSharedPools(transcriberID, useLastPoll, username, pwdhash, callback, asyncState);
        }
        
        private object[] OnEndGetActiveMTCountForSharedPools(System.IAsyncResult result) {
            // The int result is boxed into the one-element array that InvokeAsync hands to the
            // completion step.
            int retVal = this.EndGetActiveMTCountForSharedPools(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event fires only if a handler is attached, as with the other operations.
        /// </summary>
        private void OnGetActiveMTCountForSharedPoolsCompleted(object state) {
            if ((this.GetActiveMTCountForSharedPoolsCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActiveMTCountForSharedPoolsCompleted(this, new GetActiveMTCountForSharedPoolsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetActiveMTCountForSharedPoolsAsync(int transcriberID, bool useLastPoll, string username, string pwdhash) {
            // Convenience overload with a null userState.
            this.GetActiveMTCountForSharedPoolsAsync(transcriberID, useLastPoll, username, pwdhash, null);
        }
        
        /// <remarks/>
        public void GetActiveMTCountForSharedPoolsAsync(int transcriberID, bool useLastPoll, string username, string pwdhash, object userState) {
            // Same lazy caching of the three delegates as the other Async methods.
            if ((this.onBeginGetActiveMTCountForSharedPoolsDelegate == null)) {
                this.onBeginGetActiveMTCountForSharedPoolsDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetActiveMTCountForSharedPools);
            }
            if ((this.onEndGetActiveMTCountForSharedPoolsDelegate == null)) {
                this.onEndGetActiveMTCountForSharedPoolsDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetActiveMTCountForSharedPools);
            }
            if ((this.onGetActiveMTCountForSharedPoolsCompletedDelegate == null)) {
                this.onGetActiveMTCountForSharedPoolsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActiveMTCountForSharedPoolsCompleted);
            }
            // The four arguments are packed in parameter order, matching
            // OnBeginGetActiveMTCountForSharedPools.
            base.InvokeAsync(this.onBeginGetActiveMTCountForSharedPoolsDelegate, new object[] {
                        transcriberID,
                        useLastPoll,
                        username,
                        pwdhash}, this.onEndGetActiveMTCountForSharedPoolsDelegate, this.onGetActiveMTCountForSharedPoolsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// officeID is unsigned, so every form of this operation carries it as uint.
        /// </summary>
        public System.Data.DataSet GetFaxCoverSheet(string username, string passwordHash, uint officeID) {
            return base.Channel.GetFaxCoverSheet(username, passwordHash, officeID);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFaxCoverSheet(string username, string passwordHash, uint officeID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFaxCoverSheet(username, passwordHash, officeID, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetFaxCoverSheet(System.IAsyncResult result) {
            return base.Channel.EndGetFaxCoverSheet(result);
        }
        
        private System.IAsyncResult OnBeginGetFaxCoverSheet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string passwordHash = ((string)(inValues[1]));
            // Unboxing needs exactly a uint, which GetFaxCoverSheetAsync stores in the array; an
            // int in that slot would throw.
            uint officeID = ((uint)(inValues[2]));
            return this.BeginGetFaxCoverSheet(username, passwordHash, officeID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the cover-sheet DataSet for the completion step, as the other OnEnd methods do.
        /// </summary>
        private object[] OnEndGetFaxCoverSheet(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetFaxCoverSheet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetFaxCoverSheetCompletedEventArgs from the results, error, cancel flag and
        /// userState only when a handler is attached.
        /// </summary>
        private void OnGetFaxCoverSheetCompleted(object state) {
            if ((this.GetFaxCoverSheetCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFaxCoverSheetCompleted(this, new GetFaxCoverSheetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetFaxCoverSheetAsync(string username, string passwordHash, uint officeID) {
            // Convenience overload with a null userState.
            this.GetFaxCoverSheetAsync(username, passwordHash, officeID, null);
        }
        
        /// <remarks/>
        public void GetFaxCoverSheetAsync(string username, string passwordHash, uint officeID, object userState) {
            if ((this.onBeginGetFaxCoverSheetDelegate == null)) {
                this.onBeginGetFaxCoverSheetDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetFaxCoverSheet);
            }
            if ((this.onEndGetFaxCoverSheetDelegate == null)) {
                this.onEndGetFaxCoverSheetDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetFaxCoverSheet);
            }
            if ((this.onGetFaxCoverSheetCompletedDelegate == null)) {
                this.onGetFaxCoverSheetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFaxCoverSheetCompleted);
            }
            // Argument order username, passwordHash, officeID must stay in step with
            // OnBeginGetFaxCoverSheet.
            base.InvokeAsync(this.onBeginGetFaxCoverSheetDelegate, new object[] {
                        username,
                        passwordHash,
                        officeID}, this.onEndGetFaxCoverSheetDelegate, this.onGetFaxCoverSheetCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
