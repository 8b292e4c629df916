/*
 * Loads the dictations queued for archival into a table of a caller-supplied DataSet and purges
 * one dictation by ID. Each method opens a connection, runs one stored procedure and closes the
 * connection, and rethrows any failure wrapped with CLASS_NAME and the method name.
 */
using System;
using System.Data;
using Npgsql;
using System.Reflection;
using TORVORIA.SharedServices.Exceptions;
using TORVORIA.DataAccess.BaseClasses;

namespace TORVORIA.DataAccess.SystemMaintenance
{
	/// <summary>
	/// This class has functions that retrieve the dictations marked for archival
	/// </summary>
	public class DictationArchive : DataAccessBase
	{
		#region Declarations

		private const string CLASS_NAME = "TORVORIA.DataAccess.SystemMaintenance.DictationArchive";

		#endregion
		
		/// <summary>
		/// The table named tableName must already exist in ds; if it does not, the indexer yields
		/// null and the resulting exception is wrapped and rethrown.
		/// </summary>
		public static void GetDictationsForArchive(DataSet ds, string tableName)
		{
			try
			{
				NpgsqlConnection npgsqlConn = NpgsqlManager.NpgsqlManager.GetConnection();
				NpgsqlCommand npgsqlCmd = new NpgsqlCommand("torvoria_sm_getdictationsforarchive", npgsqlConn);
				npgsqlCmd.CommandType = CommandType.StoredProcedure;
				// Clearing first stops rows from an earlier call from staying alongside the new
				// ones, because Fill adds rows to an existing table.
				ds.Tables[tableName].Clear();
				NpgsqlDataAdapter npgsqlDa = new NpgsqlDataAdapter(npgsqlCmd);
				npgsqlDa.Fill(ds.Tables[tableName]);
				NpgsqlManager.NpgsqlManager.CloseConn(npgsqlConn);
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, CLASS_NAME, MethodInfo.GetCurrentMethod().Name);
            }
        }

		public static void PurgeDictation(long dictationID)
		{
            try
            {
                NpgsqlConnection npgsqlConn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand npgsqlCmd = new NpgsqlCommand("torvoria_sm_purgedictation", npgsqlConn);
                npgsqlCmd.CommandType = CommandType.StoredProcedure;
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);
                // The procedure runs for its effect and the value ExecuteScalar returns is not
                // read, so success is shown only by not throwing.
                npgsqlCmd.ExecuteScalar();
                NpgsqlManager.NpgsqlManager.CloseConn(npgsqlConn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, CLASS_NAME, MethodInfo.GetCurrentMethod().Name);
            }
             
		}
	}
}
