namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTranscription4", WrapperNamespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddTranscription4Request {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=1)]
        public object dov;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=2)]
        public string mrn;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=3)]
        public string reportType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] data;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=5)]
        public string mimeType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=6)]
        public string fileName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=7)]
        public string comments;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=8)]
        public int transcriberID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=9)]
        public bool doSubmit;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=10)]
        public int qaRouteTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=11)]
        public string firstName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=12)]
        public string lastName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=13)]
        public string clinicNote;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=14)]
        public char flag;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=15)]
        public string icd9;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=16)]
        public string interfaceJobNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=17)]
        public bool canSubmitDirect;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=18)]
        public bool miniClient;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=19)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=20)]
        public string pwdHash;
        
        public AddTranscription4Request() {
        }
        
        public AddTranscription4Request(long dictationID, object dov, string mrn, string reportType, byte[] data, string mimeType, string fileName, string comments, int transcriberID, bool doSubmit, int qaRouteTo, string firstName, string lastName, string clinicNote, char flag, string icd9, string interfaceJobNumber, bool canSubmitDirect, bool miniClient, string username, string pwdHash) {
            this.dictationID = dictationID;
            this.dov = dov;
            this.mrn = mrn;
            this.reportType = reportType;
            this.data = data;
            this.mimeType = mimeType;
            this.fileName = fileName;
            this.comments = comments;
            this.transcriberID = transcriberID;
            this.doSubmit = doSubmit;
            this.qaRouteTo = qaRouteTo;
            this.firstName = firstName;
            this.lastName = lastName;
            this.clinicNote = clinicNote;
            this.flag = flag;
            this.icd9 = icd9;
            this.interfaceJobNumber = interfaceJobNumber;
            this.canSubmitDirect = canSubmitDirect;
            this.miniClient = miniClient;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTranscriptionForDictation", WrapperNamespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddTranscriptionForDictationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] transcriptionData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=2)]
        public long transcriptionTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=3)]
        public int uploadBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=4)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=5)]
        public string pwdHash;
        
        public AddTranscriptionForDictationRequest() {
        }
        
        public AddTranscriptionForDictationRequest(long dictationID, byte[] transcriptionData, long transcriptionTime, int uploadBy, string username, string pwdHash) {
            this.dictationID = dictationID;
            this.transcriptionData = transcriptionData;
            this.transcriptionTime = transcriptionTime;
            this.uploadBy = uploadBy;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVRDocument", WrapperNamespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddVRDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=1)]
        public string document;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=2)]
        public int uploadBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=3)]
        public string splitStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=4)]
        public string comments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=5)]
        public bool doSubmit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=6)]
        public int qaRouteTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=7)]
        public bool canSubmitDirect;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=8)]
        public string clinicNote;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<char> flag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=10)]
        public string icd9;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=11)]
        public string interfaceJobNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=12)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=13)]
        public string pwdHash;
        
        public AddVRDocumentRequest() {
        }
        
        public AddVRDocumentRequest(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, System.Nullable<char> flag, string icd9, string interfaceJobNumber, string username, string pwdHash) {
            this.dictationID = dictationID;
            this.document = document;
            this.uploadBy = uploadBy;
            this.splitStr = splitStr;
            this.comments = comments;
            this.doSubmit = doSubmit;
            this.qaRouteTo = qaRouteTo;
            this.canSubmitDirect = canSubmitDirect;
            this.clinicNote = clinicNote;
            this.flag = flag;
            this.icd9 = icd9;
            this.interfaceJobNumber = interfaceJobNumber;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVRDocument2", WrapperNamespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddVRDocument2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=1)]
        public string document;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=2)]
        public int uploadBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=3)]
        public string splitStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=4)]
        public string comments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=5)]
        public bool doSubmit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=6)]
        public int qaRouteTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=7)]
        public bool canSubmitDirect;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=8)]
        public string clinicNote;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<char> flag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=10)]
        public string icd9;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=11)]
        public string interfaceJobNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> editorLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=13)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=14)]
        public string pwdHash;
        
        public AddVRDocument2Request() {
        }
        
        public AddVRDocument2Request(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, System.Nullable<char> flag, string icd9, string interfaceJobNumber, System.Nullable<int> editorLevel, string username, string pwdHash) {
            this.dictationID = dictationID;
            this.document = document;
            this.uploadBy = uploadBy;
            this.splitStr = splitStr;
            this.comments = comments;
            this.doSubmit = doSubmit;
            this.qaRouteTo = qaRouteTo;
            this.canSubmitDirect = canSubmitDirect;
            this.clinicNote = clinicNote;
            this.flag = flag;
            this.icd9 = icd9;
            this.interfaceJobNumber = interfaceJobNumber;
            this.editorLevel = editorLevel;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSplitJobProperties", WrapperNamespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddSplitJobPropertiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=1)]
        public int splitIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=2)]
        public int documentTemplateID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=3)]
        public string mrn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> patientVisitID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dov;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=6)]
        public string reportType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=7)]
        public string clinicNote;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=8)]
        public string icd9;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=9)]
        public string cb_a;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=10)]
        public string cb_b;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=11)]
        public string cb_c;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=12)]
        public string cb_d;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=13)]
        public string cb_e;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=14)]
        public string cb_f;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=15)]
        public string cb_g;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=16)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=17)]
        public string pwdHash;
        
        public AddSplitJobPropertiesRequest() {
        }
        
        public AddSplitJobPropertiesRequest(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, string username, string pwdHash) {
            this.dictationID = dictationID;
            this.splitIndex = splitIndex;
            this.documentTemplateID = documentTemplateID;
            this.mrn = mrn;
            this.patientVisitID = patientVisitID;
            this.dov = dov;
            this.reportType = reportType;
            this.clinicNote = clinicNote;
            this.icd9 = icd9;
            this.cb_a = cb_a;
            this.cb_b = cb_b;
            this.cb_c = cb_c;
            this.cb_d = cb_d;
            this.cb_e = cb_e;
            this.cb_f = cb_f;
            this.cb_g = cb_g;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSplitJobProperties2", WrapperNamespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddSplitJobProperties2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=1)]
        public int splitIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=2)]
        public int documentTemplateID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=3)]
        public string mrn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> patientVisitID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dov;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=6)]
        public string reportType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=7)]
        public string clinicNote;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=8)]
        public string icd9;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=9)]
        public string cb_a;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=10)]
        public string cb_b;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=11)]
        public string cb_c;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=12)]
        public string cb_d;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=13)]
        public string cb_e;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=14)]
        public string cb_f;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=15)]
        public string cb_g;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=16)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> locationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=17)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<char> flag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=18)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.dictation-services.example/TORVORIA.Web.Services/", Order=19)]
        public string pwdHash;
        
        public AddSplitJobProperties2Request() {
        }
        
        public AddSplitJobProperties2Request(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, string username, string pwdHash) {
            this.dictationID = dictationID;
            this.splitIndex = splitIndex;
            this.documentTemplateID = documentTemplateID;
            this.mrn = mrn;
            this.patientVisitID = patientVisitID;
            this.dov = dov;
            this.reportType = reportType;
            this.clinicNote = clinicNote;
            this.icd9 = icd9;
            this.cb_a = cb_a;
            this.cb_b = cb_b;
            this.cb_c = cb_c;
            this.cb_d = cb_d;
            this.cb_e = cb_e;
            this.cb_f = cb_f;
            this.cb_g = cb_g;
            this.locationID = locationID;
            this.flag = flag;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
}
