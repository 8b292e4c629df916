/*
 * Fills a caller-supplied DataTable with rows from a PostgreSQL stored procedure. Each of the four
 * static methods opens its own connection through NpgsqlManager.GetConnection, configures a
 * stored-procedure command, clears the named table, fills it through an NpgsqlDataAdapter and then
 * closes the connection. Two of them also bind an integer id parameter first. The table must
 * already exist in the DataSet: the DataSet's string indexer returns null for an unknown name, so
 * Clear throws, and the catch block then wraps that error. Any exception reaches the caller as the
 * exception built by ExceptionHandler.WrapException rather than the original one.
 */
using System;
using System.Data;
using Npgsql;
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;
using System.Reflection;

namespace TORVORIA.DataAccess.EntityAccess
{
    public class DictationPools : DataAccessBase
    {
        #region Public Methods

        /// <summary>
        /// Marked Obsolete, so callers compiling against it get a warning. It runs
        /// torvoria_pm_getpools with no parameters.
        /// </summary>
        [Obsolete]
        public static void GetDictationPools(DataSet ds, string tableName)
        {
            try
            {
                // Every call opens a fresh connection, so no connection is shared between these
                // methods or between calls.
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_pm_getpools", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                // Clear must come before Fill because Fill adds rows to whatever the table already
                // holds; without it, rows from an earlier call would remain next to the new ones.
                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {

                // The class and method labels come from reflection on the running method, so here
                // they are "DictationPools" and "GetDictationPools". The wrapped exception is
                // thrown instead of the original.
                throw ExceptionHandler.WrapException(ex,
                                                     MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                     MethodBase.GetCurrentMethod().Name,
                                                     false);

            }
        }

        [Obsolete]
        public static void GetPMActiveMTs( int poolID, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_pm_getactivemts", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                // An int can never be null, so AddWithValueNullable always binds poolID itself as
                // p_poolid, for example 7, and never DBNull.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_poolid", NpgsqlTypes.NpgsqlDbType.Integer, poolID);

                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex,
                                                    MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                    MethodBase.GetCurrentMethod().Name,
                                                    false);
            }
        }

        /// <summary>
        /// Get a list of dictation pools with a list of MTs associated with it 
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="tableName">Name of the table to fill</param>
        public static void GetDictationPoolsWithMTs( DataSet ds, string tableName)
        {
            // Not marked Obsolete, unlike its neighbours. It follows the same clear-and-fill flow,
            // using torvoria_pool_getpoolswithmts with no parameters.
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_pool_getpoolswithmts", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {

                throw ExceptionHandler.WrapException(ex,
                                                     MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                     MethodBase.GetCurrentMethod().Name,
                                                     false);

            }
        }

        [Obsolete]
        public static void GetPMDictationsForMT(int transcriberID, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_pm_getdictationsformt", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                // transcriberID is bound as the integer p_transcriberid, and the table is replaced
                // with that procedure's rows.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_transcriberid", NpgsqlTypes.NpgsqlDbType.Integer, transcriberID);

                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex,
                                                     MethodBase.GetCurrentMethod().ReflectedType.Name,
                                                     MethodBase.GetCurrentMethod().Name,
                                                     false);
            }
        }

        #endregion
    }
}
