using Npgsql;
using System.Data;

using TORVORIA.DataAccess.BaseClasses;

using TORVORIA.SharedServices.Exceptions;


namespace TORVORIA.DataAccess.P4
{
    using NpgsqlManager = TORVORIA.DataAccess.NpgsqlManager.NpgsqlManager;

    /// <summary>
    /// Dashboard queries keyed by user id. Each clears and refills a caller-supplied table, and
    /// none wraps exceptions.
    /// </summary>
    public class Dashboards : DataAccessBase
    {
        private const string PAGENAME = "TORVORIA.DataAccess.P4.Dashboards";

        /// <summary>
        /// Method for retrieving the MT performance data for a group of users (like a group leader)
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        public static void GetMTPerformance(int userID, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.GetConnection();
            NpgsqlCommand cmd = new NpgsqlCommand("torvoria_dash_mtperformance", conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            // The int userID is bound with type Citext. The same binding is used in every method
            // of this class.
            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Citext, userID);

            ds.Tables[tableName].Clear();
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
            da.Fill(ds.Tables[tableName]);
            NpgsqlManager.CloseConn(conn);
        }




        /// <summary>
        /// Method for retrieving the job count by mt/account for a group of users (like a group leader)
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        public static void GetJobCountsByMT(int userID, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.GetConnection();
            NpgsqlCommand cmd = new NpgsqlCommand("torvoria_dash_getjobcountsbymt", conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Citext, userID);

            ds.Tables[tableName].Clear();
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
            da.Fill(ds.Tables[tableName]);
            NpgsqlManager.CloseConn(conn);
        }


        /// <summary>
        /// Method for retrieving the job counts by account for a group of users (like a group leader)
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        public static void GetJobCountsByAccount(int userID, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.GetConnection();
            NpgsqlCommand cmd = new NpgsqlCommand("torvoria_dash_getjobcountsbyaccount", conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Citext, userID);

            ds.Tables[tableName].Clear();
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
            da.Fill(ds.Tables[tableName]);
            NpgsqlManager.CloseConn(conn);
        }




        /// <summary>
        /// Method for retrieving the job counts for a logged in user
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        public static void GetJobCounts(int userID, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.GetConnection();
            NpgsqlCommand cmd = new NpgsqlCommand("torvoria_dash_getjobcounts", conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Citext, userID);

            // Cleared first because Fill appends to existing rows.
            ds.Tables[tableName].Clear();
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
            da.Fill(ds.Tables[tableName]);
            NpgsqlManager.CloseConn(conn);
        }

    }
}
