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
	/// Provides methods for working with offices by the data access layer.
	/// </summary>
	public class Office : DataReaderBase
	{
		private const string PAGENAME = "TORVORIA.DataAccess.EntityAccess.Office";

		/// <summary>
		/// Verifies that the user credentials are correct to access an office in TORVORIA.
		/// </summary>
		/// <param name="officeID">The unique identifier of the office.</param>
		/// <param name="officeUID">The name of the agency.</param>
		/// <returns>A nullable integer of the user ID.</returns>
		public static int? ValidateUserByOffice(int officeID, string officeUID)
		{
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;
			object objUserID;
			int? retVal;

			try
			{
				// Checks an office ID and UID pair and returns the matching user ID.
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_validateuserbyoffice", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_officeuid", NpgsqlDbType.Citext, officeUID);

				objUserID = pCmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);

				// Only a null scalar, meaning no row came back, maps to a null user ID. A database
				// NULL is DBNull rather than null, so it reaches the cast below.
				if (objUserID == null)
				{
					retVal = null;
				}
				else
				{
					// The unboxing cast needs a boxed Int32. A bigint or DBNull result throws
					// InvalidCastException, which is wrapped below.
					retVal = (int)objUserID;
				}

				return retVal;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}
	}
}
