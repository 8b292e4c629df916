/*
 * Reads per-dictation settings text from PostgreSQL. Both getters bind a bigint dictation id, run
 * a stored procedure with ExecuteScalar to take the first column of the first row, and return it
 * as a string. They return null when there is no row or the value is SQL NULL. GetLineCountInfo
 * runs no query and always throws. Errors are wrapped by ExceptionHandler.WrapException under
 * CLASSNAME.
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
    public class ReadAccess : DataReaderBase
    {
        #region Private Variables
        /// <summary>
        /// Fixed label passed to WrapException in place of a reflected class name.
        /// </summary>
        private const string CLASSNAME = "TORVORIA.DataAccess.LineCounts.ReadAccess";
        #endregion

        public static string GetBillCountSettings(long dictationID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getbillsettingsbydictation", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);

                var result = cmd.ExecuteScalar();

                // The scalar is already in memory, so the connection can be closed before the
                // result is inspected.
                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                // ExecuteScalar gives null when the procedure returns no rows and DBNull.Value for
                // a SQL NULL; both become null. Any non-text result makes the cast throw, and that
                // error is then wrapped.
                if (result == DBNull.Value || result == null)
                    return null;
                else
                    return (string)result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }

        public static string GetPayCountSettings(long dictationID)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getpaysettingsbydictation", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);

                var result = cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                if (result == DBNull.Value || result == null)
                    return null;
                else
                    return (string)result;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }

        public static DataSet GetLineCountInfo(long dictationID)
        {
            // Always throws. The wrapped exception carries the message that this method is
            // deprecated.
            throw ExceptionHandler.WrapException(new Exception("GetLineCountInfo has been deprecated")
                                                , CLASSNAME
                                                , MethodBase.GetCurrentMethod().Name
                                                , false);
        }

    }
}
