using System;

namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddDictation4_1", WrapperNamespace = "https://services.example/Dictation.Web.Services/", IsWrapped = true)]
    public class AddDictation4_1Request
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 0)]
        public int transcriberID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 1)]
        public int practitionerID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 2)]
        public int dictationUploadBy;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> locationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 4)]
        public string priority;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] audioFile;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 6)]
        public string mimeType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 7)]
        public string fileName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 8)]
        public decimal dictationLength;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 9)]
        public decimal phoneMinutes;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 10)]
        public string workTypeKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 11)]
        public string mrn;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> dov;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 13)]
        public string jobNumber;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 14)]
        public bool ignoreVisitProvider;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 15)]
        public bool mrnIsEncounterID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 16)]
        public string locationCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 17)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> attendingDoctor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 18)]
        public string customText1;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 19)]
        public string encounterID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 20)]
        public string patientFirst;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 21)]
        public string patientLast;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 22)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> patientDOB;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 23)]
        public string departmentID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 24)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://services.example/Dictation.Web.Services/", Order = 25)]
        public string pwdHash;

        public AddDictation4_1Request()
        {
        }

        public AddDictation4_1Request(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, System.Nullable<int> attendingDoctor, string customText1, string encounterID, string patientFirst, string patientLast, System.Nullable<System.DateTime> patientDOB, string departmentID, string username, string pwdHash)
        {
            this.transcriberID = transcriberID;
            this.practitionerID = practitionerID;
            this.dictationUploadBy = dictationUploadBy;
            this.locationID = locationID;
            this.priority = priority;
            this.audioFile = audioFile;
            this.mimeType = mimeType;
            this.fileName = fileName;
            this.dictationLength = dictationLength;
            this.phoneMinutes = phoneMinutes;
            this.workTypeKey = workTypeKey;
            this.mrn = mrn;
            this.dov = dov;
            this.jobNumber = jobNumber;
            this.ignoreVisitProvider = ignoreVisitProvider;
            this.mrnIsEncounterID = mrnIsEncounterID;
            this.locationCode = locationCode;
            this.attendingDoctor = attendingDoctor;
            this.customText1 = customText1;
            this.encounterID = encounterID;
            this.patientFirst = patientFirst;
            this.patientLast = patientLast;
            this.patientDOB = patientDOB;
            this.departmentID = departmentID;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
}
