/*
 * Exposes each write operation of the ClientDataWriteWrapperSoap service contract in three calling
 * styles over the ClientBase channel: a blocking call, a Begin/End pair, and an event-based
 * ...Async method whose outcome is raised through a ...Completed event. Where the contract takes a
 * request message object, the public overloads copy flat arguments into a new request and reach
 * base.Channel through an explicit interface member; UpdateJob and AddDocument hand their flat
 * arguments to the channel directly. On the Async path, arguments are packed into an object array,
 * ClientBase.InvokeAsync passes that array to an OnBegin adapter that unpacks it by position, an
 * OnEnd adapter finishes the call, and an OnCompleted adapter raises the event. Each adapter
 * delegate is created on first use and kept in an instance field for reuse.
 */
namespace TORVORIA.BusinessObjects.WsClientDataWriteWrapper
{
    using System;

    public partial class ClientDataWriteWrapperSoapClient : System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>, ClientDataWriteWrapperSoap
    {
        /// <summary>
        /// Event-based entry point for AddTranscription4. It returns without waiting for the
        /// service reply, and the outcome is reported through OnAddTranscription4Completed.
        /// userState travels with the call and comes back in the completion arguments, so callers
        /// can tell overlapping calls apart.
        /// </summary>
        public void AddTranscription4Async(long dictationID, object dov, string mrn, string reportType, byte[] data, string mimeType, string fileName, string comments, int transcriberID, bool doSubmit, int qaRouteTo, string firstName, string lastName, string clinicNote, char flag, string icd9, string interfaceJobNumber, bool canSubmitDirect, bool miniClient, string username, string pwdHash, object userState)
        {
            // Each of the three adapter delegates is built only while its field is still null.
            // Later calls on the same client reuse that one instance instead of allocating new
            // delegates on every invocation.
            if ((this.onBeginAddTranscription4Delegate == null))
            {
                this.onBeginAddTranscription4Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddTranscription4);
            }
            if ((this.onEndAddTranscription4Delegate == null))
            {
                this.onEndAddTranscription4Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddTranscription4);
            }
            if ((this.onAddTranscription4CompletedDelegate == null))
            {
                this.onAddTranscription4CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddTranscription4Completed);
            }
            // ClientBase.InvokeAsync hands this array to the begin adapter as inValues. The
            // adapters shown below read such arrays back by fixed index, so the position of every
            // value matters. Here flag sits at index 14 as a boxed char, after dictationID at 0
            // through clinicNote at 13. Inserting or reordering an argument shifts every later
            // index.
            base.InvokeAsync(this.onBeginAddTranscription4Delegate, new object[] {
                        dictationID,
                        dov,
                        mrn,
                        reportType,
                        data,
                        mimeType,
                        fileName,
                        comments,
                        transcriberID,
                        doSubmit,
                        qaRouteTo,
                        firstName,
                        lastName,
                        clinicNote,
                        flag,
                        icd9,
                        interfaceJobNumber,
                        canSubmitDirect,
                        miniClient,
                        username,
                        pwdHash}, this.onEndAddTranscription4Delegate, this.onAddTranscription4CompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsable Advanced keeps this member out of default IntelliSense listings. As an
        /// explicit interface implementation, it can only be reached through a
        /// ClientDataWriteWrapperSoap reference, which is how the flat overload below calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddTranscriptionForDictationResponse ClientDataWriteWrapperSoap.AddTranscriptionForDictation(AddTranscriptionForDictationRequest request)
        {
            // The request message goes to the WCF channel as built, and the channel's response
            // object is returned as is.
            return base.Channel.AddTranscriptionForDictation(request);
        }

        /// <summary>
        /// Blocking form with flat arguments. It wraps the six values in a request object and waits
        /// until the service replies or the channel throws. The method is void, so the caller
        /// receives nothing back.
        /// </summary>
        public void AddTranscriptionForDictation(long dictationID, byte[] transcriptionData, long transcriptionTime, int uploadBy, string username, string pwdHash)
        {
            // A new request object is built as a local on every call, so separate calls on this
            // client do not share request state.
            AddTranscriptionForDictationRequest inValue = new AddTranscriptionForDictationRequest();
            inValue.dictationID = dictationID;
            inValue.transcriptionData = transcriptionData;
            inValue.transcriptionTime = transcriptionTime;
            inValue.uploadBy = uploadBy;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The cast to the interface selects the explicit implementation above. No public
            // overload of this class accepts the request type, so calling it without the cast
            // would not compile.
            AddTranscriptionForDictationResponse retVal = ((ClientDataWriteWrapperSoap)(this)).AddTranscriptionForDictation(inValue);
        }

        /// <summary>
        /// Begin half of the asynchronous pattern at the message level. The returned IAsyncResult
        /// must later be passed to the matching End member to finish the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddTranscriptionForDictation(AddTranscriptionForDictationRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddTranscriptionForDictation(request, callback, asyncState);
        }

        /// <summary>
        /// Packs the arguments exactly as the blocking overload does, but starts the call and
        /// returns at once. The callback runs when the call completes, and asyncState is available
        /// from the result's AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddTranscriptionForDictation(long dictationID, byte[] transcriptionData, long transcriptionTime, int uploadBy, string username, string pwdHash, AsyncCallback callback, object asyncState)
        {
            AddTranscriptionForDictationRequest inValue = new AddTranscriptionForDictationRequest();
            inValue.dictationID = dictationID;
            inValue.transcriptionData = transcriptionData;
            inValue.transcriptionTime = transcriptionTime;
            inValue.uploadBy = uploadBy;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // Goes through the interface cast so the explicit Begin member, and with it the
            // channel, receives the packed request.
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddTranscriptionForDictation(inValue, callback, asyncState);
        }

        /// <summary>
        /// Under the Begin/End pattern, a fault or communication error from the call surfaces when
        /// the channel's End is called here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddTranscriptionForDictationResponse ClientDataWriteWrapperSoap.EndAddTranscriptionForDictation(System.IAsyncResult result)
        {
            return base.Channel.EndAddTranscriptionForDictation(result);
        }

        /// <summary>
        /// Public End wrapper. It completes the call and drops the response object, so its only
        /// visible effect is any exception rethrown by the channel's End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddTranscriptionForDictation(System.IAsyncResult result)
        {
            ((ClientDataWriteWrapperSoap)(this)).EndAddTranscriptionForDictation(result);
        }

        /// <summary>
        /// Begin adapter for InvokeAsync. It unpacks inValues in the same order
        /// AddTranscriptionForDictationAsync packed them: dictationID 0, transcriptionData 1,
        /// transcriptionTime 2, uploadBy 3, username 4, pwdHash 5. A value of the wrong type at an
        /// index throws InvalidCastException when cast.
        /// </summary>
        private System.IAsyncResult OnBeginAddTranscriptionForDictation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing requires the exact boxed type. A boxed long at index 0 works, but a boxed
            // int would throw here even though int widens to long. A null at this value-type slot
            // throws NullReferenceException.
            long dictationID = ((long)(inValues[0]));
            // Reference casts let null pass through, so a null transcriptionData reaches the
            // channel as null.
            byte[] transcriptionData = ((byte[])(inValues[1]));
            long transcriptionTime = ((long)(inValues[2]));
            int uploadBy = ((int)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwdHash = ((string)(inValues[5]));
            // Calls the public flat Begin overload, which rebuilds a request object, rather than
            // going to the channel directly.
            return this.BeginAddTranscriptionForDictation(dictationID, transcriptionData, transcriptionTime, uploadBy, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// End adapter for InvokeAsync. It finishes the call and returns null because this
        /// operation produces no result values for the completion event.
        /// </summary>
        private object[] OnEndAddTranscriptionForDictation(System.IAsyncResult result)
        {
            // Any exception rethrown by End escapes from here, and ClientBase captures it as the
            // Error that reaches the completion callback.
            this.EndAddTranscriptionForDictation(result);
            return null;
        }

        /// <summary>
        /// Runs as the SendOrPostCallback once the call has finished. Its state argument is the
        /// InvokeAsyncCompletedEventArgs produced by ClientBase.
        /// </summary>
        private void OnAddTranscriptionForDictationCompleted(object state)
        {
            // With no subscriber, nothing is raised, so neither success nor a reported Error
            // reaches the caller.
            if ((this.AddTranscriptionForDictationCompleted != null))
            {
                // Only Error, Cancelled and UserState are copied into a plain
                // AsyncCompletedEventArgs. The results array is not read, consistent with
                // OnEndAddTranscriptionForDictation returning null.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddTranscriptionForDictationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that forwards with a null userState. Overlapping calls started this
        /// way cannot be told apart by state in the Completed handler.
        /// </summary>
        public void AddTranscriptionForDictationAsync(long dictationID, byte[] transcriptionData, long transcriptionTime, int uploadBy, string username, string pwdHash)
        {
            this.AddTranscriptionForDictationAsync(dictationID, transcriptionData, transcriptionTime, uploadBy, username, pwdHash, null);
        }

        /// <summary>
        /// Event-based form. It ensures the three adapters exist, then queues the call through
        /// InvokeAsync and returns without waiting.
        /// </summary>
        public void AddTranscriptionForDictationAsync(long dictationID, byte[] transcriptionData, long transcriptionTime, int uploadBy, string username, string pwdHash, object userState)
        {
            // The delegates are created once per client and reused, following the same null-check
            // caching as the other Async methods.
            if ((this.onBeginAddTranscriptionForDictationDelegate == null))
            {
                this.onBeginAddTranscriptionForDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddTranscriptionForDictation);
            }
            if ((this.onEndAddTranscriptionForDictationDelegate == null))
            {
                this.onEndAddTranscriptionForDictationDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddTranscriptionForDictation);
            }
            if ((this.onAddTranscriptionForDictationCompletedDelegate == null))
            {
                this.onAddTranscriptionForDictationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddTranscriptionForDictationCompleted);
            }
            // The order here must match the indexes read in OnBeginAddTranscriptionForDictation,
            // from dictationID at 0 to pwdHash at 5.
            base.InvokeAsync(this.onBeginAddTranscriptionForDictationDelegate, new object[] {
                        dictationID,
                        transcriptionData,
                        transcriptionTime,
                        uploadBy,
                        username,
                        pwdHash}, this.onEndAddTranscriptionForDictationDelegate, this.onAddTranscriptionForDictationCompletedDelegate, userState);
        }

        /// <summary>
        /// The contract for UpdateJob takes flat parameters, so no request wrapper is built. This
        /// call blocks until the channel returns or throws.
        /// </summary>
        public void UpdateJob(long dictationID, string jobID, object q1Score, object q2Score, string documentModel, object jobSubmitTime, object jobExpectedTime, object jobReceivedTime, string username, string pwdHash)
        {
            // The object-typed score and time arguments are handed to the channel exactly as
            // passed, including null.
            base.Channel.UpdateJob(dictationID, jobID, q1Score, q2Score, documentModel, jobSubmitTime, jobExpectedTime, jobReceivedTime, username, pwdHash);
        }

        /// <summary>
        /// Begin/End form for UpdateJob, going straight to the channel. The IAsyncResult returned
        /// here must be passed to EndUpdateJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateJob(long dictationID, string jobID, object q1Score, object q2Score, string documentModel, object jobSubmitTime, object jobExpectedTime, object jobReceivedTime, string username, string pwdHash, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateJob(dictationID, jobID, q1Score, q2Score, documentModel, jobSubmitTime, jobExpectedTime, jobReceivedTime, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call started by BeginUpdateJob, and any error from the call is
        /// thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUpdateJob(System.IAsyncResult result)
        {
            base.Channel.EndUpdateJob(result);
        }

        /// <summary>
        /// Begin adapter that reads ten entries by index. dictationID at 0 is unboxed as long; the
        /// entries at 2, 3, 5, 6 and 7 stay as object.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            long dictationID = ((long)(inValues[0]));
            string jobID = ((string)(inValues[1]));
            // Casting to object cannot fail, so these slots accept any value, including null,
            // without an exception here.
            object q1Score = ((object)(inValues[2]));
            object q2Score = ((object)(inValues[3]));
            string documentModel = ((string)(inValues[4]));
            object jobSubmitTime = ((object)(inValues[5]));
            object jobExpectedTime = ((object)(inValues[6]));
            object jobReceivedTime = ((object)(inValues[7]));
            // username and pwdHash are the last two entries, at 8 and 9. Any new argument placed
            // before them in UpdateJobAsync moves both.
            string username = ((string)(inValues[8]));
            string pwdHash = ((string)(inValues[9]));
            return this.BeginUpdateJob(dictationID, jobID, q1Score, q2Score, documentModel, jobSubmitTime, jobExpectedTime, jobReceivedTime, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// End adapter: completes UpdateJob and returns null because the operation has no results
        /// to deliver.
        /// </summary>
        private object[] OnEndUpdateJob(System.IAsyncResult result)
        {
            this.EndUpdateJob(result);
            return null;
        }

        /// <summary>
        /// Raises UpdateJobCompleted with Error, Cancelled and UserState taken from the ClientBase
        /// completion arguments.
        /// </summary>
        private void OnUpdateJobCompleted(object state)
        {
            // If nothing is subscribed, the completion is not observed by any handler.
            if ((this.UpdateJobCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState to the full UpdateJobAsync overload.
        /// </summary>
        public void UpdateJobAsync(long dictationID, string jobID, object q1Score, object q2Score, string documentModel, object jobSubmitTime, object jobExpectedTime, object jobReceivedTime, string username, string pwdHash)
        {
            this.UpdateJobAsync(dictationID, jobID, q1Score, q2Score, documentModel, jobSubmitTime, jobExpectedTime, jobReceivedTime, username, pwdHash, null);
        }

        /// <summary>
        /// Queues UpdateJob through InvokeAsync using the cached adapter delegates, creating each
        /// one on first use.
        /// </summary>
        public void UpdateJobAsync(long dictationID, string jobID, object q1Score, object q2Score, string documentModel, object jobSubmitTime, object jobExpectedTime, object jobReceivedTime, string username, string pwdHash, object userState)
        {
            if ((this.onBeginUpdateJobDelegate == null))
            {
                this.onBeginUpdateJobDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginUpdateJob);
            }
            if ((this.onEndUpdateJobDelegate == null))
            {
                this.onEndUpdateJobDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndUpdateJob);
            }
            if ((this.onUpdateJobCompletedDelegate == null))
            {
                this.onUpdateJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateJobCompleted);
            }
            // Array positions 0 through 9 must match the reads in OnBeginUpdateJob; for example,
            // jobReceivedTime at 7 is read back as object.
            base.InvokeAsync(this.onBeginUpdateJobDelegate, new object[] {
                        dictationID,
                        jobID,
                        q1Score,
                        q2Score,
                        documentModel,
                        jobSubmitTime,
                        jobExpectedTime,
                        jobReceivedTime,
                        username,
                        pwdHash}, this.onEndUpdateJobDelegate, this.onUpdateJobCompletedDelegate, userState);
        }

        /// <summary>
        /// AddDocument also uses a flat-parameter contract. The call is sent directly to the
        /// channel and blocks until it returns or throws.
        /// </summary>
        public void AddDocument(long dictationID, string document, int uploadBy, string comments, string username, string pwdHash)
        {
            base.Channel.AddDocument(dictationID, document, uploadBy, comments, username, pwdHash);
        }

        /// <summary>
        /// Begin/End form of AddDocument, with no request object in between.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddDocument(long dictationID, string document, int uploadBy, string comments, string username, string pwdHash, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddDocument(dictationID, document, uploadBy, comments, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call started by BeginAddDocument, and any error from the call is
        /// thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddDocument(System.IAsyncResult result)
        {
            base.Channel.EndAddDocument(result);
        }

        /// <summary>
        /// Begin adapter for AddDocumentAsync. It reads dictationID 0, document 1, uploadBy 2,
        /// comments 3, username 4 and pwdHash 5.
        /// </summary>
        private System.IAsyncResult OnBeginAddDocument(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            long dictationID = ((long)(inValues[0]));
            string document = ((string)(inValues[1]));
            // uploadBy must have been boxed as int. A boxed long or short at index 2 would throw
            // on this unbox.
            int uploadBy = ((int)(inValues[2]));
            string comments = ((string)(inValues[3]));
            string username = ((string)(inValues[4]));
            string pwdHash = ((string)(inValues[5]));
            return this.BeginAddDocument(dictationID, document, uploadBy, comments, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// End adapter: finishes AddDocument and returns null, so the completion event carries no
        /// results.
        /// </summary>
        private object[] OnEndAddDocument(System.IAsyncResult result)
        {
            this.EndAddDocument(result);
            return null;
        }

        /// <summary>
        /// Translates the ClientBase completion arguments into AddDocumentCompleted, provided a
        /// handler is attached.
        /// </summary>
        private void OnAddDocumentCompleted(object state)
        {
            if ((this.AddDocumentCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddDocumentAsync(long dictationID, string document, int uploadBy, string comments, string username, string pwdHash)
        {
            this.AddDocumentAsync(dictationID, document, uploadBy, comments, username, pwdHash, null);
        }

        /// <summary>
        /// Event-based AddDocument: the adapter delegates are cached on first use, then the call is
        /// queued and this method returns.
        /// </summary>
        public void AddDocumentAsync(long dictationID, string document, int uploadBy, string comments, string username, string pwdHash, object userState)
        {
            if ((this.onBeginAddDocumentDelegate == null))
            {
                this.onBeginAddDocumentDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddDocument);
            }
            if ((this.onEndAddDocumentDelegate == null))
            {
                this.onEndAddDocumentDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddDocument);
            }
            if ((this.onAddDocumentCompletedDelegate == null))
            {
                this.onAddDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddDocumentCompleted);
            }
            // The packing order must stay in step with the six indexed reads in
            // OnBeginAddDocument.
            base.InvokeAsync(this.onBeginAddDocumentDelegate, new object[] {
                        dictationID,
                        document,
                        uploadBy,
                        comments,
                        username,
                        pwdHash}, this.onEndAddDocumentDelegate, this.onAddDocumentCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit message-level member for AddVRDocument. It sends the request unchanged and
        /// returns the channel's response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddVRDocumentResponse ClientDataWriteWrapperSoap.AddVRDocument(AddVRDocumentRequest request)
        {
            return base.Channel.AddVRDocument(request);
        }

        /// <summary>
        /// Blocking flat form for AddVRDocument. It copies fourteen arguments into a new request
        /// and waits for the reply. flag is a nullable char, so it can be left without a value.
        /// </summary>
        public void AddVRDocument(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, System.Nullable<char> flag, string icd9, string interfaceJobNumber, string username, string pwdHash)
        {
            // Every request field is set on each call, so the order of these assignments carries
            // no meaning.
            AddVRDocumentRequest inValue = new AddVRDocumentRequest();
            inValue.dictationID = dictationID;
            inValue.document = document;
            inValue.uploadBy = uploadBy;
            inValue.splitStr = splitStr;
            inValue.comments = comments;
            inValue.doSubmit = doSubmit;
            inValue.qaRouteTo = qaRouteTo;
            inValue.canSubmitDirect = canSubmitDirect;
            inValue.clinicNote = clinicNote;
            inValue.flag = flag;
            inValue.icd9 = icd9;
            inValue.interfaceJobNumber = interfaceJobNumber;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The interface cast routes the request to the explicit member above, which is the one
            // that calls the channel.
            AddVRDocumentResponse retVal = ((ClientDataWriteWrapperSoap)(this)).AddVRDocument(inValue);
        }

        /// <summary>
        /// Message-level Begin for AddVRDocument. The returned IAsyncResult belongs to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddVRDocument(AddVRDocumentRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddVRDocument(request, callback, asyncState);
        }

        /// <summary>
        /// Starts AddVRDocument from flat arguments by filling the same request fields as the
        /// blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddVRDocument(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, System.Nullable<char> flag, string icd9, string interfaceJobNumber, string username, string pwdHash, System.AsyncCallback callback, object asyncState)
        {
            AddVRDocumentRequest inValue = new AddVRDocumentRequest();
            inValue.dictationID = dictationID;
            inValue.document = document;
            inValue.uploadBy = uploadBy;
            inValue.splitStr = splitStr;
            inValue.comments = comments;
            inValue.doSubmit = doSubmit;
            inValue.qaRouteTo = qaRouteTo;
            inValue.canSubmitDirect = canSubmitDirect;
            inValue.clinicNote = clinicNote;
            inValue.flag = flag;
            inValue.icd9 = icd9;
            inValue.interfaceJobNumber = interfaceJobNumber;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The interface cast selects the explicit Begin member that talks to the channel.
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddVRDocument(inValue, callback, asyncState);
        }

        /// <summary>
        /// Message-level End. Any error raised during the call is rethrown when the channel's End
        /// runs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddVRDocumentResponse ClientDataWriteWrapperSoap.EndAddVRDocument(System.IAsyncResult result)
        {
            return base.Channel.EndAddVRDocument(result);
        }

        /// <summary>
        /// Public End: completes the call and discards the AddVRDocumentResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddVRDocument(System.IAsyncResult result)
        {
            ((ClientDataWriteWrapperSoap)(this)).EndAddVRDocument(result);
        }

        /// <summary>
        /// Begin adapter that reads fourteen entries. doSubmit 5 and canSubmitDirect 7 are unboxed
        /// as bool, and qaRouteTo 6 is unboxed as int.
        /// </summary>
        private System.IAsyncResult OnBeginAddVRDocument(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            long dictationID = ((long)(inValues[0]));
            string document = ((string)(inValues[1]));
            int uploadBy = ((int)(inValues[2]));
            string splitStr = ((string)(inValues[3]));
            string comments = ((string)(inValues[4]));
            bool doSubmit = ((bool)(inValues[5]));
            int qaRouteTo = ((int)(inValues[6]));
            bool canSubmitDirect = ((bool)(inValues[7]));
            string clinicNote = ((string)(inValues[8]));
            // Unboxing to a nullable char turns a null array entry into a flag with no value,
            // while a boxed char yields that character. A boxed string here would throw.
            System.Nullable<char> flag = ((System.Nullable<char>)(inValues[9]));
            string icd9 = ((string)(inValues[10]));
            string interfaceJobNumber = ((string)(inValues[11]));
            string username = ((string)(inValues[12]));
            string pwdHash = ((string)(inValues[13]));
            // Forwards to the public flat Begin overload, which builds the request object.
            return this.BeginAddVRDocument(dictationID, document, uploadBy, splitStr, comments, doSubmit, qaRouteTo, canSubmitDirect, clinicNote, flag, icd9, interfaceJobNumber, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// End adapter: completes AddVRDocument and returns null because no results are passed on.
        /// </summary>
        private object[] OnEndAddVRDocument(System.IAsyncResult result)
        {
            this.EndAddVRDocument(result);
            return null;
        }

        /// <summary>
        /// Raises AddVRDocumentCompleted with only the error, cancellation flag and user state.
        /// </summary>
        private void OnAddVRDocumentCompleted(object state)
        {
            if ((this.AddVRDocumentCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddVRDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState to the full AddVRDocumentAsync overload.
        /// </summary>
        public void AddVRDocumentAsync(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, System.Nullable<char> flag, string icd9, string interfaceJobNumber, string username, string pwdHash)
        {
            this.AddVRDocumentAsync(dictationID, document, uploadBy, splitStr, comments, doSubmit, qaRouteTo, canSubmitDirect, clinicNote, flag, icd9, interfaceJobNumber, username, pwdHash, null);
        }

        /// <summary>
        /// Event-based AddVRDocument: the adapters are cached per client, then the call is queued
        /// through InvokeAsync.
        /// </summary>
        public void AddVRDocumentAsync(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, System.Nullable<char> flag, string icd9, string interfaceJobNumber, string username, string pwdHash, object userState)
        {
            if ((this.onBeginAddVRDocumentDelegate == null))
            {
                this.onBeginAddVRDocumentDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddVRDocument);
            }
            if ((this.onEndAddVRDocumentDelegate == null))
            {
                this.onEndAddVRDocumentDelegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddVRDocument);
            }
            if ((this.onAddVRDocumentCompletedDelegate == null))
            {
                this.onAddVRDocumentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddVRDocumentCompleted);
            }
            // Indexes 0 to 13 must line up with OnBeginAddVRDocument, with flag at 9 and pwdHash
            // at 13.
            base.InvokeAsync(this.onBeginAddVRDocumentDelegate, new object[] {
                        dictationID,
                        document,
                        uploadBy,
                        splitStr,
                        comments,
                        doSubmit,
                        qaRouteTo,
                        canSubmitDirect,
                        clinicNote,
                        flag,
                        icd9,
                        interfaceJobNumber,
                        username,
                        pwdHash}, this.onEndAddVRDocumentDelegate, this.onAddVRDocumentCompletedDelegate, userState);
        }

        /// <summary>
        /// AddVRDocument2 follows AddVRDocument but adds editorLevel, a nullable int placed between
        /// interfaceJobNumber and the credentials.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddVRDocument2Response ClientDataWriteWrapperSoap.AddVRDocument2(AddVRDocument2Request request)
        {
            return base.Channel.AddVRDocument2(request);
        }

        /// <summary>
        /// Blocking flat form: fifteen arguments go into a fresh AddVRDocument2Request before the
        /// call waits for the reply.
        /// </summary>
        public void AddVRDocument2(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, System.Nullable<char> flag, string icd9, string interfaceJobNumber, System.Nullable<int> editorLevel, string username, string pwdHash)
        {
            AddVRDocument2Request inValue = new AddVRDocument2Request();
            inValue.dictationID = dictationID;
            inValue.document = document;
            inValue.uploadBy = uploadBy;
            inValue.splitStr = splitStr;
            inValue.comments = comments;
            inValue.doSubmit = doSubmit;
            inValue.qaRouteTo = qaRouteTo;
            inValue.canSubmitDirect = canSubmitDirect;
            inValue.clinicNote = clinicNote;
            inValue.flag = flag;
            inValue.icd9 = icd9;
            inValue.interfaceJobNumber = interfaceJobNumber;
            // A null editorLevel is copied as is, so the request carries no editor level rather
            // than zero.
            inValue.editorLevel = editorLevel;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The interface cast selects the explicit member that calls the channel.
            AddVRDocument2Response retVal = ((ClientDataWriteWrapperSoap)(this)).AddVRDocument2(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddVRDocument2(AddVRDocument2Request request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddVRDocument2(request, callback, asyncState);
        }

        /// <summary>
        /// Starts AddVRDocument2 from flat arguments. The callback and asyncState are passed
        /// through to the channel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddVRDocument2(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, System.Nullable<char> flag, string icd9, string interfaceJobNumber, System.Nullable<int> editorLevel, string username, string pwdHash, System.AsyncCallback callback, object asyncState)
        {
            AddVRDocument2Request inValue = new AddVRDocument2Request();
            inValue.dictationID = dictationID;
            inValue.document = document;
            inValue.uploadBy = uploadBy;
            inValue.splitStr = splitStr;
            inValue.comments = comments;
            inValue.doSubmit = doSubmit;
            inValue.qaRouteTo = qaRouteTo;
            inValue.canSubmitDirect = canSubmitDirect;
            inValue.clinicNote = clinicNote;
            inValue.flag = flag;
            inValue.icd9 = icd9;
            inValue.interfaceJobNumber = interfaceJobNumber;
            inValue.editorLevel = editorLevel;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // Routes through the interface to the channel's Begin for AddVRDocument2.
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddVRDocument2(inValue, callback, asyncState);
        }

        /// <summary>
        /// Message-level End for AddVRDocument2, where errors from the call surface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddVRDocument2Response ClientDataWriteWrapperSoap.EndAddVRDocument2(System.IAsyncResult result)
        {
            return base.Channel.EndAddVRDocument2(result);
        }

        /// <summary>
        /// Completes the call and drops the AddVRDocument2Response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddVRDocument2(System.IAsyncResult result)
        {
            ((ClientDataWriteWrapperSoap)(this)).EndAddVRDocument2(result);
        }

        /// <summary>
        /// Begin adapter for AddVRDocument2Async. It reads indexes 0 to 11 as in
        /// OnBeginAddVRDocument, then adds editorLevel.
        /// </summary>
        private System.IAsyncResult OnBeginAddVRDocument2(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            long dictationID = ((long)(inValues[0]));
            string document = ((string)(inValues[1]));
            int uploadBy = ((int)(inValues[2]));
            string splitStr = ((string)(inValues[3]));
            string comments = ((string)(inValues[4]));
            bool doSubmit = ((bool)(inValues[5]));
            int qaRouteTo = ((int)(inValues[6]));
            bool canSubmitDirect = ((bool)(inValues[7]));
            string clinicNote = ((string)(inValues[8]));
            System.Nullable<char> flag = ((System.Nullable<char>)(inValues[9]));
            string icd9 = ((string)(inValues[10]));
            string interfaceJobNumber = ((string)(inValues[11]));
            // Because editorLevel sits at index 12, username moves from 12 to 13 and pwdHash from
            // 13 to 14 compared with the AddVRDocument layout. A null entry here becomes an
            // editorLevel with no value.
            System.Nullable<int> editorLevel = ((System.Nullable<int>)(inValues[12]));
            string username = ((string)(inValues[13]));
            string pwdHash = ((string)(inValues[14]));
            return this.BeginAddVRDocument2(dictationID, document, uploadBy, splitStr, comments, doSubmit, qaRouteTo, canSubmitDirect, clinicNote, flag, icd9, interfaceJobNumber, editorLevel, username, pwdHash, callback, asyncState);
        }

        /// <summary>
        /// End adapter: finishes AddVRDocument2 and returns null.
        /// </summary>
        private object[] OnEndAddVRDocument2(System.IAsyncResult result)
        {
            this.EndAddVRDocument2(result);
            return null;
        }

        /// <summary>
        /// Raises AddVRDocument2Completed from the ClientBase completion arguments when a handler
        /// is attached.
        /// </summary>
        private void OnAddVRDocument2Completed(object state)
        {
            if ((this.AddVRDocument2Completed != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddVRDocument2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddVRDocument2Async(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, System.Nullable<char> flag, string icd9, string interfaceJobNumber, System.Nullable<int> editorLevel, string username, string pwdHash)
        {
            this.AddVRDocument2Async(dictationID, document, uploadBy, splitStr, comments, doSubmit, qaRouteTo, canSubmitDirect, clinicNote, flag, icd9, interfaceJobNumber, editorLevel, username, pwdHash, null);
        }

        /// <summary>
        /// Event-based AddVRDocument2: it ensures the three cached adapters exist, then queues the
        /// call.
        /// </summary>
        public void AddVRDocument2Async(long dictationID, string document, int uploadBy, string splitStr, string comments, bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, System.Nullable<char> flag, string icd9, string interfaceJobNumber, System.Nullable<int> editorLevel, string username, string pwdHash, object userState)
        {
            if ((this.onBeginAddVRDocument2Delegate == null))
            {
                this.onBeginAddVRDocument2Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.BeginOperationDelegate(this.OnBeginAddVRDocument2);
            }
            if ((this.onEndAddVRDocument2Delegate == null))
            {
                this.onEndAddVRDocument2Delegate = new System.ServiceModel.ClientBase<ClientDataWriteWrapperSoap>.EndOperationDelegate(this.OnEndAddVRDocument2);
            }
            if ((this.onAddVRDocument2CompletedDelegate == null))
            {
                this.onAddVRDocument2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddVRDocument2Completed);
            }
            // The fifteen values must follow the index layout read by OnBeginAddVRDocument2, with
            // editorLevel at 12 before username and pwdHash.
            base.InvokeAsync(this.onBeginAddVRDocument2Delegate, new object[] {
                        dictationID,
                        document,
                        uploadBy,
                        splitStr,
                        comments,
                        doSubmit,
                        qaRouteTo,
                        canSubmitDirect,
                        clinicNote,
                        flag,
                        icd9,
                        interfaceJobNumber,
                        editorLevel,
                        username,
                        pwdHash}, this.onEndAddVRDocument2Delegate, this.onAddVRDocument2CompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit message-level member for AddSplitJobProperties. It passes the request to the
        /// channel and returns its response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddSplitJobPropertiesResponse ClientDataWriteWrapperSoap.AddSplitJobProperties(AddSplitJobPropertiesRequest request)
        {
            return base.Channel.AddSplitJobProperties(request);
        }

        /// <summary>
        /// Blocking flat form. It copies eighteen arguments, including the nullable patientVisitID
        /// and dov, into a new request and waits for the reply.
        /// </summary>
        public void AddSplitJobProperties(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, string username, string pwdHash)
        {
            AddSplitJobPropertiesRequest inValue = new AddSplitJobPropertiesRequest();
            inValue.dictationID = dictationID;
            inValue.splitIndex = splitIndex;
            inValue.documentTemplateID = documentTemplateID;
            inValue.mrn = mrn;
            // A null patientVisitID or dov is copied as is, so the request carries no value for
            // it.
            inValue.patientVisitID = patientVisitID;
            inValue.dov = dov;
            inValue.reportType = reportType;
            inValue.clinicNote = clinicNote;
            inValue.icd9 = icd9;
            inValue.cb_a = cb_a;
            inValue.cb_b = cb_b;
            inValue.cb_c = cb_c;
            inValue.cb_d = cb_d;
            inValue.cb_e = cb_e;
            inValue.cb_f = cb_f;
            inValue.cb_g = cb_g;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // The interface cast selects the explicit member that calls the channel.
            AddSplitJobPropertiesResponse retVal = ((ClientDataWriteWrapperSoap)(this)).AddSplitJobProperties(inValue);
        }

        /// <summary>
        /// Message-level Begin for AddSplitJobProperties.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ClientDataWriteWrapperSoap.BeginAddSplitJobProperties(AddSplitJobPropertiesRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddSplitJobProperties(request, callback, asyncState);
        }

        /// <summary>
        /// Starts AddSplitJobProperties from flat arguments by filling the same fields as the
        /// blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddSplitJobProperties(long dictationID, int splitIndex, int documentTemplateID, string mrn, System.Nullable<long> patientVisitID, System.Nullable<System.DateTime> dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, string username, string pwdHash, System.AsyncCallback callback, object asyncState)
        {
            AddSplitJobPropertiesRequest inValue = new AddSplitJobPropertiesRequest();
            inValue.dictationID = dictationID;
            inValue.splitIndex = splitIndex;
            inValue.documentTemplateID = documentTemplateID;
            inValue.mrn = mrn;
            inValue.patientVisitID = patientVisitID;
            inValue.dov = dov;
            inValue.reportType = reportType;
            inValue.clinicNote = clinicNote;
            inValue.icd9 = icd9;
            inValue.cb_a = cb_a;
            inValue.cb_b = cb_b;
            inValue.cb_c = cb_c;
            inValue.cb_d = cb_d;
            inValue.cb_e = cb_e;
            inValue.cb_f = cb_f;
            inValue.cb_g = cb_g;
            inValue.username = username;
            inValue.pwdHash = pwdHash;
            // Routes the packed request through the interface to the channel's Begin.
            return ((ClientDataWriteWrapperSoap)(this)).BeginAddSplitJobProperties(inValue, callback, asyncState);
        }

        /// <summary>
        /// Message-level End. Errors from the call are rethrown when the channel's End runs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddSplitJobPropertiesResponse ClientDataWriteWrapperSoap.EndAddSplitJobProperties(System.IAsyncResult result)
        {
            return base.Channel.EndAddSplitJobProperties(result);
        }

        /// <summary>
        /// Public End: completes the call and discards the AddSplitJobPropertiesResponse, so only
        /// an exception is visible to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddSplitJobProperties(System.IAsyncResult result)
        {
            ((ClientDataWriteWrapperSoap)(this)).EndAddSplitJobProperties(result);
        }
    }
}
