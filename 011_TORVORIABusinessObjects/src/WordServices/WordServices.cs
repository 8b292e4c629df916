/*
 * Calls three SOAP web methods, TestWord, UploadDocument and ESignDocument, on one endpoint
 * through the SoapHttpClientProtocol base class. Each has a blocking form built on Invoke and a
 * Begin/End pair built on BeginInvoke and EndInvoke. Every form sends its arguments as an object
 * array in parameter order and reads the bool reply from the first element of the result array. A
 * Begin call must be finished by its matching End call, passing the IAsyncResult it returned.
 */
namespace TORVORIA.BusinessObjects.WordServices {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WordServicesSoap", Namespace="http://tempuri.org/")]
    public class WordServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Sets a localhost default endpoint; assign Url after construction to reach another
        /// server.
        /// </summary>
        public WordServices() {
            this.Url = "http://localhost/TORVORIA.WebServices/WordServices.asmx";
        }

        /// <summary>
        /// Document/literal wrapped: the request and the reply are each wrapped in one element
        /// named after the method, in the given namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TestWord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestWord() {
            // There are no arguments, so the array is empty; Invoke deserializes the reply by the
            // return type, so results[0] holds the bool.
            object[] results = this.Invoke("TestWord", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns at once; the callback, if given, runs when the reply arrives, and asyncState
        /// comes back through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginTestWord(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestWord", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply arrives and rethrows any error the call raised, such as a SOAP
        /// fault.
        /// </summary>
        public bool EndTestWord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The XmlElement DataType makes tData and templateData travel as base64 text; dov and
        /// qaRouteTo are typed object, so the serializer writes them by their runtime type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UploadDocument(long dictationID, string tFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] tData, object dov, string mrn, string reportType, string tMimeType, object qaRouteTo, string comments, long transcriptionTime, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] templateData, string authObjStr) {
            // Invoke pairs these values with the method's parameters by position, so this order
            // must follow the signature.
            object[] results = this.Invoke("UploadDocument", new object[] {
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
                        authObjStr});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This method has no SOAP attribute; BeginInvoke takes the message layout from
        /// UploadDocument by name, so the array mirrors that method's parameter order.
        /// </summary>
        public System.IAsyncResult BeginUploadDocument(long dictationID, string tFileName, byte[] tData, object dov, string mrn, string reportType, string tMimeType, object qaRouteTo, string comments, long transcriptionTime, byte[] templateData, string authObjStr, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadDocument", new object[] {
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
                        authObjStr}, callback, asyncState);
        }
        
        public bool EndUploadDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends only the dictation ID and the auth string, and returns the bool reply as it is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ESignDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ESignDocument(long dictationID, string authObjStr) {
            object[] results = this.Invoke("ESignDocument", new object[] {
                        dictationID,
                        authObjStr});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginESignDocument(long dictationID, string authObjStr, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ESignDocument", new object[] {
                        dictationID,
                        authObjStr}, callback, asyncState);
        }
        
        public bool EndESignDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
}
