/*
 * Static read calls that run named stored procedures and hand the results back in four shapes:
 * they fill a table in a DataSet the caller passes in, return a new DataSet, return the first
 * DataRow, or return a single converted value taken from a scalar or output parameter. Each call
 * creates its own GotDotNet SqlServer helper and its own typed SqlParameter objects, so the calls
 * share no state apart from the PAGENAME constant. Each call uses one of two connection strings
 * from Configuration: most use dbConnectionStringRepl and a few use dbConnectionString. Most
 * procedures have the same name as the method. Failures are rethrown through
 * ExceptionHandler.WrapException, except in torvoria_getAnnouncement, which returns an empty
 * string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using GotDotNet.ApplicationBlocks.Data;
using System.Security.Cryptography;
using System.Text;

using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess
{
    /// <remarks>
    /// This class implements all the data read calls.
    /// </remarks>
	public class DataReadAccess
	{
        #region Constants
        /// <summary>
        /// Passed as the page argument to every WrapException call below, so every wrapped error
        /// carries this class's label.
        /// </summary>
        private const string PAGENAME = "TORVORIA.DataAccess.DataReadAccess_cs";
        #endregion


        #region Methods
        #region Read for Multiple Tables

        /// <summary>
        /// Clears the named table and refills it with the procedure's rows for one practitioner,
        /// then returns the same DataSet object it received. Clearing first means that calling it
        /// twice replaces the rows instead of doubling them.
        /// </summary>
        public static DataSet torvoria_getDocumentTemplates(int practitionerID, DataSet ds, string tableName)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@practitionerID", SqlDbType.Int);
                p.Value = practitionerID;

                // DataTableCollection's string indexer returns null when no table has that name,
                // so Clear then throws a NullReferenceException, which is wrapped. The caller must
                // add the table before calling. The same holds for every method that clears before
                // filling.
                ds.Tables[tableName].Clear();
                // The one-element array maps the procedure's first result set onto tableName, so
                // the rows land in the caller's table and not in one named by the helper.
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getDocumentTemplates", ds, new string[] { tableName }, p);

                return ds;
            }
            catch (Exception ex)
            {
                // Any failure, including the missing-table case, is rethrown as the exception
                // WrapException builds from the original, PAGENAME, and the current method name
                // found by reflection. Overloads therefore report the same name.
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Returns the scalar without conversion. The caller sees null when no row came back,
        /// DBNull.Value when the first column is NULL, and otherwise whatever type the procedure
        /// selects, so both empty cases must be checked before casting.
        /// </summary>
        public static object torvoria_getESignedDate(long dictationID)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@dictationID", SqlDbType.BigInt);
                p.Value = dictationID;

                var x = sqlServer.ExecuteScalar(Configuration.dbConnectionStringRepl, "torvoria_getESignedDate", p);

                return x;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Uses dbConnectionString, not the Repl string. Convert.ToInt32 turns a null scalar into
        /// 0, so an empty result reads as 0. A DBNull value makes Convert throw
        /// InvalidCastException, which is wrapped.
        /// </summary>
        public static int torvoria_verifyJobID(string jobID)
        {
            try
            {
                var sqlServer = new SqlServer();
                // A VarChar parameter with a size of 50 makes SqlClient cut a longer jobID to its
                // first 50 characters before it reaches the procedure.
                var p = new SqlParameter("@jobID", SqlDbType.VarChar, 50);
                p.Value = jobID;

                var x = sqlServer.ExecuteScalar(Configuration.dbConnectionString, "torvoria_verifyJobID", p);

                return Convert.ToInt32(x);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Refills the caller's table with the pools for one office. It returns nothing because the
        /// results live in ds.
        /// </summary>
        public static void torvoria_pool_getPoolsForOffice(int officeID, DataSet ds, string tableName)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@officeID", SqlDbType.Int);
                p.Value = officeID;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_pool_getPoolsForOffice", ds, new string[] { tableName }, p);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Runs a procedure that takes no parameters, so the FillDataset overload without a
        /// parameter list is used.
        /// </summary>
        public static void torvoria_getUnverifiedESigns(DataSet ds, string tableName)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getUnverifiedESigns", ds, new string[] { tableName });
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Same clear-then-fill shape as the call above, with no parameters, for a different
        /// procedure.
        /// </summary>
        public static void torvoria_getFailedFaxes(DataSet ds, string tableName)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getFailedFaxes", ds, new string[] { tableName });
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Turns the scalar into text. A null result gives "", and DBNull.Value also gives ""
        /// through its ToString, so both empty cases look the same to the caller. A numeric 12
        /// would come back as "12".
        /// </summary>
        public static string torvoria_getPaySettingsByDictation(long dictationID)
        {
            try
            {
                var sqlServer = new SqlServer();

                var p = new SqlParameter("@dictationID", SqlDbType.BigInt);
                p.Value = dictationID;

                var x = sqlServer.ExecuteScalar(Configuration.dbConnectionStringRepl, "torvoria_getPaySettingsByDictation", p);

                if (x == null)
                    return "";

                return x.ToString();
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Same conversion as the pay-settings call, so a missing row, a NULL and an empty string
        /// all return "".
        /// </summary>
        public static string torvoria_getBillSettingsByDictation(long dictationID)
        {
            try
            {
                var sqlServer = new SqlServer();

                var p = new SqlParameter("@dictationID", SqlDbType.BigInt);
                p.Value = dictationID;

                var x = sqlServer.ExecuteScalar(Configuration.dbConnectionStringRepl, "torvoria_getBillSettingsByDictation", p);

                if (x == null)
                    return "";

                return x.ToString();
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Looks up the id for a file name. A null scalar (no row) returns 0, so 0 serves as the
        /// not-found value. A DBNull value makes Convert.ToInt64 throw, and so does any value that
        /// does not convert to a long; both are wrapped.
        /// </summary>
        public static long torvoria_getDictationID(string fileName)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@dictationFileName", SqlDbType.VarChar, 50);
                p.Value = fileName;

                var x = sqlServer.ExecuteScalar(Configuration.dbConnectionStringRepl, "torvoria_getDictationID", p);

                if (x == null)
                    return 0;

                return Convert.ToInt64(x);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Sends the user id and numeric pass code and returns the single string the procedure
        /// selects, or null when no row came back. The direct cast accepts only a string, so a
        /// DBNull or numeric scalar raises InvalidCastException, which is wrapped.
        /// </summary>
        public static string torvoria_validatePhoneUserInt(string userID, int passCode)
        {
            try
            {
                var sqlServer = new SqlServer();
                // SqlClient cuts a userID longer than 30 characters to 30, so two ids that differ
                // only after character 30 reach the procedure as the same value.
                var p1 = new SqlParameter("@userID", SqlDbType.VarChar, 30);
                var p2 = new SqlParameter("@passCode", SqlDbType.Int);
                p1.Value = userID;
                p2.Value = passCode;

                var x = sqlServer.ExecuteScalar(Configuration.dbConnectionStringRepl, "torvoria_validatePhoneUserInt", p1, p2);

                if (x == null)
                    return null;

                return (string)x;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Same shape and conversions as torvoria_validatePhoneUserInt. Only the procedure name
        /// differs, so any difference in behaviour lies in the procedures.
        /// </summary>
        public static string torvoria_validatePhoneUser(string userID, int passCode)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p1 = new SqlParameter("@userID", SqlDbType.VarChar, 30);
                var p2 = new SqlParameter("@passCode", SqlDbType.Int);
                p1.Value = userID;
                p2.Value = passCode;

                var x = sqlServer.ExecuteScalar(Configuration.dbConnectionStringRepl, "torvoria_validatePhoneUser", p1, p2);

                if (x == null)
                    return null;

                return (string)x;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Returns the first row of the first result table, or null when there is no table or no
        /// row; any further rows are ignored. The returned row stays attached to its DataTable, so
        /// row.Table still reaches the rest of the result.
        /// </summary>
        public static DataRow torvoria_getDocumentTemplate(int documentTemplateID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@documentTemplateID", SqlDbType.Int);
                p.Value = documentTemplateID;

                DataSet ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getDocumentTemplate", p);

                // Both guards are needed: Tables[0] throws on an empty collection and Rows[0]
                // throws on an empty table. Without them the caller would get a wrapped exception
                // instead of null.
                if (ds.Tables.Count == 0)
                    return null;
                if (ds.Tables[0].Rows.Count == 0)
                    return null;

                return ds.Tables[0].Rows[0];
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Same first-row-or-null rule as torvoria_getDocumentTemplate, keyed by a dictation id
        /// sent as BigInt.
        /// </summary>
        public static DataRow torvoria_getDocumentTemplateFromDictation(long dictationID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@dictationID", SqlDbType.BigInt);
                p.Value = dictationID;

                DataSet ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getDocumentTemplateFromDictation", p);

                if (ds.Tables.Count == 0)
                    return null;
                if (ds.Tables[0].Rows.Count == 0)
                    return null;

                return ds.Tables[0].Rows[0];
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Takes a template hash and a dictation id and returns the first matching row or null. The
        /// hash travels as a fixed-length Char(32) parameter.
        /// </summary>
        public static DataRow torvoria_getDocumentTemplateFromHash(string templateHash, long dictationID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@templateHash", SqlDbType.Char, 32);
                SqlParameter p2 = new SqlParameter("@dictationID", SqlDbType.BigInt);
                p1.Value = templateHash;
                p2.Value = dictationID;

                DataSet ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getDocumentTemplateFromHash", p1, p2);

                if (ds.Tables.Count == 0)
                    return null;
                if (ds.Tables[0].Rows.Count == 0)
                    return null;

                return ds.Tables[0].Rows[0];
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Returns the whole DataSet rather than a row, but with the same emptiness checks. A
        /// non-null result therefore always has at least one row in Tables[0], and the caller can
        /// index Rows[0] without checking.
        /// </summary>
        public static DataSet torvoria_getDictationPartialRow(long dictationID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@dictationID", SqlDbType.BigInt);
                p.Value = dictationID;

                DataSet ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getDictationPartialRow", p);

                if (ds.Tables.Count == 0)
                    return null;
                if (ds.Tables[0].Rows.Count == 0)
                    return null;

                return ds;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// First-row-or-null lookup for one user id.
        /// </summary>
        public static DataRow torvoria_getAuthEx(int userID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@userID", SqlDbType.Int);
                p.Value = userID;

                DataSet ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getAuthEx", p);

                if (ds.Tables.Count == 0)
                    return null;
                if (ds.Tables[0].Rows.Count == 0)
                    return null;

                return ds.Tables[0].Rows[0];
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// First-row-or-null lookup for one dictation, sent as BigInt.
        /// </summary>
        public static DataRow torvoria_getDictationRow(long dictationID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@dictationID", SqlDbType.BigInt);
                p.Value = dictationID;

                DataSet ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getDictationRow", p);

                if (ds.Tables.Count == 0)
                    return null;
                if (ds.Tables[0].Rows.Count == 0)
                    return null;

                return ds.Tables[0].Rows[0];
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Clear-then-fill for one user. The method returns true on every normal exit and signals
        /// failure only by throwing, so the bool carries no information.
        /// </summary>
        public static bool torvoria_getReportMTs(int userID, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@userID", SqlDbType.Int);
                p.Value = userID;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getReportMTs", ds, new string[] { tableName }, p);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Clear-then-fill for one user, returning true on success like the other fill calls.
        /// </summary>
        public static bool torvoria_getUserLineCount(int userID, string tableName, DataSet ds)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@userID", SqlDbType.Int);
                p.Value = userID;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getUserLineCount", ds, new string[] { tableName }, p);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Takes the dictation id as int and sends it as Int, although other calls send dictation
        /// ids as BigInt. Both a null and a DBNull scalar become null; any other value must be a
        /// string, or the cast throws and is wrapped.
        /// </summary>
        public static string torvoria_getSELNERIOLineCountSettingByDictation(int dictationID)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@dictationID", SqlDbType.Int);
                p.Value = dictationID;

                var c = sqlServer.ExecuteScalar(Configuration.dbConnectionStringRepl, "torvoria_getSELNERIOLineCountSettingByDictation", p);
                // The == test against DBNull.Value compares references, which works because
                // DBNull.Value is the one instance of DBNull.
                var res = (c == null || c == DBNull.Value) ? null : (string)c;

                return res;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Same null and DBNull handling as the setting call above, for a different procedure.
        /// </summary>
        public static string torvoria_getCPLineCountSettingByDictation(int dictationID)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@dictationID", SqlDbType.Int);
                p.Value = dictationID;

                var c = sqlServer.ExecuteScalar(Configuration.dbConnectionStringRepl, "torvoria_getCPLineCountSettingByDictation", p);
                var res = (c == null || c == DBNull.Value) ? null : (string)c;

                return res;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Reads from dbConnectionString rather than the Repl string and refills the caller's table
        /// with the dictation's rows. The id is sent as Int.
        /// </summary>
        public static bool torvoria_getDictationAudit(int dictationID, string tableName, DataSet ds)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@dictationID", SqlDbType.Int);
                p.Value = dictationID;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionString, "torvoria_getDictationAudit", ds, new string[] { tableName }, p);
                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Returns a new DataSet whose tables are named by the helper, not by the caller. No empty
        /// check is made, so a caller may receive tables with no rows rather than null.
        /// </summary>
        public static DataSet torvoria_getPractitionersForMT(int MTUserID)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@mtUserID", SqlDbType.Int);
                p.Value = MTUserID;

                var ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getPractitionersForMT", p);

                return ds;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// The procedure's value is Base64 text. It is decoded to bytes, and the bytes are passed
        /// to Configuration.GetString, whose result is returned.
        /// </summary>
        public static string torvoria_getSELNERIOLineCount(int officeID)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@officeID", SqlDbType.Int);
                p.Value = officeID;

                var c = sqlServer.ExecuteScalar(Configuration.dbConnectionStringRepl, "torvoria_getSELNERIOLineCount", p);
                var res = (c == null || c == DBNull.Value) ? null : (string)c;

                // A null or DBNull scalar leaves res null, and Convert.FromBase64String then
                // throws ArgumentNullException. Text that is not valid Base64 throws
                // FormatException. Both are wrapped, so unlike the setting calls this one never
                // returns null for an empty result.
                var decodedBytes = Convert.FromBase64String(res);
                res = Configuration.GetString(decodedBytes);

                return res;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Same fetch, Base64 decode and Configuration.GetString step as
        /// torvoria_getSELNERIOLineCount, for a different procedure. It fails the same way on an
        /// empty or malformed value.
        /// </summary>
        public static string torvoria_getLineCount(int officeID)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@officeID", SqlDbType.Int);
                p.Value = officeID;

                var c = sqlServer.ExecuteScalar(Configuration.dbConnectionStringRepl, "torvoria_getLineCount", p);
                var res = (c == null || c == DBNull.Value) ? null : (string)c;

                // Base64 turns every 4 characters into 3 bytes, so an 8-character value with no
                // padding yields 6 bytes for GetString.
                var decodedBytes = Convert.FromBase64String(res);
                res = Configuration.GetString(decodedBytes);

                return res;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Clear-then-fill for one user id. Returns true, or throws a wrapped exception.
        /// </summary>
        public static bool torvoria_getMTVRoutingList(int userID, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@userID", SqlDbType.Int);
                p.Value = userID;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getMTVRoutingList", ds, new string[] { tableName }, p);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Sends officeID as an object, so the caller may pass an int or DBNull.Value to send SQL
        /// NULL. officeUID is cut to 8 characters by SqlClient. Returns the helper's DataSet
        /// unchanged.
        /// </summary>
        public static DataSet torvoria_getOffice(object officeID, string officeUID)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p1 = new SqlParameter("@officeID", SqlDbType.Int);
                var p2 = new SqlParameter("@officeUID", SqlDbType.VarChar, 8);
                p1.Value = officeID;
                p2.Value = officeUID;

                var ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getOffice", p1, p2);

                return ds;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Clear-then-fill with a free-text criteria string of up to 50 characters.
        /// </summary>
        public static bool torvoria_getMTVendors(string criteria, string tableName, DataSet ds)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@criteria", SqlDbType.VarChar, 50);
                p.Value = criteria;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getMTVendors", ds, new string[] { tableName }, p);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Clear-then-fill for one user id. Returns true on success.
        /// </summary>
        public static bool torvoria_getTranscriberList(int userID, string tableName, DataSet ds)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@userID", SqlDbType.Int);
                p.Value = userID;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getTranscriberList", ds, new string[] { tableName }, p);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Clear-then-fill for one user id, with the same call shape as the MTV routing list.
        /// </summary>
        public static bool torvoria_getMTRoutingList(int userID, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@userID", SqlDbType.Int);
                p.Value = userID;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getMTRoutingList", ds, new string[] { tableName }, p);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Returns a new DataSet for one user and does not check for empty results.
        /// </summary>
        public static DataSet torvoria_getPerson(int userID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@userID", SqlDbType.Int);
                p.Value = userID;

                DataSet ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getPerson", p);

                return ds;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Returns a new DataSet for one transcriber and does not check for empty results.
        /// </summary>
        public static DataSet torvoria_getTranscriber(int transcriberID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();

                SqlParameter p = new SqlParameter("@transcriberID", SqlDbType.Int);
                p.Value = transcriberID;

                DataSet ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getTranscriber", p);

                return ds;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Unlike most fill calls this one does not clear the table. DataAdapter.Fill keeps the
        /// existing rows and adds the fetched ones, or merges them where the table has a primary
        /// key, so repeated calls can accumulate rows. Fill also creates the table if it is
        /// missing.
        /// </summary>
        public static bool torvoria_getQARoutingList(int officeID, string tableName, DataSet ds)
        {
            try
            {
                var sqlServer = new SqlServer();

                SqlParameter p = new SqlParameter("@officeID", SqlDbType.Int);
                p.Value = officeID;

                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getQARoutingList", ds, new string[] { tableName }, p);
                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Three-filter version: both booleans travel as Bit values. The existing rows of the
        /// target table are not cleared first.
        /// </summary>
        public static bool torvoria_getUserList(int officeID, bool onlyCareProviders, bool onlyViewClientFolders, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@officeID", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@onlyCP", SqlDbType.Bit);
                SqlParameter p3 = new SqlParameter("@onlyVCP", SqlDbType.Bit);


                p1.Value = officeID;
                p2.Value = onlyCareProviders;
                p3.Value = onlyViewClientFolders;


                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getUserList", ds, new string[] { tableName }, p1, p2, p3);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        public static bool torvoria_getUserList(int officeID, bool onlyCareProviders, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@officeID", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@onlyCP", SqlDbType.Bit);

                p1.Value = officeID;
                p2.Value = onlyCareProviders;

                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getUserList", ds, new string[] { tableName }, p1, p2);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        
        /// <summary>
        /// Clear-then-fill for one transcriber id.
        /// </summary>
        public static bool torvoria_getPractices(int transcriberID, string tableName, DataSet ds)
        {
			try
			{
				SqlServer sqlServer = new SqlServer();
				SqlParameter p = new SqlParameter("@transcriberID", SqlDbType.Int);
				p.Value = transcriberID; 
			
				ds.Tables[tableName].Clear();
				sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getPractices", ds, new string[]{tableName}, p);
			
				return true;
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
        }


        /// <summary>
        /// Reads its answer from an output parameter, not a result set, which is why
        /// ExecuteNonQuery is used and p2 is read only after the call. Convert.ToString turns a
        /// null or DBNull output into "", and SqlClient limits the output to 20 characters.
        /// </summary>
        public static string torvoria_getUserGroup(string username)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();

                SqlParameter p1 = new SqlParameter("@username", SqlDbType.VarChar, 50);
                SqlParameter p2 = new SqlParameter("@userGroup", SqlDbType.VarChar, 20);
                p1.Value = username;
                p2.Direction = ParameterDirection.Output;

                sqlServer.ExecuteNonQuery(Configuration.dbConnectionStringRepl, "torvoria_getUserGroup", p1, p2);

                return System.Convert.ToString(p2.Value);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        public static bool torvoria_isPatientApproved(int dictationID, string mrn)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();

                SqlParameter p1 = new SqlParameter("@dictationID", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@mrn", SqlDbType.VarChar, 16);
                SqlParameter p3 = new SqlParameter("@isApproved", SqlDbType.Bit);
                p1.Value = dictationID;
                p2.Value = mrn;
                p3.Direction = ParameterDirection.Output;

                sqlServer.ExecuteNonQuery(Configuration.dbConnectionStringRepl, "torvoria_isPatientApproved", p1, p2, p3);

                return System.Convert.ToBoolean(p3.Value);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }
        
        
        /// <summary>
        /// Uses dbConnectionString and reads the file name from an output parameter of up to 50
        /// characters. The direct cast needs a string, so a NULL output makes the cast throw, and
        /// the exception is wrapped.
        /// </summary>
        public static string torvoria_getNextFilename(int dictationID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();

                SqlParameter p = new SqlParameter("@dictationID", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@retFileName", SqlDbType.VarChar, 50);
                p.Value = dictationID;
                p2.Direction = ParameterDirection.Output;

                sqlServer.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_getNextFilename", p, p2);

                return (string) p2.Value; 
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        public static DataSet torvoria_rptMTRejected(int MTUserID)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@userID", SqlDbType.Int);
                p.Value = MTUserID;

                // This empty DataSet is replaced on the next line by the one ExecuteDataset
                // returns, so it never reaches the caller.
                var ds = new System.Data.DataSet();
                ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_rptMTRejected", p);

                return ds;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Returns the helper's DataSet for one dictation id, sent as Int. An empty result is not
        /// turned into null.
        /// </summary>
        public static DataSet torvoria_getDemographics(int dictationID)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@dictationID", SqlDbType.Int);
                p.Value = dictationID;

                var ds = new System.Data.DataSet();
                ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getDemographics", p);

                return ds;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Returns the helper's DataSet for one approver id. An empty result is not turned into
        /// null.
        /// </summary>
        public static DataSet torvoria_getRouteToUsers(int approverUserID)
        {
            try
            {
                var sqlServer = new SqlServer();
                var p = new SqlParameter("@approverUserID", SqlDbType.Int);
                p.Value = approverUserID;

                var ds = new System.Data.DataSet();
                ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getRouteToUsers", p);

                return ds;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Fills without clearing, so existing rows stay and the fetched rows are added or merged.
        /// Returns the same DataSet instance it was given.
        /// </summary>
        public static DataSet torvoria_filterMTs(int userID, DataSet ds, string tableName)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@userID", SqlDbType.Int);
                p.Value = userID;

                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_filterMTs", ds, new string[] { tableName }, p);

                return ds;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        public static DataSet torvoria_getName(int userID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@uid", SqlDbType.Int);
                p.Value = userID;

                DataSet ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getName", p);

                return ds;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Reads from dbConnectionString. The catch below passes the method name as a literal
        /// instead of using reflection, which gives the same text as long as the method keeps this
        /// name.
        /// </summary>
        public static DataSet torvoria_getTranscription(int transcriptionID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();

                SqlParameter p = new SqlParameter("@transcriptionID", SqlDbType.Int);
                p.Value = transcriptionID;

                DataSet ds = sqlServer.ExecuteDataset(Configuration.dbConnectionString, "torvoria_getTranscription", p);

                return ds;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, "torvoria_getTranscription", false);
            }
        }


        /// <summary>
        /// Clear-then-fill keyed by a BigInt dictation id and an MRN of up to 16 characters. Like
        /// the call above, it reports its name to WrapException as a literal.
        /// </summary>
        public static bool torvoria_getMRNs(long iDictationID, string sMrn, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@dictationID", SqlDbType.BigInt);
                SqlParameter p2 = new SqlParameter("@mrn", SqlDbType.VarChar, 16);

                p1.Value = iDictationID;
                p2.Value = sMrn;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getMRNs", ds, new string[] { tableName }, p1, p2);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, "torvoria_getMRNs", false);
            }
        }


        public static int torvoria_getApprover(int staffID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@transcriberID", SqlDbType.Int);
                p.Value = staffID;

                DataSet ds = new System.Data.DataSet();

                ds = sqlServer.ExecuteDataset(Configuration.dbConnectionStringRepl, "torvoria_getApprover", p);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    return System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                else
                    return 0;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Reads from dbConnectionString. getAudioFile is passed as a Bit, so the same procedure
        /// serves both the with-audio and the without-audio request.
        /// </summary>
        public static DataSet torvoria_getDictationFile(long dictationID, bool getAudioFile)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@dictationID", SqlDbType.BigInt);
                SqlParameter p2 = new SqlParameter("@getAudio", SqlDbType.Bit);

                p1.Value = dictationID;
                p2.Value = getAudioFile;

                DataSet ds = sqlServer.ExecuteDataset(Configuration.dbConnectionString, "torvoria_getDictationFile", p1, p2);

                return ds;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        public static bool torvoria_getTPractitioners(int iManagerID, string sTableName, DataSet oDS)
        {
			try
			{
				SqlServer sqlServer = new SqlServer();
				
				SqlParameter p = new SqlParameter("@transcriberID", SqlDbType.Int);
				p.Value = iManagerID; 
				
				sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getTPractitioners", oDS, new string[] {sTableName}, p);
			
				return true;
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
        }


        /// <summary>
        /// Marked Obsolete, so the compiler warns at each call site. This five-filter version calls
        /// torvoria_getPractitionerInbox, while the twelve-argument overload below calls
        /// torvoria_getPractitionerInbox2.
        /// </summary>
        [Obsolete]
        public static bool torvoria_getPractitionerInbox(int practitionerID, string mrn, string firstName, string lastName, string reportType, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@practitionerID", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@mrn", SqlDbType.VarChar, 16);
                SqlParameter p3 = new SqlParameter("@firstName", SqlDbType.VarChar, 50);
                SqlParameter p4 = new SqlParameter("@lastName", SqlDbType.VarChar, 50);
                SqlParameter p5 = new SqlParameter("@reportType", SqlDbType.VarChar, 50);

                p1.Value = practitionerID;
                p2.Value = mrn;
                p3.Value = firstName;
                p4.Value = lastName;
                p5.Value = reportType;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getPractitionerInbox", ds, new string[] { tableName }, p1, p2, p3, p4, p5);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }
        

        /// <summary>
        /// Inbox search with identity type, name, report type, date range, free text and the
        /// current user. It calls the procedure with the "2" suffix, and the null-date rules below
        /// ensure the procedure always receives two concrete dates.
        /// </summary>
        public static bool torvoria_getPractitionerInbox(int practitionerID, char idType, string mrn, string firstName, string lastName, string reportType, object startDate, object endDate, string searchText, int currentUserID, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@practitionerID", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@idType", SqlDbType.Char, 1);
                SqlParameter p3 = new SqlParameter("@mrn", SqlDbType.VarChar, 16);
                SqlParameter p4 = new SqlParameter("@firstName", SqlDbType.VarChar, 50);
                SqlParameter p5 = new SqlParameter("@lastName", SqlDbType.VarChar, 50);
                SqlParameter p6 = new SqlParameter("@reportType", SqlDbType.VarChar, 50);
                SqlParameter p7 = new SqlParameter("@startDate", SqlDbType.DateTime);
                SqlParameter p8 = new SqlParameter("@endDate", SqlDbType.DateTime);
                SqlParameter p9 = new SqlParameter("@currentUserID", SqlDbType.Int);
                // The search text is sent as NVarChar, which keeps non-ASCII characters. The other
                // text filters here are VarChar.
                SqlParameter p10 = new SqlParameter("@searchString", SqlDbType.NVarChar, 50);

                p1.Value = practitionerID;
                p2.Value = idType;
                p3.Value = mrn;
                p4.Value = firstName;
                p5.Value = lastName;
                p6.Value = reportType;

                // A null or DBNull start date becomes the fixed early date built here, which
                // leaves the range open at the bottom. Any other object is passed as it is for
                // SqlClient to convert.
                if (startDate == null || startDate == DBNull.Value)
                {
                    p7.Value = new DateTime(2000, 1, 1);
                }
                else
                {
                    p7.Value = startDate;
                }

                // A null or DBNull end date becomes a far-future fixed date, which leaves the
                // range open at the top.
                if (endDate == null || endDate == DBNull.Value)
                {
                    p8.Value = new DateTime(2500, 1, 1);
                }
                else
                {
                    // The end date is moved forward one day, so an end of midnight on day D
                    // becomes midnight on day D+1, later than every time on D. The cast requires a
                    // boxed DateTime, so a string date throws InvalidCastException, which is
                    // wrapped.
                    p8.Value = ((DateTime)endDate).AddDays(1);
                }

                p9.Value = currentUserID;
                p10.Value = searchText;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getPractitionerInbox2", ds, new string[] { tableName }, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// The signature takes reportType before firstName, but each value is bound to its
        /// parameter by name, so only the caller's argument order matters.
        /// </summary>
        public static bool torvoria_getPractitionerRejected(int practitionerID, char idType, string mrn, string reportType, string firstName, string lastName, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@practitionerID", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@idType", SqlDbType.Char, 1);
                SqlParameter p3 = new SqlParameter("@mrn", SqlDbType.VarChar, 16);
                SqlParameter p4 = new SqlParameter("@firstName", SqlDbType.VarChar, 50);
                SqlParameter p5 = new SqlParameter("@lastName", SqlDbType.VarChar, 50);
                SqlParameter p6 = new SqlParameter("@reportType", SqlDbType.VarChar, 50);

                p1.Value = practitionerID;
                p2.Value = idType;
                p3.Value = mrn;
                p4.Value = firstName;
                p5.Value = lastName;
                p6.Value = reportType;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getPractitionerRejected", ds, new string[] { tableName }, p1, p2, p3, p4, p5, p6);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Same filters and the same start and end date defaults and one-day end shift as the inbox
        /// search, without free text. It calls the procedure with the "2" suffix.
        /// </summary>
        public static bool torvoria_getPractitionerApproved(int practitionerID, char idType, string mrn, string reportType, string firstName, string lastName, object startDate, object endDate, int currentUserID, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@practitionerID", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@idType", SqlDbType.Char, 1);
                SqlParameter p3 = new SqlParameter("@mrn", SqlDbType.VarChar, 16);
                SqlParameter p4 = new SqlParameter("@firstName", SqlDbType.VarChar, 50);
                SqlParameter p5 = new SqlParameter("@lastName", SqlDbType.VarChar, 50);
                SqlParameter p6 = new SqlParameter("@reportType", SqlDbType.VarChar, 50);
                SqlParameter p7 = new SqlParameter("@startDate", SqlDbType.DateTime);
                SqlParameter p8 = new SqlParameter("@endDate", SqlDbType.DateTime);
                SqlParameter p9 = new SqlParameter("@currentUserID", SqlDbType.Int);

                p1.Value = practitionerID;
                p2.Value = idType;
                p3.Value = mrn;
                p4.Value = firstName;
                p5.Value = lastName;
                p6.Value = reportType;

                if (startDate == null || startDate == DBNull.Value)
                {
                    p7.Value = new DateTime(2000, 1, 1);
                }
                else
                {
                    p7.Value = startDate;
                }

                if (endDate == null || endDate == DBNull.Value)
                {
                    p8.Value = new DateTime(2500, 1, 1);
                }
                else
                {
                    p8.Value = ((DateTime)endDate).AddDays(1);
                }

                p9.Value = currentUserID;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getPractitionerApproved2", ds, new string[] { tableName }, p1, p2, p3, p4, p5, p6, p7, p8, p9);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }
        

        /// <summary>
        /// Here routing is a VarChar string of up to 50 characters, while
        /// torvoria_getTranscriberInbox sends routing as an Int.
        /// </summary>
        public static bool torvoria_getPractitionerNonTranscribed(int practitionerID, char idType, string fileName, string routing, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@practitionerID", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@idType", SqlDbType.Char, 1);
                SqlParameter p3 = new SqlParameter("@fileName", SqlDbType.VarChar, 50);
                SqlParameter p4 = new SqlParameter("@routing", SqlDbType.VarChar, 50);

                p1.Value = practitionerID;
                p2.Value = idType;
                p3.Value = fileName;
                p4.Value = routing;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getPractitionerNonTranscribed", ds, new string[] { tableName }, p1, p2, p3, p4);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Clear-then-fill for one dictation id, sent as Int.
        /// </summary>
        public static bool torvoria_getDocumentHistory(int dictationID, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@dictationID", SqlDbType.Int);
                p.Value = dictationID;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getDocumentHistory", ds, new string[] { tableName }, p);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// The upload dates are plain DateTime values passed without the defaults the practitioner
        /// searches apply. A value before the SQL datetime range, such as DateTime.MinValue, fails
        /// when the procedure runs, and the error is wrapped.
        /// </summary>
        public static bool torvoria_getTranscriberInbox(int iTranscriberID, string cpFirstName, string cpLastName, DateTime uploadedFrom, DateTime uploadedTo, int routing, string filename, string sTableName, DataSet oDS)
        {
			try
			{
				SqlServer sqlServer = new SqlServer();
				
				SqlParameter p1 = new SqlParameter("@transcriberID", SqlDbType.Int);
				SqlParameter p2 = new SqlParameter("@cp_firstName", SqlDbType.VarChar, 50);
				SqlParameter p3 = new SqlParameter("@cp_lastName", SqlDbType.VarChar, 50);
				SqlParameter p4 = new SqlParameter("@uploadedFrom", SqlDbType.DateTime);
				SqlParameter p5 = new SqlParameter("@uploadedTo", SqlDbType.DateTime);
				SqlParameter p6 = new SqlParameter("@routing", SqlDbType.Int);
				SqlParameter p7 = new SqlParameter("@filename", SqlDbType.VarChar, 50);
				
				p1.Value = iTranscriberID;
				p2.Value = cpFirstName;
				p3.Value = cpLastName;
				p4.Value = uploadedFrom;
				p5.Value = uploadedTo;
				p6.Value = routing;
				p7.Value = filename;

				oDS.Tables[ sTableName ].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getTranscriberInbox", oDS, new string[] { sTableName }, p1, p2, p3, p4, p5, p6, p7);
			
				return true;
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
        }


        /// <summary>
        /// Clear-then-fill of rejected items for one transcriber, filtered by MRN, file name and
        /// patient names.
        /// </summary>
        public static bool torvoria_getTranscriberRejected(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@transcriberID", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@mrn", SqlDbType.VarChar, 16);
                SqlParameter p3 = new SqlParameter("@firstName", SqlDbType.VarChar, 50);
                SqlParameter p4 = new SqlParameter("@lastName", SqlDbType.VarChar, 50);
                SqlParameter p5 = new SqlParameter("@fileName", SqlDbType.VarChar, 50);

                p1.Value = transcriberID;
                p2.Value = mrn;
                p3.Value = firstName;
                p4.Value = lastName;
                p5.Value = fileName;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getTranscriberRejected", ds, new string[] { tableName }, p1, p2, p3, p4, p5);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Same parameters and clear-then-fill shape as the rejected list, for the QA procedure.
        /// </summary>
        public static bool torvoria_getTranscriberQA(int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@transcriberID", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@mrn", SqlDbType.VarChar, 16);
                SqlParameter p3 = new SqlParameter("@firstName", SqlDbType.VarChar, 50);
                SqlParameter p4 = new SqlParameter("@lastName", SqlDbType.VarChar, 50);
                SqlParameter p5 = new SqlParameter("@fileName", SqlDbType.VarChar, 50);

                p1.Value = transcriberID;
                p2.Value = mrn;
                p3.Value = firstName;
                p4.Value = lastName;
                p5.Value = fileName;

                ds.Tables[tableName].Clear();
                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getTranscriberQA", ds, new string[] { tableName }, p1, p2, p3, p4, p5);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// Clear-then-fill of one user's data, keyed by user name.
        /// </summary>
        public static bool torvoria_validateUserGetData(string sUsername, string sTableName, DataSet oDS)
        {
			try
			{
				SqlServer sqlServer = new SqlServer();

				SqlParameter p = new SqlParameter("@username", SqlDbType.VarChar, 50);
				p.Value = sUsername; 
			
				oDS.Tables[ sTableName ].Clear();				
				sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_validateUserGetData", oDS, new string[]{sTableName}, p);

				return true;
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
        }


        /// <summary>
        /// Returns its results through the ref arguments. When no row comes back, or a column is
        /// NULL, the matching ref keeps the value the caller put in, so callers should set both
        /// before the call. Only the first row is read: column 0 goes into passwordHash and column
        /// 1 into salt.
        /// </summary>
        public static void torvoria_validateUser(string username, ref string passwordHash, ref string salt)
        {
            SqlServer sqlServer = new SqlServer();

            SqlParameter p1 = new SqlParameter("@username", SqlDbType.VarChar, 50);
            p1.Value = username;
            IDataReader reader = null;

            try
            { 
                // Only this call and the reads after it sit inside the try, so their failures are
                // wrapped.
                reader = sqlServer.ExecuteReader(Configuration.dbConnectionStringRepl, "torvoria_validateUser", p1);

                // With no row the reader is closed and the method returns early, leaving both ref
                // values unchanged.
                if (!reader.Read())
                {
                    reader.Close();
                    return;
                }

                if (!reader.IsDBNull(0))
                    passwordHash = reader.GetString(0);
                if (!reader.IsDBNull(1))
                    salt = reader.GetString(1);

                reader.Close();
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        public static bool torvoria_getPractitioners(int userID, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@uid", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@oid", SqlDbType.Int);

                p1.Value = userID;
                p2.Value = null;

                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getPractitioners", ds, new string[] { tableName }, p1, p2);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// officeID is an object so the caller can pass an int or DBNull.Value. Rows are added to
        /// the table without clearing it first.
        /// </summary>
        public static bool torvoria_getPractitioners(int userID, object officeID, string tableName, DataSet ds)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p1 = new SqlParameter("@uid", SqlDbType.Int);
                SqlParameter p2 = new SqlParameter("@oid", SqlDbType.Int);

                p1.Value = userID;
                p2.Value = officeID;

                sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getPractitioners", ds, new string[] { tableName }, p1, p2);

                return true;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        /// <summary>
        /// A null scalar gives 0, so 0 means no default transcriber was found. A DBNull value makes
        /// Convert.ToInt32 throw, and the exception is wrapped.
        /// </summary>
        public static int torvoria_getDefaultTranscriber(int practitionerID)
        { 
            try
            {
                SqlServer sqlServer = new SqlServer();
                SqlParameter p = new SqlParameter("@practitionerID", SqlDbType.Int);
                p.Value = practitionerID;

                return Convert.ToInt32(sqlServer.ExecuteScalar(Configuration.dbConnectionStringRepl, "torvoria_getDefaultTranscriber", p));
            }
            catch (Exception ex)
            {
				throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }


        public static bool torvoria_getTranscribers(int userID, string tableName, DataSet ds)
        {
			try
			{
				SqlServer sqlServer = new SqlServer();

				SqlParameter p = new SqlParameter("@uid", SqlDbType.Int);
				p.Value = userID;
			
				sqlServer.FillDataset(Configuration.dbConnectionStringRepl, "torvoria_getTranscribers", ds, new string[] {tableName}, p);
			
				return true;
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
        }


        /// <summary>
        /// The result of Read is not checked. When no row comes back, GetString throws
        /// InvalidOperationException, and when column 0 is NULL it throws as well. Either way the
        /// caller gets a wrapped exception, not an empty name.
        /// </summary>
        public static string torvoria_getOfficeName(int officeID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();

                SqlParameter p = new SqlParameter("@officeID", SqlDbType.Int);
                p.Value = officeID;

                IDataReader reader = null;

                    reader = sqlServer.ExecuteReader(Configuration.dbConnectionStringRepl, "torvoria_getOfficeName", p);

                    reader.Read();

                string ret = reader.GetString(0);

                reader.Close();

                return ret;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, DataReadAccess.PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
		}

        
        /// <summary>
        /// Reads from dbConnectionString. The bare catch turns every failure into "": no row, a
        /// NULL column, or a connection error. Callers therefore cannot tell an empty announcement
        /// from a failed read.
        /// </summary>
        public static string torvoria_getAnnouncement(int officeID)
        {
            try
            {
                SqlServer sqlServer = new SqlServer();

                SqlParameter p = new SqlParameter("@officeID", SqlDbType.Int);
                p.Value = officeID;

                IDataReader reader = null;

                reader = sqlServer.ExecuteReader(Configuration.dbConnectionString, "torvoria_getAnnouncement", p);

                // As in torvoria_getOfficeName, a missing row surfaces as an exception from
                // GetString, which the catch below turns into "".
                reader.Read();

                string ret = reader.GetString(0);

                reader.Close();

                return ret;
            }
            catch
            {
                return "";
            }
        }
        #endregion
        #endregion
    }
}
