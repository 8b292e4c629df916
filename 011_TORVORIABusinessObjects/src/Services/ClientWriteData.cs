/*
 * Writes dictation, transcription, patient, visit, pool, user and fax records by sending each call
 * to one of two back ends. Every write method checks the inherited useWebServices flag at call
 * time. When it is set, the call goes to a remote proxy (dataWriteService, or oldWebService for a
 * few older calls). Otherwise it goes straight to static methods on
 * TORVORIA.DataAccess.ClientWriteAccess, or, for a handful of calls, LineCounts.WriteAccess or
 * P4.Settings. Many methods have no remote form and throw at once in web-service mode. Several
 * overloads chain into a fuller overload or an Attach method. Asynchronous patient inserts report
 * their result later through the EndAddPatient event.
 */
namespace TORVORIA.BusinessObjects.Services
{
    /// <summary>
    /// Holds no state of its own beyond the EndAddPatient event. The mode flag, the proxies, the
    /// logger and the fields passed with each remote call come from ServicesBase. Each method
    /// branches on that inherited state on every call, so the same instance keeps using one path as
    /// long as those fields stay the same.
    /// </summary>
    public class ClientWriteData : TORVORIA.BusinessObjects.BaseClasses.ServicesBase
    {
        /// <summary>
        /// Raised only from the WsEndAddPatient* callbacks after a remote AddPatient call
        /// completes. Handlers run on whatever thread invokes the asynchronous callback, which need
        /// not be the caller's thread. The direct-database AddPatient path never raises it.
        /// Int64Data holds the remote return value converted with Convert.ToInt64.
        /// </summary>
        public event TORVORIA.BusinessObjects.BaseClasses.ServicesBase.TORVORIAEventHandler EndAddPatient;

        /// <summary>
        /// Passes all three arguments unchanged to the base InitializeData and does nothing else.
        /// The useWebServicesForDBAccess argument here is the only constructor input that can
        /// influence which branch the methods below take.
        /// </summary>
        public ClientWriteData(bool useWebServicesForDBAccess, string userName, string pwdHash)
        {
            this.InitializeData(useWebServicesForDBAccess, userName, pwdHash);
        }

        /// <summary>
        /// Completion callback for the fire-and-forget Begin calls in SetUserSetting and
        /// ResetLastActive. It never calls the matching End method, so the remote result and any
        /// remote exception are not observed by this class.
        /// </summary>
        private void EndAsyncVoid(System.IAsyncResult result)
        {}

        /// <summary>
        /// Adds a phone audit to the database
        /// </summary> 
        public void AddAuditPhone2(string callerID, string numberCalled, string userID, string callStart, string callEnd, decimal duration)
        {
            // The first instance of the guard repeated throughout this class. A method with no
            // remote counterpart throws System.Exception with the base NO_WEB_SERVICE message
            // before touching any data. A caller in web-service mode therefore gets an exception
            // rather than a silent no-op.
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            // Start and end are typed object so that a failed parse can reach the data layer as
            // null rather than as a default DateTime.
            object start = null;
            object end = null;
            // Parsing uses Convert.ToDateTime under the current culture. Text that cannot be
            // parsed, such as an empty string, throws, and the empty catch leaves start as null. A
            // null string does not throw: Convert.ToDateTime(string) returns DateTime.MinValue for
            // it.
            try { start = System.Convert.ToDateTime(callStart); }
            catch {}
            // Same rule as the start time. The two parses are independent, so one bound can be
            // null while the other holds a value.
            try { end = System.Convert.ToDateTime(callEnd); }
            catch {}

            // Duration is forwarded untouched. It is not recomputed from start and end, so it can
            // disagree with them.
            TORVORIA.DataAccess.ClientWriteAccess.AddAuditPhone2(callerID, numberCalled, userID, start, end, duration);
        }

        /// <summary>
        /// Direct-database only; forwards the office and its new limit unchanged.
        /// </summary>
        public void ChangeMaxPoolDictations(int officeID, int maxDictations)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.ChangeMaxPoolDictations(officeID, maxDictations);
        }

        /// <summary>
        /// Older one-argument form; the two-argument overload below additionally passes useLastPoll
        /// to the data layer.
        /// </summary>
        [System.Obsolete]
        public void PoolResetQueue(int officeID)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.PoolResetQueue(officeID);
        }

        /// <summary>
        /// Guarded like the others. The useLastPoll flag is passed straight through; its effect
        /// lies in the data layer.
        /// </summary>
        public void PoolResetQueue(int officeID, bool useLastPoll)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.PoolResetQueue(officeID, useLastPoll);
        }

        /// <summary>
        /// Returns the int produced by ClientWriteAccess.AddPool unchanged. Both poolID and poolTAT
        /// are passed as given, with no validation here.
        /// </summary>
        public int AddPool(int userID, int poolID, string poolName, string poolDescription, int poolPriority, string poolTAT)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            return TORVORIA.DataAccess.ClientWriteAccess.AddPool(userID, poolID, poolName, poolDescription, poolPriority, poolTAT);
        }

        /// <summary>
        /// DeletePool and ClearPool below differ only in the data-layer method they call. Both are
        /// direct-database only.
        /// </summary>
        public void DeletePool(int poolID)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.DeletePool(poolID);
        }

        public void ClearPool(int poolID)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.ClearPool(poolID);
        }

        /// <summary>
        /// Links a pool to a transcriber through the data layer only.
        /// </summary>
        public void AssociatePoolToMT(int poolID, int transcriberID)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.AssociatePoolToMT(poolID, transcriberID);
        }

        /// <summary>
        /// Supported in both modes. The nullable arguments (practitionerID, transcriberID,
        /// visibility, serverExpansionStep) are passed as-is, so null reaches the remote service or
        /// the data layer unchanged.
        /// </summary>
        public void UpdateShortText(long shortTextID, int officeID, int? practitionerID, int? transcriberID, char? visibility, char? serverExpansionStep, string typedText, string expandedText)
        {
            if (this.useWebServices)
            {
                this.dataWriteService.UpdateShortText(shortTextID, officeID, practitionerID, transcriberID, visibility, serverExpansionStep, typedText, expandedText, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.UpdateShortText(shortTextID, officeID, practitionerID, transcriberID, visibility, serverExpansionStep, typedText, expandedText);
            }
        }

        /// <summary>
        /// Works in both modes, deleting by the long shortTextID.
        /// </summary>
        public void DeleteShortText(long shortTextID)
        {
            if (this.useWebServices)
            {
                this.dataWriteService.DeleteShortText(shortTextID, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.DeleteShortText(shortTextID);
            }
        }

        /// <summary>
        /// Forwards all registration fields, including the already-hashed password and salt, to
        /// ClientWriteAccess.RegisterUser. It returns that method's int. RegisterProvider further
        /// down calls the same data method with a fixed acl and a null approver.
        /// </summary>
        public int RegisterUser(string firstName, string middleName, string lastName, string title, string address1, string address2, string city, string state,
            string zip, string workPhone, string fax, string mobile, string homePhone, string email, string smsEmail, int timeZone, string username, string passwordHash, 
            string salt, int locationID, int acl, object approverID)
        {
            // Add a new provider and created the user's login
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            return TORVORIA.DataAccess.ClientWriteAccess.RegisterUser(firstName, middleName, lastName, title, address1, address2, city, state, zip, workPhone, fax, mobile,
                    homePhone, email, smsEmail, timeZone, username, passwordHash, salt, locationID, acl, approverID);
        }

        /// <summary>
        /// Adds a manager to the manager table, so that the manager can view the provider's dictation.
        /// </summary>
        public void AssociateProvider(int officeUserID, int practitionerID)
        {

            // The remote call is named AssociateProvider, while the direct path calls
            // ClientWriteAccess.AddManager with the same two IDs in the same order.
            if (this.useWebServices)
            {
                this.dataWriteService.AssociateProvider(officeUserID, practitionerID, this.ac, passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AddManager(officeUserID, practitionerID);
            }
        }

        /// <summary>
        /// Inverse of AssociateProvider, with the same argument order in both branches.
        /// </summary>
        public void RemoveAssociation(int officeUserID, int practitionerID)
        {
            if (this.useWebServices)
            {
                this.dataWriteService.RemoveAssociation(officeUserID, practitionerID, this.ac, passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.RemoveAssociation(officeUserID, practitionerID);
            }
        }

        /// <summary>
        /// Changes the provider's office.
        /// </summary>
        public void ChangeProviderMTSO(uint practitionerID, string officeUID, uint? officeID = null)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.ChangeProviderMTSO(practitionerID, officeUID, officeID);
        }

        /// <summary>
        /// Both branches pass addDuration as a float increment on top of the dictation and user
        /// IDs.
        /// </summary>
        public void UpdateDictationTouchTimer(long dictationID, int userID, float addDuration)
        {
            if (this.useWebServices)
            {
                this.dataWriteService.UpdateDictationTouchTimer(dictationID, userID, addDuration, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.UpdateDictationTouchTimer(dictationID, userID, addDuration);
            }
        }

        /// <summary>
        /// Changes the priority of a dictation
        /// </summary>
        /// <param name="dictationID">Dictation ID assigned by Rule Generator Client</param>
        /// <param name="tat">Turn Around Time for a dictation</param>
        public void ChangeDictationPriority(long dictationID, int userID, string tat)
        {
            // The tat string is passed through unparsed.
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.ChangeDictationPriority(dictationID, userID, tat);
        }

        /// <summary>
        /// Also sends fileName along with the new practitioner, direct-database only.
        /// </summary>
        public void ChangeDictationProvider(long dictationID, int practitionerID, string fileName)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.ChangeDictationProvider(dictationID, practitionerID, fileName);
        }

        /// <summary>
        /// Changes the status of a particular dictation
        /// </summary>
        /// <param name="dictationID">The id of the dictation to be altered</param>
        /// <param name="status">The particular status to switch to</param>
        public void ChangeDictationStatus(long dictationID, char status)
        {
            // The remote branch uses the older proxy. That proxy takes an int ID and a string
            // status.
            if (this.useWebServices)
            {
                // Convert.ToInt32 throws OverflowException for a dictationID above Int32.MaxValue,
                // so large IDs fail only in web-service mode. The char status becomes a
                // one-character string, e.g. 'F' becomes "F".
                this.oldWebService.ws_ChangeDictationStatus(System.Convert.ToInt32(dictationID), status.ToString(), this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.ChangeDictationStatus(dictationID, status);
            }
        }

        /// <summary>
        /// Electronically signs a dictation
        /// </summary>
        /// <param name="dictationID">Dictation ID assigned by Rule Generator Client</param>
        public void ESign(long dictationID, int userID, object counterSignID, string passwordHash)
        {
            // Inside this method, passwordHash means the parameter, which hides the inherited
            // field of the same name. So the caller's value, not the instance's own hash, is what
            // reaches ESignDictation.
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.ESignDictation(dictationID, userID, counterSignID, passwordHash);
        }

        /// <summary>
        /// Adds a dictation to the database
        /// </summary>
        [System.Obsolete]
        public void AddDictation(int practitionerID, string priority, byte[] audioFile, string mimeType, int fileSize, string fileName, int uploadBy, int dictationLength, System.DateTime dictatedDate, object phoneMinutes)
        {
            // The oldest dictation upload. Both branches receive the audio bytes in memory.
            if (this.useWebServices)
            {
                this.dataWriteService.AddDictation(practitionerID, priority, audioFile,
                    mimeType, fileSize, fileName, uploadBy, dictationLength, dictatedDate,
                    phoneMinutes, this.ac, this.passwordHash);
            }
            else
            {
                // The data layer takes fileSize as decimal, so the int is widened with a cast. The
                // remote branch passes the int itself.
                TORVORIA.DataAccess.ClientWriteAccess.AddDictation(practitionerID, priority, audioFile, mimeType,
                (decimal)fileSize, fileName, uploadBy, dictationLength, dictatedDate, phoneMinutes);
            }
        }

        /// <summary>
        /// Adds a dictation to the database
        /// </summary>
        [System.Obsolete]
        public void AddDictation2(int practitionerID, string priority, byte[] audioFile, string mimeType, int fileSize, string fileName, int uploadBy, int dictationLength, System.DateTime dictatedDate, object phoneMinutes, object templateID)
        {
            // Same as AddDictation with an extra templateID object forwarded to both back ends;
            // fileSize is again cast to decimal only on the direct path.
            if (this.useWebServices)
            {
                this.dataWriteService.AddDictation2(practitionerID, priority, audioFile, mimeType, fileSize, fileName, uploadBy, dictationLength, dictatedDate, phoneMinutes, templateID, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AddDictation2(practitionerID, priority, audioFile, mimeType,
                (decimal)fileSize, fileName, uploadBy, dictationLength, dictatedDate, phoneMinutes, templateID);
            }
        }

        /// <summary>
        /// Adds a dictation to the database
        /// </summary>
        [System.Obsolete]
        public void AddDictation3(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength,
            decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID)
        {
            // This void overload discards any ID. Its direct path passes null as the final
            // argument, which is the locationCode slot in the overload below.
            if (this.useWebServices)
            {
				// The remote method returns nothing to this overload, so callers needing the new
				// dictation ID must use the seventeen-argument overload.
				this.dataWriteService.AddDictation3(transcriberID, practitionerID, dictationUploadBy, locationID, priority, audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber,ignoreVisitProvider, mrnIsEncounterID, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AddDictation3(transcriberID, practitionerID, dictationUploadBy, locationID, priority, audioFile,
                    mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber, ignoreVisitProvider,mrnIsEncounterID, null);
            }
        }

        /// <summary>
        /// Adds a dictation to the database and returns the dictationID
        /// </summary>
        [System.Obsolete]
        public long AddDictation3(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength,
            decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode)
        {
            // Overload distinguished only by the trailing locationCode. The remote method called
            // here is AddDictation4, not AddDictation3.
            if (this.useWebServices)
            {
                return this.dataWriteService.AddDictation4(transcriberID, practitionerID, dictationUploadBy, locationID, priority, 
                    audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber, 
                    ignoreVisitProvider, mrnIsEncounterID, locationCode, this.ac, this.passwordHash);
            }
            else
            {
                // Returns the long produced by the data layer, which the summary describes as the
                // new dictation ID.
                return TORVORIA.DataAccess.ClientWriteAccess.AddDictation3(transcriberID, practitionerID, dictationUploadBy,
                    locationID, priority, audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn,
                    dov, jobNumber, ignoreVisitProvider, mrnIsEncounterID, locationCode);
            }
        }

        /// <summary>
        /// Adds a dictation to the database and returns the dictationID
        /// </summary>
        public long AddDictation4(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<int> locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength,
            decimal phoneMinutes, string workTypeKey, string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, int? attendingDoctor, string customText1, string encounterID, string patientFirst,
            string patientLast, System.Nullable<System.DateTime> patientDOB, string departmentID)
        {
            // The remote counterpart is AddDictation4_1. Patient name, DOB, encounter and
            // department travel with the upload so both back ends receive them in one call.
            if (this.useWebServices)
            {
                return this.dataWriteService.AddDictation4_1(transcriberID, practitionerID, dictationUploadBy, locationID, priority,
                    audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber,
                    ignoreVisitProvider, mrnIsEncounterID, locationCode, attendingDoctor, customText1, encounterID, patientFirst,
                    patientLast, patientDOB, departmentID, this.ac, this.passwordHash);
            }
            else
            {
                // Direct path, with the same argument order and the long result returned as-is.
                return TORVORIA.DataAccess.ClientWriteAccess.AddDictation4(transcriberID, practitionerID, dictationUploadBy,
                    locationID, priority, audioFile, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber,
                    ignoreVisitProvider, mrnIsEncounterID, locationCode, attendingDoctor, customText1, encounterID,
                    patientFirst, patientLast, patientDOB, departmentID);
            }
        }

        /// <summary>
        /// Adds a dictation to the database and returns the dictationID
        /// </summary>
        public long AddDictation5(int transcriberID, int practitionerID, int dictationUploadBy, System.Nullable<System.Int32> locationID, string priority,
            byte[] enCryptData, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey,
            string mrn, System.Nullable<System.DateTime> dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationKey, string jobIDPhone)
        {
            // Uses enCryptData in the position other overloads use for raw audio, and adds
            // locationKey and jobIDPhone. The bytes are forwarded untouched; nothing here encrypts
            // or decrypts them.
            if (this.useWebServices)
            {
                return this.dataWriteService.AddDictation5(transcriberID, practitionerID, dictationUploadBy, locationID, priority,
                    enCryptData, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn, dov, jobNumber,
                    ignoreVisitProvider, mrnIsEncounterID, locationKey, jobIDPhone, this.ac, this.passwordHash);
            }
            else
            {
                // Direct counterpart, with arguments in the same order and the long result
                // returned unchanged.
                return TORVORIA.DataAccess.ClientWriteAccess.AddDictation5(transcriberID, practitionerID, dictationUploadBy,
                    locationID, priority, enCryptData, mimeType, fileName, dictationLength, phoneMinutes, workTypeKey, mrn,
                    dov, jobNumber, ignoreVisitProvider, mrnIsEncounterID, locationKey, jobIDPhone);
            }
        }

        /// <summary>
        /// Updates a physician's application version.
        /// </summary>
        public void UpdateAppVersion(int userID, string version)
        {

            // Unlike most remote calls in this class, the service call here receives only userID
            // and version, with no credential arguments.
            if (this.useWebServices)
            {
                this.dataWriteService.UpdateAppVersion(userID, version);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.UpdateAppVersion(userID, version);
            }
        }

        /// <summary>
        /// Adds a document audit to the database
        /// </summary>
        /// <param name="dictationID">Dictation ID assigned by Rule Generator Client</param>
        public void AuditDictation(long dictationID, int userID, string accessType, string accessDetails)
        {
            // The remote method is AuditDictation, while the data-layer method is
            // AddDictationAudit. The accessType and accessDetails strings are stored as given.
            if (this.useWebServices)
            {
                this.dataWriteService.AuditDictation(dictationID, userID, accessType, accessDetails, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AddDictationAudit(dictationID, userID, accessType, accessDetails);
            }
        }

        /// <summary>
        /// Sets or Updates current user setting
        /// </summary>
        /// <param name="userID">The user's userID</param>
        /// <param name="settingType">The type of setting to set</param>
        /// <param name="settingValue">The value of the setting to set</param>
        public void SetUserSetting(int userID, string settingType, string settingValue)
        {
            // In web-service mode this returns before the remote call finishes. EndAsyncVoid
            // ignores the outcome, so a failed save is not reported to the caller. The direct path
            // runs synchronously.
            if (this.useWebServices)
            {
                this.dataWriteService.BeginSetUserSetting(userID, settingType, settingValue, this.ac, this.passwordHash,
                    new System.AsyncCallback(this.EndAsyncVoid), null);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.SetUserSetting(userID, settingType, settingValue);
            }
        }

        /// <summary>
        /// Legacy routing through the older proxy without the manuallyRouted flag.
        /// </summary>
        [System.Obsolete]
        public void ChangeDictationRouting(long dictationID, int transcriberID)
        {
            if (this.useWebServices)
            {
                // The same Int32 conversion as ChangeDictationStatus applies: an ID above
                // Int32.MaxValue throws OverflowException before the call.
                this.oldWebService.ws_ChangeDictationRouting(System.Convert.ToInt32(dictationID), transcriberID, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.ChangeDictationRouting(dictationID, transcriberID);
            }
        }

        /// <summary>
        /// The newer service also receives the dictation ID narrowed with Convert.ToInt32. Only the
        /// direct branch keeps the full long.
        /// </summary>
        public void ChangeDictationRouting(long dictationID, int transcriberID, bool manuallyRouted)
        {
            if (this.useWebServices)
            {
                this.dataWriteService.ChangeDictationRouting(System.Convert.ToInt32(dictationID), transcriberID, manuallyRouted, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.ChangeDictationRouting(dictationID, transcriberID, manuallyRouted);
            }
        }

        /// <summary>
        /// This resets the last active column in the database to GETUTCDATE(),
        /// so that a transcriptionist doesn't kick another user out of a dictation.
        /// </summary>
        /// <param name="userID">The user ID of who's last active to reset</param>
        public void ResetLastActive(int userID)
        {
            // Fire-and-forget in web-service mode, like SetUserSetting. The call is started and
            // the outcome dropped by EndAsyncVoid, while the direct path blocks until the data
            // layer returns.
            if (this.useWebServices)
            {
                this.dataWriteService.BeginResetLastActive(userID, this.ac, this.passwordHash,
                    new System.AsyncCallback(this.EndAsyncVoid), null);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.ResetLastActive(userID);
            }
        }

        /// <summary>
        /// Removes a User from Pool master table
        /// </summary>
        /// <param name="userID">The user ID to remove</param>
        public void PoolLogoutMT(int userID)
        {
            // Supported in both modes; removes by user ID.
            if (this.useWebServices)
            {
                this.dataWriteService.PoolLogoutMT(userID, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.PoolLogoutMT(userID);
            }
        }

        /// <summary>
        /// Unconditionally throws, in either mode and before any argument is used; CopyDictation2
        /// is the working form.
        /// </summary>
        public System.Collections.Hashtable CopyDictation(long dictationID, int numCopies, int userID)
        {
            throw new System.Exception("CopyDictation has been deprecated");
        }
        
        /// <summary>
        /// Copies a dictation in the database to a certain number of copies, 
        /// returning the list of new dictation ID's and file names in a hashtable
        /// </summary>
        /// <param name="dictationID">The dictation to copy</param>
        /// <param name="numCopies">The number of copies to make</param>
        /// <returns>A list of the new dictation's ID's and file names</returns>
        public System.Collections.Hashtable CopyDictation2(long dictationID, int transcriberID, int numCopies)
        {
            // Result map: key is a new dictation's ID (long), value is its file name (string).
            System.Collections.Hashtable copied = new System.Collections.Hashtable();
            System.Data.DataSet ds;

			// Both back ends return a DataSet with the same expected shape, so the parsing below
			// is shared.
			if (this.useWebServices)
			{
				ds = this.dataWriteService.CopyDictation2(dictationID, transcriberID, numCopies, this.ac, this.passwordHash);
			}
			else
			{
				ds = TORVORIA.DataAccess.ClientWriteAccess.CopyDictation2(dictationID, transcriberID, numCopies);
			}
			
			// Only the first table is read. A DataSet with no tables makes this indexer throw.
			foreach (System.Data.DataRow row in ds.Tables[0].Rows)
            {
                // The unboxing casts need the dictationID column to hold Int64 and
                // dictationFileName to hold String. An Int32 or a DBNull throws
                // InvalidCastException. Hashtable.Add throws ArgumentException if two rows carry
                // the same ID. Example: three returned rows with IDs 101, 102 and 103 give a
                // three-entry table.
                copied.Add((long)row["dictationID"], (string)row["dictationFileName"]);
            }

            return copied;
        }

        /// <summary>
        /// Adds a finished transcription to the database
        /// </summary>
        [System.Obsolete]
        public bool AddTranscription(long dictationID, string fileName, byte[] data, object dov, string mrn, string reportType,
             object qaTo, string comments, long transcriptionTime, byte[] templateData)
        {
            // The && short-circuits, so in direct-database mode this returns false without writing
            // anything. In web-service mode it returns the old proxy's bool, with the mime type
            // fixed to "application/msword" and null in the slot after templateData.
            return this.useWebServices && this.oldWebService.ws_AddTranscription(dictationID, fileName, data,
                dov, mrn, reportType, "application/msword", qaTo, comments, transcriptionTime, templateData, null, this.ac, this.passwordHash);
        }

        /// <summary>
        /// Adds a finished transcription to the database
        /// </summary>
        [System.Obsolete]
        public long AddTranscription3(long dictationID, string fileName, byte[] data, object dov, string mrn, string reportType,
                string comments, long transcriptionTime, int transcriberID)
        {
            // The seven literal zeros fill numeric parameters of the target method that this
            // overload has no inputs for. The mime type is always "application/msword".
            if (this.useWebServices)
            {
                // The same argument list, zeros included, is used by both branches, so the two
                // back ends receive identical values.
                return this.dataWriteService.AddTranscription3(dictationID, dov, mrn, reportType, data, "application/msword", fileName, 0, 0, 0, 0, 0, 0, 0, comments, transcriptionTime, transcriberID, this.ac, this.passwordHash);
            }
            else
            {
                return TORVORIA.DataAccess.ClientWriteAccess.AddTranscription3(dictationID, dov, mrn, reportType, data, "application/msword", fileName, 0, 0, 0, 0, 0, 0, 0, comments, transcriptionTime, transcriberID);
            }
        }

        /// <summary>
        /// Adds a finished transcription to the database
        /// </summary>
        public long AddTranscription4(long dictationID, string fileName, byte[] data, object dov, string mrn, string reportType,
                string comments, int transcriberID, int qaRouteTo, string firstName, string lastName, string clinicNote,
                char flag, string icd9, string interfaceJobNumber, bool canSubmitDirect, bool miniClient)
        {
            // This overload has no doSubmit parameter and always passes true in that position. It
            // is told apart from the next overload by having 17 rather than 18 parameters.
            if (this.useWebServices)
            {
                return this.dataWriteService.AddTranscription4(dictationID, dov, mrn, reportType, data, "application/msword", fileName,
                    comments, transcriberID, true, qaRouteTo, firstName, lastName, clinicNote, flag, icd9, interfaceJobNumber, canSubmitDirect, miniClient,
                    this.ac, this.passwordHash);
            }
            else
            {
                // Direct path with the same fixed mime type and doSubmit = true.
                return TORVORIA.DataAccess.ClientWriteAccess.AddTranscription4(dictationID, dov, mrn, reportType,
                    data, "application/msword", fileName, comments, transcriberID, true, qaRouteTo, firstName, lastName,
                    clinicNote, flag, icd9, interfaceJobNumber, canSubmitDirect, miniClient);
            }
        }

        /// <summary>
        /// Adds a finished transcription to the database
        /// </summary>
        public long AddTranscription4(long dictationID, string fileName, byte[] data, object dov, string mrn, string reportType,
                string comments, int transcriberID, bool doSubmit, int qaRouteTo, string firstName, string lastName, string clinicNote,
                char flag, string icd9, string interfaceJobNumber, bool canSubmitDirect, bool miniClient)
        {
            // Same as the overload above, except that the caller's doSubmit is forwarded instead
            // of true.
            if (this.useWebServices)
            {
                return this.dataWriteService.AddTranscription4(dictationID, dov, mrn, reportType, data, "application/msword", fileName,
                    comments, transcriberID, doSubmit, qaRouteTo, firstName, lastName, clinicNote, flag, icd9, interfaceJobNumber, canSubmitDirect, miniClient,
                    this.ac, this.passwordHash);
            }
            else
            {
                return TORVORIA.DataAccess.ClientWriteAccess.AddTranscription4(dictationID, dov, mrn, reportType,
                    data, "application/msword", fileName, comments, transcriberID, doSubmit, qaRouteTo, firstName, lastName,
                    clinicNote, flag, icd9, interfaceJobNumber, canSubmitDirect, miniClient);
            }
        }

        /// <summary>
        /// Adds a transcription transcription object to the database
        /// </summary>
        public void AddTranscriptionForDictation(long dictationID, byte[] transcriptionData, long transcriptionTime, int uploadBy)
        {
            // Forwards the transcription bytes, elapsed time and uploader to either back end
            // unchanged.
            if (this.useWebServices)
            {
                this.dataWriteService.AddTranscriptionForDictation(dictationID, transcriptionData, transcriptionTime, uploadBy, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AddTranscriptionForDictation(dictationID, transcriptionData, transcriptionTime, uploadBy);
            }
        }

        /// <summary>
        /// Adds the cc physician for the given dictation
        /// </summary>
        [System.Obsolete]
        public string AddCCPhysician(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax,
            string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint)
        {
            // Both branches return the string produced by the back end. Address-book IDs are
            // passed as object so null can be sent for an unknown ID.
            if (this.useWebServices)
            {
				// Logged before the remote call so a hang or failure can be placed relative to
				// this point.
				TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Info("AddCCPhysician -> Initializing WS Call");
				return this.dataWriteService.AddCCPhysician(dictationID, addressBookID, addressBookContactID,
					practiceName, practiceLocation, recepientName, fax, phone, address1, address2, address3, address4,
                    city, state, zip, autoFax, toFax, toPrint, this.ac, this.passwordHash);
			}
            else
            {
                return TORVORIA.DataAccess.ClientWriteAccess.AddCCPhysician(dictationID, addressBookID, addressBookContactID,
                    practiceName, practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, city, state,
                    zip, autoFax, toFax, toPrint);
            }
        }

        /// <summary>
        /// Adds the cc physician for the given dictation
        /// </summary>
        public string AddCCPhysician(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax,
            string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, char autoFaxTrigger, int splitIndex)
        {
            // The remote method for this newer overload is AddCCPhysician2. The extra
            // autoFaxTrigger and splitIndex values go to both back ends.
            if (this.useWebServices)
            {
				TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Info("AddCCPhysician -> Initializing WS Call");
				return this.dataWriteService.AddCCPhysician2(dictationID, addressBookID, addressBookContactID, 
                    practiceName, practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, 
                    city, state, zip, autoFax, toFax, toPrint, autoFaxTrigger, splitIndex, this.ac, this.passwordHash);
			}
            else
            {
                // Direct path to the overloaded data-layer method, returning its string.
                return TORVORIA.DataAccess.ClientWriteAccess.AddCCPhysician(dictationID, addressBookID, addressBookContactID,
                    practiceName, practiceLocation, recepientName, fax, phone, address1, address2, address3, address4, city, state,
                    zip, autoFax, toFax, toPrint, autoFaxTrigger, splitIndex);
            }
        }

        /// <summary>
        /// Add a patient to the database
        /// </summary>
        [System.Obsolete("Use AddPatient(Int64, string, string, string, string, DateTime?, string) insead")]
        public void AddPatient(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob)
        {
            // Only the remote branch reformats the DOB; the direct branch passes the original
            // object.
            if (this.useWebServices)
            {
                // Null and DBNull both skip reformatting and are sent as they are.
                if (dob != null && dob != System.DBNull.Value)
                {
                    // Any other non-null value must be a boxed DateTime, or the cast throws
                    // InvalidCastException before the remote call.
                    System.DateTime temp = (System.DateTime)dob;
                    // Builds the date text without zero padding. For example, month 3 and day 7
                    // become "3" and "7", not "03" and "07". Any time of day is dropped.
                    dob = temp.Year.ToString() + "-" + temp.Month.ToString() + "-" + temp.Day.ToString();
                }
                // Starts the insert and returns immediately. The new patient's result reaches
                // callers only through EndAddPatient, raised from WsEndAddPatient.
                this.dataWriteService.BeginAddPatient2(dictationID, mrn, firstName, middleName, lastName, dob, this.ac,
                    this.passwordHash, new System.AsyncCallback(this.WsEndAddPatient), null);
            }
            else
            {
                // Synchronous direct insert through AddPatient2 in the data layer. No event is
                // raised on this path.
                TORVORIA.DataAccess.ClientWriteAccess.AddPatient2(dictationID, mrn, firstName, middleName, lastName, dob);
            }
        }

        [System.Obsolete]
        private void WsEndAddPatient(System.IAsyncResult result)
        {
            try
            {
                TORVORIA.BusinessObjects.Dictionary.TORVORIAEventArgs e = new TORVORIA.BusinessObjects.Dictionary.TORVORIAEventArgs();
                // End must be called with the same IAsyncResult that was passed to this callback.
                object ret = this.dataWriteService.EndAddPatient2(result);
                // Convert.ToInt64 turns a null return into 0 and throws for a value it cannot
                // convert; that exception is caught below.
                e.Int64Data = System.Convert.ToInt64(ret);
                // With no subscribers the result is simply discarded.
                if (this.EndAddPatient != null)
                    this.EndAddPatient(this, e);
            }
            catch (System.Exception ex)
            {
                TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Error("WsEndAddPatient -> Exception", ex);
            }
        }

        /// <summary>
        /// Add a patient to the database
        /// </summary>
        [System.Obsolete("Use AddPatient(Int64, string, string, string, string, DateTime?, string) insead. NOTE: Locations are no longer stored in the patient table.")]
        public void AddPatient(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID)
        {
            // Same DOB reformatting as the six-argument overload, then BeginAddPatient3 with
            // locationID; WsEndAddPatient3 completes it.
            if (this.useWebServices)
            {
                if (dob != null && dob != System.DBNull.Value)
                {
                    System.DateTime temp = (System.DateTime)dob;
                    dob = temp.Year.ToString() + "-" + temp.Month.ToString() + "-" + temp.Day.ToString();
                }
                this.dataWriteService.BeginAddPatient3(dictationID, mrn, firstName, middleName, lastName, dob, locationID, this.ac,
                    this.passwordHash, new System.AsyncCallback(this.WsEndAddPatient3), null);
            }
            else
            {
                // Direct path forwards locationID and the unformatted dob object.
                TORVORIA.DataAccess.ClientWriteAccess.AddPatient(dictationID, mrn, firstName, middleName, lastName, dob, locationID);
            }
        }

        [System.Obsolete]
        private void WsEndAddPatient3(System.IAsyncResult result)
        {
            try
            {
                TORVORIA.BusinessObjects.Dictionary.TORVORIAEventArgs e = new TORVORIA.BusinessObjects.Dictionary.TORVORIAEventArgs();
                // Must pair with BeginAddPatient3; pairing it with another Begin call's
                // IAsyncResult would fail.
                object ret = this.dataWriteService.EndAddPatient3(result);
                e.Int64Data = System.Convert.ToInt64(ret);
                if (this.EndAddPatient != null)
                    this.EndAddPatient(this, e);
            }
            catch (System.Exception ex)
            {
                TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Error("WsEndAddPatient -> Exception", ex);
            }
        }

        /// <summary>
        /// Add a patient to the database
        /// </summary>
        [System.Obsolete("Use AddPatient(Int64, string, string, string, string, DateTime?, string) insead. NOTE: Locations are no longer stored in the patient table.")]
        public void AddPatient(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int? locationID, string sex)
        {
            // The remote branch reformats dob as the other overloads do and also flattens the
            // nullable location.
            if (this.useWebServices)
            {
                if (dob != null && dob != System.DBNull.Value)
                {
                    System.DateTime temp = (System.DateTime)dob;
                    dob = temp.Year.ToString() + "-" + temp.Month.ToString() + "-" + temp.Day.ToString();
                }
                // The remote method takes a plain int, so a null locationID is sent as 0. The
                // direct branch below keeps the null.
                int locationIDTemp = locationID != null ? (int)locationID : 0;
                // Completed by WsEndAddPatient4.
                this.dataWriteService.BeginAddPatient4(dictationID, mrn, firstName, middleName, lastName, dob, locationIDTemp, sex, this.ac,
                    this.passwordHash, new System.AsyncCallback(this.WsEndAddPatient4), null);
            }
            else
            {
                // Passes dob and the nullable locationID unchanged.
                TORVORIA.DataAccess.ClientWriteAccess.AddPatient(dictationID, mrn, firstName, middleName, lastName, dob, locationID, sex);
            }
        }

        [System.Obsolete]
        private void WsEndAddPatient4(System.IAsyncResult result)
        {
            try
            {
                TORVORIA.BusinessObjects.Dictionary.TORVORIAEventArgs e = new TORVORIA.BusinessObjects.Dictionary.TORVORIAEventArgs();
                object ret = this.dataWriteService.EndAddPatient4(result);
                e.Int64Data = System.Convert.ToInt64(ret);
                if (this.EndAddPatient != null)
                    this.EndAddPatient(this, e);
            }
            catch (System.Exception ex)
            {
                TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Error("WsEndAddPatient -> Exception", ex);
            }
        }

        /// <summary>
        /// Add a patient to the database
        /// </summary>
        public void AddPatient(long dictationID, string mrn, string firstName, string middleName, string lastName, System.Nullable<System.DateTime> dobObj, string sex)
        {
            // Current overload. In web-service mode, non-null DOBs are normalised before the
            // asynchronous call; WsEndAddPatient4_2 completes it.
            if (this.useWebServices)
            {
                if (dobObj != null)
                {
                    // Unwraps the nullable into a DateTime for its parts.
                    System.DateTime temp = System.Convert.ToDateTime(dobObj);
                    // Round-trips through text built from year, month and day, parsed back with
                    // the current culture. The effect is to drop the time of day; for example, a
                    // value at 14:30 becomes midnight of the same day.
                    dobObj = System.Convert.ToDateTime(temp.Year.ToString() + "-" + temp.Month.ToString() + "-" + temp.Day.ToString());
                }
                this.dataWriteService.BeginAddPatient4_2(dictationID, mrn, firstName, middleName, lastName, dobObj, sex, this.ac,
                    this.passwordHash, new System.AsyncCallback(this.WsEndAddPatient4_2), null);
            }
            else
            {
                // Direct path keeps the full DateTime including any time part.
                TORVORIA.DataAccess.ClientWriteAccess.AddPatient(dictationID, mrn, firstName, middleName, lastName, dobObj, sex);
            }
        }

        /// <summary>
        /// Paired with BeginAddPatient4_2; logs and swallows failures like the other callbacks.
        /// </summary>
        private void WsEndAddPatient4_2(System.IAsyncResult result)
        {
            try
            {
                TORVORIA.BusinessObjects.Dictionary.TORVORIAEventArgs e = new TORVORIA.BusinessObjects.Dictionary.TORVORIAEventArgs();
                object ret = this.dataWriteService.EndAddPatient4_2(result);
                e.Int64Data = System.Convert.ToInt64(ret);
                if (this.EndAddPatient != null)
                    this.EndAddPatient(this, e);
            }
            catch (System.Exception ex)
            {
                TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Error("WsEndAddPatient -> Exception", ex);
            }
        }

        /// <summary>
        /// Add a patient to the database
        /// </summary>
        [System.Obsolete("Use AddPatient2(Int64, string, string, string, string, DateTime?, string) insead. NOTE: Locations are no longer stored in the patient table.")]
        public string AddPatient2(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int? locationID, string sex)
        {
            // Has no remote form: in web-service mode it throws NotImplementedException, not the
            // NO_WEB_SERVICE exception used elsewhere.
            if (this.useWebServices)
            {
                throw new System.NotImplementedException();
            }
            else
            {
                // Typed DataSet used only to read back the inserted patient.
                TORVORIA.BusinessObjects.XSD.BasicEntities ds = new TORVORIA.BusinessObjects.XSD.BasicEntities();

                // The insert and the read-back share one ambient transaction. If anything inside
                // throws, Complete is never reached and disposing the scope rolls back work that
                // enlisted in it.
                using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope())
                {
                    // The data-layer AddPatient result is used directly as the key for
                    // GetPatientDetails, so the read sees the row just written within the same
                    // transaction.
                    System.Data.DataSet patientDS = TORVORIA.DataAccess.ClientReadAccess.GetPatientDetails(TORVORIA.DataAccess.ClientWriteAccess.AddPatient(dictationID, mrn,
                        firstName, middleName, lastName, dob, locationID, sex));
                    // Only the first table of the returned set is merged into the typed Patient
                    // table.
                    ds.Patient.Merge(patientDS.Tables[0]);
                    // Marks the merged rows unchanged so the following edit is the only pending
                    // change.
                    ds.AcceptChanges();

                    foreach (TORVORIA.BusinessObjects.XSD.BasicEntities.PatientRow curRow in ds.Patient)
                    {
                        if (System.String.IsNullOrEmpty(curRow.PatientString))
                        {
                            // Fills an empty display string as "MRN - Last, First". For example,
                            // MRN "42", last name "B" and first name "A" give "42 - B, A". Only
                            // the in-memory row changes.
                            curRow.PatientString = curRow.MRN + " - " + curRow.LastName + ", " + curRow.FirstName;
                        }
                    }
                    ds.AcceptChanges();
                    // Commits the transaction; reached only when every step above succeeded.
                    transaction.Complete();
                }
                // Returns the MRN of the first patient row. An empty result set makes Rows[0]
                // throw.
                return ((TORVORIA.BusinessObjects.XSD.BasicEntities.PatientRow)ds.Patient.Rows[0]).MRN;
            }
        }

        /// <summary>
        /// Add a patient to the database
        /// </summary>
        public string AddPatient2(long dictationID, string mrn, string firstName, string middleName, string lastName, System.Nullable<System.DateTime> dob, string sex)
        {
            // Non-obsolete counterpart with a nullable DOB and no location; it also throws
            // NotImplementedException in web-service mode.
            if (this.useWebServices)
            {
                throw new System.NotImplementedException();
            }
            else
            {
                TORVORIA.BusinessObjects.XSD.BasicEntities ds = new TORVORIA.BusinessObjects.XSD.BasicEntities();
                using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope())
                {
                    // The inner AddPatient call with a nullable DOB and sex picks the newer
                    // data-layer overload; its result again keys the read-back inside the same
                    // scope.
                    System.Data.DataSet patientDS = TORVORIA.DataAccess.ClientReadAccess.GetPatientDetails(TORVORIA.DataAccess.ClientWriteAccess.AddPatient(dictationID, mrn,
                        firstName, middleName, lastName, dob, sex));
                    ds.Patient.Merge(patientDS.Tables[0]);
                    ds.AcceptChanges();

                    foreach (TORVORIA.BusinessObjects.XSD.BasicEntities.PatientRow curRow in ds.Patient)
                    {
                        if (System.String.IsNullOrEmpty(curRow.PatientString))
                        {
                            // Same display-string fallback as the obsolete overload.
                            curRow.PatientString = curRow.MRN + " - " + curRow.LastName + ", " + curRow.FirstName;
                        }
                    }
                    ds.AcceptChanges();
                    transaction.Complete();
                }
                // Returns the MRN read back from the database, which can differ from the mrn
                // argument if the data layer normalises it.
                return ((TORVORIA.BusinessObjects.XSD.BasicEntities.PatientRow)ds.Patient.Rows[0]).MRN;
            }
        }

        /// <summary>
        /// This adds the indicated recipient to the given dictation
        /// </summary>
        [System.Obsolete]
        public void AddCCPhysicianToDictation(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC)
        {
            // Delegates with splitIndex 0, so it inherits the web/direct branching and logging of
            // the overload below.
            this.AddCCPhysicianToDictation(dictationID, addressBookID, addressBookContactID, primaryCC, 0);
        }

        /// <summary>
        /// This adds the indicated recipient to the given dictation
        /// </summary>
        public void AddCCPhysicianToDictation(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, int splitIndex)
        {
			// Both remote-call log lines bracket the call, so a missing "returned" entry shows the
			// call never completed.
			if (this.useWebServices)
			{
				TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Info("AddCCPhysicianToDictation -> Initializing WS Call");
				// The remote method is AddCCPhysicianToDictation2, the one that accepts
				// splitIndex.
				this.dataWriteService.AddCCPhysicianToDictation2(dictationID, addressBookID, addressBookContactID, primaryCC, splitIndex, this.ac, this.passwordHash);
				TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Info("AddCCPhysicianToDictation -> WS Call returned");
			}
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AddCCPhysicianToDictation(dictationID, addressBookID, addressBookContactID, primaryCC, splitIndex);
            }
        }

        /// <summary>
        /// Removes the indicated Recipient from the given dictation
        /// </summary>
        [System.Obsolete]
        public void DelCCPhysicianFromDictation(long dictationID, long addressBookID, object addressBookContactID)
        {
            // Delegates with splitIndex 0, like the obsolete add overload.
            this.DelCCPhysicianFromDictation(dictationID, addressBookID, addressBookContactID, 0);
        }

        /// <summary>
        /// Removes the indicated Recipient from the given dictation
        /// </summary>
        public void DelCCPhysicianFromDictation(long dictationID, long addressBookID, object addressBookContactID, int splitIndex)
        {
            if (this.useWebServices)
            {
                // Uses the split-aware DelCCPhysicianFromDictation2 remote method.
                this.dataWriteService.DelCCPhysicianFromDictation2(dictationID, addressBookID, addressBookContactID, splitIndex, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.DelCCPhysicianFromDictation(dictationID, addressBookID, addressBookContactID, splitIndex);
            }
        }

        /// <summary>
        /// Attaches the patient to the given dictation.
        /// </summary>
        public void AttachPatientToDictation(long dictationID, string mrn)
        {
            // Links by MRN string rather than a patient ID. ChangeDictationPatient below reuses
            // this method.
            if (this.useWebServices)
            {
                this.dataWriteService.AttachPatientToDictation(dictationID, mrn, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AttachPatientToDictation(dictationID, mrn);
            }
        }

        /// <summary>
        /// Attaches the given template to the given dictation
        /// </summary>
        public void AttachTemplateToDictation(long dictationID, int templateID)
        {
            // ChangeDictationTemplate reuses this method.
            if (this.useWebServices)
            {
                this.dataWriteService.AttachTemplateToDictation(dictationID, templateID, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AttachTemplateToDictation(dictationID, templateID);
            }
        }

        /// <summary>
        /// Takes patientVisitID before dictationID and returns a long from the back end. The remote
        /// branch calls AttachVisitToDictation_2, while the direct branch calls the data layer's
        /// AttachVisitToDictation.
        /// </summary>
        public long AttachVisitToDictation(long patientVisitID, long dictationID)
        {
            if (this.useWebServices)
            {
                return this.dataWriteService.AttachVisitToDictation_2(patientVisitID, dictationID, this.ac, this.passwordHash);
            }
            else
            {
                return TORVORIA.DataAccess.ClientWriteAccess.AttachVisitToDictation(patientVisitID, dictationID);
            }
        }

        /// <summary>
        /// Attaches the visit to the given dictation.
        /// </summary>
        [System.Obsolete]
        public long AttachVisitToDictation_2(long patientVisitID, long dictationID)
        {
            if (this.useWebServices)
            {
                return this.dataWriteService.AttachVisitToDictation_2(patientVisitID, dictationID, this.ac, this.passwordHash);
            }
            else
            {
                return TORVORIA.DataAccess.ClientWriteAccess.AttachVisitToDictation_2(patientVisitID, dictationID);
            }
        }

        /// <summary>
        /// Adds a stub patient visit to the database.
        /// </summary>
        [System.Obsolete]
        public void AddPatientVisit(int officeID, string mrn, string encounterID, System.DateTime visitDate,
            System.DateTime? dischargeDate, string departmentID, string departmentName, string attendingDoctorInterfaceID)
        {
            // In this older overload departmentID comes before departmentName. The overload below
            // reverses them, so callers moving between the two must swap those arguments.
            if (this.useWebServices)
            {
                this.dataWriteService.AddPatientVisit(officeID, mrn, encounterID, visitDate,
                    dischargeDate, departmentID, departmentName, attendingDoctorInterfaceID, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AddPatientVisit(officeID, mrn, encounterID, visitDate,
                    dischargeDate, departmentID, departmentName, attendingDoctorInterfaceID);
            }
        }
        
        /// <summary>
        /// Adds a stub patient visit to the database.
        /// </summary>
        public void AddPatientVisit(int officeID, string mrn, string encounterID, System.Nullable<System.DateTime> visitDate,
            System.Nullable<System.DateTime> dischargeDate, string departmentName, string departmentID, string attendingDoctorInterfaceID, bool addDepartmentMatch,
            string pointOfCare, string roomNumber, string bedNumber, string facilityCode, string patientTypeCode, string patientClass,
            System.Nullable<System.DateTime> procedureDate, System.Nullable<System.DateTime> serviceDate, string diagnosisDescription, string consultingPhysician,
            string admittingPhysician, string primaryCarePhysician, string referringPhysician, string supervisingPhysician)
        {
            // Newer overload with visit dates nullable and many optional visit attributes. All
            // values are forwarded unchanged, in the same order, to AddPatientVisit_2 or the data
            // layer.
            if (this.useWebServices)
            {
                this.dataWriteService.AddPatientVisit_2(officeID, mrn, encounterID, visitDate,
                    dischargeDate, departmentName, departmentID, attendingDoctorInterfaceID, addDepartmentMatch,
                    pointOfCare, roomNumber, bedNumber, facilityCode, patientTypeCode, patientClass, procedureDate,
                    serviceDate, diagnosisDescription, consultingPhysician, admittingPhysician,
                    primaryCarePhysician, referringPhysician, supervisingPhysician, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AddPatientVisit(officeID, mrn, encounterID, visitDate,
                    dischargeDate, departmentName, departmentID, attendingDoctorInterfaceID, addDepartmentMatch,
                    pointOfCare, roomNumber, bedNumber, facilityCode, patientTypeCode, patientClass, procedureDate,
                    serviceDate, diagnosisDescription, consultingPhysician, admittingPhysician,
                    primaryCarePhysician, referringPhysician, supervisingPhysician);
            }
        }

        //This is NOT compatible with OOP WS DBAccess
        public long CopyPatientVisit(System.UInt32? officeID, string mrn, string encounterID, System.UInt64? dictationID, System.UInt64? patientVisitID, bool returnNewVisitID)
        {
            // Direct-database only. The unsigned nullable IDs let callers identify the visit by
            // office/MRN/encounter, by dictation or by visit ID; the data layer decides which to
            // use.
            if (this.useWebServices)
            {
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);
            }
            // The returned long comes straight from the data layer; returnNewVisitID is passed
            // through to control what it represents.
            return TORVORIA.DataAccess.ClientWriteAccess.CopyPatientVisit(officeID, mrn, encounterID, dictationID, patientVisitID, returnNewVisitID);
        }

        /// <summary>
        /// Returns the back end's bool in both modes.
        /// </summary>
        public bool ResetLastPoll(int userID)
        {
            if (this.useWebServices)
            {
                return this.dataWriteService.ResetLastPoll(userID, this.ac, this.passwordHash);
            }
            else
            {
                return TORVORIA.DataAccess.ClientWriteAccess.ResetLastPoll(userID);
            }
        }

        /// <summary>
        /// Attaches the location to the given dictation.
        /// </summary>
        public void AttachLocationToDictation(long dictationID, int locationID)
        {
            // ChangeDictationLocation below is an alias for this method.
            if (this.useWebServices)
            {
                this.dataWriteService.AttachLocationToDictation(dictationID, locationID, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AttachLocationToDictation(dictationID, locationID);
            }
        }

        /// <summary>
        /// Attaches an attending provider and appropriate document substitutions to the given dictation (external caller)
        /// </summary>
        public void ChangeDictationAttendingProvider(long dictationID, int? attending)
        {
            // A null attending value is forwarded as null to either back end.
            if (this.useWebServices)
            {
                this.dataWriteService.ChangeDictationAttendingProvider(dictationID, attending, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.ChangeDictationAttendingProvider(dictationID, attending);
            }
        }

        /// <summary>
        /// Changes the dictation's co sign provider property (external caller)
        /// </summary>
        public void ChangeCoSigner(long dictationID, int? coSigner)
        {
            // A null coSigner is forwarded as is.
            if (this.useWebServices)
            {
                this.dataWriteService.ChangeCoSigner(dictationID, coSigner, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.ChangeCoSigner(dictationID, coSigner);
            }
        }

        /// <summary>
        /// The only method here that writes through LineCounts.WriteAccess rather than
        /// ClientWriteAccess; it is direct-database only.
        /// </summary>
        public void UpdateLineCounts(long dictationID, double lineCount, double wordCount, double charCount, int pageCount, bool billLines)
        {
            if (this.useWebServices) throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);
            TORVORIA.DataAccess.LineCounts.WriteAccess.UpdateLineCounts(dictationID, lineCount, wordCount, charCount, pageCount, billLines);
        }

        /// <summary>
        /// Change dictation DOV
        /// </summary>
        public void ChangeDOV(long dictationID, System.Nullable<System.DateTime> dov)
        {
            // A null dov is forwarded as null.
            if (this.useWebServices)
            {
                this.dataWriteService.ChangeDOV(dictationID, dov, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.ChangeDOV(dictationID, dov);
            }
        }

        /// <summary>
        /// Changes the dictation's report type property
        /// </summary>
        public void ChangeReportType(long dictationID, string reportType)
        {
            // ChangeReportType and ChangeComments below are both direct-database only.
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.ChangeReportType(dictationID, reportType);
        }

        /// <summary>
        /// Changes the dictation's Comments property
        /// </summary>
        public void ChangeComments(long dictationID, string comments)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.ChangeComments(dictationID, comments);
        }
        
        /// <summary>
        /// Changes the dictation's Clinic Note property
        /// </summary>
        public void ChangeClinicNote(long dictationID, string clinicNote)
        {
            // Clinic note change, available in both modes.
            if (this.useWebServices)
            {
                this.dataWriteService.ChangeClinicNote(dictationID, clinicNote, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.ChangeClinicNote(dictationID, clinicNote);
            }
        }

        /// <summary>
        /// Changes the dictation's ICD9 Codes property
        /// </summary>
        public void ChangeICD9Codes(long dictationID, string icd9Codes)
        {
            // The remote and data-layer methods are both named ChangeICD9; the codes string is
            // passed through unparsed.
            if (this.useWebServices)
            {
                this.dataWriteService.ChangeICD9(dictationID, icd9Codes, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.ChangeICD9(dictationID, icd9Codes);
            }
        }

        /// <summary>
        /// Changes the dictation's Flag property
        /// </summary>
        public void ChangeDictationFlag(long dictationID, char flag)
        {
            // Sets the dictation's single-character flag through either back end.
            if (this.useWebServices)
            {
                this.dataWriteService.ChangeDictationFlag(dictationID, flag, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.ChangeDictationFlag(dictationID, flag);
            }
        }

        /// <summary>
        /// Changes the dictation's Interface Job Number property
        /// </summary>
        public void ChangeDictationInterfaceJobNumber(long dictationID, string interfaceJobNumber)
        {
            // Passes the interface job number string through to either back end.
            if (this.useWebServices)
            {
                this.dataWriteService.ChangeDictationInterfaceJobNumber(dictationID, interfaceJobNumber, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.ChangeDictationInterfaceJobNumber(dictationID, interfaceJobNumber);
            }
        }

        /// <summary>
        /// Removes Visits with their associations to the given epnDictationID
        /// </summary>
        /// <param name="dictationID">The EPN dictation ID</param>
        public void RemoveDictationVisits(long dictationID)
        {
            // Removal applies to all visits linked to the dictation; the back end decides which
            // rows that covers.
            if (this.useWebServices)
            {
                this.dataWriteService.RemoveDictationVisits(dictationID, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.RemoveDictationVisits(dictationID);
            }
        }

        /// <summary>
        /// Change the dictation's location to another location.
        /// </summary>
        public void ChangeDictationLocation(long dictationID, int locationID)
        {
            // Pure alias, so it follows AttachLocationToDictation's web/direct branching.
            this.AttachLocationToDictation(dictationID, locationID);
        }

        /// <summary>
        /// Change the dictation's template to another template.
        /// </summary>
        public void ChangeDictationTemplate(long dictationID, int templateID)
        {
            // Pure alias for AttachTemplateToDictation.
            this.AttachTemplateToDictation(dictationID, templateID);
        }

        /// <summary>
        /// Change the dictation's patient (by MRN) to another patient.
        /// </summary>
        public void ChangeDictationPatient(long dictationID, string mrn)
        {
            // Pure alias for AttachPatientToDictation.
            this.AttachPatientToDictation(dictationID, mrn);
        }

        /// <summary>
        /// Change the dictation's patient visit to another.
        /// </summary>
        [System.Obsolete]
        public void ChangeDictationPatientVisit(long dictationID, long patientVisitID)
        {
            // Arguments are passed in the order AttachVisitToDictation expects (visit first,
            // dictation second), and the returned long is discarded.
            this.AttachVisitToDictation(patientVisitID, dictationID);
        }

        /// <summary>
        /// Marks a document as viewed in the database
        /// </summary>
        public void MarkAsViewed(long dictationID)
        {
            // Supported in both modes.
            if (this.useWebServices)
            {
                this.dataWriteService.MarkAsViewed(dictationID, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.MarkAsViewed(dictationID);
            }
        }

        /// <summary>
        /// Marks a Document as having been printed
        /// </summary>
        /// <param name="dictationID">id for the dictation to mark as printed</param>
        public void MarkAsPrinted(long dictationID)
        {
            // Supported in both modes.
            if (this.useWebServices)
            {
                this.dataWriteService.MarkAsPrinted(dictationID, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.MarkAsPrinted(dictationID);
            }
        }

        /// <summary>
        /// Put dictation on hold
        /// </summary>
        public void HoldDictation(long dictationID, char flag)
        {
            // Two-argument hold; the overload below also records which user placed the hold.
            if (this.useWebServices)
            {
                this.dataWriteService.HoldDictation(dictationID, flag, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.HoldDictation(dictationID, flag);
            }
        }

        /// <summary>
        /// The remote method for this overload is HoldDictation2.
        /// </summary>
        public void HoldDictation(long dictationID, char flag, int holdByUser)
        {
            if (this.useWebServices)
            {
                this.dataWriteService.HoldDictation2(dictationID, flag, holdByUser, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.HoldDictation(dictationID, flag, holdByUser);
            }
        }


        /// <summary>
        /// Removes the WPT object and reject reason from the database
        /// </summary>
        /// <param name="dictationID">The dictation to reject</param>
        /// <param name="rejectReason">The reason the transcription was rejected</param>
        public void RejectTranscription(long dictationID, string rejectReason, int userID)
        {
            // Throws a literal message rather than NO_WEB_SERVICE; the exception type is the same
            // System.Exception.
            if (this.useWebServices)
                throw new System.Exception("There are no web services available to service this request!");

            TORVORIA.DataAccess.ClientWriteAccess.RejectTranscription(dictationID, rejectReason, userID);
        }

        /// <summary>
        /// Rejects a dictation back a transcriptionist (override import) & routes it to the P4 client  
        /// </summary>
        public void RejectDictation(long dictationID, byte[] transcriptionData, string rejectReason, int userID)
        {
            // The remote call takes rejectReason before userID, while the data-layer call takes
            // userID before rejectReason. Keep that order in mind when changing either call.
            if (this.useWebServices)
            {
                this.dataWriteService.RejectDictation(dictationID, transcriptionData, rejectReason, userID, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.RejectDictation(dictationID, transcriptionData, userID, rejectReason);
            }
        }

        /// <summary>
        /// Direct-database only; the workTypeID is passed unchecked.
        /// </summary>
        public void ChangeDictationWorkType(long dictationID, int workTypeID)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.ChangeDictationWorkType(dictationID, workTypeID);
        }

        /// <summary>
        /// This UPDATEs already existing addressbook record faxes.
        /// </summary>
        public void UpdateAddressBookFax(object addressBookContactID, object addressBookID, string recepientNumber)
        {
            // The IDs are objects so either may be null; the data layer decides how they select
            // the record.
            if (this.useWebServices)
                throw new System.Exception("There are no web services available to service this request!");

            TORVORIA.DataAccess.ClientWriteAccess.UpdateAddressBookFax(addressBookContactID, addressBookID, recepientNumber);
        }

        /// <summary>
        /// Logs a successful fax to a recipient
        /// </summary>
        public void LogFaxSuccess(int officeID, long dictationID, int userID, string rcptName, string rcptNumber)
        {
            // LogFaxSuccess and both RemoveFailedFax overloads are direct-database only.
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.LogFaxSuccess(officeID, dictationID, userID, rcptName, rcptNumber);
        }

        /// <summary>
        /// If a fax recipient receives a fax, remove them from the database
        /// </summary>
        public void RemoveFailedFax(long dictationID, string rcptName, string rcptNumber)
        {
            // Removes one dictation's failed-fax entry for the given recipient name and number.
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.RemoveFailedFax(dictationID, rcptName, rcptNumber);
        }

        /// <summary>
        /// If a fax recipient receives a fax, remove them from the database for each dictation in the list
        /// </summary>
        public void RemoveFailedFax(string dictationIDList, string rcptName, string rcptNumber)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            // The list is parsed by the inherited ParseDIDList.
            System.Collections.ArrayList didArray = this.ParseDIDList(dictationIDList);
            // Each ID gets its own data-layer call with no surrounding transaction, so a failure
            // partway leaves earlier removals in place.
            foreach (object did in didArray)
            {
                // The unboxing cast requires each parsed element to be a boxed Int64; any other
                // boxed type throws InvalidCastException.
                TORVORIA.DataAccess.ClientWriteAccess.RemoveFailedFax((long)did, rcptName, rcptNumber);
            }
        }

        /// <summary>
        /// UPDATEs an office's fax cover sheet
        /// </summary>
        public void ChangeFaxCoverSheet(uint officeID, byte[] faxCoverSheet)
        {
            // Replaces the cover sheet bytes for an unsigned officeID, direct-database only.
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.ChangeFaxCoverSheet(officeID, faxCoverSheet);
        }

		/// <summary>
		/// AddPrinter and AddPrinterTray work in both modes.
		/// </summary>
		public void AddPrinter(int userID, string printerName, string location)
		{
			if (this.useWebServices)
            {
                this.dataWriteService.AddPrinter(userID, printerName, location, this.ac, this.passwordHash);
            }
			else
			{
				TORVORIA.DataAccess.ClientWriteAccess.AddPrinter(userID, printerName, location);
			}
		}

		public void AddPrinterTray(int userID, string printerName, int rawKind, string trayName)
		{
			if (this.useWebServices)
			{
				// rawKind is forwarded as given.
				this.dataWriteService.AddPrinterTray(userID, printerName, rawKind, trayName, this.ac, this.passwordHash);
			}
			else
			{
				TORVORIA.DataAccess.ClientWriteAccess.AddPrinterTray(userID, printerName, rawKind, trayName);
			}
		}

		/// <summary>
		/// Sets a status char on a print-staging entry in either mode.
		/// </summary>
		public void ProcessAutoPrintDocument(long docPrintStgID, char status)
		{
			if (this.useWebServices)
			{
				this.dataWriteService.ProcessAutoPrintDocument(docPrintStgID, status, this.ac, this.passwordHash);
			}
			else
			{
				TORVORIA.DataAccess.ClientWriteAccess.ProcessAutoPrintDocument(docPrintStgID, status);
			}
		}

		/// <summary>
		/// Updates job object.
		/// </summary>
		public void UpdateJob(long dictationID, string jobID, object q1Score, object q2Score, string documentModel, object jobSubmitTime, object jobExpectedTime, object jobReceivedTime, object jobStatus, object finalized)
        {
            // The object-typed job fields let callers pass null for values they do not want to
            // set; they reach the data layer unchanged.
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.UpdateJob(dictationID, jobID, q1Score, q2Score, documentModel, jobSubmitTime, jobExpectedTime, jobReceivedTime, jobStatus, finalized);
        }

        /// <summary>
        /// Uploads a compressed Document made using Smart Templates or provider edits. Populates [PrivateDocument].
        /// </summary>
        /// <param name="dictationID">The dictationID to save against</param>
        /// <param name="document">The byte array of the compressed GZip document</param>
        /// <param name="uploadBy">The uploader ID</param>
        /// <param name="comments">The optional document comments</param>
        [System.Obsolete]
        public void AddDocument(long dictationID, string document, int uploadBy, string comments)
        {
            // Every exception from either back end is logged and swallowed. This void method gives
            // callers no sign that the save failed.
            try
            {
                if (this.useWebServices)
                {
                    this.dataWriteService.AddDocument(dictationID, document, uploadBy, comments, this.ac, this.passwordHash);
                }
                else
                {
                    TORVORIA.DataAccess.ClientWriteAccess.AddDocument(dictationID, document, uploadBy, comments);
                }
            }
            catch (System.Exception errEx)
            {
                TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Error("Error saving VR document", errEx);
            }
        }

        /// <summary>
        /// Records a VR document in the database.
        /// </summary>
        public bool AddVRDocument(long dictationID, string document, int uploadBy)
        {
            // Shortest overload: every optional value is filled with the defaults used by the full
            // overload (null split and flags, empty comments, no submit, qaRouteTo 0).
            return this.AddVRDocument(dictationID, document, uploadBy, null, "", false, 0, false, null, null, null, null, null);
        }

        /// <summary>
        /// Records a VR document in the database.
        /// </summary>
        public bool AddVRDocument(long dictationID, string document, int uploadBy, string splitStr)
        {
            // Adds splitStr; the other values keep the same defaults as the shortest overload.
            return this.AddVRDocument(dictationID, document, uploadBy, splitStr, "", false, 0, false, null, null, null, null, null);
        }

        /// <summary>
        /// Records a VR document in the database.
        /// </summary>
        public bool AddVRDocument(long dictationID, string document, int uploadBy, string splitStr, System.Nullable<int> editorLevel)
        {
            // Adds editorLevel while keeping the other defaults.
            return this.AddVRDocument(dictationID, document, uploadBy, splitStr, "", false, 0, false, null, null, null, null, editorLevel);
        }

        /// <summary>
        /// Records a VR document in the database.
        /// </summary>
        public bool AddVRDocument(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, System.Nullable<char> flag, string icd9, string interfaceJobNumber)
        {
            // Passes null for editorLevel and otherwise forwards everything.
            return this.AddVRDocument(dictationID, document, uploadBy, splitStr, comments, doSubmit, qaRouteTo, canSubmitDirect, clinicNote, flag, icd9, interfaceJobNumber, null);
        }

        /// <summary>
        /// Records a VR document in the database.
        /// </summary>
        public bool AddVRDocument(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, System.Nullable<char> flag, string icd9, string interfaceJobNumber, System.Nullable<int> editorLevel)
        {
            // Every other AddVRDocument overload ends here, so a change to this method affects all
            // of them.
            try
            {
                if (this.useWebServices)
                {
                    // The remote counterpart is AddVRDocument2.
                    this.dataWriteService.AddVRDocument2(dictationID, document, uploadBy, splitStr, comments, doSubmit, qaRouteTo,
                        canSubmitDirect, clinicNote, flag, icd9, interfaceJobNumber, editorLevel, this.ac, this.passwordHash);
                }
                else
                {
                    TORVORIA.DataAccess.ClientWriteAccess.AddVRDocument(dictationID, document, uploadBy, splitStr, comments, doSubmit, qaRouteTo,
                        canSubmitDirect, clinicNote, flag, icd9, interfaceJobNumber, editorLevel);
                }
                // True only when the chosen back end returned without throwing.
                return true;
            }
            catch (System.Exception errEx)
            {
                // Any exception is logged and turned into false, so callers must check the return
                // value to detect failure.
                TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Error("Error saving VR document", errEx);
                return false;
            }
        }

        /// <summary>
        /// Direct-database only; overwrites the cached model for one template.
        /// </summary>
        public void UpdateDocumentModelCache(int documentTemplateID, string documentModel)
        {
            if (this.useWebServices)
            {
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);
            }
            TORVORIA.DataAccess.ClientWriteAccess.UpdateDocumentModelCache(documentTemplateID, documentModel);
        }

        /// <summary>
        /// First split-properties form; calls the remote AddSplitJobProperties or the matching
        /// data-layer overload.
        /// </summary>
        [System.Obsolete]
        public void AddSplitJobProperties(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g)
        {
            if (this.useWebServices)
            {
                this.dataWriteService.AddSplitJobProperties(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AddSplitJobProperties(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g);
            }
        }

        /// <summary>
        /// Adds locationID and flag; its remote counterpart is AddSplitJobProperties2.
        /// </summary>
        [System.Obsolete]
        public void AddSplitJobProperties(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag)
        {
            if (this.useWebServices)
            {
                this.dataWriteService.AddSplitJobProperties2(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AddSplitJobProperties(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag);
            }
        }

        /// <summary>
        /// Adds attendingDoctor; its remote counterpart is AddSplitJobProperties3.
        /// </summary>
        [System.Obsolete]
        public void AddSplitJobProperties(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor)
        {
            if (this.useWebServices)
            {
                this.dataWriteService.AddSplitJobProperties3(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.AddSplitJobProperties(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor);
            }
        }

        /// <summary>
        /// Adds are returns a ID for a row in SplitJobProperties based on the values contained in the paramters.
        /// 
        /// Also sets Dictation.FinalReady to 'Y'.
        /// </summary>
        [System.Obsolete("Use AddSplitJobProperties5 instead")]
        public long AddSplitJobProperties_2(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor)
        {
            // Returns the new row ID from either back end. Its remote counterpart is
            // AddSplitJobProperties_4.
            if (this.useWebServices)
            {
                return this.dataWriteService.AddSplitJobProperties_4(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor, this.ac, this.passwordHash);
            }
            else
            {
                return TORVORIA.DataAccess.ClientWriteAccess.AddSplitJobProperties_2(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor);
            }
        }

        /// <summary>
        /// Adds are returns a ID for a row in SplitJobProperties based on the values contained in the paramters.
        /// 
        /// Also sets Dictation.FinalReady to 'Y'.
        /// </summary>
        public long AddSplitJobProperties5(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, System.Nullable<int> locationID, System.Nullable<char> flag, System.Nullable<int> attendingDoctor, System.Nullable<int> coSigner)
        {
            // Current form, adding coSigner and returning the row ID from either back end.
            if (this.useWebServices)
            {
                return this.dataWriteService.AddSplitJobProperties5(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor, coSigner, this.ac, this.passwordHash);
            }
            else
            {
                return TORVORIA.DataAccess.ClientWriteAccess.AddSplitJobProperties5(dictationID, splitIndex, documentTemplateID, mrn, patientVisitID, dov, reportType, clinicNote, icd9, cb_a, cb_b, cb_c, cb_d, cb_e, cb_f, cb_g, locationID, flag, attendingDoctor, coSigner);
            }
        }

        /// <summary>
        /// greaterThanSplit is passed through; the back end decides whether splits beyond
        /// splitIndex are deleted too.
        /// </summary>
        public void DeleteSplitJobProperties(long dictationID, int splitIndex, bool greaterThanSplit)
        {
            if (this.useWebServices)
            {
                this.dataWriteService.DeleteSplitJobProperties(dictationID, splitIndex, greaterThanSplit, this.ac, this.passwordHash);
            }
            else
            {
                TORVORIA.DataAccess.ClientWriteAccess.DeleteSplitJobProperties(dictationID, splitIndex, greaterThanSplit);
            }
        }

        /// <summary>
        /// Obsolete form with mrn before templateID and flag before locationID. Direct-database
        /// only.
        /// </summary>
        [System.Obsolete]
        public void SaveSplitInfoToDictation(long dictationID, string mrn, int templateID, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9Codes, char flag, int locationID, System.Nullable<int> attendingProvider)
        {
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);
            else
                TORVORIA.DataAccess.ClientWriteAccess.SaveSplitInfoToDictation(dictationID, mrn, templateID, patientVisitID,
                    dov, reportType, clinicNote, icd9Codes, flag, locationID, attendingProvider);
        }

        /// <summary>
        /// Saves a document's split info to the database. NOTE: This method does not allow two and three files once the job has been finalized! The method will  do nothing.
        ///    NOTE: The interface does not allow for Two and three files anymore. The dictationInfo and IOPTemplateID are now statically saved in work files.
        /// </summary>
        public void SaveSplitInfoToDictation(long dictationID, int templateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9Codes, int locationID, char flag, System.Nullable<int> attendingProvider, System.Nullable<int> coSigner)
        {
            // Newer overload with templateID before mrn, locationID before flag, and an extra
            // coSigner. Arguments are matched by position, so keep the order when changing either
            // overload.
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.SaveSplitInfoToDictation(dictationID, templateID, mrn, patientVisitID,
                dov, reportType, clinicNote, icd9Codes, locationID, flag, attendingProvider, coSigner);
        }

        /// <summary>
        /// Changes the provider's author ID
        /// </summary>
        public void ChangeProviderAuthorID(int practitionerID, string authorID)
        {
            // Sets a provider's author ID string, direct-database only.
            if (this.useWebServices)
                throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

            TORVORIA.DataAccess.ClientWriteAccess.ChangeProviderAuthorID(practitionerID, authorID);
        }

        public void UpdateAuthEx(int userID, long acl1, long acl2)
        {
            // The catch rethrows the same exception object, so callers see the original exception
            // type, including the NO_WEB_SERVICE exception raised inside the try.
            try
            {
                if (this.useWebServices)
                    throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

                TORVORIA.DataAccess.ClientWriteAccess.ChangeAuthEx(userID, acl1, acl2);
            }
            catch (System.Exception errEx)
            {
                throw errEx;
            }
        }

		public int RegisterProvider(int officeID, string firstName, string middleName, string lastName, string prefix, string address1, string address2, string city, string state,
			string zip, string workPhone, string fax, string mobile, string homePhone, string email, string smsEmail, string username, int timeZone, string pwdHash,
			string salt, int locationID)
		{
			// Fixed acl value used for every provider registered through this method, in place of
			// a caller-supplied one.
			int acl = 11729457;
			// Add a new provider and created the user's login
			if (this.useWebServices)
				throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

			// Reuses RegisterUser in the data layer with prefix in the title position and a null
			// approver. The caller's salt and pwdHash are stored as given.
			return TORVORIA.DataAccess.ClientWriteAccess.RegisterUser(firstName, middleName, lastName, prefix, address1, address2, city, state, zip, workPhone, fax, mobile,
					homePhone, email, smsEmail, timeZone, username, pwdHash, salt, locationID, acl, null);
		}

		public void ChangePersonInfo(int personID, string prefix, string firstName, string middleName, string lastName, string address1, string address2, string city, string state,
			string zip, string workPhone, string fax, string mobile, string homePhone, string email, string smsEmail, int timeZone, string title)
		{
			if (this.useWebServices)
				throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

			// Overwrites the person's contact details with the supplied values.
			TORVORIA.DataAccess.ClientWriteAccess.ChangePersonInfo(personID, prefix, firstName, middleName, lastName, address1, address2, city, state, zip, workPhone, fax, mobile,
					homePhone, email, smsEmail, timeZone, title);
		}

		//This is NOT compatible with OOP WS DBAccess
		public void UpdateProviderInterfaceData(int practitionerID, string interfaceID)
		{
			// Direct-database only; sets the provider's interface ID string.
			if (this.useWebServices)
				throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

			TORVORIA.DataAccess.ClientWriteAccess.UpdateProviderInterfaceData(practitionerID, interfaceID);
		}

		public string CopyTemplatesToProvider(int sourceProvider, int destinationProvider)
		{
			if (this.useWebServices)
				throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

			// Returns the string produced by the data layer unchanged.
			return TORVORIA.DataAccess.ClientWriteAccess.CopyTemplatesToProvider(sourceProvider, destinationProvider);
		}

		public void ChangeProviderDefaultRouting(int provider, int transcriber)
		{
			if (this.useWebServices)
				throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

			// ChangeProviderDefaultRouting and ChangeProviderPoolRouting below are both
			// direct-database only.
			TORVORIA.DataAccess.ClientWriteAccess.ChangeProviderDefaultRouting(provider, transcriber);
		}

		public void ChangeProviderPoolRouting(int provider, int poolID)
		{
			if (this.useWebServices)
				throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

			TORVORIA.DataAccess.ClientWriteAccess.ChangeProviderPoolRouting(provider, poolID);
		}

		public void P4AddUser(string username, string prefix, string firstName, string middleName, string lastName, string suffix, string emailAddress, uint? userID,
			uint? locationID, uint? officeID, string passwordHash, string salt, string address1, string address2, string city, string state,
			string zip, string workPhone, string fax, string mobilePhone, string homePhone, string smsEmailAddress, int timeZone, string specialty = null, string interfaceID = null)
		{
			// No useWebServices check: P4AddUser always calls P4.Settings, whatever mode the
			// instance was built with. The optional specialty and interfaceID default to null.
			TORVORIA.DataAccess.P4.Settings.AddUser(username, prefix, firstName, middleName, lastName, suffix, emailAddress, locationID, userID, officeID, passwordHash, salt,
				address1, address2, city, state, zip, workPhone, fax, mobilePhone, homePhone, smsEmailAddress, timeZone, specialty, interfaceID);
		}

		public void ChangePassword(uint userID, string passwordHash, string salt)
		{
			// Also ignores the mode flag and writes through P4.Settings directly.
			TORVORIA.DataAccess.P4.Settings.ChangeUserPassword(userID, passwordHash, salt);
		}

		public void ChangeUserStatus(uint userID, char status)
		{
			// Also bypasses the mode flag and goes straight to P4.Settings.
			TORVORIA.DataAccess.P4.Settings.ChangeUserStatus(userID, status);
		}

		public void TransScopeTest(bool doBad)
		{
			if(this.useWebServices)
				throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

			// Direct-database only; doBad is forwarded to the data layer unchanged.
			TORVORIA.DataAccess.ClientWriteAccess.TransScopeTest(doBad);
		}

		public void TransScopeTest2()
		{
			if (this.useWebServices)
				throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

			// TransScopeTest2, TransScopeTest3 and ResetTransScopeTest below are also
			// direct-database pass-throughs.
			TORVORIA.DataAccess.ClientWriteAccess.TransScopeTest2();
		}

		public void TransScopeTest3()
		{
			if (this.useWebServices)
				throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

			TORVORIA.DataAccess.ClientWriteAccess.TransScopeTest3();
		}

		public void ResetTransScopeTest()
		{
			if (this.useWebServices)
				throw new System.Exception(TORVORIA.BusinessObjects.BaseClasses.ServicesBase.NO_WEB_SERVICE);

			TORVORIA.DataAccess.ClientWriteAccess.ResetTransScopeTest();
		}

		public void AddTemplate(int? templateID, int practitionerID, string templateName, string description,
			byte[] templateFile, string templateHash, char includeLinesBill, char includeLinesPay, float addToBill, float addToPay,
			float addPctBill, float addPctPay)
		{
			// Throws a literal message in web-service mode; the direct path forwards the template
			// bytes, hash and billing/pay adjustments unchanged.
			if (this.useWebServices)
			{
				throw new System.Exception("There are no web services available to service this request!");
			}
			else
			{
				TORVORIA.DataAccess.ClientWriteAccess.AddTemplate(templateID, practitionerID, templateName, description,
					templateFile, templateHash, includeLinesBill, includeLinesPay, addToBill, addToPay, addPctBill, addPctPay);
			}
		}

		/// <summary>
		/// Allows third-party services to re-enqueue dictations into the external services queue for export.
		/// The dictation must have been in an ExportComplete status prior to requeue.
		/// </summary>
		public void RequeueForExport(long dictationID, long? channelID)
		{
			// The ExportComplete precondition in the summary is not checked here; the call goes
			// straight to the data layer.
			if (this.useWebServices)
			{
				throw new System.Exception("There are no web services available to service this request!");
			}
			else
			{
				TORVORIA.DataAccess.ClientWriteAccess.RequeueForExport(dictationID, channelID);
			}
		}

		public int API_AddProvider(string apiKey, string ipAddress, int officeID, string prefix, string firstName, string middleName, string lastName, string suffix,
			string identifier, string username, string password, string salt, string emailAddress, string timezone, int defaultTranscriber, int? poolID, int? templateSourceProvider,
			bool enableVR, char? interfaceTrigger, string phoneUserID, string phonePasscode, bool addToAddressbook, string address1, string address2, string city, string state,
			string zip, string workPhone, string fax, string mobilePhone, string homePhone, string smsEmail)
		{
			// Each API_ method is direct-database only and forwards apiKey and ipAddress as its
			// first two arguments, leaving their use to the data layer.
			if (this.useWebServices)
				throw new System.Exception("There are no web services available to service this request!");

			// Returns the int produced by the data layer.
			return TORVORIA.DataAccess.ClientWriteAccess.API_AddProvider(apiKey, ipAddress, officeID, prefix, firstName, middleName, lastName, suffix, identifier, username, password,
				salt, emailAddress, timezone, defaultTranscriber, poolID, templateSourceProvider, enableVR, interfaceTrigger, phoneUserID, phonePasscode, addToAddressbook, address1,
				address2, city, state, zip, workPhone, fax, mobilePhone, homePhone, smsEmail);
		}

		public int API_AddPatient(string apiKey, string ipAddress, int officeID, string mrn, string firstName, string middleName, string lastName, System.DateTime? dob)
		{
			if (this.useWebServices)
				throw new System.Exception("There are no web services available to service this request!");

			// Returns the int produced by the data layer; a null dob is forwarded as null.
			return TORVORIA.DataAccess.ClientWriteAccess.API_AddPatient(apiKey, ipAddress, officeID, mrn, firstName, middleName, lastName, dob);
		}

		public void API_FinalizeJob(string apiKey, string ipAddress, long dictationID)
		{
			if (this.useWebServices)
				throw new System.Exception("There are no web services available to service this request!");

			// Finalizes one dictation through the data layer.
			TORVORIA.DataAccess.ClientWriteAccess.API_FinalizeJob(apiKey, ipAddress, dictationID);
		}

		public void API_ChangeFlag(string apiKey, string ipAddress, long dictationID, char flag)
		{
			if (this.useWebServices)
				throw new System.Exception("There are no web services available to service this request!");
		
			// Passes the new flag char through to the data layer.
			TORVORIA.DataAccess.ClientWriteAccess.API_ChangeFlag(apiKey, ipAddress, dictationID, flag);
		}
	}
}
