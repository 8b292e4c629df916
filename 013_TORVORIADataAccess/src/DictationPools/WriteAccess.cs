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
	/// Provides methods for writing dictation pools.
	/// </summary>
	public class WriteAccess : DataAccessBase
	{
		private const string PAGENAME = "TORVORIA.DataAccess.DictationPools.WriteAccess";

		/// <summary>
		/// Changes the priority of an MT pool.
		/// </summary>
		/// <param name="id">The unique identifier of the pool.</param>
		/// <param name="priority">The priority number of the pool within TORVORIA.</param>
		public static void UpdateMTPoolPriority(int id, int priority)
		{
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;

			try
			{
				// Sets one pool's priority number. This call does not change the priorities of any
				// other pool.
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_pool_changemtpoolpriority", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_id", NpgsqlDbType.Integer, id);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_priority", NpgsqlDbType.Integer, priority);

				// Any scalar result is ignored. Success is signalled only by the absence of an
				// exception.
				pCmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}
	}
}
