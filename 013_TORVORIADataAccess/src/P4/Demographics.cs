/*
 * Fills a caller's DataSet table with patient search results or a dictation's encounters by
 * calling PostgreSQL stored procedures. Each method takes a connection from NpgsqlManager, binds
 * typed parameters, clears the named table, fills it through an NpgsqlDataAdapter and then closes
 * the connection.
 */
using System;
using System.Data;
using Npgsql;

using TORVORIA.DataAccess.BaseClasses;

using TORVORIA.SharedServices.Exceptions;


namespace TORVORIA.DataAccess.P4
{
    using NpgsqlManager = TORVORIA.DataAccess.NpgsqlManager.NpgsqlManager;

    public class Demographics : DataAccessBase
    {
        private const string PAGENAME = "TORVORIA.DataAccess.P4.Demographics";

        public static void GetPatients(string searchText, long dictationID, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.GetConnection();
            NpgsqlCommand cmd = new NpgsqlCommand("torvoria_demo_getpatients", conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_searchtext", NpgsqlTypes.NpgsqlDbType.Citext, searchText);
            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);

            // The DataSet must already hold a table called tableName. The indexer returns null for
            // an unknown name, so Clear would throw NullReferenceException. Clearing first keeps
            // rows from an earlier call out of the new results.
            ds.Tables[tableName].Clear();
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
            da.Fill(ds.Tables[tableName]);
            NpgsqlManager.CloseConn(conn);
        }

        /// <summary>
        /// Method for retrieving the encounters for a specific patient
        /// </summary>
        /// <param name="dictationID"></param>
        /// <param name="unusedOnly"></param>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        public static void GetEncounters(long dictationID, bool unusedOnly, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.GetConnection();
            NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getencountersforpatient", conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);
            // unusedOnly is bound as a PostgreSQL boolean; how it narrows the encounter list is
            // decided inside the procedure.
            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_unusedonly", NpgsqlTypes.NpgsqlDbType.Boolean, unusedOnly);

            ds.Tables[tableName].Clear();
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
            da.Fill(ds.Tables[tableName]);
            NpgsqlManager.CloseConn(conn);
        }
    }
}
