/*
 * Reads and sends per-user screen preferences keyed by user, application name and screen name,
 * through stored procedures. The read fills a DataSet table the caller owns. The other call also
 * binds the object, child and property fields and runs a procedure without reading a result. Both
 * methods open a connection from NpgsqlManager on each call and report failures as the exception
 * ExceptionHandler.WrapException builds, tagged with PAGENAME and the method name.
 */
using System;
using System.Data;
using Npgsql;
using NpgsqlTypes;
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess.EntityAccess
{
	/// <summary>
	/// Provides methods for working with users' preferences by the data access layer.
	/// </summary>
	public class UserPreferencesEx : DataReaderBase
	{
		/// <summary>
		/// The full class path is passed to WrapException so that failures name this class;
		/// ESignData and TATSettings pass the short reflected type name instead.
		/// </summary>
		private const string PAGENAME = "TORVORIA.DataAccess.EntityAccess.UserPreferencesEx";

		public static void GetUserPreferencesForScreen(int userID, string applicationName, string screenName, DataSet ds, string tableName)
		{
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_userprefs_getuserpref", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_applicationname", NpgsqlDbType.Citext, applicationName);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_screenname", NpgsqlDbType.Citext, screenName);

				// The same precondition holds: ds must contain a table named tableName or Clear
				// throws. Clearing first stops earlier rows from staying next to the new result.
				ds.Tables[tableName].Clear();

				NpgsqlDataAdapter da = new NpgsqlDataAdapter(pCmd);
				da.Fill(ds.Tables[tableName]);

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Binds eight parameters, with childIndex passed as a nullable integer, and sends them to
		/// torvoria_userprefs_getuserpref, the same procedure name the read method uses. The scalar
		/// result is discarded, so only an exception signals an outcome.
		/// </summary>
		public static void SetUserPreferencesForScreenObject(int userID, string applicationName, string screenName, string objectName, string childName, int? childIndex, string propertyName, string propertyValue)
		{
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_userprefs_getuserpref", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_applicationname", NpgsqlDbType.Citext, applicationName);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_screenname", NpgsqlDbType.Citext, screenName);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_objectname", NpgsqlDbType.Citext, objectName);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_childname", NpgsqlDbType.Citext, childName);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_childindex", NpgsqlDbType.Integer, childIndex);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_propertyname", NpgsqlDbType.Citext, propertyName);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_propertyvalue", NpgsqlDbType.Citext, propertyValue);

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
