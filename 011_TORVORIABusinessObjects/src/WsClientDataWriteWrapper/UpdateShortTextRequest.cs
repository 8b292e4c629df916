using System;

namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UpdateShortText", WrapperNamespace = "https://services.example/Dictation.Web.Services/", IsWrapped = true)]
    public class UpdateShortTextRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 0)]
        public long shortTextID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 1)]
        public int officeID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> practitionerID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> transcriberID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<char> visibility;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<char> serverExpansionStep;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 6)]
        public string typedText;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 7)]
        public string expandedText;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 8)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 9)]
        public string pwdHash;

        public UpdateShortTextRequest()
        {
        }

        public UpdateShortTextRequest(long shortTextID, int officeID, System.Nullable<int> practitionerID, System.Nullable<int> transcriberID, System.Nullable<char> visibility, System.Nullable<char> serverExpansionStep, string typedText, string expandedText, string username, string pwdHash)
        {
            this.shortTextID = shortTextID;
            this.officeID = officeID;
            this.practitionerID = practitionerID;
            this.transcriberID = transcriberID;
            this.visibility = visibility;
            this.serverExpansionStep = serverExpansionStep;
            this.typedText = typedText;
            this.expandedText = expandedText;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
}
