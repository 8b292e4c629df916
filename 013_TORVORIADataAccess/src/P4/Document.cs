/*
 * Loads three per-dictation lists, the audit trail, the template list and the document history,
 * each into a named table of a caller's DataSet. Each one calls a single stored procedure with the
 * dictation ID as a bigint. Every method follows the same steps: get a connection, bind the
 * parameter, clear the table, fill it, close the connection. Any exception on the way is rethrown,
 * wrapped by ExceptionHandler.WrapException together with the class and method names.
 */
using System;
using System.Data;
using Npgsql;

using TORVORIA.DataAccess.BaseClasses;

using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess.P4
{
    using NpgsqlManager = TORVORIA.DataAccess.NpgsqlManager.NpgsqlManager;

    /// <summary>
    /// Unlike the other P4 data-access classes here, it doesn't derive from DataAccessBase, and it
    /// reaches the database only through NpgsqlManager.
    /// </summary>
    public class Document
    {
        /// <summary>
        /// Passed to WrapException so wrapped errors name this class.
        /// </summary>
        private const string PAGENAME = "TORVORIA.DataAccess.P4.Document";


        /// <summary>
        /// Method for retrieving the audit trail
        /// </summary>
        /// <param name="dictationID"></param>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        public static void GetAuditTrail(long dictationID, DataSet ds, string tableName)
        {
            try
            {
                var conn = NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getdictationaudit", conn)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);

                // Throws NullReferenceException when the DataSet has no table named tableName; the
                // catch below wraps it like any database error.
                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);
                NpgsqlManager.CloseConn(conn);
            }
            catch (Exception exc)
            {
                // GetCurrentMethod().Name evaluates here to "GetAuditTrail", so the wrapped
                // exception records which lookup failed.
                throw ExceptionHandler.WrapException(exc, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }



        /// <summary>
        /// Method for retrieving the list of templates/transcription codes based on the dictation
        /// </summary>
        /// <param name="dictationID"></param>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        public static void GetTemplateList(long dictationID, DataSet ds, string tableName)
        {
            try
            {
                var conn = NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_querytemplates", conn)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);

                // Clearing keeps templates from a previously loaded dictation from staying in the
                // table alongside the new ones.
                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);
                NpgsqlManager.CloseConn(conn);
            }
            catch (Exception exc)
            {
                throw ExceptionHandler.WrapException(exc, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }



        /// <summary>
        /// Method for retrieving the document history
        /// </summary>
        /// <param name="dictationID"></param>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        public static void GetDocumentHistory(long dictationID, DataSet ds, string tableName)
        {
            try
            {
                var conn = NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getdocumenthistory", conn)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);

                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);
                NpgsqlManager.CloseConn(conn);
            }
            catch (Exception exc)
            {
                // The method rethrows rather than returning, so after a failure the caller's table
                // may be left empty.
                throw ExceptionHandler.WrapException(exc, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
