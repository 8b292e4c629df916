/*
 * Gives callers three ways to call each operation of the TORVORIAServicesSoap contract through the
 * WCF ClientBase channel: a blocking call, a Begin/End pair in the IAsyncResult pattern, and an
 * event-based XxxAsync method that raises an XxxCompleted event. The event-based path runs in a
 * fixed order. XxxAsync packs its arguments into an object array and hands it to
 * ClientBase.InvokeAsync with three cached delegates. InvokeAsync calls OnBeginXxx, which unpacks
 * the array by index and calls BeginXxx. When the call finishes, OnEndXxx calls EndXxx and wraps
 * the reply in a one-element array, and OnXxxCompleted turns that array into typed event args.
 * Argument values, including the username/pwhash or adminName/adminHash pairs, pass to the channel
 * unchanged.
 */
namespace TORVORIA.BusinessObjects.WsOldTORVORIAServices {
    public partial class TORVORIAServicesSoapClient : System.ServiceModel.ClientBase<TORVORIAServicesSoap>, TORVORIAServicesSoap {
        
        /// <summary>
        /// Starts ws_AuditDictation on the channel without blocking and returns the IAsyncResult
        /// that must later be passed to Endws_AuditDictation. The callback runs when the call
        /// finishes, and asyncState comes back on the result. The Advanced editor-browsable
        /// attribute only hides this pair from default IntelliSense lists; it does not change how
        /// the call behaves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_AuditDictation(int dictationID, int userID, string accessType, string accessDetails, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Every Begin, End and blocking method reads base.Channel afresh; no per-call state is
            // kept in this class between Begin and End, so the IAsyncResult is the only link
            // between them.
            return base.Channel.Beginws_AuditDictation(dictationID, userID, accessType, accessDetails, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call behind result completes, then returns the service's bool reply. A
        /// failure during the remote call is thrown from here rather than from Begin. result must
        /// come from Beginws_AuditDictation on this client, not from another operation's Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_AuditDictation(System.IAsyncResult result) {
            return base.Channel.Endws_AuditDictation(result);
        }
        
        /// <summary>
        /// Matches ClientBase.BeginOperationDelegate. InvokeAsync passes back the array built in
        /// ws_AuditDictationAsync, and the casts depend on the order dictationID, userID,
        /// accessType, accessDetails, username, pwhash at indices 0 to 5. If the array is reordered
        /// in one place only, an int cast on a string throws InvalidCastException, while swapped
        /// strings such as username and pwhash reach the service silently.
        /// </summary>
        private System.IAsyncResult OnBeginws_AuditDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs a boxed int at this index; a null here throws NullReferenceException
            // rather than yielding 0.
            int dictationID = ((int)(inValues[0]));
            int userID = ((int)(inValues[1]));
            string accessType = ((string)(inValues[2]));
            string accessDetails = ((string)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwhash = ((string)(inValues[5]));
            // Forwards callback and asyncState untouched, so ClientBase's own completion handling
            // receives the IAsyncResult it expects.
            return this.Beginws_AuditDictation(dictationID, userID, accessType, accessDetails, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. The one-element array becomes
        /// InvokeAsyncCompletedEventArgs.Results, so the bool reply sits at index 0 for the
        /// completed event args. If Endws_AuditDictation throws, ClientBase reports the exception
        /// as the completion Error instead of a results array.
        /// </summary>
        private object[] OnEndws_AuditDictation(System.IAsyncResult result) {
            bool retVal = this.Endws_AuditDictation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that ClientBase posts through the synchronization context captured
        /// when ws_AuditDictationAsync started the call, so in a UI application the handlers run on
        /// the UI thread. If nothing is subscribed to ws_AuditDictationCompleted, the outcome,
        /// including any Error, is dropped without notice.
        /// </summary>
        private void Onws_AuditDictationCompleted(object state) {
            if ((this.ws_AuditDictationCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase hands to this
                // callback. Its Results, Error, Cancelled and UserState are copied into the
                // operation-specific event args.
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_AuditDictationCompleted(this, new ws_AuditDictationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Without a token,
        /// ws_AuditDictationCompleted handlers cannot tell overlapping calls apart.
        /// </summary>
        public void ws_AuditDictationAsync(int dictationID, int userID, string accessType, string accessDetails, string username, string pwhash) {
            this.ws_AuditDictationAsync(dictationID, userID, accessType, accessDetails, username, pwhash, null);
        }
        
        /// <summary>
        /// Creates the three adapter delegates on first use and keeps them in fields, so later
        /// calls reuse the same instances. userState travels untouched to UserState on the
        /// completed event args and is the way to pair a reply with its request. The method returns
        /// once the call is started; the result arrives only through ws_AuditDictationCompleted.
        /// </summary>
        public void ws_AuditDictationAsync(int dictationID, int userID, string accessType, string accessDetails, string username, string pwhash, object userState) {
            if ((this.onBeginws_AuditDictationDelegate == null)) {
                this.onBeginws_AuditDictationDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_AuditDictation);
            }
            if ((this.onEndws_AuditDictationDelegate == null)) {
                this.onEndws_AuditDictationDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_AuditDictation);
            }
            if ((this.onws_AuditDictationCompletedDelegate == null)) {
                this.onws_AuditDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_AuditDictationCompleted);
            }
            // The array order here must match the indices read in OnBeginws_AuditDictation.
            // dictationID and userID are boxed into the array.
            base.InvokeAsync(this.onBeginws_AuditDictationDelegate, new object[] {
                        dictationID,
                        userID,
                        accessType,
                        accessDetails,
                        username,
                        pwhash}, this.onEndws_AuditDictationDelegate, this.onws_AuditDictationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form: waits on the calling thread for the bool reply. A communication error or
        /// service fault is thrown straight to the caller. Takes the same argument shape as
        /// ws_AuditDictation, but the first value is transcriptionID.
        /// </summary>
        public bool ws_AuditTranscription(int transcriptionID, int userID, string accessType, string accessDetails, string username, string pwhash) {
            return base.Channel.ws_AuditTranscription(transcriptionID, userID, accessType, accessDetails, username, pwhash);
        }
        
        /// <summary>
        /// Begin half of the transcription audit. The IAsyncResult it returns is valid only with
        /// Endws_AuditTranscription.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_AuditTranscription(int transcriptionID, int userID, string accessType, string accessDetails, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_AuditTranscription(transcriptionID, userID, accessType, accessDetails, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call started by Beginws_AuditTranscription and returns its bool reply, or
        /// throws the error from the remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_AuditTranscription(System.IAsyncResult result) {
            return base.Channel.Endws_AuditTranscription(result);
        }
        
        /// <summary>
        /// Reads six values, transcriptionID and userID as boxed ints at 0 and 1, then accessType,
        /// accessDetails, username and pwhash at 2 to 5. This must stay in step with the array in
        /// ws_AuditTranscriptionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginws_AuditTranscription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int transcriptionID = ((int)(inValues[0]));
            int userID = ((int)(inValues[1]));
            string accessType = ((string)(inValues[2]));
            string accessDetails = ((string)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwhash = ((string)(inValues[5]));
            return this.Beginws_AuditTranscription(transcriptionID, userID, accessType, accessDetails, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool reply as Results[0] for ws_AuditTranscriptionCompletedEventArgs.
        /// </summary>
        private object[] OnEndws_AuditTranscription(System.IAsyncResult result) {
            bool retVal = this.Endws_AuditTranscription(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs in the captured context once the transcription call ends. With no subscriber, the
        /// reply or error is discarded.
        /// </summary>
        private void Onws_AuditTranscriptionCompleted(object state) {
            if ((this.ws_AuditTranscriptionCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_AuditTranscriptionCompleted(this, new ws_AuditTranscriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState, so handlers get no correlation token.
        /// </summary>
        public void ws_AuditTranscriptionAsync(int transcriptionID, int userID, string accessType, string accessDetails, string username, string pwhash) {
            this.ws_AuditTranscriptionAsync(transcriptionID, userID, accessType, accessDetails, username, pwhash, null);
        }
        
        /// <summary>
        /// The delegate fields are filled lazily on the first call and reused afterwards. The call
        /// itself goes through ClientBase.InvokeAsync and completes via
        /// ws_AuditTranscriptionCompleted.
        /// </summary>
        public void ws_AuditTranscriptionAsync(int transcriptionID, int userID, string accessType, string accessDetails, string username, string pwhash, object userState) {
            if ((this.onBeginws_AuditTranscriptionDelegate == null)) {
                this.onBeginws_AuditTranscriptionDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_AuditTranscription);
            }
            if ((this.onEndws_AuditTranscriptionDelegate == null)) {
                this.onEndws_AuditTranscriptionDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_AuditTranscription);
            }
            if ((this.onws_AuditTranscriptionCompletedDelegate == null)) {
                this.onws_AuditTranscriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_AuditTranscriptionCompleted);
            }
            // Builds the six-element array in the order OnBeginws_AuditTranscription unpacks.
            base.InvokeAsync(this.onBeginws_AuditTranscriptionDelegate, new object[] {
                        transcriptionID,
                        userID,
                        accessType,
                        accessDetails,
                        username,
                        pwhash}, this.onEndws_AuditTranscriptionDelegate, this.onws_AuditTranscriptionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// sInputXml is sent as a plain string. Nothing here parses or checks it, so malformed XML
        /// can only be caught at the service. The string reply comes back unchanged and may be
        /// null.
        /// </summary>
        public string ws_AddDictation(string sInputXml, string username, string pwhash) {
            return base.Channel.ws_AddDictation(sInputXml, username, pwhash);
        }
        
        /// <summary>
        /// Begin half of ws_AddDictation. Pair its IAsyncResult with Endws_AddDictation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_AddDictation(string sInputXml, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_AddDictation(sInputXml, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the call behind result, or throws the error
        /// raised during that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_AddDictation(System.IAsyncResult result) {
            return base.Channel.Endws_AddDictation(result);
        }
        
        /// <summary>
        /// Three string values: sInputXml at 0, username at 1, pwhash at 2. A string cast accepts
        /// null, so a null at any index is forwarded as null instead of failing here.
        /// </summary>
        private System.IAsyncResult OnBeginws_AddDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sInputXml = ((string)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_AddDictation(sInputXml, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes Results[0]. A null reply is still wrapped, so Results has one
        /// element even then.
        /// </summary>
        private object[] OnEndws_AddDictation(System.IAsyncResult result) {
            string retVal = this.Endws_AddDictation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ws_AddDictationCompleted in the captured context if it has a handler. Otherwise
        /// the outcome is lost.
        /// </summary>
        private void Onws_AddDictationCompleted(object state) {
            if ((this.ws_AddDictationCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_AddDictationCompleted(this, new ws_AddDictationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; it passes null through to the full overload.
        /// </summary>
        public void ws_AddDictationAsync(string sInputXml, string username, string pwhash) {
            this.ws_AddDictationAsync(sInputXml, username, pwhash, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other Async methods; the three fields belong to
        /// ws_AddDictation only and are not shared across operations.
        /// </summary>
        public void ws_AddDictationAsync(string sInputXml, string username, string pwhash, object userState) {
            if ((this.onBeginws_AddDictationDelegate == null)) {
                this.onBeginws_AddDictationDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_AddDictation);
            }
            if ((this.onEndws_AddDictationDelegate == null)) {
                this.onEndws_AddDictationDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_AddDictation);
            }
            if ((this.onws_AddDictationCompletedDelegate == null)) {
                this.onws_AddDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_AddDictationCompleted);
            }
            // Order sInputXml, username, pwhash must match the indices in OnBeginws_AddDictation.
            base.InvokeAsync(this.onBeginws_AddDictationDelegate, new object[] {
                        sInputXml,
                        username,
                        pwhash}, this.onEndws_AddDictationDelegate, this.onws_AddDictationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with the same three-string shape as ws_AddDictation. It returns the string
        /// reply or throws on a communication error or fault.
        /// </summary>
        public string ws_AddPatient(string sInputXml, string username, string pwhash) {
            return base.Channel.ws_AddPatient(sInputXml, username, pwhash);
        }
        
        /// <summary>
        /// Begin half of ws_AddPatient, returning the IAsyncResult for Endws_AddPatient.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_AddPatient(string sInputXml, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_AddPatient(sInputXml, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the ws_AddPatient call and returns its string reply, throwing any error from
        /// the remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_AddPatient(System.IAsyncResult result) {
            return base.Channel.Endws_AddPatient(result);
        }
        
        /// <summary>
        /// Unpacks sInputXml, username and pwhash from indices 0, 1 and 2.
        /// </summary>
        private System.IAsyncResult OnBeginws_AddPatient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sInputXml = ((string)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.Beginws_AddPatient(sInputXml, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Places the string reply at Results[0] for ws_AddPatientCompletedEventArgs.
        /// </summary>
        private object[] OnEndws_AddPatient(System.IAsyncResult result) {
            string retVal = this.Endws_AddPatient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the ClientBase completion data into ws_AddPatientCompletedEventArgs and raises
        /// the event only when a handler is attached.
        /// </summary>
        private void Onws_AddPatientCompleted(object state) {
            if ((this.ws_AddPatientCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_AddPatientCompleted(this, new ws_AddPatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ws_AddPatientAsync(string sInputXml, string username, string pwhash) {
            this.ws_AddPatientAsync(sInputXml, username, pwhash, null);
        }
        
        /// <summary>
        /// Creates and caches the ws_AddPatient adapter delegates on first use, then starts the
        /// call and returns at once.
        /// </summary>
        public void ws_AddPatientAsync(string sInputXml, string username, string pwhash, object userState) {
            if ((this.onBeginws_AddPatientDelegate == null)) {
                this.onBeginws_AddPatientDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_AddPatient);
            }
            if ((this.onEndws_AddPatientDelegate == null)) {
                this.onEndws_AddPatientDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_AddPatient);
            }
            if ((this.onws_AddPatientCompletedDelegate == null)) {
                this.onws_AddPatientCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_AddPatientCompleted);
            }
            base.InvokeAsync(this.onBeginws_AddPatientDelegate, new object[] {
                        sInputXml,
                        username,
                        pwhash}, this.onEndws_AddPatientDelegate, this.onws_AddPatientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// dob and dov are typed object, so any value, boxed or null, compiles here and reaches the
        /// channel without a client-side type check. The other seven arguments are passed through
        /// as given.
        /// </summary>
        public string ws_ChangeDictationDemographics(int dictationID, string firstName, string lastName, object dob, object dov, string mrn, string reportType, string username, string pwhash) {
            return base.Channel.ws_ChangeDictationDemographics(dictationID, firstName, lastName, dob, dov, mrn, reportType, username, pwhash);
        }
        
        /// <summary>
        /// Begin half taking the same nine values plus callback and asyncState. Pair it with
        /// Endws_ChangeDictationDemographics.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_ChangeDictationDemographics(int dictationID, string firstName, string lastName, object dob, object dov, string mrn, string reportType, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_ChangeDictationDemographics(dictationID, firstName, lastName, dob, dov, mrn, reportType, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply of the demographics change, or throws the remote error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_ChangeDictationDemographics(System.IAsyncResult result) {
            return base.Channel.Endws_ChangeDictationDemographics(result);
        }
        
        /// <summary>
        /// Nine values in fixed order: dictationID at 0, firstName 1, lastName 2, dob 3, dov 4, mrn
        /// 5, reportType 6, username 7, pwhash 8. For example, if dob and dov were swapped when the
        /// array is built, both object casts would still succeed and the service would receive the
        /// values in each other's places.
        /// </summary>
        private System.IAsyncResult OnBeginws_ChangeDictationDemographics(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int dictationID = ((int)(inValues[0]));
            string firstName = ((string)(inValues[1]));
            string lastName = ((string)(inValues[2]));
            // A cast to object always succeeds, so this line only retrieves the value; the same
            // holds for dov below.
            object dob = ((object)(inValues[3]));
            object dov = ((object)(inValues[4]));
            string mrn = ((string)(inValues[5]));
            string reportType = ((string)(inValues[6]));
            string username = ((string)(inValues[7]));
            string pwhash = ((string)(inValues[8]));
            return this.Beginws_ChangeDictationDemographics(dictationID, firstName, lastName, dob, dov, mrn, reportType, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Results[0] will hold the string reply.
        /// </summary>
        private object[] OnEndws_ChangeDictationDemographics(System.IAsyncResult result) {
            string retVal = this.Endws_ChangeDictationDemographics(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ws_ChangeDictationDemographicsCompleted in the captured context. An unsubscribed
        /// event means the reply and any error go unseen.
        /// </summary>
        private void Onws_ChangeDictationDemographicsCompleted(object state) {
            if ((this.ws_ChangeDictationDemographicsCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_ChangeDictationDemographicsCompleted(this, new ws_ChangeDictationDemographicsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void ws_ChangeDictationDemographicsAsync(int dictationID, string firstName, string lastName, object dob, object dov, string mrn, string reportType, string username, string pwhash) {
            this.ws_ChangeDictationDemographicsAsync(dictationID, firstName, lastName, dob, dov, mrn, reportType, username, pwhash, null);
        }
        
        /// <summary>
        /// Lazily caches the three delegates for this operation, then hands the nine boxed or
        /// reference values to InvokeAsync.
        /// </summary>
        public void ws_ChangeDictationDemographicsAsync(int dictationID, string firstName, string lastName, object dob, object dov, string mrn, string reportType, string username, string pwhash, object userState) {
            if ((this.onBeginws_ChangeDictationDemographicsDelegate == null)) {
                this.onBeginws_ChangeDictationDemographicsDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_ChangeDictationDemographics);
            }
            if ((this.onEndws_ChangeDictationDemographicsDelegate == null)) {
                this.onEndws_ChangeDictationDemographicsDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_ChangeDictationDemographics);
            }
            if ((this.onws_ChangeDictationDemographicsCompletedDelegate == null)) {
                this.onws_ChangeDictationDemographicsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_ChangeDictationDemographicsCompleted);
            }
            // Array order must mirror the indices in OnBeginws_ChangeDictationDemographics,
            // because the object-typed dob and dov slots give no cast error if misplaced.
            base.InvokeAsync(this.onBeginws_ChangeDictationDemographicsDelegate, new object[] {
                        dictationID,
                        firstName,
                        lastName,
                        dob,
                        dov,
                        mrn,
                        reportType,
                        username,
                        pwhash}, this.onEndws_ChangeDictationDemographicsDelegate, this.onws_ChangeDictationDemographicsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends dictationStatus as a free string; no set of allowed values is enforced on the
        /// client. Returns the service's string reply.
        /// </summary>
        public string ws_ChangeDictationStatus(int dictationID, string dictationStatus, string username, string pwhash) {
            return base.Channel.ws_ChangeDictationStatus(dictationID, dictationStatus, username, pwhash);
        }
        
        /// <summary>
        /// Begin half of ws_ChangeDictationStatus. The IAsyncResult must go to
        /// Endws_ChangeDictationStatus.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_ChangeDictationStatus(int dictationID, string dictationStatus, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_ChangeDictationStatus(dictationID, dictationStatus, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the status change and returns its string reply, or throws what the remote call
        /// raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_ChangeDictationStatus(System.IAsyncResult result) {
            return base.Channel.Endws_ChangeDictationStatus(result);
        }
        
        /// <summary>
        /// Four values: dictationID as a boxed int at 0, then dictationStatus, username and pwhash
        /// at 1 to 3.
        /// </summary>
        private System.IAsyncResult OnBeginws_ChangeDictationStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int dictationID = ((int)(inValues[0]));
            string dictationStatus = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwhash = ((string)(inValues[3]));
            return this.Beginws_ChangeDictationStatus(dictationID, dictationStatus, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for ws_ChangeDictationStatusCompletedEventArgs.
        /// </summary>
        private object[] OnEndws_ChangeDictationStatus(System.IAsyncResult result) {
            string retVal = this.Endws_ChangeDictationStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised in the captured context if subscribed; otherwise the result is dropped.
        /// </summary>
        private void Onws_ChangeDictationStatusCompleted(object state) {
            if ((this.ws_ChangeDictationStatusCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_ChangeDictationStatusCompleted(this, new ws_ChangeDictationStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ws_ChangeDictationStatusAsync(int dictationID, string dictationStatus, string username, string pwhash) {
            this.ws_ChangeDictationStatusAsync(dictationID, dictationStatus, username, pwhash, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates on first use, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void ws_ChangeDictationStatusAsync(int dictationID, string dictationStatus, string username, string pwhash, object userState) {
            if ((this.onBeginws_ChangeDictationStatusDelegate == null)) {
                this.onBeginws_ChangeDictationStatusDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_ChangeDictationStatus);
            }
            if ((this.onEndws_ChangeDictationStatusDelegate == null)) {
                this.onEndws_ChangeDictationStatusDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_ChangeDictationStatus);
            }
            if ((this.onws_ChangeDictationStatusCompletedDelegate == null)) {
                this.onws_ChangeDictationStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_ChangeDictationStatusCompleted);
            }
            base.InvokeAsync(this.onBeginws_ChangeDictationStatusDelegate, new object[] {
                        dictationID,
                        dictationStatus,
                        username,
                        pwhash}, this.onEndws_ChangeDictationStatusDelegate, this.onws_ChangeDictationStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Here username is an ordinary argument, and the credential pair is adminName and
        /// adminHash instead of username and pwhash. The bool reply is returned as given.
        /// </summary>
        public bool ws_DoesUserExist(string username, string adminName, string adminHash) {
            return base.Channel.ws_DoesUserExist(username, adminName, adminHash);
        }
        
        /// <summary>
        /// Begin half of ws_DoesUserExist with the same three strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_DoesUserExist(string username, string adminName, string adminHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_DoesUserExist(username, adminName, adminHash, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool reply for the call behind result, or throws its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_DoesUserExist(System.IAsyncResult result) {
            return base.Channel.Endws_DoesUserExist(result);
        }
        
        /// <summary>
        /// username at 0, adminName at 1, adminHash at 2. Swapping username with adminName would
        /// not fail any cast, since all three are strings.
        /// </summary>
        private System.IAsyncResult OnBeginws_DoesUserExist(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string adminName = ((string)(inValues[1]));
            string adminHash = ((string)(inValues[2]));
            return this.Beginws_DoesUserExist(username, adminName, adminHash, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply into Results[0].
        /// </summary>
        private object[] OnEndws_DoesUserExist(System.IAsyncResult result) {
            bool retVal = this.Endws_DoesUserExist(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ws_DoesUserExistCompleted when a handler is attached.
        /// </summary>
        private void Onws_DoesUserExistCompleted(object state) {
            if ((this.ws_DoesUserExistCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_DoesUserExistCompleted(this, new ws_DoesUserExistCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ws_DoesUserExistAsync(string username, string adminName, string adminHash) {
            this.ws_DoesUserExistAsync(username, adminName, adminHash, null);
        }
        
        /// <summary>
        /// Same lazy delegate set-up as the other Async methods, using the ws_DoesUserExist fields.
        /// </summary>
        public void ws_DoesUserExistAsync(string username, string adminName, string adminHash, object userState) {
            if ((this.onBeginws_DoesUserExistDelegate == null)) {
                this.onBeginws_DoesUserExistDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_DoesUserExist);
            }
            if ((this.onEndws_DoesUserExistDelegate == null)) {
                this.onEndws_DoesUserExistDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_DoesUserExist);
            }
            if ((this.onws_DoesUserExistCompletedDelegate == null)) {
                this.onws_DoesUserExistCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_DoesUserExistCompleted);
            }
            base.InvokeAsync(this.onBeginws_DoesUserExistDelegate, new object[] {
                        username,
                        adminName,
                        adminHash}, this.onEndws_DoesUserExistDelegate, this.onws_DoesUserExistCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sixteen string arguments go straight to the channel, with username and pwhash last. The
        /// string reply is returned unchanged.
        /// </summary>
        public string ws_RegisterOffice(string name, string officeType, string description, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string fax, string website, string email, string slaDocument, string username, string pwhash) {
            return base.Channel.ws_RegisterOffice(name, officeType, description, address1, address2, city, state, zip, phone1, phone2, fax, website, email, slaDocument, username, pwhash);
        }
        
        /// <summary>
        /// Begin half of ws_RegisterOffice, taking the sixteen strings plus callback and
        /// asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_RegisterOffice(string name, string officeType, string description, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string fax, string website, string email, string slaDocument, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_RegisterOffice(name, officeType, description, address1, address2, city, state, zip, phone1, phone2, fax, website, email, slaDocument, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the office registration and returns its string reply, or throws the remote
        /// error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endws_RegisterOffice(System.IAsyncResult result) {
            return base.Channel.Endws_RegisterOffice(result);
        }
        
        /// <summary>
        /// Sixteen string values at indices 0 to 15, with state at 6, slaDocument at 13, username
        /// at 14 and pwhash at 15. Because every slot is a string, an order mismatch with
        /// ws_RegisterOfficeAsync never throws and only shifts fields, so address1 could land in
        /// address2.
        /// </summary>
        private System.IAsyncResult OnBeginws_RegisterOffice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            string officeType = ((string)(inValues[1]));
            string description = ((string)(inValues[2]));
            string address1 = ((string)(inValues[3]));
            string address2 = ((string)(inValues[4]));
            string city = ((string)(inValues[5]));
            // This local string state is the address field from the array. It is unrelated to
            // asyncState and to the state object that ClientBase passes to
            // Onws_RegisterOfficeCompleted.
            string state = ((string)(inValues[6]));
            string zip = ((string)(inValues[7]));
            string phone1 = ((string)(inValues[8]));
            string phone2 = ((string)(inValues[9]));
            string fax = ((string)(inValues[10]));
            string website = ((string)(inValues[11]));
            string email = ((string)(inValues[12]));
            string slaDocument = ((string)(inValues[13]));
            string username = ((string)(inValues[14]));
            string pwhash = ((string)(inValues[15]));
            return this.Beginws_RegisterOffice(name, officeType, description, address1, address2, city, state, zip, phone1, phone2, fax, website, email, slaDocument, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes Results[0].
        /// </summary>
        private object[] OnEndws_RegisterOffice(System.IAsyncResult result) {
            string retVal = this.Endws_RegisterOffice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Here state is the ClientBase completion object, not the address field of the same name.
        /// </summary>
        private void Onws_RegisterOfficeCompleted(object state) {
            if ((this.ws_RegisterOfficeCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_RegisterOfficeCompleted(this, new ws_RegisterOfficeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards the sixteen strings with a null userState.
        /// </summary>
        public void ws_RegisterOfficeAsync(string name, string officeType, string description, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string fax, string website, string email, string slaDocument, string username, string pwhash) {
            this.ws_RegisterOfficeAsync(name, officeType, description, address1, address2, city, state, zip, phone1, phone2, fax, website, email, slaDocument, username, pwhash, null);
        }
        
        /// <summary>
        /// Caches the ws_RegisterOffice delegates on first use, then starts the call. The sixteen
        /// strings travel in one array to OnBeginws_RegisterOffice.
        /// </summary>
        public void ws_RegisterOfficeAsync(string name, string officeType, string description, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string fax, string website, string email, string slaDocument, string username, string pwhash, object userState) {
            if ((this.onBeginws_RegisterOfficeDelegate == null)) {
                this.onBeginws_RegisterOfficeDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_RegisterOffice);
            }
            if ((this.onEndws_RegisterOfficeDelegate == null)) {
                this.onEndws_RegisterOfficeDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_RegisterOffice);
            }
            if ((this.onws_RegisterOfficeCompletedDelegate == null)) {
                this.onws_RegisterOfficeCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_RegisterOfficeCompleted);
            }
            // The element order must equal the unpack order in OnBeginws_RegisterOffice, one slot
            // per parameter, sixteen in all.
            base.InvokeAsync(this.onBeginws_RegisterOfficeDelegate, new object[] {
                        name,
                        officeType,
                        description,
                        address1,
                        address2,
                        city,
                        state,
                        zip,
                        phone1,
                        phone2,
                        fax,
                        website,
                        email,
                        slaDocument,
                        username,
                        pwhash}, this.onEndws_RegisterOfficeDelegate, this.onws_RegisterOfficeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// officeID is the only non-string argument. Note that email comes before fax here, the
        /// reverse of ws_RegisterOffice. Returns the service's bool reply.
        /// </summary>
        public bool ws_RegisterBilling(int officeID, string contactName, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string email, string fax, string terms, string username, string pwhash) {
            return base.Channel.ws_RegisterBilling(officeID, contactName, address1, address2, city, state, zip, phone1, phone2, email, fax, terms, username, pwhash);
        }
        
        /// <summary>
        /// Begin half of ws_RegisterBilling, with fourteen values plus callback and asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_RegisterBilling(int officeID, string contactName, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string email, string fax, string terms, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_RegisterBilling(officeID, contactName, address1, address2, city, state, zip, phone1, phone2, email, fax, terms, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool reply of the billing registration, or throws the remote error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_RegisterBilling(System.IAsyncResult result) {
            return base.Channel.Endws_RegisterBilling(result);
        }
        
        /// <summary>
        /// Fourteen values: officeID as a boxed int at 0, contactName 1, address1 2, address2 3,
        /// city 4, state 5, zip 6, phone1 7, phone2 8, email 9, fax 10, terms 11, username 12,
        /// pwhash 13.
        /// </summary>
        private System.IAsyncResult OnBeginws_RegisterBilling(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Only this slot can fail on a bad array: a null or a non-int here throws, while the
            // string slots accept anything string-typed or null.
            int officeID = ((int)(inValues[0]));
            string contactName = ((string)(inValues[1]));
            string address1 = ((string)(inValues[2]));
            string address2 = ((string)(inValues[3]));
            string city = ((string)(inValues[4]));
            string state = ((string)(inValues[5]));
            string zip = ((string)(inValues[6]));
            string phone1 = ((string)(inValues[7]));
            string phone2 = ((string)(inValues[8]));
            string email = ((string)(inValues[9]));
            string fax = ((string)(inValues[10]));
            string terms = ((string)(inValues[11]));
            string username = ((string)(inValues[12]));
            string pwhash = ((string)(inValues[13]));
            return this.Beginws_RegisterBilling(officeID, contactName, address1, address2, city, state, zip, phone1, phone2, email, fax, terms, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply into Results[0].
        /// </summary>
        private object[] OnEndws_RegisterBilling(System.IAsyncResult result) {
            bool retVal = this.Endws_RegisterBilling(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ws_RegisterBillingCompleted in the captured context. With no handler the outcome
        /// is discarded.
        /// </summary>
        private void Onws_RegisterBillingCompleted(object state) {
            if ((this.ws_RegisterBillingCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_RegisterBillingCompleted(this, new ws_RegisterBillingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload with the fourteen values.
        /// </summary>
        public void ws_RegisterBillingAsync(int officeID, string contactName, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string email, string fax, string terms, string username, string pwhash) {
            this.ws_RegisterBillingAsync(officeID, contactName, address1, address2, city, state, zip, phone1, phone2, email, fax, terms, username, pwhash, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's delegates and then starts the call. email must precede
        /// fax in the array, matching OnBeginws_RegisterBilling.
        /// </summary>
        public void ws_RegisterBillingAsync(int officeID, string contactName, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string email, string fax, string terms, string username, string pwhash, object userState) {
            if ((this.onBeginws_RegisterBillingDelegate == null)) {
                this.onBeginws_RegisterBillingDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_RegisterBilling);
            }
            if ((this.onEndws_RegisterBillingDelegate == null)) {
                this.onEndws_RegisterBillingDelegate = new System.ServiceModel.ClientBase<TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_RegisterBilling);
            }
            if ((this.onws_RegisterBillingCompletedDelegate == null)) {
                this.onws_RegisterBillingCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_RegisterBillingCompleted);
            }
            base.InvokeAsync(this.onBeginws_RegisterBillingDelegate, new object[] {
                        officeID,
                        contactName,
                        address1,
                        address2,
                        city,
                        state,
                        zip,
                        phone1,
                        phone2,
                        email,
                        fax,
                        terms,
                        username,
                        pwhash}, this.onEndws_RegisterBillingDelegate, this.onws_RegisterBillingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the service's int reply. password, passwordHash and salt are
        /// all passed through as given; nothing here derives one from another. approverID is typed
        /// object, so null or any boxed value is accepted without a check.
        /// </summary>
        public int ws_RegisterUser(string personStr, string password, string passwordHash, string salt, int locationID, int acl, object approverID, int officeID, string adminName, string adminHash) {
            return base.Channel.ws_RegisterUser(personStr, password, passwordHash, salt, locationID, acl, approverID, officeID, adminName, adminHash);
        }
        
        /// <summary>
        /// Begin half of ws_RegisterUser with the same ten values plus callback and asyncState. Its
        /// IAsyncResult belongs to Endws_RegisterUser.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_RegisterUser(string personStr, string password, string passwordHash, string salt, int locationID, int acl, object approverID, int officeID, string adminName, string adminHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginws_RegisterUser(personStr, password, passwordHash, salt, locationID, acl, approverID, officeID, adminName, adminHash, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the registration started by Beginws_RegisterUser and returns its int reply, or
        /// throws the error from the remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int Endws_RegisterUser(System.IAsyncResult result) {
            // As with every End method here, result must come from the matching Begin on this
            // client.
            return base.Channel.Endws_RegisterUser(result);
        }
    }
}
