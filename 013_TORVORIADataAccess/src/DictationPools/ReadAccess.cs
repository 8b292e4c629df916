using System;
using System.Data;
using Npgsql;
using NpgsqlTypes;
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess.DictationPools
{
	/// <summary>
	/// Provides methods for reading dictation pools by the data access layer.
	/// </summary>
	public class ReadAccess : DataReaderBase
	{
		private const string CLASSNAME = "TORVORIA.DataAccess.DictationPools.ReadAccess";

		/// <summary>
		/// Gets the priority settings for the transcriber.
		/// </summary>
		/// <param name="transcriberID">The unique identifier of the transcriber.</param>
		/// <param name="ds">The dataset in which to fill the result.</param>
		/// <param name="tableName">The name of the table within the dataset to hold the result.</param>
		public static void GetTranscriberPoolPriority(int transcriberID, DataSet ds, string tableName)
		{
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;

			try
			{
				// Fills the caller's existing table, whose name must be present in ds.
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_pool_gettranscriberpoolpriority", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID);

				// Fill would append to the table's existing rows, so the old priorities are
				// cleared first.
				ds.Tables[tableName].Clear();

				NpgsqlDataAdapter da = new NpgsqlDataAdapter(pCmd);
				da.Fill(ds.Tables[tableName]);

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, CLASSNAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}
	}
}
