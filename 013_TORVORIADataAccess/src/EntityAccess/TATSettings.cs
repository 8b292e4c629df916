/*
 * Loads the TAT settings for one dictation into a table the caller supplies, through
 * torvoria_tat_gettatsettings, and wraps any failure with ExceptionHandler.
 */
using System;
using Npgsql;
using NpgsqlTypes;
using System.Data;
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess.EntityAccess
{
	/// <summary>
	/// Provides methods for working with TAT setting by the data access layer.
	/// </summary>
	public class TATSettings : DataAccessBase
	{
		public static void GetTATSettings(long dictationID, DataSet ds, string tableName)
		{
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_tat_gettatsettings", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);

				// The table must already exist in ds under tableName: the name indexer yields null
				// for an unknown table, and Clear would then throw. Clearing first keeps rows from
				// an earlier fill from mixing with this result.
				ds.Tables[tableName].Clear();

				NpgsqlDataAdapter da = new NpgsqlDataAdapter(pCmd);
				da.Fill(ds.Tables[tableName]);

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}
	}
}
