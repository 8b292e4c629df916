/*
 * Reads e-signature data for a server name and records per-dictation e-sign steps through stored
 * procedures. Each method opens a connection from NpgsqlManager, binds its arguments by name, runs
 * one procedure and then closes the connection. Any exception is rethrown as the exception
 * ExceptionHandler.WrapException builds, tagged with this class's short name and the method name.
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
	public class ESignData : DataAccessBase
	{
		/// <summary>
		/// Fill on a fresh DataSet creates one table per result set the procedure returns, named
		/// Table, Table1 and so on, so callers read the result by index or by those default names.
		/// </summary>
		public static DataSet GetESignData(string serverName)
		{
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;
			DataSet ds;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_esign_getesigndata", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_servername", NpgsqlDbType.Citext, serverName);

				ds = new DataSet();
				NpgsqlDataAdapter da = new NpgsqlDataAdapter(pCmd);
				da.Fill(ds);

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);

				return ds;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Sends the dictation as a bigint and the user as an integer to torvoria_verifyesign and
		/// discards the scalar result, so the method reports an outcome only by throwing.
		/// </summary>
		public static void VerifyESign(long dictationID, int userID)
		{
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_verifyesign", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);

				pCmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Uses the same parameters and call pattern as VerifyESign, but against
		/// torvoria_esign_markasapplied; nothing here orders or links the two calls.
		/// </summary>
		public static void ApplyESign(long dictationID, int userID)
		{
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_esign_markasapplied", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);

				pCmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}
	}
}
