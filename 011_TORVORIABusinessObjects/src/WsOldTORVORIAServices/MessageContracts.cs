namespace TORVORIA.BusinessObjects.WsOldTORVORIAServices {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ws_AddDictationRow", WrapperNamespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", IsWrapped=true)]
    public class ws_AddDictationRowRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=0)]
        public int dictationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] dictationFile;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=2)]
        public string fileName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=3)]
        public int userID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=4)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=5)]
        public string pwhash;

        public ws_AddDictationRowRequest() {
        }

        public ws_AddDictationRowRequest(int dictationID, byte[] dictationFile, string fileName, int userID, string username, string pwhash) {
            this.dictationID = dictationID;
            this.dictationFile = dictationFile;
            this.fileName = fileName;
            this.userID = userID;
            this.username = username;
            this.pwhash = pwhash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ws_AddDictationRowResponse", WrapperNamespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", IsWrapped=true)]
    public class ws_AddDictationRowResponse {

        public ws_AddDictationRowResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ws_AddTranscription", WrapperNamespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", IsWrapped=true)]
    public class ws_AddTranscriptionRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=0)]
        public long dictationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=1)]
        public string tFileName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] tData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=3)]
        public object dov;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=4)]
        public string mrn;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=5)]
        public string reportType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=6)]
        public string tMimeType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=7)]
        public object qaRouteTo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=8)]
        public string comments;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=9)]
        public long transcriptionTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] templateData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=11)]
        public string authStr;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=12)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=13)]
        public string pwhash;

        public ws_AddTranscriptionRequest() {
        }

        public ws_AddTranscriptionRequest(long dictationID, string tFileName, byte[] tData, object dov, string mrn, string reportType, string tMimeType, object qaRouteTo, string comments, long transcriptionTime, byte[] templateData, string authStr, string username, string pwhash) {
            this.dictationID = dictationID;
            this.tFileName = tFileName;
            this.tData = tData;
            this.dov = dov;
            this.mrn = mrn;
            this.reportType = reportType;
            this.tMimeType = tMimeType;
            this.qaRouteTo = qaRouteTo;
            this.comments = comments;
            this.transcriptionTime = transcriptionTime;
            this.templateData = templateData;
            this.authStr = authStr;
            this.username = username;
            this.pwhash = pwhash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ws_AddTranscriptionResponse", WrapperNamespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", IsWrapped=true)]
    public class ws_AddTranscriptionResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=0)]
        public bool ws_AddTranscriptionResult;

        public ws_AddTranscriptionResponse() {
        }

        public ws_AddTranscriptionResponse(bool ws_AddTranscriptionResult) {
            this.ws_AddTranscriptionResult = ws_AddTranscriptionResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ws_ChangeFaxCoverSheet", WrapperNamespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", IsWrapped=true)]
    public class ws_ChangeFaxCoverSheetRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=0)]
        public int officeID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] faxCoverSheet;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=2)]
        public decimal faxCoverSheetLength;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=3)]
        public string username;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=4)]
        public string pwhash;

        public ws_ChangeFaxCoverSheetRequest() {
        }

        public ws_ChangeFaxCoverSheetRequest(int officeID, byte[] faxCoverSheet, decimal faxCoverSheetLength, string username, string pwhash) {
            this.officeID = officeID;
            this.faxCoverSheet = faxCoverSheet;
            this.faxCoverSheetLength = faxCoverSheetLength;
            this.username = username;
            this.pwhash = pwhash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ws_ChangeFaxCoverSheetResponse", WrapperNamespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", IsWrapped=true)]
    public class ws_ChangeFaxCoverSheetResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://secure.transcription-portal.example/TORVORIA.WebServices/", Order=0)]
        public bool ws_ChangeFaxCoverSheetResult;

        public ws_ChangeFaxCoverSheetResponse() {
        }

        public ws_ChangeFaxCoverSheetResponse(bool ws_ChangeFaxCoverSheetResult) {
            this.ws_ChangeFaxCoverSheetResult = ws_ChangeFaxCoverSheetResult;
        }
    }
}
