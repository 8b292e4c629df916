/*
 * Exposes the remote operations of the TORVORIAServicesSoap contract to callers in three forms
 * each: a blocking method that forwards straight to base.Channel, a Begin/End pair on the same
 * channel, and an event-based ...Async method. The event-based path runs through
 * ClientBase.InvokeAsync. The caller's arguments are packed into an object array, an OnBegin...
 * helper unpacks them by position and calls the Begin method, and an OnEnd... helper calls the End
 * method and wraps its single return value in a one-element array. An On...Completed callback then
 * raises the matching ...Completed event. The three delegates for each operation are stored in
 * instance fields that are filled on first use and reused by later calls. Most operations end
 * their argument list with a user name and a pwhash string that are passed on unchanged, while
 * ws_ValidateUser takes pwd instead.
 */
namespace TORVORIA.BusinessObjects.WsOldTORVORIAServices {
    using System.Data;
    using System.Xml.Serialization;

public partial class TORVORIAServicesSoapClient : System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>, TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap {
    

    /// <summary>
    /// End delegate for the dictation-file call. InvokeAsync calls it once the channel signals
    /// completion, and the DataSet returned by Endws_GetDictationFile becomes element 0 of the
    /// result array. That array later arrives as e.Results in Onws_GetDictationFileCompleted. If
    /// the End call throws, ClientBase catches the exception and delivers it as e.Error rather than
    /// letting it escape here.
    /// </summary>
    private object[] OnEndws_GetDictationFile(System.IAsyncResult result) {
        System.Data.DataSet retVal = this.Endws_GetDictationFile(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Completion callback handed to InvokeAsync as a SendOrPostCallback. ClientBase posts it
    /// through the synchronization context captured when the async call started, so for a UI caller
    /// the event handlers run on that caller's thread. The state argument is the
    /// InvokeAsyncCompletedEventArgs that ClientBase builds, and the direct cast below relies on
    /// that.
    /// </summary>
    private void Onws_GetDictationFileCompleted(object state) {
        // With no subscriber attached, both the DataSet and any error are dropped without notice.
        // Subscribe to ws_GetDictationFileCompleted before calling ws_GetDictationFileAsync to
        // observe either.
        if ((this.ws_GetDictationFileCompleted != null)) {
            System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
            // The four values are passed on to the operation-specific args type. When Error is
            // set, ClientBase leaves Results null, so handlers should check Error before reading
            // the DataSet.
            this.ws_GetDictationFileCompleted(this, new ws_GetDictationFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Starts the call with a null userState. Handlers then cannot use UserState to tell this call
    /// apart from other pending calls.
    /// </summary>
    public void ws_GetDictationFileAsync(int dictationID, bool getAudioFile, string username, string pwhash) {
        this.ws_GetDictationFileAsync(dictationID, getAudioFile, username, pwhash, null);
    }
    
    /// <summary>
    /// Starts a non-blocking dictation-file request and returns at once; the outcome arrives later
    /// through ws_GetDictationFileCompleted. userState is carried through untouched and comes back
    /// as e.UserState. For example, passing the dictation ID lets one handler match replies to
    /// requests while several are in flight.
    /// </summary>
    public void ws_GetDictationFileAsync(int dictationID, bool getAudioFile, string username, string pwhash, object userState) {
        // The begin, end and completion delegates are built only on the first call and cached in
        // fields, so later calls reuse the same three instances instead of allocating new ones.
        if ((this.onBeginws_GetDictationFileDelegate == null)) {
            this.onBeginws_GetDictationFileDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetDictationFile);
        }
        if ((this.onEndws_GetDictationFileDelegate == null)) {
            this.onEndws_GetDictationFileDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetDictationFile);
        }
        if ((this.onws_GetDictationFileCompletedDelegate == null)) {
            this.onws_GetDictationFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetDictationFileCompleted);
        }
        // ClientBase hands this array unchanged to the begin delegate as its inValues. The
        // positions are therefore part of the contract: dictationID at 0, getAudioFile at 1,
        // username at 2 and pwhash at 3.
        base.InvokeAsync(this.onBeginws_GetDictationFileDelegate, new object[] {
                    dictationID,
                    getAudioFile,
                    username,
                    pwhash}, this.onEndws_GetDictationFileDelegate, this.onws_GetDictationFileCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Blocking call that forwards to the channel proxy and waits for the service reply.
    /// Communication errors and faults propagate straight to the caller, whereas the Async variant
    /// reports them through e.Error.
    /// </summary>
    public string ws_ValidateUser(string username, string pwd) {
        return base.Channel.ws_ValidateUser(username, pwd);
    }
    
    /// <summary>
    /// EditorBrowsable Advanced hides this Begin/End pair from IntelliSense by default. The
    /// IAsyncResult returned here must later be given to Endws_ValidateUser, typically from inside
    /// callback, to collect the reply.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult Beginws_ValidateUser(string username, string pwd, System.AsyncCallback callback, object asyncState) {
        return base.Channel.Beginws_ValidateUser(username, pwd, callback, asyncState);
    }
    
    /// <summary>
    /// Blocks until the operation started by Beginws_ValidateUser finishes. It then returns the
    /// string reply or rethrows the failure the channel recorded.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string Endws_ValidateUser(System.IAsyncResult result) {
        return base.Channel.Endws_ValidateUser(result);
    }
    
    /// <summary>
    /// Begin delegate used by InvokeAsync. inValues is the array built in ws_ValidateUserAsync, so
    /// index 0 holds username and index 1 holds pwd. callback and asyncState come from ClientBase,
    /// which uses them to run OnEndws_ValidateUser when the channel finishes.
    /// </summary>
    private System.IAsyncResult OnBeginws_ValidateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string username = ((string)(inValues[0]));
        string pwd = ((string)(inValues[1]));
        return this.Beginws_ValidateUser(username, pwd, callback, asyncState);
    }
    
    /// <summary>
    /// EndOperationDelegate must return object[], so the string reply is wrapped in a one-element
    /// array. ws_ValidateUserCompletedEventArgs receives that array as Results.
    /// </summary>
    private object[] OnEndws_ValidateUser(System.IAsyncResult result) {
        string retVal = this.Endws_ValidateUser(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Runs on the context captured by InvokeAsync and raises ws_ValidateUserCompleted only if a
    /// handler is attached.
    /// </summary>
    private void Onws_ValidateUserCompleted(object state) {
        if ((this.ws_ValidateUserCompleted != null)) {
            System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
            this.ws_ValidateUserCompleted(this, new ws_ValidateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// When this overload is used for overlapping calls, every completion carries a null
    /// e.UserState, so handlers cannot tell the replies apart by state.
    /// </summary>
    public void ws_ValidateUserAsync(string username, string pwd) {
        this.ws_ValidateUserAsync(username, pwd, null);
    }
    
    /// <summary>
    /// Returns immediately; the string reply or the failure arrives later through
    /// ws_ValidateUserCompleted.
    /// </summary>
    public void ws_ValidateUserAsync(string username, string pwd, object userState) {
        if ((this.onBeginws_ValidateUserDelegate == null)) {
            this.onBeginws_ValidateUserDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_ValidateUser);
        }
        if ((this.onEndws_ValidateUserDelegate == null)) {
            this.onEndws_ValidateUserDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_ValidateUser);
        }
        if ((this.onws_ValidateUserCompletedDelegate == null)) {
            this.onws_ValidateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_ValidateUserCompleted);
        }
        // Order matters here: username goes to slot 0 and pwd to slot 1, matching the reads in
        // OnBeginws_ValidateUser. Both values are strings, so swapping them would still compile
        // and run but would send the values in the wrong positions.
        base.InvokeAsync(this.onBeginws_ValidateUserDelegate, new object[] {
                    username,
                    pwd}, this.onEndws_ValidateUserDelegate, this.onws_ValidateUserCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Blocking lookup that forwards sUsername and pwhash exactly as given. The service's reply is
    /// returned as a string with no processing here.
    /// </summary>
    public string ws_GetUserDetails(string sUsername, string pwhash) {
        return base.Channel.ws_GetUserDetails(sUsername, pwhash);
    }
    
    /// <summary>
    /// APM start for the user-details lookup. Pair every call with exactly one Endws_GetUserDetails
    /// on the returned IAsyncResult to obtain the reply or its exception.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult Beginws_GetUserDetails(string sUsername, string pwhash, System.AsyncCallback callback, object asyncState) {
        return base.Channel.Beginws_GetUserDetails(sUsername, pwhash, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string Endws_GetUserDetails(System.IAsyncResult result) {
        return base.Channel.Endws_GetUserDetails(result);
    }
    
    /// <summary>
    /// Unpacks the two strings by position. A null element casts to a null string without error, so
    /// nulls are handed on to the Begin call.
    /// </summary>
    private System.IAsyncResult OnBeginws_GetUserDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string sUsername = ((string)(inValues[0]));
        string pwhash = ((string)(inValues[1]));
        return this.Beginws_GetUserDetails(sUsername, pwhash, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the string reply as Results[0] for ws_GetUserDetailsCompletedEventArgs.
    /// </summary>
    private object[] OnEndws_GetUserDetails(System.IAsyncResult result) {
        string retVal = this.Endws_GetUserDetails(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Skips the event when no handler is subscribed; otherwise it builds the typed args from the
    /// ClientBase completion state.
    /// </summary>
    private void Onws_GetUserDetailsCompleted(object state) {
        if ((this.ws_GetUserDetailsCompleted != null)) {
            System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
            this.ws_GetUserDetailsCompleted(this, new ws_GetUserDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ws_GetUserDetailsAsync(string sUsername, string pwhash) {
        this.ws_GetUserDetailsAsync(sUsername, pwhash, null);
    }
    
    /// <summary>
    /// Same lazy delegate caching as the other Async methods, followed by InvokeAsync with
    /// sUsername at index 0 and pwhash at index 1.
    /// </summary>
    public void ws_GetUserDetailsAsync(string sUsername, string pwhash, object userState) {
        if ((this.onBeginws_GetUserDetailsDelegate == null)) {
            this.onBeginws_GetUserDetailsDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetUserDetails);
        }
        if ((this.onEndws_GetUserDetailsDelegate == null)) {
            this.onEndws_GetUserDetailsDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetUserDetails);
        }
        if ((this.onws_GetUserDetailsCompletedDelegate == null)) {
            this.onws_GetUserDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetUserDetailsCompleted);
        }
        base.InvokeAsync(this.onBeginws_GetUserDetailsDelegate, new object[] {
                    sUsername,
                    pwhash}, this.onEndws_GetUserDetailsDelegate, this.onws_GetUserDetailsCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Blocking query keyed by userID. The int is sent alongside the credentials, and the reply
    /// comes back as a string.
    /// </summary>
    public string ws_GetPractitioners(int userID, string username, string pwhash) {
        return base.Channel.ws_GetPractitioners(userID, username, pwhash);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult Beginws_GetPractitioners(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
        return base.Channel.Beginws_GetPractitioners(userID, username, pwhash, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string Endws_GetPractitioners(System.IAsyncResult result) {
        return base.Channel.Endws_GetPractitioners(result);
    }
    
    /// <summary>
    /// Worked example: ws_GetPractitionersAsync(42, "u1", "h1") builds {42, "u1", "h1"}, so here
    /// inValues[0] unboxes to 42 and slots 1 and 2 cast to the two strings. Unboxing needs an exact
    /// boxed int. A long in slot 0 would throw InvalidCastException, and a null would throw
    /// NullReferenceException.
    /// </summary>
    private System.IAsyncResult OnBeginws_GetPractitioners(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int userID = ((int)(inValues[0]));
        string username = ((string)(inValues[1]));
        string pwhash = ((string)(inValues[2]));
        return this.Beginws_GetPractitioners(userID, username, pwhash, callback, asyncState);
    }
    
    /// <summary>
    /// The string reply becomes the only element of the results array.
    /// </summary>
    private object[] OnEndws_GetPractitioners(System.IAsyncResult result) {
        string retVal = this.Endws_GetPractitioners(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raised through the captured synchronization context. If nobody subscribed, the reply is
    /// discarded.
    /// </summary>
    private void Onws_GetPractitionersCompleted(object state) {
        if ((this.ws_GetPractitionersCompleted != null)) {
            System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
            this.ws_GetPractitionersCompleted(this, new ws_GetPractitionersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Starts the call with a null user state; use the four-argument overload to correlate replies.
    /// </summary>
    public void ws_GetPractitionersAsync(int userID, string username, string pwhash) {
        this.ws_GetPractitionersAsync(userID, username, pwhash, null);
    }
    
    public void ws_GetPractitionersAsync(int userID, string username, string pwhash, object userState) {
        if ((this.onBeginws_GetPractitionersDelegate == null)) {
            this.onBeginws_GetPractitionersDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetPractitioners);
        }
        if ((this.onEndws_GetPractitionersDelegate == null)) {
            this.onEndws_GetPractitionersDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetPractitioners);
        }
        if ((this.onws_GetPractitionersCompletedDelegate == null)) {
            this.onws_GetPractitionersCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetPractitionersCompleted);
        }
        // Slot order must stay userID, username, pwhash to match the reads in
        // OnBeginws_GetPractitioners.
        base.InvokeAsync(this.onBeginws_GetPractitionersDelegate, new object[] {
                    userID,
                    username,
                    pwhash}, this.onEndws_GetPractitionersDelegate, this.onws_GetPractitionersCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Same shape as ws_GetPractitioners, with the same argument list and a string reply; only the
    /// contract operation invoked differs.
    /// </summary>
    public string ws_GetTranscribers(int userID, string username, string pwhash) {
        return base.Channel.ws_GetTranscribers(userID, username, pwhash);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult Beginws_GetTranscribers(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
        return base.Channel.Beginws_GetTranscribers(userID, username, pwhash, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string Endws_GetTranscribers(System.IAsyncResult result) {
        return base.Channel.Endws_GetTranscribers(result);
    }
    
    /// <summary>
    /// Reads the same three slots as OnBeginws_GetPractitioners. The unboxing rule for slot 0
    /// applies here too: it must hold a boxed int.
    /// </summary>
    private System.IAsyncResult OnBeginws_GetTranscribers(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int userID = ((int)(inValues[0]));
        string username = ((string)(inValues[1]));
        string pwhash = ((string)(inValues[2]));
        return this.Beginws_GetTranscribers(userID, username, pwhash, callback, asyncState);
    }
    
    private object[] OnEndws_GetTranscribers(System.IAsyncResult result) {
        string retVal = this.Endws_GetTranscribers(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Delivers the transcriber list, or the error, to ws_GetTranscribersCompleted subscribers.
    /// </summary>
    private void Onws_GetTranscribersCompleted(object state) {
        if ((this.ws_GetTranscribersCompleted != null)) {
            System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
            this.ws_GetTranscribersCompleted(this, new ws_GetTranscribersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ws_GetTranscribersAsync(int userID, string username, string pwhash) {
        this.ws_GetTranscribersAsync(userID, username, pwhash, null);
    }
    
    /// <summary>
    /// Builds the cached delegates on first use, then queues the call with userID, username and
    /// pwhash in that order.
    /// </summary>
    public void ws_GetTranscribersAsync(int userID, string username, string pwhash, object userState) {
        if ((this.onBeginws_GetTranscribersDelegate == null)) {
            this.onBeginws_GetTranscribersDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetTranscribers);
        }
        if ((this.onEndws_GetTranscribersDelegate == null)) {
            this.onEndws_GetTranscribersDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetTranscribers);
        }
        if ((this.onws_GetTranscribersCompletedDelegate == null)) {
            this.onws_GetTranscribersCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetTranscribersCompleted);
        }
        base.InvokeAsync(this.onBeginws_GetTranscribersDelegate, new object[] {
                    userID,
                    username,
                    pwhash}, this.onEndws_GetTranscribersDelegate, this.onws_GetTranscribersCompletedDelegate, userState);
    }
    
    /// <summary>
    /// The one operation here with an int reply. The practitionerID is passed with the credentials,
    /// and the channel returns the service's integer result.
    /// </summary>
    public int ws_GetDefaultTranscriber(int practitionerID, string username, string pwhash) {
        return base.Channel.ws_GetDefaultTranscriber(practitionerID, username, pwhash);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult Beginws_GetDefaultTranscriber(int practitionerID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
        return base.Channel.Beginws_GetDefaultTranscriber(practitionerID, username, pwhash, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int Endws_GetDefaultTranscriber(System.IAsyncResult result) {
        // Returns the int produced by the operation that Beginws_GetDefaultTranscriber started, or
        // rethrows that operation's failure.
        return base.Channel.Endws_GetDefaultTranscriber(result);
    }
    
    /// <summary>
    /// Slot 0 is unboxed as practitionerID; slots 1 and 2 carry the credentials.
    /// </summary>
    private System.IAsyncResult OnBeginws_GetDefaultTranscriber(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int practitionerID = ((int)(inValues[0]));
        string username = ((string)(inValues[1]));
        string pwhash = ((string)(inValues[2]));
        return this.Beginws_GetDefaultTranscriber(practitionerID, username, pwhash, callback, asyncState);
    }
    
    /// <summary>
    /// Putting the int into the object array boxes it, so a handler reading Results[0] must unbox
    /// it back to int. If the call failed, Results is null rather than holding 0.
    /// </summary>
    private object[] OnEndws_GetDefaultTranscriber(System.IAsyncResult result) {
        int retVal = this.Endws_GetDefaultTranscriber(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises ws_GetDefaultTranscriberCompleted with the boxed int result, provided a handler is
    /// attached.
    /// </summary>
    private void Onws_GetDefaultTranscriberCompleted(object state) {
        if ((this.ws_GetDefaultTranscriberCompleted != null)) {
            System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
            this.ws_GetDefaultTranscriberCompleted(this, new ws_GetDefaultTranscriberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ws_GetDefaultTranscriberAsync(int practitionerID, string username, string pwhash) {
        this.ws_GetDefaultTranscriberAsync(practitionerID, username, pwhash, null);
    }
    
    /// <summary>
    /// Returns before the service answers; the int reply arrives through the completed event.
    /// </summary>
    public void ws_GetDefaultTranscriberAsync(int practitionerID, string username, string pwhash, object userState) {
        if ((this.onBeginws_GetDefaultTranscriberDelegate == null)) {
            this.onBeginws_GetDefaultTranscriberDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetDefaultTranscriber);
        }
        if ((this.onEndws_GetDefaultTranscriberDelegate == null)) {
            this.onEndws_GetDefaultTranscriberDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetDefaultTranscriber);
        }
        if ((this.onws_GetDefaultTranscriberCompletedDelegate == null)) {
            this.onws_GetDefaultTranscriberCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetDefaultTranscriberCompleted);
        }
        base.InvokeAsync(this.onBeginws_GetDefaultTranscriberDelegate, new object[] {
                    practitionerID,
                    username,
                    pwhash}, this.onEndws_GetDefaultTranscriberDelegate, this.onws_GetDefaultTranscriberCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Returns a System.Data.DataSet built from the SOAP reply, as ws_GetDictationFile does. The
    /// tables and columns in it come from the service, not from this code.
    /// </summary>
    public System.Data.DataSet ws_GetNameForUser(int userID, string username, string pwhash) {
        return base.Channel.ws_GetNameForUser(userID, username, pwhash);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult Beginws_GetNameForUser(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
        return base.Channel.Beginws_GetNameForUser(userID, username, pwhash, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.Data.DataSet Endws_GetNameForUser(System.IAsyncResult result) {
        // Completes the APM call and returns the DataSet, or throws what the channel recorded.
        return base.Channel.Endws_GetNameForUser(result);
    }
    
    private System.IAsyncResult OnBeginws_GetNameForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int userID = ((int)(inValues[0]));
        string username = ((string)(inValues[1]));
        string pwhash = ((string)(inValues[2]));
        return this.Beginws_GetNameForUser(userID, username, pwhash, callback, asyncState);
    }
    
    /// <summary>
    /// Places the DataSet reference as the single element of the result array; a DataSet is a
    /// reference type, so no boxing occurs.
    /// </summary>
    private object[] OnEndws_GetNameForUser(System.IAsyncResult result) {
        System.Data.DataSet retVal = this.Endws_GetNameForUser(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Hands the DataSet result, or the error, to ws_GetNameForUserCompleted subscribers on the
    /// captured context.
    /// </summary>
    private void Onws_GetNameForUserCompleted(object state) {
        if ((this.ws_GetNameForUserCompleted != null)) {
            System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
            this.ws_GetNameForUserCompleted(this, new ws_GetNameForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ws_GetNameForUserAsync(int userID, string username, string pwhash) {
        this.ws_GetNameForUserAsync(userID, username, pwhash, null);
    }
    
    /// <summary>
    /// The argument array order userID, username, pwhash must match the casts in
    /// OnBeginws_GetNameForUser.
    /// </summary>
    public void ws_GetNameForUserAsync(int userID, string username, string pwhash, object userState) {
        if ((this.onBeginws_GetNameForUserDelegate == null)) {
            this.onBeginws_GetNameForUserDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetNameForUser);
        }
        if ((this.onEndws_GetNameForUserDelegate == null)) {
            this.onEndws_GetNameForUserDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetNameForUser);
        }
        if ((this.onws_GetNameForUserCompletedDelegate == null)) {
            this.onws_GetNameForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetNameForUserCompleted);
        }
        base.InvokeAsync(this.onBeginws_GetNameForUserDelegate, new object[] {
                    userID,
                    username,
                    pwhash}, this.onEndws_GetNameForUserDelegate, this.onws_GetNameForUserCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Blocking inbox query for one transcriberID; the reply is returned as a string.
    /// </summary>
    public string ws_GetTranscriberInbox(int transcriberID, string username, string pwhash) {
        return base.Channel.ws_GetTranscriberInbox(transcriberID, username, pwhash);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult Beginws_GetTranscriberInbox(int transcriberID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
        return base.Channel.Beginws_GetTranscriberInbox(transcriberID, username, pwhash, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string Endws_GetTranscriberInbox(System.IAsyncResult result) {
        return base.Channel.Endws_GetTranscriberInbox(result);
    }
    
    /// <summary>
    /// Unpacks transcriberID from slot 0 and the credentials from slots 1 and 2.
    /// </summary>
    private System.IAsyncResult OnBeginws_GetTranscriberInbox(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int transcriberID = ((int)(inValues[0]));
        string username = ((string)(inValues[1]));
        string pwhash = ((string)(inValues[2]));
        return this.Beginws_GetTranscriberInbox(transcriberID, username, pwhash, callback, asyncState);
    }
    
    private object[] OnEndws_GetTranscriberInbox(System.IAsyncResult result) {
        string retVal = this.Endws_GetTranscriberInbox(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Delivers the inbox string to ws_GetTranscriberInboxCompleted handlers, or does nothing if
    /// none are attached.
    /// </summary>
    private void Onws_GetTranscriberInboxCompleted(object state) {
        if ((this.ws_GetTranscriberInboxCompleted != null)) {
            System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
            this.ws_GetTranscriberInboxCompleted(this, new ws_GetTranscriberInboxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ws_GetTranscriberInboxAsync(int transcriberID, string username, string pwhash) {
        this.ws_GetTranscriberInboxAsync(transcriberID, username, pwhash, null);
    }
    
    /// <summary>
    /// Starts the inbox request without blocking and caches the three delegates on the first call.
    /// </summary>
    public void ws_GetTranscriberInboxAsync(int transcriberID, string username, string pwhash, object userState) {
        if ((this.onBeginws_GetTranscriberInboxDelegate == null)) {
            this.onBeginws_GetTranscriberInboxDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetTranscriberInbox);
        }
        if ((this.onEndws_GetTranscriberInboxDelegate == null)) {
            this.onEndws_GetTranscriberInboxDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetTranscriberInbox);
        }
        if ((this.onws_GetTranscriberInboxCompletedDelegate == null)) {
            this.onws_GetTranscriberInboxCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetTranscriberInboxCompleted);
        }
        base.InvokeAsync(this.onBeginws_GetTranscriberInboxDelegate, new object[] {
                    transcriberID,
                    username,
                    pwhash}, this.onEndws_GetTranscriberInboxDelegate, this.onws_GetTranscriberInboxCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Seven-argument query: transcriberID, then mrn, fileName, firstName and lastName, then the
    /// credentials, all passed in order to the channel. Null strings are passed on as they are.
    /// </summary>
    public string ws_GetTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash) {
        return base.Channel.ws_GetTranscriberRejected(transcriberID, mrn, fileName, firstName, lastName, username, pwhash);
    }
    
    /// <summary>
    /// APM start for the rejected-items query. The same seven arguments precede callback and
    /// asyncState.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult Beginws_GetTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
        return base.Channel.Beginws_GetTranscriberRejected(transcriberID, mrn, fileName, firstName, lastName, username, pwhash, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string Endws_GetTranscriberRejected(System.IAsyncResult result) {
        return base.Channel.Endws_GetTranscriberRejected(result);
    }
    
    /// <summary>
    /// Reads the seven slots in the order ws_GetTranscriberRejectedAsync wrote them. Slots 1 to 4
    /// are four adjacent strings, so reordering either side would still compile and run but could
    /// send firstName in the fileName position, for example.
    /// </summary>
    private System.IAsyncResult OnBeginws_GetTranscriberRejected(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int transcriberID = ((int)(inValues[0]));
        string mrn = ((string)(inValues[1]));
        string fileName = ((string)(inValues[2]));
        string firstName = ((string)(inValues[3]));
        string lastName = ((string)(inValues[4]));
        string username = ((string)(inValues[5]));
        string pwhash = ((string)(inValues[6]));
        return this.Beginws_GetTranscriberRejected(transcriberID, mrn, fileName, firstName, lastName, username, pwhash, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the single string reply as element 0 of the result array.
    /// </summary>
    private object[] OnEndws_GetTranscriberRejected(System.IAsyncResult result) {
        string retVal = this.Endws_GetTranscriberRejected(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises ws_GetTranscriberRejectedCompleted with the reply or the error, but only if a handler
    /// is subscribed.
    /// </summary>
    private void Onws_GetTranscriberRejectedCompleted(object state) {
        if ((this.ws_GetTranscriberRejectedCompleted != null)) {
            System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
            this.ws_GetTranscriberRejectedCompleted(this, new ws_GetTranscriberRejectedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ws_GetTranscriberRejectedAsync(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash) {
        this.ws_GetTranscriberRejectedAsync(transcriberID, mrn, fileName, firstName, lastName, username, pwhash, null);
    }
    
    public void ws_GetTranscriberRejectedAsync(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash, object userState) {
        if ((this.onBeginws_GetTranscriberRejectedDelegate == null)) {
            this.onBeginws_GetTranscriberRejectedDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetTranscriberRejected);
        }
        if ((this.onEndws_GetTranscriberRejectedDelegate == null)) {
            this.onEndws_GetTranscriberRejectedDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetTranscriberRejected);
        }
        if ((this.onws_GetTranscriberRejectedCompletedDelegate == null)) {
            this.onws_GetTranscriberRejectedCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetTranscriberRejectedCompleted);
        }
        // Array order: transcriberID, mrn, fileName, firstName, lastName, username, pwhash,
        // exactly as OnBeginws_GetTranscriberRejected reads them.
        base.InvokeAsync(this.onBeginws_GetTranscriberRejectedDelegate, new object[] {
                    transcriberID,
                    mrn,
                    fileName,
                    firstName,
                    lastName,
                    username,
                    pwhash}, this.onEndws_GetTranscriberRejectedDelegate, this.onws_GetTranscriberRejectedCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Same seven-argument shape as ws_GetTranscriberRejected, with a string reply; only the
    /// contract operation differs.
    /// </summary>
    public string ws_GetTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash) {
        return base.Channel.ws_GetTranscriberQA(transcriberID, mrn, fileName, firstName, lastName, username, pwhash);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult Beginws_GetTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
        return base.Channel.Beginws_GetTranscriberQA(transcriberID, mrn, fileName, firstName, lastName, username, pwhash, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string Endws_GetTranscriberQA(System.IAsyncResult result) {
        return base.Channel.Endws_GetTranscriberQA(result);
    }
    
    /// <summary>
    /// Uses the same seven-slot layout as the rejected query, so both methods must change together
    /// if the argument list changes.
    /// </summary>
    private System.IAsyncResult OnBeginws_GetTranscriberQA(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int transcriberID = ((int)(inValues[0]));
        string mrn = ((string)(inValues[1]));
        string fileName = ((string)(inValues[2]));
        string firstName = ((string)(inValues[3]));
        string lastName = ((string)(inValues[4]));
        string username = ((string)(inValues[5]));
        string pwhash = ((string)(inValues[6]));
        return this.Beginws_GetTranscriberQA(transcriberID, mrn, fileName, firstName, lastName, username, pwhash, callback, asyncState);
    }
    
    private object[] OnEndws_GetTranscriberQA(System.IAsyncResult result) {
        string retVal = this.Endws_GetTranscriberQA(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Delivers the QA query result to ws_GetTranscriberQACompleted subscribers on the captured
    /// context.
    /// </summary>
    private void Onws_GetTranscriberQACompleted(object state) {
        if ((this.ws_GetTranscriberQACompleted != null)) {
            System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
            this.ws_GetTranscriberQACompleted(this, new ws_GetTranscriberQACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ws_GetTranscriberQAAsync(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash) {
        this.ws_GetTranscriberQAAsync(transcriberID, mrn, fileName, firstName, lastName, username, pwhash, null);
    }
    
    public void ws_GetTranscriberQAAsync(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash, object userState) {
        if ((this.onBeginws_GetTranscriberQADelegate == null)) {
            this.onBeginws_GetTranscriberQADelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetTranscriberQA);
        }
        if ((this.onEndws_GetTranscriberQADelegate == null)) {
            this.onEndws_GetTranscriberQADelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetTranscriberQA);
        }
        if ((this.onws_GetTranscriberQACompletedDelegate == null)) {
            this.onws_GetTranscriberQACompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetTranscriberQACompleted);
        }
        // Queues the call with the seven arguments in the order OnBeginws_GetTranscriberQA
        // expects.
        base.InvokeAsync(this.onBeginws_GetTranscriberQADelegate, new object[] {
                    transcriberID,
                    mrn,
                    fileName,
                    firstName,
                    lastName,
                    username,
                    pwhash}, this.onEndws_GetTranscriberQADelegate, this.onws_GetTranscriberQACompletedDelegate, userState);
    }
    
    /// <summary>
    /// Blocking inbox query keyed by practitionerID; the reply is returned as a string.
    /// </summary>
    public string ws_GetPractitionerInbox(int practitionerID, string username, string pwhash) {
        return base.Channel.ws_GetPractitionerInbox(practitionerID, username, pwhash);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult Beginws_GetPractitionerInbox(int practitionerID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
        return base.Channel.Beginws_GetPractitionerInbox(practitionerID, username, pwhash, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string Endws_GetPractitionerInbox(System.IAsyncResult result) {
        return base.Channel.Endws_GetPractitionerInbox(result);
    }
    
    /// <summary>
    /// Slot 0 is unboxed as practitionerID, and slots 1 and 2 carry username and pwhash.
    /// </summary>
    private System.IAsyncResult OnBeginws_GetPractitionerInbox(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int practitionerID = ((int)(inValues[0]));
        string username = ((string)(inValues[1]));
        string pwhash = ((string)(inValues[2]));
        return this.Beginws_GetPractitionerInbox(practitionerID, username, pwhash, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the string reply for ws_GetPractitionerInboxCompletedEventArgs.
    /// </summary>
    private object[] OnEndws_GetPractitionerInbox(System.IAsyncResult result) {
        string retVal = this.Endws_GetPractitionerInbox(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Skips raising the event when no handler is attached, so the reply is lost in that case.
    /// </summary>
    private void Onws_GetPractitionerInboxCompleted(object state) {
        if ((this.ws_GetPractitionerInboxCompleted != null)) {
            System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
            this.ws_GetPractitionerInboxCompleted(this, new ws_GetPractitionerInboxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Forwards to the overload that takes a user state, passing null, so e.UserState is null on
    /// completion.
    /// </summary>
    public void ws_GetPractitionerInboxAsync(int practitionerID, string username, string pwhash) {
        this.ws_GetPractitionerInboxAsync(practitionerID, username, pwhash, null);
    }
}
}
