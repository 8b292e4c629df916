/*
 * Exposes remote read operations of a SOAP service contract, each returning a DataSet, in three
 * calling styles: a blocking call forwarded to the channel, a Begin/End pair in the IAsyncResult
 * pattern, and an event-based XxxAsync method paired with an XxxCompleted event. The event-based
 * path runs through ClientBase.InvokeAsync. The Async method packs its arguments into an object
 * array, the OnBegin helper unpacks them by position and calls Begin, the OnEnd helper wraps End's
 * DataSet in a one-element array, and the OnCompleted helper turns the base completion arguments
 * into the operation's own event-argument type. Each operation's three delegates sit in fields
 * created on first use and shared by later calls on the same client instance. Every operation
 * carries username and pwdhash as ordinary parameters on each call.
 */
using System.Data;
using System;
using System.ComponentModel;

namespace TORVORIA.BusinessObjects.WsClientDataReadWrapper {
    
    
    public partial class ClientDataReadWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>, ClientDataReadWrapperSoap {

        /// <summary>
        /// InvokeAsync calls this once the Begin call has completed. EndOperationDelegate must
        /// return object[], so the single DataSet is wrapped as element 0. That array reaches the
        /// completed event as e.Results. If End throws, InvokeAsync catches the exception and
        /// delivers it as e.Error instead of a result.
        /// </summary>
        private object[] OnEndGetDictationsUploadedAfterDate_2(System.IAsyncResult result) {
            // Must receive the IAsyncResult produced by the matching Begin call. Ending a
            // different operation's result fails inside the channel.
            System.Data.DataSet retVal = this.EndGetDictationsUploadedAfterDate_2(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts through the AsyncOperation it
        /// captured when the call started. With a UI SynchronizationContext, handlers therefore run
        /// on the thread that called the Async method, not on an I/O thread.
        /// </summary>
        private void OnGetDictationsUploadedAfterDate_2Completed(object state) {
            // With no subscriber the completion is discarded, including any Error. Callers who
            // need the DataSet or the failure must attach a handler before calling the Async
            // method.
            if ((this.GetDictationsUploadedAfterDate_2Completed != null)) {
                // ClientBase always passes its own InvokeAsyncCompletedEventArgs as the state
                // object, so this cast holds for every completion posted by InvokeAsync.
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across unchanged. When Error
                // is set, Results is null, and reading the result from the typed arguments is
                // expected to throw rather than return data.
                this.GetDictationsUploadedAfterDate_2Completed(this, new GetDictationsUploadedAfterDate_2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState. A handler then cannot tell apart two
        /// overlapping calls of this operation by UserState alone.
        /// </summary>
        public void GetDictationsUploadedAfterDate_2Async(int officeID, bool transcribed, System.Nullable<System.DateTime> startDate, System.Nullable<char> trigger, string username, string pwdhash) {
            this.GetDictationsUploadedAfterDate_2Async(officeID, transcribed, startDate, trigger, username, pwdhash, null);
        }
        
        /// <summary>
        /// startDate and trigger are nullable. When boxed into the argument array, an empty
        /// Nullable becomes a null reference and a filled one becomes a boxed DateTime or char, so
        /// the unpacking side must expect those forms.
        /// </summary>
        public void GetDictationsUploadedAfterDate_2Async(int officeID, bool transcribed, System.Nullable<System.DateTime> startDate, System.Nullable<char> trigger, string username, string pwdhash, object userState) {
            // The begin delegate is built once per client instance and reused. Creating it on
            // every call would work too, but each call would then allocate three new delegates.
            if ((this.onBeginGetDictationsUploadedAfterDate_2Delegate == null)) {
                this.onBeginGetDictationsUploadedAfterDate_2Delegate = new BeginOperationDelegate(this.OnBeginGetDictationsUploadedAfterDate_2);
            }
            // The end delegate is cached the same way. InvokeAsync calls it on completion to turn
            // the IAsyncResult into the object[] that becomes e.Results.
            if ((this.onEndGetDictationsUploadedAfterDate_2Delegate == null)) {
                this.onEndGetDictationsUploadedAfterDate_2Delegate = new EndOperationDelegate(this.OnEndGetDictationsUploadedAfterDate_2);
            }
            // The completion callback is cached the same way. This is the delegate posted back to
            // the caller's synchronization context.
            if ((this.onGetDictationsUploadedAfterDate_2CompletedDelegate == null)) {
                this.onGetDictationsUploadedAfterDate_2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDictationsUploadedAfterDate_2Completed);
            }
            // Argument order in this array is the contract with the OnBegin helper, which reads it
            // by index. officeID must stay at 0 and pwdhash at 5. Reordering here without changing
            // the reader breaks the unboxing casts at run time, not at compile time.
            base.InvokeAsync(this.onBeginGetDictationsUploadedAfterDate_2Delegate, new object[] {
                        officeID,
                        transcribed,
                        startDate,
                        trigger,
                        username,
                        pwdhash}, this.onEndGetDictationsUploadedAfterDate_2Delegate, this.onGetDictationsUploadedAfterDate_2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form: the calling thread waits for the reply. Communication failures and SOAP
        /// faults surface as exceptions here rather than through any event.
        /// </summary>
        public System.Data.DataSet GetAttendingPhysicians(long dictationID, string searchText, string tableName, string username, string pwdhash) {
            return base.Channel.GetAttendingPhysicians(dictationID, searchText, tableName, username, pwdhash);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced only hides this member from default IntelliSense listings; it
        /// stays public and callable. The callback runs when the reply arrives, and asyncState
        /// comes back as the AsyncState of the returned IAsyncResult.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAttendingPhysicians(long dictationID, string searchText, string tableName, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            // When InvokeAsync drives this call, callback and asyncState are its own internal
            // values, not the user state passed to GetAttendingPhysiciansAsync.
            return base.Channel.BeginGetAttendingPhysicians(dictationID, searchText, tableName, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginGetAttendingPhysicians and rethrows any fault that
        /// occurred during it. It must be given the same IAsyncResult that Begin returned.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetAttendingPhysicians(System.IAsyncResult result) {
            // The returned DataSet is whatever the channel deserialized; this layer does not check
            // its tables or emptiness.
            return base.Channel.EndGetAttendingPhysicians(result);
        }
        
        /// <summary>
        /// Reverses the packing done in GetAttendingPhysiciansAsync. inValues[i] corresponds to the
        /// i-th parameter in that method's array, five entries in total.
        /// </summary>
        private System.IAsyncResult OnBeginGetAttendingPhysicians(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the exact boxed type. The Async method boxes a long here, so the
            // cast succeeds; a boxed int in this slot would throw InvalidCastException.
            long dictationID = ((long)(inValues[0]));
            // A reference-type cast: a null searchText in the array passes through as null without
            // throwing.
            string searchText = ((string)(inValues[1]));
            string tableName = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdhash = ((string)(inValues[4]));
            // The callback received here belongs to InvokeAsync. When it fires, InvokeAsync calls
            // OnEndGetAttendingPhysicians and then posts OnGetAttendingPhysiciansCompleted.
            return this.BeginGetAttendingPhysicians(dictationID, searchText, tableName, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Same single-element wrapping as the other OnEnd helpers.
        /// GetAttendingPhysiciansCompletedEventArgs receives this array unchanged as its Results.
        /// </summary>
        private object[] OnEndGetAttendingPhysicians(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetAttendingPhysicians(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Marshalled to the starting thread's context by InvokeAsync. With no subscriber, the
        /// DataSet and any error are dropped.
        /// </summary>
        private void OnGetAttendingPhysiciansCompleted(object state) {
            if ((this.GetAttendingPhysiciansCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // A new typed argument object is built per completion, so handlers may keep it
                // without it being reused by a later call.
                this.GetAttendingPhysiciansCompleted(this, new GetAttendingPhysiciansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the full overload with userState null. All bookkeeping lives in the
        /// overload below.
        /// </summary>
        public void GetAttendingPhysiciansAsync(long dictationID, string searchText, string tableName, string username, string pwdhash) {
            this.GetAttendingPhysiciansAsync(dictationID, searchText, tableName, username, pwdhash, null);
        }
        
        /// <summary>
        /// Can be called repeatedly and concurrently. Each call gets its own argument array and
        /// AsyncOperation, while the three delegate fields are shared.
        /// </summary>
        public void GetAttendingPhysiciansAsync(long dictationID, string searchText, string tableName, string username, string pwdhash, object userState) {
            // Lazily created on the first event-based call to this operation; later calls reuse
            // the same delegate instance.
            if ((this.onBeginGetAttendingPhysiciansDelegate == null)) {
                this.onBeginGetAttendingPhysiciansDelegate = new BeginOperationDelegate(this.OnBeginGetAttendingPhysicians);
            }
            if ((this.onEndGetAttendingPhysiciansDelegate == null)) {
                this.onEndGetAttendingPhysiciansDelegate = new EndOperationDelegate(this.OnEndGetAttendingPhysicians);
            }
            if ((this.onGetAttendingPhysiciansCompletedDelegate == null)) {
                this.onGetAttendingPhysiciansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAttendingPhysiciansCompleted);
            }
            // Index order: dictationID 0, searchText 1, tableName 2, username 3, pwdhash 4.
            // OnBeginGetAttendingPhysicians reads exactly these positions.
            base.InvokeAsync(this.onBeginGetAttendingPhysiciansDelegate, new object[] {
                        dictationID,
                        searchText,
                        tableName,
                        username,
                        pwdhash}, this.onEndGetAttendingPhysiciansDelegate, this.onGetAttendingPhysiciansCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same parameter shape as GetAttendingPhysicians but a different remote operation; the
        /// call blocks until the reply or a fault arrives.
        /// </summary>
        public System.Data.DataSet GetCoSigners(long dictationID, string searchText, string tableName, string username, string pwdhash) {
            return base.Channel.GetCoSigners(dictationID, searchText, tableName, username, pwdhash);
        }
        
        /// <summary>
        /// Advanced-browsable Begin half of the pattern. It returns at once and completes through
        /// callback.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCoSigners(long dictationID, string searchText, string tableName, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel unchanged. Nothing here validates dictationID, searchText or
            // tableName before they are sent.
            return base.Channel.BeginGetCoSigners(dictationID, searchText, tableName, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with a BeginGetCoSigners result from this client. Faults raised by the
        /// service are thrown from here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetCoSigners(System.IAsyncResult result) {
            return base.Channel.EndGetCoSigners(result);
        }
        
        /// <summary>
        /// Worked example: GetCoSignersAsync(42L, "sm", "T", u, h) packs [42L, "sm", "T", u, h].
        /// Here inValues[0] unboxes to 42L, and the strings are cast back by position.
        /// </summary>
        private System.IAsyncResult OnBeginGetCoSigners(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string searchText = ((string)(inValues[1]));
            string tableName = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdhash = ((string)(inValues[4]));
            // Re-enters the public Begin method, so event-based calls and direct Begin calls share
            // the same path to the channel.
            return this.BeginGetCoSigners(dictationID, searchText, tableName, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception thrown by EndGetCoSigners leaves this method. InvokeAsync turns it into
        /// the Error of the completed event.
        /// </summary>
        private object[] OnEndGetCoSigners(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetCoSigners(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Invoked through the captured synchronization context once OnEndGetCoSigners has run or
        /// failed.
        /// </summary>
        private void OnGetCoSignersCompleted(object state) {
            if ((this.GetCoSignersCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Cancelled and UserState come straight from the base arguments. UserState is the
                // object given to the six-argument GetCoSignersAsync, or null from the shorter
                // overload.
                this.GetCoSignersCompleted(this, new GetCoSignersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload; results still arrive through GetCoSignersCompleted.
        /// </summary>
        public void GetCoSignersAsync(long dictationID, string searchText, string tableName, string username, string pwdhash) {
            this.GetCoSignersAsync(dictationID, searchText, tableName, username, pwdhash, null);
        }
        
        /// <summary>
        /// Builds the three delegates on first use and starts the call through InvokeAsync. It
        /// returns before the service replies.
        /// </summary>
        public void GetCoSignersAsync(long dictationID, string searchText, string tableName, string username, string pwdhash, object userState) {
            if ((this.onBeginGetCoSignersDelegate == null)) {
                this.onBeginGetCoSignersDelegate = new BeginOperationDelegate(this.OnBeginGetCoSigners);
            }
            if ((this.onEndGetCoSignersDelegate == null)) {
                this.onEndGetCoSignersDelegate = new EndOperationDelegate(this.OnEndGetCoSigners);
            }
            if ((this.onGetCoSignersCompletedDelegate == null)) {
                this.onGetCoSignersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCoSignersCompleted);
            }
            // Array order must match OnBeginGetCoSigners: dictationID, searchText, tableName,
            // username, pwdhash.
            base.InvokeAsync(this.onBeginGetCoSignersDelegate, new object[] {
                        dictationID,
                        searchText,
                        tableName,
                        username,
                        pwdhash}, this.onEndGetCoSignersDelegate, this.onGetCoSignersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// currentUserID is unsigned, unlike the signed ids of the other operations. Values above
        /// int.MaxValue, such as 3000000000u, are still valid here.
        /// </summary>
        public System.Data.DataSet GetCareProviders(uint currentUserID, string searchText, string tableName, string username, string pwdhash) {
            return base.Channel.GetCareProviders(currentUserID, searchText, tableName, username, pwdhash);
        }
        
        /// <summary>
        /// Begin half for GetCareProviders; asyncState returns on the IAsyncResult for the caller's
        /// own use.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCareProviders(uint currentUserID, string searchText, string tableName, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCareProviders(currentUserID, searchText, tableName, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns its DataSet, or throws the fault that occurred.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetCareProviders(System.IAsyncResult result) {
            return base.Channel.EndGetCareProviders(result);
        }
        
        /// <summary>
        /// Positions 0 to 4 mirror the array built in GetCareProvidersAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetCareProviders(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The slot holds a boxed uint, so it must be unboxed as uint. Unboxing it as int or
            // long would throw even for a small value such as 7u.
            uint currentUserID = ((uint)(inValues[0]));
            string searchText = ((string)(inValues[1]));
            string tableName = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdhash = ((string)(inValues[4]));
            return this.BeginGetCareProviders(currentUserID, searchText, tableName, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the DataSet as element 0 for GetCareProvidersCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetCareProviders(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetCareProviders(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises GetCareProvidersCompleted on the starting context, or does nothing if no handler
        /// is attached.
        /// </summary>
        private void OnGetCareProvidersCompleted(object state) {
            if ((this.GetCareProvidersCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCareProvidersCompleted(this, new GetCareProvidersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void GetCareProvidersAsync(uint currentUserID, string searchText, string tableName, string username, string pwdhash) {
            this.GetCareProvidersAsync(currentUserID, searchText, tableName, username, pwdhash, null);
        }
        
        /// <summary>
        /// The cached delegate fields let repeated provider lookups, such as one per keystroke of
        /// searchText, reuse the same three delegates.
        /// </summary>
        public void GetCareProvidersAsync(uint currentUserID, string searchText, string tableName, string username, string pwdhash, object userState) {
            if ((this.onBeginGetCareProvidersDelegate == null)) {
                this.onBeginGetCareProvidersDelegate = new BeginOperationDelegate(this.OnBeginGetCareProviders);
            }
            if ((this.onEndGetCareProvidersDelegate == null)) {
                this.onEndGetCareProvidersDelegate = new EndOperationDelegate(this.OnEndGetCareProviders);
            }
            if ((this.onGetCareProvidersCompletedDelegate == null)) {
                this.onGetCareProvidersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCareProvidersCompleted);
            }
            // currentUserID is boxed as uint here, which is the type OnBeginGetCareProviders
            // unboxes.
            base.InvokeAsync(this.onBeginGetCareProvidersDelegate, new object[] {
                        currentUserID,
                        searchText,
                        tableName,
                        username,
                        pwdhash}, this.onEndGetCareProvidersDelegate, this.onGetCareProvidersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Three-argument operation: userID plus the per-call credentials.
        /// </summary>
        public System.Data.DataSet GetPerson(int userID, string username, string pwdhash) {
            return base.Channel.GetPerson(userID, username, pwdhash);
        }
        
        /// <summary>
        /// Begin half for GetPerson.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPerson(int userID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPerson(userID, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a GetPerson call and rethrows any fault.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetPerson(System.IAsyncResult result) {
            return base.Channel.EndGetPerson(result);
        }
        
        /// <summary>
        /// Only three slots are read here. An array built for a five-argument operation would pass
        /// the wrong values, or fail at the int cast at index 0 if that slot held a long.
        /// </summary>
        private System.IAsyncResult OnBeginGetPerson(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // userID is a boxed int, matching GetPersonAsync.
            int userID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetPerson(userID, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Single DataSet wrapped for GetPersonCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetPerson(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetPerson(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Posted to the caller's context after OnEndGetPerson has run or failed.
        /// </summary>
        private void OnGetPersonCompleted(object state) {
            if ((this.GetPersonCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Error carries any failure from EndGetPerson, so handlers should check it before
                // reading the result.
                this.GetPersonCompleted(this, new GetPersonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetPersonAsync(int userID, string username, string pwdhash) {
            this.GetPersonAsync(userID, username, pwdhash, null);
        }
        
        /// <summary>
        /// Lazily caches its delegates, then hands off to InvokeAsync. Completion is reported only
        /// through GetPersonCompleted.
        /// </summary>
        public void GetPersonAsync(int userID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetPersonDelegate == null)) {
                this.onBeginGetPersonDelegate = new BeginOperationDelegate(this.OnBeginGetPerson);
            }
            if ((this.onEndGetPersonDelegate == null)) {
                this.onEndGetPersonDelegate = new EndOperationDelegate(this.OnEndGetPerson);
            }
            if ((this.onGetPersonCompletedDelegate == null)) {
                this.onGetPersonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPersonCompleted);
            }
            // Order userID, username, pwdhash matches indices 0 to 2 in OnBeginGetPerson.
            base.InvokeAsync(this.onBeginGetPersonDelegate, new object[] {
                        userID,
                        username,
                        pwdhash}, this.onEndGetPersonDelegate, this.onGetPersonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches the template file data for a documentTemplateID. The result comes back as a
        /// DataSet, like every other operation here.
        /// </summary>
        public System.Data.DataSet GetTemplateFile(int documentTemplateID, string username, string pwdhash) {
            return base.Channel.GetTemplateFile(documentTemplateID, username, pwdhash);
        }
        
        /// <summary>
        /// Begin half for GetTemplateFile.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTemplateFile(int documentTemplateID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTemplateFile(documentTemplateID, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetTemplateFile; a fault from the service is thrown here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetTemplateFile(System.IAsyncResult result) {
            return base.Channel.EndGetTemplateFile(result);
        }
        
        /// <summary>
        /// Reads documentTemplateID as int from slot 0, then the two credential strings.
        /// </summary>
        private System.IAsyncResult OnBeginGetTemplateFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int documentTemplateID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetTemplateFile(documentTemplateID, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the DataSet for GetTemplateFileCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetTemplateFile(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetTemplateFile(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raised only if a handler is attached.
        /// </summary>
        private void OnGetTemplateFileCompleted(object state) {
            if ((this.GetTemplateFileCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTemplateFileCompleted(this, new GetTemplateFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void GetTemplateFileAsync(int documentTemplateID, string username, string pwdhash) {
            this.GetTemplateFileAsync(documentTemplateID, username, pwdhash, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching and InvokeAsync hand-off as the other operations.
        /// </summary>
        public void GetTemplateFileAsync(int documentTemplateID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetTemplateFileDelegate == null)) {
                this.onBeginGetTemplateFileDelegate = new BeginOperationDelegate(this.OnBeginGetTemplateFile);
            }
            if ((this.onEndGetTemplateFileDelegate == null)) {
                this.onEndGetTemplateFileDelegate = new EndOperationDelegate(this.OnEndGetTemplateFile);
            }
            if ((this.onGetTemplateFileCompletedDelegate == null)) {
                this.onGetTemplateFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTemplateFileCompleted);
            }
            // Slot order must match OnBeginGetTemplateFile.
            base.InvokeAsync(this.onBeginGetTemplateFileDelegate, new object[] {
                        documentTemplateID,
                        username,
                        pwdhash}, this.onEndGetTemplateFileDelegate, this.onGetTemplateFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Keyed by a long dictationID, in contrast to GetTemplatesForMT, which takes an int user
        /// id.
        /// </summary>
        public System.Data.DataSet GetTemplatesForPractitioner(long dictationID, string username, string pwdhash) {
            return base.Channel.GetTemplatesForPractitioner(dictationID, username, pwdhash);
        }
        
        /// <summary>
        /// Begin half for GetTemplatesForPractitioner.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTemplatesForPractitioner(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTemplatesForPractitioner(dictationID, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call, returning its DataSet or rethrowing its fault.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetTemplatesForPractitioner(System.IAsyncResult result) {
            return base.Channel.EndGetTemplatesForPractitioner(result);
        }
        
        /// <summary>
        /// Slot 0 holds a boxed long because GetTemplatesForPractitionerAsync declares dictationID
        /// as long.
        /// </summary>
        private System.IAsyncResult OnBeginGetTemplatesForPractitioner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetTemplatesForPractitioner(dictationID, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Result wrapped as element 0.
        /// </summary>
        private object[] OnEndGetTemplatesForPractitioner(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetTemplatesForPractitioner(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Forwards the base completion data into GetTemplatesForPractitionerCompletedEventArgs.
        /// </summary>
        private void OnGetTemplatesForPractitionerCompleted(object state) {
            if ((this.GetTemplatesForPractitionerCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTemplatesForPractitionerCompleted(this, new GetTemplatesForPractitionerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void GetTemplatesForPractitionerAsync(long dictationID, string username, string pwdhash) {
            this.GetTemplatesForPractitionerAsync(dictationID, username, pwdhash, null);
        }
        
        /// <summary>
        /// Starts the event-based call and returns immediately.
        /// </summary>
        public void GetTemplatesForPractitionerAsync(long dictationID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetTemplatesForPractitionerDelegate == null)) {
                this.onBeginGetTemplatesForPractitionerDelegate = new BeginOperationDelegate(this.OnBeginGetTemplatesForPractitioner);
            }
            if ((this.onEndGetTemplatesForPractitionerDelegate == null)) {
                this.onEndGetTemplatesForPractitionerDelegate = new EndOperationDelegate(this.OnEndGetTemplatesForPractitioner);
            }
            if ((this.onGetTemplatesForPractitionerCompletedDelegate == null)) {
                this.onGetTemplatesForPractitionerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTemplatesForPractitionerCompleted);
            }
            // Positions: dictationID 0, username 1, pwdhash 2.
            base.InvokeAsync(this.onBeginGetTemplatesForPractitionerDelegate, new object[] {
                        dictationID,
                        username,
                        pwdhash}, this.onEndGetTemplatesForPractitionerDelegate, this.onGetTemplatesForPractitionerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Keyed by an int mtUserID rather than a dictation id.
        /// </summary>
        public System.Data.DataSet GetTemplatesForMT(int mtUserID, string username, string pwdhash) {
            return base.Channel.GetTemplatesForMT(mtUserID, username, pwdhash);
        }
        
        /// <summary>
        /// Begin half for GetTemplatesForMT.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTemplatesForMT(int mtUserID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTemplatesForMT(mtUserID, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetTemplatesForMT; faults are thrown from here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetTemplatesForMT(System.IAsyncResult result) {
            return base.Channel.EndGetTemplatesForMT(result);
        }
        
        /// <summary>
        /// Unboxes slot 0 as int, which holds because GetTemplatesForMTAsync boxes an int.
        /// </summary>
        private System.IAsyncResult OnBeginGetTemplatesForMT(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int mtUserID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetTemplatesForMT(mtUserID, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the DataSet for GetTemplatesForMTCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetTemplatesForMT(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetTemplatesForMT(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Dropped silently when GetTemplatesForMTCompleted has no subscribers.
        /// </summary>
        private void OnGetTemplatesForMTCompleted(object state) {
            if ((this.GetTemplatesForMTCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTemplatesForMTCompleted(this, new GetTemplatesForMTCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void GetTemplatesForMTAsync(int mtUserID, string username, string pwdhash) {
            this.GetTemplatesForMTAsync(mtUserID, username, pwdhash, null);
        }
        
        /// <summary>
        /// Lazily caches the three delegates, then calls InvokeAsync.
        /// </summary>
        public void GetTemplatesForMTAsync(int mtUserID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetTemplatesForMTDelegate == null)) {
                this.onBeginGetTemplatesForMTDelegate = new BeginOperationDelegate(this.OnBeginGetTemplatesForMT);
            }
            if ((this.onEndGetTemplatesForMTDelegate == null)) {
                this.onEndGetTemplatesForMTDelegate = new EndOperationDelegate(this.OnEndGetTemplatesForMT);
            }
            if ((this.onGetTemplatesForMTCompletedDelegate == null)) {
                this.onGetTemplatesForMTCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTemplatesForMTCompleted);
            }
            // Order mtUserID, username, pwdhash matches OnBeginGetTemplatesForMT.
            base.InvokeAsync(this.onBeginGetTemplatesForMTDelegate, new object[] {
                        mtUserID,
                        username,
                        pwdhash}, this.onEndGetTemplatesForMTDelegate, this.onGetTemplatesForMTCompletedDelegate, userState);
        }
        
        /// <summary>
        /// addressBookContactID is typed object. It is passed through as given, including null, and
        /// what it may contain is decided by the contract's serialization, not by this class.
        /// </summary>
        public System.Data.DataSet GetCCPracticePhysician(long addressBookID, object addressBookContactID, string username, string pwdhash) {
            return base.Channel.GetCCPracticePhysician(addressBookID, addressBookContactID, username, pwdhash);
        }
        
        /// <summary>
        /// Begin half for GetCCPracticePhysician.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCCPracticePhysician(long addressBookID, object addressBookContactID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCCPracticePhysician(addressBookID, addressBookContactID, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns the DataSet or rethrows the fault.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetCCPracticePhysician(System.IAsyncResult result) {
            return base.Channel.EndGetCCPracticePhysician(result);
        }
        
        /// <summary>
        /// Four slots: a long, an arbitrary object, and two strings.
        /// </summary>
        private System.IAsyncResult OnBeginGetCCPracticePhysician(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long addressBookID = ((long)(inValues[0]));
            // The cast to object never fails. Whatever was boxed or passed in
            // GetCCPracticePhysicianAsync, such as a boxed long or null, reaches
            // BeginGetCCPracticePhysician unchanged.
            object addressBookContactID = ((object)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdhash = ((string)(inValues[3]));
            return this.BeginGetCCPracticePhysician(addressBookID, addressBookContactID, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the DataSet for GetCCPracticePhysicianCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetCCPracticePhysician(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetCCPracticePhysician(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raised on the starting context when a handler is attached.
        /// </summary>
        private void OnGetCCPracticePhysicianCompleted(object state) {
            if ((this.GetCCPracticePhysicianCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCCPracticePhysicianCompleted(this, new GetCCPracticePhysicianCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void GetCCPracticePhysicianAsync(long addressBookID, object addressBookContactID, string username, string pwdhash) {
            this.GetCCPracticePhysicianAsync(addressBookID, addressBookContactID, username, pwdhash, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, then InvokeAsync.
        /// </summary>
        public void GetCCPracticePhysicianAsync(long addressBookID, object addressBookContactID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetCCPracticePhysicianDelegate == null)) {
                this.onBeginGetCCPracticePhysicianDelegate = new BeginOperationDelegate(this.OnBeginGetCCPracticePhysician);
            }
            if ((this.onEndGetCCPracticePhysicianDelegate == null)) {
                this.onEndGetCCPracticePhysicianDelegate = new EndOperationDelegate(this.OnEndGetCCPracticePhysician);
            }
            if ((this.onGetCCPracticePhysicianCompletedDelegate == null)) {
                this.onGetCCPracticePhysicianCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCCPracticePhysicianCompleted);
            }
            // Positions 0 to 3 must stay aligned with OnBeginGetCCPracticePhysician.
            base.InvokeAsync(this.onBeginGetCCPracticePhysicianDelegate, new object[] {
                        addressBookID,
                        addressBookContactID,
                        username,
                        pwdhash}, this.onEndGetCCPracticePhysicianDelegate, this.onGetCCPracticePhysicianCompletedDelegate, userState);
        }
        
        /// <summary>
        /// queryText is sent as given; any filtering or matching rules are applied by the service,
        /// not here.
        /// </summary>
        public System.Data.DataSet GetCCPhysicianList(long dictationID, string queryText, string username, string pwdhash) {
            return base.Channel.GetCCPhysicianList(dictationID, queryText, username, pwdhash);
        }
        
        /// <summary>
        /// Begin half for GetCCPhysicianList.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCCPhysicianList(long dictationID, string queryText, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCCPhysicianList(dictationID, queryText, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetCCPhysicianList; faults are thrown from here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetCCPhysicianList(System.IAsyncResult result) {
            return base.Channel.EndGetCCPhysicianList(result);
        }
        
        /// <summary>
        /// dictationID unboxes as long from slot 0; queryText, username and pwdhash follow in slots
        /// 1 to 3.
        /// </summary>
        private System.IAsyncResult OnBeginGetCCPhysicianList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string queryText = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdhash = ((string)(inValues[3]));
            return this.BeginGetCCPhysicianList(dictationID, queryText, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the DataSet for GetCCPhysicianListCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetCCPhysicianList(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetCCPhysicianList(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Marshalled to the caller's context; no subscriber means no notification.
        /// </summary>
        private void OnGetCCPhysicianListCompleted(object state) {
            if ((this.GetCCPhysicianListCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCCPhysicianListCompleted(this, new GetCCPhysicianListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void GetCCPhysicianListAsync(long dictationID, string queryText, string username, string pwdhash) {
            this.GetCCPhysicianListAsync(dictationID, queryText, username, pwdhash, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and starts the call. Overlapping calls are told apart
        /// only by the userState passed here.
        /// </summary>
        public void GetCCPhysicianListAsync(long dictationID, string queryText, string username, string pwdhash, object userState) {
            if ((this.onBeginGetCCPhysicianListDelegate == null)) {
                this.onBeginGetCCPhysicianListDelegate = new BeginOperationDelegate(this.OnBeginGetCCPhysicianList);
            }
            if ((this.onEndGetCCPhysicianListDelegate == null)) {
                this.onEndGetCCPhysicianListDelegate = new EndOperationDelegate(this.OnEndGetCCPhysicianList);
            }
            if ((this.onGetCCPhysicianListCompletedDelegate == null)) {
                this.onGetCCPhysicianListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCCPhysicianListCompleted);
            }
            // Order dictationID, queryText, username, pwdhash matches OnBeginGetCCPhysicianList.
            base.InvokeAsync(this.onBeginGetCCPhysicianListDelegate, new object[] {
                        dictationID,
                        queryText,
                        username,
                        pwdhash}, this.onEndGetCCPhysicianListDelegate, this.onGetCCPhysicianListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up patient details by dictationID and mrn. Both are sent as given, and the call
        /// blocks until the reply or a fault.
        /// </summary>
        public System.Data.DataSet GetPatientDetails(long dictationID, string mrn, string username, string pwdhash) {
            return base.Channel.GetPatientDetails(dictationID, mrn, username, pwdhash);
        }
        
        /// <summary>
        /// Begin half for GetPatientDetails; completion is signalled through callback.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPatientDetails(long dictationID, string mrn, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPatientDetails(dictationID, mrn, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a GetPatientDetails call started on this client and rethrows any fault raised
        /// during it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetPatientDetails(System.IAsyncResult result) {
            return base.Channel.EndGetPatientDetails(result);
        }
    }
}
