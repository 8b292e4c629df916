namespace TORVORIA.BusinessObjects.WsOldTORVORIAServices
{

    public partial class TORVORIAServicesSoapClient : System.ServiceModel.ClientBase<TORVORIAServicesSoap>, TORVORIAServicesSoap
    {

        public void ws_GetPractitionerInboxAsync(int practitionerID, string username, string pwhash, object userState)
        {
            if ((this.onBeginws_GetPractitionerInboxDelegate == null))
            {
                this.onBeginws_GetPractitionerInboxDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_GetPractitionerInbox);
            }
            if ((this.onEndws_GetPractitionerInboxDelegate == null))
            {
                this.onEndws_GetPractitionerInboxDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_GetPractitionerInbox);
            }
            if ((this.onws_GetPractitionerInboxCompletedDelegate == null))
            {
                this.onws_GetPractitionerInboxCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_GetPractitionerInboxCompleted);
            }
            base.InvokeAsync(this.onBeginws_GetPractitionerInboxDelegate, new object[] {
                        practitionerID,
                        username,
                        pwhash}, this.onEndws_GetPractitionerInboxDelegate, this.onws_GetPractitionerInboxCompletedDelegate, userState);
        }

        public void ws_CopyDictation(int dictationID, int numCopies, int userID, string username, string pwhash)
        {
            base.Channel.ws_CopyDictation(dictationID, numCopies, userID, username, pwhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_CopyDictation(int dictationID, int numCopies, int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginws_CopyDictation(dictationID, numCopies, userID, username, pwhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void Endws_CopyDictation(System.IAsyncResult result)
        {
            base.Channel.Endws_CopyDictation(result);
        }

        private System.IAsyncResult OnBeginws_CopyDictation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int dictationID = ((int)(inValues[0]));
            int numCopies = ((int)(inValues[1]));
            int userID = ((int)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwhash = ((string)(inValues[4]));
            return this.Beginws_CopyDictation(dictationID, numCopies, userID, username, pwhash, callback, asyncState);
        }

        private object[] OnEndws_CopyDictation(System.IAsyncResult result)
        {
            this.Endws_CopyDictation(result);
            return null;
        }

        private void Onws_CopyDictationCompleted(object state)
        {
            if ((this.ws_CopyDictationCompleted != null))
            {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_CopyDictationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ws_CopyDictationAsync(int dictationID, int numCopies, int userID, string username, string pwhash)
        {
            this.ws_CopyDictationAsync(dictationID, numCopies, userID, username, pwhash, null);
        }

        public void ws_CopyDictationAsync(int dictationID, int numCopies, int userID, string username, string pwhash, object userState)
        {
            if ((this.onBeginws_CopyDictationDelegate == null))
            {
                this.onBeginws_CopyDictationDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_CopyDictation);
            }
            if ((this.onEndws_CopyDictationDelegate == null))
            {
                this.onEndws_CopyDictationDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_CopyDictation);
            }
            if ((this.onws_CopyDictationCompletedDelegate == null))
            {
                this.onws_CopyDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_CopyDictationCompleted);
            }
            base.InvokeAsync(this.onBeginws_CopyDictationDelegate, new object[] {
                        dictationID,
                        numCopies,
                        userID,
                        username,
                        pwhash}, this.onEndws_CopyDictationDelegate, this.onws_CopyDictationCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddTranscriptionResponse TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap.ws_AddTranscription(TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddTranscriptionRequest request)
        {
            return base.Channel.ws_AddTranscription(request);
        }

        public bool ws_AddTranscription(long dictationID, string tFileName, byte[] tData, object dov, string mrn, string reportType, string tMimeType, object qaRouteTo, string comments, long transcriptionTime, byte[] templateData, string authStr, string username, string pwhash)
        {
            var inValue = new ws_AddTranscriptionRequest();
            inValue.dictationID = dictationID;
            inValue.tFileName = tFileName;
            inValue.tData = tData;
            inValue.dov = dov;
            inValue.mrn = mrn;
            inValue.reportType = reportType;
            inValue.tMimeType = tMimeType;
            inValue.qaRouteTo = qaRouteTo;
            inValue.comments = comments;
            inValue.transcriptionTime = transcriptionTime;
            inValue.templateData = templateData;
            inValue.authStr = authStr;
            inValue.username = username;
            inValue.pwhash = pwhash;
            TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddTranscriptionResponse retVal = ((TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap)(this)).ws_AddTranscription(inValue);
            return retVal.ws_AddTranscriptionResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap.Beginws_AddTranscription(TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddTranscriptionRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginws_AddTranscription(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_AddTranscription(long dictationID, string tFileName, byte[] tData, object dov, string mrn, string reportType, string tMimeType, object qaRouteTo, string comments, long transcriptionTime, byte[] templateData, string authStr, string username, string pwhash, System.AsyncCallback callback, object asyncState)
        {
            var inValue = new ws_AddTranscriptionRequest();
            inValue.dictationID = dictationID;
            inValue.tFileName = tFileName;
            inValue.tData = tData;
            inValue.dov = dov;
            inValue.mrn = mrn;
            inValue.reportType = reportType;
            inValue.tMimeType = tMimeType;
            inValue.qaRouteTo = qaRouteTo;
            inValue.comments = comments;
            inValue.transcriptionTime = transcriptionTime;
            inValue.templateData = templateData;
            inValue.authStr = authStr;
            inValue.username = username;
            inValue.pwhash = pwhash;
            return ((TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap)(this)).Beginws_AddTranscription(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddTranscriptionResponse TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap.Endws_AddTranscription(System.IAsyncResult result)
        {
            return base.Channel.Endws_AddTranscription(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_AddTranscription(System.IAsyncResult result)
        {
            TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddTranscriptionResponse retVal = ((TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap)(this)).Endws_AddTranscription(result);
            return retVal.ws_AddTranscriptionResult;
        }

        private System.IAsyncResult OnBeginws_AddTranscription(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            long dictationID = ((long)(inValues[0]));
            string tFileName = ((string)(inValues[1]));
            byte[] tData = ((byte[])(inValues[2]));
            object dov = ((object)(inValues[3]));
            string mrn = ((string)(inValues[4]));
            string reportType = ((string)(inValues[5]));
            string tMimeType = ((string)(inValues[6]));
            object qaRouteTo = ((object)(inValues[7]));
            string comments = ((string)(inValues[8]));
            long transcriptionTime = ((long)(inValues[9]));
            byte[] templateData = ((byte[])(inValues[10]));
            string authStr = ((string)(inValues[11]));
            string username = ((string)(inValues[12]));
            string pwhash = ((string)(inValues[13]));
            return this.Beginws_AddTranscription(dictationID, tFileName, tData, dov, mrn, reportType, tMimeType, qaRouteTo, comments, transcriptionTime, templateData, authStr, username, pwhash, callback, asyncState);
        }

        private object[] OnEndws_AddTranscription(System.IAsyncResult result)
        {
            bool retVal = this.Endws_AddTranscription(result);
            return new object[] {
                    retVal};
        }

        private void Onws_AddTranscriptionCompleted(object state)
        {
            if ((this.ws_AddTranscriptionCompleted != null))
            {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_AddTranscriptionCompleted(this, new ws_AddTranscriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ws_AddTranscriptionAsync(long dictationID, string tFileName, byte[] tData, object dov, string mrn, string reportType, string tMimeType, object qaRouteTo, string comments, long transcriptionTime, byte[] templateData, string authStr, string username, string pwhash)
        {
            this.ws_AddTranscriptionAsync(dictationID, tFileName, tData, dov, mrn, reportType, tMimeType, qaRouteTo, comments, transcriptionTime, templateData, authStr, username, pwhash, null);
        }

        public void ws_AddTranscriptionAsync(long dictationID, string tFileName, byte[] tData, object dov, string mrn, string reportType, string tMimeType, object qaRouteTo, string comments, long transcriptionTime, byte[] templateData, string authStr, string username, string pwhash, object userState)
        {
            if ((this.onBeginws_AddTranscriptionDelegate == null))
            {
                this.onBeginws_AddTranscriptionDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_AddTranscription);
            }
            if ((this.onEndws_AddTranscriptionDelegate == null))
            {
                this.onEndws_AddTranscriptionDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_AddTranscription);
            }
            if ((this.onws_AddTranscriptionCompletedDelegate == null))
            {
                this.onws_AddTranscriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_AddTranscriptionCompleted);
            }
            base.InvokeAsync(this.onBeginws_AddTranscriptionDelegate, new object[] {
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
                        pwhash}, this.onEndws_AddTranscriptionDelegate, this.onws_AddTranscriptionCompletedDelegate, userState);
        }

        public bool ws_ChangeSELNERIOLineCountSettings(int officeID, string newLineCountSettings, string username, string pwhash)
        {
            return base.Channel.ws_ChangeSELNERIOLineCountSettings(officeID, newLineCountSettings, username, pwhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_ChangeSELNERIOLineCountSettings(int officeID, string newLineCountSettings, string username, string pwhash, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginws_ChangeSELNERIOLineCountSettings(officeID, newLineCountSettings, username, pwhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_ChangeSELNERIOLineCountSettings(System.IAsyncResult result)
        {
            return base.Channel.Endws_ChangeSELNERIOLineCountSettings(result);
        }

        private System.IAsyncResult OnBeginws_ChangeSELNERIOLineCountSettings(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int officeID = ((int)(inValues[0]));
            string newLineCountSettings = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwhash = ((string)(inValues[3]));
            return this.Beginws_ChangeSELNERIOLineCountSettings(officeID, newLineCountSettings, username, pwhash, callback, asyncState);
        }

        private object[] OnEndws_ChangeSELNERIOLineCountSettings(System.IAsyncResult result)
        {
            bool retVal = this.Endws_ChangeSELNERIOLineCountSettings(result);
            return new object[] {
                    retVal};
        }

        private void Onws_ChangeSELNERIOLineCountSettingsCompleted(object state)
        {
            if ((this.ws_ChangeSELNERIOLineCountSettingsCompleted != null))
            {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_ChangeSELNERIOLineCountSettingsCompleted(this, new ws_ChangeSELNERIOLineCountSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ws_ChangeSELNERIOLineCountSettingsAsync(int officeID, string newLineCountSettings, string username, string pwhash)
        {
            this.ws_ChangeSELNERIOLineCountSettingsAsync(officeID, newLineCountSettings, username, pwhash, null);
        }

        public void ws_ChangeSELNERIOLineCountSettingsAsync(int officeID, string newLineCountSettings, string username, string pwhash, object userState)
        {
            if ((this.onBeginws_ChangeSELNERIOLineCountSettingsDelegate == null))
            {
                this.onBeginws_ChangeSELNERIOLineCountSettingsDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_ChangeSELNERIOLineCountSettings);
            }
            if ((this.onEndws_ChangeSELNERIOLineCountSettingsDelegate == null))
            {
                this.onEndws_ChangeSELNERIOLineCountSettingsDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_ChangeSELNERIOLineCountSettings);
            }
            if ((this.onws_ChangeSELNERIOLineCountSettingsCompletedDelegate == null))
            {
                this.onws_ChangeSELNERIOLineCountSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_ChangeSELNERIOLineCountSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginws_ChangeSELNERIOLineCountSettingsDelegate, new object[] {
                        officeID,
                        newLineCountSettings,
                        username,
                        pwhash}, this.onEndws_ChangeSELNERIOLineCountSettingsDelegate, this.onws_ChangeSELNERIOLineCountSettingsCompletedDelegate, userState);
        }

        public bool ws_ChangeLineCountSettings(int officeID, string newLineCountSettings, string username, string pwhash)
        {
            return base.Channel.ws_ChangeLineCountSettings(officeID, newLineCountSettings, username, pwhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_ChangeLineCountSettings(int officeID, string newLineCountSettings, string username, string pwhash, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginws_ChangeLineCountSettings(officeID, newLineCountSettings, username, pwhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_ChangeLineCountSettings(System.IAsyncResult result)
        {
            return base.Channel.Endws_ChangeLineCountSettings(result);
        }

        private System.IAsyncResult OnBeginws_ChangeLineCountSettings(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int officeID = ((int)(inValues[0]));
            string newLineCountSettings = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwhash = ((string)(inValues[3]));
            return this.Beginws_ChangeLineCountSettings(officeID, newLineCountSettings, username, pwhash, callback, asyncState);
        }

        private object[] OnEndws_ChangeLineCountSettings(System.IAsyncResult result)
        {
            bool retVal = this.Endws_ChangeLineCountSettings(result);
            return new object[] {
                    retVal};
        }

        private void Onws_ChangeLineCountSettingsCompleted(object state)
        {
            if ((this.ws_ChangeLineCountSettingsCompleted != null))
            {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_ChangeLineCountSettingsCompleted(this, new ws_ChangeLineCountSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ws_ChangeLineCountSettingsAsync(int officeID, string newLineCountSettings, string username, string pwhash)
        {
            this.ws_ChangeLineCountSettingsAsync(officeID, newLineCountSettings, username, pwhash, null);
        }

        public void ws_ChangeLineCountSettingsAsync(int officeID, string newLineCountSettings, string username, string pwhash, object userState)
        {
            if ((this.onBeginws_ChangeLineCountSettingsDelegate == null))
            {
                this.onBeginws_ChangeLineCountSettingsDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_ChangeLineCountSettings);
            }
            if ((this.onEndws_ChangeLineCountSettingsDelegate == null))
            {
                this.onEndws_ChangeLineCountSettingsDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_ChangeLineCountSettings);
            }
            if ((this.onws_ChangeLineCountSettingsCompletedDelegate == null))
            {
                this.onws_ChangeLineCountSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_ChangeLineCountSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginws_ChangeLineCountSettingsDelegate, new object[] {
                        officeID,
                        newLineCountSettings,
                        username,
                        pwhash}, this.onEndws_ChangeLineCountSettingsDelegate, this.onws_ChangeLineCountSettingsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddDictationRowResponse TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap.ws_AddDictationRow(TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddDictationRowRequest request)
        {
            return base.Channel.ws_AddDictationRow(request);
        }

        public void ws_AddDictationRow(int dictationID, byte[] dictationFile, string fileName, int userID, string username, string pwhash)
        {
            var inValue = new ws_AddDictationRowRequest();
            inValue.dictationID = dictationID;
            inValue.dictationFile = dictationFile;
            inValue.fileName = fileName;
            inValue.userID = userID;
            inValue.username = username;
            inValue.pwhash = pwhash;
            ((TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap)(this)).ws_AddDictationRow(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap.Beginws_AddDictationRow(TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddDictationRowRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginws_AddDictationRow(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_AddDictationRow(int dictationID, byte[] dictationFile, string fileName, int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState)
        {
            var inValue = new ws_AddDictationRowRequest();
            inValue.dictationID = dictationID;
            inValue.dictationFile = dictationFile;
            inValue.fileName = fileName;
            inValue.userID = userID;
            inValue.username = username;
            inValue.pwhash = pwhash;
            return ((TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap)(this)).Beginws_AddDictationRow(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TORVORIA.BusinessObjects.WsOldTORVORIAServices.ws_AddDictationRowResponse TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap.Endws_AddDictationRow(System.IAsyncResult result)
        {
            return base.Channel.Endws_AddDictationRow(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void Endws_AddDictationRow(System.IAsyncResult result)
        {
            ((TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap)(this)).Endws_AddDictationRow(result);
        }

        private System.IAsyncResult OnBeginws_AddDictationRow(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int dictationID = ((int)(inValues[0]));
            byte[] dictationFile = ((byte[])(inValues[1]));
            string fileName = ((string)(inValues[2]));
            int userID = ((int)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwhash = ((string)(inValues[5]));
            return this.Beginws_AddDictationRow(dictationID, dictationFile, fileName, userID, username, pwhash, callback, asyncState);
        }

        private object[] OnEndws_AddDictationRow(System.IAsyncResult result)
        {
            this.Endws_AddDictationRow(result);
            return null;
        }

        private void Onws_AddDictationRowCompleted(object state)
        {
            if ((this.ws_AddDictationRowCompleted != null))
            {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_AddDictationRowCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ws_AddDictationRowAsync(int dictationID, byte[] dictationFile, string fileName, int userID, string username, string pwhash)
        {
            this.ws_AddDictationRowAsync(dictationID, dictationFile, fileName, userID, username, pwhash, null);
        }

        public void ws_AddDictationRowAsync(int dictationID, byte[] dictationFile, string fileName, int userID, string username, string pwhash, object userState)
        {
            if ((this.onBeginws_AddDictationRowDelegate == null))
            {
                this.onBeginws_AddDictationRowDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_AddDictationRow);
            }
            if ((this.onEndws_AddDictationRowDelegate == null))
            {
                this.onEndws_AddDictationRowDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_AddDictationRow);
            }
            if ((this.onws_AddDictationRowCompletedDelegate == null))
            {
                this.onws_AddDictationRowCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_AddDictationRowCompleted);
            }
            base.InvokeAsync(this.onBeginws_AddDictationRowDelegate, new object[] {
                        dictationID,
                        dictationFile,
                        fileName,
                        userID,
                        username,
                        pwhash}, this.onEndws_AddDictationRowDelegate, this.onws_AddDictationRowCompletedDelegate, userState);
        }

        public void ws_logException(string ex, string callingFunction, int userID, string username, string pwhash)
        {
            base.Channel.ws_logException(ex, callingFunction, userID, username, pwhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_logException(string ex, string callingFunction, int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginws_logException(ex, callingFunction, userID, username, pwhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void Endws_logException(System.IAsyncResult result)
        {
            base.Channel.Endws_logException(result);
        }

        private System.IAsyncResult OnBeginws_logException(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string ex = ((string)(inValues[0]));
            string callingFunction = ((string)(inValues[1]));
            int userID = ((int)(inValues[2]));
            string username = ((string)(inValues[3]));
            string pwhash = ((string)(inValues[4]));
            return this.Beginws_logException(ex, callingFunction, userID, username, pwhash, callback, asyncState);
        }

        private object[] OnEndws_logException(System.IAsyncResult result)
        {
            this.Endws_logException(result);
            return null;
        }

        private void Onws_logExceptionCompleted(object state)
        {
            if ((this.ws_logExceptionCompleted != null))
            {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_logExceptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ws_logExceptionAsync(string ex, string callingFunction, int userID, string username, string pwhash)
        {
            this.ws_logExceptionAsync(ex, callingFunction, userID, username, pwhash, null);
        }

        public void ws_logExceptionAsync(string ex, string callingFunction, int userID, string username, string pwhash, object userState)
        {
            if ((this.onBeginws_logExceptionDelegate == null))
            {
                this.onBeginws_logExceptionDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_logException);
            }
            if ((this.onEndws_logExceptionDelegate == null))
            {
                this.onEndws_logExceptionDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_logException);
            }
            if ((this.onws_logExceptionCompletedDelegate == null))
            {
                this.onws_logExceptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_logExceptionCompleted);
            }
            base.InvokeAsync(this.onBeginws_logExceptionDelegate, new object[] {
                        ex,
                        callingFunction,
                        userID,
                        username,
                        pwhash}, this.onEndws_logExceptionDelegate, this.onws_logExceptionCompletedDelegate, userState);
        }

        public bool ws_eSignDocument(int dictationID, int userID, string username, string pwhash)
        {
            return base.Channel.ws_eSignDocument(dictationID, userID, username, pwhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_eSignDocument(int dictationID, int userID, string username, string pwhash, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginws_eSignDocument(dictationID, userID, username, pwhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_eSignDocument(System.IAsyncResult result)
        {
            return base.Channel.Endws_eSignDocument(result);
        }

        private System.IAsyncResult OnBeginws_eSignDocument(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int dictationID = ((int)(inValues[0]));
            int userID = ((int)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwhash = ((string)(inValues[3]));
            return this.Beginws_eSignDocument(dictationID, userID, username, pwhash, callback, asyncState);
        }

        private object[] OnEndws_eSignDocument(System.IAsyncResult result)
        {
            bool retVal = this.Endws_eSignDocument(result);
            return new object[] {
                    retVal};
        }

        private void Onws_eSignDocumentCompleted(object state)
        {
            if ((this.ws_eSignDocumentCompleted != null))
            {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_eSignDocumentCompleted(this, new ws_eSignDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ws_eSignDocumentAsync(int dictationID, int userID, string username, string pwhash)
        {
            this.ws_eSignDocumentAsync(dictationID, userID, username, pwhash, null);
        }

        public void ws_eSignDocumentAsync(int dictationID, int userID, string username, string pwhash, object userState)
        {
            if ((this.onBeginws_eSignDocumentDelegate == null))
            {
                this.onBeginws_eSignDocumentDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_eSignDocument);
            }
            if ((this.onEndws_eSignDocumentDelegate == null))
            {
                this.onEndws_eSignDocumentDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_eSignDocument);
            }
            if ((this.onws_eSignDocumentCompletedDelegate == null))
            {
                this.onws_eSignDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_eSignDocumentCompleted);
            }
            base.InvokeAsync(this.onBeginws_eSignDocumentDelegate, new object[] {
                        dictationID,
                        userID,
                        username,
                        pwhash}, this.onEndws_eSignDocumentDelegate, this.onws_eSignDocumentCompletedDelegate, userState);
        }

        public bool ws_ChangeDictationRouting(int dictationID, int routeToID, string username, string pwhash)
        {
            return base.Channel.ws_ChangeDictationRouting(dictationID, routeToID, username, pwhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginws_ChangeDictationRouting(int dictationID, int routeToID, string username, string pwhash, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginws_ChangeDictationRouting(dictationID, routeToID, username, pwhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endws_ChangeDictationRouting(System.IAsyncResult result)
        {
            return base.Channel.Endws_ChangeDictationRouting(result);
        }

        private System.IAsyncResult OnBeginws_ChangeDictationRouting(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int dictationID = ((int)(inValues[0]));
            int routeToID = ((int)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwhash = ((string)(inValues[3]));
            return this.Beginws_ChangeDictationRouting(dictationID, routeToID, username, pwhash, callback, asyncState);
        }

        private object[] OnEndws_ChangeDictationRouting(System.IAsyncResult result)
        {
            bool retVal = this.Endws_ChangeDictationRouting(result);
            return new object[] {
                    retVal};
        }

        private void Onws_ChangeDictationRoutingCompleted(object state)
        {
            if ((this.ws_ChangeDictationRoutingCompleted != null))
            {
                System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ws_ChangeDictationRoutingCompleted(this, new ws_ChangeDictationRoutingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ws_ChangeDictationRoutingAsync(int dictationID, int routeToID, string username, string pwhash)
        {
            this.ws_ChangeDictationRoutingAsync(dictationID, routeToID, username, pwhash, null);
        }

        public void ws_ChangeDictationRoutingAsync(int dictationID, int routeToID, string username, string pwhash, object userState)
        {
            if ((this.onBeginws_ChangeDictationRoutingDelegate == null))
            {
                this.onBeginws_ChangeDictationRoutingDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.BeginOperationDelegate(this.OnBeginws_ChangeDictationRouting);
            }
            if ((this.onEndws_ChangeDictationRoutingDelegate == null))
            {
                this.onEndws_ChangeDictationRoutingDelegate = new System.ServiceModel.ClientBase<TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoap>.EndOperationDelegate(this.OnEndws_ChangeDictationRouting);
            }
            if ((this.onws_ChangeDictationRoutingCompletedDelegate == null))
            {
                this.onws_ChangeDictationRoutingCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onws_ChangeDictationRoutingCompleted);
            }
            base.InvokeAsync(this.onBeginws_ChangeDictationRoutingDelegate, new object[] {
                        dictationID,
                        routeToID,
                        username,
                        pwhash}, this.onEndws_ChangeDictationRoutingDelegate, this.onws_ChangeDictationRoutingCompletedDelegate, userState);
        }

        public bool ws_AuditDictation(int dictationID, int userID, string accessType, string accessDetails, string username, string pwhash)
        {
            return base.Channel.ws_AuditDictation(dictationID, userID, accessType, accessDetails, username, pwhash);
        }
    }
}
