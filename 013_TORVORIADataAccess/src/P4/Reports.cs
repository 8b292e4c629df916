/*
 * Fills a caller-supplied DataSet table with line-count report rows from a PostgreSQL stored
 * procedure and returns a total row count read from that result. The one static method gets a
 * connection from the shared Npgsql manager, binds the date range and user, fills the table,
 * closes the connection, and wraps any failure with this class's page name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;
using Npgsql;
using NpgsqlTypes;

namespace TORVORIA.DataAccess.P4
{
    public class Reports : DataAccessBase
    {
        private const string PAGENAME = "TORVORIA.DataAccess.P4.Reports";

        #region LPD/Line Report 
		
        public static void GetLPDByCareProvider(DateTime startDate, DateTime endDate, Int32 userID, DataSet ds, string tableName, string sortField, string sortDirection, int? take, int? skip, out int totalCount)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_rptlinecountinfo", conn);
				cmd.CommandType = CommandType.StoredProcedure;
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_startdate", NpgsqlDbType.Timestamp, startDate);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_enddate", NpgsqlDbType.Timestamp, endDate);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
                
                // The named table must already exist in ds, and clearing it first stops rows from
                // an earlier call mixing with this result.
                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd);
                adapter.Fill(ds.Tables[tableName]);
                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    // The total is read from the totalRows column of the first row, so the
                    // procedure's result must include that column; an empty result gives zero.
                    totalCount = Convert.ToInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }
            }
            catch (Exception ex)
            {
                throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }
        
        #endregion
    }
}
