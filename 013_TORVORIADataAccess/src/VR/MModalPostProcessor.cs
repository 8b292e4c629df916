using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using TORVORIA.SharedServices.Exceptions;
using TORVORIA.DataAccess.BaseClasses;

namespace TORVORIA.DataAccess.VR
{
	/// <summary>
	/// This class has functions that retrieves the routing rules that are stored for the
	/// Voice Recognition post processing
	/// </summary>
	public class MModalPostProcessor : DataReaderBase
	{
		#region Declarations

		private const string CLASSNAME = "TORVORIA.DataAccess.MModalPostProcessor";

		#endregion

		/// <summary>
		/// This method returns a data set of the routing rules
		/// </summary>
		/// <param name="officeID"></param>
		/// <param name="ds"></param>
		/// <param name="tableName"></param>
		public static void GetRulesForOffice(int officeID, DataSet ds, string tableName)
		{
			try
			{
				Npgsql.NpgsqlConnection npgsqlConn = NpgsqlManager.NpgsqlManager.GetConnection();
				Npgsql.NpgsqlCommand npgsqlCmd = new Npgsql.NpgsqlCommand("torvoria_mmpp_getrulesforoffice", npgsqlConn)
				{
					CommandType = System.Data.CommandType.StoredProcedure
				};
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_officeid", NpgsqlTypes.NpgsqlDbType.Integer, officeID);
				Npgsql.NpgsqlDataAdapter npgsqlDa = new Npgsql.NpgsqlDataAdapter(npgsqlCmd);
				npgsqlDa.Fill(ds.Tables[tableName]);
				NpgsqlManager.NpgsqlManager.CloseConn(npgsqlConn);
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, CLASSNAME, MethodInfo.GetCurrentMethod().Name);
			}
		}
	}
}
