/*
 * Wraps a remote SOAP web service as ordinary C# methods. Each operation hands its arguments to
 * the SoapHttpClientProtocol base class, which serializes them into a document/literal wrapped
 * request, posts it over HTTP to the endpoint in Url, and returns an object array whose first
 * element is cast to the declared result type. Each operation comes as a trio: a blocking method,
 * a Begin method that starts the same request and returns an IAsyncResult, and an End method that
 * must receive that IAsyncResult to finish the call and read its result. The only state the
 * methods share is held by the base class, chiefly Url, which the constructor sets and every later
 * call uses. Most operations end with username and pwhash. The exceptions are ws_ValidateUser,
 * which ends with username and pwd, and ws_DoesUserExist and ws_RegisterUser, which end with
 * adminName and adminHash.
 */
namespace TORVORIA.BusinessObjects.TORVORIAServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Data;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members instead of into them, and
    /// DesignerCategory("code") makes Visual Studio open the class in code view rather than a
    /// designer. WebServiceBinding ties every SoapDocumentMethod in the class to the named binding
    /// in the service namespace, so the binding name and namespace must match what the server
    /// publishes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TORVORIAServicesSoap", Namespace="https://services.example/TORVORIA.WebServices/")]
    public class TORVORIAServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets only the endpoint; every other setting, such as Timeout or Credentials, keeps the
        /// base class default until a caller changes it.
        /// </summary>
        public TORVORIAServices() {
            // The default endpoint points at the local machine. A caller that talks to another
            // server must assign Url before the first Invoke or BeginInvoke, because each request
            // reads Url when it is sent.
            this.Url = "http://localhost/TORVORIA.WebServices/TORVORIAServices.asmx";
        }
        
        /// <summary>
        /// The first attribute argument is sent as the SOAPAction header, and the request and
        /// response wrappers live in the service namespace. With wrapped parameters, each C#
        /// parameter becomes a child element named after it, so renaming username or pwhash changes
        /// the XML the server must accept.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetAutoUpdateConfigFileURL", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetAutoUpdateConfigFileURL(string username, string pwhash) {
            // Invoke finds this operation's metadata by the string name, which must equal this C#
            // method's name. The array must list the arguments in signature order, because the
            // serializer pairs them with the parameters by position.
            object[] results = this.Invoke("ws_GetAutoUpdateConfigFileURL", new object[] {
                        username,
                        pwhash});
            // There are no out or ref parameters, so results holds only the return value at index
            // 0. A null there casts to a null string rather than throwing, so callers must allow
            // for null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. This method has no SOAP attribute of its own:
        /// BeginInvoke reuses the metadata stored under the name ws_GetAutoUpdateConfigFileURL, so
        /// that method must keep its name and attribute. The callback runs when the response
        /// arrives, and asyncState comes back as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult Beginws_GetAutoUpdateConfigFileURL(string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetAutoUpdateConfigFileURL", new object[] {
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by Beginws_GetAutoUpdateConfigFileURL. It blocks
        /// until that request completes, rethrows any SoapException or WebException the request
        /// produced, then reads the string at index 0.
        /// </summary>
        public string Endws_GetAutoUpdateConfigFileURL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Has the same two-credential shape as ws_GetAutoUpdateConfigFileURL but uses its own
        /// SOAPAction and wrapper name. The server chooses the operation from these, so an
        /// attribute copied between methods without editing the name would route the call to the
        /// wrong operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetExceptionCatalog", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetExceptionCatalog(string username, string pwhash) {
            // Blocks the calling thread until the response arrives or the inherited Timeout
            // expires. A SOAP fault returned by the server surfaces here as SoapException.
            object[] results = this.Invoke("ws_GetExceptionCatalog", new object[] {
                        username,
                        pwhash});
            // The string comes back exactly as the server wrote it; this proxy does no parsing of
            // it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// If callback is null, the caller must wait on the returned IAsyncResult, for example
        /// through AsyncWaitHandle, and still call Endws_GetExceptionCatalog to collect the result
        /// or the error.
        /// </summary>
        public System.IAsyncResult Beginws_GetExceptionCatalog(string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetExceptionCatalog", new object[] {
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke relies only on the IAsyncResult it receives. Given the result of
        /// Beginws_GetPerson, for example, index 0 would hold a DataSet, and the string cast would
        /// throw InvalidCastException.
        /// </summary>
        public string Endws_GetExceptionCatalog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The response XML carries a DataSet's schema and rows, and the serializer builds a new
        /// DataSet on the client. Edits made to that copy stay local unless they are sent back
        /// through another call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetPerson", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ws_GetPerson(int userID, string username, string pwhash) {
            // userID goes first, as an xsd:int element named userID, ahead of the two credential
            // strings. Reordering the array without changing the signature would put values under
            // the wrong element names.
            object[] results = this.Invoke("ws_GetPerson", new object[] {
                        userID,
                        username,
                        pwhash});
            // A null at index 0 casts to a null DataSet, so callers should check for null before
            // reading tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Shares the metadata of ws_GetPerson. The three arguments go into the array in the same
        /// order as in the blocking call, followed by callback and asyncState for the base class.
        /// </summary>
        public System.IAsyncResult Beginws_GetPerson(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetPerson", new object[] {
                        userID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the deserialized DataSet from the matching Beginws_GetPerson call, or rethrows
        /// the failure that request met.
        /// </summary>
        public System.Data.DataSet Endws_GetPerson(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Same shape as ws_GetPerson, but keyed by transcriberID. Both IDs are plain ints, so the
        /// compiler cannot tell if a person ID is passed here by mistake.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetTranscriber", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ws_GetTranscriber(int transcriberID, string username, string pwhash) {
            // transcriberID is serialized as an element named transcriberID; the server sees that
            // name, not the position.
            object[] results = this.Invoke("ws_GetTranscriber", new object[] {
                        transcriberID,
                        username,
                        pwhash});
            // A new client-side DataSet built from the response; null casts to null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Argument order mirrors ws_GetTranscriber so that BeginInvoke can use that method's
        /// parameter metadata.
        /// </summary>
        public System.IAsyncResult Beginws_GetTranscriber(int transcriberID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetTranscriber", new object[] {
                        transcriberID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a Beginws_GetTranscriber call; any transport or SOAP failure is raised here,
        /// not in the Begin method.
        /// </summary>
        public System.Data.DataSet Endws_GetTranscriber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Keyed by officeID and returns a string. The proxy passes the string through unparsed, so
        /// any structure in it is for the caller to interpret.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetQARoutingList", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetQARoutingList(int officeID, string username, string pwhash) {
            // officeID, username, pwhash in signature order; the serializer matches them to
            // parameters by index.
            object[] results = this.Invoke("ws_GetQARoutingList", new object[] {
                        officeID,
                        username,
                        pwhash});
            // A missing or nil result becomes null here rather than an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of ws_GetQARoutingList; the returned IAsyncResult is the only handle
        /// for collecting the result later.
        /// </summary>
        public System.IAsyncResult Beginws_GetQARoutingList(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetQARoutingList", new object[] {
                        officeID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with Beginws_GetQARoutingList; calling it twice with the same
        /// IAsyncResult is not part of the Begin/End contract.
        /// </summary>
        public string Endws_GetQARoutingList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// One of five line-count reads. This one and ws_GetSELNERIOLineCountSettingsByDictation
        /// take dictationID, ws_GetLineCountSettings2 takes userID, and ws_GetLineCountSettings and
        /// ws_GetSELNERIOLineCountSettings take officeID. All are ints, so choosing the right
        /// method is the only guard.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetCPLineCountSettingsByDictation", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetCPLineCountSettingsByDictation(int dictationID, string username, string pwhash) {
            // The operation name string must match this method's own name; copying this line into
            // a sibling without editing it would send the sibling's arguments to this operation.
            object[] results = this.Invoke("ws_GetCPLineCountSettingsByDictation", new object[] {
                        dictationID,
                        username,
                        pwhash});
            // Returned as the raw string from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts ws_GetCPLineCountSettingsByDictation asynchronously using that method's metadata.
        /// </summary>
        public System.IAsyncResult Beginws_GetCPLineCountSettingsByDictation(int dictationID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetCPLineCountSettingsByDictation", new object[] {
                        dictationID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the CP line-count request and returns its string, or rethrows the request's
        /// failure.
        /// </summary>
        public string Endws_GetCPLineCountSettingsByDictation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same parameters and return type as ws_GetCPLineCountSettingsByDictation. Only the
        /// operation name, which sets the SOAPAction and wrapper element, decides which server
        /// operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetSELNERIOLineCountSettingsByDictation", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetSELNERIOLineCountSettingsByDictation(int dictationID, string username, string pwhash) {
            // The name passed to Invoke must stay in step with this method's name and attribute.
            object[] results = this.Invoke("ws_GetSELNERIOLineCountSettingsByDictation", new object[] {
                        dictationID,
                        username,
                        pwhash});
            // Raw string result; null if the server sent no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the SELNERIO-by-dictation read; callback and asyncState pass
        /// through to the base class unchanged.
        /// </summary>
        public System.IAsyncResult Beginws_GetSELNERIOLineCountSettingsByDictation(int dictationID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetSELNERIOLineCountSettingsByDictation", new object[] {
                        dictationID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads index 0 of the completed SELNERIO-by-dictation response.
        /// </summary>
        public string Endws_GetSELNERIOLineCountSettingsByDictation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Keyed by userID, unlike ws_GetLineCountSettings, which takes officeID. Passing 42 as an
        /// office ID here compiles and is sent as userID 42.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetLineCountSettings2", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetLineCountSettings2(int userID, string username, string pwhash) {
            // userID is serialized under the element name userID, which is what distinguishes it
            // from the officeID of the neighbouring operation.
            object[] results = this.Invoke("ws_GetLineCountSettings2", new object[] {
                        userID,
                        username,
                        pwhash});
            // String taken from index 0 without conversion.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses the metadata of ws_GetLineCountSettings2; that method's name and attribute must
        /// stay unchanged for this call to resolve.
        /// </summary>
        public System.IAsyncResult Beginws_GetLineCountSettings2(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetLineCountSettings2", new object[] {
                        userID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetLineCountSettings2 and casts its single result to string.
        /// </summary>
        public string Endws_GetLineCountSettings2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Keyed by officeID and returns the server's string unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetLineCountSettings", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetLineCountSettings(int officeID, string username, string pwhash) {
            // The three arguments are serialized in signature order inside the
            // ws_GetLineCountSettings wrapper element.
            object[] results = this.Invoke("ws_GetLineCountSettings", new object[] {
                        officeID,
                        username,
                        pwhash});
            // A null result casts to null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of ws_GetLineCountSettings.
        /// </summary>
        public System.IAsyncResult Beginws_GetLineCountSettings(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetLineCountSettings", new object[] {
                        officeID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the ws_GetLineCountSettings request, raising any failure it met.
        /// </summary>
        public string Endws_GetLineCountSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Office-keyed SELNERIO counterpart of ws_GetLineCountSettings, with identical parameters.
        /// Only the operation name separates them on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetSELNERIOLineCountSettings", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetSELNERIOLineCountSettings(int officeID, string username, string pwhash) {
            // Invoke resolves metadata by this exact string.
            object[] results = this.Invoke("ws_GetSELNERIOLineCountSettings", new object[] {
                        officeID,
                        username,
                        pwhash});
            // Raw string from the response.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the SELNERIO office read asynchronously.
        /// </summary>
        public System.IAsyncResult Beginws_GetSELNERIOLineCountSettings(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetSELNERIOLineCountSettings", new object[] {
                        officeID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the SELNERIO office read and returns its string.
        /// </summary>
        public string Endws_GetSELNERIOLineCountSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns a DataSet built on the client from the response. transcriptionID is an int here,
        /// while the dictation operations ws_AddTranscription, ws_GetDictationPartialRow and
        /// ws_GetDictationFile64 take long IDs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetTranscriptionByID", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ws_GetTranscriptionByID(int transcriptionID, string username, string pwhash) {
            // transcriptionID, username, pwhash in signature order.
            object[] results = this.Invoke("ws_GetTranscriptionByID", new object[] {
                        transcriptionID,
                        username,
                        pwhash});
            // Null in the response becomes a null DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetTranscriptionByID.
        /// </summary>
        public System.IAsyncResult Beginws_GetTranscriptionByID(int transcriptionID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetTranscriptionByID", new object[] {
                        transcriptionID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DataSet from the matching Begin call, or rethrows its failure.
        /// </summary>
        public System.Data.DataSet Endws_GetTranscriptionByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The wrapper holds four elements in this order: dictationID, mrn, username, pwhash. The
        /// result is read as a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_IsPatientApproved", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_IsPatientApproved(int dictationID, string mrn, string username, string pwhash) {
            // mrn is a string placed second. Swapping it with username at a call site would
            // compile, because both are strings.
            object[] results = this.Invoke("ws_IsPatientApproved", new object[] {
                        dictationID,
                        mrn,
                        username,
                        pwhash});
            // Unboxing requires index 0 to hold a boxed bool; if it held null, this cast would
            // throw NullReferenceException instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts ws_IsPatientApproved without blocking, with the same four arguments in the same
        /// order.
        /// </summary>
        public System.IAsyncResult Beginws_IsPatientApproved(int dictationID, string mrn, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_IsPatientApproved", new object[] {
                        dictationID,
                        mrn,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool from the completed ws_IsPatientApproved response.
        /// </summary>
        public bool Endws_IsPatientApproved(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends dictationID and returns the server's string as is; the proxy does not check it as
        /// a file name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetNextFileName", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetNextFileName(int dictationID, string username, string pwhash) {
            // dictationID is an int here, so IDs above 2,147,483,647 cannot be sent through this
            // operation.
            object[] results = this.Invoke("ws_GetNextFileName", new object[] {
                        dictationID,
                        username,
                        pwhash});
            // A null result is returned as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of ws_GetNextFileName.
        /// </summary>
        public System.IAsyncResult Beginws_GetNextFileName(int dictationID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetNextFileName", new object[] {
                        dictationID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetNextFileName.
        /// </summary>
        public string Endws_GetNextFileName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Keyed by practitionerID and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetDemographicsTags", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetDemographicsTags(int practitionerID, string username, string pwhash) {
            // practitionerID is serialized as an xsd:int element named practitionerID.
            object[] results = this.Invoke("ws_GetDemographicsTags", new object[] {
                        practitionerID,
                        username,
                        pwhash});
            // String result taken from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of ws_GetDemographicsTags.
        /// </summary>
        public System.IAsyncResult Beginws_GetDemographicsTags(int practitionerID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetDemographicsTags", new object[] {
                        practitionerID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes ws_GetDemographicsTags and returns its string.
        /// </summary>
        public string Endws_GetDemographicsTags(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This operation has no ws_ prefix: the SOAPAction, the wrapper name and the C# method
        /// name are all GetApprover. Renaming the method alone would make the Invoke lookup below
        /// fail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/GetApprover", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetApprover(int transcriberID, string username, string pwhash) {
            // The string must match the method name exactly, here GetApprover.
            object[] results = this.Invoke("GetApprover", new object[] {
                        transcriberID,
                        username,
                        pwhash});
            // Unboxes an int. A null at index 0 would throw instead of producing 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// BeginInvoke resolves the metadata under GetApprover, so this Begin method keeps working
        /// only while that name exists.
        /// </summary>
        public System.IAsyncResult BeginGetApprover(int transcriberID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetApprover", new object[] {
                        transcriberID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int from the completed GetApprover call.
        /// </summary>
        public int EndGetApprover(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Takes dictationID and mrn before the credentials, in the same order as
        /// ws_IsPatientApproved, but returns a string instead of a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetMRNs", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetMRNs(int dictationID, string mrn, string username, string pwhash) {
            // Four arguments in signature order; mrn must stay second to land under the mrn
            // element.
            object[] results = this.Invoke("ws_GetMRNs", new object[] {
                        dictationID,
                        mrn,
                        username,
                        pwhash});
            // Raw string result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts ws_GetMRNs asynchronously.
        /// </summary>
        public System.IAsyncResult Beginws_GetMRNs(int dictationID, string mrn, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetMRNs", new object[] {
                        dictationID,
                        mrn,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetMRNs and returns its string.
        /// </summary>
        public string Endws_GetMRNs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// getAudioFile is sent as an xsd:boolean element, written as true or false. The reply is a
        /// DataSet, which can be large when it carries file data, since the whole response is read
        /// into memory before this method returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetDictationFile", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ws_GetDictationFile(int dictationID, bool getAudioFile, string username, string pwhash) {
            // dictationID is an int here; ws_GetDictationFile64 takes the same arguments with a
            // long ID.
            object[] results = this.Invoke("ws_GetDictationFile", new object[] {
                        dictationID,
                        getAudioFile,
                        username,
                        pwhash});
            // A new client DataSet, or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetDictationFile. It avoids blocking a UI thread while a large
        /// response downloads.
        /// </summary>
        public System.IAsyncResult Beginws_GetDictationFile(int dictationID, bool getAudioFile, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetDictationFile", new object[] {
                        dictationID,
                        getAudioFile,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DataSet once the download finishes, or rethrows the failure.
        /// </summary>
        public System.Data.DataSet Endws_GetDictationFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The second parameter is named pwd, not pwhash, so the server receives an element named
        /// pwd. Whatever string the caller supplies is sent unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_ValidateUser", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_ValidateUser(string username, string pwd) {
            // username then pwd, matching the signature.
            object[] results = this.Invoke("ws_ValidateUser", new object[] {
                        username,
                        pwd});
            // The string at index 0, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts ws_ValidateUser without blocking.
        /// </summary>
        public System.IAsyncResult Beginws_ValidateUser(string username, string pwd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_ValidateUser", new object[] {
                        username,
                        pwd}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_ValidateUser and returns its string.
        /// </summary>
        public string Endws_ValidateUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The first parameter is named sUsername, so the request element is sUsername rather than
        /// username, and the server's element names must match.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetUserDetails", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetUserDetails(string sUsername, string pwhash) {
            // sUsername then pwhash in signature order.
            object[] results = this.Invoke("ws_GetUserDetails", new object[] {
                        sUsername,
                        pwhash});
            // String result, passed through unparsed.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetUserDetails.
        /// </summary>
        public System.IAsyncResult Beginws_GetUserDetails(string sUsername, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetUserDetails", new object[] {
                        sUsername,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetUserDetails.
        /// </summary>
        public string Endws_GetUserDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Keyed by userID and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetPractitioners", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetPractitioners(int userID, string username, string pwhash) {
            // userID, username, pwhash in order.
            object[] results = this.Invoke("ws_GetPractitioners", new object[] {
                        userID,
                        username,
                        pwhash});
            // Raw string from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts ws_GetPractitioners asynchronously.
        /// </summary>
        public System.IAsyncResult Beginws_GetPractitioners(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetPractitioners", new object[] {
                        userID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetPractitioners.
        /// </summary>
        public string Endws_GetPractitioners(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same shape as ws_GetPractitioners; only the operation name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetTranscribers", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetTranscribers(int userID, string username, string pwhash) {
            // Resolved by the name ws_GetTranscribers, which must match this method.
            object[] results = this.Invoke("ws_GetTranscribers", new object[] {
                        userID,
                        username,
                        pwhash});
            // String result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetTranscribers.
        /// </summary>
        public System.IAsyncResult Beginws_GetTranscribers(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetTranscribers", new object[] {
                        userID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetTranscribers.
        /// </summary>
        public string Endws_GetTranscribers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes practitionerID and returns an int, which is unboxed from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetDefaultTranscriber", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ws_GetDefaultTranscriber(int practitionerID, string username, string pwhash) {
            // practitionerID is serialized under its own name as an xsd:int.
            object[] results = this.Invoke("ws_GetDefaultTranscriber", new object[] {
                        practitionerID,
                        username,
                        pwhash});
            // Unboxing null would throw, so this assumes the server always writes an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts ws_GetDefaultTranscriber asynchronously.
        /// </summary>
        public System.IAsyncResult Beginws_GetDefaultTranscriber(int practitionerID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetDefaultTranscriber", new object[] {
                        practitionerID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int from the finished request.
        /// </summary>
        public int Endws_GetDefaultTranscriber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Returns a DataSet keyed by userID, unlike the string-returning ws_GetUserDetails, which
        /// is keyed by name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetNameForUser", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ws_GetNameForUser(int userID, string username, string pwhash) {
            // userID, username, pwhash in signature order.
            object[] results = this.Invoke("ws_GetNameForUser", new object[] {
                        userID,
                        username,
                        pwhash});
            // A client-side DataSet, or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetNameForUser.
        /// </summary>
        public System.IAsyncResult Beginws_GetNameForUser(int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetNameForUser", new object[] {
                        userID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetNameForUser.
        /// </summary>
        public System.Data.DataSet Endws_GetNameForUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Keyed by transcriberID and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetTranscriberInbox", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetTranscriberInbox(int transcriberID, string username, string pwhash) {
            // Arguments in signature order.
            object[] results = this.Invoke("ws_GetTranscriberInbox", new object[] {
                        transcriberID,
                        username,
                        pwhash});
            // String result from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts ws_GetTranscriberInbox asynchronously.
        /// </summary>
        public System.IAsyncResult Beginws_GetTranscriberInbox(int transcriberID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetTranscriberInbox", new object[] {
                        transcriberID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetTranscriberInbox.
        /// </summary>
        public string Endws_GetTranscriberInbox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Seven arguments: transcriberID, then four strings (mrn, fileName, firstName, lastName),
        /// then the credentials. Because the four middle strings share a type, swapping firstName
        /// and lastName at a call site compiles and is sent under the wrong element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetTranscriberRejected", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash) {
            // The array order must match the seven parameters exactly; the serializer names each
            // element from the parameter at the same index.
            object[] results = this.Invoke("ws_GetTranscriberRejected", new object[] {
                        transcriberID,
                        mrn,
                        fileName,
                        firstName,
                        lastName,
                        username,
                        pwhash});
            // String result, passed through unparsed.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts ws_GetTranscriberRejected, passing the seven operation arguments followed by
        /// callback and asyncState.
        /// </summary>
        public System.IAsyncResult Beginws_GetTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetTranscriberRejected", new object[] {
                        transcriberID,
                        mrn,
                        fileName,
                        firstName,
                        lastName,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetTranscriberRejected.
        /// </summary>
        public string Endws_GetTranscriberRejected(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same seven-argument shape as ws_GetTranscriberRejected; only the operation name selects
        /// which server operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetTranscriberQA", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash) {
            // The name string and the array must both stay in step with this method's signature.
            object[] results = this.Invoke("ws_GetTranscriberQA", new object[] {
                        transcriberID,
                        mrn,
                        fileName,
                        firstName,
                        lastName,
                        username,
                        pwhash});
            // String result from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetTranscriberQA.
        /// </summary>
        public System.IAsyncResult Beginws_GetTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetTranscriberQA", new object[] {
                        transcriberID,
                        mrn,
                        fileName,
                        firstName,
                        lastName,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetTranscriberQA.
        /// </summary>
        public string Endws_GetTranscriberQA(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns nothing. Success is known only by the call returning without an exception, and a
        /// server fault still raises SoapException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_CopyDictation", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ws_CopyDictation(int dictationID, int numCopies, int userID, string username, string pwhash) {
            // The object array Invoke returns is discarded, because the operation declares no
            // result.
            this.Invoke("ws_CopyDictation", new object[] {
                        dictationID,
                        numCopies,
                        userID,
                        username,
                        pwhash});
        }
        
        /// <summary>
        /// Starts ws_CopyDictation asynchronously; the IAsyncResult is still needed to learn
        /// whether it failed.
        /// </summary>
        public System.IAsyncResult Beginws_CopyDictation(int dictationID, int numCopies, int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_CopyDictation", new object[] {
                        dictationID,
                        numCopies,
                        userID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Calling this is the only way to observe a failure of the asynchronous copy request,
        /// since EndInvoke rethrows it here.
        /// </summary>
        public void Endws_CopyDictation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// dictationID and transcriptionTime are long. tData and templateData go as base64Binary
        /// text, which grows every 3 bytes into 4 characters, so 30,000 bytes become 40,000
        /// characters. dov and qaRouteTo are object, so the serializer writes their runtime type
        /// with xsi:type, and the value must be a type it can handle without extra declarations,
        /// such as a primitive, string or DateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_AddTranscription", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_AddTranscription(long dictationID, string tFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] tData, object dov, string mrn, string reportType, string tMimeType, object qaRouteTo, string comments, long transcriptionTime, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] templateData, string authStr, string username, string pwhash) {
            // Fourteen arguments, from dictationID through pwhash, in signature order. Several
            // neighbouring ones are strings (mrn, reportType, tMimeType), so their order at call
            // sites is not checked by the compiler.
            object[] results = this.Invoke("ws_AddTranscription", new object[] {
                        dictationID,
                        tFileName,
                        tData,
                        dov,
                        mrn,
                        reportType,
                        tMimeType,
                        qaRouteTo,
                        comments,
                        transcriptionTime,
                        templateData,
                        authStr,
                        username,
                        pwhash});
            // Unboxes the bool at index 0; a null there would throw.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The parameters here carry no XmlElement attributes, but BeginInvoke uses the metadata of
        /// ws_AddTranscription, so both byte arrays are still encoded as base64Binary. This method
        /// takes sixteen arguments: the fourteen operation values plus callback and asyncState.
        /// </summary>
        public System.IAsyncResult Beginws_AddTranscription(long dictationID, string tFileName, byte[] tData, object dov, string mrn, string reportType, string tMimeType, object qaRouteTo, string comments, long transcriptionTime, byte[] templateData, string authStr, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_AddTranscription", new object[] {
                        dictationID,
                        tFileName,
                        tData,
                        dov,
                        mrn,
                        reportType,
                        tMimeType,
                        qaRouteTo,
                        comments,
                        transcriptionTime,
                        templateData,
                        authStr,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool from the completed upload.
        /// </summary>
        public bool Endws_AddTranscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends newLineCountSettings as a plain string element for the given officeID and reads
        /// back a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_ChangeSELNERIOLineCountSettings", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_ChangeSELNERIOLineCountSettings(int officeID, string newLineCountSettings, string username, string pwhash) {
            // officeID, newLineCountSettings, username, pwhash in order.
            object[] results = this.Invoke("ws_ChangeSELNERIOLineCountSettings", new object[] {
                        officeID,
                        newLineCountSettings,
                        username,
                        pwhash});
            // The bool unboxed from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_ChangeSELNERIOLineCountSettings.
        /// </summary>
        public System.IAsyncResult Beginws_ChangeSELNERIOLineCountSettings(int officeID, string newLineCountSettings, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_ChangeSELNERIOLineCountSettings", new object[] {
                        officeID,
                        newLineCountSettings,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the SELNERIO settings change.
        /// </summary>
        public bool Endws_ChangeSELNERIOLineCountSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same signature as ws_ChangeSELNERIOLineCountSettings but a different operation name; the two
        /// are easy to mix up.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_ChangeLineCountSettings", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_ChangeLineCountSettings(int officeID, string newLineCountSettings, string username, string pwhash) {
            // Invoke uses this string to pick the metadata, so passing the SELNERIO name here
            // would send the request under that operation's SOAPAction even though this method was
            // called. The string, the method name and the attribute must agree.
            object[] results = this.Invoke("ws_ChangeLineCountSettings", new object[] {
                        officeID,
                        newLineCountSettings,
                        username,
                        pwhash});
            // The bool unboxed from the response.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Resolved through ws_ChangeLineCountSettings; its name and attribute must stay intact.
        /// </summary>
        public System.IAsyncResult Beginws_ChangeLineCountSettings(int officeID, string newLineCountSettings, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_ChangeLineCountSettings", new object[] {
                        officeID,
                        newLineCountSettings,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the line-count settings change.
        /// </summary>
        public bool Endws_ChangeLineCountSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Uploads dictationFile as base64Binary along with fileName and userID. There is no return
        /// value, so completion without an exception is the success signal.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_AddDictationRow", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ws_AddDictationRow(int dictationID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dictationFile, string fileName, int userID, string username, string pwhash) {
            // Six arguments in order. dictationFile sits second and is encoded from the whole
            // in-memory byte array.
            this.Invoke("ws_AddDictationRow", new object[] {
                        dictationID,
                        dictationFile,
                        fileName,
                        userID,
                        username,
                        pwhash});
        }
        
        /// <summary>
        /// Non-blocking upload. With a large dictationFile this keeps the caller responsive, though
        /// the array must stay alive until the request is sent.
        /// </summary>
        public System.IAsyncResult Beginws_AddDictationRow(int dictationID, byte[] dictationFile, string fileName, int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_AddDictationRow", new object[] {
                        dictationID,
                        dictationFile,
                        fileName,
                        userID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the asynchronous upload; skipping this call hides such errors.
        /// </summary>
        public void Endws_AddDictationRow(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends the ex string, the callingFunction string and userID, and expects no result back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_logException", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ws_logException(string ex, string callingFunction, int userID, string username, string pwhash) {
            // The returned object array is ignored; a failure here still throws, so callers using
            // this inside their own error handling must catch it.
            this.Invoke("ws_logException", new object[] {
                        ex,
                        callingFunction,
                        userID,
                        username,
                        pwhash});
        }
        
        /// <summary>
        /// Asynchronous form of ws_logException; its failures appear only when Endws_logException
        /// is called.
        /// </summary>
        public System.IAsyncResult Beginws_logException(string ex, string callingFunction, int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_logException", new object[] {
                        ex,
                        callingFunction,
                        userID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_logException, raising any error from the request.
        /// </summary>
        public void Endws_logException(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends dictationID and userID, both ints, and reads a bool. Swapping the two IDs at a
        /// call site would compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_eSignDocument", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_eSignDocument(int dictationID, int userID, string username, string pwhash) {
            // Order must be dictationID, userID, username, pwhash.
            object[] results = this.Invoke("ws_eSignDocument", new object[] {
                        dictationID,
                        userID,
                        username,
                        pwhash});
            // Unboxes the bool; null would throw.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_eSignDocument.
        /// </summary>
        public System.IAsyncResult Beginws_eSignDocument(int dictationID, int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_eSignDocument", new object[] {
                        dictationID,
                        userID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_eSignDocument.
        /// </summary>
        public bool Endws_eSignDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends dictationID and routeToID, both ints, and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_ChangeDictationRouting", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_ChangeDictationRouting(int dictationID, int routeToID, string username, string pwhash) {
            // Arguments in signature order; routeToID must stay second.
            object[] results = this.Invoke("ws_ChangeDictationRouting", new object[] {
                        dictationID,
                        routeToID,
                        username,
                        pwhash});
            // The bool at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts ws_ChangeDictationRouting asynchronously.
        /// </summary>
        public System.IAsyncResult Beginws_ChangeDictationRouting(int dictationID, int routeToID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_ChangeDictationRouting", new object[] {
                        dictationID,
                        routeToID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_ChangeDictationRouting.
        /// </summary>
        public bool Endws_ChangeDictationRouting(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends an int ID, userID and two free-text strings, accessType and accessDetails, in that
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_AuditDictation", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_AuditDictation(int dictationID, int userID, string accessType, string accessDetails, string username, string pwhash) {
            // Six arguments; accessType and accessDetails are both strings, so their order is
            // checked only by convention.
            object[] results = this.Invoke("ws_AuditDictation", new object[] {
                        dictationID,
                        userID,
                        accessType,
                        accessDetails,
                        username,
                        pwhash});
            // The bool unboxed from the response.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_AuditDictation.
        /// </summary>
        public System.IAsyncResult Beginws_AuditDictation(int dictationID, int userID, string accessType, string accessDetails, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_AuditDictation", new object[] {
                        dictationID,
                        userID,
                        accessType,
                        accessDetails,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_AuditDictation.
        /// </summary>
        public bool Endws_AuditDictation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same shape as ws_AuditDictation, but the first element is transcriptionID instead of
        /// dictationID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_AuditTranscription", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_AuditTranscription(int transcriptionID, int userID, string accessType, string accessDetails, string username, string pwhash) {
            // transcriptionID leads the array, matching the signature.
            object[] results = this.Invoke("ws_AuditTranscription", new object[] {
                        transcriptionID,
                        userID,
                        accessType,
                        accessDetails,
                        username,
                        pwhash});
            // The bool unboxed from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts ws_AuditTranscription asynchronously.
        /// </summary>
        public System.IAsyncResult Beginws_AuditTranscription(int transcriptionID, int userID, string accessType, string accessDetails, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_AuditTranscription", new object[] {
                        transcriptionID,
                        userID,
                        accessType,
                        accessDetails,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_AuditTranscription.
        /// </summary>
        public bool Endws_AuditTranscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// sInputXml is a string parameter, so any markup in it is escaped as text, for example
        /// "&lt;a&gt;" travels as "&amp;lt;a&amp;gt;", and the server receives it as a string, not
        /// as child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_AddDictation", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_AddDictation(string sInputXml, string username, string pwhash) {
            // sInputXml, username, pwhash in order.
            object[] results = this.Invoke("ws_AddDictation", new object[] {
                        sInputXml,
                        username,
                        pwhash});
            // The string result, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_AddDictation.
        /// </summary>
        public System.IAsyncResult Beginws_AddDictation(string sInputXml, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_AddDictation", new object[] {
                        sInputXml,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_AddDictation.
        /// </summary>
        public string Endws_AddDictation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes sInputXml as escaped string text like ws_AddDictation, but is a separate operation
        /// from ws_AddTranscription, which uses typed parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_AddTranscription3", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_AddTranscription3(string sInputXml, string username, string pwhash) {
            // Resolved by the exact name ws_AddTranscription3.
            object[] results = this.Invoke("ws_AddTranscription3", new object[] {
                        sInputXml,
                        username,
                        pwhash});
            // String result from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_AddTranscription3.
        /// </summary>
        public System.IAsyncResult Beginws_AddTranscription3(string sInputXml, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_AddTranscription3", new object[] {
                        sInputXml,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_AddTranscription3.
        /// </summary>
        public string Endws_AddTranscription3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends sInputXml as a string, escaped like the other sInputXml operations, and returns
        /// the server's string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_AddPatient", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_AddPatient(string sInputXml, string username, string pwhash) {
            // Three arguments in signature order.
            object[] results = this.Invoke("ws_AddPatient", new object[] {
                        sInputXml,
                        username,
                        pwhash});
            // The raw string, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts ws_AddPatient asynchronously.
        /// </summary>
        public System.IAsyncResult Beginws_AddPatient(string sInputXml, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_AddPatient", new object[] {
                        sInputXml,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_AddPatient.
        /// </summary>
        public string Endws_AddPatient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Nine arguments. dob and dov are object, so their runtime type is written with xsi:type,
        /// and a value must be a type the serializer handles without extra declarations, such as
        /// DateTime or string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_ChangeDictationDemographics", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_ChangeDictationDemographics(int dictationID, string firstName, string lastName, object dob, object dov, string mrn, string reportType, string username, string pwhash) {
            // Order must match the nine parameters. firstName and lastName are adjacent strings,
            // as are mrn and reportType, so swaps are not caught by the compiler.
            object[] results = this.Invoke("ws_ChangeDictationDemographics", new object[] {
                        dictationID,
                        firstName,
                        lastName,
                        dob,
                        dov,
                        mrn,
                        reportType,
                        username,
                        pwhash});
            // The string result from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_ChangeDictationDemographics, with the nine arguments followed by
        /// callback and asyncState.
        /// </summary>
        public System.IAsyncResult Beginws_ChangeDictationDemographics(int dictationID, string firstName, string lastName, object dob, object dov, string mrn, string reportType, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_ChangeDictationDemographics", new object[] {
                        dictationID,
                        firstName,
                        lastName,
                        dob,
                        dov,
                        mrn,
                        reportType,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_ChangeDictationDemographics.
        /// </summary>
        public string Endws_ChangeDictationDemographics(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// dictationStatus is sent as a free string; the proxy does not restrict its values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_ChangeDictationStatus", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_ChangeDictationStatus(int dictationID, string dictationStatus, string username, string pwhash) {
            // Four arguments in signature order.
            object[] results = this.Invoke("ws_ChangeDictationStatus", new object[] {
                        dictationID,
                        dictationStatus,
                        username,
                        pwhash});
            // String result, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts ws_ChangeDictationStatus asynchronously.
        /// </summary>
        public System.IAsyncResult Beginws_ChangeDictationStatus(int dictationID, string dictationStatus, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_ChangeDictationStatus", new object[] {
                        dictationID,
                        dictationStatus,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_ChangeDictationStatus.
        /// </summary>
        public string Endws_ChangeDictationStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The credentials here are named adminName and adminHash, so the request carries those
        /// element names. username is the account being looked up, not the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_DoesUserExist", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_DoesUserExist(string username, string adminName, string adminHash) {
            // username first, then adminName and adminHash; swapping username and adminName would
            // compile.
            object[] results = this.Invoke("ws_DoesUserExist", new object[] {
                        username,
                        adminName,
                        adminHash});
            // Unboxes the bool; null would throw.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_DoesUserExist.
        /// </summary>
        public System.IAsyncResult Beginws_DoesUserExist(string username, string adminName, string adminHash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_DoesUserExist", new object[] {
                        username,
                        adminName,
                        adminHash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_DoesUserExist.
        /// </summary>
        public bool Endws_DoesUserExist(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sixteen string parameters, so every value depends on its position. Swapping phone1 and
        /// phone2 at a call site compiles and sends each number under the other element name. The
        /// order here is fax, website, email; ws_RegisterBilling puts email before fax.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_RegisterOffice", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_RegisterOffice(string name, string officeType, string description, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string fax, string website, string email, string slaDocument, string username, string pwhash) {
            // The array must keep the sixteen values in signature order, from name through pwhash.
            object[] results = this.Invoke("ws_RegisterOffice", new object[] {
                        name,
                        officeType,
                        description,
                        address1,
                        address2,
                        city,
                        state,
                        zip,
                        phone1,
                        phone2,
                        fax,
                        website,
                        email,
                        slaDocument,
                        username,
                        pwhash});
            // The string at index 0, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes eighteen arguments: the sixteen strings plus callback and asyncState.
        /// </summary>
        public System.IAsyncResult Beginws_RegisterOffice(string name, string officeType, string description, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string fax, string website, string email, string slaDocument, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_RegisterOffice", new object[] {
                        name,
                        officeType,
                        description,
                        address1,
                        address2,
                        city,
                        state,
                        zip,
                        phone1,
                        phone2,
                        fax,
                        website,
                        email,
                        slaDocument,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_RegisterOffice.
        /// </summary>
        public string Endws_RegisterOffice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Fourteen arguments: officeID, eleven strings, then the credentials. Here email comes
        /// before fax, the reverse of ws_RegisterOffice, so an argument list copied from one call
        /// to the other must be reordered.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_RegisterBilling", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_RegisterBilling(int officeID, string contactName, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string email, string fax, string terms, string username, string pwhash) {
            // The signature order, not the argument names at the call site, decides which element
            // each value lands in.
            object[] results = this.Invoke("ws_RegisterBilling", new object[] {
                        officeID,
                        contactName,
                        address1,
                        address2,
                        city,
                        state,
                        zip,
                        phone1,
                        phone2,
                        email,
                        fax,
                        terms,
                        username,
                        pwhash});
            // Unboxes the bool result.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_RegisterBilling.
        /// </summary>
        public System.IAsyncResult Beginws_RegisterBilling(int officeID, string contactName, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string email, string fax, string terms, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_RegisterBilling", new object[] {
                        officeID,
                        contactName,
                        address1,
                        address2,
                        city,
                        state,
                        zip,
                        phone1,
                        phone2,
                        email,
                        fax,
                        terms,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_RegisterBilling.
        /// </summary>
        public bool Endws_RegisterBilling(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Ten arguments, ending with adminName and adminHash. approverID is object, so it is
        /// serialized with its runtime type; locationID, acl and officeID are ints. The result is
        /// an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_RegisterUser", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ws_RegisterUser(string personStr, string password, string passwordHash, string salt, int locationID, int acl, object approverID, int officeID, string adminName, string adminHash) {
            // password, passwordHash and salt are adjacent strings in that order; the compiler
            // cannot catch a swap between them.
            object[] results = this.Invoke("ws_RegisterUser", new object[] {
                        personStr,
                        password,
                        passwordHash,
                        salt,
                        locationID,
                        acl,
                        approverID,
                        officeID,
                        adminName,
                        adminHash});
            // Unboxes an int; a null at index 0 would throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_RegisterUser, with ten values followed by callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult Beginws_RegisterUser(string personStr, string password, string passwordHash, string salt, int locationID, int acl, object approverID, int officeID, string adminName, string adminHash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_RegisterUser", new object[] {
                        personStr,
                        password,
                        passwordHash,
                        salt,
                        locationID,
                        acl,
                        approverID,
                        officeID,
                        adminName,
                        adminHash}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int from the completed registration.
        /// </summary>
        public int Endws_RegisterUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// officeID, four office strings, then the credentials. The result is a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_AddAddressBookOffice", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_AddAddressBookOffice(int officeID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash) {
            // officeName, officeLocation, officeFax and officePhone must stay in this order; all
            // are strings.
            object[] results = this.Invoke("ws_AddAddressBookOffice", new object[] {
                        officeID,
                        officeName,
                        officeLocation,
                        officeFax,
                        officePhone,
                        username,
                        pwhash});
            // The bool at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_AddAddressBookOffice.
        /// </summary>
        public System.IAsyncResult Beginws_AddAddressBookOffice(int officeID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_AddAddressBookOffice", new object[] {
                        officeID,
                        officeName,
                        officeLocation,
                        officeFax,
                        officePhone,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_AddAddressBookOffice.
        /// </summary>
        public bool Endws_AddAddressBookOffice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Element names follow these parameter names exactly, so renaming recepientName or any
        /// other parameter changes the XML the server must match.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_AddAddressBookContact", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_AddAddressBookContact(int addressBookID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash) {
            // Six arguments in signature order.
            object[] results = this.Invoke("ws_AddAddressBookContact", new object[] {
                        addressBookID,
                        recepientName,
                        recepientFaxNumber,
                        recepientPhoneNumber,
                        username,
                        pwhash});
            // Unboxes the bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_AddAddressBookContact.
        /// </summary>
        public System.IAsyncResult Beginws_AddAddressBookContact(int addressBookID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_AddAddressBookContact", new object[] {
                        addressBookID,
                        recepientName,
                        recepientFaxNumber,
                        recepientPhoneNumber,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_AddAddressBookContact.
        /// </summary>
        public bool Endws_AddAddressBookContact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// officeID and officeName are object, so each is written with its runtime type. ds is
        /// serialized, schema and rows, into the request alongside tableName, and the reply carries
        /// only the bool read at index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetAddressBookOffices", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_GetAddressBookOffices(object officeID, object officeName, string tableName, System.Data.DataSet ds, string username, string pwhash) {
            // Six arguments in order; ds is fourth and can make the request large if it holds many
            // rows.
            object[] results = this.Invoke("ws_GetAddressBookOffices", new object[] {
                        officeID,
                        officeName,
                        tableName,
                        ds,
                        username,
                        pwhash});
            // The bool at index 0; no DataSet is read from the response.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetAddressBookOffices.
        /// </summary>
        public System.IAsyncResult Beginws_GetAddressBookOffices(object officeID, object officeName, string tableName, System.Data.DataSet ds, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetAddressBookOffices", new object[] {
                        officeID,
                        officeName,
                        tableName,
                        ds,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetAddressBookOffices and returns only its bool.
        /// </summary>
        public bool Endws_GetAddressBookOffices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same shape as ws_GetAddressBookOffices, with addressBookID as the second object
        /// argument. Its runtime type is written into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetAddressBookContacts", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_GetAddressBookContacts(object officeID, object addressBookID, string tableName, System.Data.DataSet ds, string username, string pwhash) {
            // officeID, addressBookID, tableName, ds, then the credentials.
            object[] results = this.Invoke("ws_GetAddressBookContacts", new object[] {
                        officeID,
                        addressBookID,
                        tableName,
                        ds,
                        username,
                        pwhash});
            // Unboxes the bool; the reply carries no DataSet.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetAddressBookContacts.
        /// </summary>
        public System.IAsyncResult Beginws_GetAddressBookContacts(object officeID, object addressBookID, string tableName, System.Data.DataSet ds, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetAddressBookContacts", new object[] {
                        officeID,
                        addressBookID,
                        tableName,
                        ds,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetAddressBookContacts.
        /// </summary>
        public bool Endws_GetAddressBookContacts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// officeID and userID are object here, unlike the int IDs elsewhere, so each is sent with
        /// its runtime type. ds goes out in the request and only a bool comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetFaxLog", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_GetFaxLog(object officeID, object userID, string tableName, System.Data.DataSet ds, string username, string pwhash) {
            // Six arguments in signature order.
            object[] results = this.Invoke("ws_GetFaxLog", new object[] {
                        officeID,
                        userID,
                        tableName,
                        ds,
                        username,
                        pwhash});
            // The bool at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetFaxLog.
        /// </summary>
        public System.IAsyncResult Beginws_GetFaxLog(object officeID, object userID, string tableName, System.Data.DataSet ds, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetFaxLog", new object[] {
                        officeID,
                        userID,
                        tableName,
                        ds,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetFaxLog.
        /// </summary>
        public bool Endws_GetFaxLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Keyed by addressBookID, whereas ws_AddAddressBookOffice takes officeID in the same first
        /// position. Both are ints, so the compiler cannot catch one passed for the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_ChangeAddressBookOffice", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_ChangeAddressBookOffice(int addressBookID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash) {
            // Seven arguments; the four office strings keep the same order as in
            // ws_AddAddressBookOffice.
            object[] results = this.Invoke("ws_ChangeAddressBookOffice", new object[] {
                        addressBookID,
                        officeName,
                        officeLocation,
                        officeFax,
                        officePhone,
                        username,
                        pwhash});
            // Unboxes the bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_ChangeAddressBookOffice.
        /// </summary>
        public System.IAsyncResult Beginws_ChangeAddressBookOffice(int addressBookID, string officeName, string officeLocation, string officeFax, string officePhone, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_ChangeAddressBookOffice", new object[] {
                        addressBookID,
                        officeName,
                        officeLocation,
                        officeFax,
                        officePhone,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_ChangeAddressBookOffice.
        /// </summary>
        public bool Endws_ChangeAddressBookOffice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Keyed by addressBookContactID rather than the addressBookID used by
        /// ws_AddAddressBookContact; the element name sent is addressBookContactID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_ChangeAddressBookContact", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_ChangeAddressBookContact(int addressBookContactID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash) {
            // Six arguments in signature order.
            object[] results = this.Invoke("ws_ChangeAddressBookContact", new object[] {
                        addressBookContactID,
                        recepientName,
                        recepientFaxNumber,
                        recepientPhoneNumber,
                        username,
                        pwhash});
            // The bool at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_ChangeAddressBookContact.
        /// </summary>
        public System.IAsyncResult Beginws_ChangeAddressBookContact(int addressBookContactID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_ChangeAddressBookContact", new object[] {
                        addressBookContactID,
                        recepientName,
                        recepientFaxNumber,
                        recepientPhoneNumber,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_ChangeAddressBookContact.
        /// </summary>
        public bool Endws_ChangeAddressBookContact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends only addressBookID and the credentials, and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_DeleteAddressBookOffice", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_DeleteAddressBookOffice(int addressBookID, string username, string pwhash) {
            // Three arguments in signature order.
            object[] results = this.Invoke("ws_DeleteAddressBookOffice", new object[] {
                        addressBookID,
                        username,
                        pwhash});
            // Unboxes the bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_DeleteAddressBookOffice.
        /// </summary>
        public System.IAsyncResult Beginws_DeleteAddressBookOffice(int addressBookID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_DeleteAddressBookOffice", new object[] {
                        addressBookID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_DeleteAddressBookOffice.
        /// </summary>
        public bool Endws_DeleteAddressBookOffice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends addressBookContactID and the credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_DeleteAddressBookContact", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_DeleteAddressBookContact(int addressBookContactID, string username, string pwhash) {
            // Three arguments in signature order.
            object[] results = this.Invoke("ws_DeleteAddressBookContact", new object[] {
                        addressBookContactID,
                        username,
                        pwhash});
            // The bool at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_DeleteAddressBookContact.
        /// </summary>
        public System.IAsyncResult Beginws_DeleteAddressBookContact(int addressBookContactID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_DeleteAddressBookContact", new object[] {
                        addressBookContactID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_DeleteAddressBookContact.
        /// </summary>
        public bool Endws_DeleteAddressBookContact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// faxCoverSheet goes as base64Binary text, and faxCoverSheetLength as an xsd:decimal
        /// element. The proxy sends both as given and does not compare the length with the array
        /// size.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_ChangeFaxCoverSheet", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_ChangeFaxCoverSheet(int officeID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] faxCoverSheet, decimal faxCoverSheetLength, string username, string pwhash) {
            // Five arguments in signature order; faxCoverSheet is encoded from the whole array, so
            // 3,000 bytes become 4,000 characters.
            object[] results = this.Invoke("ws_ChangeFaxCoverSheet", new object[] {
                        officeID,
                        faxCoverSheet,
                        faxCoverSheetLength,
                        username,
                        pwhash});
            // Unboxes the bool result.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_ChangeFaxCoverSheet; the base64Binary encoding comes from that
        /// method's metadata.
        /// </summary>
        public System.IAsyncResult Beginws_ChangeFaxCoverSheet(int officeID, byte[] faxCoverSheet, decimal faxCoverSheetLength, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_ChangeFaxCoverSheet", new object[] {
                        officeID,
                        faxCoverSheet,
                        faxCoverSheetLength,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_ChangeFaxCoverSheet.
        /// </summary>
        public bool Endws_ChangeFaxCoverSheet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns a DataSet for officeID; any binary column arrives inside the DataSet XML and is
        /// rebuilt on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetFaxCoverSheet", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ws_GetFaxCoverSheet(int officeID, string username, string pwhash) {
            // officeID, username, pwhash in order.
            object[] results = this.Invoke("ws_GetFaxCoverSheet", new object[] {
                        officeID,
                        username,
                        pwhash});
            // A new client DataSet, or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetFaxCoverSheet.
        /// </summary>
        public System.IAsyncResult Beginws_GetFaxCoverSheet(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetFaxCoverSheet", new object[] {
                        officeID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetFaxCoverSheet.
        /// </summary>
        public System.Data.DataSet Endws_GetFaxCoverSheet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// processMemory is a decimal and goes as xsd:decimal; the three string fields are sent as
        /// given. The method returns nothing, so only an exception signals failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_Trace", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ws_Trace(int userID, string summary, string details, string systemSpecs, decimal processMemory, string username, string pwhash) {
            // Seven arguments. summary, details and systemSpecs are adjacent strings whose order
            // the compiler does not check.
            this.Invoke("ws_Trace", new object[] {
                        userID,
                        summary,
                        details,
                        systemSpecs,
                        processMemory,
                        username,
                        pwhash});
        }
        
        /// <summary>
        /// Asynchronous form of ws_Trace; any error appears only when Endws_Trace is called.
        /// </summary>
        public System.IAsyncResult Beginws_Trace(int userID, string summary, string details, string systemSpecs, decimal processMemory, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_Trace", new object[] {
                        userID,
                        summary,
                        details,
                        systemSpecs,
                        processMemory,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_Trace, rethrowing any failure.
        /// </summary>
        public void Endws_Trace(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// dictationID is long here, so IDs above 2,147,483,647, such as 3,000,000,000, can be
        /// sent, which the int-keyed operations cannot do.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetDictationPartialRow", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ws_GetDictationPartialRow(long dictationID, string username, string pwhash) {
            // A long is serialized as xsd:long, so the server must declare this element as long.
            object[] results = this.Invoke("ws_GetDictationPartialRow", new object[] {
                        dictationID,
                        username,
                        pwhash});
            // A client-side DataSet, or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetDictationPartialRow.
        /// </summary>
        public System.IAsyncResult Beginws_GetDictationPartialRow(long dictationID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetDictationPartialRow", new object[] {
                        dictationID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetDictationPartialRow.
        /// </summary>
        public System.Data.DataSet Endws_GetDictationPartialRow(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Keyed by officeID and returns the server's string unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetAnnouncement", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetAnnouncement(int officeID, string username, string pwhash) {
            // Three arguments in signature order.
            object[] results = this.Invoke("ws_GetAnnouncement", new object[] {
                        officeID,
                        username,
                        pwhash});
            // String result, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetAnnouncement.
        /// </summary>
        public System.IAsyncResult Beginws_GetAnnouncement(int officeID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetAnnouncement", new object[] {
                        officeID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetAnnouncement.
        /// </summary>
        public string Endws_GetAnnouncement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same arguments as ws_GetDictationFile, but dictationID is a long. A value such as
        /// 3,000,000,000, above the int maximum of 2,147,483,647, can only be requested through
        /// this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetDictationFile64", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ws_GetDictationFile64(long dictationID, bool getAudioFile, string username, string pwhash) {
            // The four arguments go in the same order as in ws_GetDictationFile.
            object[] results = this.Invoke("ws_GetDictationFile64", new object[] {
                        dictationID,
                        getAudioFile,
                        username,
                        pwhash});
            // A client DataSet rebuilt from the response, or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetDictationFile64; a large response is read before End returns.
        /// </summary>
        public System.IAsyncResult Beginws_GetDictationFile64(long dictationID, bool getAudioFile, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetDictationFile64", new object[] {
                        dictationID,
                        getAudioFile,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetDictationFile64.
        /// </summary>
        public System.Data.DataSet Endws_GetDictationFile64(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Keyed by practitionerID and returns a string, in the same form as
        /// ws_GetTranscriberInbox.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_GetPractitionerInbox", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ws_GetPractitionerInbox(int practitionerID, string username, string pwhash) {
            // Three arguments in signature order.
            object[] results = this.Invoke("ws_GetPractitionerInbox", new object[] {
                        practitionerID,
                        username,
                        pwhash});
            // String result from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_GetPractitionerInbox.
        /// </summary>
        public System.IAsyncResult Beginws_GetPractitionerInbox(int practitionerID, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_GetPractitionerInbox", new object[] {
                        practitionerID,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_GetPractitionerInbox.
        /// </summary>
        public string Endws_GetPractitionerInbox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// markAsViewed goes as an xsd:boolean element; both true and false are sent explicitly,
        /// and the server decides what each does.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://services.example/TORVORIA.WebServices/ws_MarkTranscription", RequestNamespace="https://services.example/TORVORIA.WebServices/", ResponseNamespace="https://services.example/TORVORIA.WebServices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ws_MarkTranscription(int dictationID, bool markAsViewed, string username, string pwhash) {
            // dictationID, markAsViewed, username, pwhash in order.
            object[] results = this.Invoke("ws_MarkTranscription", new object[] {
                        dictationID,
                        markAsViewed,
                        username,
                        pwhash});
            // Unboxes the bool; null would throw.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ws_MarkTranscription.
        /// </summary>
        public System.IAsyncResult Beginws_MarkTranscription(int dictationID, bool markAsViewed, string username, string pwhash, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ws_MarkTranscription", new object[] {
                        dictationID,
                        markAsViewed,
                        username,
                        pwhash}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ws_MarkTranscription and returns its bool.
        /// </summary>
        public bool Endws_MarkTranscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
}
