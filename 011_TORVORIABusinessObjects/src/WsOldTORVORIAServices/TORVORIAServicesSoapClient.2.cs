/*
 * Wraps a SOAP service contract in a WCF ClientBase client and offers its remote operations in
 * three forms: a blocking call, a Begin/End pair, and an event-based Async method that raises a
 * Completed event. On the Async path, the caller's arguments are packed into an object array and
 * handed to ClientBase.InvokeAsync along with three delegates. InvokeAsync then calls the OnBegin
 * adapter, which unpacks the array by position and starts the Begin call, and the OnEnd adapter,
 * which wraps the End result in a one-element array. Last, it posts the On...Completed callback,
 * which turns the InvokeAsyncCompletedEventArgs into a typed event-args object. The delegate
 * fields are per-instance state, filled on first use and then reused. Every operation sends the
 * strings username and pwhash along with its ids.
 */
namespace TORVORIA.BusinessObjects.WsOldTORVORIAServices {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class TORVORIAServicesSoapClient : System.ServiceModel.ClientBase<TORVORIAServicesSoap>, TORVORIAServicesSoap {
    
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetLineCountSettings(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Starts the request on the channel and returns without waiting. The reply is
            // collected by passing the returned IAsyncResult to Endws_GetLineCountSettings, and
            // callback runs once that reply is ready. asyncState comes back unchanged as
            // IAsyncResult.AsyncState, so a caller can carry its own context through the call.
            return base.Channel.Beginws_GetLineCountSettings(officeID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetLineCountSettings(System.IAsyncResult result) {
            // Blocks until the call started by the matching Begin finishes, then returns its
            // string. A service fault or communication error raised during the call is thrown
            // here, not from Begin. End each IAsyncResult once, and only with the Begin of the
            // same operation.
            return base.Channel.Endws_GetLineCountSettings(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate, which InvokeAsync calls with the array built in
        /// ws_GetLineCountSettingsAsync. The values are read by position: index 0 officeID, 1
        /// username, 2 pwhash. If either side is reordered, the int unboxing at index 0 throws
        /// InvalidCastException, or the two strings are silently swapped.
        /// </summary>
        private System.IAsyncResult OnBeginws_GetLineCountSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            // Goes through this class's own public Begin method rather than the channel, so the
            // event-based path and the Begin/End path start the request the same way.
            return this.Beginws_GetLineCountSettings(officeID, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. InvokeAsync calls it once the channel reports completion,
        /// and the single-element array it returns becomes Results on the completion args. The
        /// returned string therefore sits at index 0.
        /// </summary>
        private object[] OnEndws_GetLineCountSettings(System.IAsyncResult result) {
            // If the service call failed, this End call throws. InvokeAsync then records the
            // exception as Error on the completion args instead of letting it escape to a
            // thread-pool thread.
            string retVal = this.Endws_GetLineCountSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts last. When no handler is attached
        /// to ws_GetLineCountSettingsCompleted, the result and any error from the call are dropped
        /// without notice.
        /// </summary>
        private void Onws_GetLineCountSettingsCompleted(object state) {
            if ((this.ws_GetLineCountSettingsCompleted != null)) {
                // InvokeAsync passes its InvokeAsyncCompletedEventArgs as this callback's state,
                // so the cast holds for callbacks it posts. Calling this method with any other
                // object would throw.
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Results is not filled when End threw, so a handler must test Error, and also
                // Cancelled, before reading the result. UserState is the object given to the
                // four-argument Async overload, or null from the three-argument one.
                this.ws_GetLineCountSettingsCompleted(this, new ws_GetLineCountSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetLineCountSettingsAsync(int officeID, string username, string pwhash) {
            // Passes a null userState, so a handler cannot tell overlapping calls apart through
            // UserState. Use the overload that takes userState when several requests may be in
            // flight.
            this.ws_GetLineCountSettingsAsync(officeID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetLineCountSettingsAsync(int officeID, string username, string pwhash, object userState) {
            // The three delegates are built on the first Async call and kept in fields. Later
            // calls on the same client instance reuse them instead of wrapping the methods again.
            if ((this.onBeginws_GetLineCountSettingsDelegate == null)) {
                this.onBeginws_GetLineCountSettingsDelegate = new BeginOperationDelegate(this.OnBeginws_GetLineCountSettings);
            }
            if ((this.onEndws_GetLineCountSettingsDelegate == null)) {
                this.onEndws_GetLineCountSettingsDelegate = new EndOperationDelegate(this.OnEndws_GetLineCountSettings);
            }
            if ((this.onws_GetLineCountSettingsCompletedDelegate == null)) {
                this.onws_GetLineCountSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetLineCountSettingsCompleted);
            }
            // Returns at once. InvokeAsync runs the OnBegin adapter with this array, then the
            // OnEnd adapter, then posts the completed callback to the synchronization context
            // captured at this call. A call started on a UI thread therefore raises its event on
            // that thread.
            base.InvokeAsync(this.onBeginws_GetLineCountSettingsDelegate, new object[] {
                        officeID,
                        username,
                        pwhash}, this.onEndws_GetLineCountSettingsDelegate, this.onws_GetLineCountSettingsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ws_GetSELNERIOLineCountSettings(int officeID, string username, string pwhash) {
            // Blocking call that takes the same officeID, username and pwhash as
            // ws_GetLineCountSettings and also returns a string, but it invokes a separate service
            // operation. The two are not interchangeable. A fault or communication failure is
            // thrown to the caller here.
            return base.Channel.ws_GetSELNERIOLineCountSettings(officeID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetSELNERIOLineCountSettings(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // The same Begin/End contract applies as for Beginws_GetLineCountSettings. The
            // IAsyncResult must go to Endws_GetSELNERIOLineCountSettings.
            return base.Channel.Beginws_GetSELNERIOLineCountSettings(officeID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetSELNERIOLineCountSettings(System.IAsyncResult result) {
            // Returns the string from the operation started by the matching Begin, or throws the
            // error recorded during that call.
            return base.Channel.Endws_GetSELNERIOLineCountSettings(result);
        }
        
        /// <summary>
        /// The indexes must follow the array built in ws_GetSELNERIOLineCountSettingsAsync, which is
        /// officeID, username and pwhash.
        /// </summary>
        private System.IAsyncResult OnBeginws_GetSELNERIOLineCountSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetSELNERIOLineCountSettings(officeID, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// As for the first line-count operation, the string result is wrapped in a one-element
        /// array, which InvokeAsync passes on as Results.
        /// </summary>
        private object[] OnEndws_GetSELNERIOLineCountSettings(System.IAsyncResult result) {
            string retVal = this.Endws_GetSELNERIOLineCountSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises only this operation's own Completed event. Handlers attached to
        /// ws_GetLineCountSettingsCompleted are not called for it, and with no handler attached the
        /// outcome is dropped.
        /// </summary>
        private void Onws_GetSELNERIOLineCountSettingsCompleted(object state) {
            if ((this.ws_GetSELNERIOLineCountSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetSELNERIOLineCountSettingsCompleted(this, new ws_GetSELNERIOLineCountSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetSELNERIOLineCountSettingsAsync(int officeID, string username, string pwhash) {
            // Same as the four-argument overload with a null userState.
            this.ws_GetSELNERIOLineCountSettingsAsync(officeID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetSELNERIOLineCountSettingsAsync(int officeID, string username, string pwhash, object userState) {
            // This operation keeps its own three delegate fields, apart from the first line-count
            // operation's. Each Async method therefore stays bound to its own adapters.
            if ((this.onBeginws_GetSELNERIOLineCountSettingsDelegate == null)) {
                this.onBeginws_GetSELNERIOLineCountSettingsDelegate = new BeginOperationDelegate(this.OnBeginws_GetSELNERIOLineCountSettings);
            }
            if ((this.onEndws_GetSELNERIOLineCountSettingsDelegate == null)) {
                this.onEndws_GetSELNERIOLineCountSettingsDelegate = new EndOperationDelegate(this.OnEndws_GetSELNERIOLineCountSettings);
            }
            if ((this.onws_GetSELNERIOLineCountSettingsCompletedDelegate == null)) {
                this.onws_GetSELNERIOLineCountSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetSELNERIOLineCountSettingsCompleted);
            }
            // This array order must match the casts in OnBeginws_GetSELNERIOLineCountSettings.
            base.InvokeAsync(this.onBeginws_GetSELNERIOLineCountSettingsDelegate, new object[] {
                        officeID,
                        username,
                        pwhash}, this.onEndws_GetSELNERIOLineCountSettingsDelegate, this.onws_GetSELNERIOLineCountSettingsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet ws_GetTranscriptionByID(int transcriptionID, string username, string pwhash) {
            // Blocks until the service replies and returns the reply as a DataSet. Unlike the
            // line-count calls, the first argument here is a transcriptionID.
            return base.Channel.ws_GetTranscriptionByID(transcriptionID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetTranscriptionByID(int transcriptionID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Begin half for the transcription lookup. The IAsyncResult it returns must go to
            // Endws_GetTranscriptionByID, and callback fires when the DataSet is ready to be
            // ended.
            return base.Channel.Beginws_GetTranscriptionByID(transcriptionID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet Endws_GetTranscriptionByID(System.IAsyncResult result) {
            // Gives the DataSet for the matching Begin, or throws the error that occurred during
            // the call.
            return base.Channel.Endws_GetTranscriptionByID(result);
        }
        
        /// <summary>
        /// Reads transcriptionID from index 0 and the two credential strings from 1 and 2, in the
        /// order ws_GetTranscriptionByIDAsync builds its array.
        /// </summary>
        private System.IAsyncResult OnBeginws_GetTranscriptionByID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int transcriptionID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetTranscriptionByID(transcriptionID, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// The DataSet is stored as an object in the one-element result array. Anyone reading
        /// Results[0] has to cast it back to DataSet.
        /// </summary>
        private object[] OnEndws_GetTranscriptionByID(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.Endws_GetTranscriptionByID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the completion args into ws_GetTranscriptionByIDCompletedEventArgs and raises the
        /// event only if a handler is attached.
        /// </summary>
        private void Onws_GetTranscriptionByIDCompleted(object state) {
            if ((this.ws_GetTranscriptionByIDCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetTranscriptionByIDCompleted(this, new ws_GetTranscriptionByIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ws_GetTranscriptionByIDAsync(int transcriptionID, string username, string pwhash) {
            this.ws_GetTranscriptionByIDAsync(transcriptionID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetTranscriptionByIDAsync(int transcriptionID, string username, string pwhash, object userState) {
            // The lazy setup of the three delegates follows the same pattern as the other
            // operations; each null check runs only on the first call per instance.
            if ((this.onBeginws_GetTranscriptionByIDDelegate == null)) {
                this.onBeginws_GetTranscriptionByIDDelegate = new BeginOperationDelegate(this.OnBeginws_GetTranscriptionByID);
            }
            if ((this.onEndws_GetTranscriptionByIDDelegate == null)) {
                this.onEndws_GetTranscriptionByIDDelegate = new EndOperationDelegate(this.OnEndws_GetTranscriptionByID);
            }
            if ((this.onws_GetTranscriptionByIDCompletedDelegate == null)) {
                this.onws_GetTranscriptionByIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetTranscriptionByIDCompleted);
            }
            // The order transcriptionID, username, pwhash must match the casts in
            // OnBeginws_GetTranscriptionByID.
            base.InvokeAsync(this.onBeginws_GetTranscriptionByIDDelegate, new object[] {
                        transcriptionID,
                        username,
                        pwhash}, this.onEndws_GetTranscriptionByIDDelegate, this.onws_GetTranscriptionByIDCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool ws_IsPatientApproved(int dictationID, string mrn, string username, string pwhash) {
            // Blocking call that returns a bool. It is the first operation here to take four
            // arguments: dictationID, mrn, then the two credential strings.
            return base.Channel.ws_IsPatientApproved(dictationID, mrn, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_IsPatientApproved(int dictationID, string mrn, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // The mrn string sits between dictationID and the credentials in this signature as
            // well. Callers passing positional arguments must keep that order.
            return base.Channel.Beginws_IsPatientApproved(dictationID, mrn, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_IsPatientApproved(System.IAsyncResult result) {
            // Returns the bool answer for the matching Begin. A failed call throws here instead of
            // returning false, so false always means the service replied with false.
            return base.Channel.Endws_IsPatientApproved(result);
        }
        
        /// <summary>
        /// Unpacks four values. Index 0 dictationID, 1 mrn, 2 username, 3 pwhash. Three of them are
        /// strings, so a swap in ws_IsPatientApprovedAsync would still compile and run, but would
        /// send mrn as a credential or the reverse.
        /// </summary>
        private System.IAsyncResult OnBeginws_IsPatientApproved(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int dictationID = ((int)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwhash = ((string)(inValues[3]));
            return this.Beginws_IsPatientApproved(dictationID, mrn, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_IsPatientApproved(System.IAsyncResult result) {
            // The bool is boxed into the result array, so a reader of Results[0] must unbox it as
            // bool.
            bool retVal = this.Endws_IsPatientApproved(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ws_IsPatientApprovedCompleted with the boxed bool, or with Error set if the End
        /// call threw.
        /// </summary>
        private void Onws_IsPatientApprovedCompleted(object state) {
            if ((this.ws_IsPatientApprovedCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_IsPatientApprovedCompleted(this, new ws_IsPatientApprovedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_IsPatientApprovedAsync(int dictationID, string mrn, string username, string pwhash) {
            // Same as the five-argument overload with a null userState.
            this.ws_IsPatientApprovedAsync(dictationID, mrn, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_IsPatientApprovedAsync(int dictationID, string mrn, string username, string pwhash, object userState) {
            if ((this.onBeginws_IsPatientApprovedDelegate == null)) {
                this.onBeginws_IsPatientApprovedDelegate = new BeginOperationDelegate(this.OnBeginws_IsPatientApproved);
            }
            if ((this.onEndws_IsPatientApprovedDelegate == null)) {
                this.onEndws_IsPatientApprovedDelegate = new EndOperationDelegate(this.OnEndws_IsPatientApproved);
            }
            if ((this.onws_IsPatientApprovedCompletedDelegate == null)) {
                this.onws_IsPatientApprovedCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_IsPatientApprovedCompleted);
            }
            // The four-element array is unpacked by index in OnBeginws_IsPatientApproved, so any
            // change here must be mirrored there.
            base.InvokeAsync(this.onBeginws_IsPatientApprovedDelegate, new object[] {
                        dictationID,
                        mrn,
                        username,
                        pwhash}, this.onEndws_IsPatientApprovedDelegate, this.onws_IsPatientApprovedCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ws_GetNextFileName(int dictationID, string username, string pwhash) {
            // Blocking call that sends a dictationID with the credentials and returns a string.
            // The client does not check or change the returned value.
            return base.Channel.ws_GetNextFileName(dictationID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetNextFileName(int dictationID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without waiting. End it with Endws_GetNextFileName and the
            // IAsyncResult returned here.
            return base.Channel.Beginws_GetNextFileName(dictationID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetNextFileName(System.IAsyncResult result) {
            // Returns the string from the finished call, or throws the error raised while it ran.
            return base.Channel.Endws_GetNextFileName(result);
        }
        
        /// <summary>
        /// Index 0 must hold a boxed int dictationID, as built in ws_GetNextFileNameAsync, followed
        /// by username and pwhash.
        /// </summary>
        private System.IAsyncResult OnBeginws_GetNextFileName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int dictationID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetNextFileName(dictationID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetNextFileName(System.IAsyncResult result) {
            // A thrown exception here is caught by InvokeAsync and reported as Error in
            // ws_GetNextFileNameCompleted.
            string retVal = this.Endws_GetNextFileName(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetNextFileNameCompleted(object state) {
            if ((this.ws_GetNextFileNameCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps the completion args in ws_GetNextFileNameCompletedEventArgs for any
                // attached handlers.
                this.ws_GetNextFileNameCompleted(this, new ws_GetNextFileNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetNextFileNameAsync(int dictationID, string username, string pwhash) {
            this.ws_GetNextFileNameAsync(dictationID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetNextFileNameAsync(int dictationID, string username, string pwhash, object userState) {
            // Delegates for this operation are created once per client instance and reused.
            if ((this.onBeginws_GetNextFileNameDelegate == null)) {
                this.onBeginws_GetNextFileNameDelegate = new BeginOperationDelegate(this.OnBeginws_GetNextFileName);
            }
            if ((this.onEndws_GetNextFileNameDelegate == null)) {
                this.onEndws_GetNextFileNameDelegate = new EndOperationDelegate(this.OnEndws_GetNextFileName);
            }
            if ((this.onws_GetNextFileNameCompletedDelegate == null)) {
                this.onws_GetNextFileNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetNextFileNameCompleted);
            }
            // Argument order dictationID, username, pwhash, matching OnBeginws_GetNextFileName.
            base.InvokeAsync(this.onBeginws_GetNextFileNameDelegate, new object[] {
                        dictationID,
                        username,
                        pwhash}, this.onEndws_GetNextFileNameDelegate, this.onws_GetNextFileNameCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string ws_GetDemographicsTags(int practitionerID, string username, string pwhash) {
            // Blocking call keyed by practitionerID that returns a string. The id is sent to the
            // service unchecked.
            return base.Channel.ws_GetDemographicsTags(practitionerID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetDemographicsTags(int practitionerID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Begin half of the practitioner lookup. Pair it with Endws_GetDemographicsTags.
            return base.Channel.Beginws_GetDemographicsTags(practitionerID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetDemographicsTags(System.IAsyncResult result) {
            // Returns the string for the matching Begin, or throws the call's error.
            return base.Channel.Endws_GetDemographicsTags(result);
        }
        
        /// <summary>
        /// Index 0 is read as practitionerID, so the Async method must put that id first.
        /// </summary>
        private System.IAsyncResult OnBeginws_GetDemographicsTags(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int practitionerID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_GetDemographicsTags(practitionerID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetDemographicsTags(System.IAsyncResult result) {
            // A failure during the call surfaces from this End call and becomes Error on the
            // completion args.
            string retVal = this.Endws_GetDemographicsTags(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ws_GetDemographicsTagsCompleted only when a handler is attached; otherwise the
        /// outcome is discarded.
        /// </summary>
        private void Onws_GetDemographicsTagsCompleted(object state) {
            if ((this.ws_GetDemographicsTagsCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetDemographicsTagsCompleted(this, new ws_GetDemographicsTagsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetDemographicsTagsAsync(int practitionerID, string username, string pwhash) {
            this.ws_GetDemographicsTagsAsync(practitionerID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetDemographicsTagsAsync(int practitionerID, string username, string pwhash, object userState) {
            // First-call creation of this operation's three delegates.
            if ((this.onBeginws_GetDemographicsTagsDelegate == null)) {
                this.onBeginws_GetDemographicsTagsDelegate = new BeginOperationDelegate(this.OnBeginws_GetDemographicsTags);
            }
            if ((this.onEndws_GetDemographicsTagsDelegate == null)) {
                this.onEndws_GetDemographicsTagsDelegate = new EndOperationDelegate(this.OnEndws_GetDemographicsTags);
            }
            if ((this.onws_GetDemographicsTagsCompletedDelegate == null)) {
                this.onws_GetDemographicsTagsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetDemographicsTagsCompleted);
            }
            // Order practitionerID, username, pwhash, matching the casts in
            // OnBeginws_GetDemographicsTags.
            base.InvokeAsync(this.onBeginws_GetDemographicsTagsDelegate, new object[] {
                        practitionerID,
                        username,
                        pwhash}, this.onEndws_GetDemographicsTagsDelegate, this.onws_GetDemographicsTagsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public int GetApprover(int transcriberID, string username, string pwhash) {
            // Blocking call that takes a transcriberID and returns an int. Its name and the names
            // of its delegates, event and event-args type have no ws_ prefix, for example
            // onBeginGetApproverDelegate and GetApproverCompleted.
            return base.Channel.GetApprover(transcriberID, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetApprover(int transcriberID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Begin half for GetApprover. The IAsyncResult must be ended with EndGetApprover.
            return base.Channel.BeginGetApprover(transcriberID, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetApprover(System.IAsyncResult result) {
            // Returns the int for the matching Begin, or throws the error from the call.
            return base.Channel.EndGetApprover(result);
        }
        
        /// <summary>
        /// Reads transcriberID from index 0, then username and pwhash, in the order
        /// GetApproverAsync builds them.
        /// </summary>
        private System.IAsyncResult OnBeginGetApprover(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int transcriberID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.BeginGetApprover(transcriberID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndGetApprover(System.IAsyncResult result) {
            // The int result is boxed into the one-element array, so a reader of Results[0] must
            // unbox it as int.
            int retVal = this.EndGetApprover(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetApproverCompleted, the unprefixed event, with GetApproverCompletedEventArgs
        /// built from the completion args.
        /// </summary>
        private void OnGetApproverCompleted(object state) {
            if ((this.GetApproverCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetApproverCompleted(this, new GetApproverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetApproverAsync(int transcriberID, string username, string pwhash) {
            this.GetApproverAsync(transcriberID, username, pwhash, null);
        }
        
        /// <remarks/>
        public void GetApproverAsync(int transcriberID, string username, string pwhash, object userState) {
            // Caches this operation's delegates on its first Async call.
            if ((this.onBeginGetApproverDelegate == null)) {
                this.onBeginGetApproverDelegate = new BeginOperationDelegate(this.OnBeginGetApprover);
            }
            if ((this.onEndGetApproverDelegate == null)) {
                this.onEndGetApproverDelegate = new EndOperationDelegate(this.OnEndGetApprover);
            }
            if ((this.onGetApproverCompletedDelegate == null)) {
                this.onGetApproverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetApproverCompleted);
            }
            // Order transcriberID, username, pwhash must match OnBeginGetApprover.
            base.InvokeAsync(this.onBeginGetApproverDelegate, new object[] {
                        transcriberID,
                        username,
                        pwhash}, this.onEndGetApproverDelegate, this.onGetApproverCompletedDelegate, userState);
        }

        /// <remarks/>
        public string ws_GetMRNs2(long dictationID, string mrn, string username, string pwhash) {
            // Same argument list as ws_GetMRNs except that dictationID is a long. A dictationID of
            // 3000000000 exceeds int.MaxValue (2147483647), so it can be sent only through this
            // variant.
            return base.Channel.ws_GetMRNs2(dictationID, mrn, username, pwhash);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetMRNs2(long dictationID, string mrn, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Begin half of the long-id variant. End it with Endws_GetMRNs2, not Endws_GetMRNs.
            return base.Channel.Beginws_GetMRNs2(dictationID, mrn, username, pwhash, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetMRNs2(System.IAsyncResult result) {
            // Returns the string for the matching Begin, or throws the call's error.
            return base.Channel.Endws_GetMRNs2(result);
        }

        private System.IAsyncResult OnBeginws_GetMRNs2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes to long, which matches the long parameter of ws_GetMRNs2Async. A call such
            // as ws_GetMRNs2Async(5, ...) widens the int 5 to long before boxing, so the cast
            // still holds. Putting a boxed int in this array would make it throw.
            long dictationID = ((long)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwhash = ((string)(inValues[3]));
            return this.Beginws_GetMRNs2(dictationID, mrn, username, pwhash, callback, asyncState);
        }

        private object[] OnEndws_GetMRNs2(System.IAsyncResult result) {
            // The string result is placed at index 0 of the array that becomes Results.
            string retVal = this.Endws_GetMRNs2(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ws_GetMRNs2Completed, which is separate from ws_GetMRNsCompleted, so handlers on
        /// the int variant do not see these results.
        /// </summary>
        private void Onws_GetMRNs2Completed(object state) {
            if ((this.ws_GetMRNs2Completed != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetMRNs2Completed(this, new ws_GetMRNs2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetMRNs2Async(long dictationID, string mrn, string username, string pwhash) {
            // Same as the five-argument overload with a null userState.
            this.ws_GetMRNs2Async(dictationID, mrn, username, pwhash, null);
        }

        /// <remarks/>
        public void ws_GetMRNs2Async(long dictationID, string mrn, string username, string pwhash, object userState) {
            if ((this.onBeginws_GetMRNs2Delegate == null)) {
                this.onBeginws_GetMRNs2Delegate = new BeginOperationDelegate(this.OnBeginws_GetMRNs2);
            }
            if ((this.onEndws_GetMRNs2Delegate == null)) {
                this.onEndws_GetMRNs2Delegate = new EndOperationDelegate(this.OnEndws_GetMRNs2);
            }
            if ((this.onws_GetMRNs2CompletedDelegate == null)) {
                this.onws_GetMRNs2CompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetMRNs2Completed);
            }
            // Order dictationID, mrn, username, pwhash must match the casts in OnBeginws_GetMRNs2.
            base.InvokeAsync(this.onBeginws_GetMRNs2Delegate, new object[] {
                        dictationID,
                        mrn,
                        username,
                        pwhash}, this.onEndws_GetMRNs2Delegate, this.onws_GetMRNs2CompletedDelegate, userState);
        }

        /// <remarks/>
        public string ws_GetMRNs(int dictationID, string mrn, string username, string pwhash) {
            // Int-id variant of the lookup above. It accepts dictationID values only up to
            // int.MaxValue.
            return base.Channel.ws_GetMRNs(dictationID, mrn, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetMRNs(int dictationID, string mrn, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_GetMRNs(dictationID, mrn, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_GetMRNs(System.IAsyncResult result) {
            return base.Channel.Endws_GetMRNs(result);
        }
        
        private System.IAsyncResult OnBeginws_GetMRNs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes index 0 as int, matching ws_GetMRNsAsync. The long-typed array of
            // ws_GetMRNs2Async would not work here.
            int dictationID = ((int)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwhash = ((string)(inValues[3]));
            return this.Beginws_GetMRNs(dictationID, mrn, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetMRNs(System.IAsyncResult result) {
            string retVal = this.Endws_GetMRNs(result);
            return new object[] {
                    retVal};
        }
        
        private void Onws_GetMRNsCompleted(object state) {
            if ((this.ws_GetMRNsCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps the completion args in ws_GetMRNsCompletedEventArgs for any attached
                // handlers.
                this.ws_GetMRNsCompleted(this, new ws_GetMRNsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetMRNsAsync(int dictationID, string mrn, string username, string pwhash) {
            this.ws_GetMRNsAsync(dictationID, mrn, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetMRNsAsync(int dictationID, string mrn, string username, string pwhash, object userState) {
            // One-time creation of this operation's delegates per client instance.
            if ((this.onBeginws_GetMRNsDelegate == null)) {
                this.onBeginws_GetMRNsDelegate = new BeginOperationDelegate(this.OnBeginws_GetMRNs);
            }
            if ((this.onEndws_GetMRNsDelegate == null)) {
                this.onEndws_GetMRNsDelegate = new EndOperationDelegate(this.OnEndws_GetMRNs);
            }
            if ((this.onws_GetMRNsCompletedDelegate == null)) {
                this.onws_GetMRNsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetMRNsCompleted);
            }
            // Order dictationID, mrn, username, pwhash must match OnBeginws_GetMRNs.
            base.InvokeAsync(this.onBeginws_GetMRNsDelegate, new object[] {
                        dictationID,
                        mrn,
                        username,
                        pwhash}, this.onEndws_GetMRNsDelegate, this.onws_GetMRNsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet ws_GetDictationFile64(long dictationID, bool getAudioFile, string username, string pwhash) {
            // Blocking call with a long dictationID and a bool getAudioFile flag that returns a
            // DataSet. The client only forwards the flag, so what the set contains depends on the
            // service.
            return base.Channel.ws_GetDictationFile64(dictationID, getAudioFile, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetDictationFile64(long dictationID, bool getAudioFile, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Begin half of the long-id file request. End it with Endws_GetDictationFile64.
            return base.Channel.Beginws_GetDictationFile64(dictationID, getAudioFile, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet Endws_GetDictationFile64(System.IAsyncResult result) {
            // Returns the DataSet for the matching Begin, or throws the error from the call.
            return base.Channel.Endws_GetDictationFile64(result);
        }
        
        private System.IAsyncResult OnBeginws_GetDictationFile64(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            // Index 1 holds a boxed bool here rather than a string, so this operation's array
            // layout differs from the mrn operations even though both have four entries.
            bool getAudioFile = ((bool)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwhash = ((string)(inValues[3]));
            return this.Beginws_GetDictationFile64(dictationID, getAudioFile, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndws_GetDictationFile64(System.IAsyncResult result) {
            // The DataSet is boxed as object at index 0 of the result array.
            System.Data.DataSet retVal = this.Endws_GetDictationFile64(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ws_GetDictationFile64Completed only if a handler is attached; otherwise the
        /// DataSet or error is dropped.
        /// </summary>
        private void Onws_GetDictationFile64Completed(object state) {
            if ((this.ws_GetDictationFile64Completed != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetDictationFile64Completed(this, new ws_GetDictationFile64CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ws_GetDictationFile64Async(long dictationID, bool getAudioFile, string username, string pwhash) {
            // Same as the five-argument overload with a null userState.
            this.ws_GetDictationFile64Async(dictationID, getAudioFile, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetDictationFile64Async(long dictationID, bool getAudioFile, string username, string pwhash, object userState) {
            if ((this.onBeginws_GetDictationFile64Delegate == null)) {
                this.onBeginws_GetDictationFile64Delegate = new BeginOperationDelegate(this.OnBeginws_GetDictationFile64);
            }
            if ((this.onEndws_GetDictationFile64Delegate == null)) {
                this.onEndws_GetDictationFile64Delegate = new EndOperationDelegate(this.OnEndws_GetDictationFile64);
            }
            if ((this.onws_GetDictationFile64CompletedDelegate == null)) {
                this.onws_GetDictationFile64CompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetDictationFile64Completed);
            }
            // Order dictationID, getAudioFile, username, pwhash must match the casts in
            // OnBeginws_GetDictationFile64.
            base.InvokeAsync(this.onBeginws_GetDictationFile64Delegate, new object[] {
                        dictationID,
                        getAudioFile,
                        username,
                        pwhash}, this.onEndws_GetDictationFile64Delegate, this.onws_GetDictationFile64CompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Data.DataSet ws_GetDictationFile(int dictationID, bool getAudioFile, string username, string pwhash) {
            // Int-id counterpart of ws_GetDictationFile64, with the same getAudioFile flag and
            // DataSet result.
            return base.Channel.ws_GetDictationFile(dictationID, getAudioFile, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetDictationFile(int dictationID, bool getAudioFile, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Begin half of the int-id file request. Its IAsyncResult must go to
            // Endws_GetDictationFile.
            return base.Channel.Beginws_GetDictationFile(dictationID, getAudioFile, username, pwhash, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet Endws_GetDictationFile(System.IAsyncResult result) {
            // Returns the DataSet for the matching Begin, or throws the call's error.
            return base.Channel.Endws_GetDictationFile(result);
        }
        
        /// <summary>
        /// Unpacks in the same order as OnBeginws_GetDictationFile64, but index 0 must be a boxed
        /// int. A boxed long there throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginws_GetDictationFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int dictationID = ((int)(inValues[0]));
            bool getAudioFile = ((bool)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwhash = ((string)(inValues[3]));
            return this.Beginws_GetDictationFile(dictationID, getAudioFile, username, pwhash, callback, asyncState);
        }
    }
}
