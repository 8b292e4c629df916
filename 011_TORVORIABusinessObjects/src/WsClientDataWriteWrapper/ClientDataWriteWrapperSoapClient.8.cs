/*
 * Client-side operations for a SOAP write service, where each remote operation is offered three
 * ways: as a blocking call, as a Begin/End pair, and as an event-based Async call. The blocking
 * and Begin/End members hand their parameters straight to the ClientBase channel. The Async
 * members pack the parameters into an object array and pass it to ClientBase.InvokeAsync along
 * with three per-operation delegates. InvokeAsync later feeds that array back to the matching
 * OnBegin method, collects results through OnEnd, and posts OnCompleted, which raises the
 * operation's Completed event. The two transcription operations differ: they wrap their parameters
 * in request and response message objects, which are reached through explicit interface members.
 */
namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper {
    public partial class ClientDataWriteWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>, ClientDataWriteWrapperSoap {
        
        /// <summary>
        /// Starts the reject operation without blocking. The outcome arrives later through the
        /// completion delegate rather than as a return value. userState comes back unchanged in the
        /// event arguments, which lets a caller match overlapping requests to their results.
        /// </summary>
        public void RejectDictationAsync(long dictationID, byte[] transcriptionData, string rejectReason, int rejectedByUser, string username, string pwdHash, object userState) {
            // The three delegates are built on the first call and kept in fields, so later calls
            // reuse the same instances instead of allocating new ones.
            if ((this.onBeginRejectDictationDelegate == null)) {
                this.onBeginRejectDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginRejectDictation);
            }
            if ((this.onEndRejectDictationDelegate == null)) {
                this.onEndRejectDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndRejectDictation);
            }
            // InvokeAsync uses this SendOrPostCallback to post completion through the
            // synchronization context captured when the call started. In a UI application the
            // completed handler therefore runs on the thread that made the call.
            if ((this.onRejectDictationCompletedDelegate == null)) {
                this.onRejectDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRejectDictationCompleted);
            }
            // OnBeginRejectDictation reads this array back by position. Inserting or reordering an
            // element here must be mirrored there, or the casts on that side fail.
            this.InvokeAsync(this.onBeginRejectDictationDelegate, new object[] {
                        dictationID,
                        transcriptionData,
                        rejectReason,
                        rejectedByUser,
                        username,
                        pwdHash}, this.onEndRejectDictationDelegate, this.onRejectDictationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns only after the service replies. A service fault or transport
        /// failure surfaces as an exception from the channel, not through an event.
        /// </summary>
        public void AuditDictation(long dictationID, int userID, string accessType, string accessDetails, string username, string pwdHash) {
            base.Channel.AuditDictation(dictationID, userID, accessType, accessDetails, username, pwdHash);
        }
        
        /// <summary>
        /// EditorBrowsableState.Advanced hides this from IntelliSense under default settings. Each
        /// Begin call must be paired with EndAuditDictation on the returned IAsyncResult so the
        /// reply is collected and any failure is rethrown.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAuditDictation(long dictationID, int userID, string accessType, string accessDetails, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuditDictation(dictationID, userID, accessType, accessDetails, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the call started by BeginAuditDictation has not finished yet, then rethrows
        /// here any fault that occurred during that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAuditDictation(System.IAsyncResult result) {
            base.Channel.EndAuditDictation(result);
        }
        
        /// <summary>
        /// Unpacks the array built by AuditDictationAsync. Each cast unboxes to the exact stored
        /// type: slot 0 holds a boxed long, and casting it with (int) instead would throw
        /// InvalidCastException even if the value fits in an int.
        /// </summary>
        private System.IAsyncResult OnBeginAuditDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            int userID = ((int)(inValues[1]));
            string accessType = ((string)(inValues[2]));
            string accessDetails = ((string)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwdHash = ((string)(inValues[5]));
            return this.BeginAuditDictation(dictationID, userID, accessType, accessDetails, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// AuditDictation returns nothing, so there are no results to pass on. This null becomes
        /// the Results of the completion state.
        /// </summary>
        private object[] OnEndAuditDictation(System.IAsyncResult result) {
            this.EndAuditDictation(result);
            return null;
        }
        
        /// <summary>
        /// Runs through the posted callback after the call ends. With no handler attached, nothing
        /// is raised and any error held in the state is dropped.
        /// </summary>
        private void OnAuditDictationCompleted(object state) {
            if ((this.AuditDictationCompleted != null)) {
                // The state posted by InvokeAsync is an InvokeAsyncCompletedEventArgs, which is
                // why this downcast holds. Its Error, Cancelled and UserState are copied into a
                // plain AsyncCompletedEventArgs because the operation has no result.
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AuditDictationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no user state, so the completion event reports UserState as
        /// null.
        /// </summary>
        public void AuditDictationAsync(long dictationID, int userID, string accessType, string accessDetails, string username, string pwdHash) {
            this.AuditDictationAsync(dictationID, userID, accessType, accessDetails, username, pwdHash, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as RejectDictationAsync. The fields are per operation,
        /// so an Audit call only ever creates or reuses the Audit delegates.
        /// </summary>
        public void AuditDictationAsync(long dictationID, int userID, string accessType, string accessDetails, string username, string pwdHash, object userState) {
            if ((this.onBeginAuditDictationDelegate == null)) {
                this.onBeginAuditDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAuditDictation);
            }
            if ((this.onEndAuditDictationDelegate == null)) {
                this.onEndAuditDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAuditDictation);
            }
            if ((this.onAuditDictationCompletedDelegate == null)) {
                this.onAuditDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuditDictationCompleted);
            }
            // Slots 0 to 5 must match the indexes read in OnBeginAuditDictation. The two ids are
            // boxed as long and int here because the parameters carry those types.
            this.InvokeAsync(this.onBeginAuditDictationDelegate, new object[] {
                        dictationID,
                        userID,
                        accessType,
                        accessDetails,
                        username,
                        pwdHash}, this.onEndAuditDictationDelegate, this.onAuditDictationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the new transcriberID for the dictation and blocks until the service acknowledges.
        /// Failures propagate as exceptions from the channel.
        /// </summary>
        public void ChangeDictationRouting(long dictationID, int transcriberID, bool manuallyRouted, string username, string pwdHash) {
            base.Channel.ChangeDictationRouting(dictationID, transcriberID, manuallyRouted, username, pwdHash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChangeDictationRouting(long dictationID, int transcriberID, bool manuallyRouted, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeDictationRouting(dictationID, transcriberID, manuallyRouted, username, pwdHash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndChangeDictationRouting(System.IAsyncResult result) {
            base.Channel.EndChangeDictationRouting(result);
        }
        
        /// <summary>
        /// Reads five slots, not six. Slot 2 is a boxed bool, and unboxing it succeeds only because
        /// ChangeDictationRoutingAsync stores manuallyRouted in exactly that position.
        /// </summary>
        private System.IAsyncResult OnBeginChangeDictationRouting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            int transcriberID = ((int)(inValues[1]));
            bool manuallyRouted = ((bool)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdHash = ((string)(inValues[4]));
            return this.BeginChangeDictationRouting(dictationID, transcriberID, manuallyRouted, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Void operation, so the completion event carries only the error, cancellation flag and
        /// user state.
        /// </summary>
        private object[] OnEndChangeDictationRouting(System.IAsyncResult result) {
            this.EndChangeDictationRouting(result);
            return null;
        }
        
        /// <summary>
        /// For an async caller, checking e.Error in the handler raised here is the only way to
        /// learn that the routing change failed.
        /// </summary>
        private void OnChangeDictationRoutingCompleted(object state) {
            if ((this.ChangeDictationRoutingCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeDictationRoutingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ChangeDictationRoutingAsync(long dictationID, int transcriberID, bool manuallyRouted, string username, string pwdHash) {
            this.ChangeDictationRoutingAsync(dictationID, transcriberID, manuallyRouted, username, pwdHash, null);
        }
        
        /// <summary>
        /// Packs the five values in the order OnBeginChangeDictationRouting unpacks them, then
        /// returns at once. The Completed event fires later.
        /// </summary>
        public void ChangeDictationRoutingAsync(long dictationID, int transcriberID, bool manuallyRouted, string username, string pwdHash, object userState) {
            if ((this.onBeginChangeDictationRoutingDelegate == null)) {
                this.onBeginChangeDictationRoutingDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginChangeDictationRouting);
            }
            if ((this.onEndChangeDictationRoutingDelegate == null)) {
                this.onEndChangeDictationRoutingDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndChangeDictationRouting);
            }
            if ((this.onChangeDictationRoutingCompletedDelegate == null)) {
                this.onChangeDictationRoutingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeDictationRoutingCompleted);
            }
            this.InvokeAsync(this.onBeginChangeDictationRoutingDelegate, new object[] {
                        dictationID,
                        transcriberID,
                        manuallyRouted,
                        username,
                        pwdHash}, this.onEndChangeDictationRoutingDelegate, this.onChangeDictationRoutingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes printerName, rawKind and trayName as given, with no local checks, and blocks
        /// until the reply.
        /// </summary>
        public void AddPrinterTray(int userID, string printerName, int rawKind, string trayName, string username, string pwdHash) {
            base.Channel.AddPrinterTray(userID, printerName, rawKind, trayName, username, pwdHash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddPrinterTray(int userID, string printerName, int rawKind, string trayName, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPrinterTray(userID, printerName, rawKind, trayName, username, pwdHash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddPrinterTray(System.IAsyncResult result) {
            base.Channel.EndAddPrinterTray(result);
        }
        
        /// <summary>
        /// Slot 2 is rawKind, a boxed int that sits between two strings. An off-by-one in either
        /// array would make the string cast or the int unbox fail.
        /// </summary>
        private System.IAsyncResult OnBeginAddPrinterTray(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string printerName = ((string)(inValues[1]));
            int rawKind = ((int)(inValues[2]));
            string trayName = ((string)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwdHash = ((string)(inValues[5]));
            return this.BeginAddPrinterTray(userID, printerName, rawKind, trayName, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Void operation, so the results array is null.
        /// </summary>
        private object[] OnEndAddPrinterTray(System.IAsyncResult result) {
            this.EndAddPrinterTray(result);
            return null;
        }
        
        private void OnAddPrinterTrayCompleted(object state) {
            if ((this.AddPrinterTrayCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddPrinterTrayCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AddPrinterTrayAsync(int userID, string printerName, int rawKind, string trayName, string username, string pwdHash) {
            this.AddPrinterTrayAsync(userID, printerName, rawKind, trayName, username, pwdHash, null);
        }
        
        /// <summary>
        /// Lazily creates the AddPrinterTray delegates and queues the call, with the six values in
        /// the order OnBeginAddPrinterTray reads them.
        /// </summary>
        public void AddPrinterTrayAsync(int userID, string printerName, int rawKind, string trayName, string username, string pwdHash, object userState) {
            if ((this.onBeginAddPrinterTrayDelegate == null)) {
                this.onBeginAddPrinterTrayDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddPrinterTray);
            }
            if ((this.onEndAddPrinterTrayDelegate == null)) {
                this.onEndAddPrinterTrayDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddPrinterTray);
            }
            if ((this.onAddPrinterTrayCompletedDelegate == null)) {
                this.onAddPrinterTrayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPrinterTrayCompleted);
            }
            this.InvokeAsync(this.onBeginAddPrinterTrayDelegate, new object[] {
                        userID,
                        printerName,
                        rawKind,
                        trayName,
                        username,
                        pwdHash}, this.onEndAddPrinterTrayDelegate, this.onAddPrinterTrayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same blocking pattern as AddPrinterTray, but with a location string instead of tray
        /// details.
        /// </summary>
        public void AddPrinter(int userID, string printerName, string location, string username, string pwdHash) {
            base.Channel.AddPrinter(userID, printerName, location, username, pwdHash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddPrinter(int userID, string printerName, string location, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPrinter(userID, printerName, location, username, pwdHash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddPrinter(System.IAsyncResult result) {
            base.Channel.EndAddPrinter(result);
        }
        
        /// <summary>
        /// Reads the five slots written by AddPrinterAsync. printerName and location are both
        /// strings, so swapping them in either method would not fail a cast but would send each
        /// value to the wrong parameter.
        /// </summary>
        private System.IAsyncResult OnBeginAddPrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string printerName = ((string)(inValues[1]));
            string location = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdHash = ((string)(inValues[4]));
            return this.BeginAddPrinter(userID, printerName, location, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// No results for a void operation.
        /// </summary>
        private object[] OnEndAddPrinter(System.IAsyncResult result) {
            this.EndAddPrinter(result);
            return null;
        }
        
        private void OnAddPrinterCompleted(object state) {
            if ((this.AddPrinterCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddPrinterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AddPrinterAsync(int userID, string printerName, string location, string username, string pwdHash) {
            this.AddPrinterAsync(userID, printerName, location, username, pwdHash, null);
        }
        
        /// <summary>
        /// Queues the call with userID, printerName, location and the credentials in slots 0 to 4.
        /// </summary>
        public void AddPrinterAsync(int userID, string printerName, string location, string username, string pwdHash, object userState) {
            if ((this.onBeginAddPrinterDelegate == null)) {
                this.onBeginAddPrinterDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddPrinter);
            }
            if ((this.onEndAddPrinterDelegate == null)) {
                this.onEndAddPrinterDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddPrinter);
            }
            if ((this.onAddPrinterCompletedDelegate == null)) {
                this.onAddPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPrinterCompleted);
            }
            this.InvokeAsync(this.onBeginAddPrinterDelegate, new object[] {
                        userID,
                        printerName,
                        location,
                        username,
                        pwdHash}, this.onEndAddPrinterDelegate, this.onAddPrinterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// status is a single char passed straight through; its allowed values are not checked
        /// here.
        /// </summary>
        public void ProcessAutoPrintDocument(long docPrintStgID, char status, string username, string pwdHash) {
            base.Channel.ProcessAutoPrintDocument(docPrintStgID, status, username, pwdHash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginProcessAutoPrintDocument(long docPrintStgID, char status, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProcessAutoPrintDocument(docPrintStgID, status, username, pwdHash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndProcessAutoPrintDocument(System.IAsyncResult result) {
            base.Channel.EndProcessAutoPrintDocument(result);
        }
        
        /// <summary>
        /// Reads the four slots packed by ProcessAutoPrintDocumentAsync.
        /// </summary>
        private System.IAsyncResult OnBeginProcessAutoPrintDocument(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long docPrintStgID = ((long)(inValues[0]));
            // Slot 1 must hold a boxed char. A one-character string placed there would make this
            // unbox throw InvalidCastException.
            char status = ((char)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginProcessAutoPrintDocument(docPrintStgID, status, username, pwdHash, callback, asyncState);
        }
        
        private object[] OnEndProcessAutoPrintDocument(System.IAsyncResult result) {
            this.EndProcessAutoPrintDocument(result);
            return null;
        }
        
        /// <summary>
        /// Raised only if a handler is attached; otherwise the outcome, including any error, is
        /// discarded.
        /// </summary>
        private void OnProcessAutoPrintDocumentCompleted(object state) {
            if ((this.ProcessAutoPrintDocumentCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ProcessAutoPrintDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ProcessAutoPrintDocumentAsync(long docPrintStgID, char status, string username, string pwdHash) {
            this.ProcessAutoPrintDocumentAsync(docPrintStgID, status, username, pwdHash, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's three delegates, then queues the call without waiting
        /// for the reply.
        /// </summary>
        public void ProcessAutoPrintDocumentAsync(long docPrintStgID, char status, string username, string pwdHash, object userState) {
            if ((this.onBeginProcessAutoPrintDocumentDelegate == null)) {
                this.onBeginProcessAutoPrintDocumentDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginProcessAutoPrintDocument);
            }
            if ((this.onEndProcessAutoPrintDocumentDelegate == null)) {
                this.onEndProcessAutoPrintDocumentDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndProcessAutoPrintDocument);
            }
            if ((this.onProcessAutoPrintDocumentCompletedDelegate == null)) {
                this.onProcessAutoPrintDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProcessAutoPrintDocumentCompleted);
            }
            // The char parameter is boxed as a char here, which is what the unbox in
            // OnBeginProcessAutoPrintDocument expects.
            this.InvokeAsync(this.onBeginProcessAutoPrintDocumentDelegate, new object[] {
                        docPrintStgID,
                        status,
                        username,
                        pwdHash}, this.onEndProcessAutoPrintDocumentDelegate, this.onProcessAutoPrintDocumentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that takes the whole request message. It is reachable
        /// only through a ClientDataWriteWrapperSoap reference, which is why the public overload
        /// below casts this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddTranscription3Response ClientDataWriteWrapperSoap.AddTranscription3(AddTranscription3Request request) {
            return base.Channel.AddTranscription3(request);
        }
        
        /// <summary>
        /// Flattens the operation into ordinary parameters. It copies every argument into a new
        /// request object, sends it through the explicit interface member, and returns the single
        /// long from the response. The call blocks, and if the service faults, the exception
        /// surfaces from that send with no value returned.
        /// </summary>
        public long AddTranscription3(long dictationID, object dov, string mrn, string reportType, byte[] data, string mimeType, string fileName, decimal lineCount, decimal wordCount, decimal charCount, int pageCount, decimal selnerioLineCount, decimal selnerioWordCount, decimal selnerioCharCount, string comments, long transcriptionTime, int transcriberID, string username, string pwdHash) {
            // A new request object is built on every call, so no field values carry over from an
            // earlier call.
            AddTranscription3Request inValue = new AddTranscription3Request();
            inValue.dictationID = dictationID;
            inValue.dov = dov;
            inValue.mrn = mrn;
            inValue.reportType = reportType;
            inValue.data = data;
            inValue.mimeType = mimeType;
            inValue.fileName = fileName;
            inValue.lineCount = lineCount;
            inValue.wordCount = wordCount;
            inValue.charCount = charCount;
            inValue.pageCount = pageCount;
            inValue.selnerioLineCount = selnerioLineCount;
            inValue.selnerioWordCount = selnerioWordCount;
            inValue.selnerioCharCount = selnerioCharCount;
            inValue.comments = comments;
            inValue.transcriptionTime = transcriptionTime;
            inValue.transcriberID = transcriberID;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The cast selects the explicit implementation above. Without it, overload resolution
            // would find no public AddTranscription3 that takes a request object.
            AddTranscription3Response retVal = ((ClientDataWriteWrapperSoap)(this)).AddTranscription3(inValue);
            // The caller gets only the AddTranscription3Result value out of the response message.
            return retVal.AddTranscription3Result;
        }
        
        /// <summary>
        /// Starts sending a ready-built request message on the channel and returns its
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddTranscription3(AddTranscription3Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddTranscription3(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload, field for field, but starts the send
        /// and returns immediately. The long result is obtained later by passing the IAsyncResult
        /// to EndAddTranscription3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddTranscription3(long dictationID, object dov, string mrn, string reportType, byte[] data, string mimeType, string fileName, decimal lineCount, decimal wordCount, decimal charCount, int pageCount, decimal selnerioLineCount, decimal selnerioWordCount, decimal selnerioCharCount, string comments, long transcriptionTime, int transcriberID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            AddTranscription3Request inValue = new AddTranscription3Request();
            inValue.dictationID = dictationID;
            inValue.dov = dov;
            inValue.mrn = mrn;
            inValue.reportType = reportType;
            inValue.data = data;
            inValue.mimeType = mimeType;
            inValue.fileName = fileName;
            inValue.lineCount = lineCount;
            inValue.wordCount = wordCount;
            inValue.charCount = charCount;
            inValue.pageCount = pageCount;
            inValue.selnerioLineCount = selnerioLineCount;
            inValue.selnerioWordCount = selnerioWordCount;
            inValue.selnerioCharCount = selnerioCharCount;
            inValue.comments = comments;
            inValue.transcriptionTime = transcriptionTime;
            inValue.transcriberID = transcriberID;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddTranscription3(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw response message; the public EndAddTranscription3 unwraps it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddTranscription3Response ClientDataWriteWrapperSoap.EndAddTranscription3(System.IAsyncResult result) {
            return base.Channel.EndAddTranscription3(result);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginAddTranscription3 finishes, then returns the long
        /// from the response. A fault from the service is thrown here, not from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAddTranscription3(System.IAsyncResult result) {
            AddTranscription3Response retVal = ((ClientDataWriteWrapperSoap)(this)).EndAddTranscription3(result);
            return retVal.AddTranscription3Result;
        }
        
        /// <summary>
        /// The nineteen slots mirror the array built in AddTranscription3Async. Slots 7 to 9 and 11
        /// to 13 are decimals, and a value boxed as double or int in any of them would throw on
        /// unboxing.
        /// </summary>
        private System.IAsyncResult OnBeginAddTranscription3(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            // dov is declared as object, so this cast cannot fail; whatever was passed, including
            // null, goes into the request as is.
            object dov = ((object)(inValues[1]));
            string mrn = ((string)(inValues[2]));
            string reportType = ((string)(inValues[3]));
            // The cast hands on the same byte array reference the caller passed; no copy is made
            // at this step.
            byte[] data = ((byte[])(inValues[4]));
            string mimeType = ((string)(inValues[5]));
            string fileName = ((string)(inValues[6]));
            // Unboxing to decimal works because the Async overload's decimal parameters filled
            // these slots.
            decimal lineCount = ((decimal)(inValues[7]));
            decimal wordCount = ((decimal)(inValues[8]));
            decimal charCount = ((decimal)(inValues[9]));
            int pageCount = ((int)(inValues[10]));
            decimal selnerioLineCount = ((decimal)(inValues[11]));
            decimal selnerioWordCount = ((decimal)(inValues[12]));
            decimal selnerioCharCount = ((decimal)(inValues[13]));
            string comments = ((string)(inValues[14]));
            long transcriptionTime = ((long)(inValues[15]));
            int transcriberID = ((int)(inValues[16]));
            string username = ((string)(inValues[17]));
            string pwdHash = ((string)(inValues[18]));
            return this.BeginAddTranscription3(dictationID, dov, mrn, reportType, data, mimeType, fileName, lineCount, wordCount, charCount, pageCount, selnerioLineCount, selnerioWordCount, selnerioCharCount, comments, transcriptionTime, transcriberID, username, pwdHash, callback, asyncState);
        }
        
        private object[] OnEndAddTranscription3(System.IAsyncResult result) {
            // If the call faulted, this End call throws, and InvokeAsync records the exception as
            // the completion Error instead of results.
            long retVal = this.EndAddTranscription3(result);
            // InvokeAsync stores this one-element array as the Results of the completion state, so
            // element 0 is the long that reaches the handler.
            return new object[] {
                    retVal};
        }
        
        private void OnAddTranscription3Completed(object state) {
            if ((this.AddTranscription3Completed != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Passes e.Results on to AddTranscription3CompletedEventArgs. When the call
                // failed, Error is set and no result was produced, so handlers should check Error
                // first.
                this.AddTranscription3Completed(this, new AddTranscription3CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AddTranscription3Async(long dictationID, object dov, string mrn, string reportType, byte[] data, string mimeType, string fileName, decimal lineCount, decimal wordCount, decimal charCount, int pageCount, decimal selnerioLineCount, decimal selnerioWordCount, decimal selnerioCharCount, string comments, long transcriptionTime, int transcriberID, string username, string pwdHash) {
            this.AddTranscription3Async(dictationID, dov, mrn, reportType, data, mimeType, fileName, lineCount, wordCount, charCount, pageCount, selnerioLineCount, selnerioWordCount, selnerioCharCount, comments, transcriptionTime, transcriberID, username, pwdHash, null);
        }
        
        /// <summary>
        /// Lazily creates the AddTranscription3 delegates, then queues the call with the nineteen
        /// arguments in slot order. The method returns without waiting for the reply, and the new
        /// long arrives through AddTranscription3Completed.
        /// </summary>
        public void AddTranscription3Async(long dictationID, object dov, string mrn, string reportType, byte[] data, string mimeType, string fileName, decimal lineCount, decimal wordCount, decimal charCount, int pageCount, decimal selnerioLineCount, decimal selnerioWordCount, decimal selnerioCharCount, string comments, long transcriptionTime, int transcriberID, string username, string pwdHash, object userState) {
            if ((this.onBeginAddTranscription3Delegate == null)) {
                this.onBeginAddTranscription3Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddTranscription3);
            }
            if ((this.onEndAddTranscription3Delegate == null)) {
                this.onEndAddTranscription3Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddTranscription3);
            }
            if ((this.onAddTranscription3CompletedDelegate == null)) {
                this.onAddTranscription3CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddTranscription3Completed);
            }
            // pageCount at slot 10 is the only int among the decimal count slots; keeping that
            // position lined up with OnBeginAddTranscription3 is what keeps its casts valid.
            this.InvokeAsync(this.onBeginAddTranscription3Delegate, new object[] {
                        dictationID,
                        dov,
                        mrn,
                        reportType,
                        data,
                        mimeType,
                        fileName,
                        lineCount,
                        wordCount,
                        charCount,
                        pageCount,
                        selnerioLineCount,
                        selnerioWordCount,
                        selnerioCharCount,
                        comments,
                        transcriptionTime,
                        transcriberID,
                        username,
                        pwdHash}, this.onEndAddTranscription3Delegate, this.onAddTranscription3CompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member for the larger AddTranscription4 request message; the public overloads
        /// reach it through a cast to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddTranscription4Response ClientDataWriteWrapperSoap.AddTranscription4(AddTranscription4Request request) {
            return base.Channel.AddTranscription4(request);
        }
        
        /// <summary>
        /// Copies twenty-one arguments into an AddTranscription4Request, sends it, blocks for the
        /// reply and returns AddTranscription4Result. Compared with AddTranscription3, it drops the
        /// count fields and transcription time and adds submission, routing and name fields such as
        /// doSubmit, qaRouteTo, firstName and lastName.
        /// </summary>
        public long AddTranscription4(long dictationID, object dov, string mrn, string reportType, byte[] data, string mimeType, string fileName, string comments, int transcriberID, bool doSubmit, int qaRouteTo, string firstName, string lastName, string clinicNote, char flag, string icd9, string interfaceJobNumber, bool canSubmitDirect, bool miniClient, string username, string pwdHash) {
            AddTranscription4Request inValue = new AddTranscription4Request();
            inValue.dictationID = dictationID;
            inValue.dov = dov;
            inValue.mrn = mrn;
            inValue.reportType = reportType;
            inValue.data = data;
            inValue.mimeType = mimeType;
            inValue.fileName = fileName;
            inValue.comments = comments;
            inValue.transcriberID = transcriberID;
            inValue.doSubmit = doSubmit;
            inValue.qaRouteTo = qaRouteTo;
            inValue.firstName = firstName;
            inValue.lastName = lastName;
            inValue.clinicNote = clinicNote;
            inValue.flag = flag;
            inValue.icd9 = icd9;
            inValue.interfaceJobNumber = interfaceJobNumber;
            inValue.canSubmitDirect = canSubmitDirect;
            inValue.miniClient = miniClient;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // Casts to the interface for the same reason as in AddTranscription3: the overload
            // that takes a request exists only as an explicit member.
            AddTranscription4Response retVal = ((ClientDataWriteWrapperSoap)(this)).AddTranscription4(inValue);
            return retVal.AddTranscription4Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddTranscription4(AddTranscription4Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddTranscription4(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same twenty-one-field request as the blocking overload, then starts the send
        /// and returns. Pass the returned IAsyncResult to EndAddTranscription4 to get the long.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddTranscription4(long dictationID, object dov, string mrn, string reportType, byte[] data, string mimeType, string fileName, string comments, int transcriberID, bool doSubmit, int qaRouteTo, string firstName, string lastName, string clinicNote, char flag, string icd9, string interfaceJobNumber, bool canSubmitDirect, bool miniClient, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            AddTranscription4Request inValue = new AddTranscription4Request();
            inValue.dictationID = dictationID;
            inValue.dov = dov;
            inValue.mrn = mrn;
            inValue.reportType = reportType;
            inValue.data = data;
            inValue.mimeType = mimeType;
            inValue.fileName = fileName;
            inValue.comments = comments;
            inValue.transcriberID = transcriberID;
            inValue.doSubmit = doSubmit;
            inValue.qaRouteTo = qaRouteTo;
            inValue.firstName = firstName;
            inValue.lastName = lastName;
            inValue.clinicNote = clinicNote;
            inValue.flag = flag;
            inValue.icd9 = icd9;
            inValue.interfaceJobNumber = interfaceJobNumber;
            inValue.canSubmitDirect = canSubmitDirect;
            inValue.miniClient = miniClient;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // Going through the explicit member is what routes this request to base.Channel.
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddTranscription4(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw response message; the public End overload below unwraps it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddTranscription4Response ClientDataWriteWrapperSoap.EndAddTranscription4(System.IAsyncResult result) {
            return base.Channel.EndAddTranscription4(result);
        }
        
        /// <summary>
        /// Waits for completion if needed and unwraps the long. Any fault from the service surfaces
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAddTranscription4(System.IAsyncResult result) {
            AddTranscription4Response retVal = ((ClientDataWriteWrapperSoap)(this)).EndAddTranscription4(result);
            return retVal.AddTranscription4Result;
        }
        
        /// <summary>
        /// Reads slots 0 to 20 in the order AddTranscription4Async packs them. The mixed types make
        /// the positions strict: slots 8 and 10 are ints, slot 14 is a char, slots 9, 17 and 18 are
        /// bools, and the rest apart from slots 0, 1 and 4 are strings.
        /// </summary>
        private System.IAsyncResult OnBeginAddTranscription4(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            object dov = ((object)(inValues[1]));
            string mrn = ((string)(inValues[2]));
            string reportType = ((string)(inValues[3]));
            byte[] data = ((byte[])(inValues[4]));
            string mimeType = ((string)(inValues[5]));
            string fileName = ((string)(inValues[6]));
            string comments = ((string)(inValues[7]));
            int transcriberID = ((int)(inValues[8]));
            bool doSubmit = ((bool)(inValues[9]));
            int qaRouteTo = ((int)(inValues[10]));
            string firstName = ((string)(inValues[11]));
            string lastName = ((string)(inValues[12]));
            string clinicNote = ((string)(inValues[13]));
            // flag must arrive as a boxed char; a one-character string in this slot would throw on
            // unboxing.
            char flag = ((char)(inValues[14]));
            string icd9 = ((string)(inValues[15]));
            string interfaceJobNumber = ((string)(inValues[16]));
            bool canSubmitDirect = ((bool)(inValues[17]));
            bool miniClient = ((bool)(inValues[18]));
            string username = ((string)(inValues[19]));
            string pwdHash = ((string)(inValues[20]));
            return this.BeginAddTranscription4(dictationID, dov, mrn, reportType, data, mimeType, fileName, comments, transcriberID, doSubmit, qaRouteTo, firstName, lastName, clinicNote, flag, icd9, interfaceJobNumber, canSubmitDirect, miniClient, username, pwdHash, callback, asyncState);
        }
        
        private object[] OnEndAddTranscription4(System.IAsyncResult result) {
            // Handles the result the same way as AddTranscription3: the long goes back as the only
            // element of the results array, or the exception from End becomes the completion
            // Error.
            long retVal = this.EndAddTranscription4(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddTranscription4Completed(object state) {
            if ((this.AddTranscription4Completed != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                // AddTranscription4CompletedEventArgs receives the one-element results array. Only
                // this operation's handlers are raised, because each operation has its own event
                // and delegates.
                this.AddTranscription4Completed(this, new AddTranscription4CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all twenty-one arguments with a null user state, so UserState in the completion
        /// event is null.
        /// </summary>
        public void AddTranscription4Async(long dictationID, object dov, string mrn, string reportType, byte[] data, string mimeType, string fileName, string comments, int transcriberID, bool doSubmit, int qaRouteTo, string firstName, string lastName, string clinicNote, char flag, string icd9, string interfaceJobNumber, bool canSubmitDirect, bool miniClient, string username, string pwdHash) {
            this.AddTranscription4Async(dictationID, dov, mrn, reportType, data, mimeType, fileName, comments, transcriberID, doSubmit, qaRouteTo, firstName, lastName, clinicNote, flag, icd9, interfaceJobNumber, canSubmitDirect, miniClient, username, pwdHash, null);
        }
    }
}
