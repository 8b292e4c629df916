using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Reflection;
using Npgsql;
using NpgsqlTypes;
using TORVORIA.SharedServices.Exceptions;
using TORVORIA.DataAccess.BaseClasses;

namespace TORVORIA.DataAccess
{
    /// <summary>
    /// The rest of ClientWriteAccess: the API settings and upload guard used by the dictation
    /// proxies, and the writes called by the business objects, each through its torvoria_* function.
    /// </summary>
    public partial class ClientWriteAccess : DataAccessBase
    {
        private static readonly string _apiUrl = ConfigurationManager.AppSettings["ApiUrl"];
        private static readonly string _apiToken = ConfigurationManager.AppSettings["ApiToken"];

        /// <summary>
        /// File names of the dictations being posted to the API.
        /// </summary>
        static Dictionary<string, bool> uploadingDictation = new Dictionary<string, bool>();

        public static void AttachTemplateToDictation(long dictationID, int templateID)
        {
            EntityAccess.DocumentTemplate.ChangeDictationTemplate(dictationID, templateID);
        }

        public static void UpdateShortText(long shortTextID, int officeID, int? practitionerID, int? transcriberID, char? visibility, char? serverExpansionStep, string typedText, string expandedText)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_updateshorttext", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_shorttextid", NpgsqlDbType.Bigint, shortTextID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_visibility", NpgsqlDbType.Citext, visibility);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_serverexpansionstep", NpgsqlDbType.Citext, serverExpansionStep);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_typedtext", NpgsqlDbType.Citext, typedText);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_expandedtext", NpgsqlDbType.Citext, expandedText);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void DeleteShortText(long shortTextID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_deleteshorttext", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_shorttextid", NpgsqlDbType.Bigint, shortTextID);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static int RegisterUser(string firstName, string middleName, string lastName, string title, string address1, string address2, string city, string state, string zip, string workPhone, string fax, string mobile, string homePhone, string email, string smsEmail, int timeZone, string username, string passwordHash, string salt, int locationID, int acl, object approverID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_registeruser", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_middlename", NpgsqlDbType.Citext, middleName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_title", NpgsqlDbType.Citext, title);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address1", NpgsqlDbType.Citext, address1);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address2", NpgsqlDbType.Citext, address2);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_city", NpgsqlDbType.Citext, city);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_state", NpgsqlDbType.Citext, state);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_zip", NpgsqlDbType.Citext, zip);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_workphone", NpgsqlDbType.Citext, workPhone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_fax", NpgsqlDbType.Citext, fax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mobile", NpgsqlDbType.Citext, mobile);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_homephone", NpgsqlDbType.Citext, homePhone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_email", NpgsqlDbType.Citext, email);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_smsemail", NpgsqlDbType.Citext, smsEmail);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_timezone", NpgsqlDbType.Integer, timeZone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_username", NpgsqlDbType.Citext, username);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_passwordhash", NpgsqlDbType.Citext, passwordHash);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_salt", NpgsqlDbType.Citext, salt);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_locationid", NpgsqlDbType.Integer, locationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_acl", NpgsqlDbType.Integer, acl);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_approverid", NpgsqlDbType.Integer, approverID);
                int result = Convert.ToInt32(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void AddManager(int officeUserID, int practitionerID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_addmanager", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_managerid", NpgsqlDbType.Integer, officeUserID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void RemoveAssociation(int officeUserID, int practitionerID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_removeassociation", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_managerid", NpgsqlDbType.Integer, officeUserID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeProviderMTSO(uint practitionerID, string officeUID, uint? officeID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changemtvendor", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practitionerid", NpgsqlDbType.Integer, (int)practitionerID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_officeuid", NpgsqlDbType.Citext, officeUID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_officeid", NpgsqlDbType.Integer, (int?)officeID);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void SetUserSetting(int userID, string settingType, string settingValue)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_setusersettings", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_settingtype", NpgsqlDbType.Citext, settingType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_settingvalue", NpgsqlDbType.Citext, settingValue);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static long AddTranscription3(long dictationID, object dov, string mrn, string reportType, byte[] data, string mimeType, string fileName, decimal lineCount, decimal wordCount, decimal charCount, int pageCount, decimal selnerioLineCount, decimal selnerioWordCount, decimal selnerioCharCount, string comments, long transcriptionTime, int transcriberID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_addtranscription3", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dov", NpgsqlDbType.Timestamp, dov);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_reporttype", NpgsqlDbType.Citext, reportType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_data", NpgsqlDbType.Bytea, data);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mimetype", NpgsqlDbType.Citext, mimeType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_filename", NpgsqlDbType.Citext, fileName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_linecount", NpgsqlDbType.Numeric, lineCount);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_wordcount", NpgsqlDbType.Numeric, wordCount);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_charcount", NpgsqlDbType.Numeric, charCount);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_pagecount", NpgsqlDbType.Integer, pageCount);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_selneriolinecount", NpgsqlDbType.Numeric, selnerioLineCount);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_selneriowordcount", NpgsqlDbType.Numeric, selnerioWordCount);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_selneriocharcount", NpgsqlDbType.Numeric, selnerioCharCount);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_comments", NpgsqlDbType.Citext, comments);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_transcriptiontime", NpgsqlDbType.Bigint, transcriptionTime);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID);
                long result = Convert.ToInt64(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static long AddTranscription4(long dictationID, object dov, string mrn, string reportType, byte[] data, string mimeType, string fileName, string comments, int transcriberID, bool doSubmit, int qaRouteTo, string firstName, string lastName, string clinicNote, char flag, string icd9, string interfaceJobNumber, bool canSubmitDirect, bool miniClient)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_addtranscription4", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dov", NpgsqlDbType.Timestamp, dov);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_reporttype", NpgsqlDbType.Citext, reportType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_data", NpgsqlDbType.Bytea, data);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mimetype", NpgsqlDbType.Citext, mimeType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_filename", NpgsqlDbType.Citext, fileName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_comments", NpgsqlDbType.Citext, comments);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dosubmit", NpgsqlDbType.Boolean, doSubmit);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_qarouteto", NpgsqlDbType.Integer, qaRouteTo);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_clinicnote", NpgsqlDbType.Citext, clinicNote);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_flag", NpgsqlDbType.Citext, flag);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_icd9", NpgsqlDbType.Citext, icd9);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_interfacejobnumber", NpgsqlDbType.Citext, interfaceJobNumber);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cansubmitdirect", NpgsqlDbType.Boolean, canSubmitDirect);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_miniclient", NpgsqlDbType.Boolean, miniClient);
                long result = Convert.ToInt64(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static string AddCCPhysician(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_addccphysician", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_addressbookid", NpgsqlDbType.Bigint, addressBookID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_addressbookcontactid", NpgsqlDbType.Bigint, addressBookContactID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practicename", NpgsqlDbType.Citext, practiceName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practicelocation", NpgsqlDbType.Citext, practiceLocation);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_recepientname", NpgsqlDbType.Citext, recepientName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_fax", NpgsqlDbType.Citext, fax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_phone", NpgsqlDbType.Citext, phone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address1", NpgsqlDbType.Citext, address1);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address2", NpgsqlDbType.Citext, address2);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address3", NpgsqlDbType.Citext, address3);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address4", NpgsqlDbType.Citext, address4);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_city", NpgsqlDbType.Citext, city);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_state", NpgsqlDbType.Citext, state);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_zip", NpgsqlDbType.Citext, zip);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_autofax", NpgsqlDbType.Boolean, autoFax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_tofax", NpgsqlDbType.Boolean, toFax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_toprint", NpgsqlDbType.Boolean, toPrint);
                string result = Convert.ToString(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static string AddCCPhysician(long dictationID, object addressBookID, object addressBookContactID, string practiceName, string practiceLocation, string recepientName, string fax, string phone, string address1, string address2, string address3, string address4, string city, string state, string zip, bool autoFax, bool toFax, bool toPrint, char autoFaxTrigger, int splitIndex)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_addccphysician", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_addressbookid", NpgsqlDbType.Bigint, addressBookID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_addressbookcontactid", NpgsqlDbType.Bigint, addressBookContactID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practicename", NpgsqlDbType.Citext, practiceName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practicelocation", NpgsqlDbType.Citext, practiceLocation);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_recepientname", NpgsqlDbType.Citext, recepientName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_fax", NpgsqlDbType.Citext, fax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_phone", NpgsqlDbType.Citext, phone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address1", NpgsqlDbType.Citext, address1);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address2", NpgsqlDbType.Citext, address2);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address3", NpgsqlDbType.Citext, address3);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address4", NpgsqlDbType.Citext, address4);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_city", NpgsqlDbType.Citext, city);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_state", NpgsqlDbType.Citext, state);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_zip", NpgsqlDbType.Citext, zip);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_autofax", NpgsqlDbType.Boolean, autoFax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_tofax", NpgsqlDbType.Boolean, toFax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_toprint", NpgsqlDbType.Boolean, toPrint);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_autofaxtrigger", NpgsqlDbType.Citext, autoFaxTrigger);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_splitindex", NpgsqlDbType.Integer, splitIndex);
                string result = Convert.ToString(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static long AddPatient2(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_addpatient2", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_middlename", NpgsqlDbType.Citext, middleName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dob", NpgsqlDbType.Timestamp, dob);
                long result = Convert.ToInt64(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static long AddPatient(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int locationID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_addpatient2", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_middlename", NpgsqlDbType.Citext, middleName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dob", NpgsqlDbType.Timestamp, dob);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_locationid", NpgsqlDbType.Integer, locationID);
                long result = Convert.ToInt64(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static long AddPatient(long dictationID, string mrn, string firstName, string middleName, string lastName, object dob, int? locationID, string sex)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_addpatient2", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_middlename", NpgsqlDbType.Citext, middleName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dob", NpgsqlDbType.Timestamp, dob);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_locationid", NpgsqlDbType.Integer, locationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_sex", NpgsqlDbType.Citext, sex);
                long result = Convert.ToInt64(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static long AddPatient(long dictationID, string mrn, string firstName, string middleName, string lastName, DateTime? dob, string sex)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_addpatient2", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_middlename", NpgsqlDbType.Citext, middleName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dob", NpgsqlDbType.Timestamp, dob);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_sex", NpgsqlDbType.Citext, sex);
                long result = Convert.ToInt64(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void AddCCPhysicianToDictation(long dictationID, long addressBookID, object addressBookContactID, bool primaryCC, int splitIndex)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_addccphysiciantodictation", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_addressbookid", NpgsqlDbType.Bigint, addressBookID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_addressbookcontactid", NpgsqlDbType.Bigint, addressBookContactID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_primarycc", NpgsqlDbType.Boolean, primaryCC);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_splitindex", NpgsqlDbType.Integer, splitIndex);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void DelCCPhysicianFromDictation(long dictationID, long addressBookID, object addressBookContactID, int splitIndex)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_delccphysicianfromdictation", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_addressbookid", NpgsqlDbType.Bigint, addressBookID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_addressbookcontactid", NpgsqlDbType.Bigint, addressBookContactID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_splitindex", NpgsqlDbType.Integer, splitIndex);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void AttachPatientToDictation(long dictationID, string mrn)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_attachpatienttodictation", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static long AttachVisitToDictation(long patientVisitID, long dictationID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_attachvisittodictation", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_patientvisitid", NpgsqlDbType.Bigint, patientVisitID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                long result = Convert.ToInt64(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static long AttachVisitToDictation_2(long patientVisitID, long dictationID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_attachvisittodictation2", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_patientvisitid", NpgsqlDbType.Bigint, patientVisitID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                long result = Convert.ToInt64(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeDOV(long dictationID, DateTime? dov)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changedov", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dov", NpgsqlDbType.Timestamp, dov);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeReportType(long dictationID, string reportType)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changereporttype", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_reporttype", NpgsqlDbType.Citext, reportType);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeComments(long dictationID, string comments)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changecomments", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_comments", NpgsqlDbType.Citext, comments);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeClinicNote(long dictationID, string clinicNote)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changeclinicnote", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_clinicnote", NpgsqlDbType.Citext, clinicNote);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeICD9(long dictationID, string icd9)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changeicd9", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_icd9", NpgsqlDbType.Citext, icd9);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeDictationFlag(long dictationID, char flag)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changedictationflag", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_flag", NpgsqlDbType.Citext, flag);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeDictationWorkType(long dictationID, int workTypeID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changedictationworktype", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_worktypeid", NpgsqlDbType.Integer, workTypeID);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void AddSplitJobProperties(long dictationID, int splitIndex, int documentTemplateID, string mrn, long? patientVisitID, DateTime? dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, int? locationID, char? flag, int? attendingDoctor)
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
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_locationid", NpgsqlDbType.Integer, locationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_flag", NpgsqlDbType.Citext, flag);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_attendingdoctor", NpgsqlDbType.Integer, attendingDoctor);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static long AddSplitJobProperties_2(long dictationID, int splitIndex, int documentTemplateID, string mrn, long? patientVisitID, DateTime? dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, int? locationID, char? flag, int? attendingDoctor)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_mm_addsplitjobproperties2", conn) { CommandType = CommandType.StoredProcedure };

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
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_locationid", NpgsqlDbType.Integer, locationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_flag", NpgsqlDbType.Citext, flag);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_attendingdoctor", NpgsqlDbType.Integer, attendingDoctor);
                long result = Convert.ToInt64(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static long AddSplitJobProperties5(long dictationID, int splitIndex, int documentTemplateID, string mrn, long? patientVisitID, DateTime? dov, string reportType, string clinicNote, string icd9, string cb_a, string cb_b, string cb_c, string cb_d, string cb_e, string cb_f, string cb_g, int? locationID, char? flag, int? attendingDoctor, int? coSigner)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_mm_addsplitjobproperties5", conn) { CommandType = CommandType.StoredProcedure };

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
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_locationid", NpgsqlDbType.Integer, locationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_flag", NpgsqlDbType.Citext, flag);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_attendingdoctor", NpgsqlDbType.Integer, attendingDoctor);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cosigner", NpgsqlDbType.Integer, coSigner);
                long result = Convert.ToInt64(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void DeleteSplitJobProperties(long dictationID, int splitIndex, bool greaterThanSplit)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_mm_deletesplitjobproperties", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_splitindex", NpgsqlDbType.Integer, splitIndex);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_greaterthansplit", NpgsqlDbType.Boolean, greaterThanSplit);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void SaveSplitInfoToDictation(long dictationID, string mrn, int templateID, long? patientVisitID, DateTime? dov, string reportType, string clinicNote, string icd9Codes, char flag, int locationID, int? attendingProvider)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_savesplitinfotodictation", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_templateid", NpgsqlDbType.Integer, templateID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_patientvisitid", NpgsqlDbType.Bigint, patientVisitID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dov", NpgsqlDbType.Timestamp, dov);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_reporttype", NpgsqlDbType.Citext, reportType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_clinicnote", NpgsqlDbType.Citext, clinicNote);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_icd9codes", NpgsqlDbType.Citext, icd9Codes);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_flag", NpgsqlDbType.Citext, flag);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_locationid", NpgsqlDbType.Integer, locationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_attendingprovider", NpgsqlDbType.Integer, attendingProvider);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void SaveSplitInfoToDictation(long dictationID, int templateID, string mrn, long? patientVisitID, DateTime? dov, string reportType, string clinicNote, string icd9Codes, int locationID, char flag, int? attendingProvider, int? coSigner)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_savesplitinfotodictation", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_templateid", NpgsqlDbType.Integer, templateID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_patientvisitid", NpgsqlDbType.Bigint, patientVisitID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dov", NpgsqlDbType.Timestamp, dov);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_reporttype", NpgsqlDbType.Citext, reportType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_clinicnote", NpgsqlDbType.Citext, clinicNote);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_icd9codes", NpgsqlDbType.Citext, icd9Codes);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_locationid", NpgsqlDbType.Integer, locationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_flag", NpgsqlDbType.Citext, flag);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_attendingprovider", NpgsqlDbType.Integer, attendingProvider);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_cosigner", NpgsqlDbType.Integer, coSigner);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeProviderAuthorID(int practitionerID, string authorID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changeproviderauthorid", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_authorid", NpgsqlDbType.Citext, authorID);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeAuthEx(int userID, long acl1, long acl2)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changeauthex", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_acl1", NpgsqlDbType.Bigint, acl1);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_acl2", NpgsqlDbType.Bigint, acl2);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangePersonInfo(int personID, string prefix, string firstName, string middleName, string lastName, string address1, string address2, string city, string state, string zip, string workPhone, string fax, string mobile, string homePhone, string email, string smsEmail, int timeZone, string title)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changepersoninfo", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_personid", NpgsqlDbType.Integer, personID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_title", NpgsqlDbType.Citext, prefix);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_middlename", NpgsqlDbType.Citext, middleName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address1", NpgsqlDbType.Citext, address1);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address2", NpgsqlDbType.Citext, address2);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_city", NpgsqlDbType.Citext, city);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_state", NpgsqlDbType.Citext, state);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_zip", NpgsqlDbType.Citext, zip);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_workphone", NpgsqlDbType.Citext, workPhone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_fax", NpgsqlDbType.Citext, fax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mobile", NpgsqlDbType.Citext, mobile);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_homephone", NpgsqlDbType.Citext, homePhone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_email", NpgsqlDbType.Citext, email);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_smsemail", NpgsqlDbType.Citext, smsEmail);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_timezone", NpgsqlDbType.Integer, timeZone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_officialtitle", NpgsqlDbType.Citext, title);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void UpdateProviderInterfaceData(int practitionerID, string interfaceID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_updateproviderinterfacedata", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_interfaceid", NpgsqlDbType.Citext, interfaceID);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static string CopyTemplatesToProvider(int sourceProvider, int destinationProvider)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_copytemplatestoprovider", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_sourceprovider", NpgsqlDbType.Integer, sourceProvider);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_destinationprovider", NpgsqlDbType.Integer, destinationProvider);
                string result = Convert.ToString(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeProviderDefaultRouting(int provider, int transcriber)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changedefaultmtrouting", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practitionerid", NpgsqlDbType.Integer, provider);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriber);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeProviderPoolRouting(int provider, int poolID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_changedefaultpoolrouting", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_practitionerid", NpgsqlDbType.Integer, provider);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_poolid", NpgsqlDbType.Integer, poolID);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void TransScopeTest(bool doBad)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_transscopetest", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dobad", NpgsqlDbType.Boolean, doBad);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void TransScopeTest2()
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_transscopetest2", conn) { CommandType = CommandType.StoredProcedure };
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void TransScopeTest3()
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_transscopetest3", conn) { CommandType = CommandType.StoredProcedure };
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void ResetTransScopeTest()
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_resettransscopetest", conn) { CommandType = CommandType.StoredProcedure };
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static int API_AddProvider(string apiKey, string ipAddress, int officeID, string prefix, string firstName, string middleName, string lastName, string suffix, string identifier, string username, string password, string salt, string emailAddress, string timezone, int defaultTranscriber, int? poolID, int? templateSourceProvider, bool enableVR, char? interfaceTrigger, string phoneUserID, string phonePasscode, bool addToAddressbook, string address1, string address2, string city, string state, string zip, string workPhone, string fax, string mobilePhone, string homePhone, string smsEmail)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_api_addprovider", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_apikey", NpgsqlDbType.Citext, apiKey);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_ip", NpgsqlDbType.Citext, ipAddress);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_prefix", NpgsqlDbType.Citext, prefix);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_middlename", NpgsqlDbType.Citext, middleName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_suffix", NpgsqlDbType.Citext, suffix);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_identifier", NpgsqlDbType.Citext, identifier);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_username", NpgsqlDbType.Citext, username);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_password", NpgsqlDbType.Citext, password);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_salt", NpgsqlDbType.Citext, salt);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_emailaddress", NpgsqlDbType.Citext, emailAddress);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_timezone", NpgsqlDbType.Citext, timezone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_defaulttranscriber", NpgsqlDbType.Integer, defaultTranscriber);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_poolid", NpgsqlDbType.Integer, poolID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_templatesourceprovider", NpgsqlDbType.Integer, templateSourceProvider);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_enablevr", NpgsqlDbType.Boolean, enableVR);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_interfacetrigger", NpgsqlDbType.Citext, interfaceTrigger);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_phoneuserid", NpgsqlDbType.Citext, phoneUserID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_phonepasscode", NpgsqlDbType.Citext, phonePasscode);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_addtoaddressbook", NpgsqlDbType.Boolean, addToAddressbook);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address1", NpgsqlDbType.Citext, address1);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_address2", NpgsqlDbType.Citext, address2);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_city", NpgsqlDbType.Citext, city);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_state", NpgsqlDbType.Citext, state);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_zip", NpgsqlDbType.Citext, zip);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_workphone", NpgsqlDbType.Citext, workPhone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_fax", NpgsqlDbType.Citext, fax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mobilephone", NpgsqlDbType.Citext, mobilePhone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_homephone", NpgsqlDbType.Citext, homePhone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_smsemail", NpgsqlDbType.Citext, smsEmail);
                int result = Convert.ToInt32(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static int API_AddPatient(string apiKey, string ipAddress, int officeID, string mrn, string firstName, string middleName, string lastName, DateTime? dob)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_api_addpatient", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_apikey", NpgsqlDbType.Citext, apiKey);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_ip", NpgsqlDbType.Citext, ipAddress);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_middlename", NpgsqlDbType.Citext, middleName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dob", NpgsqlDbType.Timestamp, dob);
                int result = Convert.ToInt32(commandStoredProcedure.ExecuteScalar());
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                return result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void API_FinalizeJob(string apiKey, string ipAddress, long dictationID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_api_finalizejob", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_apikey", NpgsqlDbType.Citext, apiKey);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_ip", NpgsqlDbType.Citext, ipAddress);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                commandStoredProcedure.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        public static void API_ChangeFlag(string apiKey, string ipAddress, long dictationID, char flag)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand commandStoredProcedure = new NpgsqlCommand("torvoria_api_changeflag", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_apikey", NpgsqlDbType.Citext, apiKey);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_ip", NpgsqlDbType.Citext, ipAddress);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(commandStoredProcedure.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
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
