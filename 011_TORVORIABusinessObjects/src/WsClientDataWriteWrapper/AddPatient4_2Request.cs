using System;

namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddPatient4_2", WrapperNamespace = "https://services.example/Dictation.Web.Services/", IsWrapped = true)]
    public class AddPatient4_2Request
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 0)]
        public long dictationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 1)]
        public string mrn;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 2)]
        public string firstName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 3)]
        public string middleName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 4)]
        public string lastName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> dob;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 6)]
        public string sex;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 7)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 8)]
        public string pwdHash;

        public AddPatient4_2Request()
        {
        }

        public AddPatient4_2Request(long dictationID, string mrn, string firstName, string middleName, string lastName, System.Nullable<System.DateTime> dob, string sex, string username, string pwdHash)
        {
            this.dictationID = dictationID;
            this.mrn = mrn;
            this.firstName = firstName;
            this.middleName = middleName;
            this.lastName = lastName;
            this.dob = dob;
            this.sex = sex;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
}
