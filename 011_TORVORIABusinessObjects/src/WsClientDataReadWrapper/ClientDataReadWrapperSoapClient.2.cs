/*
 * Exposes the operations of the ClientDataReadWrapperSoap service contract on a WCF ClientBase
 * proxy, each in three call styles. The blocking style forwards straight to base.Channel, the
 * second style is a Begin/End pair on the IAsyncResult pattern, and the third is an event-based
 * XAsync method. The event-based path runs through ClientBase.InvokeAsync: XAsync packs its
 * arguments into an object[], OnBeginX unpacks them by position and calls BeginX, OnEndX calls
 * EndX and packs the result into an object[], and OnXCompleted turns the
 * InvokeAsyncCompletedEventArgs into a typed event argument and raises XCompleted. Each
 * operation's three delegates live in instance fields, created on the first XAsync call and reused
 * afterwards. GetDocManagerPort goes through request and response message objects that its public
 * overloads build and unwrap, while ValidateUser returns data through ref parameters.
 */
namespace TORVORIA.BusinessObjects.WsClientDataReadWrapper {


    public partial class ClientDataReadWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>, ClientDataReadWrapperSoap {
        
        /// <summary>
        /// Explicit interface member that passes the whole GetDocManagerPortRequest message to the
        /// channel; the EditorBrowsable Advanced attribute keeps it out of default IntelliSense
        /// lists, and it can only be reached through a ClientDataReadWrapperSoap reference, as the
        /// overload below does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocManagerPortResponse ClientDataReadWrapperSoap.GetDocManagerPort(GetDocManagerPortRequest request) {
            return base.Channel.GetDocManagerPort(request);
        }
        
        /// <summary>
        /// Builds the request message from the four arguments, sends it through the explicit
        /// interface member and returns the int carried in GetDocManagerPortResult. A null userID
        /// or officeID stays null in the request because both fields are Nullable&lt;int&gt;.
        /// </summary>
        public int GetDocManagerPort(System.Nullable<int> userID, System.Nullable<int> officeID, string domainAccountName, string appKey) {
            GetDocManagerPortRequest inValue = new GetDocManagerPortRequest();
            inValue.userID = userID;
            inValue.officeID = officeID;
            inValue.domainAccountName = domainAccountName;
            inValue.appKey = appKey;
            // The cast to the interface is required because explicit interface members are not
            // visible through this; without it, no accessible overload takes a single request
            // argument.
            GetDocManagerPortResponse retVal = ((ClientDataReadWrapperSoap)(this)).GetDocManagerPort(inValue);
            // Unwraps the response so callers see a plain int instead of the message type.
            return retVal.GetDocManagerPortResult;
        }
        
        /// <summary>
        /// Asynchronous counterpart of the explicit member above; the IAsyncResult it returns is
        /// what EndGetDocManagerPort needs to obtain the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataReadWrapperSoap.BeginGetDocManagerPort(GetDocManagerPortRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDocManagerPort(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request message as the blocking overload and starts the call; callback
        /// and asyncState pass through unchanged to the channel, so the callback receives the same
        /// IAsyncResult the caller later hands to EndGetDocManagerPort.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDocManagerPort(System.Nullable<int> userID, System.Nullable<int> officeID, string domainAccountName, string appKey, System.AsyncCallback callback, object asyncState) {
            GetDocManagerPortRequest inValue = new GetDocManagerPortRequest();
            inValue.userID = userID;
            inValue.officeID = officeID;
            inValue.domainAccountName = domainAccountName;
            inValue.appKey = appKey;
            // Goes through the interface cast for the same reason as the blocking overload: the
            // explicit Begin member is only reachable through the interface type.
            return ((ClientDataReadWrapperSoap)(this)).BeginGetDocManagerPort(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw response message for an IAsyncResult produced by BeginGetDocManagerPort;
        /// the public overload below unwraps it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocManagerPortResponse ClientDataReadWrapperSoap.EndGetDocManagerPort(System.IAsyncResult result) {
            return base.Channel.EndGetDocManagerPort(result);
        }
        
        /// <summary>
        /// Unwraps the int result the same way as the blocking overload, so Begin/End callers and
        /// synchronous callers see the same return type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetDocManagerPort(System.IAsyncResult result) {
            GetDocManagerPortResponse retVal = ((ClientDataReadWrapperSoap)(this)).EndGetDocManagerPort(result);
            return retVal.GetDocManagerPortResult;
        }
        
        /// <summary>
        /// Begin delegate used by InvokeAsync: it reads the arguments back out of the object[]
        /// built in GetDocManagerPortAsync, so the indexes here must stay in step with the order of
        /// that array.
        /// </summary>
        private System.IAsyncResult OnBeginGetDocManagerPort(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting to Nullable<int> accepts either a boxed int or null; for example
            // GetDocManagerPortAsync(5, null, "acct", "key") gives userID 5 and officeID null
            // without throwing.
            System.Nullable<int> userID = ((System.Nullable<int>)(inValues[0]));
            System.Nullable<int> officeID = ((System.Nullable<int>)(inValues[1]));
            string domainAccountName = ((string)(inValues[2]));
            string appKey = ((string)(inValues[3]));
            return this.BeginGetDocManagerPort(userID, officeID, domainAccountName, appKey, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate used by InvokeAsync: it finishes the call and boxes the int into a
        /// one-element array, which becomes e.Results in the completed callback.
        /// </summary>
        private object[] OnEndGetDocManagerPort(System.IAsyncResult result) {
            int retVal = this.EndGetDocManagerPort(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync calls with an InvokeAsyncCompletedEventArgs once the
        /// operation has finished or failed; it copies Results, Error, Cancelled and UserState into
        /// the typed event argument.
        /// </summary>
        private void OnGetDocManagerPortCompleted(object state) {
            // With no subscriber attached, the outcome, including any error, is not raised
            // anywhere.
            if ((this.GetDocManagerPortCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDocManagerPortCompleted(this, new GetDocManagerPortCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based call with no user state, so the completed event argument's
        /// UserState will be null.
        /// </summary>
        public void GetDocManagerPortAsync(System.Nullable<int> userID, System.Nullable<int> officeID, string domainAccountName, string appKey) {
            this.GetDocManagerPortAsync(userID, officeID, domainAccountName, appKey, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three delegates in instance fields, then hands them to
        /// ClientBase.InvokeAsync with the packed arguments; the method returns without waiting,
        /// and the result arrives only through GetDocManagerPortCompleted.
        /// </summary>
        public void GetDocManagerPortAsync(System.Nullable<int> userID, System.Nullable<int> officeID, string domainAccountName, string appKey, object userState) {
            if ((this.onBeginGetDocManagerPortDelegate == null)) {
                this.onBeginGetDocManagerPortDelegate = new BeginOperationDelegate(this.OnBeginGetDocManagerPort);
            }
            if ((this.onEndGetDocManagerPortDelegate == null)) {
                this.onEndGetDocManagerPortDelegate = new EndOperationDelegate(this.OnEndGetDocManagerPort);
            }
            if ((this.onGetDocManagerPortCompletedDelegate == null)) {
                this.onGetDocManagerPortCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDocManagerPortCompleted);
            }
            // The array order userID, officeID, domainAccountName, appKey is what
            // OnBeginGetDocManagerPort reads at indexes 0 to 3; userState is passed through so a
            // handler can tell this call apart in the completed event.
            base.InvokeAsync(this.onBeginGetDocManagerPortDelegate, new object[] {
                        userID,
                        officeID,
                        domainAccountName,
                        appKey}, this.onEndGetDocManagerPortDelegate, this.onGetDocManagerPortCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike GetDocManagerPort, this operation uses no message wrapping: the string argument
        /// and return value go straight through the channel.
        /// </summary>
        public string GetDocManC(string appKey) {
            return base.Channel.GetDocManC(appKey);
        }
        
        /// <summary>
        /// Starts GetDocManC on the channel; passing the returned IAsyncResult to EndGetDocManC
        /// yields the string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDocManC(string appKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDocManC(appKey, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string for an IAsyncResult obtained from BeginGetDocManC.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetDocManC(System.IAsyncResult result) {
            return base.Channel.EndGetDocManC(result);
        }
        
        /// <summary>
        /// Reads appKey from index 0, the only element GetDocManCAsync puts in the array.
        /// </summary>
        private System.IAsyncResult OnBeginGetDocManC(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string appKey = ((string)(inValues[0]));
            return this.BeginGetDocManC(appKey, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as the single element of the results array handed to the
        /// completed callback.
        /// </summary>
        private object[] OnEndGetDocManC(System.IAsyncResult result) {
            string retVal = this.EndGetDocManC(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetDocManCCompleted with a typed event argument built from the InvokeAsync
        /// outcome; nothing happens if no handler is attached.
        /// </summary>
        private void OnGetDocManCCompleted(object state) {
            if ((this.GetDocManCCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDocManCCompleted(this, new GetDocManCCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void GetDocManCAsync(string appKey) {
            this.GetDocManCAsync(appKey, null);
        }
        
        /// <summary>
        /// Follows the same flow as GetDocManagerPortAsync: the three GetDocManC delegates are
        /// created on first use and reused on later calls from this instance.
        /// </summary>
        public void GetDocManCAsync(string appKey, object userState) {
            if ((this.onBeginGetDocManCDelegate == null)) {
                this.onBeginGetDocManCDelegate = new BeginOperationDelegate(this.OnBeginGetDocManC);
            }
            if ((this.onEndGetDocManCDelegate == null)) {
                this.onEndGetDocManCDelegate = new EndOperationDelegate(this.OnEndGetDocManC);
            }
            if ((this.onGetDocManCCompletedDelegate == null)) {
                this.onGetDocManCCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDocManCCompleted);
            }
            // The array holds just appKey, read back at index 0 by OnBeginGetDocManC.
            base.InvokeAsync(this.onBeginGetDocManCDelegate, new object[] {
                        appKey}, this.onEndGetDocManCDelegate, this.onGetDocManCCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that forwards appKey to the GetDocManK operation and returns its string
        /// result unchanged; the Begin/End, On* and Async members below follow the same pattern as
        /// those for GetDocManC.
        /// </summary>
        public string GetDocManK(string appKey) {
            return base.Channel.GetDocManK(appKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDocManK(string appKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDocManK(appKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetDocManK(System.IAsyncResult result) {
            return base.Channel.EndGetDocManK(result);
        }
        
        private System.IAsyncResult OnBeginGetDocManK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string appKey = ((string)(inValues[0]));
            return this.BeginGetDocManK(appKey, callback, asyncState);
        }
        
        private object[] OnEndGetDocManK(System.IAsyncResult result) {
            string retVal = this.EndGetDocManK(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDocManKCompleted(object state) {
            if ((this.GetDocManKCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDocManKCompleted(this, new GetDocManKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDocManKAsync(string appKey) {
            this.GetDocManKAsync(appKey, null);
        }
        
        /// <summary>
        /// Starts GetDocManK through InvokeAsync with its own cached delegate fields, separate from
        /// the GetDocManC ones, so each operation raises only its own completed event.
        /// </summary>
        public void GetDocManKAsync(string appKey, object userState) {
            if ((this.onBeginGetDocManKDelegate == null)) {
                this.onBeginGetDocManKDelegate = new BeginOperationDelegate(this.OnBeginGetDocManK);
            }
            if ((this.onEndGetDocManKDelegate == null)) {
                this.onEndGetDocManKDelegate = new EndOperationDelegate(this.OnEndGetDocManK);
            }
            if ((this.onGetDocManKCompletedDelegate == null)) {
                this.onGetDocManKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDocManKCompleted);
            }
            base.InvokeAsync(this.onBeginGetDocManKDelegate, new object[] {
                        appKey}, this.onEndGetDocManKDelegate, this.onGetDocManKCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards userID as a string and passCode as an int; the service's string reply is
        /// returned as is.
        /// </summary>
        public string ValidatePhoneUser(string userID, int passCode) {
            return base.Channel.ValidatePhoneUser(userID, passCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidatePhoneUser(string userID, int passCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidatePhoneUser(userID, passCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndValidatePhoneUser(System.IAsyncResult result) {
            return base.Channel.EndValidatePhoneUser(result);
        }
        
        /// <summary>
        /// Index 0 holds userID and index 1 the boxed passCode, matching the array built in
        /// ValidatePhoneUserAsync.
        /// </summary>
        private System.IAsyncResult OnBeginValidatePhoneUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userID = ((string)(inValues[0]));
            // Unboxing to int needs a boxed int in this slot; a null or a value of another type
            // would throw at this cast, so ValidatePhoneUserAsync must keep passCode at index 1.
            int passCode = ((int)(inValues[1]));
            return this.BeginValidatePhoneUser(userID, passCode, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the string reply as the single element of e.Results.
        /// </summary>
        private object[] OnEndValidatePhoneUser(System.IAsyncResult result) {
            string retVal = this.EndValidatePhoneUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidatePhoneUserCompleted(object state) {
            if ((this.ValidatePhoneUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidatePhoneUserCompleted(this, new ValidatePhoneUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ValidatePhoneUserAsync(string userID, int passCode) {
            this.ValidatePhoneUserAsync(userID, passCode, null);
        }
        
        /// <summary>
        /// Lazily creates the ValidatePhoneUser delegates and starts the call through InvokeAsync;
        /// the int passCode is boxed when it is placed in the object[].
        /// </summary>
        public void ValidatePhoneUserAsync(string userID, int passCode, object userState) {
            if ((this.onBeginValidatePhoneUserDelegate == null)) {
                this.onBeginValidatePhoneUserDelegate = new BeginOperationDelegate(this.OnBeginValidatePhoneUser);
            }
            if ((this.onEndValidatePhoneUserDelegate == null)) {
                this.onEndValidatePhoneUserDelegate = new EndOperationDelegate(this.OnEndValidatePhoneUser);
            }
            if ((this.onValidatePhoneUserCompletedDelegate == null)) {
                this.onValidatePhoneUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidatePhoneUserCompleted);
            }
            base.InvokeAsync(this.onBeginValidatePhoneUserDelegate, new object[] {
                        userID,
                        passCode}, this.onEndValidatePhoneUserDelegate, this.onValidatePhoneUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The service returns its data through passwordHash and salt: both are ref parameters, so
        /// the values the caller passes in go out with the request and the caller's variables can
        /// be overwritten with the values the channel writes back.
        /// </summary>
        public void ValidateUser(string username, ref string passwordHash, ref string salt) {
            base.Channel.ValidateUser(username, ref passwordHash, ref salt);
        }
        
        /// <summary>
        /// Takes the ref values as inputs for the request; the updated values are read back through
        /// EndValidateUser's ref parameters, as OnEndValidateUser does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateUser(string username, ref string passwordHash, ref string salt, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateUser(username, ref passwordHash, ref salt, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and writes the returned passwordHash and salt into the caller's
        /// variables; unlike the other End methods, the IAsyncResult comes last here, after the ref
        /// parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndValidateUser(ref string passwordHash, ref string salt, System.IAsyncResult result) {
            base.Channel.EndValidateUser(ref passwordHash, ref salt, result);
        }
        
        /// <summary>
        /// Copies the inValues entries into typed locals because an element of an object[] cannot
        /// be passed as a ref string. Changes made to these locals are not read after the call,
        /// since results come from OnEndValidateUser.
        /// </summary>
        private System.IAsyncResult OnBeginValidateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string passwordHash = ((string)(inValues[1]));
            string salt = ((string)(inValues[2]));
            // Both locals are passed by ref because the Begin signature requires it.
            return this.BeginValidateUser(username, ref passwordHash, ref salt, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for ValidateUser: since the operation has no return value, the results
        /// array is built from the two ref outputs instead.
        /// </summary>
        private object[] OnEndValidateUser(System.IAsyncResult result) {
            // GetDefaultValueForInitialization<string>() yields the default for string, null,
            // which gives the locals the definite assignment that ref arguments require before
            // EndValidateUser fills them.
            string passwordHash = this.GetDefaultValueForInitialization<string>();
            string salt = this.GetDefaultValueForInitialization<string>();
            // The IAsyncResult from InvokeAsync identifies which call to finish; after this line
            // the locals hold the values returned through the channel.
            this.EndValidateUser(ref passwordHash, ref salt, result);
            // The completed callback's e.Results therefore carries passwordHash at index 0 and
            // salt at index 1.
            return new object[] {
                    passwordHash,
                    salt};
        }
        
        /// <summary>
        /// Raises ValidateUserCompleted with the two-element results array, the error, the cancel
        /// flag and the user state.
        /// </summary>
        private void OnValidateUserCompleted(object state) {
            if ((this.ValidateUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateUserCompleted(this, new ValidateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the blocking and Begin forms, the event-based forms take passwordHash and salt by
        /// value; the returned values reach the caller only through ValidateUserCompleted.
        /// </summary>
        public void ValidateUserAsync(string username, string passwordHash, string salt) {
            this.ValidateUserAsync(username, passwordHash, salt, null);
        }
        
        public void ValidateUserAsync(string username, string passwordHash, string salt, object userState) {
            if ((this.onBeginValidateUserDelegate == null)) {
                this.onBeginValidateUserDelegate = new BeginOperationDelegate(this.OnBeginValidateUser);
            }
            if ((this.onEndValidateUserDelegate == null)) {
                this.onEndValidateUserDelegate = new EndOperationDelegate(this.OnEndValidateUser);
            }
            if ((this.onValidateUserCompletedDelegate == null)) {
                this.onValidateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateUserCompleted);
            }
            // The three strings are boxed in the order username, passwordHash, salt, which
            // OnBeginValidateUser reads back by index.
            base.InvokeAsync(this.onBeginValidateUserDelegate, new object[] {
                        username,
                        passwordHash,
                        salt}, this.onEndValidateUserDelegate, this.onValidateUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards username, xmlSchema and tableName and returns the channel's DataSet as is.
        /// </summary>
        public System.Data.DataSet GetUserDetails(string username, string xmlSchema, string tableName) {
            return base.Channel.GetUserDetails(username, xmlSchema, tableName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserDetails(string username, string xmlSchema, string tableName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserDetails(username, xmlSchema, tableName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetUserDetails(System.IAsyncResult result) {
            return base.Channel.EndGetUserDetails(result);
        }
        
        /// <summary>
        /// Reads the arguments in the order username, xmlSchema, tableName, matching the array from
        /// GetUserDetailsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string xmlSchema = ((string)(inValues[1]));
            string tableName = ((string)(inValues[2]));
            return this.BeginGetUserDetails(username, xmlSchema, tableName, callback, asyncState);
        }
        
        /// <summary>
        /// Places the DataSet as the single element of the results array.
        /// </summary>
        private object[] OnEndGetUserDetails(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetUserDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserDetailsCompleted(object state) {
            if ((this.GetUserDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUserDetailsCompleted(this, new GetUserDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserDetailsAsync(string username, string xmlSchema, string tableName) {
            this.GetUserDetailsAsync(username, xmlSchema, tableName, null);
        }
        
        /// <summary>
        /// Uses the same lazy-delegate and InvokeAsync flow as the other Async methods, with the
        /// result delivered as a DataSet through GetUserDetailsCompleted.
        /// </summary>
        public void GetUserDetailsAsync(string username, string xmlSchema, string tableName, object userState) {
            if ((this.onBeginGetUserDetailsDelegate == null)) {
                this.onBeginGetUserDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetUserDetails);
            }
            if ((this.onEndGetUserDetailsDelegate == null)) {
                this.onEndGetUserDetailsDelegate = new EndOperationDelegate(this.OnEndGetUserDetails);
            }
            if ((this.onGetUserDetailsCompletedDelegate == null)) {
                this.onGetUserDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserDetailsDelegate, new object[] {
                        username,
                        xmlSchema,
                        tableName}, this.onEndGetUserDetailsDelegate, this.onGetUserDetailsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards userID as an int together with username and pwhash and returns the DataSet from
        /// the reply.
        /// </summary>
        public System.Data.DataSet GetAuthExtended(int userID, string username, string pwhash) {
            return base.Channel.GetAuthExtended(userID, username, pwhash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAuthExtended(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAuthExtended(userID, username, pwhash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetAuthExtended(System.IAsyncResult result) {
            return base.Channel.EndGetAuthExtended(result);
        }
        
        private System.IAsyncResult OnBeginGetAuthExtended(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // userID is unboxed from index 0 as a plain int, so a null in that slot would throw;
            // GetAuthExtendedAsync places its int argument there.
            int userID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.BeginGetAuthExtended(userID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndGetAuthExtended(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetAuthExtended(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAuthExtendedCompleted(object state) {
            if ((this.GetAuthExtendedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAuthExtendedCompleted(this, new GetAuthExtendedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void GetAuthExtendedAsync(int userID, string username, string pwhash) {
            this.GetAuthExtendedAsync(userID, username, pwhash, null);
        }
        
        /// <summary>
        /// Packs userID, username and pwhash in that order and starts the call through InvokeAsync
        /// with lazily created delegates.
        /// </summary>
        public void GetAuthExtendedAsync(int userID, string username, string pwhash, object userState) {
            if ((this.onBeginGetAuthExtendedDelegate == null)) {
                this.onBeginGetAuthExtendedDelegate = new BeginOperationDelegate(this.OnBeginGetAuthExtended);
            }
            if ((this.onEndGetAuthExtendedDelegate == null)) {
                this.onEndGetAuthExtendedDelegate = new EndOperationDelegate(this.OnEndGetAuthExtended);
            }
            if ((this.onGetAuthExtendedCompletedDelegate == null)) {
                this.onGetAuthExtendedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAuthExtendedCompleted);
            }
            base.InvokeAsync(this.onBeginGetAuthExtendedDelegate, new object[] {
                        userID,
                        username,
                        pwhash}, this.onEndGetAuthExtendedDelegate, this.onGetAuthExtendedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards practitionerID, username and pwhash and returns the string reply; the Begin/End
        /// and event-based members below mirror those of GetAuthExtended but with a string result.
        /// </summary>
        public string GetDemographicsTags(int practitionerID, string username, string pwhash) {
            return base.Channel.GetDemographicsTags(practitionerID, username, pwhash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDemographicsTags(int practitionerID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDemographicsTags(practitionerID, username, pwhash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetDemographicsTags(System.IAsyncResult result) {
            return base.Channel.EndGetDemographicsTags(result);
        }
        
        /// <summary>
        /// Reads practitionerID, username and pwhash from indexes 0 to 2 of the array built in
        /// GetDemographicsTagsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetDemographicsTags(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int practitionerID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwhash = ((string)(inValues[2]));
            return this.BeginGetDemographicsTags(practitionerID, username, pwhash, callback, asyncState);
        }
        
        private object[] OnEndGetDemographicsTags(System.IAsyncResult result) {
            string retVal = this.EndGetDemographicsTags(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDemographicsTagsCompleted(object state) {
            if ((this.GetDemographicsTagsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDemographicsTagsCompleted(this, new GetDemographicsTagsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void GetDemographicsTagsAsync(int practitionerID, string username, string pwhash) {
            this.GetDemographicsTagsAsync(practitionerID, username, pwhash, null);
        }
        
        public void GetDemographicsTagsAsync(int practitionerID, string username, string pwhash, object userState) {
            if ((this.onBeginGetDemographicsTagsDelegate == null)) {
                this.onBeginGetDemographicsTagsDelegate = new BeginOperationDelegate(this.OnBeginGetDemographicsTags);
            }
            if ((this.onEndGetDemographicsTagsDelegate == null)) {
                this.onEndGetDemographicsTagsDelegate = new EndOperationDelegate(this.OnEndGetDemographicsTags);
            }
            if ((this.onGetDemographicsTagsCompletedDelegate == null)) {
                this.onGetDemographicsTagsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDemographicsTagsCompleted);
            }
            // practitionerID is boxed here and unboxed as an int in OnBeginGetDemographicsTags.
            base.InvokeAsync(this.onBeginGetDemographicsTagsDelegate, new object[] {
                        practitionerID,
                        username,
                        pwhash}, this.onEndGetDemographicsTagsDelegate, this.onGetDemographicsTagsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes four arguments, userID and settingType first, then the username and pwdhash pair;
        /// the parameter is spelled pwdhash here, while GetAuthExtended and GetDemographicsTags use
        /// pwhash.
        /// </summary>
        public string GetUserSetting(int userID, string settingType, string username, string pwdhash) {
            return base.Channel.GetUserSetting(userID, settingType, username, pwdhash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserSetting(int userID, string settingType, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserSetting(userID, settingType, username, pwdhash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetUserSetting(System.IAsyncResult result) {
            return base.Channel.EndGetUserSetting(result);
        }
        
        /// <summary>
        /// Performs four positional reads, at indexes 0 to 3, in the same order that
        /// GetUserSettingAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string settingType = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdhash = ((string)(inValues[3]));
            return this.BeginGetUserSetting(userID, settingType, username, pwdhash, callback, asyncState);
        }
        
        private object[] OnEndGetUserSetting(System.IAsyncResult result) {
            string retVal = this.EndGetUserSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetUserSettingCompleted only when a handler is attached.
        /// </summary>
        private void OnGetUserSettingCompleted(object state) {
            if ((this.GetUserSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUserSettingCompleted(this, new GetUserSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserSettingAsync(int userID, string settingType, string username, string pwdhash) {
            this.GetUserSettingAsync(userID, settingType, username, pwdhash, null);
        }
        
        /// <summary>
        /// Creates the GetUserSetting delegates on first use and starts the call; later calls on
        /// the same client reuse them.
        /// </summary>
        public void GetUserSettingAsync(int userID, string settingType, string username, string pwdhash, object userState) {
            if ((this.onBeginGetUserSettingDelegate == null)) {
                this.onBeginGetUserSettingDelegate = new BeginOperationDelegate(this.OnBeginGetUserSetting);
            }
            if ((this.onEndGetUserSettingDelegate == null)) {
                this.onEndGetUserSettingDelegate = new EndOperationDelegate(this.OnEndGetUserSetting);
            }
            if ((this.onGetUserSettingCompletedDelegate == null)) {
                this.onGetUserSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserSettingCompleted);
            }
            // The order userID, settingType, username, pwdhash must match the indexes read in
            // OnBeginGetUserSetting.
            base.InvokeAsync(this.onBeginGetUserSettingDelegate, new object[] {
                        userID,
                        settingType,
                        username,
                        pwdhash}, this.onEndGetUserSettingDelegate, this.onGetUserSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards transcriberID with the username and pwdhash pair and returns the reply DataSet.
        /// </summary>
        public System.Data.DataSet GetShortText(int transcriberID, string username, string pwdhash) {
            return base.Channel.GetShortText(transcriberID, username, pwdhash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetShortText(int transcriberID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetShortText(transcriberID, username, pwdhash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetShortText(System.IAsyncResult result) {
            return base.Channel.EndGetShortText(result);
        }
        
        /// <summary>
        /// Unpacks transcriberID (unboxed as an int), username and pwdhash for BeginGetShortText.
        /// </summary>
        private System.IAsyncResult OnBeginGetShortText(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int transcriberID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetShortText(transcriberID, username, pwdhash, callback, asyncState);
        }
        
        private object[] OnEndGetShortText(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetShortText(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetShortTextCompletedEventArgs from the InvokeAsync outcome and raises
        /// GetShortTextCompleted if a handler is attached.
        /// </summary>
        private void OnGetShortTextCompleted(object state) {
            if ((this.GetShortTextCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetShortTextCompleted(this, new GetShortTextCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetShortTextAsync(int transcriberID, string username, string pwdhash) {
            this.GetShortTextAsync(transcriberID, username, pwdhash, null);
        }
        
        /// <summary>
        /// Caches the GetShortText delegates on first use and starts the call with transcriberID,
        /// username and pwdhash packed in that order.
        /// </summary>
        public void GetShortTextAsync(int transcriberID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetShortTextDelegate == null)) {
                this.onBeginGetShortTextDelegate = new BeginOperationDelegate(this.OnBeginGetShortText);
            }
            if ((this.onEndGetShortTextDelegate == null)) {
                this.onEndGetShortTextDelegate = new EndOperationDelegate(this.OnEndGetShortText);
            }
            if ((this.onGetShortTextCompletedDelegate == null)) {
                this.onGetShortTextCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetShortTextCompleted);
            }
            base.InvokeAsync(this.onBeginGetShortTextDelegate, new object[] {
                        transcriberID,
                        username,
                        pwdhash}, this.onEndGetShortTextDelegate, this.onGetShortTextCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This five-argument operation puts tableName before xmlSchema, the reverse of
        /// GetUserDetails, so the order must be kept straight when switching between the two.
        /// </summary>
        public System.Data.DataSet GetSupervisorInboxInProcess(int userID, string tableName, string xmlSchema, string username, string pwdhash) {
            return base.Channel.GetSupervisorInboxInProcess(userID, tableName, xmlSchema, username, pwdhash);
        }
        
        /// <summary>
        /// The Begin form takes the same five arguments in the same order, followed by callback and
        /// asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSupervisorInboxInProcess(int userID, string tableName, string xmlSchema, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSupervisorInboxInProcess(userID, tableName, xmlSchema, username, pwdhash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetSupervisorInboxInProcess(System.IAsyncResult result) {
            return base.Channel.EndGetSupervisorInboxInProcess(result);
        }
        
        /// <summary>
        /// Reads the five arguments at indexes 0 to 4; userID at index 0 is unboxed as an int.
        /// </summary>
        private System.IAsyncResult OnBeginGetSupervisorInboxInProcess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            string tableName = ((string)(inValues[1]));
            string xmlSchema = ((string)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwdhash = ((string)(inValues[4]));
            return this.BeginGetSupervisorInboxInProcess(userID, tableName, xmlSchema, username, pwdhash, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for InvokeAsync: it completes the call through
        /// EndGetSupervisorInboxInProcess and wraps the DataSet as the single element of the
        /// results array.
        /// </summary>
        private object[] OnEndGetSupervisorInboxInProcess(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetSupervisorInboxInProcess(result);
            return new object[] {
                    retVal};
        }
    }
}
