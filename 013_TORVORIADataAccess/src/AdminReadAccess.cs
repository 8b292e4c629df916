using System;
using System.Data;
using System.Reflection;
using Npgsql;
using NpgsqlTypes;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess
{
	/// <summary>
	/// Reads for the administration tools.
	/// </summary>
	public class AdminReadAccess
	{
		private const string CLASSNAME = "TORVORIA.DataAccess.AdminReadAccess";

		public static DataSet admin_getAuthObject( int userID ) {
			return ClientReadAccess.AdminGetAuthObject( userID );
		}

		public static bool torvoria_doesUserExist( string username ) {
			return !ClientReadAccess.IsUsernameAvailable( username );
		}

		/// <summary>
		/// Fills ds.Tables[tableName] with the export interface status rows.
		/// </summary>
		public static void admin_exportInterfaceStatus( string tableName, DataSet ds ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "admin_exportinterfacestatus", objConn )
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Fills ds.Tables[tableName] with the exception log entries of the user.
		/// </summary>
		public static void admin_getExceptionList( string username, string tableName, DataSet ds ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "admin_getexceptionlist", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_username", NpgsqlDbType.Citext, username );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}
	}
}
