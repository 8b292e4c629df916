/*
 * Forwards SOAP operations to a WCF service channel in up to three calling styles: a blocking
 * call, a Begin/End pair, and an event-based Async method. For each operation, the Async method
 * packs its arguments into an object array and hands it to ClientBase.InvokeAsync together with
 * three delegates. The OnBegin delegate reads the array back by position and calls the Begin
 * method. The OnEnd delegate calls End and wraps the return value in a one-element array. The
 * Completed callback converts the base class's event args into the operation's own args and raises
 * its event. The cached delegate fields and the Completed events are per-instance state, and each
 * Async method's array order must match the indexes its OnBegin method reads.
 */
namespace TORVORIA.BusinessObjects.WsOldTORVORIAServices {
    using System;
    
    
    public partial class TORVORIAServicesSoapClient : System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>, TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap {
        
        /// <summary>
        /// Begin step of the event-based registration call. InvokeAsync passes back the array that
        /// ws_RegisterUserAsync built, so each index here must match that array's order (0
        /// personStr through 9 adminHash). Swapping two string entries on either side would still
        /// compile and would send the values in the wrong fields.
        /// </summary>
        private System.IAsyncResult OnBeginws_RegisterUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string personStr = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string passwordHash = ((string)(inValues[2]));
            string salt = ((string)(inValues[3]));
            // Unboxes the int stored at index 4. If the entry at this position were not a boxed
            // int, this cast would throw InvalidCastException before any request is sent.
            int locationID = ((int)(inValues[4]));
            int acl = ((int)(inValues[5]));
            // approverID is declared as object, so this cast checks nothing: null or a value of
            // any type passes through unchanged to the Begin call.
            object approverID = ((object)(inValues[6]));
            int officeID = ((int)(inValues[7]));
            string adminName = ((string)(inValues[8]));
            string adminHash = ((string)(inValues[9]));
            // callback and asyncState are supplied by InvokeAsync rather than by the caller, and
            // they let the base class route completion on to OnEndws_RegisterUser and then to the
            // completed callback.
            return this.Beginws_RegisterUser(personStr, password, passwordHash, salt, locationID, acl, approverID, officeID, adminName, adminHash, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the reply arrives. Endws_RegisterUser yields an int, which is boxed as
        /// element 0 of a one-element array so the base class can carry the result without knowing
        /// its type.
        /// </summary>
        private object[] OnEndws_RegisterUser(System.IAsyncResult result) {
            int retVal = this.Endws_RegisterUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the synchronization context captured when
        /// ws_RegisterUserAsync was called. If a UI thread started the call, its handlers therefore
        /// run back on that thread.
        /// </summary>
        private void Onws_RegisterUserCompleted(object state) {
            // With no subscriber, the result and any error are dropped, and nothing is thrown to
            // anyone.
            if ((this.ws_RegisterUserCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase posts to this
                // callback. The cast fails only if the method were wired to some other source.
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are handed over unchanged to the
                // operation-specific event args, and the client itself is passed as sender.
                this.ws_RegisterUserCompleted(this, new ws_RegisterUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_RegisterUserAsync(string personStr, string password, string passwordHash, string salt, int locationID, int acl, object approverID, int officeID, string adminName, string adminHash) {
            // Convenience overload that passes a null userState. Callers that start several
            // registrations at once cannot then tell the completions apart by UserState.
            this.ws_RegisterUserAsync(personStr, password, passwordHash, salt, locationID, acl, approverID, officeID, adminName, adminHash, null);
        }
        
        /// <remarks/>
        public void ws_RegisterUserAsync(string personStr, string password, string passwordHash, string salt, int locationID, int acl, object approverID, int officeID, string adminName, string adminHash, object userState) {
            // Each of the three delegates is created on first use and kept in a field, so later
            // calls on this client reuse them instead of allocating new ones.
            if ((this.onBeginws_RegisterUserDelegate == null)) {
                this.onBeginws_RegisterUserDelegate = new BeginOperationDelegate(this.OnBeginws_RegisterUser);
            }
            if ((this.onEndws_RegisterUserDelegate == null)) {
                this.onEndws_RegisterUserDelegate = new EndOperationDelegate(this.OnEndws_RegisterUser);
            }
            // A SendOrPostCallback is used here because the base class posts this method to the
            // captured context rather than calling it directly on the I/O thread.
            if ((this.onws_RegisterUserCompletedDelegate == null)) {
                this.onws_RegisterUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_RegisterUserCompleted);
            }
            // The array order here is the contract with OnBeginws_RegisterUser: index 0 personStr,
            // 4 locationID, 6 approverID, 9 adminHash. The int arguments are boxed into the array.
            // The method returns at once, and the outcome arrives only through
            // ws_RegisterUserCompleted.
            this.InvokeAsync(this.onBeginws_RegisterUserDelegate, new object[] {
                        personStr,
                        password,
                        passwordHash,
                        salt,
                        locationID,
                        acl,
                        approverID,
                        officeID,
                        adminName,
                        adminHash}, this.onEndws_RegisterUserDelegate, this.onws_RegisterUserCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool ws_MarkTranscription(int dictationID, bool markAsViewed, string username, string pwhash) {
            // Blocking call that waits on the channel for the service's bool reply. Transport
            // failures and SOAP faults surface as exceptions from this call, not as a false
            // return.
            return base.Channel.ws_MarkTranscription(dictationID, markAsViewed, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_MarkTranscription(int dictationID, bool markAsViewed, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Starts the exchange without blocking, and callback is invoked when the reply is
            // ready. The returned IAsyncResult must later be given to Endws_MarkTranscription to
            // obtain the bool or the exception.
            return base.Channel.Beginws_MarkTranscription(dictationID, markAsViewed, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_MarkTranscription(System.IAsyncResult result) {
            // Blocks if the exchange has not finished, then returns the reply or rethrows the
            // failure. Pass it only an IAsyncResult from Beginws_MarkTranscription, and only once
            // per call.
            return base.Channel.Endws_MarkTranscription(result);
        }
        
        /// <summary>
        /// Reads the values in the order ws_MarkTranscriptionAsync stored them: 0 dictationID, 1
        /// markAsViewed, 2 username, 3 pwhash.
        /// </summary>
        private System.IAsyncResult OnBeginws_MarkTranscription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int dictationID = ((int)(inValues[0]));
            // The entry must be a boxed bool. A boxed int or a string at index 1 would make this
            // unboxing throw.
            bool markAsViewed = ((bool)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwhash = ((string)(inValues[3]));
            return this.Beginws_MarkTranscription(dictationID, markAsViewed, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// The bool reply becomes element 0 of the results array. A false result is the service's
        /// own answer and is distinct from a failure, which travels in Error instead.
        /// </summary>
        private object[] OnEndws_MarkTranscription(System.IAsyncResult result) {
            bool retVal = this.Endws_MarkTranscription(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back to the caller's synchronization context. It does nothing when
        /// ws_MarkTranscriptionCompleted has no handlers.
        /// </summary>
        private void Onws_MarkTranscriptionCompleted(object state) {
            if ((this.ws_MarkTranscriptionCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_MarkTranscriptionCompleted(this, new ws_MarkTranscriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_MarkTranscriptionAsync(int dictationID, bool markAsViewed, string username, string pwhash) {
            // Same as the overload below with a null userState.
            this.ws_MarkTranscriptionAsync(dictationID, markAsViewed, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_MarkTranscriptionAsync(int dictationID, bool markAsViewed, string username, string pwhash, object userState) {
            // Each operation keeps its own trio of cached delegates. Delegates built here are
            // reused by every later ws_MarkTranscriptionAsync call on this instance.
            if ((this.onBeginws_MarkTranscriptionDelegate == null)) {
                this.onBeginws_MarkTranscriptionDelegate = new BeginOperationDelegate(this.OnBeginws_MarkTranscription);
            }
            if ((this.onEndws_MarkTranscriptionDelegate == null)) {
                this.onEndws_MarkTranscriptionDelegate = new EndOperationDelegate(this.OnEndws_MarkTranscription);
            }
            if ((this.onws_MarkTranscriptionCompletedDelegate == null)) {
                this.onws_MarkTranscriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_MarkTranscriptionCompleted);
            }
            // Starts the call and returns immediately. dictationID and markAsViewed are boxed into
            // the array, and the bool result reaches callers only through
            // ws_MarkTranscriptionCompleted.
            this.InvokeAsync(this.onBeginws_MarkTranscriptionDelegate, new object[] {
                        dictationID,
                        markAsViewed,
                        username,
                        pwhash}, this.onEndws_MarkTranscriptionDelegate, this.onws_MarkTranscriptionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool ws_AddAddressBookOffice(int officeID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash) {
            // Sends the four office fields plus username and pwhash in one request and blocks
            // until the service answers with a bool.
            return base.Channel.ws_AddAddressBookOffice(officeID, officeName, officeLocation, officeFax, officePhone, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_AddAddressBookOffice(int officeID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of ws_AddAddressBookOffice. The returned IAsyncResult is the
            // handle that Endws_AddAddressBookOffice needs.
            return base.Channel.Beginws_AddAddressBookOffice(officeID, officeName, officeLocation, officeFax, officePhone, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_AddAddressBookOffice(System.IAsyncResult result) {
            // Completes the pair started by Beginws_AddAddressBookOffice, waiting if necessary.
            // Any exception from the exchange is raised here rather than in Begin.
            return base.Channel.Endws_AddAddressBookOffice(result);
        }
        
        /// <summary>
        /// Seven positions, 0 officeID through 6 pwhash, mirroring the array in
        /// ws_AddAddressBookOfficeAsync. Four office strings sit next to each other, so a
        /// reordering on either side would go unnoticed by the compiler.
        /// </summary>
        private System.IAsyncResult OnBeginws_AddAddressBookOffice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The only value-typed entry in this array; a non-int at index 0 throws
            // InvalidCastException here.
            int officeID = ((int)(inValues[0]));
            string officeName = ((string)(inValues[1]));
            string officeLocation = ((string)(inValues[2]));
            string officeFax = ((string)(inValues[3]));
            string officePhone = ((string)(inValues[4]));
            string username = ((string)(inValues[5]));
            string pwhash = ((string)(inValues[6]));
            return this.Beginws_AddAddressBookOffice(officeID, officeName, officeLocation, officeFax, officePhone, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply into the single-element array that ClientBase later exposes as
        /// Results.
        /// </summary>
        private object[] OnEndws_AddAddressBookOffice(System.IAsyncResult result) {
            bool retVal = this.Endws_AddAddressBookOffice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base class's completion args into
        /// ws_AddAddressBookOfficeCompletedEventArgs, but only when a handler is attached.
        /// </summary>
        private void Onws_AddAddressBookOfficeCompleted(object state) {
            if ((this.ws_AddAddressBookOfficeCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_AddAddressBookOfficeCompleted(this, new ws_AddAddressBookOfficeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_AddAddressBookOfficeAsync(int officeID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash) {
            // Forwards with a null userState.
            this.ws_AddAddressBookOfficeAsync(officeID, officeName, officeLocation, officeFax, officePhone, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_AddAddressBookOfficeAsync(int officeID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash, object userState) {
            // The null checks make delegate creation a one-time cost per client instance for this
            // operation.
            if ((this.onBeginws_AddAddressBookOfficeDelegate == null)) {
                this.onBeginws_AddAddressBookOfficeDelegate = new BeginOperationDelegate(this.OnBeginws_AddAddressBookOffice);
            }
            if ((this.onEndws_AddAddressBookOfficeDelegate == null)) {
                this.onEndws_AddAddressBookOfficeDelegate = new EndOperationDelegate(this.OnEndws_AddAddressBookOffice);
            }
            if ((this.onws_AddAddressBookOfficeCompletedDelegate == null)) {
                this.onws_AddAddressBookOfficeCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_AddAddressBookOfficeCompleted);
            }
            // Order must stay officeID, officeName, officeLocation, officeFax, officePhone,
            // username, pwhash to match OnBeginws_AddAddressBookOffice.
            this.InvokeAsync(this.onBeginws_AddAddressBookOfficeDelegate, new object[] {
                        officeID,
                        officeName,
                        officeLocation,
                        officeFax,
                        officePhone,
                        username,
                        pwhash}, this.onEndws_AddAddressBookOfficeDelegate, this.onws_AddAddressBookOfficeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool ws_AddAddressBookContact(int addressBookID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash) {
            // Blocking call that sends addressBookID, the three recipient strings and
            // username/pwhash, and returns the service's bool. Faults are thrown, not mapped to
            // false.
            return base.Channel.ws_AddAddressBookContact(addressBookID, recepientName, recepientFaxNumber, recepientPhoneNumber, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_AddAddressBookContact(int addressBookID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Starts the contact-add exchange and returns at once with the handle for
            // Endws_AddAddressBookContact.
            return base.Channel.Beginws_AddAddressBookContact(addressBookID, recepientName, recepientFaxNumber, recepientPhoneNumber, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_AddAddressBookContact(System.IAsyncResult result) {
            // Waits for and returns the bool from the matching Begin call, rethrowing any failure.
            return base.Channel.Endws_AddAddressBookContact(result);
        }
        
        /// <summary>
        /// Indexes 0 addressBookID through 5 pwhash must match the array built in
        /// ws_AddAddressBookContactAsync.
        /// </summary>
        private System.IAsyncResult OnBeginws_AddAddressBookContact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes index 0; nothing else in this array is a value type.
            int addressBookID = ((int)(inValues[0]));
            string recepientName = ((string)(inValues[1]));
            string recepientFaxNumber = ((string)(inValues[2]));
            string recepientPhoneNumber = ((string)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwhash = ((string)(inValues[5]));
            return this.Beginws_AddAddressBookContact(addressBookID, recepientName, recepientFaxNumber, recepientPhoneNumber, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool reply as element 0 for the completed event args.
        /// </summary>
        private object[] OnEndws_AddAddressBookContact(System.IAsyncResult result) {
            bool retVal = this.Endws_AddAddressBookContact(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ws_AddAddressBookContactCompleted on the captured context. It is skipped silently
        /// when nobody subscribes.
        /// </summary>
        private void Onws_AddAddressBookContactCompleted(object state) {
            if ((this.ws_AddAddressBookContactCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_AddAddressBookContactCompleted(this, new ws_AddAddressBookContactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_AddAddressBookContactAsync(int addressBookID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash) {
            // Null userState variant.
            this.ws_AddAddressBookContactAsync(addressBookID, recepientName, recepientFaxNumber, recepientPhoneNumber, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_AddAddressBookContactAsync(int addressBookID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash, object userState) {
            // Creates the three contact-add delegates once and reuses them on later calls.
            if ((this.onBeginws_AddAddressBookContactDelegate == null)) {
                this.onBeginws_AddAddressBookContactDelegate = new BeginOperationDelegate(this.OnBeginws_AddAddressBookContact);
            }
            if ((this.onEndws_AddAddressBookContactDelegate == null)) {
                this.onEndws_AddAddressBookContactDelegate = new EndOperationDelegate(this.OnEndws_AddAddressBookContact);
            }
            if ((this.onws_AddAddressBookContactCompletedDelegate == null)) {
                this.onws_AddAddressBookContactCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_AddAddressBookContactCompleted);
            }
            // Six entries in the same order the OnBegin method reads them. The call returns before
            // the request completes.
            this.InvokeAsync(this.onBeginws_AddAddressBookContactDelegate, new object[] {
                        addressBookID,
                        recepientName,
                        recepientFaxNumber,
                        recepientPhoneNumber,
                        username,
                        pwhash}, this.onEndws_AddAddressBookContactDelegate, this.onws_AddAddressBookContactCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool ws_GetAddressBookOffices(object officeID, object officeName, string tableName, System.Data.DataSet ds, string username, string pwhash) {
            // officeID and officeName are declared as object, so they accept null or any value the
            // serializer can send. ds is sent as a request argument, and this method itself
            // returns only the bool.
            return base.Channel.ws_GetAddressBookOffices(officeID, officeName, tableName, ds, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetAddressBookOffices(object officeID, object officeName, string tableName, System.Data.DataSet ds, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. ds is handed to the channel together with the other arguments at
            // the time of this call.
            return base.Channel.Beginws_GetAddressBookOffices(officeID, officeName, tableName, ds, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_GetAddressBookOffices(System.IAsyncResult result) {
            // Returns the bool from the matching Beginws_GetAddressBookOffices, waiting if the
            // reply has not arrived.
            return base.Channel.Endws_GetAddressBookOffices(result);
        }
        
        /// <summary>
        /// Casts to object at indexes 0 and 1 check nothing. Only tableName, ds, username and
        /// pwhash are type-checked here.
        /// </summary>
        private System.IAsyncResult OnBeginws_GetAddressBookOffices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            object officeID = ((object)(inValues[0]));
            object officeName = ((object)(inValues[1]));
            string tableName = ((string)(inValues[2]));
            // A null entry passes this cast, while any object that is not a DataSet throws
            // InvalidCastException.
            System.Data.DataSet ds = ((System.Data.DataSet)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwhash = ((string)(inValues[5]));
            return this.Beginws_GetAddressBookOffices(officeID, officeName, tableName, ds, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool reply for the completed event.
        /// </summary>
        private object[] OnEndws_GetAddressBookOffices(System.IAsyncResult result) {
            bool retVal = this.Endws_GetAddressBookOffices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ws_GetAddressBookOfficesCompleted only if a handler is attached.
        /// </summary>
        private void Onws_GetAddressBookOfficesCompleted(object state) {
            if ((this.ws_GetAddressBookOfficesCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetAddressBookOfficesCompleted(this, new ws_GetAddressBookOfficesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetAddressBookOfficesAsync(object officeID, object officeName, string tableName, System.Data.DataSet ds, string username, string pwhash) {
            // Null userState variant.
            this.ws_GetAddressBookOfficesAsync(officeID, officeName, tableName, ds, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetAddressBookOfficesAsync(object officeID, object officeName, string tableName, System.Data.DataSet ds, string username, string pwhash, object userState) {
            // Lazily creates the delegates for this operation.
            if ((this.onBeginws_GetAddressBookOfficesDelegate == null)) {
                this.onBeginws_GetAddressBookOfficesDelegate = new BeginOperationDelegate(this.OnBeginws_GetAddressBookOffices);
            }
            if ((this.onEndws_GetAddressBookOfficesDelegate == null)) {
                this.onEndws_GetAddressBookOfficesDelegate = new EndOperationDelegate(this.OnEndws_GetAddressBookOffices);
            }
            if ((this.onws_GetAddressBookOfficesCompletedDelegate == null)) {
                this.onws_GetAddressBookOfficesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetAddressBookOfficesCompleted);
            }
            // The same DataSet reference goes into the array and is passed on by OnBegin at index
            // 3, so keep the order officeID, officeName, tableName, ds, username, pwhash.
            this.InvokeAsync(this.onBeginws_GetAddressBookOfficesDelegate, new object[] {
                        officeID,
                        officeName,
                        tableName,
                        ds,
                        username,
                        pwhash}, this.onEndws_GetAddressBookOfficesDelegate, this.onws_GetAddressBookOfficesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool ws_GetAddressBookContacts(object officeID, object addressBookID, string tableName, System.Data.DataSet ds, string username, string pwhash) {
            // Same argument shape as ws_GetAddressBookOffices, but the second parameter is
            // addressBookID. Both ID parameters are object-typed, and the method blocks for a
            // bool.
            return base.Channel.ws_GetAddressBookContacts(officeID, addressBookID, tableName, ds, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetAddressBookContacts(object officeID, object addressBookID, string tableName, System.Data.DataSet ds, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Starts the contacts query without blocking and returns the handle for
            // Endws_GetAddressBookContacts.
            return base.Channel.Beginws_GetAddressBookContacts(officeID, addressBookID, tableName, ds, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_GetAddressBookContacts(System.IAsyncResult result) {
            // Completes the contacts query, rethrowing any channel or fault exception.
            return base.Channel.Endws_GetAddressBookContacts(result);
        }
        
        /// <summary>
        /// Positions 0 officeID, 1 addressBookID, 2 tableName, 3 ds, 4 username, 5 pwhash, matching
        /// ws_GetAddressBookContactsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginws_GetAddressBookContacts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            object officeID = ((object)(inValues[0]));
            object addressBookID = ((object)(inValues[1]));
            string tableName = ((string)(inValues[2]));
            // ds is cast back from the array entry; a non-DataSet value throws here.
            System.Data.DataSet ds = ((System.Data.DataSet)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwhash = ((string)(inValues[5]));
            return this.Beginws_GetAddressBookContacts(officeID, addressBookID, tableName, ds, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply as the single result.
        /// </summary>
        private object[] OnEndws_GetAddressBookContacts(System.IAsyncResult result) {
            bool retVal = this.Endws_GetAddressBookContacts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dispatches ws_GetAddressBookContactsCompleted on the captured context when subscribed.
        /// </summary>
        private void Onws_GetAddressBookContactsCompleted(object state) {
            if ((this.ws_GetAddressBookContactsCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetAddressBookContactsCompleted(this, new ws_GetAddressBookContactsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetAddressBookContactsAsync(object officeID, object addressBookID, string tableName, System.Data.DataSet ds, string username, string pwhash) {
            // Null userState variant.
            this.ws_GetAddressBookContactsAsync(officeID, addressBookID, tableName, ds, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetAddressBookContactsAsync(object officeID, object addressBookID, string tableName, System.Data.DataSet ds, string username, string pwhash, object userState) {
            // Delegates are built once and then reused for every later contacts query.
            if ((this.onBeginws_GetAddressBookContactsDelegate == null)) {
                this.onBeginws_GetAddressBookContactsDelegate = new BeginOperationDelegate(this.OnBeginws_GetAddressBookContacts);
            }
            if ((this.onEndws_GetAddressBookContactsDelegate == null)) {
                this.onEndws_GetAddressBookContactsDelegate = new EndOperationDelegate(this.OnEndws_GetAddressBookContacts);
            }
            if ((this.onws_GetAddressBookContactsCompletedDelegate == null)) {
                this.onws_GetAddressBookContactsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetAddressBookContactsCompleted);
            }
            // Array order is the contract with OnBeginws_GetAddressBookContacts.
            this.InvokeAsync(this.onBeginws_GetAddressBookContactsDelegate, new object[] {
                        officeID,
                        addressBookID,
                        tableName,
                        ds,
                        username,
                        pwhash}, this.onEndws_GetAddressBookContactsDelegate, this.onws_GetAddressBookContactsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool ws_GetFaxLog(object officeID, object userID, string tableName, System.Data.DataSet ds, string username, string pwhash) {
            // Fax-log query with the same shape as the address-book getters: two object-typed IDs,
            // a table name, a DataSet, and username/pwhash. It blocks and returns a bool.
            return base.Channel.ws_GetFaxLog(officeID, userID, tableName, ds, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_GetFaxLog(object officeID, object userID, string tableName, System.Data.DataSet ds, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; pair it with Endws_GetFaxLog.
            return base.Channel.Beginws_GetFaxLog(officeID, userID, tableName, ds, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_GetFaxLog(System.IAsyncResult result) {
            // Waits for the fax-log reply and returns its bool, or throws the failure.
            return base.Channel.Endws_GetFaxLog(result);
        }
        
        /// <summary>
        /// Reads 0 officeID, 1 userID, 2 tableName, 3 ds, 4 username, 5 pwhash in the order
        /// ws_GetFaxLogAsync stored them.
        /// </summary>
        private System.IAsyncResult OnBeginws_GetFaxLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            object officeID = ((object)(inValues[0]));
            object userID = ((object)(inValues[1]));
            string tableName = ((string)(inValues[2]));
            System.Data.DataSet ds = ((System.Data.DataSet)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwhash = ((string)(inValues[5]));
            return this.Beginws_GetFaxLog(officeID, userID, tableName, ds, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool reply for the event args.
        /// </summary>
        private object[] OnEndws_GetFaxLog(System.IAsyncResult result) {
            bool retVal = this.Endws_GetFaxLog(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ws_GetFaxLogCompleted only when a handler is attached; otherwise the result and
        /// any error are lost.
        /// </summary>
        private void Onws_GetFaxLogCompleted(object state) {
            if ((this.ws_GetFaxLogCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_GetFaxLogCompleted(this, new ws_GetFaxLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_GetFaxLogAsync(object officeID, object userID, string tableName, System.Data.DataSet ds, string username, string pwhash) {
            // Null userState variant.
            this.ws_GetFaxLogAsync(officeID, userID, tableName, ds, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_GetFaxLogAsync(object officeID, object userID, string tableName, System.Data.DataSet ds, string username, string pwhash, object userState) {
            // One-time creation of the fax-log delegates for this client.
            if ((this.onBeginws_GetFaxLogDelegate == null)) {
                this.onBeginws_GetFaxLogDelegate = new BeginOperationDelegate(this.OnBeginws_GetFaxLog);
            }
            if ((this.onEndws_GetFaxLogDelegate == null)) {
                this.onEndws_GetFaxLogDelegate = new EndOperationDelegate(this.OnEndws_GetFaxLog);
            }
            if ((this.onws_GetFaxLogCompletedDelegate == null)) {
                this.onws_GetFaxLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetFaxLogCompleted);
            }
            // Returns immediately. The outcome, including any exception, arrives through
            // ws_GetFaxLogCompleted.
            this.InvokeAsync(this.onBeginws_GetFaxLogDelegate, new object[] {
                        officeID,
                        userID,
                        tableName,
                        ds,
                        username,
                        pwhash}, this.onEndws_GetFaxLogDelegate, this.onws_GetFaxLogCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool ws_ChangeAddressBookOffice(int addressBookID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash) {
            // Unlike ws_AddAddressBookOffice, the first argument here is addressBookID rather than
            // officeID, followed by the four office strings. The method blocks for the bool reply.
            return base.Channel.ws_ChangeAddressBookOffice(addressBookID, officeName, officeLocation, officeFax, officePhone, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_ChangeAddressBookOffice(int addressBookID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the office change; the handle goes to
            // Endws_ChangeAddressBookOffice.
            return base.Channel.Beginws_ChangeAddressBookOffice(addressBookID, officeName, officeLocation, officeFax, officePhone, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_ChangeAddressBookOffice(System.IAsyncResult result) {
            // Completes the office change and rethrows any failure from the exchange.
            return base.Channel.Endws_ChangeAddressBookOffice(result);
        }
        
        /// <summary>
        /// Seven positions, 0 addressBookID through 6 pwhash, matching
        /// ws_ChangeAddressBookOfficeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginws_ChangeAddressBookOffice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int addressBookID = ((int)(inValues[0]));
            string officeName = ((string)(inValues[1]));
            string officeLocation = ((string)(inValues[2]));
            string officeFax = ((string)(inValues[3]));
            string officePhone = ((string)(inValues[4]));
            string username = ((string)(inValues[5]));
            string pwhash = ((string)(inValues[6]));
            return this.Beginws_ChangeAddressBookOffice(addressBookID, officeName, officeLocation, officeFax, officePhone, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// The bool reply becomes the single element of the results array.
        /// </summary>
        private object[] OnEndws_ChangeAddressBookOffice(System.IAsyncResult result) {
            bool retVal = this.Endws_ChangeAddressBookOffice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posts ws_ChangeAddressBookOfficeCompleted to the caller's context when subscribed.
        /// </summary>
        private void Onws_ChangeAddressBookOfficeCompleted(object state) {
            if ((this.ws_ChangeAddressBookOfficeCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_ChangeAddressBookOfficeCompleted(this, new ws_ChangeAddressBookOfficeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_ChangeAddressBookOfficeAsync(int addressBookID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash) {
            // Null userState variant.
            this.ws_ChangeAddressBookOfficeAsync(addressBookID, officeName, officeLocation, officeFax, officePhone, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_ChangeAddressBookOfficeAsync(int addressBookID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash, object userState) {
            // Lazily builds and caches the office-change delegates.
            if ((this.onBeginws_ChangeAddressBookOfficeDelegate == null)) {
                this.onBeginws_ChangeAddressBookOfficeDelegate = new BeginOperationDelegate(this.OnBeginws_ChangeAddressBookOffice);
            }
            if ((this.onEndws_ChangeAddressBookOfficeDelegate == null)) {
                this.onEndws_ChangeAddressBookOfficeDelegate = new EndOperationDelegate(this.OnEndws_ChangeAddressBookOffice);
            }
            if ((this.onws_ChangeAddressBookOfficeCompletedDelegate == null)) {
                this.onws_ChangeAddressBookOfficeCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_ChangeAddressBookOfficeCompleted);
            }
            // Keep this order aligned with the indexes read in OnBeginws_ChangeAddressBookOffice.
            this.InvokeAsync(this.onBeginws_ChangeAddressBookOfficeDelegate, new object[] {
                        addressBookID,
                        officeName,
                        officeLocation,
                        officeFax,
                        officePhone,
                        username,
                        pwhash}, this.onEndws_ChangeAddressBookOfficeDelegate, this.onws_ChangeAddressBookOfficeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool ws_ChangeAddressBookContact(int addressBookContactID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash) {
            // The first argument is addressBookContactID, an int identifying the contact, and the
            // remaining shape matches ws_AddAddressBookContact. The method blocks for a bool.
            return base.Channel.ws_ChangeAddressBookContact(addressBookContactID, recepientName, recepientFaxNumber, recepientPhoneNumber, username, pwhash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_ChangeAddressBookContact(int addressBookContactID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            // Starts the contact change without blocking; the handle goes to
            // Endws_ChangeAddressBookContact.
            return base.Channel.Beginws_ChangeAddressBookContact(addressBookContactID, recepientName, recepientFaxNumber, recepientPhoneNumber, username, pwhash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_ChangeAddressBookContact(System.IAsyncResult result) {
            // Returns the bool reply or throws the exchange's failure.
            return base.Channel.Endws_ChangeAddressBookContact(result);
        }
        
        /// <summary>
        /// Indexes 0 addressBookContactID through 5 pwhash mirror the array in
        /// ws_ChangeAddressBookContactAsync.
        /// </summary>
        private System.IAsyncResult OnBeginws_ChangeAddressBookContact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int addressBookContactID = ((int)(inValues[0]));
            string recepientName = ((string)(inValues[1]));
            string recepientFaxNumber = ((string)(inValues[2]));
            string recepientPhoneNumber = ((string)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwhash = ((string)(inValues[5]));
            return this.Beginws_ChangeAddressBookContact(addressBookContactID, recepientName, recepientFaxNumber, recepientPhoneNumber, username, pwhash, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool reply as element 0.
        /// </summary>
        private object[] OnEndws_ChangeAddressBookContact(System.IAsyncResult result) {
            bool retVal = this.Endws_ChangeAddressBookContact(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ws_ChangeAddressBookContactCompleted on the captured context, and does nothing
        /// without handlers.
        /// </summary>
        private void Onws_ChangeAddressBookContactCompleted(object state) {
            if ((this.ws_ChangeAddressBookContactCompleted != null)) {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_ChangeAddressBookContactCompleted(this, new ws_ChangeAddressBookContactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ws_ChangeAddressBookContactAsync(int addressBookContactID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash) {
            // Null userState variant.
            this.ws_ChangeAddressBookContactAsync(addressBookContactID, recepientName, recepientFaxNumber, recepientPhoneNumber, username, pwhash, null);
        }
        
        /// <remarks/>
        public void ws_ChangeAddressBookContactAsync(int addressBookContactID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash, object userState) {
            // Caches the contact-change delegates on first use.
            if ((this.onBeginws_ChangeAddressBookContactDelegate == null)) {
                this.onBeginws_ChangeAddressBookContactDelegate = new BeginOperationDelegate(this.OnBeginws_ChangeAddressBookContact);
            }
            if ((this.onEndws_ChangeAddressBookContactDelegate == null)) {
                this.onEndws_ChangeAddressBookContactDelegate = new EndOperationDelegate(this.OnEndws_ChangeAddressBookContact);
            }
            if ((this.onws_ChangeAddressBookContactCompletedDelegate == null)) {
                this.onws_ChangeAddressBookContactCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_ChangeAddressBookContactCompleted);
            }
            // Starts the call and returns at once; the result reaches callers only through
            // ws_ChangeAddressBookContactCompleted.
            this.InvokeAsync(this.onBeginws_ChangeAddressBookContactDelegate, new object[] {
                        addressBookContactID,
                        recepientName,
                        recepientFaxNumber,
                        recepientPhoneNumber,
                        username,
                        pwhash}, this.onEndws_ChangeAddressBookContactDelegate, this.onws_ChangeAddressBookContactCompletedDelegate, userState);
        }
    }
}
