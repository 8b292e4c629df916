/*
 * Gives callers a WCF client for the ClientDataWriteWrapperSoap contract, offering each operation
 * as a blocking call, a Begin/End pair and an event-based Async method. The synchronous and Begin
 * overloads copy their loose parameters into a message-contract request object and call the
 * explicit interface implementation, which hands the request to base.Channel. The End and
 * synchronous overloads unwrap the response to its bool or long result. The Async path packs the
 * parameters into an object array for ClientBase.InvokeAsync, which calls an OnBegin unpacker, an
 * OnEnd result wrapper and an On...Completed method that raises the event. The three delegates for
 * that path are created on first use and cached in fields, and the positions in each packed array
 * must match the indices its OnBegin method reads.
 */
namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper
{
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    public partial class ClientDataWriteWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>, ClientDataWriteWrapperSoap
    {
        
        /// <summary>
        /// Events typed with plain AsyncCompletedEventArgs, like this one, can report only Error,
        /// Cancelled and UserState to handlers and carry no result value.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeClinicNoteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeDictationFlagCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeDictationInterfaceJobNumberCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveDictationVisitsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeDOVCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddPatientVisitCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddPatientVisit_2Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AttachLocationToDictationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeDictationAttendingProviderCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeCoSignerCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetDocManagerPortCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> MarkAsViewedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> MarkAsPrintedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> HoldDictationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> HoldDictation2Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RejectDictationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AuditDictationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeDictationRoutingCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddPrinterTrayCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddPrinterCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ProcessAutoPrintDocumentCompleted;
        
        /// <summary>
        /// This event uses a dedicated args type rather than plain AsyncCompletedEventArgs, as do
        /// AddTranscription4Completed, AddSplitJobProperties_4Completed and
        /// AddSplitJobProperties5Completed. Handlers can therefore receive a result through it,
        /// unlike the neighbouring events.
        /// </summary>
        public event System.EventHandler<AddTranscription3CompletedEventArgs> AddTranscription3Completed;
        
        public event System.EventHandler<AddTranscription4CompletedEventArgs> AddTranscription4Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddTranscriptionForDictationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateJobCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddDocumentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddVRDocumentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddVRDocument2Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddSplitJobPropertiesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddSplitJobProperties2Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddSplitJobProperties3Completed;
        
        public event System.EventHandler<AddSplitJobProperties_4CompletedEventArgs> AddSplitJobProperties_4Completed;
        
        public event System.EventHandler<AddSplitJobProperties5CompletedEventArgs> AddSplitJobProperties5Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteSplitJobPropertiesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> GetFaxCoverSheetCompleted;
        
        /// <summary>
        /// Explicit implementation of the contract method. It is hidden from IntelliSense by
        /// EditorBrowsable Advanced and reachable only through a ClientDataWriteWrapperSoap
        /// reference. It passes the whole message-contract request to the channel proxy and returns
        /// the raw response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDictationResponse ClientDataWriteWrapperSoap.AddDictation(AddDictationRequest request)
        {
            // base.Channel is the proxy that ClientBase builds from its endpoint configuration.
            // Communication errors and service faults from the call surface here as exceptions.
            return base.Channel.AddDictation(request);
        }

        /// <summary>
        /// Blocking convenience overload. It fills an AddDictationRequest field by field, sends it
        /// through the explicit implementation and returns only the bool AddDictationResult from
        /// the response. The calling thread waits for the whole round trip, including the upload of
        /// the audioFile bytes.
        /// </summary>
        public bool AddDictation(int practitionerID, string priority, byte[] audioFile, string mimeType, decimal fileSize, string fileName, int uploadBy, decimal dictationLength, System.DateTime dictatedDate, object phoneMinutes, string username, string pwdHash)
        {
            AddDictationRequest inValue = new AddDictationRequest();
            inValue.practitionerID = practitionerID;
            inValue.priority = priority;
            inValue.audioFile = audioFile;
            inValue.mimeType = mimeType;
            inValue.fileSize = fileSize;
            inValue.fileName = fileName;
            inValue.uploadBy = uploadBy;
            inValue.dictationLength = dictationLength;
            inValue.dictatedDate = dictatedDate;
            inValue.phoneMinutes = phoneMinutes;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The cast is required because the explicit implementation cannot be called through
            // this directly. No public overload takes an AddDictationRequest, so without the cast
            // the call would not compile.
            AddDictationResponse retVal = ((ClientDataWriteWrapperSoap)(this)).AddDictation(inValue);
            return retVal.AddDictationResult;
        }

        /// <summary>
        /// Explicit Begin half of the APM pair. It forwards the request, callback and state
        /// unchanged to the channel, and the channel invokes the callback when the reply arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddDictation(AddDictationRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddDictation(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the same request as the synchronous AddDictation and starts it without blocking.
        /// The returned IAsyncResult must later be passed to EndAddDictation to obtain the bool
        /// result or any exception the call raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddDictation(int practitionerID, string priority, byte[] audioFile, string mimeType, decimal fileSize, string fileName, int uploadBy, decimal dictationLength, System.DateTime dictatedDate, object phoneMinutes, string username, string pwdHash, System.AsyncCallback callback, object asyncState)
        {
            AddDictationRequest inValue = new AddDictationRequest();
            inValue.practitionerID = practitionerID;
            inValue.priority = priority;
            inValue.audioFile = audioFile;
            inValue.mimeType = mimeType;
            inValue.fileSize = fileSize;
            inValue.fileName = fileName;
            inValue.uploadBy = uploadBy;
            inValue.dictationLength = dictationLength;
            inValue.dictatedDate = dictatedDate;
            inValue.phoneMinutes = phoneMinutes;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The cast again routes through the explicit interface member so that the request
            // reaches base.Channel.
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddDictation(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDictationResponse ClientDataWriteWrapperSoap.EndAddDictation(System.IAsyncResult result)
        {
            // Takes the IAsyncResult from BeginAddDictation and returns the response wrapper. This
            // is where a failed call throws.
            return base.Channel.EndAddDictation(result);
        }

        /// <summary>
        /// Completes a call started by BeginAddDictation and keeps only AddDictationResult.
        /// OnEndAddDictation also calls this for the event-based path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddDictation(System.IAsyncResult result)
        {
            AddDictationResponse retVal = ((ClientDataWriteWrapperSoap)(this)).EndAddDictation(result);
            return retVal.AddDictationResult;
        }

        /// <summary>
        /// InvokeAsync calls this with the array built in AddDictationAsync. Each slot is unboxed
        /// by fixed position, so index 0 must hold practitionerID, index 4 fileSize and index 11
        /// pwdHash. Unboxing needs the exact boxed type: a boxed int at index 4, where a decimal is
        /// expected, would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginAddDictation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int practitionerID = ((int)(inValues[0]));
            string priority = ((string)(inValues[1]));
            byte[] audioFile = ((byte[])(inValues[2]));
            string mimeType = ((string)(inValues[3]));
            decimal fileSize = ((decimal)(inValues[4]));
            string fileName = ((string)(inValues[5]));
            int uploadBy = ((int)(inValues[6]));
            decimal dictationLength = ((decimal)(inValues[7]));
            System.DateTime dictatedDate = ((System.DateTime)(inValues[8]));
            // phoneMinutes is typed object here and in the public overloads, so whatever was
            // boxed, including null, passes through without a type check.
            object phoneMinutes = ((object)(inValues[9]));
            string username = ((string)(inValues[10]));
            string pwdHash = ((string)(inValues[11]));
            // Hands the unpacked values to the public Begin overload, which rebuilds an
            // AddDictationRequest from them. The callback and asyncState passed in belong to
            // InvokeAsync.
            return this.BeginAddDictation(practitionerID, priority, audioFile, mimeType, fileSize, fileName, uploadBy, dictationLength, dictatedDate, phoneMinutes, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Runs after the channel call finishes. The bool result is wrapped in a one-element array,
        /// which ClientBase exposes as Results on the InvokeAsyncCompletedEventArgs given to
        /// OnAddDictationCompleted.
        /// </summary>
        private object[] OnEndAddDictation(System.IAsyncResult result)
        {
            // If the service call failed, EndAddDictation throws here. The exception is then
            // reported through the completion event's Error rather than thrown to the code that
            // called AddDictationAsync.
            bool retVal = this.EndAddDictation(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback registered as a SendOrPostCallback. ClientBase posts it through the
        /// synchronization context captured when InvokeAsync ran, so on a UI thread handlers run on
        /// that thread.
        /// </summary>
        private void OnAddDictationCompleted(object state)
        {
            // With no subscribers the completion is ignored, and the result and any error from the
            // call are dropped silently.
            if ((this.AddDictationCompleted != null))
            {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase assembled from
                // OnEndAddDictation's array, any exception, the cancel flag and the user state.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The results array is handed to AddDictationCompletedEventArgs, so its single
                // element is the bool that OnEndAddDictation boxed.
                this.AddDictationCompleted(this, new AddDictationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards to the full overload with a null user state. Concurrent calls made this way
        /// cannot be told apart by UserState in the Completed handler.
        /// </summary>
        public void AddDictationAsync(int practitionerID, string priority, byte[] audioFile, string mimeType, decimal fileSize, string fileName, int uploadBy, decimal dictationLength, System.DateTime dictatedDate, object phoneMinutes, string username, string pwdHash)
        {
            this.AddDictationAsync(practitionerID, priority, audioFile, mimeType, fileSize, fileName, uploadBy, dictationLength, dictatedDate, phoneMinutes, username, pwdHash, null);
        }

        /// <summary>
        /// Event-based entry point. It returns at once, and the outcome arrives only through the
        /// AddDictationCompleted event.
        /// </summary>
        public void AddDictationAsync(int practitionerID, string priority, byte[] audioFile, string mimeType, decimal fileSize, string fileName, int uploadBy, decimal dictationLength, System.DateTime dictatedDate, object phoneMinutes, string username, string pwdHash, object userState)
        {
            // The three delegates are created lazily and stored in fields, so later calls on this
            // client reuse the same instances. The check and the assignment are not locked, so
            // concurrent first calls may each create a delegate, and the last assignment is the
            // one kept. Both delegates point to the same method.
            if ((this.onBeginAddDictationDelegate == null))
            {
                this.onBeginAddDictationDelegate = new BeginOperationDelegate(this.OnBeginAddDictation);
            }
            if ((this.onEndAddDictationDelegate == null))
            {
                this.onEndAddDictationDelegate = new EndOperationDelegate(this.OnEndAddDictation);
            }
            if ((this.onAddDictationCompletedDelegate == null))
            {
                this.onAddDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddDictationCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, calls the end delegate when
            // the channel finishes and posts the completion delegate with userState. The order of
            // values here defines the indices read in OnBeginAddDictation: practitionerID is 0 and
            // pwdHash is 11.
            base.InvokeAsync(this.onBeginAddDictationDelegate, new object[] {
                        practitionerID,
                        priority,
                        audioFile,
                        mimeType,
                        fileSize,
                        fileName,
                        uploadBy,
                        dictationLength,
                        dictatedDate,
                        phoneMinutes,
                        username,
                        pwdHash}, this.onEndAddDictationDelegate, this.onAddDictationCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit contract member for AddDictation2. It forwards the request to the channel
        /// exactly as the AddDictation member does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDictation2Response ClientDataWriteWrapperSoap.AddDictation2(AddDictation2Request request)
        {
            return base.Channel.AddDictation2(request);
        }

        /// <summary>
        /// Same shape as AddDictation plus a templateID argument, typed object like phoneMinutes.
        /// It returns the bool AddDictation2Result.
        /// </summary>
        public bool AddDictation2(int practitionerID, string priority, byte[] audioFile, string mimeType, decimal fileSize, string fileName, int uploadBy, decimal dictationLength, System.DateTime dictatedDate, object phoneMinutes, object templateID, string username, string pwdHash)
        {
            AddDictation2Request inValue = new AddDictation2Request();
            inValue.practitionerID = practitionerID;
            inValue.priority = priority;
            inValue.audioFile = audioFile;
            inValue.mimeType = mimeType;
            inValue.fileSize = fileSize;
            inValue.fileName = fileName;
            inValue.uploadBy = uploadBy;
            inValue.dictationLength = dictationLength;
            inValue.dictatedDate = dictatedDate;
            inValue.phoneMinutes = phoneMinutes;
            // templateID is copied without conversion. Null or any boxed value reaches the request
            // as given.
            inValue.templateID = templateID;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            AddDictation2Response retVal = ((ClientDataWriteWrapperSoap)(this)).AddDictation2(inValue);
            return retVal.AddDictation2Result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddDictation2(AddDictation2Request request, System.AsyncCallback callback, object asyncState)
        {
            // Begin half of the AddDictation2 pair, passed straight to the channel.
            return base.Channel.BeginAddDictation2(request, callback, asyncState);
        }

        /// <summary>
        /// Non-blocking form of AddDictation2. The returned IAsyncResult must be passed to
        /// EndAddDictation2 to get the bool result or the failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddDictation2(int practitionerID, string priority, byte[] audioFile, string mimeType, decimal fileSize, string fileName, int uploadBy, decimal dictationLength, System.DateTime dictatedDate, object phoneMinutes, object templateID, string username, string pwdHash, System.AsyncCallback callback, object asyncState)
        {
            AddDictation2Request inValue = new AddDictation2Request();
            inValue.practitionerID = practitionerID;
            inValue.priority = priority;
            inValue.audioFile = audioFile;
            inValue.mimeType = mimeType;
            inValue.fileSize = fileSize;
            inValue.fileName = fileName;
            inValue.uploadBy = uploadBy;
            inValue.dictationLength = dictationLength;
            inValue.dictatedDate = dictatedDate;
            inValue.phoneMinutes = phoneMinutes;
            inValue.templateID = templateID;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddDictation2(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDictation2Response ClientDataWriteWrapperSoap.EndAddDictation2(System.IAsyncResult result)
        {
            // Returns the raw AddDictation2Response. A failed call throws here.
            return base.Channel.EndAddDictation2(result);
        }

        /// <summary>
        /// Unwraps AddDictation2Result for callers and for OnEndAddDictation2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddDictation2(System.IAsyncResult result)
        {
            AddDictation2Response retVal = ((ClientDataWriteWrapperSoap)(this)).EndAddDictation2(result);
            return retVal.AddDictation2Result;
        }

        /// <summary>
        /// Unpacks the array built in AddDictation2Async by position. Because templateID sits at
        /// index 10, username and pwdHash are read from 11 and 12, one place later than in
        /// OnBeginAddDictation. A change to one method's order needs the same change in the other.
        /// </summary>
        private System.IAsyncResult OnBeginAddDictation2(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int practitionerID = ((int)(inValues[0]));
            string priority = ((string)(inValues[1]));
            byte[] audioFile = ((byte[])(inValues[2]));
            string mimeType = ((string)(inValues[3]));
            decimal fileSize = ((decimal)(inValues[4]));
            string fileName = ((string)(inValues[5]));
            int uploadBy = ((int)(inValues[6]));
            decimal dictationLength = ((decimal)(inValues[7]));
            System.DateTime dictatedDate = ((System.DateTime)(inValues[8]));
            object phoneMinutes = ((object)(inValues[9]));
            // Plain object cast, so null or any boxed value is accepted without a type check.
            object templateID = ((object)(inValues[10]));
            string username = ((string)(inValues[11]));
            string pwdHash = ((string)(inValues[12]));
            return this.BeginAddDictation2(practitionerID, priority, audioFile, mimeType, fileSize, fileName, uploadBy, dictationLength, dictatedDate, phoneMinutes, templateID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Boxes the bool result into the one-element Results array that OnAddDictation2Completed
        /// passes on.
        /// </summary>
        private object[] OnEndAddDictation2(System.IAsyncResult result)
        {
            bool retVal = this.EndAddDictation2(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises AddDictation2Completed on the posted context. When no handler is attached,
        /// nothing happens.
        /// </summary>
        private void OnAddDictation2Completed(object state)
        {
            if ((this.AddDictation2Completed != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are passed through from ClientBase. The results
                // array feeds AddDictation2CompletedEventArgs.
                this.AddDictation2Completed(this, new AddDictation2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state, so handlers cannot tell concurrent calls apart by
        /// UserState.
        /// </summary>
        public void AddDictation2Async(int practitionerID, string priority, byte[] audioFile, string mimeType, decimal fileSize, string fileName, int uploadBy, decimal dictationLength, System.DateTime dictatedDate, object phoneMinutes, object templateID, string username, string pwdHash)
        {
            this.AddDictation2Async(practitionerID, priority, audioFile, mimeType, fileSize, fileName, uploadBy, dictationLength, dictatedDate, phoneMinutes, templateID, username, pwdHash, null);
        }

        public void AddDictation2Async(int practitionerID, string priority, byte[] audioFile, string mimeType, decimal fileSize, string fileName, int uploadBy, decimal dictationLength, System.DateTime dictatedDate, object phoneMinutes, object templateID, string username, string pwdHash, object userState)
        {
            // The lazily cached delegates work as in AddDictationAsync, with their own set of
            // fields for this operation.
            if ((this.onBeginAddDictation2Delegate == null))
            {
                this.onBeginAddDictation2Delegate = new BeginOperationDelegate(this.OnBeginAddDictation2);
            }
            if ((this.onEndAddDictation2Delegate == null))
            {
                this.onEndAddDictation2Delegate = new EndOperationDelegate(this.OnEndAddDictation2);
            }
            if ((this.onAddDictation2CompletedDelegate == null))
            {
                this.onAddDictation2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddDictation2Completed);
            }
            // Thirteen values are packed. templateID goes at index 10, between phoneMinutes and
            // username, to match OnBeginAddDictation2.
            base.InvokeAsync(this.onBeginAddDictation2Delegate, new object[] {
                        practitionerID,
                        priority,
                        audioFile,
                        mimeType,
                        fileSize,
                        fileName,
                        uploadBy,
                        dictationLength,
                        dictatedDate,
                        phoneMinutes,
                        templateID,
                        username,
                        pwdHash}, this.onEndAddDictation2Delegate, this.onAddDictation2CompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit contract member for AddDictation3. It forwards the request and returns the raw
        /// response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDictation3Response ClientDataWriteWrapperSoap.AddDictation3(AddDictation3Request request)
        {
            return base.Channel.AddDictation3(request);
        }
        
        /// <summary>
        /// Blocking AddDictation3 call with a different parameter set: transcriberID comes first,
        /// locationID and dov are nullable and phoneMinutes is decimal rather than object. The
        /// result is a long, AddDictation3Result, not a bool.
        /// </summary>
        public long AddDictation3(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string username, string pwdHash)
        {
            AddDictation3Request inValue = new AddDictation3Request();
            inValue.transcriberID = transcriberID;
            inValue.practitionerID = practitionerID;
            inValue.dictationUploadBy = dictationUploadBy;
            // A null locationID is copied as an empty Nullable<int>, so the request is sent
            // without a location value.
            inValue.locationID = locationID;
            inValue.priority = priority;
            inValue.audioFile = audioFile;
            inValue.mimeType = mimeType;
            inValue.fileName = fileName;
            inValue.dictationLength = dictationLength;
            inValue.phoneMinutes = phoneMinutes;
            inValue.workTypeKey = workTypeKey;
            inValue.mrn = mrn;
            inValue.dov = dov;
            inValue.jobNumber = jobNumber;
            inValue.ignoreVisitProvider = ignoreVisitProvider;
            inValue.mrnIsEncounterID = mrnIsEncounterID;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The cast sends the call through the explicit member to base.Channel, as in the other
            // synchronous overloads.
            AddDictation3Response retVal = ((ClientDataWriteWrapperSoap)(this)).AddDictation3(inValue);
            return retVal.AddDictation3Result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddDictation3(AddDictation3Request request, System.AsyncCallback callback, object asyncState)
        {
            // Begin half of the AddDictation3 pair. Callback and state go unchanged to the
            // channel.
            return base.Channel.BeginAddDictation3(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking form of AddDictation3. Its IAsyncResult is completed by EndAddDictation3,
        /// which returns the long result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddDictation3(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string username, string pwdHash, System.AsyncCallback callback, object asyncState)
        {
            AddDictation3Request inValue = new AddDictation3Request();
            inValue.transcriberID = transcriberID;
            inValue.practitionerID = practitionerID;
            inValue.dictationUploadBy = dictationUploadBy;
            inValue.locationID = locationID;
            inValue.priority = priority;
            inValue.audioFile = audioFile;
            inValue.mimeType = mimeType;
            inValue.fileName = fileName;
            inValue.dictationLength = dictationLength;
            inValue.phoneMinutes = phoneMinutes;
            inValue.workTypeKey = workTypeKey;
            inValue.mrn = mrn;
            inValue.dov = dov;
            inValue.jobNumber = jobNumber;
            inValue.ignoreVisitProvider = ignoreVisitProvider;
            inValue.mrnIsEncounterID = mrnIsEncounterID;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddDictation3(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDictation3Response ClientDataWriteWrapperSoap.EndAddDictation3(System.IAsyncResult result)
        {
            // Completes the channel call. Exceptions from a failed call are thrown here.
            return base.Channel.EndAddDictation3(result);
        }
        
        /// <summary>
        /// Unwraps the long AddDictation3Result for direct callers and for OnEndAddDictation3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAddDictation3(System.IAsyncResult result)
        {
            AddDictation3Response retVal = ((ClientDataWriteWrapperSoap)(this)).EndAddDictation3(result);
            return retVal.AddDictation3Result;
        }

        /// <summary>
        /// Reads 18 slots from the array built in AddDictation3Async, from transcriberID at index 0
        /// to pwdHash at index 17. Each cast must match the boxed type exactly.
        /// </summary>
        private System.IAsyncResult OnBeginAddDictation3(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int transcriberID = ((int)(inValues[0]));
            int practitionerID = ((int)(inValues[1]));
            int dictationUploadBy = ((int)(inValues[2]));
            // Unboxing to Nullable<int> accepts both a null slot and a boxed int. For example,
            // AddDictation3Async called with locationID null leaves null at index 3, this cast
            // yields an empty int?, and the request goes out with no locationID.
            System.Nullable<int> locationID = ((System.Nullable<int>)(inValues[3]));
            string priority = ((string)(inValues[4]));
            byte[] audioFile = ((byte[])(inValues[5]));
            string mimeType = ((string)(inValues[6]));
            string fileName = ((string)(inValues[7]));
            decimal dictationLength = ((decimal)(inValues[8]));
            // Unlike AddDictation, phoneMinutes is decimal here, so index 9 must hold a boxed
            // decimal. A boxed double or int would throw InvalidCastException.
            decimal phoneMinutes = ((decimal)(inValues[9]));
            string workTypeKey = ((string)(inValues[10]));
            string mrn = ((string)(inValues[11]));
            // dov works like locationID: a null slot becomes an empty DateTime?.
            System.Nullable<System.DateTime> dov = ((System.Nullable<System.DateTime>)(inValues[12]));
            string jobNumber = ((string)(inValues[13]));
            // Unboxing to bool would throw on a null slot. AddDictation3Async takes typed bool
            // parameters, so the array it builds always holds boxed bools at indices 14 and 15.
            bool ignoreVisitProvider = ((bool)(inValues[14]));
            bool mrnIsEncounterID = ((bool)(inValues[15]));
            string username = ((string)(inValues[16]));
            string pwdHash = ((string)(inValues[17]));
            return this.BeginAddDictation3(transcriberID, practitionerID, dictationUploadBy, locationID, priority, audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber, ignoreVisitProvider, mrnIsEncounterID, username, pwdHash, callback, asyncState);
        }

        private object[] OnEndAddDictation3(System.IAsyncResult result)
        {
            // The long result is boxed into the single-element Results array.
            // AddDictation3CompletedEventArgs receives that array.
            long retVal = this.EndAddDictation3(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises AddDictation3Completed through the posted SendOrPostCallback. With no subscriber,
        /// the outcome is discarded.
        /// </summary>
        private void OnAddDictation3Completed(object state)
        {
            if ((this.AddDictation3Completed != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddDictation3Completed(this, new AddDictation3CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state to the overload below.
        /// </summary>
        public void AddDictation3Async(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string username, string pwdHash)
        {
            this.AddDictation3Async(transcriberID, practitionerID, dictationUploadBy, locationID, priority, audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber, ignoreVisitProvider, mrnIsEncounterID, username, pwdHash, null);
        }
        
        /// <summary>
        /// Event-based AddDictation3. It returns immediately, and the long result or the error
        /// arrives in AddDictation3Completed.
        /// </summary>
        public void AddDictation3Async(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string username, string pwdHash, object userState)
        {
            // Creates and caches this operation's three delegates on first use, unlocked, as the
            // other Async methods do.
            if ((this.onBeginAddDictation3Delegate == null))
            {
                this.onBeginAddDictation3Delegate = new BeginOperationDelegate(this.OnBeginAddDictation3);
            }
            if ((this.onEndAddDictation3Delegate == null))
            {
                this.onEndAddDictation3Delegate = new EndOperationDelegate(this.OnEndAddDictation3);
            }
            if ((this.onAddDictation3CompletedDelegate == null))
            {
                this.onAddDictation3CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddDictation3Completed);
            }
            // The 18 values are packed in the order OnBeginAddDictation3 expects, from
            // transcriberID at 0 to pwdHash at 17.
            base.InvokeAsync(this.onBeginAddDictation3Delegate, new object[] {
                        transcriberID,
                        practitionerID,
                        dictationUploadBy,
                        locationID,
                        priority,
                        audioFile,
                        mimeType,
                        fileName,
                        dictationLength,
                        phoneMinutes,
                        workTypeKey,
                        mrn,
                        dov,
                        jobNumber,
                        ignoreVisitProvider,
                        mrnIsEncounterID,
                        username,
                        pwdHash}, this.onEndAddDictation3Delegate, this.onAddDictation3CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member for AddDictation4. It passes the request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDictation4Response ClientDataWriteWrapperSoap.AddDictation4(AddDictation4Request request)
        {
            return base.Channel.AddDictation4(request);
        }
        
        /// <summary>
        /// Same as AddDictation3 plus a locationCode string placed after mrnIsEncounterID. It
        /// returns the long AddDictation4Result.
        /// </summary>
        public long AddDictation4(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, string username, string pwdHash)
        {
            AddDictation4Request inValue = new AddDictation4Request();
            inValue.transcriberID = transcriberID;
            inValue.practitionerID = practitionerID;
            inValue.dictationUploadBy = dictationUploadBy;
            inValue.locationID = locationID;
            inValue.priority = priority;
            inValue.audioFile = audioFile;
            inValue.mimeType = mimeType;
            inValue.fileName = fileName;
            inValue.dictationLength = dictationLength;
            inValue.phoneMinutes = phoneMinutes;
            inValue.workTypeKey = workTypeKey;
            inValue.mrn = mrn;
            inValue.dov = dov;
            inValue.jobNumber = jobNumber;
            inValue.ignoreVisitProvider = ignoreVisitProvider;
            inValue.mrnIsEncounterID = mrnIsEncounterID;
            // locationCode travels alongside the nullable locationID. Both are copied as given,
            // and nothing here checks them against each other.
            inValue.locationCode = locationCode;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            AddDictation4Response retVal = ((ClientDataWriteWrapperSoap)(this)).AddDictation4(inValue);
            return retVal.AddDictation4Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddDictation4(AddDictation4Request request, System.AsyncCallback callback, object asyncState)
        {
            // Begin half of the AddDictation4 pair, forwarded unchanged to the channel.
            return base.Channel.BeginAddDictation4(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking AddDictation4. Pass the returned IAsyncResult to EndAddDictation4 for the
        /// long result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddDictation4(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, string username, string pwdHash, System.AsyncCallback callback, object asyncState)
        {
            AddDictation4Request inValue = new AddDictation4Request();
            inValue.transcriberID = transcriberID;
            inValue.practitionerID = practitionerID;
            inValue.dictationUploadBy = dictationUploadBy;
            inValue.locationID = locationID;
            inValue.priority = priority;
            inValue.audioFile = audioFile;
            inValue.mimeType = mimeType;
            inValue.fileName = fileName;
            inValue.dictationLength = dictationLength;
            inValue.phoneMinutes = phoneMinutes;
            inValue.workTypeKey = workTypeKey;
            inValue.mrn = mrn;
            inValue.dov = dov;
            inValue.jobNumber = jobNumber;
            inValue.ignoreVisitProvider = ignoreVisitProvider;
            inValue.mrnIsEncounterID = mrnIsEncounterID;
            inValue.locationCode = locationCode;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddDictation4(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDictation4Response ClientDataWriteWrapperSoap.EndAddDictation4(System.IAsyncResult result)
        {
            // Completes the channel call. A failed call throws here.
            return base.Channel.EndAddDictation4(result);
        }
        
        /// <summary>
        /// Unwraps AddDictation4Result for callers and for OnEndAddDictation4.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAddDictation4(System.IAsyncResult result)
        {
            AddDictation4Response retVal = ((ClientDataWriteWrapperSoap)(this)).EndAddDictation4(result);
            return retVal.AddDictation4Result;
        }
        
        /// <summary>
        /// Unpacks 19 slots. Because locationCode sits at index 16, username and pwdHash move to 17
        /// and 18, one place later than in OnBeginAddDictation3. The array built for this operation
        /// must use the same positions.
        /// </summary>
        private System.IAsyncResult OnBeginAddDictation4(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int transcriberID = ((int)(inValues[0]));
            int practitionerID = ((int)(inValues[1]));
            int dictationUploadBy = ((int)(inValues[2]));
            // As in AddDictation3, a null slot unboxes to an empty int?, and a boxed int keeps its
            // value.
            System.Nullable<int> locationID = ((System.Nullable<int>)(inValues[3]));
            string priority = ((string)(inValues[4]));
            byte[] audioFile = ((byte[])(inValues[5]));
            string mimeType = ((string)(inValues[6]));
            string fileName = ((string)(inValues[7]));
            decimal dictationLength = ((decimal)(inValues[8]));
            decimal phoneMinutes = ((decimal)(inValues[9]));
            string workTypeKey = ((string)(inValues[10]));
            string mrn = ((string)(inValues[11]));
            System.Nullable<System.DateTime> dov = ((System.Nullable<System.DateTime>)(inValues[12]));
            string jobNumber = ((string)(inValues[13]));
            bool ignoreVisitProvider = ((bool)(inValues[14]));
            bool mrnIsEncounterID = ((bool)(inValues[15]));
            // A plain string cast, so a null locationCode passes through as null.
            string locationCode = ((string)(inValues[16]));
            string username = ((string)(inValues[17]));
            string pwdHash = ((string)(inValues[18]));
            return this.BeginAddDictation4(transcriberID, practitionerID, dictationUploadBy, locationID, priority, audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber, ignoreVisitProvider, mrnIsEncounterID, locationCode, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the long result into the one-element Results array read by
        /// AddDictation4CompletedEventArgs.
        /// </summary>
        private object[] OnEndAddDictation4(System.IAsyncResult result)
        {
            long retVal = this.EndAddDictation4(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddDictation4Completed on the posted context when at least one handler is
        /// attached. Otherwise the result is dropped.
        /// </summary>
        private void OnAddDictation4Completed(object state)
        {
            if ((this.AddDictation4Completed != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The completion args wrap ClientBase's Results, Error, Cancelled and UserState
                // without change.
                this.AddDictation4Completed(this, new AddDictation4CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience form of the event-based AddDictation4 call.
        /// </summary>
        public void AddDictation4Async(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, string username, string pwdHash)
        {
            // Passes null as the user state, so every call made through this overload reports the
            // same null UserState to its Completed handlers.
            this.AddDictation4Async(transcriberID, practitionerID, dictationUploadBy, locationID, priority, audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber, ignoreVisitProvider, mrnIsEncounterID, locationCode, username, pwdHash, null);
        }
    }
}
