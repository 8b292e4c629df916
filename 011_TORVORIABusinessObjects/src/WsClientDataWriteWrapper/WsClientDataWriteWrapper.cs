namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeDOV", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class ChangeDOVRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dov;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=2)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=3)]
        public string pwdHash;
        
        public ChangeDOVRequest() {
        }
        
        public ChangeDOVRequest(long dictationID, System.Nullable<System.DateTime> dov, string username, string pwdHash) {
            this.dictationID = dictationID;
            this.dov = dov;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPatientVisit", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddPatientVisitRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public int officeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=1)]
        public string mrn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=2)]
        public string encounterID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=3)]
        public System.DateTime visitDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dischargeDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=5)]
        public string departmentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=6)]
        public string departmentName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=7)]
        public string attendingDoctorInterfaceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=8)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=9)]
        public string pwdHash;
        
        public AddPatientVisitRequest() {
        }
        
        public AddPatientVisitRequest(int officeID, string mrn, string encounterID, System.DateTime visitDate, System.Nullable<System.DateTime> dischargeDate, string departmentID, string departmentName, string attendingDoctorInterfaceID, string username, string pwdHash) {
            this.officeID = officeID;
            this.mrn = mrn;
            this.encounterID = encounterID;
            this.visitDate = visitDate;
            this.dischargeDate = dischargeDate;
            this.departmentID = departmentID;
            this.departmentName = departmentName;
            this.attendingDoctorInterfaceID = attendingDoctorInterfaceID;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPatientVisit_2", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddPatientVisit_2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public int officeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=1)]
        public string mrn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=2)]
        public string encounterID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> visitDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dischargeDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=5)]
        public string departmentName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=6)]
        public string departmentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=7)]
        public string attendingDoctorInterfaceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=8)]
        public bool addDepartmentMatch;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=9)]
        public string pointOfCare;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=10)]
        public string roomNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=11)]
        public string bedNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=12)]
        public string facilityCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=13)]
        public string patientTypeCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=14)]
        public string patientClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=15)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> procedureDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=16)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> serviceDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=17)]
        public string diagnosisDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=18)]
        public string consultingPhysician;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=19)]
        public string admittingPhysician;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=20)]
        public string primaryCarePhysician;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=21)]
        public string referringPhysician;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=22)]
        public string supervisingPhysician;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=23)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=24)]
        public string pwdHash;
        
        public AddPatientVisit_2Request() {
        }
        
        public AddPatientVisit_2Request(int officeID, string mrn, string encounterID, System.Nullable<System.DateTime> visitDate, System.Nullable<System.DateTime> dischargeDate, string departmentName, string departmentID, string attendingDoctorInterfaceID, bool addDepartmentMatch, string pointOfCare, string roomNumber, string bedNumber, string facilityCode, string patientTypeCode, string patientClass, System.Nullable<System.DateTime> procedureDate, System.Nullable<System.DateTime> serviceDate, string diagnosisDescription, string consultingPhysician, string admittingPhysician, string primaryCarePhysician, string referringPhysician, string supervisingPhysician, string username, string pwdHash) {
            this.officeID = officeID;
            this.mrn = mrn;
            this.encounterID = encounterID;
            this.visitDate = visitDate;
            this.dischargeDate = dischargeDate;
            this.departmentName = departmentName;
            this.departmentID = departmentID;
            this.attendingDoctorInterfaceID = attendingDoctorInterfaceID;
            this.addDepartmentMatch = addDepartmentMatch;
            this.pointOfCare = pointOfCare;
            this.roomNumber = roomNumber;
            this.bedNumber = bedNumber;
            this.facilityCode = facilityCode;
            this.patientTypeCode = patientTypeCode;
            this.patientClass = patientClass;
            this.procedureDate = procedureDate;
            this.serviceDate = serviceDate;
            this.diagnosisDescription = diagnosisDescription;
            this.consultingPhysician = consultingPhysician;
            this.admittingPhysician = admittingPhysician;
            this.primaryCarePhysician = primaryCarePhysician;
            this.referringPhysician = referringPhysician;
            this.supervisingPhysician = supervisingPhysician;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeDictationAttendingProvider", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class ChangeDictationAttendingProviderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> attending;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=2)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=3)]
        public string pwdHash;
        
        public ChangeDictationAttendingProviderRequest() {
        }
        
        public ChangeDictationAttendingProviderRequest(long dictationID, System.Nullable<int> attending, string username, string pwdHash) {
            this.dictationID = dictationID;
            this.attending = attending;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeCoSigner", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class ChangeCoSignerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> coSigner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=2)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=3)]
        public string pwdHash;
        
        public ChangeCoSignerRequest() {
        }
        
        public ChangeCoSignerRequest(long dictationID, System.Nullable<int> coSigner, string username, string pwdHash) {
            this.dictationID = dictationID;
            this.coSigner = coSigner;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocManagerPort", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class SetDocManagerPortRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> userID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> officeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=2)]
        public string domainAccountName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=3)]
        public int portNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=4)]
        public string appKey;
        
        public SetDocManagerPortRequest() {
        }
        
        public SetDocManagerPortRequest(System.Nullable<int> userID, System.Nullable<int> officeID, string domainAccountName, int portNumber, string appKey) {
            this.userID = userID;
            this.officeID = officeID;
            this.domainAccountName = domainAccountName;
            this.portNumber = portNumber;
            this.appKey = appKey;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RejectDictation", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class RejectDictationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] transcriptionData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=2)]
        public string rejectReason;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=3)]
        public int rejectedByUser;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=4)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=5)]
        public string pwdHash;
        
        public RejectDictationRequest() {
        }
        
        public RejectDictationRequest(long dictationID, byte[] transcriptionData, string rejectReason, int rejectedByUser, string username, string pwdHash) {
            this.dictationID = dictationID;
            this.transcriptionData = transcriptionData;
            this.rejectReason = rejectReason;
            this.rejectedByUser = rejectedByUser;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTranscription3", WrapperNamespace="https://secure.transcription.example/TORVORIA.Web.Services/", IsWrapped=true)]
    public class AddTranscription3Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=0)]
        public long dictationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=1)]
        public object dov;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=2)]
        public string mrn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=3)]
        public string reportType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=5)]
        public string mimeType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=6)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=7)]
        public decimal lineCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=8)]
        public decimal wordCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=9)]
        public decimal charCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=10)]
        public int pageCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=11)]
        public decimal selnerioLineCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=12)]
        public decimal selnerioWordCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=13)]
        public decimal selnerioCharCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=14)]
        public string comments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=15)]
        public long transcriptionTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=16)]
        public int transcriberID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=17)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription.example/TORVORIA.Web.Services/", Order=18)]
        public string pwdHash;
        
        public AddTranscription3Request() {
        }
        
        public AddTranscription3Request(long dictationID, object dov, string mrn, string reportType, byte[] data, string mimeType, string fileName, decimal lineCount, decimal wordCount, decimal charCount, int pageCount, decimal selnerioLineCount, decimal selnerioWordCount, decimal selnerioCharCount, string comments, long transcriptionTime, int transcriberID, string username, string pwdHash) {
            this.dictationID = dictationID;
            this.dov = dov;
            this.mrn = mrn;
            this.reportType = reportType;
            this.data = data;
            this.mimeType = mimeType;
            this.fileName = fileName;
            this.lineCount = lineCount;
            this.wordCount = wordCount;
            this.charCount = charCount;
            this.pageCount = pageCount;
            this.selnerioLineCount = selnerioLineCount;
            this.selnerioWordCount = selnerioWordCount;
            this.selnerioCharCount = selnerioCharCount;
            this.comments = comments;
            this.transcriptionTime = transcriptionTime;
            this.transcriberID = transcriberID;
            this.username = username;
            this.pwdHash = pwdHash;
        }
    }
}
