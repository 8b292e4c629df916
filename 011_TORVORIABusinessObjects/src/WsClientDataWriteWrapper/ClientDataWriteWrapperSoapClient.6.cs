/*
 * Exposes the dictation and patient-visit write operations of a SOAP service in three calling
 * styles: blocking calls, Begin/End pairs that return an IAsyncResult, and XxxAsync methods that
 * report completion through XxxCompleted events. Blocking and Begin/End calls either pass their
 * arguments straight to the WCF channel or, for ChangeDOV, AddPatientVisit and AddPatientVisit_2,
 * first copy them into a request object and send it through an explicitly implemented interface
 * member. For the event style, XxxAsync caches three delegates per operation in instance fields
 * and hands them, with a boxed argument array, to ClientBase.InvokeAsync. ClientBase then calls
 * OnBeginXxx, which unboxes the array by position and calls BeginXxx, then OnEndXxx, which calls
 * EndXxx, and finally posts OnXxxCompleted, which raises the event. The array positions written in
 * XxxAsync and read in OnBeginXxx must stay in step for each operation.
 */
namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper {
    
    
    public partial class ClientDataWriteWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>, ClientDataWriteWrapperSoap {
        
        /// <summary>
        /// End delegate for ChangeDictationFlagAsync. The operation returns nothing, so it finishes
        /// the call through EndChangeDictationFlag and returns null, which leaves the completion
        /// args without results; an exception thrown by the End call is caught by ClientBase and
        /// delivered as the Error of the completion event rather than propagating from here.
        /// </summary>
        private object[] OnEndChangeDictationFlag(System.IAsyncResult result) {
            this.EndChangeDictationFlag(result);
            return null;
        }

        /// <summary>
        /// Runs as the SendOrPostCallback that ClientBase posts once the end delegate has run, so
        /// it executes on the synchronization context captured when ChangeDictationFlagAsync was
        /// called, such as a UI thread, when one exists. Only Error, Cancelled and UserState are
        /// copied into a plain AsyncCompletedEventArgs, because this void operation has no results
        /// to expose. With no subscriber, the state is not examined.
        /// </summary>
        private void OnChangeDictationFlagCompleted(object state) {
            if ((this.ChangeDictationFlagCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase builds, so this
                // cast holds for every callback that InvokeAsync posts.
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeDictationFlagCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state, so ChangeDictationFlagCompleted handlers see UserState as null
        /// and cannot tell overlapping calls of this overload apart.
        /// </summary>
        public void ChangeDictationFlagAsync(long dictationID, char flag, string username, string pwdHash) {
            this.ChangeDictationFlagAsync(dictationID, flag, username, pwdHash, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is started. The outcome, including any service or
        /// communication error, arrives only through ChangeDictationFlagCompleted. Each delegate is
        /// created on first use and kept in a field, so later calls reuse the same instances.
        /// </summary>
        public void ChangeDictationFlagAsync(long dictationID, char flag, string username, string pwdHash, object userState) {
            if ((this.onBeginChangeDictationFlagDelegate == null)) {
                this.onBeginChangeDictationFlagDelegate = new BeginOperationDelegate(this.OnBeginChangeDictationFlag);
            }
            if ((this.onEndChangeDictationFlagDelegate == null)) {
                this.onEndChangeDictationFlagDelegate = new EndOperationDelegate(this.OnEndChangeDictationFlag);
            }
            if ((this.onChangeDictationFlagCompletedDelegate == null)) {
                this.onChangeDictationFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeDictationFlagCompleted);
            }
            // The order here is dictationID at index 0, flag at 1, username at 2 and pwdHash at 3.
            // The begin delegate must read the values back in that order, and because the long and
            // the char are boxed, it must unbox them as exactly long and char.
            base.InvokeAsync(this.onBeginChangeDictationFlagDelegate, new object[] {
                        dictationID,
                        flag,
                        username,
                        pwdHash}, this.onEndChangeDictationFlagDelegate, this.onChangeDictationFlagCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call. It forwards the arguments unchanged to the channel that ClientBase
        /// manages and returns when the service replies. Faults and communication failures surface
        /// here as exceptions.
        /// </summary>
        public void ChangeDictationInterfaceJobNumber(long dictationID, string interfaceJobNumber, string username, string pwdHash) {
            base.Channel.ChangeDictationInterfaceJobNumber(dictationID, interfaceJobNumber, username, pwdHash);
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern, hidden from default IntelliSense by the Advanced
        /// attribute. The caller must later pass the returned IAsyncResult to
        /// EndChangeDictationInterfaceJobNumber, for example from callback, to finish the call and
        /// observe any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChangeDictationInterfaceJobNumber(long dictationID, string interfaceJobNumber, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeDictationInterfaceJobNumber(dictationID, interfaceJobNumber, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by BeginChangeDictationInterfaceJobNumber. It waits if the
        /// exchange has not finished and rethrows any error raised by it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndChangeDictationInterfaceJobNumber(System.IAsyncResult result) {
            base.Channel.EndChangeDictationInterfaceJobNumber(result);
        }
        
        /// <summary>
        /// Begin delegate given to ClientBase.InvokeAsync. It reads the array built by
        /// ChangeDictationInterfaceJobNumberAsync by position (0 dictationID, 1 interfaceJobNumber,
        /// 2 username, 3 pwdHash) and starts the channel call. callback and asyncState belong to
        /// ClientBase and must be passed through untouched, so that completion is routed back to
        /// the end delegate.
        /// </summary>
        private System.IAsyncResult OnBeginChangeDictationInterfaceJobNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing succeeds only for a boxed long. The Async method guarantees this because it
            // takes a long parameter before boxing it into the array.
            long dictationID = ((long)(inValues[0]));
            string interfaceJobNumber = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginChangeDictationInterfaceJobNumber(dictationID, interfaceJobNumber, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Calling End here is what turns a failed exchange into the completion Error. The null
        /// return means there are no results to hand on.
        /// </summary>
        private object[] OnEndChangeDictationInterfaceJobNumber(System.IAsyncResult result) {
            this.EndChangeDictationInterfaceJobNumber(result);
            return null;
        }
        
        /// <summary>
        /// Copies ClientBase's state into an AsyncCompletedEventArgs that carries the caller's
        /// userState, then raises ChangeDictationInterfaceJobNumberCompleted with this client as
        /// sender.
        /// </summary>
        private void OnChangeDictationInterfaceJobNumberCompleted(object state) {
            if ((this.ChangeDictationInterfaceJobNumberCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeDictationInterfaceJobNumberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state, so completion handlers receive UserState null.
        /// </summary>
        public void ChangeDictationInterfaceJobNumberAsync(long dictationID, string interfaceJobNumber, string username, string pwdHash) {
            this.ChangeDictationInterfaceJobNumberAsync(dictationID, interfaceJobNumber, username, pwdHash, null);
        }
        
        /// <summary>
        /// Event-based entry point. The begin, end and completion delegates are built once per
        /// client instance, then reused, and all three are passed to InvokeAsync together with
        /// userState.
        /// </summary>
        public void ChangeDictationInterfaceJobNumberAsync(long dictationID, string interfaceJobNumber, string username, string pwdHash, object userState) {
            if ((this.onBeginChangeDictationInterfaceJobNumberDelegate == null)) {
                this.onBeginChangeDictationInterfaceJobNumberDelegate = new BeginOperationDelegate(this.OnBeginChangeDictationInterfaceJobNumber);
            }
            if ((this.onEndChangeDictationInterfaceJobNumberDelegate == null)) {
                this.onEndChangeDictationInterfaceJobNumberDelegate = new EndOperationDelegate(this.OnEndChangeDictationInterfaceJobNumber);
            }
            if ((this.onChangeDictationInterfaceJobNumberCompletedDelegate == null)) {
                this.onChangeDictationInterfaceJobNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeDictationInterfaceJobNumberCompleted);
            }
            // Four elements in the order dictationID, interfaceJobNumber, username, pwdHash.
            // Reordering them here without changing OnBeginChangeDictationInterfaceJobNumber would
            // make its casts throw InvalidCastException, for example when unboxing a string as
            // long at index 0.
            base.InvokeAsync(this.onBeginChangeDictationInterfaceJobNumberDelegate, new object[] {
                        dictationID,
                        interfaceJobNumber,
                        username,
                        pwdHash}, this.onEndChangeDictationInterfaceJobNumberDelegate, this.onChangeDictationInterfaceJobNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with three arguments, forwarded unchanged to the channel. It returns only
        /// after the service replies or throws.
        /// </summary>
        public void RemoveDictationVisits(long dictationID, string username, string pwdHash) {
            base.Channel.RemoveDictationVisits(dictationID, username, pwdHash);
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern for RemoveDictationVisits. The returned
        /// IAsyncResult must be passed to EndRemoveDictationVisits to complete the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveDictationVisits(long dictationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveDictationVisits(dictationID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Finishes the pending exchange and rethrows any fault or communication error it raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndRemoveDictationVisits(System.IAsyncResult result) {
            base.Channel.EndRemoveDictationVisits(result);
        }
        
        /// <summary>
        /// Reads three elements by position, 0 dictationID, 1 username and 2 pwdHash, which matches
        /// the array RemoveDictationVisitsAsync builds. An array shorter than three would throw
        /// IndexOutOfRangeException at the first missing index.
        /// </summary>
        private System.IAsyncResult OnBeginRemoveDictationVisits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdHash = ((string)(inValues[2]));
            return this.BeginRemoveDictationVisits(dictationID, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no return value, so null is handed to ClientBase as the results.
        /// </summary>
        private object[] OnEndRemoveDictationVisits(System.IAsyncResult result) {
            this.EndRemoveDictationVisits(result);
            return null;
        }
        
        /// <summary>
        /// Raises RemoveDictationVisitsCompleted with the error, cancellation flag and user state
        /// that ClientBase collected for this call.
        /// </summary>
        private void OnRemoveDictationVisitsCompleted(object state) {
            if ((this.RemoveDictationVisitsCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveDictationVisitsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void RemoveDictationVisitsAsync(long dictationID, string username, string pwdHash) {
            this.RemoveDictationVisitsAsync(dictationID, username, pwdHash, null);
        }
        
        /// <summary>
        /// Builds and caches the three delegates on first use, then starts the call without
        /// blocking. The completion is reported only through RemoveDictationVisitsCompleted.
        /// </summary>
        public void RemoveDictationVisitsAsync(long dictationID, string username, string pwdHash, object userState) {
            if ((this.onBeginRemoveDictationVisitsDelegate == null)) {
                this.onBeginRemoveDictationVisitsDelegate = new BeginOperationDelegate(this.OnBeginRemoveDictationVisits);
            }
            if ((this.onEndRemoveDictationVisitsDelegate == null)) {
                this.onEndRemoveDictationVisitsDelegate = new EndOperationDelegate(this.OnEndRemoveDictationVisits);
            }
            if ((this.onRemoveDictationVisitsCompletedDelegate == null)) {
                this.onRemoveDictationVisitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveDictationVisitsCompleted);
            }
            // Three elements, in the order the begin delegate reads them back.
            base.InvokeAsync(this.onBeginRemoveDictationVisitsDelegate, new object[] {
                        dictationID,
                        username,
                        pwdHash}, this.onEndRemoveDictationVisitsDelegate, this.onRemoveDictationVisitsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the message-contract form, which takes a ChangeDOVRequest and
        /// returns a ChangeDOVResponse. It can be reached only through a ClientDataWriteWrapperSoap
        /// reference, which is why the flattened overloads cast this to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeDOVResponse ClientDataWriteWrapperSoap.ChangeDOV(ChangeDOVRequest request) {
            return base.Channel.ChangeDOV(request);
        }
        
        /// <summary>
        /// Flattened blocking form. It copies the four arguments into a new ChangeDOVRequest and
        /// sends it through the explicit interface member. A null dov travels as-is in the nullable
        /// field. Because the method is void, callers learn only whether the call succeeded or
        /// threw.
        /// </summary>
        public void ChangeDOV(long dictationID, System.Nullable<System.DateTime> dov, string username, string pwdHash) {
            ChangeDOVRequest inValue = new ChangeDOVRequest();
            inValue.dictationID = dictationID;
            inValue.dov = dov;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The cast is required because the interface member is explicitly implemented and is
            // not visible on the class type, so a call without the cast would not compile.
            ChangeDOVResponse retVal = ((ClientDataWriteWrapperSoap)(this)).ChangeDOV(inValue);
        }
        
        /// <summary>
        /// Explicit Begin for the message-contract form; it starts the channel call with the
        /// prepared request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginChangeDOV(ChangeDOVRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeDOV(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same ChangeDOVRequest as the blocking form, then starts the call through the
        /// explicit interface member. The returned IAsyncResult must later go to EndChangeDOV.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChangeDOV(long dictationID, System.Nullable<System.DateTime> dov, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            ChangeDOVRequest inValue = new ChangeDOVRequest();
            inValue.dictationID = dictationID;
            inValue.dov = dov;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((ClientDataWriteWrapperSoap)(this)).BeginChangeDOV(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the response object from the channel and rethrows any error
        /// from the exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeDOVResponse ClientDataWriteWrapperSoap.EndChangeDOV(System.IAsyncResult result) {
            return base.Channel.EndChangeDOV(result);
        }
        
        /// <summary>
        /// Flattened End. It completes the call through the explicit member, so errors still
        /// surface here, and returns nothing to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndChangeDOV(System.IAsyncResult result) {
            ((ClientDataWriteWrapperSoap)(this)).EndChangeDOV(result);
        }
        
        /// <summary>
        /// Begin delegate for ChangeDOVAsync. It unpacks index 0 dictationID, 1 dov, 2 username and
        /// 3 pwdHash, then rebuilds the request through BeginChangeDOV.
        /// </summary>
        private System.IAsyncResult OnBeginChangeDOV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            // Unboxing to DateTime? accepts both cases: a null element yields a dov without a
            // value, and a boxed DateTime yields one with that value.
            System.Nullable<System.DateTime> dov = ((System.Nullable<System.DateTime>)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginChangeDOV(dictationID, dov, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Completes through the flattened EndChangeDOV. Null results mean the completion args
        /// carry nothing from ChangeDOVResponse.
        /// </summary>
        private object[] OnEndChangeDOV(System.IAsyncResult result) {
            this.EndChangeDOV(result);
            return null;
        }
        
        /// <summary>
        /// Raises ChangeDOVCompleted with the error, cancellation flag and user state that
        /// ClientBase collected for this call.
        /// </summary>
        private void OnChangeDOVCompleted(object state) {
            if ((this.ChangeDOVCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeDOVCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ChangeDOVAsync(long dictationID, System.Nullable<System.DateTime> dov, string username, string pwdHash) {
            this.ChangeDOVAsync(dictationID, dov, username, pwdHash, null);
        }
        
        /// <summary>
        /// Caches the three ChangeDOV delegates on first use and starts the call. The result is
        /// reported only through ChangeDOVCompleted.
        /// </summary>
        public void ChangeDOVAsync(long dictationID, System.Nullable<System.DateTime> dov, string username, string pwdHash, object userState) {
            if ((this.onBeginChangeDOVDelegate == null)) {
                this.onBeginChangeDOVDelegate = new BeginOperationDelegate(this.OnBeginChangeDOV);
            }
            if ((this.onEndChangeDOVDelegate == null)) {
                this.onEndChangeDOVDelegate = new EndOperationDelegate(this.OnEndChangeDOV);
            }
            if ((this.onChangeDOVCompletedDelegate == null)) {
                this.onChangeDOVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeDOVCompleted);
            }
            // A null dov is stored in the array as a null reference; OnBeginChangeDOV unboxes it
            // back to an empty nullable.
            base.InvokeAsync(this.onBeginChangeDOVDelegate, new object[] {
                        dictationID,
                        dov,
                        username,
                        pwdHash}, this.onEndChangeDOVDelegate, this.onChangeDOVCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-contract member for AddPatientVisit. It is reachable only through the
        /// interface, and the flattened overloads use that route.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddPatientVisitResponse ClientDataWriteWrapperSoap.AddPatientVisit(AddPatientVisitRequest request) {
            return base.Channel.AddPatientVisit(request);
        }
        
        /// <summary>
        /// Flattened blocking form. It copies the ten arguments into a new AddPatientVisitRequest
        /// and sends it through the explicit interface member. visitDate is required here, and
        /// dischargeDate may be null.
        /// </summary>
        public void AddPatientVisit(int officeID, string mrn, string encounterID, System.DateTime visitDate, System.Nullable<System.DateTime> dischargeDate, string departmentID, string departmentName, string attendingDoctorInterfaceID, string username, string pwdHash) {
            AddPatientVisitRequest inValue = new AddPatientVisitRequest();
            inValue.officeID = officeID;
            inValue.mrn = mrn;
            inValue.encounterID = encounterID;
            inValue.visitDate = visitDate;
            inValue.dischargeDate = dischargeDate;
            inValue.departmentID = departmentID;
            inValue.departmentName = departmentName;
            inValue.attendingDoctorInterfaceID = attendingDoctorInterfaceID;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The interface cast reaches the explicit member, whose parameter is the request
            // object rather than the ten separate values.
            AddPatientVisitResponse retVal = ((ClientDataWriteWrapperSoap)(this)).AddPatientVisit(inValue);
        }
        
        /// <summary>
        /// Explicit Begin for AddPatientVisit that passes the prepared request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddPatientVisit(AddPatientVisitRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPatientVisit(request, callback, asyncState);
        }
        
        /// <summary>
        /// Fills an AddPatientVisitRequest exactly as the blocking form does and starts the call.
        /// The IAsyncResult must be passed to EndAddPatientVisit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddPatientVisit(int officeID, string mrn, string encounterID, System.DateTime visitDate, System.Nullable<System.DateTime> dischargeDate, string departmentID, string departmentName, string attendingDoctorInterfaceID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            AddPatientVisitRequest inValue = new AddPatientVisitRequest();
            inValue.officeID = officeID;
            inValue.mrn = mrn;
            inValue.encounterID = encounterID;
            inValue.visitDate = visitDate;
            inValue.dischargeDate = dischargeDate;
            inValue.departmentID = departmentID;
            inValue.departmentName = departmentName;
            inValue.attendingDoctorInterfaceID = attendingDoctorInterfaceID;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddPatientVisit(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the response object and rethrows any error from the exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddPatientVisitResponse ClientDataWriteWrapperSoap.EndAddPatientVisit(System.IAsyncResult result) {
            return base.Channel.EndAddPatientVisit(result);
        }
        
        /// <summary>
        /// Flattened End. It completes through the explicit member and passes nothing back to the
        /// caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddPatientVisit(System.IAsyncResult result) {
            ((ClientDataWriteWrapperSoap)(this)).EndAddPatientVisit(result);
        }
        
        /// <summary>
        /// Begin delegate for AddPatientVisitAsync. It reads ten elements by position; departmentID
        /// sits at index 5 and departmentName at 6, which is the reverse of AddPatientVisit_2.
        /// </summary>
        private System.IAsyncResult OnBeginAddPatientVisit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeID = ((int)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string encounterID = ((string)(inValues[2]));
            // visitDate is a non-nullable DateTime, so a null element would throw
            // NullReferenceException on unboxing. AddPatientVisitAsync prevents this because its
            // parameter cannot be null.
            System.DateTime visitDate = ((System.DateTime)(inValues[3]));
            // dischargeDate, unlike visitDate, may be null and unboxes to an empty nullable.
            System.Nullable<System.DateTime> dischargeDate = ((System.Nullable<System.DateTime>)(inValues[4]));
            string departmentID = ((string)(inValues[5]));
            string departmentName = ((string)(inValues[6]));
            string attendingDoctorInterfaceID = ((string)(inValues[7]));
            string username = ((string)(inValues[8]));
            string pwdHash = ((string)(inValues[9]));
            return this.BeginAddPatientVisit(officeID, mrn, encounterID, visitDate, dischargeDate, departmentID, departmentName, attendingDoctorInterfaceID, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Completes through EndAddPatientVisit and hands null results to ClientBase.
        /// </summary>
        private object[] OnEndAddPatientVisit(System.IAsyncResult result) {
            this.EndAddPatientVisit(result);
            return null;
        }
        
        /// <summary>
        /// Raises AddPatientVisitCompleted with the error, cancellation flag and user state that
        /// ClientBase collected for this call.
        /// </summary>
        private void OnAddPatientVisitCompleted(object state) {
            if ((this.AddPatientVisitCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddPatientVisitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all ten values with a null user state.
        /// </summary>
        public void AddPatientVisitAsync(int officeID, string mrn, string encounterID, System.DateTime visitDate, System.Nullable<System.DateTime> dischargeDate, string departmentID, string departmentName, string attendingDoctorInterfaceID, string username, string pwdHash) {
            this.AddPatientVisitAsync(officeID, mrn, encounterID, visitDate, dischargeDate, departmentID, departmentName, attendingDoctorInterfaceID, username, pwdHash, null);
        }
        
        /// <summary>
        /// Caches the three AddPatientVisit delegates on first use and starts the call. The result
        /// arrives only through AddPatientVisitCompleted.
        /// </summary>
        public void AddPatientVisitAsync(int officeID, string mrn, string encounterID, System.DateTime visitDate, System.Nullable<System.DateTime> dischargeDate, string departmentID, string departmentName, string attendingDoctorInterfaceID, string username, string pwdHash, object userState) {
            if ((this.onBeginAddPatientVisitDelegate == null)) {
                this.onBeginAddPatientVisitDelegate = new BeginOperationDelegate(this.OnBeginAddPatientVisit);
            }
            if ((this.onEndAddPatientVisitDelegate == null)) {
                this.onEndAddPatientVisitDelegate = new EndOperationDelegate(this.OnEndAddPatientVisit);
            }
            if ((this.onAddPatientVisitCompletedDelegate == null)) {
                this.onAddPatientVisitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPatientVisitCompleted);
            }
            // Ten elements, indexes 0 to 9, whose order must match the casts in
            // OnBeginAddPatientVisit.
            base.InvokeAsync(this.onBeginAddPatientVisitDelegate, new object[] {
                        officeID,
                        mrn,
                        encounterID,
                        visitDate,
                        dischargeDate,
                        departmentID,
                        departmentName,
                        attendingDoctorInterfaceID,
                        username,
                        pwdHash}, this.onEndAddPatientVisitDelegate, this.onAddPatientVisitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-contract member for AddPatientVisit_2, which is reached through the
        /// interface cast in the flattened overloads.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddPatientVisit_2Response ClientDataWriteWrapperSoap.AddPatientVisit_2(AddPatientVisit_2Request request) {
            return base.Channel.AddPatientVisit_2(request);
        }
        
        /// <summary>
        /// Flattened blocking form with 25 values. Compared with AddPatientVisit, visitDate is
        /// nullable, departmentName comes before departmentID, and addDepartmentMatch plus the
        /// location, classification, date and physician fields are added. Each value is copied into
        /// the request unchanged.
        /// </summary>
        public void AddPatientVisit_2(int officeID, string mrn, string encounterID, System.Nullable<System.DateTime> visitDate, System.Nullable<System.DateTime> dischargeDate, string departmentName, string departmentID, string attendingDoctorInterfaceID, bool addDepartmentMatch, string pointOfCare, string roomNumber, string bedNumber, string facilityCode, string patientTypeCode, string patientClass, System.Nullable<System.DateTime> procedureDate, System.Nullable<System.DateTime> serviceDate, string diagnosisDescription, string consultingPhysician, string admittingPhysician, string primaryCarePhysician, string referringPhysician, string supervisingPhysician, string username, string pwdHash) {
            AddPatientVisit_2Request inValue = new AddPatientVisit_2Request();
            inValue.officeID = officeID;
            inValue.mrn = mrn;
            inValue.encounterID = encounterID;
            inValue.visitDate = visitDate;
            inValue.dischargeDate = dischargeDate;
            inValue.departmentName = departmentName;
            inValue.departmentID = departmentID;
            inValue.attendingDoctorInterfaceID = attendingDoctorInterfaceID;
            inValue.addDepartmentMatch = addDepartmentMatch;
            inValue.pointOfCare = pointOfCare;
            inValue.roomNumber = roomNumber;
            inValue.bedNumber = bedNumber;
            inValue.facilityCode = facilityCode;
            inValue.patientTypeCode = patientTypeCode;
            inValue.patientClass = patientClass;
            inValue.procedureDate = procedureDate;
            inValue.serviceDate = serviceDate;
            inValue.diagnosisDescription = diagnosisDescription;
            inValue.consultingPhysician = consultingPhysician;
            inValue.admittingPhysician = admittingPhysician;
            inValue.primaryCarePhysician = primaryCarePhysician;
            inValue.referringPhysician = referringPhysician;
            inValue.supervisingPhysician = supervisingPhysician;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The interface cast is needed to reach the explicit member that takes
            // AddPatientVisit_2Request.
            AddPatientVisit_2Response retVal = ((ClientDataWriteWrapperSoap)(this)).AddPatientVisit_2(inValue);
        }
        
        /// <summary>
        /// Explicit Begin that passes the prepared request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddPatientVisit_2(AddPatientVisit_2Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPatientVisit_2(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking form and starts the call. The returned
        /// IAsyncResult must later be passed to EndAddPatientVisit_2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddPatientVisit_2(int officeID, string mrn, string encounterID, System.Nullable<System.DateTime> visitDate, System.Nullable<System.DateTime> dischargeDate, string departmentName, string departmentID, string attendingDoctorInterfaceID, bool addDepartmentMatch, string pointOfCare, string roomNumber, string bedNumber, string facilityCode, string patientTypeCode, string patientClass, System.Nullable<System.DateTime> procedureDate, System.Nullable<System.DateTime> serviceDate, string diagnosisDescription, string consultingPhysician, string admittingPhysician, string primaryCarePhysician, string referringPhysician, string supervisingPhysician, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            AddPatientVisit_2Request inValue = new AddPatientVisit_2Request();
            inValue.officeID = officeID;
            inValue.mrn = mrn;
            inValue.encounterID = encounterID;
            inValue.visitDate = visitDate;
            inValue.dischargeDate = dischargeDate;
            inValue.departmentName = departmentName;
            inValue.departmentID = departmentID;
            inValue.attendingDoctorInterfaceID = attendingDoctorInterfaceID;
            inValue.addDepartmentMatch = addDepartmentMatch;
            inValue.pointOfCare = pointOfCare;
            inValue.roomNumber = roomNumber;
            inValue.bedNumber = bedNumber;
            inValue.facilityCode = facilityCode;
            inValue.patientTypeCode = patientTypeCode;
            inValue.patientClass = patientClass;
            inValue.procedureDate = procedureDate;
            inValue.serviceDate = serviceDate;
            inValue.diagnosisDescription = diagnosisDescription;
            inValue.consultingPhysician = consultingPhysician;
            inValue.admittingPhysician = admittingPhysician;
            inValue.primaryCarePhysician = primaryCarePhysician;
            inValue.referringPhysician = referringPhysician;
            inValue.supervisingPhysician = supervisingPhysician;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddPatientVisit_2(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the response object and rethrows any error from the exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddPatientVisit_2Response ClientDataWriteWrapperSoap.EndAddPatientVisit_2(System.IAsyncResult result) {
            return base.Channel.EndAddPatientVisit_2(result);
        }
        
        /// <summary>
        /// Flattened End that completes through the explicit member and passes nothing back to the
        /// caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddPatientVisit_2(System.IAsyncResult result) {
            ((ClientDataWriteWrapperSoap)(this)).EndAddPatientVisit_2(result);
        }
        
        /// <summary>
        /// Begin delegate for AddPatientVisit_2Async. It reads 25 elements, indexes 0 to 24, in the
        /// order that AddPatientVisit_2Async writes them.
        /// </summary>
        private System.IAsyncResult OnBeginAddPatientVisit_2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeID = ((int)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string encounterID = ((string)(inValues[2]));
            System.Nullable<System.DateTime> visitDate = ((System.Nullable<System.DateTime>)(inValues[3]));
            System.Nullable<System.DateTime> dischargeDate = ((System.Nullable<System.DateTime>)(inValues[4]));
            // Index 5 is departmentName and index 6 is departmentID, the opposite of
            // AddPatientVisit. Both are strings, so swapping them would not fail a cast but would
            // silently exchange the two fields.
            string departmentName = ((string)(inValues[5]));
            string departmentID = ((string)(inValues[6]));
            string attendingDoctorInterfaceID = ((string)(inValues[7]));
            // addDepartmentMatch must be a boxed bool. A null element would throw here because
            // bool is not nullable.
            bool addDepartmentMatch = ((bool)(inValues[8]));
            string pointOfCare = ((string)(inValues[9]));
            string roomNumber = ((string)(inValues[10]));
            string bedNumber = ((string)(inValues[11]));
            string facilityCode = ((string)(inValues[12]));
            string patientTypeCode = ((string)(inValues[13]));
            string patientClass = ((string)(inValues[14]));
            // procedureDate and serviceDate are nullable, so null elements unbox to empty values.
            System.Nullable<System.DateTime> procedureDate = ((System.Nullable<System.DateTime>)(inValues[15]));
            System.Nullable<System.DateTime> serviceDate = ((System.Nullable<System.DateTime>)(inValues[16]));
            string diagnosisDescription = ((string)(inValues[17]));
            string consultingPhysician = ((string)(inValues[18]));
            string admittingPhysician = ((string)(inValues[19]));
            string primaryCarePhysician = ((string)(inValues[20]));
            string referringPhysician = ((string)(inValues[21]));
            string supervisingPhysician = ((string)(inValues[22]));
            // username and pwdHash are the final two elements, at 23 and 24.
            string username = ((string)(inValues[23]));
            string pwdHash = ((string)(inValues[24]));
            return this.BeginAddPatientVisit_2(officeID, mrn, encounterID, visitDate, dischargeDate, departmentName, departmentID, attendingDoctorInterfaceID, addDepartmentMatch, pointOfCare, roomNumber, bedNumber, facilityCode, patientTypeCode, patientClass, procedureDate, serviceDate, diagnosisDescription, consultingPhysician, admittingPhysician, primaryCarePhysician, referringPhysician, supervisingPhysician, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// Completes through EndAddPatientVisit_2. Null results mean the completion args carry
        /// nothing from the response.
        /// </summary>
        private object[] OnEndAddPatientVisit_2(System.IAsyncResult result) {
            this.EndAddPatientVisit_2(result);
            return null;
        }
        
        /// <summary>
        /// Raises AddPatientVisit_2Completed with the error, cancellation flag and user state that
        /// ClientBase collected for this call.
        /// </summary>
        private void OnAddPatientVisit_2Completed(object state) {
            if ((this.AddPatientVisit_2Completed != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AddPatientVisit_2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all 25 values with a null user state.
        /// </summary>
        public void AddPatientVisit_2Async(int officeID, string mrn, string encounterID, System.Nullable<System.DateTime> visitDate, System.Nullable<System.DateTime> dischargeDate, string departmentName, string departmentID, string attendingDoctorInterfaceID, bool addDepartmentMatch, string pointOfCare, string roomNumber, string bedNumber, string facilityCode, string patientTypeCode, string patientClass, System.Nullable<System.DateTime> procedureDate, System.Nullable<System.DateTime> serviceDate, string diagnosisDescription, string consultingPhysician, string admittingPhysician, string primaryCarePhysician, string referringPhysician, string supervisingPhysician, string username, string pwdHash) {
            this.AddPatientVisit_2Async(officeID, mrn, encounterID, visitDate, dischargeDate, departmentName, departmentID, attendingDoctorInterfaceID, addDepartmentMatch, pointOfCare, roomNumber, bedNumber, facilityCode, patientTypeCode, patientClass, procedureDate, serviceDate, diagnosisDescription, consultingPhysician, admittingPhysician, primaryCarePhysician, referringPhysician, supervisingPhysician, username, pwdHash, null);
        }
        
        /// <summary>
        /// Caches the three AddPatientVisit_2 delegates on first use, then starts the call without
        /// blocking. The outcome arrives only through AddPatientVisit_2Completed.
        /// </summary>
        public void AddPatientVisit_2Async(int officeID, string mrn, string encounterID, System.Nullable<System.DateTime> visitDate, System.Nullable<System.DateTime> dischargeDate, string departmentName, string departmentID, string attendingDoctorInterfaceID, bool addDepartmentMatch, string pointOfCare, string roomNumber, string bedNumber, string facilityCode, string patientTypeCode, string patientClass, System.Nullable<System.DateTime> procedureDate, System.Nullable<System.DateTime> serviceDate, string diagnosisDescription, string consultingPhysician, string admittingPhysician, string primaryCarePhysician, string referringPhysician, string supervisingPhysician, string username, string pwdHash, object userState) {
            if ((this.onBeginAddPatientVisit_2Delegate == null)) {
                this.onBeginAddPatientVisit_2Delegate = new BeginOperationDelegate(this.OnBeginAddPatientVisit_2);
            }
            if ((this.onEndAddPatientVisit_2Delegate == null)) {
                this.onEndAddPatientVisit_2Delegate = new EndOperationDelegate(this.OnEndAddPatientVisit_2);
            }
            if ((this.onAddPatientVisit_2CompletedDelegate == null)) {
                this.onAddPatientVisit_2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPatientVisit_2Completed);
            }
            // The 25 elements here must stay position-for-position in step with the casts in
            // OnBeginAddPatientVisit_2. Inserting a new value means shifting every later index in
            // both places.
            base.InvokeAsync(this.onBeginAddPatientVisit_2Delegate, new object[] {
                        officeID,
                        mrn,
                        encounterID,
                        visitDate,
                        dischargeDate,
                        departmentName,
                        departmentID,
                        attendingDoctorInterfaceID,
                        addDepartmentMatch,
                        pointOfCare,
                        roomNumber,
                        bedNumber,
                        facilityCode,
                        patientTypeCode,
                        patientClass,
                        procedureDate,
                        serviceDate,
                        diagnosisDescription,
                        consultingPhysician,
                        admittingPhysician,
                        primaryCarePhysician,
                        referringPhysician,
                        supervisingPhysician,
                        username,
                        pwdHash}, this.onEndAddPatientVisit_2Delegate, this.onAddPatientVisit_2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with four arguments forwarded unchanged to the channel. It returns when
        /// the service replies or throws.
        /// </summary>
        public void AttachLocationToDictation(long dictationID, int locationID, string username, string pwdHash) {
            base.Channel.AttachLocationToDictation(dictationID, locationID, username, pwdHash);
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern. The returned IAsyncResult must be passed to
        /// EndAttachLocationToDictation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAttachLocationToDictation(long dictationID, int locationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAttachLocationToDictation(dictationID, locationID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Finishes the pending exchange and rethrows any fault or communication error it raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAttachLocationToDictation(System.IAsyncResult result) {
            base.Channel.EndAttachLocationToDictation(result);
        }
        
        /// <summary>
        /// Begin delegate for the event-based AttachLocationToDictation call. It reads index 0
        /// dictationID, 1 locationID, 2 username and 3 pwdHash.
        /// </summary>
        private System.IAsyncResult OnBeginAttachLocationToDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            // locationID is unboxed as int, so the array element must hold a boxed int and not a
            // long like dictationID.
            int locationID = ((int)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginAttachLocationToDictation(dictationID, locationID, username, pwdHash, callback, asyncState);
        }
        
        /// <summary>
        /// No return value, so null results are handed to ClientBase.
        /// </summary>
        private object[] OnEndAttachLocationToDictation(System.IAsyncResult result) {
            this.EndAttachLocationToDictation(result);
            return null;
        }
        
        /// <summary>
        /// Raises AttachLocationToDictationCompleted with the error, cancellation flag and user
        /// state that ClientBase collected for this call.
        /// </summary>
        private void OnAttachLocationToDictationCompleted(object state) {
            if ((this.AttachLocationToDictationCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AttachLocationToDictationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state, so completion handlers receive UserState as null.
        /// </summary>
        public void AttachLocationToDictationAsync(long dictationID, int locationID, string username, string pwdHash) {
            this.AttachLocationToDictationAsync(dictationID, locationID, username, pwdHash, null);
        }
    }
}
