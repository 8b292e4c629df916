namespace TORVORIA.BusinessObjects.WsClientDataReadWrapper
    {
    public partial class ClientDataReadWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>, ClientDataReadWrapperSoap {

        public void GetDictationPropertiesAsync(long dictationID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetDictationPropertiesDelegate == null)) {
                this.onBeginGetDictationPropertiesDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetDictationProperties);
            }
            if ((this.onEndGetDictationPropertiesDelegate == null)) {
                this.onEndGetDictationPropertiesDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetDictationProperties);
            }
            if ((this.onGetDictationPropertiesCompletedDelegate == null)) {
                this.onGetDictationPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDictationPropertiesCompleted);
            }
            this.InvokeAsync(this.onBeginGetDictationPropertiesDelegate, new object[] {
                        dictationID,
                        username,
                        pwdhash}, this.onEndGetDictationPropertiesDelegate, this.onGetDictationPropertiesCompletedDelegate, userState);
        }

        public System.Data.DataSet GetDictationFile(long dictationID, bool getAudioFile, string username, string pwdhash) {
            return base.Channel.GetDictationFile(dictationID, getAudioFile, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDictationFile(long dictationID, bool getAudioFile, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDictationFile(dictationID, getAudioFile, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetDictationFile(System.IAsyncResult result) {
            return base.Channel.EndGetDictationFile(result);
        }

        private System.IAsyncResult OnBeginGetDictationFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            bool getAudioFile = ((bool)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdhash = ((string)(inValues[3]));
            return this.BeginGetDictationFile(dictationID, getAudioFile, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetDictationFile(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetDictationFile(result);
            return new object[] {
                    retVal};
        }

        private void OnGetDictationFileCompleted(object state) {
            if ((this.GetDictationFileCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDictationFileCompleted(this, new GetDictationFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDictationFileAsync(long dictationID, bool getAudioFile, string username, string pwdhash) {
            this.GetDictationFileAsync(dictationID, getAudioFile, username, pwdhash, null);
        }

        public void GetDictationFileAsync(long dictationID, bool getAudioFile, string username, string pwdhash, object userState) {
            if ((this.onBeginGetDictationFileDelegate == null)) {
                this.onBeginGetDictationFileDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetDictationFile);
            }
            if ((this.onEndGetDictationFileDelegate == null)) {
                this.onEndGetDictationFileDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetDictationFile);
            }
            if ((this.onGetDictationFileCompletedDelegate == null)) {
                this.onGetDictationFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDictationFileCompleted);
            }
            this.InvokeAsync(this.onBeginGetDictationFileDelegate, new object[] {
                        dictationID,
                        getAudioFile,
                        username,
                        pwdhash}, this.onEndGetDictationFileDelegate, this.onGetDictationFileCompletedDelegate, userState);
        }

        public System.Data.DataSet GetBasicLineCounts(int mtUserID, string username, string pwdhash) {
            return base.Channel.GetBasicLineCounts(mtUserID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBasicLineCounts(int mtUserID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBasicLineCounts(mtUserID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetBasicLineCounts(System.IAsyncResult result) {
            return base.Channel.EndGetBasicLineCounts(result);
        }

        private System.IAsyncResult OnBeginGetBasicLineCounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int mtUserID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetBasicLineCounts(mtUserID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetBasicLineCounts(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetBasicLineCounts(result);
            return new object[] {
                    retVal};
        }

        private void OnGetBasicLineCountsCompleted(object state) {
            if ((this.GetBasicLineCountsCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBasicLineCountsCompleted(this, new GetBasicLineCountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetBasicLineCountsAsync(int mtUserID, string username, string pwdhash) {
            this.GetBasicLineCountsAsync(mtUserID, username, pwdhash, null);
        }

        public void GetBasicLineCountsAsync(int mtUserID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetBasicLineCountsDelegate == null)) {
                this.onBeginGetBasicLineCountsDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetBasicLineCounts);
            }
            if ((this.onEndGetBasicLineCountsDelegate == null)) {
                this.onEndGetBasicLineCountsDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetBasicLineCounts);
            }
            if ((this.onGetBasicLineCountsCompletedDelegate == null)) {
                this.onGetBasicLineCountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBasicLineCountsCompleted);
            }
            this.InvokeAsync(this.onBeginGetBasicLineCountsDelegate, new object[] {
                        mtUserID,
                        username,
                        pwdhash}, this.onEndGetBasicLineCountsDelegate, this.onGetBasicLineCountsCompletedDelegate, userState);
        }

        public System.Data.DataSet GetOffice(int officeID, string username, string pwdhash) {
            return base.Channel.GetOffice(officeID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOffice(int officeID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOffice(officeID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetOffice(System.IAsyncResult result) {
            return base.Channel.EndGetOffice(result);
        }

        private System.IAsyncResult OnBeginGetOffice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeID = ((int)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetOffice(officeID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetOffice(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetOffice(result);
            return new object[] {
                    retVal};
        }

        private void OnGetOfficeCompleted(object state) {
            if ((this.GetOfficeCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOfficeCompleted(this, new GetOfficeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetOfficeAsync(int officeID, string username, string pwdhash) {
            this.GetOfficeAsync(officeID, username, pwdhash, null);
        }

        public void GetOfficeAsync(int officeID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetOfficeDelegate == null)) {
                this.onBeginGetOfficeDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetOffice);
            }
            if ((this.onEndGetOfficeDelegate == null)) {
                this.onEndGetOfficeDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetOffice);
            }
            if ((this.onGetOfficeCompletedDelegate == null)) {
                this.onGetOfficeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOfficeCompleted);
            }
            this.InvokeAsync(this.onBeginGetOfficeDelegate, new object[] {
                        officeID,
                        username,
                        pwdhash}, this.onEndGetOfficeDelegate, this.onGetOfficeCompletedDelegate, userState);
        }

        public System.Data.DataSet GetGlobalSetting(string settingName, string username, string pwdhash) {
            return base.Channel.GetGlobalSetting(settingName, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetGlobalSetting(string settingName, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGlobalSetting(settingName, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetGlobalSetting(System.IAsyncResult result) {
            return base.Channel.EndGetGlobalSetting(result);
        }

        private System.IAsyncResult OnBeginGetGlobalSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string settingName = ((string)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetGlobalSetting(settingName, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetGlobalSetting(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetGlobalSetting(result);
            return new object[] {
                    retVal};
        }

        private void OnGetGlobalSettingCompleted(object state) {
            if ((this.GetGlobalSettingCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGlobalSettingCompleted(this, new GetGlobalSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetGlobalSettingAsync(string settingName, string username, string pwdhash) {
            this.GetGlobalSettingAsync(settingName, username, pwdhash, null);
        }

        public void GetGlobalSettingAsync(string settingName, string username, string pwdhash, object userState) {
            if ((this.onBeginGetGlobalSettingDelegate == null)) {
                this.onBeginGetGlobalSettingDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetGlobalSetting);
            }
            if ((this.onEndGetGlobalSettingDelegate == null)) {
                this.onEndGetGlobalSettingDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetGlobalSetting);
            }
            if ((this.onGetGlobalSettingCompletedDelegate == null)) {
                this.onGetGlobalSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGlobalSettingCompleted);
            }
            this.InvokeAsync(this.onBeginGetGlobalSettingDelegate, new object[] {
                        settingName,
                        username,
                        pwdhash}, this.onEndGetGlobalSettingDelegate, this.onGetGlobalSettingCompletedDelegate, userState);
        }

        public int GetPriorLocationForDictation(long dictationID, string mrn, string username, string pwdhash) {
            return base.Channel.GetPriorLocationForDictation(dictationID, mrn, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPriorLocationForDictation(long dictationID, string mrn, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPriorLocationForDictation(dictationID, mrn, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetPriorLocationForDictation(System.IAsyncResult result) {
            return base.Channel.EndGetPriorLocationForDictation(result);
        }

        private System.IAsyncResult OnBeginGetPriorLocationForDictation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string mrn = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdhash = ((string)(inValues[3]));
            return this.BeginGetPriorLocationForDictation(dictationID, mrn, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetPriorLocationForDictation(System.IAsyncResult result) {
            int retVal = this.EndGetPriorLocationForDictation(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPriorLocationForDictationCompleted(object state) {
            if ((this.GetPriorLocationForDictationCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPriorLocationForDictationCompleted(this, new GetPriorLocationForDictationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPriorLocationForDictationAsync(long dictationID, string mrn, string username, string pwdhash) {
            this.GetPriorLocationForDictationAsync(dictationID, mrn, username, pwdhash, null);
        }

        public void GetPriorLocationForDictationAsync(long dictationID, string mrn, string username, string pwdhash, object userState) {
            if ((this.onBeginGetPriorLocationForDictationDelegate == null)) {
                this.onBeginGetPriorLocationForDictationDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetPriorLocationForDictation);
            }
            if ((this.onEndGetPriorLocationForDictationDelegate == null)) {
                this.onEndGetPriorLocationForDictationDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetPriorLocationForDictation);
            }
            if ((this.onGetPriorLocationForDictationCompletedDelegate == null)) {
                this.onGetPriorLocationForDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPriorLocationForDictationCompleted);
            }
            this.InvokeAsync(this.onBeginGetPriorLocationForDictationDelegate, new object[] {
                        dictationID,
                        mrn,
                        username,
                        pwdhash}, this.onEndGetPriorLocationForDictationDelegate, this.onGetPriorLocationForDictationCompletedDelegate, userState);
        }

        public int GetProviderByInterfaceID(int officeID, string interfaceID, string username, string pwdhash) {
            return base.Channel.GetProviderByInterfaceID(officeID, interfaceID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProviderByInterfaceID(int officeID, string interfaceID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProviderByInterfaceID(officeID, interfaceID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetProviderByInterfaceID(System.IAsyncResult result) {
            return base.Channel.EndGetProviderByInterfaceID(result);
        }

        private System.IAsyncResult OnBeginGetProviderByInterfaceID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int officeID = ((int)(inValues[0]));
            string interfaceID = ((string)(inValues[1]));
            string username = ((string)(inValues[2]));
            string pwdhash = ((string)(inValues[3]));
            return this.BeginGetProviderByInterfaceID(officeID, interfaceID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetProviderByInterfaceID(System.IAsyncResult result) {
            int retVal = this.EndGetProviderByInterfaceID(result);
            return new object[] {
                    retVal};
        }

        private void OnGetProviderByInterfaceIDCompleted(object state) {
            if ((this.GetProviderByInterfaceIDCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProviderByInterfaceIDCompleted(this, new GetProviderByInterfaceIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetProviderByInterfaceIDAsync(int officeID, string interfaceID, string username, string pwdhash) {
            this.GetProviderByInterfaceIDAsync(officeID, interfaceID, username, pwdhash, null);
        }

        public void GetProviderByInterfaceIDAsync(int officeID, string interfaceID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetProviderByInterfaceIDDelegate == null)) {
                this.onBeginGetProviderByInterfaceIDDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetProviderByInterfaceID);
            }
            if ((this.onEndGetProviderByInterfaceIDDelegate == null)) {
                this.onEndGetProviderByInterfaceIDDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetProviderByInterfaceID);
            }
            if ((this.onGetProviderByInterfaceIDCompletedDelegate == null)) {
                this.onGetProviderByInterfaceIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProviderByInterfaceIDCompleted);
            }
            this.InvokeAsync(this.onBeginGetProviderByInterfaceIDDelegate, new object[] {
                        officeID,
                        interfaceID,
                        username,
                        pwdhash}, this.onEndGetProviderByInterfaceIDDelegate, this.onGetProviderByInterfaceIDCompletedDelegate, userState);
        }

        public System.Data.DataSet GetAttendingDoctors(long dictationID, string username, string pwdhash) {
            return base.Channel.GetAttendingDoctors(dictationID, username, pwdhash);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAttendingDoctors(long dictationID, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAttendingDoctors(dictationID, username, pwdhash, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetAttendingDoctors(System.IAsyncResult result) {
            return base.Channel.EndGetAttendingDoctors(result);
        }

        private System.IAsyncResult OnBeginGetAttendingDoctors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long dictationID = ((long)(inValues[0]));
            string username = ((string)(inValues[1]));
            string pwdhash = ((string)(inValues[2]));
            return this.BeginGetAttendingDoctors(dictationID, username, pwdhash, callback, asyncState);
        }

        private object[] OnEndGetAttendingDoctors(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetAttendingDoctors(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAttendingDoctorsCompleted(object state) {
            if ((this.GetAttendingDoctorsCompleted != null)) {
                System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAttendingDoctorsCompleted(this, new GetAttendingDoctorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAttendingDoctorsAsync(long dictationID, string username, string pwdhash) {
            this.GetAttendingDoctorsAsync(dictationID, username, pwdhash, null);
        }

        public void GetAttendingDoctorsAsync(long dictationID, string username, string pwdhash, object userState) {
            if ((this.onBeginGetAttendingDoctorsDelegate == null)) {
                this.onBeginGetAttendingDoctorsDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetAttendingDoctors);
            }
            if ((this.onEndGetAttendingDoctorsDelegate == null)) {
                this.onEndGetAttendingDoctorsDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetAttendingDoctors);
            }
            if ((this.onGetAttendingDoctorsCompletedDelegate == null)) {
                this.onGetAttendingDoctorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAttendingDoctorsCompleted);
            }
            this.InvokeAsync(this.onBeginGetAttendingDoctorsDelegate, new object[] {
                        dictationID,
                        username,
                        pwdhash}, this.onEndGetAttendingDoctorsDelegate, this.onGetAttendingDoctorsCompletedDelegate, userState);
        }
		

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDateResponse TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap.GetDictationsUploadedAfterDate(global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDateRequest request) {
			return base.Channel.GetDictationsUploadedAfterDate(request);
		}

		public System.Data.DataSet GetDictationsUploadedAfterDate(int officeID, bool transcribed, System.Nullable<System.DateTime> startDate, string username, string pwdhash) {
			global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDateRequest inValue = new global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDateRequest();
			inValue.officeID = officeID;
			inValue.transcribed = transcribed;
			inValue.startDate = startDate;
			inValue.username = username;
			inValue.pwdhash = pwdhash;
			global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDateResponse retVal = ((global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap)(this)).GetDictationsUploadedAfterDate(inValue);
			return retVal.GetDictationsUploadedAfterDateResult;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		global::System.IAsyncResult TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap.BeginGetDictationsUploadedAfterDate(global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDateRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginGetDictationsUploadedAfterDate(request, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginGetDictationsUploadedAfterDate(int officeID, bool transcribed, System.Nullable<System.DateTime> startDate, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
			global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDateRequest inValue = new global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDateRequest();
			inValue.officeID = officeID;
			inValue.transcribed = transcribed;
			inValue.startDate = startDate;
			inValue.username = username;
			inValue.pwdhash = pwdhash;
			return ((global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap)(this)).BeginGetDictationsUploadedAfterDate(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDateResponse TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap.EndGetDictationsUploadedAfterDate(System.IAsyncResult result) {
			return base.Channel.EndGetDictationsUploadedAfterDate(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.Data.DataSet EndGetDictationsUploadedAfterDate(System.IAsyncResult result) {
			global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDateResponse retVal = ((global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap)(this)).EndGetDictationsUploadedAfterDate(result);
			return retVal.GetDictationsUploadedAfterDateResult;
		}

		private System.IAsyncResult OnBeginGetDictationsUploadedAfterDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
			int officeID = ((int)(inValues[0]));
			bool transcribed = ((bool)(inValues[1]));
			System.Nullable<System.DateTime> startDate = ((System.Nullable<System.DateTime>)(inValues[2]));
			string username = ((string)(inValues[3]));
			string pwdhash = ((string)(inValues[4]));
			return this.BeginGetDictationsUploadedAfterDate(officeID, transcribed, startDate, username, pwdhash, callback, asyncState);
		}

		private object[] OnEndGetDictationsUploadedAfterDate(System.IAsyncResult result) {
			System.Data.DataSet retVal = this.EndGetDictationsUploadedAfterDate(result);
			return new object[] {
						retVal};
		}

		private void OnGetDictationsUploadedAfterDateCompleted(object state) {
			if ((this.GetDictationsUploadedAfterDateCompleted != null)) {
				System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.GetDictationsUploadedAfterDateCompleted(this, new GetDictationsUploadedAfterDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		public void GetDictationsUploadedAfterDateAsync(int officeID, bool transcribed, System.Nullable<System.DateTime> startDate, string username, string pwdhash) {
			this.GetDictationsUploadedAfterDateAsync(officeID, transcribed, startDate, username, pwdhash, null);
		}

		public void GetDictationsUploadedAfterDateAsync(int officeID, bool transcribed, System.Nullable<System.DateTime> startDate, string username, string pwdhash, object userState) {
			if ((this.onBeginGetDictationsUploadedAfterDateDelegate == null)) {
				this.onBeginGetDictationsUploadedAfterDateDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.BeginOperationDelegate(this.OnBeginGetDictationsUploadedAfterDate);
			}
			if ((this.onEndGetDictationsUploadedAfterDateDelegate == null)) {
				this.onEndGetDictationsUploadedAfterDateDelegate = new System.ServiceModel.ClientBase<ClientDataReadWrapperSoap>.EndOperationDelegate(this.OnEndGetDictationsUploadedAfterDate);
			}
			if ((this.onGetDictationsUploadedAfterDateCompletedDelegate == null)) {
				this.onGetDictationsUploadedAfterDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDictationsUploadedAfterDateCompleted);
			}
			this.InvokeAsync(this.onBeginGetDictationsUploadedAfterDateDelegate, new object[] {
						officeID,
						transcribed,
						startDate,
						username,
						pwdhash}, this.onEndGetDictationsUploadedAfterDateDelegate, this.onGetDictationsUploadedAfterDateCompletedDelegate, userState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDate_2Response TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap.GetDictationsUploadedAfterDate_2(global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDate_2Request request) {
			return base.Channel.GetDictationsUploadedAfterDate_2(request);
		}

		public System.Data.DataSet GetDictationsUploadedAfterDate_2(int officeID, bool transcribed, System.Nullable<System.DateTime> startDate, System.Nullable<char> trigger, string username, string pwdhash) {
			global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDate_2Request inValue = new global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDate_2Request();
			inValue.officeID = officeID;
			inValue.transcribed = transcribed;
			inValue.startDate = startDate;
			inValue.trigger = trigger;
			inValue.username = username;
			inValue.pwdhash = pwdhash;
			global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDate_2Response retVal = ((global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap)(this)).GetDictationsUploadedAfterDate_2(inValue);
			return retVal.GetDictationsUploadedAfterDate_2Result;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		global::System.IAsyncResult TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap.BeginGetDictationsUploadedAfterDate_2(global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDate_2Request request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginGetDictationsUploadedAfterDate_2(request, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginGetDictationsUploadedAfterDate_2(int officeID, bool transcribed, System.Nullable<System.DateTime> startDate, System.Nullable<char> trigger, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
			global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDate_2Request inValue = new global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDate_2Request();
			inValue.officeID = officeID;
			inValue.transcribed = transcribed;
			inValue.startDate = startDate;
			inValue.trigger = trigger;
			inValue.username = username;
			inValue.pwdhash = pwdhash;
			return ((global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap)(this)).BeginGetDictationsUploadedAfterDate_2(inValue, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDate_2Response TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap.EndGetDictationsUploadedAfterDate_2(System.IAsyncResult result) {
			return base.Channel.EndGetDictationsUploadedAfterDate_2(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.Data.DataSet EndGetDictationsUploadedAfterDate_2(System.IAsyncResult result) {
			global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.GetDictationsUploadedAfterDate_2Response retVal = ((global::TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoap)(this)).EndGetDictationsUploadedAfterDate_2(result);
			return retVal.GetDictationsUploadedAfterDate_2Result;
		}

		private System.IAsyncResult OnBeginGetDictationsUploadedAfterDate_2(object[] inValues, System.AsyncCallback callback, object asyncState) {
			int officeID = ((int)(inValues[0]));
			bool transcribed = ((bool)(inValues[1]));
			System.Nullable<System.DateTime> startDate = ((System.Nullable<System.DateTime>)(inValues[2]));
			System.Nullable<char> trigger = ((System.Nullable<char>)(inValues[3]));
			string username = ((string)(inValues[4]));
			string pwdhash = ((string)(inValues[5]));
			return this.BeginGetDictationsUploadedAfterDate_2(officeID, transcribed, startDate, trigger, username, pwdhash, callback, asyncState);
		}
	}
}
