/*
 * Sends dictation write operations to a SOAP service through a WCF ClientBase proxy, and offers
 * each operation in three forms: a blocking call, a Begin/End pair, and an event-based XAsync
 * call. For the wrapped operations, AddDictation4_1 and AddDictation5, the public flattened
 * overloads copy their arguments into a request message. They hand that message to an explicit
 * interface implementation that calls base.Channel, then unwrap the single result field. On the
 * event path, XAsync boxes the arguments into an object[], and ClientBase.InvokeAsync passes that
 * array to the private OnBeginX, which unboxes each slot by position and calls BeginX. OnEndX
 * wraps the result of EndX in an array, and OnXCompleted raises the XCompleted event. Each
 * operation caches three delegates in fields that are created on first use, so the array order
 * written in XAsync and the indices read in OnBeginX must always match.
 */
namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper {
    public partial class ClientDataWriteWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>, ClientDataWriteWrapperSoap {
        
        /// <summary>
        /// Starts AddDictation4 on the event path and returns at once. The three delegate fields
        /// are filled only while they are still null, so repeated calls reuse one set instead of
        /// allocating new delegates. The 19 arguments are boxed in a fixed order that the begin
        /// delegate receives as its inValues array. userState is passed through untouched to the
        /// completion callback, so a caller can tell overlapping calls apart.
        /// </summary>
        public void AddDictation4Async(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, string username, string pwdHash, object userState) {
            // Lazy creation binds the handler to this instance once; later calls skip this branch.
            if ((this.onBeginAddDictation4Delegate == null)) {
                this.onBeginAddDictation4Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddDictation4);
            }
            if ((this.onEndAddDictation4Delegate == null)) {
                this.onEndAddDictation4Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddDictation4);
            }
            if ((this.onAddDictation4CompletedDelegate == null)) {
                this.onAddDictation4CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddDictation4Completed);
            }
            // InvokeAsync calls the begin delegate with this array and calls the end delegate when
            // the channel finishes. It then posts the completion callback through the
            // synchronization context captured at this call, so a UI caller gets its completion on
            // the UI thread.
            base.InvokeAsync(this.onBeginAddDictation4Delegate, new object[] {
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
                        locationCode,
                        username,
                        pwdHash}, this.onEndAddDictation4Delegate, this.onAddDictation4CompletedDelegate, userState);
        }

	/// <summary>
	/// Passes the whole request message straight to the channel. Because this is an explicit
	/// interface implementation, it can be reached only through a ClientDataWriteWrapperSoap
	/// reference. EditorBrowsable Advanced hides it from default IntelliSense lists.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDictation4_1Response ClientDataWriteWrapperSoap.AddDictation4_1(AddDictation4_1Request request) {
            return base.Channel.AddDictation4_1(request);
        }
        
        /// <summary>
        /// Blocking call that copies all 26 arguments into the same-named fields of a new
        /// AddDictation4_1Request and returns the long result. Nullable arguments such as
        /// locationID, dov, attendingDoctor and patientDOB are passed on as given, null included,
        /// and no argument is checked before sending.
        /// </summary>
        public long AddDictation4_1(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, System.Nullable<int> attendingDoctor, string customText1, string encounterID, string patientFirst, string patientLast, System.Nullable<System.DateTime> patientDOB, string departmentID, string username, string pwdHash) {
            AddDictation4_1Request inValue = new AddDictation4_1Request();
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
            inValue.attendingDoctor = attendingDoctor;
            inValue.customText1 = customText1;
            inValue.encounterID = encounterID;
            inValue.patientFirst = patientFirst;
            inValue.patientLast = patientLast;
            inValue.patientDOB = patientDOB;
            inValue.departmentID = departmentID;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The cast to the interface selects the explicit implementation above. Without the
            // cast, a call with inValue would not compile, because the only public AddDictation4_1
            // takes the flattened argument list.
            AddDictation4_1Response retVal = ((ClientDataWriteWrapperSoap)(this)).AddDictation4_1(inValue);
            // The caller gets only the AddDictation4_1Result value taken from the response
            // message.
            return retVal.AddDictation4_1Result;
        }
        
        /// <summary>
        /// Channel-level begin for a prebuilt request; callback and asyncState go to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddDictation4_1(AddDictation4_1Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddDictation4_1(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload and starts the call without waiting.
        /// The returned IAsyncResult must later be passed to EndAddDictation4_1 to get the long
        /// result or the exception the call raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddDictation4_1(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, System.Nullable<int> attendingDoctor, string customText1, string encounterID, string patientFirst, string patientLast, System.Nullable<System.DateTime> patientDOB, string departmentID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            AddDictation4_1Request inValue = new AddDictation4_1Request();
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
            inValue.attendingDoctor = attendingDoctor;
            inValue.customText1 = customText1;
            inValue.encounterID = encounterID;
            inValue.patientFirst = patientFirst;
            inValue.patientLast = patientLast;
            inValue.patientDOB = patientDOB;
            inValue.departmentID = departmentID;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // Goes through the interface cast for the same reason as the blocking overload.
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddDictation4_1(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the raw response message; a failure of the call
        /// surfaces here rather than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDictation4_1Response ClientDataWriteWrapperSoap.EndAddDictation4_1(System.IAsyncResult result) {
            return base.Channel.EndAddDictation4_1(result);
        }
        
        /// <summary>
        /// Unwraps the response to its long result. OnEndAddDictation4_1 calls this on the event
        /// path, and a caller using BeginAddDictation4_1 calls it directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAddDictation4_1(System.IAsyncResult result) {
            AddDictation4_1Response retVal = ((ClientDataWriteWrapperSoap)(this)).EndAddDictation4_1(result);
            return retVal.AddDictation4_1Result;
        }

        /// <summary>
        /// Begin delegate for the event path. ClientBase passes back the array built in
        /// AddDictation4_1Async, and each slot is unboxed by position. Unboxing needs the exact
        /// boxed type, so index 0 must hold an int, index 8 a decimal, and so on. A null in slot 3
        /// or 22 unboxes to an empty Nullable: locationID boxed from null comes back as a null
        /// int?.
        /// </summary>
        private System.IAsyncResult OnBeginAddDictation4_1(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int transcriberID = ((int)(inValues[0]));
            int practitionerID = ((int)(inValues[1]));
            int dictationUploadBy = ((int)(inValues[2]));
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
            string locationCode = ((string)(inValues[16]));
            // Slots 17 to 23 hold the fields this operation adds beyond AddDictation4, which
            // leaves username and pwdHash last, at indices 24 and 25.
            System.Nullable<int> attendingDoctor = ((System.Nullable<int>)(inValues[17]));
            string customText1 = ((string)(inValues[18]));
            string encounterID = ((string)(inValues[19]));
            string patientFirst = ((string)(inValues[20]));
            string patientLast = ((string)(inValues[21]));
            System.Nullable<System.DateTime> patientDOB = ((System.Nullable<System.DateTime>)(inValues[22]));
            string departmentID = ((string)(inValues[23]));
            string username = ((string)(inValues[24]));
            string pwdHash = ((string)(inValues[25]));
            // Passes the values back in signature order to the flattened BeginAddDictation4_1,
            // which rebuilds the request message.
            return this.BeginAddDictation4_1(transcriberID, practitionerID, dictationUploadBy, locationID, priority, audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber, ignoreVisitProvider, mrnIsEncounterID, locationCode, attendingDoctor, customText1, encounterID, patientFirst, patientLast, patientDOB, departmentID, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: gets the long result and stores it as the only element of the array that
        /// becomes e.Results in the completion callback.
        /// </summary>
        private object[] OnEndAddDictation4_1(System.IAsyncResult result) {
            long retVal = this.EndAddDictation4_1(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback posted by InvokeAsync, with state holding the
        /// InvokeAsyncCompletedEventArgs that ClientBase built. With no handler attached nothing is
        /// raised, so neither the result nor e.Error reaches the caller. With a handler, Results,
        /// Error, Cancelled and UserState are copied into the typed event args.
        /// </summary>
        private void OnAddDictation4_1Completed(object state) {
            if ((this.AddDictation4_1Completed != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddDictation4_1Completed(this, new AddDictation4_1CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the call with a null userState.
        /// </summary>
        public void AddDictation4_1Async(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, System.Nullable<int> attendingDoctor, string customText1, string encounterID, string patientFirst, string patientLast, System.Nullable<System.DateTime> patientDOB, string departmentID, string username, string pwdHash) {
            this.AddDictation4_1Async(transcriberID, practitionerID, dictationUploadBy, locationID, priority, audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber, ignoreVisitProvider, mrnIsEncounterID, locationCode, attendingDoctor, customText1, encounterID, patientFirst, patientLast, patientDOB, departmentID, username, pwdHash, null);
        }
        
        /// <summary>
        /// Event-based start for AddDictation4_1: it caches the three delegates on first use, boxes
        /// the 26 arguments, and returns before the service replies; the result arrives through
        /// AddDictation4_1Completed. Adding, removing or reordering a parameter needs the same
        /// change in this array and in the indices of OnBeginAddDictation4_1.
        /// </summary>
        public void AddDictation4_1Async(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, System.Nullable<int> attendingDoctor, string customText1, string encounterID, string patientFirst, string patientLast, System.Nullable<System.DateTime> patientDOB, string departmentID, string username, string pwdHash, object userState) {
            if ((this.onBeginAddDictation4_1Delegate == null)) {
                this.onBeginAddDictation4_1Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddDictation4_1);
            }
            if ((this.onEndAddDictation4_1Delegate == null)) {
                this.onEndAddDictation4_1Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddDictation4_1);
            }
            if ((this.onAddDictation4_1CompletedDelegate == null)) {
                this.onAddDictation4_1CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddDictation4_1Completed);
            }
            // Value-type arguments are boxed here. For example, dictationLength 12.5m becomes a
            // boxed decimal in slot 8, which OnBeginAddDictation4_1 unboxes with a decimal cast at
            // index 8.
            base.InvokeAsync(this.onBeginAddDictation4_1Delegate, new object[] {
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
                        locationCode,
                        attendingDoctor,
                        customText1,
                        encounterID,
                        patientFirst,
                        patientLast,
                        patientDOB,
                        departmentID,
                        username,
                        pwdHash}, this.onEndAddDictation4_1Delegate, this.onAddDictation4_1CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same wrapped-message pattern as AddDictation4_1, here sending an AddDictation5Request
        /// through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDictation5Response ClientDataWriteWrapperSoap.AddDictation5(AddDictation5Request request) {
            return base.Channel.AddDictation5(request);
        }
        
        /// <summary>
        /// Blocking AddDictation5: copies 20 arguments into AddDictation5Request and returns its
        /// long result. Compared with AddDictation4_1, it sends enCryptData where that operation
        /// sends audioFile and locationKey where it sends locationCode. It adds phoneJobID and has
        /// no attending doctor, encounter, patient or department fields.
        /// </summary>
        public long AddDictation5(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] enCryptData, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationKey, string phoneJobID, string username, string pwdHash) {
            AddDictation5Request inValue = new AddDictation5Request();
            inValue.transcriberID = transcriberID;
            inValue.practitionerID = practitionerID;
            inValue.dictationUploadBy = dictationUploadBy;
            inValue.locationID = locationID;
            inValue.priority = priority;
            inValue.enCryptData = enCryptData;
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
            inValue.locationKey = locationKey;
            inValue.phoneJobID = phoneJobID;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The interface cast reaches the explicit implementation that sends the request on the
            // channel.
            AddDictation5Response retVal = ((ClientDataWriteWrapperSoap)(this)).AddDictation5(inValue);
            return retVal.AddDictation5Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddDictation5(AddDictation5Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddDictation5(request, callback, asyncState);
        }
        
        /// <summary>
        /// Flattened Begin for AddDictation5; the returned IAsyncResult pairs with
        /// EndAddDictation5.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddDictation5(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] enCryptData, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationKey, string phoneJobID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            AddDictation5Request inValue = new AddDictation5Request();
            inValue.transcriberID = transcriberID;
            inValue.practitionerID = practitionerID;
            inValue.dictationUploadBy = dictationUploadBy;
            inValue.locationID = locationID;
            inValue.priority = priority;
            inValue.enCryptData = enCryptData;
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
            inValue.locationKey = locationKey;
            inValue.phoneJobID = phoneJobID;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddDictation5(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the raw AddDictation5Response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDictation5Response ClientDataWriteWrapperSoap.EndAddDictation5(System.IAsyncResult result) {
            return base.Channel.EndAddDictation5(result);
        }
        
        /// <summary>
        /// Unwraps the response to its long result, for direct callers and for OnEndAddDictation5.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAddDictation5(System.IAsyncResult result) {
            AddDictation5Response retVal = ((ClientDataWriteWrapperSoap)(this)).EndAddDictation5(result);
            return retVal.AddDictation5Result;
        }
        
        /// <summary>
        /// Unpacks the 20 slots built in AddDictation5Async. Slots 16 and 17 hold locationKey and
        /// phoneJobID, both strings. If the two were swapped in the array, the unbox would still
        /// succeed and each value would be sent in the other field, so their order must match
        /// AddDictation5Async exactly.
        /// </summary>
        private System.IAsyncResult OnBeginAddDictation5(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int transcriberID = ((int)(inValues[0]));
            int practitionerID = ((int)(inValues[1]));
            int dictationUploadBy = ((int)(inValues[2]));
            System.Nullable<int> locationID = ((System.Nullable<int>)(inValues[3]));
            string priority = ((string)(inValues[4]));
            byte[] enCryptData = ((byte[])(inValues[5]));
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
            string locationKey = ((string)(inValues[16]));
            string phoneJobID = ((string)(inValues[17]));
            string username = ((string)(inValues[18]));
            string pwdHash = ((string)(inValues[19]));
            // Hands the values to the flattened BeginAddDictation5, which builds the request
            // message.
            return this.BeginAddDictation5(transcriberID, practitionerID, dictationUploadBy, locationID, priority, enCryptData, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber, ignoreVisitProvider, mrnIsEncounterID, locationKey, phoneJobID, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the long result as the single entry of e.Results.
        /// </summary>
        private object[] OnEndAddDictation5(System.IAsyncResult result) {
            long retVal = this.EndAddDictation5(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddDictation5Completed only when a handler is attached, copying ClientBase's
        /// completion data into AddDictation5CompletedEventArgs.
        /// </summary>
        private void OnAddDictation5Completed(object state) {
            if ((this.AddDictation5Completed != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddDictation5Completed(this, new AddDictation5CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the call with a null userState.
        /// </summary>
        public void AddDictation5Async(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] enCryptData, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationKey, string phoneJobID, string username, string pwdHash) {
            this.AddDictation5Async(transcriberID, practitionerID, dictationUploadBy, locationID, priority, enCryptData, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber, ignoreVisitProvider, mrnIsEncounterID, locationKey, phoneJobID, username, pwdHash, null);
        }
        
        /// <summary>
        /// Event-based AddDictation5. The delegate fields are filled on first use, and the boxed
        /// array order must match the indices read in OnBeginAddDictation5.
        /// </summary>
        public void AddDictation5Async(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] enCryptData, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationKey, string phoneJobID, string username, string pwdHash, object userState) {
            if ((this.onBeginAddDictation5Delegate == null)) {
                this.onBeginAddDictation5Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddDictation5);
            }
            if ((this.onEndAddDictation5Delegate == null)) {
                this.onEndAddDictation5Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddDictation5);
            }
            if ((this.onAddDictation5CompletedDelegate == null)) {
                this.onAddDictation5CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddDictation5Completed);
            }
            base.InvokeAsync(this.onBeginAddDictation5Delegate, new object[] {
                        transcriberID,
                        practitionerID,
                        dictationUploadBy,
                        locationID,
                        priority,
                        enCryptData,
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
                        locationKey,
                        phoneJobID,
                        username,
                        pwdHash}, this.onEndAddDictation5Delegate, this.onAddDictation5CompletedDelegate, userState);
        }
        
        /// <summary>
        /// CopyDictation is not a wrapped-message operation. The channel method takes the five
        /// plain arguments and returns a DataSet directly, so no request object is built or
        /// unwrapped.
        /// </summary>
        public System.Data.DataSet CopyDictation(long dictationID, int numCopies, int userID, string username, string pwdHash) {
            return base.Channel.CopyDictation(dictationID, numCopies, userID, username, pwdHash);
        }
        
        /// <summary>
        /// Starts CopyDictation on the channel without waiting; pair it with EndCopyDictation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCopyDictation(long dictationID, int numCopies, int userID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyDictation(dictationID, numCopies, userID, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DataSet produced by the call, or raises the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndCopyDictation(System.IAsyncResult result) {
            return base.Channel.EndCopyDictation(result);
        }

        /// <summary>
        /// Slot 0 must hold a boxed long. CopyDictationAsync guarantees this through its long
        /// parameter; an int boxed there would make the unbox throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginCopyDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            int numCopies = ((int)(inValues[1]));
            int userID = ((int)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdHash = ((string)(inValues[4]));
            return this.BeginCopyDictation(dictationID, numCopies, userID, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the DataSet as the only element of e.Results.
        /// </summary>
        private object[] OnEndCopyDictation(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndCopyDictation(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises CopyDictationCompleted only when a handler is attached.
        /// </summary>
        private void OnCopyDictationCompleted(object state) {
            if ((this.CopyDictationCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CopyDictationCompleted(this, new CopyDictationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the call with a null userState.
        /// </summary>
        public void CopyDictationAsync(long dictationID, int numCopies, int userID, string username, string pwdHash) {
            this.CopyDictationAsync(dictationID, numCopies, userID, username, pwdHash, null);
        }
        
        /// <summary>
        /// Event-based CopyDictation. The array order is dictationID, numCopies, userID, username,
        /// pwdHash, matching the indices in OnBeginCopyDictation.
        /// </summary>
        public void CopyDictationAsync(long dictationID, int numCopies, int userID, string username, string pwdHash, object userState) {
            if ((this.onBeginCopyDictationDelegate == null)) {
                this.onBeginCopyDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginCopyDictation);
            }
            if ((this.onEndCopyDictationDelegate == null)) {
                this.onEndCopyDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndCopyDictation);
            }
            if ((this.onCopyDictationCompletedDelegate == null)) {
                this.onCopyDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyDictationCompleted);
            }
            base.InvokeAsync(this.onBeginCopyDictationDelegate, new object[] {
                        dictationID,
                        numCopies,
                        userID,
                        username,
                        pwdHash}, this.onEndCopyDictationDelegate, this.onCopyDictationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// CopyDictation2 takes transcriberID and puts numCopies third, whereas CopyDictation has
        /// numCopies second and userID third. Both are ints, so passing them in the other
        /// operation's order compiles and sends the values swapped.
        /// </summary>
        public System.Data.DataSet CopyDictation2(long dictationID, int transcriberID, int numCopies, string username, string pwdHash) {
            return base.Channel.CopyDictation2(dictationID, transcriberID, numCopies, username, pwdHash);
        }
        
        /// <summary>
        /// Starts CopyDictation2 on the channel; pair it with EndCopyDictation2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCopyDictation2(long dictationID, int transcriberID, int numCopies, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyDictation2(dictationID, transcriberID, numCopies, username, pwdHash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndCopyDictation2(System.IAsyncResult result) {
            return base.Channel.EndCopyDictation2(result);
        }
        
        /// <summary>
        /// numCopies is read from index 2 here, not index 1 as in OnBeginCopyDictation, which
        /// follows this operation's own parameter order.
        /// </summary>
        private System.IAsyncResult OnBeginCopyDictation2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            int transcriberID = ((int)(inValues[1]));
            int numCopies = ((int)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdHash = ((string)(inValues[4]));
            return this.BeginCopyDictation2(dictationID, transcriberID, numCopies, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the DataSet as the only element of e.Results.
        /// </summary>
        private object[] OnEndCopyDictation2(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndCopyDictation2(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CopyDictation2Completed only when a handler is attached.
        /// </summary>
        private void OnCopyDictation2Completed(object state) {
            if ((this.CopyDictation2Completed != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CopyDictation2Completed(this, new CopyDictation2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the call with a null userState.
        /// </summary>
        public void CopyDictation2Async(long dictationID, int transcriberID, int numCopies, string username, string pwdHash) {
            this.CopyDictation2Async(dictationID, transcriberID, numCopies, username, pwdHash, null);
        }
        
        /// <summary>
        /// Event-based CopyDictation2, using its own three cached delegates, separate from those of
        /// CopyDictation.
        /// </summary>
        public void CopyDictation2Async(long dictationID, int transcriberID, int numCopies, string username, string pwdHash, object userState) {
            if ((this.onBeginCopyDictation2Delegate == null)) {
                this.onBeginCopyDictation2Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginCopyDictation2);
            }
            if ((this.onEndCopyDictation2Delegate == null)) {
                this.onEndCopyDictation2Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndCopyDictation2);
            }
            if ((this.onCopyDictation2CompletedDelegate == null)) {
                this.onCopyDictation2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyDictation2Completed);
            }
            base.InvokeAsync(this.onBeginCopyDictation2Delegate, new object[] {
                        dictationID,
                        transcriberID,
                        numCopies,
                        username,
                        pwdHash}, this.onEndCopyDictation2Delegate, this.onCopyDictation2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// The operation has no return value, so the blocking form reports failure only by
        /// throwing. addDuration is a float and is passed to the channel unchanged.
        /// </summary>
        public void UpdateDictationTouchTimer(long dictationID, int userID, float addDuration, string username, string pwdHash) {
            base.Channel.UpdateDictationTouchTimer(dictationID, userID, addDuration, username, pwdHash);
        }
        
        /// <summary>
        /// Starts the touch-timer update; EndUpdateDictationTouchTimer must be called to observe
        /// any failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateDictationTouchTimer(long dictationID, int userID, float addDuration, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateDictationTouchTimer(dictationID, userID, addDuration, username, pwdHash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUpdateDictationTouchTimer(System.IAsyncResult result) {
            base.Channel.EndUpdateDictationTouchTimer(result);
        }
        
        private System.IAsyncResult OnBeginUpdateDictationTouchTimer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            int userID = ((int)(inValues[1]));
            // Unboxed as float to match the float parameter that UpdateDictationTouchTimerAsync
            // boxes; a boxed double in this slot would throw.
            float addDuration = ((float)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdHash = ((string)(inValues[4]));
            return this.BeginUpdateDictationTouchTimer(dictationID, userID, addDuration, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result to carry, so the end delegate returns null and the completion has no
        /// Results.
        /// </summary>
        private object[] OnEndUpdateDictationTouchTimer(System.IAsyncResult result) {
            this.EndUpdateDictationTouchTimer(result);
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because there is no return value; only Error,
        /// Cancelled and UserState reach the handler.
        /// </summary>
        private void OnUpdateDictationTouchTimerCompleted(object state) {
            if ((this.UpdateDictationTouchTimerCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateDictationTouchTimerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the call with a null userState.
        /// </summary>
        public void UpdateDictationTouchTimerAsync(long dictationID, int userID, float addDuration, string username, string pwdHash) {
            this.UpdateDictationTouchTimerAsync(dictationID, userID, addDuration, username, pwdHash, null);
        }
        
        /// <summary>
        /// Event-based touch-timer update. The array order of dictationID, userID, addDuration,
        /// username and pwdHash matches OnBeginUpdateDictationTouchTimer.
        /// </summary>
        public void UpdateDictationTouchTimerAsync(long dictationID, int userID, float addDuration, string username, string pwdHash, object userState) {
            if ((this.onBeginUpdateDictationTouchTimerDelegate == null)) {
                this.onBeginUpdateDictationTouchTimerDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginUpdateDictationTouchTimer);
            }
            if ((this.onEndUpdateDictationTouchTimerDelegate == null)) {
                this.onEndUpdateDictationTouchTimerDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndUpdateDictationTouchTimer);
            }
            if ((this.onUpdateDictationTouchTimerCompletedDelegate == null)) {
                this.onUpdateDictationTouchTimerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateDictationTouchTimerCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateDictationTouchTimerDelegate, new object[] {
                        dictationID,
                        userID,
                        addDuration,
                        username,
                        pwdHash}, this.onEndUpdateDictationTouchTimerDelegate, this.onUpdateDictationTouchTimerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other operations here, it takes no username or pwdHash; it returns the
        /// service's bool directly from the channel.
        /// </summary>
        public bool UpdateAppVersion(int userID, string version) {
            return base.Channel.UpdateAppVersion(userID, version);
        }
        
        /// <summary>
        /// Starts UpdateAppVersion on the channel; pair it with EndUpdateAppVersion for the bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateAppVersion(int userID, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAppVersion(userID, version, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateAppVersion(System.IAsyncResult result) {
            return base.Channel.EndUpdateAppVersion(result);
        }
        
        /// <summary>
        /// Reads userID as an int from slot 0 and version as a string from slot 1.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateAppVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string version = ((string)(inValues[1]));
            return this.BeginUpdateAppVersion(userID, version, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result as the only element of e.Results.
        /// </summary>
        private object[] OnEndUpdateAppVersion(System.IAsyncResult result) {
            bool retVal = this.EndUpdateAppVersion(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateAppVersionCompleted only when a handler is attached, copying the completion
        /// data into UpdateAppVersionCompletedEventArgs.
        /// </summary>
        private void OnUpdateAppVersionCompleted(object state) {
            if ((this.UpdateAppVersionCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateAppVersionCompleted(this, new UpdateAppVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts UpdateAppVersion on the event path with a null userState, through the overload
        /// that takes one.
        /// </summary>
        public void UpdateAppVersionAsync(int userID, string version) {
            this.UpdateAppVersionAsync(userID, version, null);
        }
    }
}
