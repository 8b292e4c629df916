/*
 * Exposes read operations of a SOAP service through a WCF ClientBase proxy, each offered in three
 * call styles: a blocking method that forwards straight to base.Channel, a Begin/End pair on the
 * same channel, and an event-based Async method. The event-based path packs the arguments into an
 * object array and hands it, with three delegates, to ClientBase.InvokeAsync. InvokeAsync calls
 * the OnBegin method to unpack the array and start the Begin call, then the OnEnd method to wrap
 * the End result in a one-element array, and finally posts the On…Completed callback, which raises
 * the matching Completed event. The delegates live in per-instance fields created on first use and
 * reused by later calls. Every operation takes username and pwdhash and passes them on unchanged.
 */
namespace TORVORIA.BusinessObjects.WsClientDataReadWrapper {
    using System.Data;
    using System.ComponentModel;
    using System;
    using System.ServiceModel;
    
    
    public partial class ClientDataReadWrapperSoapClient : System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap>, TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap {
        /// <summary>
        /// Start step that InvokeAsync calls for GetPatientDetails. It reads the array built by
        /// GetPatientDetailsAsync back by position and starts the channel call. It hands on WCF's
        /// callback so the framework knows when to run OnEndGetPatientDetails.
        /// </summary>
        private System.IAsyncResult OnBeginGetPatientDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast unboxes, so slot 0 must hold a boxed long. GetPatientDetailsAsync puts
            // dictationID there as a long, so this holds. A boxed int in this slot would throw
            // InvalidCastException.
            long dictationID = ((long)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            // Slots 0 to 3 must match the order of the array in GetPatientDetailsAsync. Reordering
            // one place without the other would send mrn as username, or fail on a cast.
            string pwdhash = ((string)(inValues[3]));
            return this.BeginGetPatientDetails(dictationID, mrn, username, pwdhash, callback, asyncState);
        }

        /// <summary>
        /// End step: it finishes the channel call and wraps the DataSet in a one-element array,
        /// which InvokeAsync stores as Results of the completion arguments. A fault thrown by
        /// EndGetPatientDetails is caught by InvokeAsync and reported as Error, so it does not
        /// escape from here.
        /// </summary>
        private object[] OnEndGetPatientDetails(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetPatientDetails(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback, posted through the AsyncOperation that InvokeAsync creates. It
        /// therefore runs on the synchronization context that was current when
        /// GetPatientDetailsAsync was called, such as the UI thread of a forms application.
        /// </summary>
        private void OnGetPatientDetailsCompleted(object state) {
            // With no subscriber, the result is dropped silently, including any Error from the
            // call.
            if ((this.GetPatientDetailsCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase builds for a call
                // started through InvokeAsync, so this cast matches the callbacks registered in
                // GetPatientDetailsAsync.
                System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the four fields into the operation's own event args type. Results is the
                // one-element array from OnEndGetPatientDetails. When the End call failed, Error
                // is set instead.
                this.GetPatientDetailsCompleted(this, new GetPatientDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This short form passes a null userState, so handlers cannot tell overlapping calls apart
        /// through e.UserState.
        /// </summary>
        public void GetPatientDetailsAsync(long dictationID, string mrn, string username, string pwdhash) {
            this.GetPatientDetailsAsync(dictationID, mrn, username, pwdhash, null);
        }

        /// <summary>
        /// Returns at once; the DataSet arrives later through GetPatientDetailsCompleted. The three
        /// null checks create each delegate only on the first call for this client instance, and
        /// later calls reuse the stored delegates.
        /// </summary>
        public void GetPatientDetailsAsync(long dictationID, string mrn, string username, string pwdhash, object userState) {
            if ((this.onBeginGetPatientDetailsDelegate == null)) {
                this.onBeginGetPatientDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetPatientDetails);
            }
            if ((this.onEndGetPatientDetailsDelegate == null)) {
                this.onEndGetPatientDetailsDelegate = new EndOperationDelegate(this.OnEndGetPatientDetails);
            }
            if ((this.onGetPatientDetailsCompletedDelegate == null)) {
                this.onGetPatientDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPatientDetailsCompleted);
            }
            // The array order set here is the order OnBeginGetPatientDetails reads back.
            // dictationID is boxed as a long at index 0, and mrn, username and pwdhash follow at
            // indexes 1 to 3.
            base.InvokeAsync(this.onBeginGetPatientDetailsDelegate, new object[] {
                        dictationID,
                        mrn,
                        username,
                        pwdhash}, this.onEndGetPatientDetailsDelegate, this.onGetPatientDetailsCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call: it waits on base.Channel for the reply and returns the DataSet as the
        /// service sent it. Communication errors and service faults reach the caller as exceptions.
        /// </summary>
        public System.Data.DataSet GetPatientDetails2(long patientID, string username, string pwdhash) {
            return base.Channel.GetPatientDetails2(patientID, username, pwdhash);
        }

        /// <summary>
        /// The Advanced attribute hides this from IntelliSense by default. Pair it with
        /// EndGetPatientDetails2 on the IAsyncResult it returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPatientDetails2(long patientID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPatientDetails2(patientID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetPatientDetails2(System.IAsyncResult result) {
            return base.Channel.EndGetPatientDetails2(result);
        }

        /// <summary>
        /// Reads three slots, against four for GetPatientDetails: patientID at 0, then username and
        /// pwdhash. These match the array built in GetPatientDetails2Async.
        /// </summary>
        private System.IAsyncResult OnBeginGetPatientDetails2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long patientID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetPatientDetails2(patientID, username, pwdhash, callback, asyncState);
        }

        /// <summary>
        /// Wraps the DataSet, or a null reply, in the single-slot Results array that
        /// GetPatientDetails2CompletedEventArgs receives.
        /// </summary>
        private object[] OnEndGetPatientDetails2(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetPatientDetails2(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPatientDetails2Completed(object state) {
            // Skips raising the event when nobody subscribed to GetPatientDetails2Completed, so
            // the reply and any error are not seen.
            if ((this.GetPatientDetails2Completed != null)) {
                System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPatientDetails2Completed(this, new GetPatientDetails2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that supplies a null userState.
        /// </summary>
        public void GetPatientDetails2Async(long patientID, string username, string pwdhash) {
            this.GetPatientDetails2Async(patientID, username, pwdhash, null);
        }

        /// <summary>
        /// Uses the same lazy set-up of three delegates as the other Async methods. The fields used
        /// here belong to GetPatientDetails2 alone, so calls to different operations do not share
        /// delegates.
        /// </summary>
        public void GetPatientDetails2Async(long patientID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetPatientDetails2Delegate == null)) {
                this.onBeginGetPatientDetails2Delegate = new BeginOperationDelegate(this.OnBeginGetPatientDetails2);
            }
            if ((this.onEndGetPatientDetails2Delegate == null)) {
                this.onEndGetPatientDetails2Delegate = new EndOperationDelegate(this.OnEndGetPatientDetails2);
            }
            if ((this.onGetPatientDetails2CompletedDelegate == null)) {
                this.onGetPatientDetails2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPatientDetails2Completed);
            }
            // patientID is boxed as a long. OnBeginGetPatientDetails2 unboxes slot 0 with a long
            // cast, so the two types stay in step.
            base.InvokeAsync(this.onBeginGetPatientDetails2Delegate, new object[] {
                        patientID,
                        username,
                        pwdhash}, this.onEndGetPatientDetails2Delegate, this.onGetPatientDetails2CompletedDelegate, userState);
        }

        /// <summary>
        /// Same signature as GetPatientDetails2 but a separate service operation, so it goes to its
        /// own channel method and may return different data.
        /// </summary>
        public System.Data.DataSet GetPatientDetails3(long patientID, string username, string pwdhash) {
            return base.Channel.GetPatientDetails3(patientID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPatientDetails3(long patientID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPatientDetails3(patientID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetPatientDetails3(System.IAsyncResult result) {
            return base.Channel.EndGetPatientDetails3(result);
        }

        /// <summary>
        /// Unpacks patientID, username and pwdhash from slots 0 to 2, in the order that
        /// GetPatientDetails3Async wrote them.
        /// </summary>
        private System.IAsyncResult OnBeginGetPatientDetails3(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long patientID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetPatientDetails3(patientID, username, pwdhash, callback, asyncState);
        }

        /// <summary>
        /// Single-element result array; GetPatientDetails3CompletedEventArgs receives it unchanged
        /// as Results.
        /// </summary>
        private object[] OnEndGetPatientDetails3(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetPatientDetails3(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetPatientDetails3Completed with the reply, the error, the cancelled flag and the
        /// caller's userState, but only when a handler is attached.
        /// </summary>
        private void OnGetPatientDetails3Completed(object state) {
            if ((this.GetPatientDetails3Completed != null)) {
                System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPatientDetails3Completed(this, new GetPatientDetails3CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPatientDetails3Async(long patientID, string username, string pwdhash) {
            this.GetPatientDetails3Async(patientID, username, pwdhash, null);
        }

        /// <summary>
        /// Non-blocking form. The reply is delivered only through the GetPatientDetails3Completed
        /// event.
        /// </summary>
        public void GetPatientDetails3Async(long patientID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetPatientDetails3Delegate == null)) {
                this.onBeginGetPatientDetails3Delegate = new BeginOperationDelegate(this.OnBeginGetPatientDetails3);
            }
            if ((this.onEndGetPatientDetails3Delegate == null)) {
                this.onEndGetPatientDetails3Delegate = new EndOperationDelegate(this.OnEndGetPatientDetails3);
            }
            if ((this.onGetPatientDetails3CompletedDelegate == null)) {
                this.onGetPatientDetails3CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPatientDetails3Completed);
            }
            base.InvokeAsync(this.onBeginGetPatientDetails3Delegate, new object[] {
                        patientID,
                        username,
                        pwdhash}, this.onEndGetPatientDetails3Delegate, this.onGetPatientDetails3CompletedDelegate, userState);
        }

        /// <summary>
        /// Sends queryText to the service without checking or trimming it, together with
        /// dictationID and the credentials.
        /// </summary>
        public System.Data.DataSet GetPatientList(long dictationID, string queryText, string username, string pwdhash) {
            return base.Channel.GetPatientList(dictationID, queryText, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPatientList(long dictationID, string queryText, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPatientList(dictationID, queryText, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetPatientList(System.IAsyncResult result) {
            return base.Channel.EndGetPatientList(result);
        }

        /// <summary>
        /// Four slots, with queryText at index 1 between dictationID and the credentials. For
        /// example, GetPatientListAsync(7, "smith", u, p) gives {7L, "smith", u, p}, and these
        /// lines read back 7 and "smith".
        /// </summary>
        private System.IAsyncResult OnBeginGetPatientList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string queryText = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdhash = ((string)(inValues[3]));
            return this.BeginGetPatientList(dictationID, queryText, username, pwdhash, callback, asyncState);
        }

        /// <summary>
        /// Wraps the list DataSet for InvokeAsync. If EndGetPatientList throws, InvokeAsync reports
        /// the exception as Error rather than producing Results.
        /// </summary>
        private object[] OnEndGetPatientList(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetPatientList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards completion to GetPatientListCompleted subscribers, if there are any.
        /// </summary>
        private void OnGetPatientListCompleted(object state) {
            if ((this.GetPatientListCompleted != null)) {
                System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPatientListCompleted(this, new GetPatientListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPatientListAsync(long dictationID, string queryText, string username, string pwdhash) {
            this.GetPatientListAsync(dictationID, queryText, username, pwdhash, null);
        }

        /// <summary>
        /// Lazily creates and caches the delegates for GetPatientList, then starts the call. The
        /// caller's userState comes back in the event arguments.
        /// </summary>
        public void GetPatientListAsync(long dictationID, string queryText, string username, string pwdhash, object userState) {
            if ((this.onBeginGetPatientListDelegate == null)) {
                this.onBeginGetPatientListDelegate = new BeginOperationDelegate(this.OnBeginGetPatientList);
            }
            if ((this.onEndGetPatientListDelegate == null)) {
                this.onEndGetPatientListDelegate = new EndOperationDelegate(this.OnEndGetPatientList);
            }
            if ((this.onGetPatientListCompletedDelegate == null)) {
                this.onGetPatientListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPatientListCompleted);
            }
            base.InvokeAsync(this.onBeginGetPatientListDelegate, new object[] {
                        dictationID,
                        queryText,
                        username,
                        pwdhash}, this.onEndGetPatientListDelegate, this.onGetPatientListCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking fetch keyed by dictationID. It returns the service's DataSet directly.
        /// </summary>
        public System.Data.DataSet GetCCPhysiciansForDictation(long dictationID, string username, string pwdhash) {
            return base.Channel.GetCCPhysiciansForDictation(dictationID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCCPhysiciansForDictation(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCCPhysiciansForDictation(dictationID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetCCPhysiciansForDictation(System.IAsyncResult result) {
            return base.Channel.EndGetCCPhysiciansForDictation(result);
        }

        /// <summary>
        /// Reads dictationID from slot 0 as a long, then username and pwdhash.
        /// </summary>
        private System.IAsyncResult OnBeginGetCCPhysiciansForDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetCCPhysiciansForDictation(dictationID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetCCPhysiciansForDictation(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetCCPhysiciansForDictation(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion path for GetCCPhysiciansForDictation. It behaves like the other handlers, so
        /// a missing subscriber drops the result.
        /// </summary>
        private void OnGetCCPhysiciansForDictationCompleted(object state) {
            if ((this.GetCCPhysiciansForDictationCompleted != null)) {
                System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCCPhysiciansForDictationCompleted(this, new GetCCPhysiciansForDictationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCCPhysiciansForDictationAsync(long dictationID, string username, string pwdhash) {
            this.GetCCPhysiciansForDictationAsync(dictationID, username, pwdhash, null);
        }

        /// <summary>
        /// Builds a three-slot argument array. Its order must match
        /// OnBeginGetCCPhysiciansForDictation.
        /// </summary>
        public void GetCCPhysiciansForDictationAsync(long dictationID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetCCPhysiciansForDictationDelegate == null)) {
                this.onBeginGetCCPhysiciansForDictationDelegate = new BeginOperationDelegate(this.OnBeginGetCCPhysiciansForDictation);
            }
            if ((this.onEndGetCCPhysiciansForDictationDelegate == null)) {
                this.onEndGetCCPhysiciansForDictationDelegate = new EndOperationDelegate(this.OnEndGetCCPhysiciansForDictation);
            }
            if ((this.onGetCCPhysiciansForDictationCompletedDelegate == null)) {
                this.onGetCCPhysiciansForDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCCPhysiciansForDictationCompleted);
            }
            base.InvokeAsync(this.onBeginGetCCPhysiciansForDictationDelegate, new object[] {
                        dictationID,
                        username,
                        pwdhash}, this.onEndGetCCPhysiciansForDictationDelegate, this.onGetCCPhysiciansForDictationCompletedDelegate, userState);
        }

        /// <summary>
        /// Adds an int splitIndex to the arguments of GetCCPhysiciansForDictation. The value is
        /// forwarded without any range check.
        /// </summary>
        public System.Data.DataSet GetCCPhysiciansForDictation2(long dictationID, int splitIndex, string username, string pwdhash) {
            return base.Channel.GetCCPhysiciansForDictation2(dictationID, splitIndex, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCCPhysiciansForDictation2(long dictationID, int splitIndex, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCCPhysiciansForDictation2(dictationID, splitIndex, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetCCPhysiciansForDictation2(System.IAsyncResult result) {
            return base.Channel.EndGetCCPhysiciansForDictation2(result);
        }

        /// <summary>
        /// Slots hold mixed types: a boxed long at 0 and a boxed int at 1. For example,
        /// GetCCPhysiciansForDictation2Async(42, 1, u, p) stores {42L, 1, u, p}, and each unboxing
        /// cast below uses the same type it was boxed with.
        /// </summary>
        private System.IAsyncResult OnBeginGetCCPhysiciansForDictation2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            // The cast must be int, not long, because splitIndex was boxed as an int. Unboxing to
            // a different numeric type throws even when the value would fit.
            int splitIndex = ((int)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdhash = ((string)(inValues[3]));
            return this.BeginGetCCPhysiciansForDictation2(dictationID, splitIndex, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetCCPhysiciansForDictation2(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetCCPhysiciansForDictation2(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetCCPhysiciansForDictation2Completed when subscribed. It passes on Cancelled and
        /// UserState exactly as ClientBase reported them.
        /// </summary>
        private void OnGetCCPhysiciansForDictation2Completed(object state) {
            if ((this.GetCCPhysiciansForDictation2Completed != null)) {
                System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCCPhysiciansForDictation2Completed(this, new GetCCPhysiciansForDictation2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCCPhysiciansForDictation2Async(long dictationID, int splitIndex, string username, string pwdhash) {
            this.GetCCPhysiciansForDictation2Async(dictationID, splitIndex, username, pwdhash, null);
        }

        /// <summary>
        /// Argument order here is dictationID, splitIndex, username, pwdhash. It must match the
        /// four reads in OnBeginGetCCPhysiciansForDictation2.
        /// </summary>
        public void GetCCPhysiciansForDictation2Async(long dictationID, int splitIndex, string username, string pwdhash, object userState) {
            if ((this.onBeginGetCCPhysiciansForDictation2Delegate == null)) {
                this.onBeginGetCCPhysiciansForDictation2Delegate = new BeginOperationDelegate(this.OnBeginGetCCPhysiciansForDictation2);
            }
            if ((this.onEndGetCCPhysiciansForDictation2Delegate == null)) {
                this.onEndGetCCPhysiciansForDictation2Delegate = new EndOperationDelegate(this.OnEndGetCCPhysiciansForDictation2);
            }
            if ((this.onGetCCPhysiciansForDictation2CompletedDelegate == null)) {
                this.onGetCCPhysiciansForDictation2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCCPhysiciansForDictation2Completed);
            }
            base.InvokeAsync(this.onBeginGetCCPhysiciansForDictation2Delegate, new object[] {
                        dictationID,
                        splitIndex,
                        username,
                        pwdhash}, this.onEndGetCCPhysiciansForDictation2Delegate, this.onGetCCPhysiciansForDictation2CompletedDelegate, userState);
        }

        /// <summary>
        /// Takes five arguments: userID, tableName and xmlSchema, then the credentials. The strings
        /// go to the service as given.
        /// </summary>
        public System.Data.DataSet GetAutoPrintDocuments(int userID, string tableName, string xmlSchema, string username, string pwdhash) {
            return base.Channel.GetAutoPrintDocuments(userID, tableName, xmlSchema, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAutoPrintDocuments(int userID, string tableName, string xmlSchema, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAutoPrintDocuments(userID, tableName, xmlSchema, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetAutoPrintDocuments(System.IAsyncResult result) {
            return base.Channel.EndGetAutoPrintDocuments(result);
        }

        /// <summary>
        /// Five slots, the most of any operation in this class. userID is unboxed as an int at 0,
        /// tableName and xmlSchema at 1 and 2, and pwdhash sits at index 4.
        /// </summary>
        private System.IAsyncResult OnBeginGetAutoPrintDocuments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string tableName = ((string)(inValues[1]));
            string xmlSchema = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdhash = ((string)(inValues[4]));
            return this.BeginGetAutoPrintDocuments(userID, tableName, xmlSchema, username, pwdhash, callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned DataSet for the GetAutoPrintDocumentsCompletedEventArgs constructor.
        /// </summary>
        private object[] OnEndGetAutoPrintDocuments(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetAutoPrintDocuments(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetAutoPrintDocumentsCompleted on the context captured by InvokeAsync, if a
        /// handler is attached.
        /// </summary>
        private void OnGetAutoPrintDocumentsCompleted(object state) {
            if ((this.GetAutoPrintDocumentsCompleted != null)) {
                System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAutoPrintDocumentsCompleted(this, new GetAutoPrintDocumentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAutoPrintDocumentsAsync(int userID, string tableName, string xmlSchema, string username, string pwdhash) {
            this.GetAutoPrintDocumentsAsync(userID, tableName, xmlSchema, username, pwdhash, null);
        }

        /// <summary>
        /// Creates the three GetAutoPrintDocuments delegates once, then starts the call with a
        /// five-element array. The array order matches the reads in OnBeginGetAutoPrintDocuments.
        /// </summary>
        public void GetAutoPrintDocumentsAsync(int userID, string tableName, string xmlSchema, string username, string pwdhash, object userState) {
            if ((this.onBeginGetAutoPrintDocumentsDelegate == null)) {
                this.onBeginGetAutoPrintDocumentsDelegate = new BeginOperationDelegate(this.OnBeginGetAutoPrintDocuments);
            }
            if ((this.onEndGetAutoPrintDocumentsDelegate == null)) {
                this.onEndGetAutoPrintDocumentsDelegate = new EndOperationDelegate(this.OnEndGetAutoPrintDocuments);
            }
            if ((this.onGetAutoPrintDocumentsCompletedDelegate == null)) {
                this.onGetAutoPrintDocumentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAutoPrintDocumentsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAutoPrintDocumentsDelegate, new object[] {
                        userID,
                        tableName,
                        xmlSchema,
                        username,
                        pwdhash}, this.onEndGetAutoPrintDocumentsDelegate, this.onGetAutoPrintDocumentsCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes practitionerID as an int rather than a long. Both the blocking and asynchronous
        /// forms keep that type throughout.
        /// </summary>
        public System.Data.DataSet GetPractitionerTemplates(int practitionerID, string username, string pwdhash) {
            return base.Channel.GetPractitionerTemplates(practitionerID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPractitionerTemplates(int practitionerID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPractitionerTemplates(practitionerID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetPractitionerTemplates(System.IAsyncResult result) {
            return base.Channel.EndGetPractitionerTemplates(result);
        }

        /// <summary>
        /// Unboxes practitionerID with an int cast, matching the boxing in
        /// GetPractitionerTemplatesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetPractitionerTemplates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int practitionerID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetPractitionerTemplates(practitionerID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetPractitionerTemplates(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetPractitionerTemplates(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Delivers the template DataSet, or the error, to GetPractitionerTemplatesCompleted
        /// subscribers.
        /// </summary>
        private void OnGetPractitionerTemplatesCompleted(object state) {
            if ((this.GetPractitionerTemplatesCompleted != null)) {
                System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPractitionerTemplatesCompleted(this, new GetPractitionerTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPractitionerTemplatesAsync(int practitionerID, string username, string pwdhash) {
            this.GetPractitionerTemplatesAsync(practitionerID, username, pwdhash, null);
        }

        /// <summary>
        /// Caches the delegates for GetPractitionerTemplates and starts the call. The method
        /// returns before any reply arrives.
        /// </summary>
        public void GetPractitionerTemplatesAsync(int practitionerID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetPractitionerTemplatesDelegate == null)) {
                this.onBeginGetPractitionerTemplatesDelegate = new BeginOperationDelegate(this.OnBeginGetPractitionerTemplates);
            }
            if ((this.onEndGetPractitionerTemplatesDelegate == null)) {
                this.onEndGetPractitionerTemplatesDelegate = new EndOperationDelegate(this.OnEndGetPractitionerTemplates);
            }
            if ((this.onGetPractitionerTemplatesCompletedDelegate == null)) {
                this.onGetPractitionerTemplatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPractitionerTemplatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetPractitionerTemplatesDelegate, new object[] {
                        practitionerID,
                        username,
                        pwdhash}, this.onEndGetPractitionerTemplatesDelegate, this.onGetPractitionerTemplatesCompletedDelegate, userState);
        }

        /// <summary>
        /// Same arguments as GetPractitionerTemplates but a distinct service operation, routed to
        /// its own channel method.
        /// </summary>
        public System.Data.DataSet GetPractitionerTemplates2(int practitionerID, string username, string pwdhash) {
            return base.Channel.GetPractitionerTemplates2(practitionerID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPractitionerTemplates2(int practitionerID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPractitionerTemplates2(practitionerID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetPractitionerTemplates2(System.IAsyncResult result) {
            return base.Channel.EndGetPractitionerTemplates2(result);
        }

        /// <summary>
        /// Three slots, read in the order that GetPractitionerTemplates2Async wrote them.
        /// </summary>
        private System.IAsyncResult OnBeginGetPractitionerTemplates2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int practitionerID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetPractitionerTemplates2(practitionerID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetPractitionerTemplates2(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetPractitionerTemplates2(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion handler for GetPractitionerTemplates2; it does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnGetPractitionerTemplates2Completed(object state) {
            if ((this.GetPractitionerTemplates2Completed != null)) {
                System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPractitionerTemplates2Completed(this, new GetPractitionerTemplates2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPractitionerTemplates2Async(int practitionerID, string username, string pwdhash) {
            this.GetPractitionerTemplates2Async(practitionerID, username, pwdhash, null);
        }

        /// <summary>
        /// Non-blocking form whose result arrives through GetPractitionerTemplates2Completed.
        /// </summary>
        public void GetPractitionerTemplates2Async(int practitionerID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetPractitionerTemplates2Delegate == null)) {
                this.onBeginGetPractitionerTemplates2Delegate = new BeginOperationDelegate(this.OnBeginGetPractitionerTemplates2);
            }
            if ((this.onEndGetPractitionerTemplates2Delegate == null)) {
                this.onEndGetPractitionerTemplates2Delegate = new EndOperationDelegate(this.OnEndGetPractitionerTemplates2);
            }
            if ((this.onGetPractitionerTemplates2CompletedDelegate == null)) {
                this.onGetPractitionerTemplates2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPractitionerTemplates2Completed);
            }
            base.InvokeAsync(this.onBeginGetPractitionerTemplates2Delegate, new object[] {
                        practitionerID,
                        username,
                        pwdhash}, this.onEndGetPractitionerTemplates2Delegate, this.onGetPractitionerTemplates2CompletedDelegate, userState);
        }

        /// <summary>
        /// Returns a string rather than a DataSet. userID selects the account looked up, while
        /// username and pwdhash are the caller's credentials passed alongside.
        /// </summary>
        public string GetUsername(int userID, string username, string pwdhash) {
            return base.Channel.GetUsername(userID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUsername(int userID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUsername(userID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetUsername(System.IAsyncResult result) {
            return base.Channel.EndGetUsername(result);
        }

        /// <summary>
        /// Unboxes userID as an int from slot 0, then reads username and pwdhash from slots 1 and
        /// 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetUsername(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetUsername(userID, username, pwdhash, callback, asyncState);
        }

        /// <summary>
        /// A null string reply still fills the single slot, so Results always has length one when
        /// the End call succeeds.
        /// </summary>
        private object[] OnEndGetUsername(System.IAsyncResult result) {
            string retVal = this.EndGetUsername(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Hands the string result to GetUsernameCompleted subscribers through
        /// GetUsernameCompletedEventArgs.
        /// </summary>
        private void OnGetUsernameCompleted(object state) {
            if ((this.GetUsernameCompleted != null)) {
                System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WsClientDataReadWrapper.ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUsernameCompleted(this, new GetUsernameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetUsernameAsync(int userID, string username, string pwdhash) {
            this.GetUsernameAsync(userID, username, pwdhash, null);
        }

        /// <summary>
        /// Lazily creates the GetUsername delegates, then starts the call with a three-element
        /// array.
        /// </summary>
        public void GetUsernameAsync(int userID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetUsernameDelegate == null)) {
                this.onBeginGetUsernameDelegate = new BeginOperationDelegate(this.OnBeginGetUsername);
            }
            if ((this.onEndGetUsernameDelegate == null)) {
                this.onEndGetUsernameDelegate = new EndOperationDelegate(this.OnEndGetUsername);
            }
            if ((this.onGetUsernameCompletedDelegate == null)) {
                this.onGetUsernameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUsernameCompleted);
            }
            base.InvokeAsync(this.onBeginGetUsernameDelegate, new object[] {
                        userID,
                        username,
                        pwdhash}, this.onEndGetUsernameDelegate, this.onGetUsernameCompletedDelegate, userState);
        }

        /// <summary>
        /// Returns an int from the service. The credential parameter is spelled pwdHash here and is
        /// passed on like pwdhash elsewhere.
        /// </summary>
        public int GetDefaultTranscriber(int practitionerID, string username, string pwdHash) {
            return base.Channel.GetDefaultTranscriber(practitionerID, username, pwdHash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDefaultTranscriber(int practitionerID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultTranscriber(practitionerID, username, pwdHash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetDefaultTranscriber(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultTranscriber(result);
        }

        /// <summary>
        /// Start step for the event-based GetDefaultTranscriber call. It expects a boxed int at
        /// slot 0, followed by username and pwdHash, and starts the Begin call with WCF's callback.
        /// </summary>
        private System.IAsyncResult OnBeginGetDefaultTranscriber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int practitionerID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdHash = ((string)(inValues[2]));
            return this.BeginGetDefaultTranscriber(practitionerID, username, pwdHash, callback, asyncState);
        }
    }
}
