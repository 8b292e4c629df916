/*
 * A client-side proxy for a SOAP write service, in which each remote operation is exposed in up to
 * three call styles over one channel. The plain method blocks on base.Channel until the service
 * answers. The Begin/End pair forwards the APM calls to the channel. The event-based ...Async
 * method packs its arguments into an object[] and hands them to ClientBase.InvokeAsync together
 * with three cached delegates. Along that path, OnBegin unpacks the array by fixed position and
 * calls Begin, OnEnd calls End and wraps any return value, and OnCompleted raises the matching
 * ...Completed event. The order of the array built in each Async method must match the indices
 * read in its OnBegin.
 */
namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper {
    public partial class ClientDataWriteWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>, ClientDataWriteWrapperSoap {
        /// <summary>
        /// BeginOperationDelegate for AddCCPhysician, run by InvokeAsync. It unpacks the twenty
        /// values packed by AddCCPhysicianAsync, by position, and starts the channel call. Each
        /// index must equal the element's place in that array. For example, username is read from
        /// 18 and pwdHash from 19, right after the three flags at 15 to 17.
        /// </summary>
        private System.IAsyncResult OnBeginAddCCPhysician(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to long works only if the boxed value is exactly a long; a boxed int at
            // index 0 would throw InvalidCastException. AddCCPhysicianAsync boxes its long
            // parameter, so calls through it meet this.
            long dictationID = ((long)(inValues[0]));
            // Both address book IDs are typed object and are only cast to object, so whatever the
            // caller passed, including null, goes to the channel unchanged.
            object addressBookID = ((object)(inValues[1]));
            object addressBookContactID = ((object)(inValues[2]));
            string practiceName = ((string)(inValues[3]));
            string practiceLocation = ((string)(inValues[4]));
            string recepientName = ((string)(inValues[5]));
            string fax = ((string)(inValues[6]));
            string phone = ((string)(inValues[7]));
            string address1 = ((string)(inValues[8]));
            string address2 = ((string)(inValues[9]));
            string address3 = ((string)(inValues[10]));
            string address4 = ((string)(inValues[11]));
            string city = ((string)(inValues[12]));
            string state = ((string)(inValues[13]));
            string zip = ((string)(inValues[14]));
            // These three values are unboxed to bool. They come from non-nullable bool parameters
            // of AddCCPhysicianAsync, so a null cannot reach here along that path.
            bool autoFax = ((bool)(inValues[15]));
            bool toFax = ((bool)(inValues[16]));
            bool toPrint = ((bool)(inValues[17]));
            // The credentials are the last two values of each operation below. Keeping them last
            // when a parameter is added keeps the leading indices stable, as the 2 variants show.
            string username = ((string)(inValues[18]));
            string pwdHash = ((string)(inValues[19]));
            // The callback and asyncState passed on are those InvokeAsync supplied. When the
            // channel finishes, control therefore returns into InvokeAsync, which next runs
            // OnEndAddCCPhysician.
            return this.BeginAddCCPhysician(dictationID, addressBookID, addressBookContactID, practiceName, practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, city, state, zip, autoFax, toFax, toPrint, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate for AddCCPhysician. EndAddCCPhysician rethrows any failure of the
        /// call. InvokeAsync catches it and reports it as Error on the completed args instead of
        /// letting it escape.
        /// </summary>
        private object[] OnEndAddCCPhysician(System.IAsyncResult result) {
            string retVal = this.EndAddCCPhysician(result);
            // The string result becomes element 0 of a one-element array. That array reaches
            // OnAddCCPhysicianCompleted as e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the AsyncOperation captured when the
        /// call started. When the call began on a thread with a synchronization context, such as a
        /// UI thread, handlers run back on that context.
        /// </summary>
        private void OnAddCCPhysicianCompleted(object state) {
            // With no subscriber, the outcome of the call, including any error, is not raised
            // anywhere.
            if ((this.AddCCPhysicianCompleted != null)) {
                // The state is expected to be the InvokeAsyncCompletedEventArgs built by
                // ClientBase. The cast depends on this delegate being reached only through
                // InvokeAsync.
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are carried into the typed args. When
                // the call failed, OnEnd did not return, so Results may be null and Error holds
                // the exception.
                this.AddCCPhysicianCompleted(this, new AddCCPhysicianCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Callers using it cannot tell
        /// overlapping AddCCPhysician completions apart by UserState.
        /// </summary>
        public void AddCCPhysicianAsync(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, string username, string pwdHash) {
            this.AddCCPhysicianAsync(dictationID, addressBookID, addressBookContactID, practiceName, practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, city, state, zip, autoFax, toFax, toPrint, username, pwdHash, null);
        }
        
        /// <summary>
        /// Event-based entry point for AddCCPhysician. It returns as soon as the call has been
        /// started, and the result arrives later through AddCCPhysicianCompleted.
        /// </summary>
        public void AddCCPhysicianAsync(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, string username, string pwdHash, object userState) {
            // Each of the three delegates is created the first time it is needed and then kept in
            // its field, so later calls on the same client reuse the same instances.
            if ((this.onBeginAddCCPhysicianDelegate == null)) {
                this.onBeginAddCCPhysicianDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddCCPhysician);
            }
            if ((this.onEndAddCCPhysicianDelegate == null)) {
                this.onEndAddCCPhysicianDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddCCPhysician);
            }
            if ((this.onAddCCPhysicianCompletedDelegate == null)) {
                this.onAddCCPhysicianCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCCPhysicianCompleted);
            }
            // Starts the call without blocking. InvokeAsync calls OnBeginAddCCPhysician with this
            // array, then OnEndAddCCPhysician when the channel completes, and finally posts
            // OnAddCCPhysicianCompleted with userState attached. The element order below must
            // match the indices read in OnBeginAddCCPhysician.
            base.InvokeAsync(this.onBeginAddCCPhysicianDelegate, new object[] {
                        dictationID,
                        addressBookID,
                        addressBookContactID,
                        practiceName,
                        practiceLocation,
                        recepientName,
                        fax,
                        phone,
                        address1,
                        address2,
                        address3,
                        address4,
                        city,
                        state,
                        zip,
                        autoFax,
                        toFax,
                        toPrint,
                        username,
                        pwdHash}, this.onEndAddCCPhysicianDelegate, this.onAddCCPhysicianCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form of the AddCCPhysician call with two more inputs, autoFaxTrigger and
        /// splitIndex, placed after toPrint and before the credentials. It waits on base.Channel
        /// and returns the service's string.
        /// </summary>
        public string AddCCPhysician2(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, char autoFaxTrigger, int splitIndex, string username, string pwdHash) {
            return base.Channel.AddCCPhysician2(dictationID, addressBookID, addressBookContactID, practiceName, practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, city, state, zip, autoFax, toFax, toPrint, autoFaxTrigger, splitIndex, username, pwdHash);
        }
        
        /// <summary>
        /// EditorBrowsableState.Advanced only hides this APM pair from default editor member lists;
        /// it has no effect at run time.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddCCPhysician2(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, char autoFaxTrigger, int splitIndex, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            // Returns at once; the callback later receives the IAsyncResult that has to be handed
            // to EndAddCCPhysician2.
            return base.Channel.BeginAddCCPhysician2(dictationID, addressBookID, addressBookContactID, practiceName, practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, city, state, zip, autoFax, toFax, toPrint, autoFaxTrigger, splitIndex, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Call this once with the IAsyncResult from BeginAddCCPhysician2. It waits if the call is
        /// still running, returns the string, and rethrows any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAddCCPhysician2(System.IAsyncResult result) {
            return base.Channel.EndAddCCPhysician2(result);
        }
        
        /// <summary>
        /// Unpacks values as OnBeginAddCCPhysician does, but the two inserted values shift the
        /// credentials. autoFaxTrigger is at 18, splitIndex at 19, username at 20 and pwdHash at
        /// 21, making twenty-two values in all.
        /// </summary>
        private System.IAsyncResult OnBeginAddCCPhysician2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            object addressBookID = ((object)(inValues[1]));
            object addressBookContactID = ((object)(inValues[2]));
            string practiceName = ((string)(inValues[3]));
            string practiceLocation = ((string)(inValues[4]));
            string recepientName = ((string)(inValues[5]));
            string fax = ((string)(inValues[6]));
            string phone = ((string)(inValues[7]));
            string address1 = ((string)(inValues[8]));
            string address2 = ((string)(inValues[9]));
            string address3 = ((string)(inValues[10]));
            string address4 = ((string)(inValues[11]));
            string city = ((string)(inValues[12]));
            string state = ((string)(inValues[13]));
            string zip = ((string)(inValues[14]));
            bool autoFax = ((bool)(inValues[15]));
            bool toFax = ((bool)(inValues[16]));
            bool toPrint = ((bool)(inValues[17]));
            // A char unboxes only from a boxed char, and an int only from a boxed int.
            // AddCCPhysician2Async supplies exactly those types.
            char autoFaxTrigger = ((char)(inValues[18]));
            int splitIndex = ((int)(inValues[19]));
            string username = ((string)(inValues[20]));
            string pwdHash = ((string)(inValues[21]));
            // Passes the InvokeAsync callback and state through unchanged, so completion leads to
            // OnEndAddCCPhysician2.
            return this.BeginAddCCPhysician2(dictationID, addressBookID, addressBookContactID, practiceName, practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, city, state, zip, autoFax, toFax, toPrint, autoFaxTrigger, splitIndex, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string as a one-element array, in the same shape as OnEndAddCCPhysician. A
        /// failure from EndAddCCPhysician2 escapes here and ends up in e.Error.
        /// </summary>
        private object[] OnEndAddCCPhysician2(System.IAsyncResult result) {
            string retVal = this.EndAddCCPhysician2(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddCCPhysician2Completed on the posted context. It uses its own args type, so
        /// handlers of the first AddCCPhysician event never see these results.
        /// </summary>
        private void OnAddCCPhysician2Completed(object state) {
            // With no subscriber attached, the result and any error are not raised.
            if ((this.AddCCPhysician2Completed != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddCCPhysician2Completed(this, new AddCCPhysician2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void AddCCPhysician2Async(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, char autoFaxTrigger, int splitIndex, string username, string pwdHash) {
            this.AddCCPhysician2Async(dictationID, addressBookID, addressBookContactID, practiceName, practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, city, state, zip, autoFax, toFax, toPrint, autoFaxTrigger, splitIndex, username, pwdHash, null);
        }
        
        /// <summary>
        /// Each operation has its own three delegate fields. AddCCPhysician2 therefore never shares
        /// the AddCCPhysician delegates, even though they have the same shape.
        /// </summary>
        public void AddCCPhysician2Async(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, char autoFaxTrigger, int splitIndex, string username, string pwdHash, object userState) {
            // Created on first use and reused after that, like the other operations' delegates.
            if ((this.onBeginAddCCPhysician2Delegate == null)) {
                this.onBeginAddCCPhysician2Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddCCPhysician2);
            }
            if ((this.onEndAddCCPhysician2Delegate == null)) {
                this.onEndAddCCPhysician2Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddCCPhysician2);
            }
            if ((this.onAddCCPhysician2CompletedDelegate == null)) {
                this.onAddCCPhysician2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCCPhysician2Completed);
            }
            // Twenty-two elements in the order OnBeginAddCCPhysician2 reads them. Inserting a
            // parameter means changing this array, that method's indices and its Begin call
            // together.
            base.InvokeAsync(this.onBeginAddCCPhysician2Delegate, new object[] {
                        dictationID,
                        addressBookID,
                        addressBookContactID,
                        practiceName,
                        practiceLocation,
                        recepientName,
                        fax,
                        phone,
                        address1,
                        address2,
                        address3,
                        address4,
                        city,
                        state,
                        zip,
                        autoFax,
                        toFax,
                        toPrint,
                        autoFaxTrigger,
                        splitIndex,
                        username,
                        pwdHash}, this.onEndAddCCPhysician2Delegate, this.onAddCCPhysician2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Void operation. Here addressBookID is a long, unlike the object in AddCCPhysician, while
        /// the contact ID stays object. The call blocks until the service finishes.
        /// </summary>
        public void AddCCPhysicianToDictation(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, string username, string pwdHash) {
            base.Channel.AddCCPhysicianToDictation(dictationID, addressBookID, addressBookContactID, primaryCC, username, pwdHash);
        }
        
        /// <summary>
        /// Starts the channel call and returns at once; the result has no value, but the
        /// IAsyncResult still has to be passed to the End method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddCCPhysicianToDictation(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddCCPhysicianToDictation(dictationID, addressBookID, addressBookContactID, primaryCC, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, yet it must still be called to complete the call and to surface any
        /// failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddCCPhysicianToDictation(System.IAsyncResult result) {
            base.Channel.EndAddCCPhysicianToDictation(result);
        }
        
        /// <summary>
        /// Reads six values. Index 1 is unboxed as long because AddCCPhysicianToDictationAsync
        /// boxes its long addressBookID; a boxed int there would throw.
        /// </summary>
        private System.IAsyncResult OnBeginAddCCPhysicianToDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            long addressBookID = ((long)(inValues[1]));
            object addressBookContactID = ((object)(inValues[2]));
            bool primaryCC = ((bool)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwdHash = ((string)(inValues[5]));
            // Hands on the InvokeAsync callback and state so that OnEndAddCCPhysicianToDictation
            // runs once the channel completes.
            return this.BeginAddCCPhysicianToDictation(dictationID, addressBookID, addressBookContactID, primaryCC, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result value, so null goes back to InvokeAsync, and e.Results is null when
        /// the completion is posted.
        /// </summary>
        private object[] OnEndAddCCPhysicianToDictation(System.IAsyncResult result) {
            this.EndAddCCPhysicianToDictation(result);
            return null;
        }
        
        /// <summary>
        /// With no result to carry, the plain AsyncCompletedEventArgs are raised with only Error,
        /// Cancelled and UserState; e.Results is ignored.
        /// </summary>
        private void OnAddCCPhysicianToDictationCompleted(object state) {
            if ((this.AddCCPhysicianToDictationCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddCCPhysicianToDictationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void AddCCPhysicianToDictationAsync(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, string username, string pwdHash) {
            this.AddCCPhysicianToDictationAsync(dictationID, addressBookID, addressBookContactID, primaryCC, username, pwdHash, null);
        }
        
        /// <summary>
        /// Creates the delegate trio on first use, then starts the call through InvokeAsync and
        /// returns without waiting.
        /// </summary>
        public void AddCCPhysicianToDictationAsync(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, string username, string pwdHash, object userState) {
            if ((this.onBeginAddCCPhysicianToDictationDelegate == null)) {
                this.onBeginAddCCPhysicianToDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddCCPhysicianToDictation);
            }
            if ((this.onEndAddCCPhysicianToDictationDelegate == null)) {
                this.onEndAddCCPhysicianToDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddCCPhysicianToDictation);
            }
            if ((this.onAddCCPhysicianToDictationCompletedDelegate == null)) {
                this.onAddCCPhysicianToDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCCPhysicianToDictationCompleted);
            }
            // Six elements in the order OnBeginAddCCPhysicianToDictation reads them: dictationID,
            // addressBookID, contact ID, primaryCC, username, pwdHash.
            base.InvokeAsync(this.onBeginAddCCPhysicianToDictationDelegate, new object[] {
                        dictationID,
                        addressBookID,
                        addressBookContactID,
                        primaryCC,
                        username,
                        pwdHash}, this.onEndAddCCPhysicianToDictationDelegate, this.onAddCCPhysicianToDictationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The same call as AddCCPhysicianToDictation, with splitIndex inserted after primaryCC. It
        /// blocks until the service answers.
        /// </summary>
        public void AddCCPhysicianToDictation2(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, int splitIndex, string username, string pwdHash) {
            base.Channel.AddCCPhysicianToDictation2(dictationID, addressBookID, addressBookContactID, primaryCC, splitIndex, username, pwdHash);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddCCPhysicianToDictation2(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, int splitIndex, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddCCPhysicianToDictation2(dictationID, addressBookID, addressBookContactID, primaryCC, splitIndex, username, pwdHash, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddCCPhysicianToDictation2(System.IAsyncResult result) {
            // Completes the call and rethrows any failure; there is no result value.
            base.Channel.EndAddCCPhysicianToDictation2(result);
        }
        
        /// <summary>
        /// Seven values. splitIndex at 4 pushes username to 5 and pwdHash to 6, one place later
        /// than in OnBeginAddCCPhysicianToDictation.
        /// </summary>
        private System.IAsyncResult OnBeginAddCCPhysicianToDictation2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            long addressBookID = ((long)(inValues[1]));
            object addressBookContactID = ((object)(inValues[2]));
            bool primaryCC = ((bool)(inValues[3]));
            // Must be a boxed int; AddCCPhysicianToDictation2Async boxes its int splitIndex.
            int splitIndex = ((int)(inValues[4]));
            string username = ((string)(inValues[5]));
            string pwdHash = ((string)(inValues[6]));
            return this.BeginAddCCPhysicianToDictation2(dictationID, addressBookID, addressBookContactID, primaryCC, splitIndex, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the void call, then returns null so InvokeAsync carries no results.
        /// </summary>
        private object[] OnEndAddCCPhysicianToDictation2(System.IAsyncResult result) {
            this.EndAddCCPhysicianToDictation2(result);
            return null;
        }
        
        /// <summary>
        /// Raises the event with plain AsyncCompletedEventArgs; if no handler is attached, errors
        /// are not raised anywhere.
        /// </summary>
        private void OnAddCCPhysicianToDictation2Completed(object state) {
            if ((this.AddCCPhysicianToDictation2Completed != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddCCPhysicianToDictation2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void AddCCPhysicianToDictation2Async(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, int splitIndex, string username, string pwdHash) {
            this.AddCCPhysicianToDictation2Async(dictationID, addressBookID, addressBookContactID, primaryCC, splitIndex, username, pwdHash, null);
        }
        
        /// <summary>
        /// Creates this operation's delegates on first use and starts the call through InvokeAsync.
        /// </summary>
        public void AddCCPhysicianToDictation2Async(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, int splitIndex, string username, string pwdHash, object userState) {
            if ((this.onBeginAddCCPhysicianToDictation2Delegate == null)) {
                this.onBeginAddCCPhysicianToDictation2Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddCCPhysicianToDictation2);
            }
            if ((this.onEndAddCCPhysicianToDictation2Delegate == null)) {
                this.onEndAddCCPhysicianToDictation2Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddCCPhysicianToDictation2);
            }
            if ((this.onAddCCPhysicianToDictation2CompletedDelegate == null)) {
                this.onAddCCPhysicianToDictation2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCCPhysicianToDictation2Completed);
            }
            // Seven elements, matching the indices in OnBeginAddCCPhysicianToDictation2.
            base.InvokeAsync(this.onBeginAddCCPhysicianToDictation2Delegate, new object[] {
                        dictationID,
                        addressBookID,
                        addressBookContactID,
                        primaryCC,
                        splitIndex,
                        username,
                        pwdHash}, this.onEndAddCCPhysicianToDictation2Delegate, this.onAddCCPhysicianToDictation2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Removal counterpart to AddCCPhysicianToDictation. It has no primaryCC flag, so its
        /// credentials sit one index earlier in the async path. It blocks until the service
        /// answers.
        /// </summary>
        public void DelCCPhysicianFromDictation(long dictationID, long addressBookID, object addressBookContactID, string username, string pwdHash) {
            base.Channel.DelCCPhysicianFromDictation(dictationID, addressBookID, addressBookContactID, username, pwdHash);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDelCCPhysicianFromDictation(long dictationID, long addressBookID, object addressBookContactID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelCCPhysicianFromDictation(dictationID, addressBookID, addressBookContactID, username, pwdHash, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDelCCPhysicianFromDictation(System.IAsyncResult result) {
            base.Channel.EndDelCCPhysicianFromDictation(result);
        }
        
        /// <summary>
        /// Five values: dictationID at 0, addressBookID at 1, contact ID at 2, username at 3,
        /// pwdHash at 4.
        /// </summary>
        private System.IAsyncResult OnBeginDelCCPhysicianFromDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            long addressBookID = ((long)(inValues[1]));
            object addressBookContactID = ((object)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdHash = ((string)(inValues[4]));
            return this.BeginDelCCPhysicianFromDictation(dictationID, addressBookID, addressBookContactID, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Void call, so there are no results for the completed args.
        /// </summary>
        private object[] OnEndDelCCPhysicianFromDictation(System.IAsyncResult result) {
            this.EndDelCCPhysicianFromDictation(result);
            return null;
        }
        
        /// <summary>
        /// Raised only when a handler is attached; it carries Error, Cancelled and UserState.
        /// </summary>
        private void OnDelCCPhysicianFromDictationCompleted(object state) {
            if ((this.DelCCPhysicianFromDictationCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.DelCCPhysicianFromDictationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void DelCCPhysicianFromDictationAsync(long dictationID, long addressBookID, object addressBookContactID, string username, string pwdHash) {
            this.DelCCPhysicianFromDictationAsync(dictationID, addressBookID, addressBookContactID, username, pwdHash, null);
        }
        
        /// <summary>
        /// Sets up the delegates on first use, then starts the call through InvokeAsync.
        /// </summary>
        public void DelCCPhysicianFromDictationAsync(long dictationID, long addressBookID, object addressBookContactID, string username, string pwdHash, object userState) {
            if ((this.onBeginDelCCPhysicianFromDictationDelegate == null)) {
                this.onBeginDelCCPhysicianFromDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginDelCCPhysicianFromDictation);
            }
            if ((this.onEndDelCCPhysicianFromDictationDelegate == null)) {
                this.onEndDelCCPhysicianFromDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndDelCCPhysicianFromDictation);
            }
            if ((this.onDelCCPhysicianFromDictationCompletedDelegate == null)) {
                this.onDelCCPhysicianFromDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDelCCPhysicianFromDictationCompleted);
            }
            // The element order must match OnBeginDelCCPhysicianFromDictation's indices 0 to 4.
            base.InvokeAsync(this.onBeginDelCCPhysicianFromDictationDelegate, new object[] {
                        dictationID,
                        addressBookID,
                        addressBookContactID,
                        username,
                        pwdHash}, this.onEndDelCCPhysicianFromDictationDelegate, this.onDelCCPhysicianFromDictationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Removal variant with splitIndex placed before the credentials. It blocks until done.
        /// </summary>
        public void DelCCPhysicianFromDictation2(long dictationID, long addressBookID, object addressBookContactID, int splitIndex, string username, string pwdHash) {
            base.Channel.DelCCPhysicianFromDictation2(dictationID, addressBookID, addressBookContactID, splitIndex, username, pwdHash);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDelCCPhysicianFromDictation2(long dictationID, long addressBookID, object addressBookContactID, int splitIndex, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelCCPhysicianFromDictation2(dictationID, addressBookID, addressBookContactID, splitIndex, username, pwdHash, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDelCCPhysicianFromDictation2(System.IAsyncResult result) {
            base.Channel.EndDelCCPhysicianFromDictation2(result);
        }
        
        /// <summary>
        /// splitIndex is read at 3 here, not 4 as in OnBeginAddCCPhysicianToDictation2, because no
        /// primaryCC comes before it.
        /// </summary>
        private System.IAsyncResult OnBeginDelCCPhysicianFromDictation2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            long addressBookID = ((long)(inValues[1]));
            object addressBookContactID = ((object)(inValues[2]));
            int splitIndex = ((int)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwdHash = ((string)(inValues[5]));
            return this.BeginDelCCPhysicianFromDictation2(dictationID, addressBookID, addressBookContactID, splitIndex, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Void completion; returns null results.
        /// </summary>
        private object[] OnEndDelCCPhysicianFromDictation2(System.IAsyncResult result) {
            this.EndDelCCPhysicianFromDictation2(result);
            return null;
        }
        
        /// <summary>
        /// Plain completed args, because this operation returns no value.
        /// </summary>
        private void OnDelCCPhysicianFromDictation2Completed(object state) {
            if ((this.DelCCPhysicianFromDictation2Completed != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.DelCCPhysicianFromDictation2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void DelCCPhysicianFromDictation2Async(long dictationID, long addressBookID, object addressBookContactID, int splitIndex, string username, string pwdHash) {
            this.DelCCPhysicianFromDictation2Async(dictationID, addressBookID, addressBookContactID, splitIndex, username, pwdHash, null);
        }
        
        /// <summary>
        /// Creates the delegate trio once per client, then calls InvokeAsync.
        /// </summary>
        public void DelCCPhysicianFromDictation2Async(long dictationID, long addressBookID, object addressBookContactID, int splitIndex, string username, string pwdHash, object userState) {
            if ((this.onBeginDelCCPhysicianFromDictation2Delegate == null)) {
                this.onBeginDelCCPhysicianFromDictation2Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginDelCCPhysicianFromDictation2);
            }
            if ((this.onEndDelCCPhysicianFromDictation2Delegate == null)) {
                this.onEndDelCCPhysicianFromDictation2Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndDelCCPhysicianFromDictation2);
            }
            if ((this.onDelCCPhysicianFromDictation2CompletedDelegate == null)) {
                this.onDelCCPhysicianFromDictation2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDelCCPhysicianFromDictation2Completed);
            }
            // Six elements, in the order OnBeginDelCCPhysicianFromDictation2 reads them.
            base.InvokeAsync(this.onBeginDelCCPhysicianFromDictation2Delegate, new object[] {
                        dictationID,
                        addressBookID,
                        addressBookContactID,
                        splitIndex,
                        username,
                        pwdHash}, this.onEndDelCCPhysicianFromDictation2Delegate, this.onDelCCPhysicianFromDictation2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Links a dictation to a patient identified by the mrn string. It blocks on the channel
        /// until the service returns.
        /// </summary>
        public void AttachPatientToDictation(long dictationID, string mrn, string username, string pwdHash) {
            base.Channel.AttachPatientToDictation(dictationID, mrn, username, pwdHash);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAttachPatientToDictation(long dictationID, string mrn, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAttachPatientToDictation(dictationID, mrn, username, pwdHash, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAttachPatientToDictation(System.IAsyncResult result) {
            base.Channel.EndAttachPatientToDictation(result);
        }
        
        /// <summary>
        /// Four values: the long dictationID, then three strings. A null mrn passes through,
        /// because string casts accept null.
        /// </summary>
        private System.IAsyncResult OnBeginAttachPatientToDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginAttachPatientToDictation(dictationID, mrn, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Void completion, so null results.
        /// </summary>
        private object[] OnEndAttachPatientToDictation(System.IAsyncResult result) {
            this.EndAttachPatientToDictation(result);
            return null;
        }
        
        /// <summary>
        /// Raised only when a handler is attached, carrying Error, Cancelled and UserState.
        /// </summary>
        private void OnAttachPatientToDictationCompleted(object state) {
            if ((this.AttachPatientToDictationCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AttachPatientToDictationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void AttachPatientToDictationAsync(long dictationID, string mrn, string username, string pwdHash) {
            this.AttachPatientToDictationAsync(dictationID, mrn, username, pwdHash, null);
        }
        
        /// <summary>
        /// Creates the delegates on first use, then starts the call through InvokeAsync.
        /// </summary>
        public void AttachPatientToDictationAsync(long dictationID, string mrn, string username, string pwdHash, object userState) {
            if ((this.onBeginAttachPatientToDictationDelegate == null)) {
                this.onBeginAttachPatientToDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAttachPatientToDictation);
            }
            if ((this.onEndAttachPatientToDictationDelegate == null)) {
                this.onEndAttachPatientToDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAttachPatientToDictation);
            }
            if ((this.onAttachPatientToDictationCompletedDelegate == null)) {
                this.onAttachPatientToDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAttachPatientToDictationCompleted);
            }
            // Four elements, matching the indices in OnBeginAttachPatientToDictation.
            base.InvokeAsync(this.onBeginAttachPatientToDictationDelegate, new object[] {
                        dictationID,
                        mrn,
                        username,
                        pwdHash}, this.onEndAttachPatientToDictationDelegate, this.onAttachPatientToDictationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// templateID is an int, unlike the long IDs elsewhere in this class. It blocks until the
        /// service answers.
        /// </summary>
        public void AttachTemplateToDictation(long dictationID, int templateID, string username, string pwdHash) {
            base.Channel.AttachTemplateToDictation(dictationID, templateID, username, pwdHash);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAttachTemplateToDictation(long dictationID, int templateID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAttachTemplateToDictation(dictationID, templateID, username, pwdHash, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAttachTemplateToDictation(System.IAsyncResult result) {
            base.Channel.EndAttachTemplateToDictation(result);
        }
        
        /// <summary>
        /// Index 1 must hold a boxed int, not a long. AttachTemplateToDictationAsync boxes its int
        /// templateID.
        /// </summary>
        private System.IAsyncResult OnBeginAttachTemplateToDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            int templateID = ((int)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginAttachTemplateToDictation(dictationID, templateID, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Void completion, so null results.
        /// </summary>
        private object[] OnEndAttachTemplateToDictation(System.IAsyncResult result) {
            this.EndAttachTemplateToDictation(result);
            return null;
        }
        
        /// <summary>
        /// Plain completed args; if no subscriber is attached, the outcome is not raised.
        /// </summary>
        private void OnAttachTemplateToDictationCompleted(object state) {
            if ((this.AttachTemplateToDictationCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AttachTemplateToDictationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void AttachTemplateToDictationAsync(long dictationID, int templateID, string username, string pwdHash) {
            this.AttachTemplateToDictationAsync(dictationID, templateID, username, pwdHash, null);
        }
        
        /// <summary>
        /// Creates the delegates on first use, then calls InvokeAsync.
        /// </summary>
        public void AttachTemplateToDictationAsync(long dictationID, int templateID, string username, string pwdHash, object userState) {
            if ((this.onBeginAttachTemplateToDictationDelegate == null)) {
                this.onBeginAttachTemplateToDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAttachTemplateToDictation);
            }
            if ((this.onEndAttachTemplateToDictationDelegate == null)) {
                this.onEndAttachTemplateToDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAttachTemplateToDictation);
            }
            if ((this.onAttachTemplateToDictationCompletedDelegate == null)) {
                this.onAttachTemplateToDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAttachTemplateToDictationCompleted);
            }
            // Element order: dictationID, templateID, username, pwdHash, matching
            // OnBeginAttachTemplateToDictation.
            base.InvokeAsync(this.onBeginAttachTemplateToDictationDelegate, new object[] {
                        dictationID,
                        templateID,
                        username,
                        pwdHash}, this.onEndAttachTemplateToDictationDelegate, this.onAttachTemplateToDictationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The argument order here is patientVisitID before dictationID, the reverse of where
        /// dictationID sits in the other operations. Because both are long, swapping them still
        /// compiles. It blocks until the service returns.
        /// </summary>
        public void AttachVisitToDictation(long patientVisitID, long dictationID, string username, string pwdHash) {
            base.Channel.AttachVisitToDictation(patientVisitID, dictationID, username, pwdHash);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAttachVisitToDictation(long patientVisitID, long dictationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAttachVisitToDictation(patientVisitID, dictationID, username, pwdHash, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAttachVisitToDictation(System.IAsyncResult result) {
            base.Channel.EndAttachVisitToDictation(result);
        }
    }
}
