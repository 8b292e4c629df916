/*
 * Client-side proxy for a SOAP write service, built on WCF's ClientBase over the
 * ClientDataWriteWrapperSoap contract. Each remote operation is offered three ways: a blocking
 * method that forwards to base.Channel, a Begin/End pair in the IAsyncResult pattern, and an
 * event-based XxxAsync method. The XxxAsync path boxes the arguments into an object array and
 * hands them to base.InvokeAsync with three cached delegates. The OnBeginXxx delegate unpacks the
 * array by position and calls BeginXxx, OnEndXxx calls EndXxx and wraps any result, and
 * OnXxxCompleted raises the matching XxxCompleted event. The array order in XxxAsync and the
 * indices read in OnBeginXxx must stay in step.
 */
namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper {
    public partial class ClientDataWriteWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>, ClientDataWriteWrapperSoap {
        /// <summary>
        /// Event-based entry for UpdateAppVersion with a caller-supplied userState. It returns as
        /// soon as InvokeAsync has queued the call. The outcome arrives later through the
        /// completion delegate. The three delegate fields are null until the first call, are
        /// created here once, and are reused by every later call on this client instance.
        /// </summary>
        public void UpdateAppVersionAsync(int userID, string version, object userState) {
            if ((this.onBeginUpdateAppVersionDelegate == null)) {
                this.onBeginUpdateAppVersionDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginUpdateAppVersion);
            }
            if ((this.onEndUpdateAppVersionDelegate == null)) {
                this.onEndUpdateAppVersionDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndUpdateAppVersion);
            }
            if ((this.onUpdateAppVersionCompletedDelegate == null)) {
                this.onUpdateAppVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAppVersionCompleted);
            }
            // The array holds userID at index 0 and version at index 1, and
            // OnBeginUpdateAppVersion reads it in that order. userState comes back unchanged in
            // the completed event's UserState, so a caller running several calls at once can tell
            // them apart.
            base.InvokeAsync(this.onBeginUpdateAppVersionDelegate, new object[] {
                        userID,
                        version}, this.onEndUpdateAppVersionDelegate, this.onUpdateAppVersionCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking call: it waits on the channel and returns the service's bool as is. A fault or
        /// communication failure surfaces as an exception thrown from this call, not as a false
        /// return.
        /// </summary>
        public bool AddTraceLog(int userID, string summary, string details) {
            return base.Channel.AddTraceLog(userID, summary, details);
        }

        /// <summary>
        /// First half of the IAsyncResult pattern. callback and asyncState go to the channel
        /// untouched, and the returned IAsyncResult must later be passed to EndAddTraceLog to get
        /// the bool. The Advanced attribute only hides the method from default IntelliSense
        /// listings.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddTraceLog(int userID, string summary, string details, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddTraceLog(userID, summary, details, callback, asyncState);
        }

        /// <summary>
        /// Finishes a call started by BeginAddTraceLog. It takes the service's bool, or rethrows
        /// the failure the channel recorded for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddTraceLog(System.IAsyncResult result) {
            return base.Channel.EndAddTraceLog(result);
        }

        /// <summary>
        /// Begin delegate used by InvokeAsync. It unboxes the array that AddTraceLogAsync built.
        /// Index 0 must hold a boxed int, because unboxing to int fails with InvalidCastException
        /// on any other boxed type. Indices 1 and 2 are cast to string, and a null string stays
        /// null.
        /// </summary>
        private System.IAsyncResult OnBeginAddTraceLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string summary = ((string)(inValues[1]));
            string details = ((string)(inValues[2]));
            return this.BeginAddTraceLog(userID, summary, details, callback, asyncState);
        }

        /// <summary>
        /// Turns the bool into a one-element array. InvokeAsync stores that array as the Results of
        /// the completion args, and AddTraceLogCompletedEventArgs receives it as e.Results.
        /// </summary>
        private object[] OnEndAddTraceLog(System.IAsyncResult result) {
            bool retVal = this.EndAddTraceLog(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback that InvokeAsync posts once the End step has run or failed. If no
        /// handler is attached to AddTraceLogCompleted, nothing happens, and the outcome, including
        /// any error, is not reported anywhere else.
        /// </summary>
        private void OnAddTraceLogCompleted(object state) {
            if ((this.AddTraceLogCompleted != null)) {
                // ClientBase passes its own InvokeAsyncCompletedEventArgs as the state object, so
                // this cast matches what InvokeAsync supplies.
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across. Results is the array from
                // OnEndAddTraceLog, or may not hold a usable value when Error is set.
                this.AddTraceLogCompleted(this, new AddTraceLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState. Completed events raised for it carry
        /// a null UserState.
        /// </summary>
        public void AddTraceLogAsync(int userID, string summary, string details) {
            this.AddTraceLogAsync(userID, summary, details, null);
        }

        /// <summary>
        /// Same lazy creation of the three delegates as the other XxxAsync methods, but each
        /// operation keeps its own set of fields. Changing one operation's delegates does not
        /// affect another's.
        /// </summary>
        public void AddTraceLogAsync(int userID, string summary, string details, object userState) {
            if ((this.onBeginAddTraceLogDelegate == null)) {
                this.onBeginAddTraceLogDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddTraceLog);
            }
            if ((this.onEndAddTraceLogDelegate == null)) {
                this.onEndAddTraceLogDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddTraceLog);
            }
            if ((this.onAddTraceLogCompletedDelegate == null)) {
                this.onAddTraceLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddTraceLogCompleted);
            }
            // Order here is userID, summary, details. It must match indices 0 to 2 in
            // OnBeginAddTraceLog, because the array carries no names and a swap of the two strings
            // would compile and run silently.
            base.InvokeAsync(this.onBeginAddTraceLogDelegate, new object[] {
                        userID,
                        summary,
                        details}, this.onEndAddTraceLogDelegate, this.onAddTraceLogCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that sends the user ID together with username and pwdHash as separate
        /// plain arguments on every call. It returns the service's bool directly.
        /// </summary>
        public bool ResetLastActive(int userID, string username, string pwdHash) {
            return base.Channel.ResetLastActive(userID, username, pwdHash);
        }

        /// <summary>
        /// Starts ResetLastActive without blocking. Pair the returned IAsyncResult with
        /// EndResetLastActive on this same client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResetLastActive(int userID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetLastActive(userID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Ends the call and yields its bool, or throws the failure captured for that IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndResetLastActive(System.IAsyncResult result) {
            return base.Channel.EndResetLastActive(result);
        }

        /// <summary>
        /// Unpacks userID (boxed int), username and pwdHash, in the order ResetLastActiveAsync
        /// packed them, then starts the call through the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginResetLastActive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdHash = ((string)(inValues[2]));
            return this.BeginResetLastActive(userID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Wraps the bool in a one-element array so ResetLastActiveCompletedEventArgs can expose it
        /// from e.Results.
        /// </summary>
        private object[] OnEndResetLastActive(System.IAsyncResult result) {
            bool retVal = this.EndResetLastActive(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on whatever context InvokeAsync posts to. With no subscriber, the result and any
        /// exception are not observed.
        /// </summary>
        private void OnResetLastActiveCompleted(object state) {
            if ((this.ResetLastActiveCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args wrap the Results array together with Error, Cancelled and
                // UserState from the ClientBase args.
                this.ResetLastActiveCompleted(this, new ResetLastActiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ResetLastActiveAsync(int userID, string username, string pwdHash) {
            this.ResetLastActiveAsync(userID, username, pwdHash, null);
        }

        /// <summary>
        /// Creates the ResetLastActive delegates only while their fields are still null, then
        /// starts the event-based call.
        /// </summary>
        public void ResetLastActiveAsync(int userID, string username, string pwdHash, object userState) {
            if ((this.onBeginResetLastActiveDelegate == null)) {
                this.onBeginResetLastActiveDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginResetLastActive);
            }
            if ((this.onEndResetLastActiveDelegate == null)) {
                this.onEndResetLastActiveDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndResetLastActive);
            }
            if ((this.onResetLastActiveCompletedDelegate == null)) {
                this.onResetLastActiveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetLastActiveCompleted);
            }
            // Index order userID, username, pwdHash matches OnBeginResetLastActive.
            base.InvokeAsync(this.onBeginResetLastActiveDelegate, new object[] {
                        userID,
                        username,
                        pwdHash}, this.onEndResetLastActiveDelegate, this.onResetLastActiveCompletedDelegate, userState);
        }

        /// <summary>
        /// Same argument shape and bool result as ResetLastActive, but a separate service operation
        /// with its own delegates and its own completed event.
        /// </summary>
        public bool ResetLastPoll(int userID, string username, string pwdHash) {
            return base.Channel.ResetLastPoll(userID, username, pwdHash);
        }

        /// <summary>
        /// Begin half for ResetLastPoll. The returned IAsyncResult belongs to EndResetLastPoll
        /// only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResetLastPoll(int userID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetLastPoll(userID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool from the matching Begin call, or rethrows its failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndResetLastPoll(System.IAsyncResult result) {
            return base.Channel.EndResetLastPoll(result);
        }

        /// <summary>
        /// Reads indices 0 to 2 as int, string, string. A different order in ResetLastPollAsync
        /// would break the int unboxing or swap username and pwdHash.
        /// </summary>
        private System.IAsyncResult OnBeginResetLastPoll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdHash = ((string)(inValues[2]));
            return this.BeginResetLastPoll(userID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// One-element result array, read back as e.Results by ResetLastPollCompletedEventArgs.
        /// </summary>
        private object[] OnEndResetLastPoll(System.IAsyncResult result) {
            bool retVal = this.EndResetLastPoll(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ResetLastPollCompleted only when a handler is attached.
        /// </summary>
        private void OnResetLastPollCompleted(object state) {
            if ((this.ResetLastPollCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the ClientBase completion data into the operation-specific args type.
                this.ResetLastPollCompleted(this, new ResetLastPollCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with no userState, which forwards null.
        /// </summary>
        public void ResetLastPollAsync(int userID, string username, string pwdHash) {
            this.ResetLastPollAsync(userID, username, pwdHash, null);
        }

        /// <summary>
        /// Delegates are built once per client instance and reused on later calls.
        /// </summary>
        public void ResetLastPollAsync(int userID, string username, string pwdHash, object userState) {
            if ((this.onBeginResetLastPollDelegate == null)) {
                this.onBeginResetLastPollDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginResetLastPoll);
            }
            if ((this.onEndResetLastPollDelegate == null)) {
                this.onEndResetLastPollDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndResetLastPoll);
            }
            if ((this.onResetLastPollCompletedDelegate == null)) {
                this.onResetLastPollCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetLastPollCompleted);
            }
            // Array order matches the indices read in OnBeginResetLastPoll.
            base.InvokeAsync(this.onBeginResetLastPollDelegate, new object[] {
                        userID,
                        username,
                        pwdHash}, this.onEndResetLastPollDelegate, this.onResetLastPollCompletedDelegate, userState);
        }

        /// <summary>
        /// One-way-looking blocking call: the operation returns nothing, so success is known only
        /// by the absence of an exception.
        /// </summary>
        public void PoolLogoutMT(int userID, string username, string pwdHash) {
            base.Channel.PoolLogoutMT(userID, username, pwdHash);
        }

        /// <summary>
        /// Starts PoolLogoutMT. The result of EndPoolLogoutMT carries no value, only a possible
        /// exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPoolLogoutMT(int userID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPoolLogoutMT(userID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Completes the call. It returns void but still rethrows any failure recorded for the
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPoolLogoutMT(System.IAsyncResult result) {
            base.Channel.EndPoolLogoutMT(result);
        }

        /// <summary>
        /// Unpacks the same int/string/string triple as the reset operations and starts
        /// PoolLogoutMT.
        /// </summary>
        private System.IAsyncResult OnBeginPoolLogoutMT(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdHash = ((string)(inValues[2]));
            return this.BeginPoolLogoutMT(userID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Returns null because the operation has no result. The completed handler therefore never
        /// reads Results for this operation.
        /// </summary>
        private object[] OnEndPoolLogoutMT(System.IAsyncResult result) {
            this.EndPoolLogoutMT(result);
            return null;
        }

        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, since there is no value to expose. Handlers see only
        /// Error, Cancelled and UserState.
        /// </summary>
        private void OnPoolLogoutMTCompleted(object state) {
            if ((this.PoolLogoutMTCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.PoolLogoutMTCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void PoolLogoutMTAsync(int userID, string username, string pwdHash) {
            this.PoolLogoutMTAsync(userID, username, pwdHash, null);
        }

        /// <summary>
        /// Lazy one-time creation of the PoolLogoutMT delegates before the event-based call.
        /// </summary>
        public void PoolLogoutMTAsync(int userID, string username, string pwdHash, object userState) {
            if ((this.onBeginPoolLogoutMTDelegate == null)) {
                this.onBeginPoolLogoutMTDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginPoolLogoutMT);
            }
            if ((this.onEndPoolLogoutMTDelegate == null)) {
                this.onEndPoolLogoutMTDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndPoolLogoutMT);
            }
            if ((this.onPoolLogoutMTCompletedDelegate == null)) {
                this.onPoolLogoutMTCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPoolLogoutMTCompleted);
            }
            // userID, username, pwdHash in the order OnBeginPoolLogoutMT expects.
            base.InvokeAsync(this.onBeginPoolLogoutMTDelegate, new object[] {
                        userID,
                        username,
                        pwdHash}, this.onEndPoolLogoutMTDelegate, this.onPoolLogoutMTCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member for a message-contract operation. It is reachable only through
        /// a ClientDataWriteWrapperSoap reference, which is how the public UpdateShortText overload
        /// below calls it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateShortTextResponse ClientDataWriteWrapperSoap.UpdateShortText(UpdateShortTextRequest request) {
            return base.Channel.UpdateShortText(request);
        }

        /// <summary>
        /// Public blocking form that builds a fresh UpdateShortTextRequest from the ten arguments
        /// and calls the explicit interface member. The UpdateShortTextResponse it returns is
        /// discarded, so callers get only void or an exception.
        /// </summary>
        public void UpdateShortText(long shortTextID, int officeID, System.Nullable<int> practitionerID, System.Nullable<int> transcriberID, System.Nullable<char> visibility, System.Nullable<char> serverExpansionStep, string typedText, string expandedText, string username, string pwdHash) {
            // A new request object per call, so concurrent calls on this client do not share
            // request state. Nullable fields set to null stay without a value in the request.
            UpdateShortTextRequest inValue = new UpdateShortTextRequest();
            inValue.shortTextID = shortTextID;
            inValue.officeID = officeID;
            inValue.practitionerID = practitionerID;
            inValue.transcriberID = transcriberID;
            inValue.visibility = visibility;
            inValue.serverExpansionStep = serverExpansionStep;
            inValue.typedText = typedText;
            inValue.expandedText = expandedText;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            ((ClientDataWriteWrapperSoap)(this)).UpdateShortText(inValue);
        }

        /// <summary>
        /// Explicit Begin member taking the request message. It forwards callback and asyncState
        /// straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginUpdateShortText(UpdateShortTextRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateShortText(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin form: copies the ten arguments into a new request and routes through the
        /// explicit interface Begin member via a cast of this.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateShortText(long shortTextID, int officeID, System.Nullable<int> practitionerID, System.Nullable<int> transcriberID, System.Nullable<char> visibility, System.Nullable<char> serverExpansionStep, string typedText, string expandedText, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            UpdateShortTextRequest inValue = new UpdateShortTextRequest();
            inValue.shortTextID = shortTextID;
            inValue.officeID = officeID;
            inValue.practitionerID = practitionerID;
            inValue.transcriberID = transcriberID;
            inValue.visibility = visibility;
            inValue.serverExpansionStep = serverExpansionStep;
            inValue.typedText = typedText;
            inValue.expandedText = expandedText;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((ClientDataWriteWrapperSoap)(this)).BeginUpdateShortText(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End member that returns the raw UpdateShortTextResponse from the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateShortTextResponse ClientDataWriteWrapperSoap.EndUpdateShortText(System.IAsyncResult result) {
            return base.Channel.EndUpdateShortText(result);
        }

        /// <summary>
        /// Public End form: calls the explicit End through an interface cast and discards the
        /// response. It still throws if the call failed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUpdateShortText(System.IAsyncResult result) {
            ((ClientDataWriteWrapperSoap)(this)).EndUpdateShortText(result);
        }

        /// <summary>
        /// Unpacks ten values by fixed index. For the Nullable slots, a null practitionerID is
        /// boxed as a null reference, and casting that back to int? gives an empty int? rather than
        /// throwing. A non-null value must be a boxed int for indices 2 and 3, or a boxed char for
        /// indices 4 and 5. Index 0 must be a boxed long.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateShortText(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long shortTextID = ((long)(inValues[0]));
            int officeID = ((int)(inValues[1]));
            System.Nullable<int> practitionerID = ((System.Nullable<int>)(inValues[2]));
            System.Nullable<int> transcriberID = ((System.Nullable<int>)(inValues[3]));
            System.Nullable<char> visibility = ((System.Nullable<char>)(inValues[4]));
            System.Nullable<char> serverExpansionStep = ((System.Nullable<char>)(inValues[5]));
            string typedText = ((string)(inValues[6]));
            string expandedText = ((string)(inValues[7]));
            string username = ((string)(inValues[8]));
            string pwdHash = ((string)(inValues[9]));
            // Goes through the public Begin overload, which builds the request message, so both
            // the event-based and Begin paths send identical requests.
            return this.BeginUpdateShortText(shortTextID, officeID, practitionerID, transcriberID, visibility, serverExpansionStep, typedText, expandedText, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Returns null: the public End form already discards the response, so there are no results
        /// to pass on.
        /// </summary>
        private object[] OnEndUpdateShortText(System.IAsyncResult result) {
            this.EndUpdateShortText(result);
            return null;
        }

        /// <summary>
        /// Plain AsyncCompletedEventArgs, matching the void public surface of UpdateShortText.
        /// </summary>
        private void OnUpdateShortTextCompleted(object state) {
            if ((this.UpdateShortTextCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateShortTextCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards the ten arguments with a null userState.
        /// </summary>
        public void UpdateShortTextAsync(long shortTextID, int officeID, System.Nullable<int> practitionerID, System.Nullable<int> transcriberID, System.Nullable<char> visibility, System.Nullable<char> serverExpansionStep, string typedText, string expandedText, string username, string pwdHash) {
            this.UpdateShortTextAsync(shortTextID, officeID, practitionerID, transcriberID, visibility, serverExpansionStep, typedText, expandedText, username, pwdHash, null);
        }

        /// <summary>
        /// Creates the three UpdateShortText delegates on first use, then queues the call.
        /// </summary>
        public void UpdateShortTextAsync(long shortTextID, int officeID, System.Nullable<int> practitionerID, System.Nullable<int> transcriberID, System.Nullable<char> visibility, System.Nullable<char> serverExpansionStep, string typedText, string expandedText, string username, string pwdHash, object userState) {
            if ((this.onBeginUpdateShortTextDelegate == null)) {
                this.onBeginUpdateShortTextDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginUpdateShortText);
            }
            if ((this.onEndUpdateShortTextDelegate == null)) {
                this.onEndUpdateShortTextDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndUpdateShortText);
            }
            if ((this.onUpdateShortTextCompletedDelegate == null)) {
                this.onUpdateShortTextCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateShortTextCompleted);
            }
            // Ten-element array in the exact parameter order. Inserting or reordering a field here
            // requires the same change to the indices in OnBeginUpdateShortText.
            base.InvokeAsync(this.onBeginUpdateShortTextDelegate, new object[] {
                        shortTextID,
                        officeID,
                        practitionerID,
                        transcriberID,
                        visibility,
                        serverExpansionStep,
                        typedText,
                        expandedText,
                        username,
                        pwdHash}, this.onEndUpdateShortTextDelegate, this.onUpdateShortTextCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking delete keyed by a long ID plus credentials. It returns nothing and reports
        /// failure only by throwing.
        /// </summary>
        public void DeleteShortText(long shortTextID, string username, string pwdHash) {
            base.Channel.DeleteShortText(shortTextID, username, pwdHash);
        }

        /// <summary>
        /// Starts DeleteShortText. The IAsyncResult must be passed to EndDeleteShortText.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteShortText(long shortTextID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteShortText(shortTextID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Completes the delete and rethrows any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDeleteShortText(System.IAsyncResult result) {
            base.Channel.EndDeleteShortText(result);
        }

        /// <summary>
        /// Index 0 is unboxed as long. DeleteShortTextAsync takes a long parameter, so the boxed
        /// value is already a long. An int boxed in that slot would throw instead of widening.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteShortText(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long shortTextID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdHash = ((string)(inValues[2]));
            return this.BeginDeleteShortText(shortTextID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// No result to wrap, so null is returned to InvokeAsync.
        /// </summary>
        private object[] OnEndDeleteShortText(System.IAsyncResult result) {
            this.EndDeleteShortText(result);
            return null;
        }

        /// <summary>
        /// Raises DeleteShortTextCompleted with Error, Cancelled and UserState only.
        /// </summary>
        private void OnDeleteShortTextCompleted(object state) {
            if ((this.DeleteShortTextCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteShortTextCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DeleteShortTextAsync(long shortTextID, string username, string pwdHash) {
            this.DeleteShortTextAsync(shortTextID, username, pwdHash, null);
        }

        /// <summary>
        /// Delegates are cached in fields after the first call.
        /// </summary>
        public void DeleteShortTextAsync(long shortTextID, string username, string pwdHash, object userState) {
            if ((this.onBeginDeleteShortTextDelegate == null)) {
                this.onBeginDeleteShortTextDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginDeleteShortText);
            }
            if ((this.onEndDeleteShortTextDelegate == null)) {
                this.onEndDeleteShortTextDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndDeleteShortText);
            }
            if ((this.onDeleteShortTextCompletedDelegate == null)) {
                this.onDeleteShortTextCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteShortTextCompleted);
            }
            // shortTextID, username, pwdHash must stay in this order for OnBeginDeleteShortText.
            base.InvokeAsync(this.onBeginDeleteShortTextDelegate, new object[] {
                        shortTextID,
                        username,
                        pwdHash}, this.onEndDeleteShortTextDelegate, this.onDeleteShortTextCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call carrying the target userID, a setting name and value, and the caller's
        /// credentials. Both setting strings are passed through unchanged.
        /// </summary>
        public void SetUserSetting(int userID, string settingType, string settingValue, string username, string pwdHash) {
            base.Channel.SetUserSetting(userID, settingType, settingValue, username, pwdHash);
        }

        /// <summary>
        /// Begin half for SetUserSetting, with callback and asyncState forwarded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetUserSetting(int userID, string settingType, string settingValue, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetUserSetting(userID, settingType, settingValue, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Ends the call, rethrowing any failure. There is no return value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetUserSetting(System.IAsyncResult result) {
            base.Channel.EndSetUserSetting(result);
        }

        /// <summary>
        /// Five slots: int at 0, then four strings. settingType and settingValue are both strings,
        /// so swapping them in SetUserSettingAsync would not be caught at compile time or at run
        /// time.
        /// </summary>
        private System.IAsyncResult OnBeginSetUserSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string settingType = ((string)(inValues[1]));
            string settingValue = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdHash = ((string)(inValues[4]));
            return this.BeginSetUserSetting(userID, settingType, settingValue, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Void operation, so there are no results.
        /// </summary>
        private object[] OnEndSetUserSetting(System.IAsyncResult result) {
            this.EndSetUserSetting(result);
            return null;
        }

        /// <summary>
        /// Raises SetUserSettingCompleted only if a handler is attached.
        /// </summary>
        private void OnSetUserSettingCompleted(object state) {
            if ((this.SetUserSettingCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SetUserSettingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetUserSettingAsync(int userID, string settingType, string settingValue, string username, string pwdHash) {
            this.SetUserSettingAsync(userID, settingType, settingValue, username, pwdHash, null);
        }

        /// <summary>
        /// One-time creation of the SetUserSetting delegates.
        /// </summary>
        public void SetUserSettingAsync(int userID, string settingType, string settingValue, string username, string pwdHash, object userState) {
            if ((this.onBeginSetUserSettingDelegate == null)) {
                this.onBeginSetUserSettingDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginSetUserSetting);
            }
            if ((this.onEndSetUserSettingDelegate == null)) {
                this.onEndSetUserSettingDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndSetUserSetting);
            }
            if ((this.onSetUserSettingCompletedDelegate == null)) {
                this.onSetUserSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetUserSettingCompleted);
            }
            // Order userID, settingType, settingValue, username, pwdHash, read back by index in
            // OnBeginSetUserSetting.
            base.InvokeAsync(this.onBeginSetUserSettingDelegate, new object[] {
                        userID,
                        settingType,
                        settingValue,
                        username,
                        pwdHash}, this.onEndSetUserSettingDelegate, this.onSetUserSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call linking officeUserID to practitionerID. Both are int, so argument order is
        /// the only thing keeping them apart.
        /// </summary>
        public void AssociateProvider(int officeUserID, int practitionerID, string username, string pwdHash) {
            base.Channel.AssociateProvider(officeUserID, practitionerID, username, pwdHash);
        }

        /// <summary>
        /// Starts AssociateProvider. Pair it with EndAssociateProvider.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAssociateProvider(int officeUserID, int practitionerID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAssociateProvider(officeUserID, practitionerID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Completes the call or throws its failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAssociateProvider(System.IAsyncResult result) {
            base.Channel.EndAssociateProvider(result);
        }

        /// <summary>
        /// Both int slots unbox cleanly regardless of order, so a swap between indices 0 and 1
        /// would pass the IDs the wrong way round without an error.
        /// </summary>
        private System.IAsyncResult OnBeginAssociateProvider(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeUserID = ((int)(inValues[0]));
            int practitionerID = ((int)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginAssociateProvider(officeUserID, practitionerID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Null results for a void operation.
        /// </summary>
        private object[] OnEndAssociateProvider(System.IAsyncResult result) {
            this.EndAssociateProvider(result);
            return null;
        }

        /// <summary>
        /// Plain completion args without Results.
        /// </summary>
        private void OnAssociateProviderCompleted(object state) {
            if ((this.AssociateProviderCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AssociateProviderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void AssociateProviderAsync(int officeUserID, int practitionerID, string username, string pwdHash) {
            this.AssociateProviderAsync(officeUserID, practitionerID, username, pwdHash, null);
        }

        /// <summary>
        /// Caches the three AssociateProvider delegates on first use.
        /// </summary>
        public void AssociateProviderAsync(int officeUserID, int practitionerID, string username, string pwdHash, object userState) {
            if ((this.onBeginAssociateProviderDelegate == null)) {
                this.onBeginAssociateProviderDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAssociateProvider);
            }
            if ((this.onEndAssociateProviderDelegate == null)) {
                this.onEndAssociateProviderDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAssociateProvider);
            }
            if ((this.onAssociateProviderCompletedDelegate == null)) {
                this.onAssociateProviderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAssociateProviderCompleted);
            }
            // officeUserID first, then practitionerID, matching OnBeginAssociateProvider.
            base.InvokeAsync(this.onBeginAssociateProviderDelegate, new object[] {
                        officeUserID,
                        practitionerID,
                        username,
                        pwdHash}, this.onEndAssociateProviderDelegate, this.onAssociateProviderCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same arguments as AssociateProvider in the same order, but calls the separate
        /// RemoveAssociation operation.
        /// </summary>
        public void RemoveAssociation(int officeUserID, int practitionerID, string username, string pwdHash) {
            base.Channel.RemoveAssociation(officeUserID, practitionerID, username, pwdHash);
        }

        /// <summary>
        /// Begin half for RemoveAssociation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveAssociation(int officeUserID, int practitionerID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveAssociation(officeUserID, practitionerID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Ends the call, rethrowing any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRemoveAssociation(System.IAsyncResult result) {
            base.Channel.EndRemoveAssociation(result);
        }

        /// <summary>
        /// Reads officeUserID at 0 and practitionerID at 1, the same layout as
        /// OnBeginAssociateProvider.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveAssociation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeUserID = ((int)(inValues[0]));
            int practitionerID = ((int)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginRemoveAssociation(officeUserID, practitionerID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Void operation, so it returns null.
        /// </summary>
        private object[] OnEndRemoveAssociation(System.IAsyncResult result) {
            this.EndRemoveAssociation(result);
            return null;
        }

        /// <summary>
        /// Raises RemoveAssociationCompleted only with a subscriber attached.
        /// </summary>
        private void OnRemoveAssociationCompleted(object state) {
            if ((this.RemoveAssociationCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveAssociationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RemoveAssociationAsync(int officeUserID, int practitionerID, string username, string pwdHash) {
            this.RemoveAssociationAsync(officeUserID, practitionerID, username, pwdHash, null);
        }

        /// <summary>
        /// Lazily builds the RemoveAssociation delegates.
        /// </summary>
        public void RemoveAssociationAsync(int officeUserID, int practitionerID, string username, string pwdHash, object userState) {
            if ((this.onBeginRemoveAssociationDelegate == null)) {
                this.onBeginRemoveAssociationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginRemoveAssociation);
            }
            if ((this.onEndRemoveAssociationDelegate == null)) {
                this.onEndRemoveAssociationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndRemoveAssociation);
            }
            if ((this.onRemoveAssociationCompletedDelegate == null)) {
                this.onRemoveAssociationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveAssociationCompleted);
            }
            // Array order must match OnBeginRemoveAssociation.
            base.InvokeAsync(this.onBeginRemoveAssociationDelegate, new object[] {
                        officeUserID,
                        practitionerID,
                        username,
                        pwdHash}, this.onEndRemoveAssociationDelegate, this.onRemoveAssociationCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call with twenty arguments that returns the service's string. addressBookID and
        /// addressBookContactID are typed object, so the compiler checks nothing about what is
        /// passed there, including null.
        /// </summary>
        public string AddCCPhysician(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, string username, string pwdHash) {
            return base.Channel.AddCCPhysician(dictationID, addressBookID, addressBookContactID, practiceName, practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, city, state, zip, autoFax, toFax, toPrint, username, pwdHash);
        }

        /// <summary>
        /// Begin form of AddCCPhysician, with the same twenty arguments followed by callback and
        /// asyncState.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddCCPhysician(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddCCPhysician(dictationID, addressBookID, addressBookContactID, practiceName, practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, city, state, zip, autoFax, toFax, toPrint, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Returns the string produced by the matching BeginAddCCPhysician call, or rethrows its
        /// failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAddCCPhysician(System.IAsyncResult result) {
            return base.Channel.EndAddCCPhysician(result);
        }
    }
}
