/*
 * Sends client-side writes to PostgreSQL stored procedures: fax cover sheets, printers and trays,
 * auto-print status, practitioner details, transcription job state, uploaded documents, document
 * model cache entries and split job properties. Every method follows the same steps. It gets a
 * connection from NpgsqlManager, builds a stored procedure command, adds typed parameters through
 * AddWithValueNullable, runs ExecuteScalar, then calls CloseConn. Any exception is wrapped with
 * ExceptionHandler.WrapException, together with PAGENAME and the current method name, and
 * rethrown; the obsolete AddDocument only logs it. The document upload methods encrypt the text
 * and Base64-encode it before sending. Methods keep no state of their own beyond the shared
 * PAGENAME and log used when handling errors.
 */
using System;
using NpgsqlTypes;
using TORVORIA.SharedServices.Exceptions;
using System.Reflection;
using Npgsql;
using TORVORIA.DataAccess.NpgsqlManager;
using System.Data;
using TORVORIA.DataAccess.BaseClasses;
using System.Text;


namespace TORVORIA.DataAccess
{
    public partial class ClientWriteAccess: DataAccessBase
    {
        /// <summary>
        /// Saves an office's fax cover sheet bytes together with their byte count through
        /// torvoria_changefaxcoversheet. The stored procedure receives the size, so it does not
        /// have to measure the binary value itself.
        /// </summary>
        public static void ChangeFaxCoverSheet(uint officeID, byte[] faxCoverSheet)
        {
            try
            {
                // The connection comes from the shared NpgsqlManager rather than being built here;
                // every method in this class starts the same way and hands the connection back
                // through CloseConn once the command has run.
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                // CommandType.StoredProcedure makes Npgsql call the named database function with
                // the parameters added below, instead of running the text as SQL. Parameter names
                // such as p_officeid must match that function's argument names.
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changefaxcoversheet", conn) { CommandType = CommandType.StoredProcedure };

                // A null faxCoverSheet throws here, before any parameter is added, and leaves
                // through the catch as a wrapped exception. An array length is never negative, so
                // the value survives the uint round trip and the later int cast unchanged; a
                // 2048-byte sheet sends p_filesize = 2048.
                uint size = (uint)faxCoverSheet.Length;
                
                // officeID is cast from uint to int because the parameter is declared Integer. In
                // the default unchecked context, values above 2147483647 wrap to negative; for
                // example, 4294967295 becomes -1.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, @"p_officeid", NpgsqlDbType.Integer, (int)officeID);
                // Bytea carries the raw bytes as they are, with no text encoding applied.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, @"p_faxcoversheet", NpgsqlDbType.Bytea, faxCoverSheet);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, @"p_filesize", NpgsqlDbType.Integer, (int)size);
                // The scalar result is discarded, so callers learn of success only because no
                // exception is thrown.
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                // MethodInfo.GetCurrentMethod().Name is read at run time, so the reported name
                // follows any rename of this method. The trailing false is passed unchanged to
                // WrapException.
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        /// <summary>
        /// Registers a named tray for a user's printer. rawKind is passed through as an integer
        /// with no range check here, and both names are sent as citext, PostgreSQL's
        /// case-insensitive text type.
        /// </summary>
        public static void AddPrinterTray(int userID, string printerName, int rawKind, string trayName)
        {
            try
            {
                // Same connection and command pattern as ChangeFaxCoverSheet, targeting
                // torvoria_addprintertray.
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_addprintertray", conn) { CommandType = CommandType.StoredProcedure };
                
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_printername", NpgsqlDbType.Citext, printerName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_rawkind", NpgsqlDbType.Integer, rawKind);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_trayname", NpgsqlDbType.Citext, trayName);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        /// <summary>
        /// Registers a printer and its location text for a user through torvoria_addprinter. No
        /// check for an existing printer with the same name is made on this side.
        /// </summary>
        public static void AddPrinter(int userID, string printerName, string location)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_addprinter", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_printername", NpgsqlDbType.Citext, printerName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_printerlocation", NpgsqlDbType.Citext, location);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        
        /// <summary>
        /// Records a status character for one staged auto-print document, identified by a 64-bit id
        /// that maps to a Bigint parameter.
        /// </summary>
        public static void ProcessAutoPrintDocument(long docPrintStgID, char status)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_processautoprintdocument", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_docprintstgid", NpgsqlDbType.Bigint, docPrintStgID);
                // The single char is handed to the helper as a char value while the parameter is
                // declared Citext, so the procedure receives a one-character text value.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_statusflag", NpgsqlDbType.Citext, status);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        /// <summary>
        /// Updates a practitioner row through torvoria_changepractitioner. Note that the procedure
        /// name says change while the method name says update.
        /// </summary>
        public static void UpdatePractitioner(int practitionerID, string mmAuthorID, string instructions, string mmDMRepositoryID, int? mmDMRChecksum, string facilityServiceObjectID, string mtsoServiceObjectID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changepractitioner", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mmauthorid", NpgsqlDbType.Citext, mmAuthorID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_instructions", NpgsqlDbType.Citext, instructions);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mmdmrepositoryid", NpgsqlDbType.Citext, mmDMRepositoryID);
                // mmDMRChecksum is int?, so a null checksum reaches AddWithValueNullable as null
                // rather than as zero.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mmdmrchecksum", NpgsqlDbType.Integer, mmDMRChecksum);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_facilityserviceobjectid", NpgsqlDbType.Citext, facilityServiceObjectID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mtsoserviceobjectid", NpgsqlDbType.Citext, mtsoServiceObjectID);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        
        /// <summary>
        /// Updates a transcription job for a dictation. Most arguments are typed object so callers
        /// can pass boxed values or null. The NpgsqlDbType given beside each one decides how Npgsql
        /// sends it, and a value that cannot be sent as that type fails inside the try and comes
        /// out wrapped.
        /// </summary>
        public static void UpdateJob(long dictationID, string jobID, object q1Score, object q2Score, string documentModel, object jobSubmitTime, object jobExpectedTime, object jobReceivedTime, object jobStatus, object finalized)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_mm_updatejob", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_jobid", NpgsqlDbType.Citext, jobID);
                // q1Score is declared Numeric, but q2Score on the next line is declared Citext.
                // Each type must stay in line with the matching procedure argument, not with the
                // other score.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_q1score", NpgsqlDbType.Numeric, q1Score);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_q2score", NpgsqlDbType.Citext, q2Score);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mmdocumentmodel", NpgsqlDbType.Citext, documentModel);
                // The three job times are declared Timestamp, so callers should pass DateTime
                // values or null in these object slots.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_jobsubmittime", NpgsqlDbType.Timestamp, jobSubmitTime);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_jobexpectedtime", NpgsqlDbType.Timestamp, jobExpectedTime);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_jobreceivedtime", NpgsqlDbType.Timestamp, jobReceivedTime);
                // jobStatus and finalized are also object, and are declared Integer and Boolean
                // for the procedure.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_jobstatus", NpgsqlDbType.Integer, jobStatus);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_finalized", NpgsqlDbType.Boolean, finalized);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        
        /// <summary>
        /// A reduced form of the document upload that calls the same torvoria_mm_adddocument
        /// procedure with only four parameters. Callers get a build-time warning because of the
        /// Obsolete attribute.
        /// </summary>
        [Obsolete]
        public static void AddDocument(long dictationID, string document, int uploadBy, string comments)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_mm_adddocument", conn) { CommandType = CommandType.StoredProcedure };

                // The text is turned into UTF-8 bytes, passed through Utility.EncryptData, and
                // Base64-encoded so it can travel as text. Base64 yields 4 characters per 3 bytes,
                // rounded up, so 16 encrypted bytes become 24 characters. A null document throws
                // in GetBytes before the command runs.
                string encryptedData = Convert.ToBase64String(Utility.EncryptData(Encoding.UTF8.GetBytes(document)));

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                // The encrypted Base64 string, not the plain document, is what p_mmdocument
                // receives.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mmdocument", NpgsqlDbType.Citext, encryptedData);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_documentuploadby", NpgsqlDbType.Integer, uploadBy);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_comments", NpgsqlDbType.Citext, comments);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                // Unlike every other method in this file, the exception is only logged and not
                // rethrown, so a caller cannot tell that the upload failed.
                log.Error(ex);
            }
        }

        /// <summary>
        /// Full document upload to torvoria_mm_adddocument. Besides the encrypted text, it sends
        /// the split string, the submit and routing choices, the clinic note, the flag, the ICD-9
        /// text and the interface job number. No editor level is sent here, unlike the overload
        /// below.
        /// </summary>
        public static void AddVRDocument(long dictationID, string document, int uploadBy, string splitStr, string comments, 
           bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, char? flag, string icd9, string interfaceJobNumber)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_mm_adddocument", conn) { CommandType = CommandType.StoredProcedure };

                // Same UTF-8, encrypt and Base64 pipeline as AddDocument, so stored documents have
                // the same format whichever overload uploaded them.
                string encryptedData = Convert.ToBase64String(Utility.EncryptData(Encoding.UTF8.GetBytes(document))); 

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mmdocument", NpgsqlDbType.Citext, encryptedData);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_documentuploadby", NpgsqlDbType.Integer, uploadBy);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_comments", NpgsqlDbType.Citext, comments);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_splitstr", NpgsqlDbType.Citext, splitStr);
                // doSubmit, qaRouteTo and canSubmitDirect are passed straight through; any routing
                // decision they drive happens in the procedure, not here.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dosubmit", NpgsqlDbType.Boolean, doSubmit);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_qarouteto", NpgsqlDbType.Integer, qaRouteTo);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cansubmitdirect", NpgsqlDbType.Boolean, canSubmitDirect);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_clinicnote", NpgsqlDbType.Citext, clinicNote);
                // flag is char?, so a missing flag goes to the helper as null, while a present one
                // becomes a one-character Citext value.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_flag", NpgsqlDbType.Citext, flag);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_icd9", NpgsqlDbType.Citext, icd9);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_interfacejobnumber", NpgsqlDbType.Citext, interfaceJobNumber);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                // The error is logged here before wrapping, so it is recorded even if the caller
                // discards the wrapped exception.
                log.Error(ex);
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// Same as the overload above, plus an optional editor level sent as p_editorlevel. Both
        /// overloads report the same method name in wrapped errors, so the error text does not tell
        /// which one failed.
        /// </summary>
        public static void AddVRDocument(long dictationID, string document, int uploadBy, string splitStr, string comments,
           bool doSubmit, int qaRouteTo, bool canSubmitDirect, string clinicNote, char? flag, string icd9, string interfaceJobNumber, int? editorLevel)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_mm_adddocument", conn) { CommandType = CommandType.StoredProcedure };

                string encryptedData = Convert.ToBase64String(Utility.EncryptData(Encoding.UTF8.GetBytes(document)));

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mmdocument", NpgsqlDbType.Citext, encryptedData);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_documentuploadby", NpgsqlDbType.Integer, uploadBy);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_comments", NpgsqlDbType.Citext, comments);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_splitstr", NpgsqlDbType.Citext, splitStr);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dosubmit", NpgsqlDbType.Boolean, doSubmit);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_qarouteto", NpgsqlDbType.Integer, qaRouteTo);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cansubmitdirect", NpgsqlDbType.Boolean, canSubmitDirect);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_clinicnote", NpgsqlDbType.Citext, clinicNote);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_flag", NpgsqlDbType.Citext, flag);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_icd9", NpgsqlDbType.Citext, icd9);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_interfacejobnumber", NpgsqlDbType.Citext, interfaceJobNumber);
                // editorLevel is int?; a null value reaches the helper as null rather than as
                // zero.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_editorlevel", NpgsqlDbType.Integer, editorLevel);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        /// <summary>
        /// Stores a document model string against a document template id through
        /// torvoria_mm_updatedocumentmodelcache. Unlike uploaded documents, the model text is sent
        /// without encryption.
        /// </summary>
        public static void UpdateDocumentModelCache(int documentTemplateID, string documentModel)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_mm_updatedocumentmodelcache", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_documenttemplateid", NpgsqlDbType.Integer, documentTemplateID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mmdocumentmodel", NpgsqlDbType.Citext, documentModel);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        
        /// <summary>
        /// Stores the properties of one split of a dictation, keyed by dictationID and splitIndex:
        /// the template, the patient record and visit, the date of visit, the report type, the
        /// clinic note, the ICD-9 text and seven cb_ strings. Callers get a build-time warning
        /// because of the Obsolete attribute.
        /// </summary>
        [Obsolete]
        public static void AddSplitJobProperties(long dictationID, int splitIndex, int documentTemplateID, string mrn, long? patientVisitID, DateTime? dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_mm_addsplitjobproperties", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_splitindex", NpgsqlDbType.Integer, splitIndex);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_documenttemplateid", NpgsqlDbType.Integer, documentTemplateID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                // patientVisitID and dov are nullable, so an unknown visit or date goes to the
                // helper as null; dov is declared Timestamp.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_patientvisitid", NpgsqlDbType.Bigint, patientVisitID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dov", NpgsqlDbType.Timestamp, dov);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_reporttype", NpgsqlDbType.Citext, reportType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_clinicnote", NpgsqlDbType.Citext, clinicNote);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_icd9", NpgsqlDbType.Citext, icd9);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_a", NpgsqlDbType.Citext, cb_a);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_b", NpgsqlDbType.Citext, cb_b);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_c", NpgsqlDbType.Citext, cb_c);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_d", NpgsqlDbType.Citext, cb_d);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_e", NpgsqlDbType.Citext, cb_e);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_f", NpgsqlDbType.Citext, cb_f);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_g", NpgsqlDbType.Citext, cb_g);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// The same split job call with two extra arguments, locationID and flag, added after the
        /// seven cb_ strings. It targets the same torvoria_mm_addsplitjobproperties procedure.
        /// </summary>
        [Obsolete]
        public static void AddSplitJobProperties(long dictationID, int splitIndex, int documentTemplateID, string mrn, long? patientVisitID, DateTime? dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, int? locationID, char? flag)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_mm_addsplitjobproperties", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_splitindex", NpgsqlDbType.Integer, splitIndex);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_documenttemplateid", NpgsqlDbType.Integer, documentTemplateID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_patientvisitid", NpgsqlDbType.Bigint, patientVisitID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dov", NpgsqlDbType.Timestamp, dov);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_reporttype", NpgsqlDbType.Citext, reportType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_clinicnote", NpgsqlDbType.Citext, clinicNote);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_icd9", NpgsqlDbType.Citext, icd9);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_a", NpgsqlDbType.Citext, cb_a);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_b", NpgsqlDbType.Citext, cb_b);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_c", NpgsqlDbType.Citext, cb_c);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_d", NpgsqlDbType.Citext, cb_d);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_e", NpgsqlDbType.Citext, cb_e);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_f", NpgsqlDbType.Citext, cb_f);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cb_g", NpgsqlDbType.Citext, cb_g);
                // locationID is int? and flag is char?; each is passed as null when absent, and
                // flag is declared Citext as in AddVRDocument.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_locationid", NpgsqlDbType.Integer, locationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_flag", NpgsqlDbType.Citext, flag);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
    }
}
