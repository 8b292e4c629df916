/*
 * Sends the write operations of the ClientDataWriteWrapperSoap contract through the WCF channel
 * held by ClientBase, each in up to three styles: a blocking call, a Begin/End pair, and an
 * event-based XxxAsync method. Some operations travel as request objects: the public overloads
 * copy their arguments into a new request and call an explicit interface member that sends it on
 * base.Channel. The other operations pass their arguments straight to the channel. The XxxAsync
 * path packs arguments into an object array and passes it, with three delegates, to
 * ClientBase.InvokeAsync. InvokeAsync calls OnBeginXxx to unpack the array and start the call,
 * OnEndXxx to finish it, and OnXxxCompleted to raise the XxxCompleted event. The cached delegate
 * fields and the events belong to one client instance, and the array order written in each
 * XxxAsync must match the indexes read back in its OnBeginXxx.
 */
namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper
{
    public partial class ClientDataWriteWrapperSoapClient : System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>, TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap
    {
        
        /// <remarks/>
        public void AttachLocationToDictationAsync(long dictationID, int locationID, string username, string pwdHash, object userState) {
            // Each delegate field is filled the first time this method runs and reused by later
            // calls on the same client, so the delegates are not rebuilt for every call.
            if ((this.onBeginAttachLocationToDictationDelegate == null)) {
                // The begin delegate is the step InvokeAsync runs first; it receives the object
                // array built below and must start the channel call.
                this.onBeginAttachLocationToDictationDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAttachLocationToDictation);
            }
            // The end delegate runs when the channel call finishes; any values it returns would
            // become the results handed to the completion callback.
            if ((this.onEndAttachLocationToDictationDelegate == null)) {
                this.onEndAttachLocationToDictationDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAttachLocationToDictation);
            }
            // The completion step is a SendOrPostCallback because InvokeAsync posts it through the
            // synchronization context captured when the call began, so a UI caller receives the
            // event on its own thread.
            if ((this.onAttachLocationToDictationCompletedDelegate == null)) {
                this.onAttachLocationToDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAttachLocationToDictationCompleted);
            }
            // The array order dictationID, locationID, username, pwdHash is what the begin handler
            // unpacks by index; userState travels separately and comes back unchanged as UserState
            // in the completed event.
            base.InvokeAsync(this.onBeginAttachLocationToDictationDelegate, new object[] {
                        dictationID,
                        locationID,
                        username,
                        pwdHash}, this.onEndAttachLocationToDictationDelegate, this.onAttachLocationToDictationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the request message and returns the service's
        /// response; it can be reached only through a ClientDataWriteWrapperSoap reference, which
        /// is why the overloads below cast this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderResponse TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.ChangeDictationAttendingProvider(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderRequest request) {
            // Any communication or fault exception raised by the channel propagates straight to
            // the caller; nothing here catches or retries.
            return base.Channel.ChangeDictationAttendingProvider(request);
        }
        
        /// <summary>
        /// Blocking form: copies the four arguments into a new request, sends it, and returns only
        /// after the service replies. A null attending is sent as null and is not replaced by a
        /// default.
        /// </summary>
        public void ChangeDictationAttendingProvider(long dictationID, System.Nullable<int> attending, string username, string pwdHash) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderRequest inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderRequest();
            inValue.dictationID = dictationID;
            inValue.attending = attending;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // Without the interface cast the request overload is not visible on the class type,
            // and this call would not compile.
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderResponse retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).ChangeDictationAttendingProvider(inValue);
        }
        
        /// <summary>
        /// Starts the request-message call without blocking; the callback fires when the reply
        /// arrives, and the IAsyncResult returned here must later go to the matching End member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.BeginChangeDictationAttendingProvider(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeDictationAttendingProvider(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form with plain arguments: builds the same request as the blocking form, so both
        /// paths send identical messages for identical inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChangeDictationAttendingProvider(long dictationID, System.Nullable<int> attending, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderRequest inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderRequest();
            inValue.dictationID = dictationID;
            inValue.attending = attending;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // Hands back the channel's IAsyncResult unchanged, so the caller, or
            // OnEndChangeDictationAttendingProvider, passes that same object to
            // EndChangeDictationAttendingProvider.
            return ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).BeginChangeDictationAttendingProvider(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeDictationAttendingProviderResponse TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.EndChangeDictationAttendingProvider(System.IAsyncResult result) {
            // A fault or communication error that happened during the call surfaces here as an
            // exception, not at the Begin step.
            return base.Channel.EndChangeDictationAttendingProvider(result);
        }
        
        /// <summary>
        /// The public End form returns no response, so a caller learns only that the call finished
        /// or gets the exception from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndChangeDictationAttendingProvider(System.IAsyncResult result) {
            ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).EndChangeDictationAttendingProvider(result);
        }
        
        /// <summary>
        /// Begin handler for InvokeAsync, with indexes 0 to 3 mirroring the array built in
        /// ChangeDictationAttendingProviderAsync. For example, an array {42L, null, "name", "hash"}
        /// gives dictationID 42 and attending null.
        /// </summary>
        private System.IAsyncResult OnBeginChangeDictationAttendingProvider(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The element is a boxed long because the array is filled from a long parameter; an
            // element boxed as int would make this unboxing cast throw InvalidCastException.
            long dictationID = ((long)(inValues[0]));
            // Casting a null element to int? yields null, and an element holding a boxed int
            // yields an int? with that value.
            System.Nullable<int> attending = ((System.Nullable<int>)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginChangeDictationAttendingProvider(dictationID, attending, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// End handler for InvokeAsync: it finishes the call and returns null because the operation
        /// yields no values. An exception thrown by the End call is caught by InvokeAsync and
        /// reaches the completion callback as its Error.
        /// </summary>
        private object[] OnEndChangeDictationAttendingProvider(System.IAsyncResult result) {
            this.EndChangeDictationAttendingProvider(result);
            return null;
        }
        
        /// <summary>
        /// Completion callback posted by InvokeAsync; state is the InvokeAsyncCompletedEventArgs
        /// that InvokeAsync built for this call.
        /// </summary>
        private void OnChangeDictationAttendingProviderCompleted(object state) {
            // With no subscriber to ChangeDictationAttendingProviderCompleted, the outcome of the
            // call, including any error, is not reported anywhere.
            if ((this.ChangeDictationAttendingProviderCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the arguments as a plain AsyncCompletedEventArgs that carries Error,
                // Cancelled and UserState; there are no results to carry, since the end handler
                // returned null.
                this.ChangeDictationAttendingProviderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ChangeDictationAttendingProviderAsync(long dictationID, System.Nullable<int> attending, string username, string pwdHash) {
            // Passes null as userState, so a handler receives UserState null and cannot tell
            // overlapping calls apart by it.
            this.ChangeDictationAttendingProviderAsync(dictationID, attending, username, pwdHash, null);
        }
        
        /// <remarks/>
        public void ChangeDictationAttendingProviderAsync(long dictationID, System.Nullable<int> attending, string username, string pwdHash, object userState) {
            // The same lazy creation as in the other XxxAsync methods: the delegates are built
            // once and kept in fields on this instance.
            if ((this.onBeginChangeDictationAttendingProviderDelegate == null)) {
                this.onBeginChangeDictationAttendingProviderDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginChangeDictationAttendingProvider);
            }
            if ((this.onEndChangeDictationAttendingProviderDelegate == null)) {
                this.onEndChangeDictationAttendingProviderDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndChangeDictationAttendingProvider);
            }
            if ((this.onChangeDictationAttendingProviderCompletedDelegate == null)) {
                this.onChangeDictationAttendingProviderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeDictationAttendingProviderCompleted);
            }
            // The element order here is matched by index in
            // OnBeginChangeDictationAttendingProvider, so adding or reordering an argument means
            // changing both places together.
            base.InvokeAsync(this.onBeginChangeDictationAttendingProviderDelegate, new object[] {
                        dictationID,
                        attending,
                        username,
                        pwdHash}, this.onEndChangeDictationAttendingProviderDelegate, this.onChangeDictationAttendingProviderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit request-message member with the same shape as ChangeDictationAttendingProvider,
        /// but with coSigner in place of attending.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerResponse TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.ChangeCoSigner(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerRequest request) {
            return base.Channel.ChangeCoSigner(request);
        }
        
        /// <summary>
        /// Blocking call; the int? coSigner lets a caller send null, which goes into the request
        /// unchanged.
        /// </summary>
        public void ChangeCoSigner(long dictationID, System.Nullable<int> coSigner, string username, string pwdHash) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerRequest inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerRequest();
            inValue.dictationID = dictationID;
            inValue.coSigner = coSigner;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The interface cast reaches the explicit request member above; channel exceptions
            // reach the caller of this method.
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerResponse retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).ChangeCoSigner(inValue);
        }
        
        /// <summary>
        /// Starts the ChangeCoSigner request on the channel and returns at once; completion is
        /// signalled through callback with asyncState attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.BeginChangeCoSigner(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeCoSigner(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChangeCoSigner(long dictationID, System.Nullable<int> coSigner, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            // Fills the request exactly as the blocking ChangeCoSigner does, so both paths send
            // the same message for the same inputs.
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerRequest inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerRequest();
            inValue.dictationID = dictationID;
            inValue.coSigner = coSigner;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The returned IAsyncResult must be passed to EndChangeCoSigner to finish the call and
            // to observe any error.
            return ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).BeginChangeCoSigner(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ChangeCoSignerResponse TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.EndChangeCoSigner(System.IAsyncResult result) {
            // Throws here if the call failed; on success it returns the response message, which
            // the public EndChangeCoSigner does not pass on.
            return base.Channel.EndChangeCoSigner(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndChangeCoSigner(System.IAsyncResult result) {
            ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).EndChangeCoSigner(result);
        }
        
        /// <summary>
        /// Index 1 holds the nullable coSigner. A value such as 7 was boxed as a plain int, and the
        /// cast back to int? restores 7; a null element gives null.
        /// </summary>
        private System.IAsyncResult OnBeginChangeCoSigner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            System.Nullable<int> coSigner = ((System.Nullable<int>)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginChangeCoSigner(dictationID, coSigner, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Returning null tells InvokeAsync there are no result values for the completion args.
        /// </summary>
        private object[] OnEndChangeCoSigner(System.IAsyncResult result) {
            this.EndChangeCoSigner(result);
            return null;
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync; without a subscriber to
        /// ChangeCoSignerCompleted, the error and cancellation state are dropped.
        /// </summary>
        private void OnChangeCoSignerCompleted(object state) {
            if ((this.ChangeCoSignerCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeCoSignerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ChangeCoSignerAsync(long dictationID, System.Nullable<int> coSigner, string username, string pwdHash) {
            // Shorthand that passes a null userState to the full overload.
            this.ChangeCoSignerAsync(dictationID, coSigner, username, pwdHash, null);
        }
        
        /// <remarks/>
        public void ChangeCoSignerAsync(long dictationID, System.Nullable<int> coSigner, string username, string pwdHash, object userState) {
            // The first call builds and stores the three delegates; later calls reuse them.
            if ((this.onBeginChangeCoSignerDelegate == null)) {
                this.onBeginChangeCoSignerDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginChangeCoSigner);
            }
            if ((this.onEndChangeCoSignerDelegate == null)) {
                this.onEndChangeCoSignerDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndChangeCoSigner);
            }
            if ((this.onChangeCoSignerCompletedDelegate == null)) {
                this.onChangeCoSignerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeCoSignerCompleted);
            }
            // Four elements in the order dictationID, coSigner, username, pwdHash, which
            // OnBeginChangeCoSigner reads back at indexes 0 to 3.
            base.InvokeAsync(this.onBeginChangeCoSignerDelegate, new object[] {
                        dictationID,
                        coSigner,
                        username,
                        pwdHash}, this.onEndChangeCoSignerDelegate, this.onChangeCoSignerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit request-message member for SetDocManagerPort; unlike the dictation operations,
        /// its request carries an appKey and no username or pwdHash.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortResponse TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.SetDocManagerPort(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortRequest request) {
            return base.Channel.SetDocManagerPort(request);
        }
        
        /// <summary>
        /// Blocking call: userID and officeID may be null, while portNumber is a plain int and is
        /// always sent with a value.
        /// </summary>
        public void SetDocManagerPort(System.Nullable<int> userID, System.Nullable<int> officeID, string domainAccountName, int portNumber, string appKey) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortRequest inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortRequest();
            inValue.userID = userID;
            inValue.officeID = officeID;
            inValue.domainAccountName = domainAccountName;
            inValue.portNumber = portNumber;
            inValue.appKey = appKey;
            // The interface cast reaches the explicit member; the call blocks until the reply
            // arrives or an exception is thrown.
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortResponse retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).SetDocManagerPort(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.BeginSetDocManagerPort(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetDocManagerPort(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same five-field request as the blocking form and starts it on the channel
        /// without waiting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetDocManagerPort(System.Nullable<int> userID, System.Nullable<int> officeID, string domainAccountName, int portNumber, string appKey, System.AsyncCallback callback, object asyncState) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortRequest inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortRequest();
            inValue.userID = userID;
            inValue.officeID = officeID;
            inValue.domainAccountName = domainAccountName;
            inValue.portNumber = portNumber;
            inValue.appKey = appKey;
            // The caller keeps the returned IAsyncResult to pass to EndSetDocManagerPort.
            return ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).BeginSetDocManagerPort(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.SetDocManagerPortResponse TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.EndSetDocManagerPort(System.IAsyncResult result) {
            // Completes the call and rethrows any failure; the response is returned only to the
            // public End method, which drops it.
            return base.Channel.EndSetDocManagerPort(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetDocManagerPort(System.IAsyncResult result) {
            ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).EndSetDocManagerPort(result);
        }
        
        /// <summary>
        /// Unpacks five elements in the order SetDocManagerPortAsync writes them: userID, officeID,
        /// domainAccountName, portNumber, appKey.
        /// </summary>
        private System.IAsyncResult OnBeginSetDocManagerPort(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<int> userID = ((System.Nullable<int>)(inValues[0]));
            System.Nullable<int> officeID = ((System.Nullable<int>)(inValues[1]));
            string domainAccountName = ((string)(inValues[2]));
            // portNumber must be a boxed int at index 3. If the array order swapped it with
            // domainAccountName, this cast would meet a string and throw InvalidCastException.
            int portNumber = ((int)(inValues[3]));
            string appKey = ((string)(inValues[4]));
            return this.BeginSetDocManagerPort(userID, officeID, domainAccountName, portNumber, appKey, callback, asyncState);
        }
        
        /// <summary>
        /// There are no result values, so null goes back to InvokeAsync.
        /// </summary>
        private object[] OnEndSetDocManagerPort(System.IAsyncResult result) {
            this.EndSetDocManagerPort(result);
            return null;
        }
        
        /// <summary>
        /// Raises SetDocManagerPortCompleted only if a handler is attached, passing on the error,
        /// the cancellation flag and the caller's user state.
        /// </summary>
        private void OnSetDocManagerPortCompleted(object state) {
            if ((this.SetDocManagerPortCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SetDocManagerPortCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetDocManagerPortAsync(System.Nullable<int> userID, System.Nullable<int> officeID, string domainAccountName, int portNumber, string appKey) {
            // Uses a null userState, so any handler sees UserState null.
            this.SetDocManagerPortAsync(userID, officeID, domainAccountName, portNumber, appKey, null);
        }
        
        /// <remarks/>
        public void SetDocManagerPortAsync(System.Nullable<int> userID, System.Nullable<int> officeID, string domainAccountName, int portNumber, string appKey, object userState) {
            // Reuses the delegate fields after the first call, the same pattern as every other
            // XxxAsync method here.
            if ((this.onBeginSetDocManagerPortDelegate == null)) {
                this.onBeginSetDocManagerPortDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginSetDocManagerPort);
            }
            if ((this.onEndSetDocManagerPortDelegate == null)) {
                this.onEndSetDocManagerPortDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndSetDocManagerPort);
            }
            if ((this.onSetDocManagerPortCompletedDelegate == null)) {
                this.onSetDocManagerPortCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetDocManagerPortCompleted);
            }
            // Five elements; the index positions here and in OnBeginSetDocManagerPort must stay in
            // step.
            base.InvokeAsync(this.onBeginSetDocManagerPortDelegate, new object[] {
                        userID,
                        officeID,
                        domainAccountName,
                        portNumber,
                        appKey}, this.onEndSetDocManagerPortDelegate, this.onSetDocManagerPortCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void MarkAsViewed(long dictationID, string username, string pwdHash) {
            // Unlike the request-message operations, this one passes its arguments straight to the
            // channel without building a request object.
            base.Channel.MarkAsViewed(dictationID, username, pwdHash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarkAsViewed(long dictationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            // Starts MarkAsViewed on the channel; the IAsyncResult must go to EndMarkAsViewed.
            return base.Channel.BeginMarkAsViewed(dictationID, username, pwdHash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndMarkAsViewed(System.IAsyncResult result) {
            // Completes the call on the channel; a failure during the call is thrown here.
            base.Channel.EndMarkAsViewed(result);
        }
        
        /// <summary>
        /// Three elements: dictationID at 0, username at 1 and pwdHash at 2, matching
        /// MarkAsViewedAsync.
        /// </summary>
        private System.IAsyncResult OnBeginMarkAsViewed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdHash = ((string)(inValues[2]));
            return this.BeginMarkAsViewed(dictationID, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and reports no result values to InvokeAsync.
        /// </summary>
        private object[] OnEndMarkAsViewed(System.IAsyncResult result) {
            this.EndMarkAsViewed(result);
            return null;
        }
        
        /// <summary>
        /// Forwards the completion to MarkAsViewedCompleted subscribers, if any, as an
        /// AsyncCompletedEventArgs.
        /// </summary>
        private void OnMarkAsViewedCompleted(object state) {
            if ((this.MarkAsViewedCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.MarkAsViewedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void MarkAsViewedAsync(long dictationID, string username, string pwdHash) {
            // Delegates to the full overload with a null userState.
            this.MarkAsViewedAsync(dictationID, username, pwdHash, null);
        }
        
        /// <remarks/>
        public void MarkAsViewedAsync(long dictationID, string username, string pwdHash, object userState) {
            // The delegates are created on the first call and kept for reuse by this client
            // instance.
            if ((this.onBeginMarkAsViewedDelegate == null)) {
                this.onBeginMarkAsViewedDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginMarkAsViewed);
            }
            if ((this.onEndMarkAsViewedDelegate == null)) {
                this.onEndMarkAsViewedDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndMarkAsViewed);
            }
            if ((this.onMarkAsViewedCompletedDelegate == null)) {
                this.onMarkAsViewedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarkAsViewedCompleted);
            }
            // The order dictationID, username, pwdHash must match the indexes in
            // OnBeginMarkAsViewed.
            base.InvokeAsync(this.onBeginMarkAsViewedDelegate, new object[] {
                        dictationID,
                        username,
                        pwdHash}, this.onEndMarkAsViewedDelegate, this.onMarkAsViewedCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void MarkAsPrinted(long dictationID, string username, string pwdHash) {
            // Direct channel call with the same arguments as MarkAsViewed; it blocks until the
            // service replies or an exception is thrown.
            base.Channel.MarkAsPrinted(dictationID, username, pwdHash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarkAsPrinted(long dictationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            // Starts MarkAsPrinted without blocking; callback and asyncState are handed to the
            // channel unchanged.
            return base.Channel.BeginMarkAsPrinted(dictationID, username, pwdHash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndMarkAsPrinted(System.IAsyncResult result) {
            // Throws here if the call failed; there is no return value.
            base.Channel.EndMarkAsPrinted(result);
        }
        
        /// <summary>
        /// Unpacks the three-element array built by MarkAsPrintedAsync at indexes 0 to 2.
        /// </summary>
        private System.IAsyncResult OnBeginMarkAsPrinted(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdHash = ((string)(inValues[2]));
            return this.BeginMarkAsPrinted(dictationID, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Returning null means the completion args carry no results.
        /// </summary>
        private object[] OnEndMarkAsPrinted(System.IAsyncResult result) {
            this.EndMarkAsPrinted(result);
            return null;
        }
        
        /// <summary>
        /// Reports completion only when MarkAsPrintedCompleted has a subscriber.
        /// </summary>
        private void OnMarkAsPrintedCompleted(object state) {
            if ((this.MarkAsPrintedCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.MarkAsPrintedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void MarkAsPrintedAsync(long dictationID, string username, string pwdHash) {
            // Passes a null userState to the full overload.
            this.MarkAsPrintedAsync(dictationID, username, pwdHash, null);
        }
        
        /// <remarks/>
        public void MarkAsPrintedAsync(long dictationID, string username, string pwdHash, object userState) {
            // Builds the begin, end and completion delegates once, then reuses them.
            if ((this.onBeginMarkAsPrintedDelegate == null)) {
                this.onBeginMarkAsPrintedDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginMarkAsPrinted);
            }
            if ((this.onEndMarkAsPrintedDelegate == null)) {
                this.onEndMarkAsPrintedDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndMarkAsPrinted);
            }
            if ((this.onMarkAsPrintedCompletedDelegate == null)) {
                this.onMarkAsPrintedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarkAsPrintedCompleted);
            }
            // Same three-element order as MarkAsViewedAsync, read back by OnBeginMarkAsPrinted.
            base.InvokeAsync(this.onBeginMarkAsPrintedDelegate, new object[] {
                        dictationID,
                        username,
                        pwdHash}, this.onEndMarkAsPrintedDelegate, this.onMarkAsPrintedCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void HoldDictation(long dictationID, char flag, string username, string pwdHash) {
            // Sends dictationID, the single char flag and the credentials directly to the channel;
            // the flag is passed through unchanged.
            base.Channel.HoldDictation(dictationID, flag, username, pwdHash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginHoldDictation(long dictationID, char flag, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            // Begin form of the direct call; the returned IAsyncResult must be given to
            // EndHoldDictation.
            return base.Channel.BeginHoldDictation(dictationID, flag, username, pwdHash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndHoldDictation(System.IAsyncResult result) {
            // Ends the HoldDictation call on the channel; any error raised during the call is
            // thrown from here.
            base.Channel.EndHoldDictation(result);
        }
        
        private System.IAsyncResult OnBeginHoldDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            // The char was boxed as a char when the array was built, so this unboxing cast
            // succeeds; an element boxed as a string or an int would throw InvalidCastException.
            char flag = ((char)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginHoldDictation(dictationID, flag, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and hands no results back to InvokeAsync.
        /// </summary>
        private object[] OnEndHoldDictation(System.IAsyncResult result) {
            this.EndHoldDictation(result);
            return null;
        }
        
        /// <summary>
        /// Raises HoldDictationCompleted with the error, cancellation flag and user state; with no
        /// subscriber, nothing is reported.
        /// </summary>
        private void OnHoldDictationCompleted(object state) {
            if ((this.HoldDictationCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.HoldDictationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void HoldDictationAsync(long dictationID, char flag, string username, string pwdHash) {
            // Overload with a null userState.
            this.HoldDictationAsync(dictationID, flag, username, pwdHash, null);
        }
        
        /// <remarks/>
        public void HoldDictationAsync(long dictationID, char flag, string username, string pwdHash, object userState) {
            // The delegate fields are filled lazily on the first call and reused afterwards.
            if ((this.onBeginHoldDictationDelegate == null)) {
                this.onBeginHoldDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginHoldDictation);
            }
            if ((this.onEndHoldDictationDelegate == null)) {
                this.onEndHoldDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndHoldDictation);
            }
            if ((this.onHoldDictationCompletedDelegate == null)) {
                this.onHoldDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHoldDictationCompleted);
            }
            // Array order dictationID, flag, username, pwdHash, matched by the indexes in
            // OnBeginHoldDictation.
            base.InvokeAsync(this.onBeginHoldDictationDelegate, new object[] {
                        dictationID,
                        flag,
                        username,
                        pwdHash}, this.onEndHoldDictationDelegate, this.onHoldDictationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void HoldDictation2(long dictationID, char flag, int holdByUser, string username, string pwdHash) {
            // Like HoldDictation but with an extra holdByUser int, placed between flag and
            // username in the channel call.
            base.Channel.HoldDictation2(dictationID, flag, holdByUser, username, pwdHash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginHoldDictation2(long dictationID, char flag, int holdByUser, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            // Starts HoldDictation2 on the channel; callback and asyncState pass through
            // unchanged.
            return base.Channel.BeginHoldDictation2(dictationID, flag, holdByUser, username, pwdHash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndHoldDictation2(System.IAsyncResult result) {
            // Completes the call and throws any error it raised.
            base.Channel.EndHoldDictation2(result);
        }
        
        /// <summary>
        /// Five elements: holdByUser at index 2 shifts username and pwdHash to 3 and 4 compared
        /// with OnBeginHoldDictation.
        /// </summary>
        private System.IAsyncResult OnBeginHoldDictation2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            char flag = ((char)(inValues[1]));
            // Must be a boxed int; the int parameter of HoldDictation2Async guarantees this as
            // long as the array order stays in step.
            int holdByUser = ((int)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdHash = ((string)(inValues[4]));
            return this.BeginHoldDictation2(dictationID, flag, holdByUser, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation produces no values.
        /// </summary>
        private object[] OnEndHoldDictation2(System.IAsyncResult result) {
            this.EndHoldDictation2(result);
            return null;
        }
        
        /// <summary>
        /// Passes the completion to HoldDictation2Completed subscribers, if there are any.
        /// </summary>
        private void OnHoldDictation2Completed(object state) {
            if ((this.HoldDictation2Completed != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.HoldDictation2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void HoldDictation2Async(long dictationID, char flag, int holdByUser, string username, string pwdHash) {
            // Supplies a null userState to the full overload.
            this.HoldDictation2Async(dictationID, flag, holdByUser, username, pwdHash, null);
        }
        
        /// <remarks/>
        public void HoldDictation2Async(long dictationID, char flag, int holdByUser, string username, string pwdHash, object userState) {
            // Creates the three delegates on the first call and keeps them in fields.
            if ((this.onBeginHoldDictation2Delegate == null)) {
                this.onBeginHoldDictation2Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginHoldDictation2);
            }
            if ((this.onEndHoldDictation2Delegate == null)) {
                this.onEndHoldDictation2Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndHoldDictation2);
            }
            if ((this.onHoldDictation2CompletedDelegate == null)) {
                this.onHoldDictation2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHoldDictation2Completed);
            }
            // holdByUser must stay third in this array to line up with index 2 in
            // OnBeginHoldDictation2.
            base.InvokeAsync(this.onBeginHoldDictation2Delegate, new object[] {
                        dictationID,
                        flag,
                        holdByUser,
                        username,
                        pwdHash}, this.onEndHoldDictation2Delegate, this.onHoldDictation2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit request-message member for RejectDictation; it sends the request on the channel
        /// and returns the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationResponse TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.RejectDictation(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationRequest request) {
            return base.Channel.RejectDictation(request);
        }
        
        /// <summary>
        /// Blocking call that packs six values, including the byte array and the reject reason,
        /// into one request and waits for the reply.
        /// </summary>
        public void RejectDictation(long dictationID, byte[] transcriptionData, string rejectReason, int rejectedByUser, string username, string pwdHash) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationRequest inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationRequest();
            inValue.dictationID = dictationID;
            inValue.transcriptionData = transcriptionData;
            inValue.rejectReason = rejectReason;
            inValue.rejectedByUser = rejectedByUser;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The interface cast is needed to reach the explicit request member; channel
            // exceptions propagate to the caller.
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationResponse retVal = ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).RejectDictation(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.BeginRejectDictation(TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRejectDictation(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form building the same six-field request as the blocking form; the caller must
        /// finish it with EndRejectDictation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRejectDictation(long dictationID, byte[] transcriptionData, string rejectReason, int rejectedByUser, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationRequest inValue = new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationRequest();
            inValue.dictationID = dictationID;
            inValue.transcriptionData = transcriptionData;
            inValue.rejectReason = rejectReason;
            inValue.rejectedByUser = rejectedByUser;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // Returns the channel's IAsyncResult for the caller, or OnEndRejectDictation, to
            // complete.
            return ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).BeginRejectDictation(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsClientDataWriteWrapper.RejectDictationResponse TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap.EndRejectDictation(System.IAsyncResult result) {
            // Throws if the call failed; the response it returns is not passed on by the public
            // End method.
            return base.Channel.EndRejectDictation(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRejectDictation(System.IAsyncResult result) {
            ((TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoap)(this)).EndRejectDictation(result);
        }
        
        /// <summary>
        /// Six elements, in the order dictationID, transcriptionData, rejectReason, rejectedByUser,
        /// username, pwdHash.
        /// </summary>
        private System.IAsyncResult OnBeginRejectDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            // A null element casts to a null byte array without error, so a missing transcription
            // goes into the request as null.
            byte[] transcriptionData = ((byte[])(inValues[1]));
            string rejectReason = ((string)(inValues[2]));
            int rejectedByUser = ((int)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwdHash = ((string)(inValues[5]));
            return this.BeginRejectDictation(dictationID, transcriptionData, rejectReason, rejectedByUser, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns no result values to InvokeAsync.
        /// </summary>
        private object[] OnEndRejectDictation(System.IAsyncResult result) {
            this.EndRejectDictation(result);
            return null;
        }
        
        /// <summary>
        /// Raises RejectDictationCompleted when a handler is attached, carrying the error, the
        /// cancellation flag and the user state.
        /// </summary>
        private void OnRejectDictationCompleted(object state) {
            if ((this.RejectDictationCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.RejectDictationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RejectDictationAsync(long dictationID, byte[] transcriptionData, string rejectReason, int rejectedByUser, string username, string pwdHash) {
            // Forwards all six arguments with a null userState, so the Completed handler sees
            // UserState null.
            this.RejectDictationAsync(dictationID, transcriptionData, rejectReason, rejectedByUser, username, pwdHash, null);
        }
    }
}
