/*
 * Runs the line-count steps for a dictation through PostgreSQL stored procedures. One method asks
 * for the next dictation id to count for a named server, one sets a dictation's counting flag, one
 * resets counting status for a server, and one stores the line, word, character and page counts.
 * Each method opens its own connection, runs exactly one procedure, closes the connection and
 * wraps any failure through ExceptionHandler.WrapException with CLASSNAME.
 */
using System;
using System.Data;
using Npgsql;
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;
using System.Reflection;

namespace TORVORIA.DataAccess.LineCounts
{
    /// <summary>
    /// WriteAccess class
    /// </summary>
    public class WriteAccess : DataAccessBase
    {
        #region Private Variables
        private const string CLASSNAME = "TORVORIA.DataAccess.LineCounts.WriteAccess";
        #endregion

        public static long? GetNextDictationIDForCount(string serverName)
        {
            
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_lc_getnextdidforcount", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                // The server name is sent as citext, PostgreSQL's case-insensitive text type. A
                // null name is bound as DBNull.Value by AddWithValueNullable.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_servername", NpgsqlTypes.NpgsqlDbType.Citext, serverName);
                Object result = cmd.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
                // null or DBNull means no dictation id was returned, so the method returns null.
                // Otherwise Convert.ToInt64 accepts any numeric result, so an int 42 or a bigint
                // 42 both become 42L.
                if (result == DBNull.Value || result == null)
                    return null;
                else
                    return Convert.ToInt64(result);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }

        public static void ChangeCountingStatus(long dictationID, bool counting)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_lc_changecountingstatus", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);
                // The flag is passed as a boolean, true to mark the dictation as counting and
                // false to clear it.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_status", NpgsqlTypes.NpgsqlDbType.Boolean, counting);
                cmd.ExecuteNonQuery();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }

        public static void ResetCountingStatusForServer(string serverName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_lc_resetcountstatusforserver", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_servername", NpgsqlTypes.NpgsqlDbType.Citext, serverName);
                // Runs through ExecuteScalar, but any value the procedure returns is discarded.
                cmd.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }

        public static void UpdateLineCounts(long dictationID, double lineCount, double wordCount, double charCount, int pageCount, bool billLines)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_lc_updatelinecounts", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);
                // The double counts are bound as numeric, so a fractional value such as 12.5 lines
                // is passed unrounded, while pageCount is an integer.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_linecount", NpgsqlTypes.NpgsqlDbType.Numeric, lineCount);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_wordcount", NpgsqlTypes.NpgsqlDbType.Numeric, wordCount);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_charcount", NpgsqlTypes.NpgsqlDbType.Numeric, charCount);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_pagecount", NpgsqlTypes.NpgsqlDbType.Integer, pageCount);
                // billLines is forwarded as the boolean p_billlines in the same call that stores
                // the counts.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_billlines", NpgsqlTypes.NpgsqlDbType.Boolean, billLines);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }
    }
}
