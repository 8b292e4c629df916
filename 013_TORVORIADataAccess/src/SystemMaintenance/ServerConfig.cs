/*
 * Loads the configuration rows for one server name from the torvoria_sc_getconfigforserver
 * procedure. They go either into a named table of a caller's DataSet or into a new DataSet that is
 * returned. Both methods log any exception with log.Error before rethrowing it wrapped with
 * CLASS_NAME and the method name.
 */
using System;
using System.Data;
using Npgsql;

using TORVORIA.SharedServices.Exceptions;
using TORVORIA.DataAccess.BaseClasses;

namespace TORVORIA.DataAccess.SystemMaintenance
{
    using NpgsqlManager = TORVORIA.DataAccess.NpgsqlManager.NpgsqlManager;

    /// <summary>
    /// Methods for retrieving data from the DB related to System Maintenance
    /// </summary>
    public class ServerConfig : DataAccessBase
    {
        private const string CLASS_NAME = "TORVORIA.DataAccess.SystemMaintenance.ServerConfig";

        /// <summary>
        /// Method for retrieving the configuration for the specified server
        /// </summary>
        /// <param name="serverName">The server DNS name to retrieve the value for</param>
        /// <param name="ds">The dataset to put the data into</param>
        /// <param name="tableName">The table to put the results in</param>
        public static void GetServerConfig(string serverName, DataSet ds, string tableName)
        {
            try
            {
                var sqlconn = NpgsqlManager.GetConnection();
                NpgsqlCommand sqlcmd = new NpgsqlCommand("torvoria_sc_getconfigforserver", sqlconn)
                {
                    CommandType = CommandType.StoredProcedure
                };

                // The server name is bound as citext, a PostgreSQL type that compares
                // case-insensitively.
                NpgsqlManager.AddWithValueNullable(sqlcmd.Parameters, "p_servername", NpgsqlTypes.NpgsqlDbType.Citext, serverName);

                // Clearing first means the table holds only this server's rows after a successful
                // fill.
                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter sqlda = new NpgsqlDataAdapter(sqlcmd);
                sqlda.Fill(ds.Tables[tableName]);
                NpgsqlManager.CloseConn(sqlconn);

            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw ExceptionHandler.WrapException(exc, CLASS_NAME, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// [Obsolete] makes the compiler warn at each call site. The method runs the same procedure
        /// as GetServerConfig but builds its own DataSet.
        /// </summary>
        [Obsolete]
        public static DataSet GetServerConfig2(string serverName)
        {
            try
            {
                var conn = NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_sc_getconfigforserver", conn)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_servername", NpgsqlTypes.NpgsqlDbType.Citext, serverName);
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                var ds = new DataSet();
                // Filling a fresh DataSet puts the first result set in a table named "Table",
                // which is where a caller reads it from.
                da.Fill(ds);
                NpgsqlManager.CloseConn(conn);
                return ds;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw ExceptionHandler.WrapException(exc, CLASS_NAME, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

    }
}
