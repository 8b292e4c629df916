namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDictation3Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddDictation3Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long AddDictation3Result;

        public AddDictation3Response() {
        }

        public AddDictation3Response(long AddDictation3Result) {
            this.AddDictation3Result = AddDictation3Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDictation4Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddDictation4Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long AddDictation4Result;

        public AddDictation4Response() {
        }

        public AddDictation4Response(long AddDictation4Result) {
            this.AddDictation4Result = AddDictation4Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDictation4_1Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddDictation4_1Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long AddDictation4_1Result;

        public AddDictation4_1Response() {
        }

        public AddDictation4_1Response(long AddDictation4_1Result) {
            this.AddDictation4_1Result = AddDictation4_1Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDictation5Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddDictation5Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long AddDictation5Result;

        public AddDictation5Response() {
        }

        public AddDictation5Response(long AddDictation5Result) {
            this.AddDictation5Result = AddDictation5Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPatient4_2Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddPatient4_2Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long AddPatient4_2Result;

        public AddPatient4_2Response() {
        }

        public AddPatient4_2Response(long AddPatient4_2Result) {
            this.AddPatient4_2Result = AddPatient4_2Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPatientVisitResponse", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddPatientVisitResponse {

        public AddPatientVisitResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPatientVisit_2Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddPatientVisit_2Response {

        public AddPatientVisit_2Response() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSplitJobProperties2Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddSplitJobProperties2Response {

        public AddSplitJobProperties2Response() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSplitJobProperties3", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddSplitJobProperties3Request {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=1)]
        public int splitIndex;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=2)]
        public int documentTemplateID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=3)]
        public string mrn;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> patientVisitID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dov;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=6)]
        public string reportType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=7)]
        public string clinicNote;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=8)]
        public string icd9;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=9)]
        public string cb_a;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=10)]
        public string cb_b;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=11)]
        public string cb_c;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=12)]
        public string cb_d;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=13)]
        public string cb_e;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=14)]
        public string cb_f;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=15)]
        public string cb_g;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=16)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> locationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=17)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<char> flag;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=18)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> attendingDoctor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=19)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=20)]
        public string pwdHash;

        public AddSplitJobProperties3Request() {
        }

        public AddSplitJobProperties3Request(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, string username, string pwdHash) {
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
            this.attendingDoctor = attendingDoctor;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSplitJobProperties3Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddSplitJobProperties3Response {

        public AddSplitJobProperties3Response() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSplitJobProperties5", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddSplitJobProperties5Request {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=1)]
        public int splitIndex;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=2)]
        public int documentTemplateID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=3)]
        public string mrn;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> patientVisitID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dov;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=6)]
        public string reportType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=7)]
        public string clinicNote;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=8)]
        public string icd9;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=9)]
        public string cb_a;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=10)]
        public string cb_b;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=11)]
        public string cb_c;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=12)]
        public string cb_d;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=13)]
        public string cb_e;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=14)]
        public string cb_f;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=15)]
        public string cb_g;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=16)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> locationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=17)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<char> flag;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=18)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> attendingDoctor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=19)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> coSigner;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=20)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=21)]
        public string pwdHash;

        public AddSplitJobProperties5Request() {
        }

        public AddSplitJobProperties5Request(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, System.Nullable<int> coSigner, string username, string pwdHash) {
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
            this.attendingDoctor = attendingDoctor;
            this.coSigner = coSigner;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSplitJobProperties5Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddSplitJobProperties5Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long AddSplitJobProperties5Result;

        public AddSplitJobProperties5Response() {
        }

        public AddSplitJobProperties5Response(long AddSplitJobProperties5Result) {
            this.AddSplitJobProperties5Result = AddSplitJobProperties5Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSplitJobPropertiesResponse", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddSplitJobPropertiesResponse {

        public AddSplitJobPropertiesResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSplitJobProperties_4", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddSplitJobProperties_4Request {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=1)]
        public int splitIndex;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=2)]
        public int documentTemplateID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=3)]
        public string mrn;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> patientVisitID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dov;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=6)]
        public string reportType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=7)]
        public string clinicNote;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=8)]
        public string icd9;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=9)]
        public string cb_a;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=10)]
        public string cb_b;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=11)]
        public string cb_c;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=12)]
        public string cb_d;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=13)]
        public string cb_e;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=14)]
        public string cb_f;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=15)]
        public string cb_g;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=16)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> locationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=17)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<char> flag;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=18)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> attendingDoctor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=19)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=20)]
        public string pwdHash;

        public AddSplitJobProperties_4Request() {
        }

        public AddSplitJobProperties_4Request(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, string username, string pwdHash) {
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
            this.attendingDoctor = attendingDoctor;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSplitJobProperties_4Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddSplitJobProperties_4Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long AddSplitJobProperties_4Result;

        public AddSplitJobProperties_4Response() {
        }

        public AddSplitJobProperties_4Response(long AddSplitJobProperties_4Result) {
            this.AddSplitJobProperties_4Result = AddSplitJobProperties_4Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTranscription3Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddTranscription3Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long AddTranscription3Result;

        public AddTranscription3Response() {
        }

        public AddTranscription3Response(long AddTranscription3Result) {
            this.AddTranscription3Result = AddTranscription3Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTranscription4Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddTranscription4Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long AddTranscription4Result;

        public AddTranscription4Response() {
        }

        public AddTranscription4Response(long AddTranscription4Result) {
            this.AddTranscription4Result = AddTranscription4Result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTranscriptionForDictationResponse", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddTranscriptionForDictationResponse {

        public AddTranscriptionForDictationResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVRDocument2Response", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddVRDocument2Response {

        public AddVRDocument2Response() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddVRDocumentResponse", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddVRDocumentResponse {

        public AddVRDocumentResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeCoSignerResponse", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class ChangeCoSignerResponse {

        public ChangeCoSignerResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeDOVResponse", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class ChangeDOVResponse {

        public ChangeDOVResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeDictationAttendingProviderResponse", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class ChangeDictationAttendingProviderResponse {

        public ChangeDictationAttendingProviderResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFaxCoverSheet", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class GetFaxCoverSheetRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=1)]
        public string passwordHash;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=2)]
        public uint officeID;

        public GetFaxCoverSheetRequest() {
        }

        public GetFaxCoverSheetRequest(string username, string passwordHash, uint officeID) {
            this.username = username;
            this.passwordHash = passwordHash;
            this.officeID = officeID;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFaxCoverSheetResponse", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class GetFaxCoverSheetResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public System.Data.DataSet GetFaxCoverSheetResult;

        public GetFaxCoverSheetResponse() {
        }

        public GetFaxCoverSheetResponse(System.Data.DataSet GetFaxCoverSheetResult) {
            this.GetFaxCoverSheetResult = GetFaxCoverSheetResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RejectDictationResponse", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class RejectDictationResponse {

        public RejectDictationResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocManagerPortResponse", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class SetDocManagerPortResponse {

        public SetDocManagerPortResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateShortTextResponse", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class UpdateShortTextResponse {

        public UpdateShortTextResponse() {
        }
    }
}
