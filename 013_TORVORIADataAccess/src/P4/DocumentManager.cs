/*
 * Reads and stores the document manager port kept for a user, office and domain account
 * combination through two stored procedures. GetDocManagerPort returns the stored port, or 4937
 * when none comes back. SetDocManagerPort sends a new port for the same three keys.
 */
using System;
using System.Data;

using TORVORIA.DataAccess.BaseClasses;
using Npgsql;


namespace TORVORIA.DataAccess.P4
{
    using NpgsqlManager = TORVORIA.DataAccess.NpgsqlManager.NpgsqlManager;

    /// <summary>
    /// Methods for retrieving and setting document manager settings
    /// </summary>
    public class DocumentManager : DataAccessBase
    {
        private const string PAGENAME = "TORVORIA.DataAccess.P4.DocumentManager";

        /// <summary>
        /// Method for retrieving the most recent port for the specified user/office
        /// If NULL, defaults to 4937
        /// </summary>
        /// <returns>
        /// The last known port number, or default of 4937
        /// </returns>
        public static int GetDocManagerPort(object userID, object officeID, string domainAccountName)
        {
            var conn = NpgsqlManager.GetConnection();
            NpgsqlCommand cmd = new NpgsqlCommand("torvoria_docman_getportforuser", conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Integer, userID);
            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlTypes.NpgsqlDbType.Integer, officeID);
            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_domainaccountname", NpgsqlTypes.NpgsqlDbType.Citext, domainAccountName);

            // ExecuteScalar returns the first column of the first row: null when the procedure
            // yields no rows, and DBNull.Value when that column holds a SQL null.
            var result = cmd.ExecuteScalar();

            // Both empty cases fall back to port 4937, so callers get a port number rather than
            // null.
            if (result == null || result == DBNull.Value)
            {
                return 4937;
            }
            else
            {
                // Convert.ToInt32 accepts whatever numeric type the provider returns. A stored
                // 5000 returns 5000, and a value beyond the int range throws OverflowException.
                return Convert.ToInt32(result);
            }
        }



        /// <summary>
        /// Method for setting the document manager port for the user/office
        /// </summary>
        public static void SetDocManagerPort(int? userID, int? officeID, string domainAccountName, int portNumber)
        {
            var conn = NpgsqlManager.GetConnection();
            NpgsqlCommand cmd = new NpgsqlCommand("torvoria_docman_setportforuser", conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            // userID and officeID are int?, so callers may pass null for either. domainAccountName
            // goes as citext, which compares case-insensitively in PostgreSQL.
            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Integer, userID);
            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlTypes.NpgsqlDbType.Integer, officeID);
            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_domainaccountname", NpgsqlTypes.NpgsqlDbType.Citext, domainAccountName);
            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_portnumber", NpgsqlTypes.NpgsqlDbType.Integer, portNumber);
            var result = cmd.ExecuteScalar();
            NpgsqlManager.CloseConn(conn);
        }
    }
}
