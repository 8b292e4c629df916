/*
 * Writes client-side records in two ways: PostgreSQL stored procedures called through Npgsql, and
 * JSON POSTs to a web API that create dictations and transcriptions. Each database method gets a
 * connection from NpgsqlManager, builds a StoredProcedure command with typed, named parameters
 * through AddWithValueNullable, runs it with ExecuteScalar, discards the result and closes the
 * connection with CloseConn. The dictation creators fill a DictationModel and hand it to
 * ProxyDictationCreate. That method serializes the model and posts it using the shared _apiUrl and
 * _apiToken. It also uses the shared uploadingDictation collection to block a second upload of the
 * same file name while one is in flight. Failures in the public methods are rethrown through
 * ExceptionHandler.WrapException, tagged with PAGENAME and the calling method's name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;
using NpgsqlTypes;
using Npgsql;
using System.Reflection;
using TORVORIA.DataAccess.WCAPI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text;
using System.Net;

namespace TORVORIA.DataAccess
{
	public partial class ClientWriteAccess : DataAccessBase
	{
        #region Constants
        // This static variable assigns the name of the Page for  Exception handling.
        const string PAGENAME = "TORVORIA.DataAccess.ClientWriteAccess";
        #endregion

        #region WC API proxies
        /// <summary>
        /// This is both the message thrown for a local or server-side duplicate and the exact
        /// string AddDictation3 compares ex.Message against, so editing it here changes both sides
        /// together.
        /// </summary>
        const string DUPLICATE_DICTATION = "Duplicate file already exists";

        /// <summary>
        /// Posts the dictation as JSON to the API's dictation endpoint and returns the response's
        /// data object, from which callers read dictationid. While the request is in flight, its
        /// file name is held in uploadingDictation, so a second call with the same name fails at
        /// once with DUPLICATE_DICTATION instead of posting twice.
        /// </summary>
        static JObject ProxyDictationCreate(DictationModel dictation)
        {
            var dictationFileName = dictation.DictationFileName;
            // A null or empty file name skips the in-flight check, so nameless dictations are
            // never rejected locally as duplicates.
            if (!string.IsNullOrEmpty(dictationFileName) && uploadingDictation.ContainsKey(dictationFileName))
            {
                // This is thrown before the try block, so the finally clause does not run and the
                // entry that belongs to the upload already in flight stays in place.
                throw new Exception(DUPLICATE_DICTATION);
            }


            try
            {
                if (!string.IsNullOrEmpty(dictationFileName))
                {
                    // The name is registered inside the try so that the finally clause removes it
                    // again whether the POST succeeds or throws.
                    uploadingDictation.Add(dictationFileName, true);
                }
                // Setting Encoding to UTF8 makes UploadString encode the JSON body as UTF-8. The
                // using block disposes the client after each call.
                using (var webclient = new WebClient { Encoding = Encoding.UTF8 })
                {
                    // The endpoint name is appended with no separator, so _apiUrl needs its
                    // trailing slash: a base ending in api/ gives api/dictation.
                    var url = _apiUrl + "dictation";

                    webclient.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                    // Every request authenticates with the shared _apiToken as a bearer token.
                    webclient.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + _apiToken);

                    var json = JsonConvert.SerializeObject(dictation);
                    // UploadString blocks until the server answers. An error status surfaces as a
                    // WebException, which lands in the catch below.
                    var response = webclient.UploadString(url, "POST", json);
                    // Clears the in-flight marker as soon as the response arrives, before parsing.
                    // The finally clause repeats the removal for the failure paths.
                    uploadingDictation.Remove(dictationFileName);
                    // The response must be a JSON object whose data property is itself an object,
                    // because callers index the result by dictationid.
                    return (JObject)JObject.Parse(response)["data"];
                }
            }
            catch (Exception ex)
            {
                // HandleMaybeWebException turns the caught exception, whether a WebException or
                // not, into the exception that is rethrown.
                var wrappedEx = WebExceptionHandler.HandleMaybeWebException(ex);
                // Any resulting message containing the lowercase word duplicate is replaced by a
                // plain DUPLICATE_DICTATION exception, so callers see one message for both local
                // and server-side duplicates. The match is case-sensitive.
                throw wrappedEx.Message.Contains("duplicate") ? new Exception(DUPLICATE_DICTATION) : wrappedEx;
            }
            finally
            {
                // This runs on success and on failure alike, so a failed upload does not leave its
                // file name blocked for later calls.
                uploadingDictation.Remove(dictationFileName);
            }
        }

        /// <summary>
        /// Posts a TranscriptionModel as JSON to the transcription endpoint with the same headers
        /// as ProxyDictationCreate and returns the response's data object. Unlike the dictation
        /// proxy, it keeps no in-flight record and does no duplicate mapping.
        /// </summary>
        static JObject ProxyTranscriptionCreate(TranscriptionModel transcription)
        {
            try
            {
                using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                {
                    var url = _apiUrl + "transcription";

                    wc.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                    wc.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + _apiToken);

                    var json = JsonConvert.SerializeObject(transcription);
                    var response = wc.UploadString(url, "POST", json);
                    return (JObject)JObject.Parse(response)["data"];
                }
            }
            catch (Exception ex)
            {
                // Every failure passes through HandleMaybeWebException before being rethrown,
                // including a parse or cast error on the response.
                throw WebExceptionHandler.HandleMaybeWebException(ex);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Adds a template to the database for the given user.
        /// </summary>
        /// <param name="templateID">ID of the template or null</param>
        /// <param name="practitionerID">User's practitioner ID</param>
        /// <param name="templateName">template name</param>
        /// <param name="description">template description</param>
        /// <param name="templateFile">serialized template data</param>
        /// <param name="templateHash">hash of template data</param>
        /// <param name="includeLinesBill">include template patient lines on billing output</param>
        /// <param name="includeLinesPay">include template patient lines on payment posting output</param>
        /// <param name="addToBill">amount to add to billing</param>
        /// <param name="addToPay">amount to add to payment posting</param>
        /// <param name="addPctBill">percentage to add to billing</param>
        /// <param name="addPctPay">percentage to add to payment posting</param>
        public static void AddTemplate(int? templateID, int practitionerID, String templateName,
            String description, byte[] templateFile, String templateHash, char includeLinesBill, char includeLinesPay,
            float addToBill, float addToPay, float addPctBill, float addPctPay)
        {
            // Set up exceptional cleanup
            try
            {
                // The connection is obtained inside the try here, so a failure to connect is also
                // wrapped with this method's name.
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_adddocumenttemplateuser", conn);
                // StoredProcedure makes Npgsql treat the command text as the name of a database
                // function, called with the parameters added below, rather than as SQL.
                cmd.CommandType = CommandType.StoredProcedure;

                // Parameters are added by name with an explicit NpgsqlDbType, so each name and
                // type must line up with the arguments of torvoria_adddocumenttemplateuser.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_templateid", NpgsqlDbType.Integer, templateID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_templatename", NpgsqlDbType.Citext, templateName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_description", NpgsqlDbType.Citext, description);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_templatefile", NpgsqlDbType.Bytea, templateFile);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_templatehash", NpgsqlDbType.Citext, templateHash);
                // Each char flag is declared as citext, so it reaches the procedure as
                // one-character text.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_includetemplatelinesbill", NpgsqlDbType.Citext, includeLinesBill);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_includetemplatelinespay", NpgsqlDbType.Citext, includeLinesPay);
                // The float amounts and percentages are declared as numeric, so their precision is
                // limited to what a float holds on the way in.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_billlinesdelta", NpgsqlDbType.Numeric, addToBill);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_paylinesdelta", NpgsqlDbType.Numeric, addToPay);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_billlinespercentdelta", NpgsqlDbType.Numeric, addPctBill);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_paylinespercentdelta", NpgsqlDbType.Numeric, addPctPay);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }

        }

        /// <summary>
        /// Calls torvoria_addexceptionlog with the same mapping as AddExceptionLog: function goes
        /// to p_summary and message to p_details. It returns true on success and throws otherwise,
        /// so the result is never false.
        /// </summary>
        public static bool AddWorkType(int userID, string message, string function)
        {
            // The connection is taken before the try, so a connection failure here propagates
            // unwrapped. The same holds for every method below except RequeueForExport.
            NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_addexceptionlog", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_summary", NpgsqlDbType.Citext, function);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_details", NpgsqlDbType.Citext, message);

                NpgsqlDataAdapter sda = new NpgsqlDataAdapter(cmd);

                // Execute the query
                object obj = cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return true;
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// Writes a call audit row through torvoria_addauditphone2. Every parameter is declared as
        /// citext, including the decimal duration and the object-typed call start and end, which
        /// callers may pass as null or any value.
        /// </summary>
        public static void AddAuditPhone2(string callerID, string numberCalled, string userID, object callStart, object callEnd, decimal duration)
        {
            NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_addauditphone2", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_callerid", NpgsqlDbType.Citext, callerID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_numbercalled", NpgsqlDbType.Citext, numberCalled);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlDbType.Citext, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_callstart", NpgsqlDbType.Citext, callStart);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_callend", NpgsqlDbType.Citext, callEnd);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_duration", NpgsqlDbType.Citext, duration);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// Sends the dictation ID, user ID and addDuration to torvoria_updatedictationtouchtimer.
        /// The duration is declared as numeric, and the method itself does no arithmetic.
        /// </summary>
        public static void UpdateDictationTouchTimer(Int64 dictationID, int userID, float addDuration)
        {
            NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_updatedictationtouchtimer", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_addduration", NpgsqlDbType.Numeric, addDuration);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }
        /// <summary>
        /// Change dictation priority
        /// </summary>
        /// <param name="dictationID"></param>
        /// <param name="userID"></param>
        /// <param name="tat"></param>
        public static void ChangeDictationPriority(Int64 dictationID, int userID, string tat)
        {
            // The priority travels as the tat string in p_dictationtat to
            // torvoria_changedictationtat, together with the user who made the change.
            NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_changedictationtat", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationtat", NpgsqlDbType.Citext, tat);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// The status char is sent as one-character citext. Unlike the other dictation updates in
        /// this class, no user ID is passed.
        /// </summary>
        public static void ChangeDictationStatus(Int64 dictationID, char status)
        {
            NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_changedictationstatus", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationstatus", NpgsqlDbType.Citext, status);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// Writes one audit entry per call with no check here for repeats, so calling twice submits
        /// two entries to the procedure.
        /// </summary>
        public static void AddDictationAudit(Int64 dictationID, int userID, string accessType, string accessDetails)
        {
            NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_adddictationaudit", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_accesstype", NpgsqlDbType.Citext, accessType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_accessdetails", NpgsqlDbType.Citext, accessDetails);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// The arguments are swapped into place: function becomes p_summary and message becomes
        /// p_details. A failure to log is itself wrapped and thrown rather than swallowed, so
        /// callers that log from inside a catch can receive a second exception.
        /// </summary>
        public static bool AddExceptionLog(int userID, string message, string function)
        {
            NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_addexceptionlog", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_summary", NpgsqlDbType.Citext, function);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_details", NpgsqlDbType.Citext, message);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return true;
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// Uses the same torvoria_addexceptionlog procedure as AddExceptionLog but maps summary and
        /// details straight across, so trace entries and exception entries arrive through one
        /// procedure.
        /// </summary>
        public static bool AddTraceLog(int userID, string summary, string details)
        {
            NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_addexceptionlog", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_summary", NpgsqlDbType.Citext, summary);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_details", NpgsqlDbType.Citext, details);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return true;
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// Sends only the user ID to torvoria_resetlastactive. It returns true or throws.
        /// </summary>
        public static bool ResetLastActive(int userID)
        {
            NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_resetlastactive", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return true;
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }

        }

        /// <summary>
        /// Sends only the user ID to torvoria_resetlastpoll. It returns true or throws.
        /// </summary>
        public static bool ResetLastPoll(int userID)
        {
            NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_resetlastpoll", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return true;
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// Calls torvoria_pool_logoutmt for the user. It returns nothing, so callers learn of
        /// failure only through the wrapped exception.
        /// </summary>
        public static void PoolLogoutMT(int userID)
        {
            NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_pool_logoutmt", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// Stores the version string through torvoria_appversion. It returns true on success or
        /// throws.
        /// </summary>
        public static bool UpdateAppVersion(int userID, string version)
        {
            NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_appversion", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_appversion", NpgsqlDbType.Citext, version);

                NpgsqlDataAdapter sda = new NpgsqlDataAdapter(cmd);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return true;
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// channelID is nullable and is passed straight to p_channelid as a bigint. As in
        /// AddTemplate, the connection is obtained inside the try.
        /// </summary>
        public static void RequeueForExport(Int64 dictationID, long? channelID)
        {
            // Set up exceptional cleanup
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_requeueforexport", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_channelid", NpgsqlDbType.Bigint, channelID);

                // Execute the query
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// Always throws a wrapped exception. Its arguments are ignored, and it never returns a
        /// DataSet.
        /// </summary>
        public static DataSet AddDictationRow(Int64 dictationID, byte[] dictationFile, string dictationFileName, int userID, bool encryptData)
        {
            throw ExceptionHandler.WrapException(new Exception("AddDictationRow has been deprecated"), PAGENAME, MethodBase.GetCurrentMethod().Name, false);
        }

        // DEPRECATED
        [Obsolete]
        public static bool AddDictation(int practitionerID, string priority, byte[] audioFile, string mimeType, decimal fileSize, string fileName, int uploadBy, decimal dictationLength, DateTime dictatedDate, object phoneMinutes)
        {
            // Forwards to AddDictation2 with templateID left at its default of null.
            return AddDictation2(practitionerID, priority, audioFile, mimeType, fileSize, fileName, uploadBy, dictationLength, dictatedDate, phoneMinutes);
        }
        // DEPRECATED
        [Obsolete]
        public static bool AddDictation2(int practitionerID, string priority, byte[] audioFile, string mimeType, decimal fileSize, string fileName, int uploadBy, decimal dictationLength, DateTime dictatedDate, object phoneMinutes, object templateID = null)
        {
            // Builds a DictationModel and posts it. The server's response is discarded, and
            // success is reported as true. DictatedDate is derived from fileName through
            // Utility.ParseDateTime.
            try
            {
                // uploadBy fills both AdminImpersonate and DictationUploadBy. The audio is
                // Base64-encoded inside the JSON, so 3 MB of audio becomes about 4 MB of request
                // text, and a null audioFile makes Convert.ToBase64String throw. phoneMinutes and
                // templateID are unboxed with casts that accept only null or a boxed float and a
                // boxed int respectively; any other boxed type throws InvalidCastException, which
                // gets wrapped.
                ProxyDictationCreate(new DictationModel
                {
                    AdminImpersonate = uploadBy,
                    PractitionerID = practitionerID,
                    DictationUploadBy = uploadBy,
                    Priority = priority,
                    Dictation = Convert.ToBase64String(audioFile),
                    DictationMimeType = mimeType,
                    DictationFileName = fileName,
                    DictationFileSize = (float?)fileSize,
                    DictationLength = (float?)dictationLength,
                    DictationPhoneMinutes = (float?)phoneMinutes,
                    DictatedDate = Utility.ParseDateTime(fileName),
                    DocumentTemplateID = (int?)templateID
                });

                // Reached only when ProxyDictationCreate returns. Here a duplicate, local or
                // server-side, throws and is wrapped, unlike in AddDictation3.
                return true;
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }
        // DEPRECATED
        [Obsolete]
        public static long AddDictation3(int transcriberID, int practitionerID, int dictationUploadBy, int? locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, String mrn, DateTime? dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID = false, string locationCode = null)
        {
            // Returns the new dictation's ID, read from dictationid in the response's data object,
            // or 0 when the upload counts as a duplicate.
            try
            {
                // The decimal length and phone minutes are narrowed to float. The job number
                // travels in the nested DictationExModel as InterfaceJobNumber. The data object
                // must carry a dictationid that converts to long.
                return (long)ProxyDictationCreate(new DictationModel
                {
                    AdminImpersonate = dictationUploadBy,
                    TranscriberID = transcriberID,
                    PractitionerID = practitionerID,
                    DictationUploadBy = dictationUploadBy,
                    LocationID = locationID,
                    Priority = priority,
                    Dictation = Convert.ToBase64String(audioFile),
                    DictationMimeType = mimeType,
                    DictationFileName = fileName,
                    DictationLength = (float?)dictationLength,
                    DictationPhoneMinutes = (float?)phoneMinutes,
                    DictatedDate = Utility.ParseDateTime(fileName),
                    WorkTypeKey = workTypeKey,
                    MRN = mrn,
                    DOV = dov,
                    IgnoreVisitProvider = ignoreVisitProvider,
                    MRNIsEncounterID = mrnIsEncounterID,
                    LocationCode = locationCode,
                    DictationEx = new DictationExModel
                    {
                        InterfaceJobNumber = jobNumber
                    }
                })["dictationid"];
            }
            catch (Exception ex)
            {
                // This is an exact string match. The local in-flight rejection reaches here
                // directly, and the server's duplicate reply arrives already renamed by
                // ProxyDictationCreate, so both come back as 0 rather than an exception. Callers
                // must treat 0 as a duplicate, not a new ID.
                if (ex.Message == DUPLICATE_DICTATION) return 0;
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// Sends the AddDictation3 fields plus encounter, patient and department data.
        /// attendingDoctor goes out as WorkflowRouteToID, and customText1 goes inside
        /// DictationExModel. A duplicate is not turned into 0 here: it is wrapped and thrown like
        /// any other failure.
        /// </summary>
        public static long AddDictation4(int transcriberID, int practitionerID, int dictationUploadBy, int? locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, string mrn, DateTime? dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID, string locationCode, int? attendingDoctor, string customText1, string encounterID, String patientFirst, String patientLast, DateTime? patientDOB, string departmentID)
        {
            try
            {
                return (long)ProxyDictationCreate(new DictationModel
                {
                    AdminImpersonate = dictationUploadBy,
                    TranscriberID = transcriberID,
                    PractitionerID = practitionerID,
                    DictationUploadBy = dictationUploadBy,
                    LocationID = locationID,
                    Priority = priority,
                    Dictation = Convert.ToBase64String(audioFile),
                    DictationMimeType = mimeType,
                    DictationFileName = fileName,
                    DictationLength = (float?)dictationLength,
                    DictationPhoneMinutes = (float?)phoneMinutes,
                    DictatedDate = Utility.ParseDateTime(fileName),
                    WorkTypeKey = workTypeKey,
                    MRN = mrn,
                    DOV = dov,
                    IgnoreVisitProvider = ignoreVisitProvider,
                    MRNIsEncounterID = mrnIsEncounterID,
                    LocationCode = locationCode,
                    WorkflowRouteToID = attendingDoctor,
                    EncounterID = encounterID,
                    PatientFirst = patientFirst,
                    PatientLast = patientLast,
                    PatientDOB = patientDOB,
                    DepartmentID = departmentID,
                    DictationEx = new DictationExModel
                    {
                        InterfaceJobNumber = jobNumber,
                        CustomText1= customText1
                    }
                })["dictationid"];
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// Sends the AddDictation3 fields plus jobIDPhone inside DictationExModel. Duplicates are
        /// wrapped and thrown rather than returned as 0, so callers that need the 0 result must use
        /// AddDictation3.
        /// </summary>
        public static long AddDictation5(int transcriberID, int practitionerID, int dictationUploadBy, int? locationID, string priority, byte[] audioFile, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, string workTypeKey, String mrn, DateTime? dov, string jobNumber, bool ignoreVisitProvider, bool mrnIsEncounterID = false, string locationCode = null, string jobIDPhone = null)
        {
            try
            {
                return (long)ProxyDictationCreate(new DictationModel
                {
                    AdminImpersonate = dictationUploadBy,
                    TranscriberID = transcriberID,
                    PractitionerID = practitionerID,
                    DictationUploadBy = dictationUploadBy,
                    LocationID = locationID,
                    Priority = priority,
                    Dictation = Convert.ToBase64String(audioFile),
                    DictationMimeType = mimeType,
                    DictationFileName = fileName,
                    DictationLength = (float?)dictationLength,
                    DictationPhoneMinutes = (float?)phoneMinutes,
                    DictatedDate = Utility.ParseDateTime(fileName),
                    WorkTypeKey = workTypeKey,
                    MRN = mrn,
                    DOV = dov,
                    IgnoreVisitProvider = ignoreVisitProvider,
                    MRNIsEncounterID = mrnIsEncounterID,
                    LocationCode = locationCode,
                    DictationEx = new DictationExModel
                    {
                        InterfaceJobNumber = jobNumber,
                        JobIDPhone = jobIDPhone
                    }
                })["dictationid"];
            }
            catch (Exception ex) { throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false); }
        }

        /// <summary>
        /// Always throws a wrapped exception. Its arguments are ignored, and no transcription is
        /// stored.
        /// </summary>
        public static void AddTranscriptionForDictation(Int64 dictationID, byte[] transcriptionData, Int64 transcriptionTime, int uploadBy)
        {
            throw ExceptionHandler.WrapException(new Exception("AddTranscriptionForDictation has been deprecated"), PAGENAME, MethodBase.GetCurrentMethod().Name, false);
        }
        #endregion
    }
}
