/*
 * Client-side proxy operations that forward patient, visit, diagnosis-code, clinic-note and
 * dictation-flag writes to a service channel. Each operation comes in three shapes: a blocking
 * call, a Begin/End pair, and an event-based Async method. The blocking and Begin/End members pass
 * their arguments straight to base.Channel. The Async methods pack their arguments into an object
 * array and hand it to the base InvokeAsync with three delegates that are created once and then
 * reused. InvokeAsync calls the OnBegin delegate, which unpacks the array by position and calls
 * Begin; the OnEnd delegate calls End and wraps any return value in an object array; the
 * completion delegate receives that array as e.Results and raises the matching Completed event.
 */
namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper {

    public partial class ClientDataWriteWrapperSoapClient {

        /// <summary>
        /// Begin adapter for the event-based path. InvokeAsync passes back the array built in
        /// AttachVisitToDictationAsync, so these indices must match that array's order: 0 visit ID,
        /// 1 dictation ID, 2 user name, 3 password hash.
        /// </summary>
        private System.IAsyncResult OnBeginAttachVisitToDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A (long) unboxing cast succeeds only when the slot holds a boxed long. A boxed int
            // here would throw InvalidCastException, so the packing types and the unpacking types
            // must stay in step.
            long patientVisitID = ((long)(inValues[0]));
            long dictationID = ((long)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            // The IAsyncResult returned here is the one InvokeAsync later passes to
            // OnEndAttachVisitToDictation.
            return this.BeginAttachVisitToDictation(patientVisitID, dictationID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// End adapter for a call with no return value. Calling End is where an exception from the
        /// call surfaces; afterwards there is nothing to pack, so null is returned as the results
        /// array.
        /// </summary>
        private object[] OnEndAttachVisitToDictation(System.IAsyncResult result) {
            this.EndAttachVisitToDictation(result);
            return null;
        }

        /// <summary>
        /// Completion handler; state is the InvokeAsyncCompletedEventArgs built by InvokeAsync.
        /// Because the operation returns nothing, the event carries only Error, Cancelled and
        /// UserState in a plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnAttachVisitToDictationCompleted(object state) {
            // With no subscriber attached, the completion, including any Error, is dropped without
            // being seen by anyone.
            if ((this.AttachVisitToDictationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AttachVisitToDictationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes null as userState. Handlers then see UserState as null
        /// and cannot use it to tell overlapping calls apart.
        /// </summary>
        public void AttachVisitToDictationAsync(long patientVisitID, long dictationID, string username, string pwdHash) {
            this.AttachVisitToDictationAsync(patientVisitID, dictationID, username, pwdHash, null);
        }

        /// <summary>
        /// Starts the call without blocking; the outcome is reported only through the
        /// AttachVisitToDictationCompleted event.
        /// </summary>
        public void AttachVisitToDictationAsync(long patientVisitID, long dictationID, string username, string pwdHash, object userState) {
            // Each of the three delegates is created on the first call and reused by every later
            // call on this instance.
            if ((this.onBeginAttachVisitToDictationDelegate == null)) {
                this.onBeginAttachVisitToDictationDelegate = new BeginOperationDelegate(this.OnBeginAttachVisitToDictation);
            }
            if ((this.onEndAttachVisitToDictationDelegate == null)) {
                this.onEndAttachVisitToDictationDelegate = new EndOperationDelegate(this.OnEndAttachVisitToDictation);
            }
            if ((this.onAttachVisitToDictationCompletedDelegate == null)) {
                this.onAttachVisitToDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAttachVisitToDictationCompleted);
            }
            // The element order in this array fixes the indices that OnBeginAttachVisitToDictation
            // reads, so reorder both together. userState is passed separately and comes back as
            // e.UserState.
            base.InvokeAsync(this.onBeginAttachVisitToDictationDelegate, new object[] {
                        patientVisitID,
                        dictationID,
                        username,
                        pwdHash}, this.onEndAttachVisitToDictationDelegate, this.onAttachVisitToDictationCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call. Unlike AttachVisitToDictation, this variant returns a long from the
        /// service.
        /// </summary>
        public long AttachVisitToDictation_2(long patientVisitID, long dictationID, string username, string pwdHash) {
            return base.Channel.AttachVisitToDictation_2(patientVisitID, dictationID, username, pwdHash);
        }

        /// <summary>
        /// Begin half of the asynchronous pair. Pass the returned IAsyncResult to
        /// EndAttachVisitToDictation_2 to get the long result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAttachVisitToDictation_2(long patientVisitID, long dictationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAttachVisitToDictation_2(patientVisitID, dictationID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call started by BeginAttachVisitToDictation_2 finishes. Any exception
        /// from that call is thrown here rather than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAttachVisitToDictation_2(System.IAsyncResult result) {
            return base.Channel.EndAttachVisitToDictation_2(result);
        }

        /// <summary>
        /// Uses the same positional layout as the first attach operation: 0 visit ID, 1 dictation
        /// ID, 2 user name, 3 password hash.
        /// </summary>
        private System.IAsyncResult OnBeginAttachVisitToDictation_2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long patientVisitID = ((long)(inValues[0]));
            long dictationID = ((long)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginAttachVisitToDictation_2(patientVisitID, dictationID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Wraps the long result in a one-element array, which InvokeAsync passes on as e.Results.
        /// For example, a service result of 42 becomes { 42 }, with the value boxed as a long.
        /// </summary>
        private object[] OnEndAttachVisitToDictation_2(System.IAsyncResult result) {
            long retVal = this.EndAttachVisitToDictation_2(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Unlike the void attach operation, this passes e.Results into
        /// AttachVisitToDictation_2CompletedEventArgs so handlers can reach the returned value. The
        /// handler is skipped entirely when no one is subscribed.
        /// </summary>
        private void OnAttachVisitToDictation_2Completed(object state) {
            if ((this.AttachVisitToDictation_2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AttachVisitToDictation_2Completed(this, new AttachVisitToDictation_2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes null as userState.
        /// </summary>
        public void AttachVisitToDictation_2Async(long patientVisitID, long dictationID, string username, string pwdHash) {
            this.AttachVisitToDictation_2Async(patientVisitID, dictationID, username, pwdHash, null);
        }

        /// <summary>
        /// The delegates are cached on first use, as in the other Async methods, but this operation
        /// has its own three fields.
        /// </summary>
        public void AttachVisitToDictation_2Async(long patientVisitID, long dictationID, string username, string pwdHash, object userState) {
            if ((this.onBeginAttachVisitToDictation_2Delegate == null)) {
                this.onBeginAttachVisitToDictation_2Delegate = new BeginOperationDelegate(this.OnBeginAttachVisitToDictation_2);
            }
            if ((this.onEndAttachVisitToDictation_2Delegate == null)) {
                this.onEndAttachVisitToDictation_2Delegate = new EndOperationDelegate(this.OnEndAttachVisitToDictation_2);
            }
            if ((this.onAttachVisitToDictation_2CompletedDelegate == null)) {
                this.onAttachVisitToDictation_2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAttachVisitToDictation_2Completed);
            }
            // This array must keep the order that OnBeginAttachVisitToDictation_2 unpacks by
            // index.
            base.InvokeAsync(this.onBeginAttachVisitToDictation_2Delegate, new object[] {
                        patientVisitID,
                        dictationID,
                        username,
                        pwdHash}, this.onEndAttachVisitToDictation_2Delegate, this.onAttachVisitToDictation_2CompletedDelegate, userState);
        }

        /// <summary>
        /// Returns the service's string result unchanged. dob is typed object, so any value,
        /// including null, is forwarded to the channel as given.
        /// </summary>
        public string AddPatient(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, string username, string pwdHash) {
            return base.Channel.AddPatient(dictationID, mrn, firstName, middleName, lastName, dob, username, pwdHash);
        }

        /// <summary>
        /// Begin half of the AddPatient pair. The result string is available only from
        /// EndAddPatient called with this IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddPatient(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPatient(dictationID, mrn, firstName, middleName, lastName, dob, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the matching BeginAddPatient call completes and returns its string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAddPatient(System.IAsyncResult result) {
            return base.Channel.EndAddPatient(result);
        }

        /// <summary>
        /// Reads eight slots: 0 dictation ID, 1 MRN, 2 to 4 first, middle and last name, 5 dob, 6
        /// user name, 7 password hash.
        /// </summary>
        private System.IAsyncResult OnBeginAddPatient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string firstName = ((string)(inValues[2]));
            string middleName = ((string)(inValues[3]));
            string lastName = ((string)(inValues[4]));
            // dob is taken without a cast because it is typed object from end to end; whatever was
            // packed, null included, is forwarded.
            object dob = inValues[5];
            string username = ((string)(inValues[6]));
            string pwdHash = ((string)(inValues[7]));
            return this.BeginAddPatient(dictationID, mrn, firstName, middleName, lastName, dob, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Packs the string result as the only element. A null string from the service gives { null
        /// }, not a null array.
        /// </summary>
        private object[] OnEndAddPatient(System.IAsyncResult result) {
            string retVal = this.EndAddPatient(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds AddPatientCompletedEventArgs from e.Results so the returned string reaches the
        /// handler along with Error and Cancelled.
        /// </summary>
        private void OnAddPatientCompleted(object state) {
            if ((this.AddPatientCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddPatientCompleted(this, new AddPatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes null as userState.
        /// </summary>
        public void AddPatientAsync(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, string username, string pwdHash) {
            this.AddPatientAsync(dictationID, mrn, firstName, middleName, lastName, dob, username, pwdHash, null);
        }

        /// <summary>
        /// Event-based AddPatient. The delegates are created once and reused, and the result
        /// arrives through AddPatientCompleted.
        /// </summary>
        public void AddPatientAsync(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, string username, string pwdHash, object userState) {
            if ((this.onBeginAddPatientDelegate == null)) {
                this.onBeginAddPatientDelegate = new BeginOperationDelegate(this.OnBeginAddPatient);
            }
            if ((this.onEndAddPatientDelegate == null)) {
                this.onEndAddPatientDelegate = new EndOperationDelegate(this.OnEndAddPatient);
            }
            if ((this.onAddPatientCompletedDelegate == null)) {
                this.onAddPatientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPatientCompleted);
            }
            // These eight values must stay in the order OnBeginAddPatient reads them. Moving dob,
            // for instance, would cause a string slot to be unboxed as something else.
            base.InvokeAsync(this.onBeginAddPatientDelegate, new object[] {
                        dictationID,
                        mrn,
                        firstName,
                        middleName,
                        lastName,
                        dob,
                        username,
                        pwdHash}, this.onEndAddPatientDelegate, this.onAddPatientCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same parameters as AddPatient but returns a long instead of a string.
        /// </summary>
        public long AddPatient2(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, string username, string pwdHash) {
            return base.Channel.AddPatient2(dictationID, mrn, firstName, middleName, lastName, dob, username, pwdHash);
        }

        /// <summary>
        /// Begin half of the AddPatient2 pair; it is completed with EndAddPatient2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddPatient2(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPatient2(dictationID, mrn, firstName, middleName, lastName, dob, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Returns the long from the call started by BeginAddPatient2, and throws here if that call
        /// failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAddPatient2(System.IAsyncResult result) {
            return base.Channel.EndAddPatient2(result);
        }

        /// <summary>
        /// The slot layout is identical to OnBeginAddPatient, with eight entries.
        /// </summary>
        private System.IAsyncResult OnBeginAddPatient2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string firstName = ((string)(inValues[2]));
            string middleName = ((string)(inValues[3]));
            string lastName = ((string)(inValues[4]));
            // As in AddPatient, dob stays an object and is forwarded without conversion.
            object dob = inValues[5];
            string username = ((string)(inValues[6]));
            string pwdHash = ((string)(inValues[7]));
            return this.BeginAddPatient2(dictationID, mrn, firstName, middleName, lastName, dob, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Boxes the long result into a single-element results array for the completion handler.
        /// </summary>
        private object[] OnEndAddPatient2(System.IAsyncResult result) {
            long retVal = this.EndAddPatient2(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Hands e.Results to AddPatient2CompletedEventArgs; the handler is not called when the
        /// event has no subscribers.
        /// </summary>
        private void OnAddPatient2Completed(object state) {
            if ((this.AddPatient2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddPatient2Completed(this, new AddPatient2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes null as userState.
        /// </summary>
        public void AddPatient2Async(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, string username, string pwdHash) {
            this.AddPatient2Async(dictationID, mrn, firstName, middleName, lastName, dob, username, pwdHash, null);
        }

        /// <summary>
        /// Event-based AddPatient2, wired like AddPatientAsync but through its own cached
        /// delegates.
        /// </summary>
        public void AddPatient2Async(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, string username, string pwdHash, object userState) {
            if ((this.onBeginAddPatient2Delegate == null)) {
                this.onBeginAddPatient2Delegate = new BeginOperationDelegate(this.OnBeginAddPatient2);
            }
            if ((this.onEndAddPatient2Delegate == null)) {
                this.onEndAddPatient2Delegate = new EndOperationDelegate(this.OnEndAddPatient2);
            }
            if ((this.onAddPatient2CompletedDelegate == null)) {
                this.onAddPatient2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPatient2Completed);
            }
            // The order must match OnBeginAddPatient2 index by index.
            base.InvokeAsync(this.onBeginAddPatient2Delegate, new object[] {
                        dictationID,
                        mrn,
                        firstName,
                        middleName,
                        lastName,
                        dob,
                        username,
                        pwdHash}, this.onEndAddPatient2Delegate, this.onAddPatient2CompletedDelegate, userState);
        }

        /// <summary>
        /// Adds an int locationID between dob and the credentials. This shifts the user name and
        /// password hash one slot later than in AddPatient2.
        /// </summary>
        public long AddPatient3(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID, string username, string pwdHash) {
            return base.Channel.AddPatient3(dictationID, mrn, firstName, middleName, lastName, dob, locationID, username, pwdHash);
        }

        /// <summary>
        /// Begin half of the AddPatient3 pair, completed with EndAddPatient3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddPatient3(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPatient3(dictationID, mrn, firstName, middleName, lastName, dob, locationID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Returns the long from the call started by BeginAddPatient3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAddPatient3(System.IAsyncResult result) {
            return base.Channel.EndAddPatient3(result);
        }

        /// <summary>
        /// Reads nine slots: 0 to 5 as in AddPatient, 6 locationID, 7 user name, 8 password hash.
        /// </summary>
        private System.IAsyncResult OnBeginAddPatient3(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string firstName = ((string)(inValues[2]));
            string middleName = ((string)(inValues[3]));
            string lastName = ((string)(inValues[4]));
            object dob = inValues[5];
            // An (int) unboxing cast needs a boxed int. AddPatient3Async fills this slot from an
            // int parameter, so the types match; a long placed here would throw.
            int locationID = ((int)(inValues[6]));
            string username = ((string)(inValues[7]));
            string pwdHash = ((string)(inValues[8]));
            return this.BeginAddPatient3(dictationID, mrn, firstName, middleName, lastName, dob, locationID, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Wraps the long result as the only element of the results array.
        /// </summary>
        private object[] OnEndAddPatient3(System.IAsyncResult result) {
            long retVal = this.EndAddPatient3(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Passes e.Results into AddPatient3CompletedEventArgs for subscribers.
        /// </summary>
        private void OnAddPatient3Completed(object state) {
            if ((this.AddPatient3Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddPatient3Completed(this, new AddPatient3CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes null as userState.
        /// </summary>
        public void AddPatient3Async(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID, string username, string pwdHash) {
            this.AddPatient3Async(dictationID, mrn, firstName, middleName, lastName, dob, locationID, username, pwdHash, null);
        }

        /// <summary>
        /// Event-based AddPatient3, using its own three cached delegates.
        /// </summary>
        public void AddPatient3Async(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID, string username, string pwdHash, object userState) {
            if ((this.onBeginAddPatient3Delegate == null)) {
                this.onBeginAddPatient3Delegate = new BeginOperationDelegate(this.OnBeginAddPatient3);
            }
            if ((this.onEndAddPatient3Delegate == null)) {
                this.onEndAddPatient3Delegate = new EndOperationDelegate(this.OnEndAddPatient3);
            }
            if ((this.onAddPatient3CompletedDelegate == null)) {
                this.onAddPatient3CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPatient3Completed);
            }
            // Nine values whose order must match OnBeginAddPatient3, with locationID at index 6.
            base.InvokeAsync(this.onBeginAddPatient3Delegate, new object[] {
                        dictationID,
                        mrn,
                        firstName,
                        middleName,
                        lastName,
                        dob,
                        locationID,
                        username,
                        pwdHash}, this.onEndAddPatient3Delegate, this.onAddPatient3CompletedDelegate, userState);
        }

        /// <summary>
        /// Inserts sex after locationID, giving ten parameters that are forwarded unchanged.
        /// </summary>
        public long AddPatient4(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID, string sex, string username, string pwdHash) {
            return base.Channel.AddPatient4(dictationID, mrn, firstName, middleName, lastName, dob, locationID, sex, username, pwdHash);
        }

        /// <summary>
        /// Begin half of the AddPatient4 pair, completed with EndAddPatient4.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddPatient4(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID, string sex, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPatient4(dictationID, mrn, firstName, middleName, lastName, dob, locationID, sex, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Returns the long from the call started by BeginAddPatient4.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAddPatient4(System.IAsyncResult result) {
            return base.Channel.EndAddPatient4(result);
        }

        /// <summary>
        /// Reads ten slots: 0 to 6 as in AddPatient3, then 7 sex, 8 user name, 9 password hash.
        /// </summary>
        private System.IAsyncResult OnBeginAddPatient4(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string firstName = ((string)(inValues[2]));
            string middleName = ((string)(inValues[3]));
            string lastName = ((string)(inValues[4]));
            // dob remains an untyped object here, in contrast to the nullable DateTime used by
            // AddPatient4_2.
            object dob = inValues[5];
            int locationID = ((int)(inValues[6]));
            // The sex string sits at index 7, between locationID and user name. It must be packed
            // in the same position.
            string sex = ((string)(inValues[7]));
            string username = ((string)(inValues[8]));
            string pwdHash = ((string)(inValues[9]));
            return this.BeginAddPatient4(dictationID, mrn, firstName, middleName, lastName, dob, locationID, sex, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Boxes the long result into a one-element results array.
        /// </summary>
        private object[] OnEndAddPatient4(System.IAsyncResult result) {
            long retVal = this.EndAddPatient4(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Passes e.Results into AddPatient4CompletedEventArgs for subscribers.
        /// </summary>
        private void OnAddPatient4Completed(object state) {
            if ((this.AddPatient4Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddPatient4Completed(this, new AddPatient4CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes null as userState.
        /// </summary>
        public void AddPatient4Async(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID, string sex, string username, string pwdHash) {
            this.AddPatient4Async(dictationID, mrn, firstName, middleName, lastName, dob, locationID, sex, username, pwdHash, null);
        }

        /// <summary>
        /// Event-based AddPatient4, using its own three cached delegates.
        /// </summary>
        public void AddPatient4Async(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID, string sex, string username, string pwdHash, object userState) {
            if ((this.onBeginAddPatient4Delegate == null)) {
                this.onBeginAddPatient4Delegate = new BeginOperationDelegate(this.OnBeginAddPatient4);
            }
            if ((this.onEndAddPatient4Delegate == null)) {
                this.onEndAddPatient4Delegate = new EndOperationDelegate(this.OnEndAddPatient4);
            }
            if ((this.onAddPatient4CompletedDelegate == null)) {
                this.onAddPatient4CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPatient4Completed);
            }
            // Ten values in the exact order OnBeginAddPatient4 unpacks them.
            base.InvokeAsync(this.onBeginAddPatient4Delegate, new object[] {
                        dictationID,
                        mrn,
                        firstName,
                        middleName,
                        lastName,
                        dob,
                        locationID,
                        sex,
                        username,
                        pwdHash}, this.onEndAddPatient4Delegate, this.onAddPatient4CompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit implementation of the interface member that takes and returns message objects.
        /// It can be called only through a ClientDataWriteWrapperSoap reference and simply forwards
        /// the request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddPatient4_2Response ClientDataWriteWrapperSoap.AddPatient4_2(AddPatient4_2Request request) {
            return base.Channel.AddPatient4_2(request);
        }

        /// <summary>
        /// Flattened form of AddPatient4_2. It has no locationID and types dob as a nullable
        /// DateTime, unlike AddPatient4. Each argument is copied into a request object, the request
        /// is sent through the interface member, and the long is read back out of the response.
        /// </summary>
        public long AddPatient4_2(long dictationID, string mrn, string firstName, string middleName, string lastName, System.Nullable<System.DateTime> dob, string sex, string username, string pwdHash) {
            AddPatient4_2Request inValue = new AddPatient4_2Request();
            inValue.dictationID = dictationID;
            inValue.mrn = mrn;
            inValue.firstName = firstName;
            inValue.middleName = middleName;
            inValue.lastName = lastName;
            inValue.dob = dob;
            inValue.sex = sex;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The cast to the interface is required because the message-based member is
            // implemented explicitly and cannot be called on the class type directly.
            AddPatient4_2Response retVal = ((ClientDataWriteWrapperSoap)(this)).AddPatient4_2(inValue);
            // Unwraps the service's long from the response message, so callers never handle
            // AddPatient4_2Response themselves.
            return retVal.AddPatient4_2Result;
        }

        /// <summary>
        /// Explicit message-based Begin, reachable only through the interface; it passes the
        /// request straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddPatient4_2(AddPatient4_2Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPatient4_2(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the same request object as the blocking AddPatient4_2 and starts the call through
        /// the explicit interface member. The call must be completed with EndAddPatient4_2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddPatient4_2(long dictationID, string mrn, string firstName, string middleName, string lastName, System.Nullable<System.DateTime> dob, string sex, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            AddPatient4_2Request inValue = new AddPatient4_2Request();
            inValue.dictationID = dictationID;
            inValue.mrn = mrn;
            inValue.firstName = firstName;
            inValue.middleName = middleName;
            inValue.lastName = lastName;
            inValue.dob = dob;
            inValue.sex = sex;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The interface cast selects the explicit message-based Begin, which takes the request
            // plus the callback and state.
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddPatient4_2(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit message-based End; it returns the whole response object from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddPatient4_2Response ClientDataWriteWrapperSoap.EndAddPatient4_2(System.IAsyncResult result) {
            return base.Channel.EndAddPatient4_2(result);
        }

        /// <summary>
        /// Completes the call through the explicit End and returns only AddPatient4_2Result,
        /// mirroring how the blocking overload unwraps its response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndAddPatient4_2(System.IAsyncResult result) {
            AddPatient4_2Response retVal = ((ClientDataWriteWrapperSoap)(this)).EndAddPatient4_2(result);
            return retVal.AddPatient4_2Result;
        }

        /// <summary>
        /// Reads nine slots: 0 to 4 as in AddPatient, 5 dob, 6 sex, 7 user name, 8 password hash.
        /// There is no locationID slot.
        /// </summary>
        private System.IAsyncResult OnBeginAddPatient4_2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string firstName = ((string)(inValues[2]));
            string middleName = ((string)(inValues[3]));
            string lastName = ((string)(inValues[4]));
            // A null dob boxes to a null reference. Unboxing null to a nullable DateTime gives a
            // value with no date instead of throwing, so a missing birth date survives the round
            // trip through the array.
            System.Nullable<System.DateTime> dob = ((System.Nullable<System.DateTime>)(inValues[5]));
            string sex = ((string)(inValues[6]));
            string username = ((string)(inValues[7]));
            string pwdHash = ((string)(inValues[8]));
            return this.BeginAddPatient4_2(dictationID, mrn, firstName, middleName, lastName, dob, sex, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Wraps the unwrapped long result as the only element of the results array.
        /// </summary>
        private object[] OnEndAddPatient4_2(System.IAsyncResult result) {
            long retVal = this.EndAddPatient4_2(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Passes e.Results into AddPatient4_2CompletedEventArgs for subscribers.
        /// </summary>
        private void OnAddPatient4_2Completed(object state) {
            if ((this.AddPatient4_2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddPatient4_2Completed(this, new AddPatient4_2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes null as userState.
        /// </summary>
        public void AddPatient4_2Async(long dictationID, string mrn, string firstName, string middleName, string lastName, System.Nullable<System.DateTime> dob, string sex, string username, string pwdHash) {
            this.AddPatient4_2Async(dictationID, mrn, firstName, middleName, lastName, dob, sex, username, pwdHash, null);
        }

        /// <summary>
        /// Event-based AddPatient4_2. The OnBegin adapter goes through the public Begin overload,
        /// which builds the request message.
        /// </summary>
        public void AddPatient4_2Async(long dictationID, string mrn, string firstName, string middleName, string lastName, System.Nullable<System.DateTime> dob, string sex, string username, string pwdHash, object userState) {
            if ((this.onBeginAddPatient4_2Delegate == null)) {
                this.onBeginAddPatient4_2Delegate = new BeginOperationDelegate(this.OnBeginAddPatient4_2);
            }
            if ((this.onEndAddPatient4_2Delegate == null)) {
                this.onEndAddPatient4_2Delegate = new EndOperationDelegate(this.OnEndAddPatient4_2);
            }
            if ((this.onAddPatient4_2CompletedDelegate == null)) {
                this.onAddPatient4_2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPatient4_2Completed);
            }
            // Nine values in the order OnBeginAddPatient4_2 expects, with sex directly after dob.
            base.InvokeAsync(this.onBeginAddPatient4_2Delegate, new object[] {
                        dictationID,
                        mrn,
                        firstName,
                        middleName,
                        lastName,
                        dob,
                        sex,
                        username,
                        pwdHash}, this.onEndAddPatient4_2Delegate, this.onAddPatient4_2CompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the ICD-9 code for the dictation; the service returns no value.
        /// </summary>
        public void ChangeICD9(long dictationID, string icd9Code, string username, string pwdHash) {
            base.Channel.ChangeICD9(dictationID, icd9Code, username, pwdHash);
        }

        /// <summary>
        /// Begin half of the ChangeICD9 pair. EndChangeICD9 must still be called to observe any
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChangeICD9(long dictationID, string icd9Code, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeICD9(dictationID, icd9Code, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Returns nothing, but blocks until the call finishes and throws if it failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndChangeICD9(System.IAsyncResult result) {
            base.Channel.EndChangeICD9(result);
        }

        /// <summary>
        /// Reads four slots: 0 dictation ID, 1 ICD-9 code, 2 user name, 3 password hash.
        /// </summary>
        private System.IAsyncResult OnBeginChangeICD9(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string icd9Code = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginChangeICD9(dictationID, icd9Code, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Calls End so that any error surfaces, then returns null because there is no result to
        /// pass on.
        /// </summary>
        private object[] OnEndChangeICD9(System.IAsyncResult result) {
            this.EndChangeICD9(result);
            return null;
        }

        /// <summary>
        /// Raises ChangeICD9Completed with a plain AsyncCompletedEventArgs, since there is no
        /// result to carry.
        /// </summary>
        private void OnChangeICD9Completed(object state) {
            if ((this.ChangeICD9Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ChangeICD9Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes null as userState.
        /// </summary>
        public void ChangeICD9Async(long dictationID, string icd9Code, string username, string pwdHash) {
            this.ChangeICD9Async(dictationID, icd9Code, username, pwdHash, null);
        }

        /// <summary>
        /// Event-based ChangeICD9, using its own three cached delegates.
        /// </summary>
        public void ChangeICD9Async(long dictationID, string icd9Code, string username, string pwdHash, object userState) {
            if ((this.onBeginChangeICD9Delegate == null)) {
                this.onBeginChangeICD9Delegate = new BeginOperationDelegate(this.OnBeginChangeICD9);
            }
            if ((this.onEndChangeICD9Delegate == null)) {
                this.onEndChangeICD9Delegate = new EndOperationDelegate(this.OnEndChangeICD9);
            }
            if ((this.onChangeICD9CompletedDelegate == null)) {
                this.onChangeICD9CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeICD9Completed);
            }
            // The order must match OnBeginChangeICD9, with the code in slot 1.
            base.InvokeAsync(this.onBeginChangeICD9Delegate, new object[] {
                        dictationID,
                        icd9Code,
                        username,
                        pwdHash}, this.onEndChangeICD9Delegate, this.onChangeICD9CompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the clinic note text for the dictation; the service returns no value.
        /// </summary>
        public void ChangeClinicNote(long dictationID, string clinicNote, string username, string pwdHash) {
            base.Channel.ChangeClinicNote(dictationID, clinicNote, username, pwdHash);
        }

        /// <summary>
        /// Begin half of the ChangeClinicNote pair, completed with EndChangeClinicNote.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChangeClinicNote(long dictationID, string clinicNote, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeClinicNote(dictationID, clinicNote, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the note change finishes and throws if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndChangeClinicNote(System.IAsyncResult result) {
            base.Channel.EndChangeClinicNote(result);
        }

        /// <summary>
        /// Uses the same four-slot layout as ChangeICD9, with the note text in slot 1.
        /// </summary>
        private System.IAsyncResult OnBeginChangeClinicNote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string clinicNote = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            return this.BeginChangeClinicNote(dictationID, clinicNote, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Calls End to surface any error, then returns null because the operation has no result.
        /// </summary>
        private object[] OnEndChangeClinicNote(System.IAsyncResult result) {
            this.EndChangeClinicNote(result);
            return null;
        }

        /// <summary>
        /// Raises ChangeClinicNoteCompleted with only Error, Cancelled and UserState.
        /// </summary>
        private void OnChangeClinicNoteCompleted(object state) {
            if ((this.ChangeClinicNoteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ChangeClinicNoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes null as userState.
        /// </summary>
        public void ChangeClinicNoteAsync(long dictationID, string clinicNote, string username, string pwdHash) {
            this.ChangeClinicNoteAsync(dictationID, clinicNote, username, pwdHash, null);
        }

        /// <summary>
        /// Event-based ChangeClinicNote, using its own three cached delegates.
        /// </summary>
        public void ChangeClinicNoteAsync(long dictationID, string clinicNote, string username, string pwdHash, object userState) {
            if ((this.onBeginChangeClinicNoteDelegate == null)) {
                this.onBeginChangeClinicNoteDelegate = new BeginOperationDelegate(this.OnBeginChangeClinicNote);
            }
            if ((this.onEndChangeClinicNoteDelegate == null)) {
                this.onEndChangeClinicNoteDelegate = new EndOperationDelegate(this.OnEndChangeClinicNote);
            }
            if ((this.onChangeClinicNoteCompletedDelegate == null)) {
                this.onChangeClinicNoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeClinicNoteCompleted);
            }
            // Four values in the order OnBeginChangeClinicNote reads them.
            base.InvokeAsync(this.onBeginChangeClinicNoteDelegate, new object[] {
                        dictationID,
                        clinicNote,
                        username,
                        pwdHash}, this.onEndChangeClinicNoteDelegate, this.onChangeClinicNoteCompletedDelegate, userState);
        }

        /// <summary>
        /// The flag is a single char, passed to the service as is; the service returns no value.
        /// </summary>
        public void ChangeDictationFlag(long dictationID, char flag, string username, string pwdHash) {
            base.Channel.ChangeDictationFlag(dictationID, flag, username, pwdHash);
        }

        /// <summary>
        /// Begin half of the ChangeDictationFlag pair, completed with EndChangeDictationFlag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChangeDictationFlag(long dictationID, char flag, string username, string pwdHash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeDictationFlag(dictationID, flag, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the flag change finishes; any failure of the call is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndChangeDictationFlag(System.IAsyncResult result) {
            base.Channel.EndChangeDictationFlag(result);
        }

        /// <summary>
        /// Reads four slots: 0 dictation ID, 1 flag, 2 user name, 3 password hash.
        /// </summary>
        private System.IAsyncResult OnBeginChangeDictationFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            // A (char) unboxing cast needs a boxed char. A boxed string or int in this slot would
            // throw InvalidCastException.
            char flag = ((char)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdHash = ((string)(inValues[3]));
            // Forwards the unpacked values to the public Begin method, whose IAsyncResult
            // InvokeAsync later uses to complete the call.
            return this.BeginChangeDictationFlag(dictationID, flag, username, pwdHash, callback, asyncState);
        }
    }
}
