using System;
using System.Data;
using System.Reflection;
using Npgsql;
using NpgsqlTypes;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess
{
	/// <summary>
	/// Writes for the administration tools.
	/// </summary>
	public class AdminWriteAccess
	{
		private const string CLASSNAME = "TORVORIA.DataAccess.AdminWriteAccess";

		/// <summary>
		/// Written to the same log as ClientWriteAccess.AddTraceLog.
		/// </summary>
		public static bool admin_addTraceLog( int userID, string summary, string details, string systemSpecs, decimal processMemory ) {
			return ClientWriteAccess.AddTraceLog( userID, summary, details );
		}

		/// <summary>
		/// Returns the new office ID; locationID receives the ID of its first location.
		/// </summary>
		public static int torvoria_registerOffice( string name, string officeType, string description, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string fax, string website, string email, string slaDocument, out int locationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_registeroffice", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_name", NpgsqlDbType.Citext, name );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officetype", NpgsqlDbType.Citext, officeType );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_description", NpgsqlDbType.Citext, description );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_address1", NpgsqlDbType.Citext, address1 );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_address2", NpgsqlDbType.Citext, address2 );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_city", NpgsqlDbType.Citext, city );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_state", NpgsqlDbType.Citext, state );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_zip", NpgsqlDbType.Citext, zip );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_phone1", NpgsqlDbType.Citext, phone1 );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_phone2", NpgsqlDbType.Citext, phone2 );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_fax", NpgsqlDbType.Citext, fax );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_website", NpgsqlDbType.Citext, website );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_email", NpgsqlDbType.Citext, email );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_sladocument", NpgsqlDbType.Citext, slaDocument );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				DataRow row = ds.Tables[0].Rows[0];
				locationID = Convert.ToInt32( row["locationid"] );
				return Convert.ToInt32( row["officeid"] );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		public static bool torvoria_registerBilling( int officeID, string contactName, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string email, string fax, string terms ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_registerbilling", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_contactname", NpgsqlDbType.Citext, contactName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_address1", NpgsqlDbType.Citext, address1 );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_address2", NpgsqlDbType.Citext, address2 );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_city", NpgsqlDbType.Citext, city );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_state", NpgsqlDbType.Citext, state );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_zip", NpgsqlDbType.Citext, zip );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_phone1", NpgsqlDbType.Citext, phone1 );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_phone2", NpgsqlDbType.Citext, phone2 );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_email", NpgsqlDbType.Citext, email );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_fax", NpgsqlDbType.Citext, fax );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_terms", NpgsqlDbType.Citext, terms );

				cmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return true;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}
	}
}
