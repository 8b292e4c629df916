namespace TORVORIA.BusinessObjects.WsClientDataReadWrapper {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocManagerPort", WrapperNamespace="https://secure.fenrero.com/TORVORIA.Web.Services/", IsWrapped=true)]
    public class GetDocManagerPortRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.com/TORVORIA.Web.Services/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> userID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.com/TORVORIA.Web.Services/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> officeID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.com/TORVORIA.Web.Services/", Order=2)]
        public string domainAccountName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.com/TORVORIA.Web.Services/", Order=3)]
        public string appKey;

        public GetDocManagerPortRequest() {
        }

        public GetDocManagerPortRequest(System.Nullable<int> userID, System.Nullable<int> officeID, string domainAccountName, string appKey) {
            this.userID = userID;
            this.officeID = officeID;
            this.domainAccountName = domainAccountName;
            this.appKey = appKey;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocManagerPortResponse", WrapperNamespace="https://secure.fenrero.com/TORVORIA.Web.Services/", IsWrapped=true)]
    public class GetDocManagerPortResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.fenrero.com/TORVORIA.Web.Services/", Order=0)]
        public int GetDocManagerPortResult;

        public GetDocManagerPortResponse() {
        }

        public GetDocManagerPortResponse(int GetDocManagerPortResult) {
            this.GetDocManagerPortResult = GetDocManagerPortResult;
        }
    }
}
