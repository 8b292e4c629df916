/*
 * Reads application data from PostgreSQL stored procedures, returning DataSets, DataTables, rows
 * or scalars. Most methods take a connection from NpgsqlManager.GetConnection, run a stored
 * procedure with arguments bound through AddWithValueNullable, then release the connection with
 * CloseConn. Results land in a new DataSet, in a DataSet shaped from a caller's XML schema, or in
 * a named table of a caller-owned DataSet, often cleared first. Scalar conversions differ per
 * method, so null and DBNull map to 0, null or an exception. Failures are rethrown via
 * ExceptionHandler.WrapException, and some obsolete methods use Enterprise Library against SQL
 * Server instead.
 */
using System;
using System.Configuration;
using System.Text;
using System.Reflection;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using TORVORIA.DataAccess.BaseClasses;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using TORVORIA.SharedServices.Exceptions;
// Postgres
using TORVORIA.DataAccess.NpgsqlManager;
using Npgsql;
using NpgsqlTypes;
using Newtonsoft.Json;

namespace TORVORIA.DataAccess
{
	/// <summary>
	/// Inherits from DataReaderBase.  
	/// </summary>
	public partial class ClientReadAccess : DataReaderBase
	{
		/// <summary>
		/// Read from AppSettings once, when the type is first initialized. A missing key leaves the
		/// field null, and because it is static readonly, a later change to the config file is not
		/// seen until the process restarts.
		/// </summary>
		private static readonly string _apiUrl = ConfigurationManager.AppSettings["ApiUrl"];
		/// <summary>
		/// Read under the same rules as _apiUrl: one lookup at type initialization, and null when
		/// the key is absent.
		/// </summary>
		private static readonly string _apiToken = ConfigurationManager.AppSettings["ApiToken"];

		#region constructors
		/// <summary>
		/// Every member shown here is static except GetDictationsForRenderInst, so an instance is
		/// needed only to call that one method.
		/// </summary>
		public ClientReadAccess() { }

		#endregion

		/// <summary>
		/// Passed to ExceptionHandler.WrapException together with the current method name, so each
		/// wrapped failure records which class and method it came from.
		/// </summary>
		private const string CLASSNAME = "TORVORIA.DataAccess.ClientReadAccess";

		#region User stored procedure methods

		/// <summary>
		/// Returns the first row from torvoria_getauthex, or null when the procedure returns no
		/// rows. Callers must check for null before reading columns.
		/// </summary>
		public static DataRow GetAuthEx( int userID ) {
			// The connection is taken before the try block and released through CloseConn on each
			// successful return path. The same acquire, run and release shape repeats in almost
			// every method below.
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getauthex", objConn)
				{ CommandType = CommandType.StoredProcedure };
				// The Npgsql type is given explicitly rather than inferred from the CLR value, so
				// the procedure argument is typed as integer however the value is boxed.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// Fill opens the connection itself if it is closed and adds one DataTable per
				// result set the procedure produces.
				da.Fill( ds );

				// Select with no filter returns every row of the table as an array. Tables[0]
				// exists whenever the procedure returns a result set, even an empty one, so an
				// empty result reaches the null branch rather than failing here.
				DataRow[] rows = ds.Tables[0].Select();
				if ( rows.Length > 0 ) {
					// The connection is released before returning the row; the DataRow stays
					// usable because it lives in the in-memory DataSet, not on the connection.
					NpgsqlManager.NpgsqlManager.CloseConn( objConn );
					return rows[0];
				} else {
					NpgsqlManager.NpgsqlManager.CloseConn( objConn );
					return null;
				}
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the first column of the first row from torvoria_validatephoneuser, as text.
		/// </summary>
		public static string ValidatePhoneUser( string userID, int passCode ) {
			// Unlike the Fill-based methods, this one reads a single value through ExecuteScalar,
			// which needs GetConnection to hand back an already open connection.
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_validatephoneuser", objConn)
				{ CommandType = CommandType.StoredProcedure };

				// The user identifier is sent as citext, PostgreSQL's case-insensitive text type,
				// even though GetAuthEx takes user ids as integers.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Citext, userID );
				// The passcode travels as an integer here, whereas AuthenticatePhoneUser sends its
				// passcode as citext.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_passcode", NpgsqlDbType.Integer, passCode );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// ExecuteScalar reads the first column of the first row. A DBNull value becomes an
				// empty string through ToString, while no row at all gives null, so ToString
				// throws and the catch block wraps that exception.
				string strReturn = cmd.ExecuteScalar().ToString();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return strReturn;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Looks up the stored password hash and salt for a username and returns them through the
		/// ref arguments. Each argument is overwritten only when a row comes back and that column
		/// holds non-empty text; otherwise the caller's incoming value is left untouched, so
		/// callers can preset a default and test for it afterwards.
		/// </summary>
		public static void ValidateUser( string username, ref string passwordHash, ref string salt ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_validateuser", objConn)
				{ CommandType = CommandType.StoredProcedure };
				// citext makes the username comparison inside the procedure case-insensitive, so
				// "Alice" and "alice" reach the same row.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_username", NpgsqlDbType.Citext, username );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );
				// Tables[0] is present even when the user does not exist, because Fill still
				// creates the table for an empty result set; the row count decides the outcome.
				DataRow[] rows = ds.Tables[0].Select();

				// If user exists return results
				if ( rows.Length > 0 ) {
					DataRow r = rows[0];

					// Indexing a DataRow yields DBNull rather than null for an empty column, and
					// DBNull.ToString gives an empty string, so the empty-string test is what
					// keeps a null database value from overwriting passwordHash.
					if ( r["password"] != null && r["password"].ToString() != "" ) {
						passwordHash = r["password"].ToString();
					}
					// Same guard as for the password: a DBNull or empty salt leaves the caller's
					// salt value as it was.
					if ( r["salt"] != null && r["salt"].ToString() != "" ) {
						salt = r["salt"].ToString();
					}
				}

				// Reached whether or not a row was found, so the connection is released on both
				// the found and not-found paths.
				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the result of torvoria_validateusergetdata for a username in a new DataSet whose
		/// first table is renamed to tableName, so callers can index it by that name.
		/// </summary>
		public static DataSet GetUserDetails( string username, string xmlSchema, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_validateusergetdata", objConn)
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_username", NpgsqlDbType.Citext, username );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// The DataSet has no predefined schema here, so Fill creates the columns from the
				// result set itself.
				da.Fill( ds );

				// If the procedure produces no result set, Tables[0] throws and the error is
				// wrapped like any other failure. Renaming happens after Fill because Fill names a
				// new table "Table" by default.
				ds.Tables[0].TableName = tableName;

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Overload keyed by a numeric user id that, unlike the username overload, builds the
		/// DataSet shape from xmlSchema before filling. tableName must name a table the schema
		/// defines, or the indexer yields null and Fill fails.
		/// </summary>
		public static DataSet GetUserDetails( uint userID, string xmlSchema, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();
				StringReader srSchema = new StringReader( xmlSchema );
				// Loading the schema first gives the DataSet typed columns and constraints, and
				// Fill then maps result columns into them by name.
				ds.ReadXmlSchema( srSchema );
				// The reader is closed once the schema is loaded because the DataSet keeps no
				// reference to it.
				srSchema.Close();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getuserdetails", objConn)
				{ CommandType = CommandType.StoredProcedure };

				// The uint is cast to int for the integer parameter. Values up to 2147483647 pass
				// unchanged; larger ones wrap to a negative number, for example 3000000000 becomes
				// -1294967296, unless the build enables checked arithmetic, in which case the cast
				// throws.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, (int)userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns every result set from admin_getauthobject for the user in a new DataSet. It
		/// differs from GetAuthObject only in which procedure runs.
		/// </summary>
		public static DataSet AdminGetAuthObject( int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("admin_getauthobject", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns every result set from torvoria_getauthobject for the user. Callers get the raw
		/// tables and must check row counts themselves, since an empty result still yields an empty
		/// table.
		/// </summary>
		public static DataSet GetAuthObject( int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getauthobject", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the user's primary roles from torvoria_rbac_getuserprimaryroles as a new
		/// DataSet.
		/// </summary>
		public static DataSet GetUserPrimaryRoles( uint userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_rbac_getuserprimaryroles", objConn)
				{ CommandType = CommandType.StoredProcedure };
				// The same uint to int cast as in GetUserDetails applies, so ids above
				// int.MaxValue do not reach the procedure unchanged.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, (int)userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns one setting value for a user and setting type, or null when the stored value is
		/// empty.
		/// </summary>
		public static string GetUserSetting( int userID, string settingType ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getusersettings", objConn)
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );
				// The setting type is citext, so its match inside the procedure ignores case.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_settingtype", NpgsqlDbType.Citext, settingType );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// The scalar is kept as object so the null and DBNull cases can be told apart
				// below.
				object setting = cmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				// A DBNull scalar turns into an empty string here and the method returns null; a
				// scalar of null, meaning no row, makes ToString throw, and that exception is
				// wrapped by the catch block.
				if ( string.IsNullOrEmpty( setting.ToString() ) ) {
					return null;
				}
				// A direct cast rather than ToString: any non-null value must already be a string,
				// otherwise an InvalidCastException is thrown and wrapped.
				return (string)setting;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		#endregion

		#region transcriber stored procedure methods

		/// <summary>
		/// Returns the result sets of torvoria_getshorttext for one transcriber in a new DataSet.
		/// </summary>
		public static DataSet GetShortText( int transcriberID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getshorttext", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// The schema supplies the target table, and tableName must match one of its tables. The
		/// procedure called is torvoria_getsupervisorinboxinproduction.
		/// </summary>
		public static DataSet GetSupervisorInboxInProcess( int userID , string tableName, string xmlSchema) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				// Schema first, then fill: the DataSet's tables and columns come from the XML
				// schema, and the procedure's rows are poured into the one named table.
				StringReader srSchema = new StringReader( xmlSchema );
				DataSet ds = new DataSet();
				ds.ReadXmlSchema( srSchema );
				// The reader can be closed right away because ReadXmlSchema has already consumed
				// it.
				srSchema.Close();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getsupervisorinboxinproduction", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// Only the table named tableName receives rows; any other tables defined by the
				// schema stay empty.
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;

			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}
		/// <summary>
		/// Supervisor search over delivered work. Every filter is sent on each call, so callers
		/// pass null for a filter they do not want rather than leaving it out. The results go into
		/// the table named tableName of a DataSet built from xmlSchema.
		/// </summary>
		public static DataSet GetSupervisorInboxDelivered( int userID, string patientFirstName
															, string patientLastName
															, string patientMRN
															, string interfaceJobNumber
															, object dov
															, string cpFirstName
															, string cpLastName
															, object officeID
															, string workTypeText
															, string mtFirstName
															, string mtLastName
															, string dictationStatus
															, Nullable<long> dictationID
															, DateTime uploadFrom
															, DateTime uploadTo
															, string tableName, string xmlSchema) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				StringReader srSchema = new StringReader( xmlSchema );
				DataSet ds = new DataSet();
				ds.ReadXmlSchema( srSchema );
				srSchema.Close();

				// All sixteen filters are added below in one fixed set, whichever of them the
				// caller actually uses.
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getsupervisorinboxdelivered", objConn)
				{ CommandType = CommandType.StoredProcedure };
				// The user id is the only filter always given a value, since it is a plain int.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );
				// Names, MRN, job number, work type and status are citext, so the procedure can
				// compare them without regard to case.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_patientfirstname", NpgsqlDbType.Citext, patientFirstName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_patientlastname", NpgsqlDbType.Citext, patientLastName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_patientmrn", NpgsqlDbType.Citext, patientMRN );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_interfacejobnumber", NpgsqlDbType.Citext, interfaceJobNumber );
				// The date of visit is typed as object so callers can pass either a DateTime or
				// null; the Timestamp type fixes how Npgsql sends it.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dov", NpgsqlDbType.Timestamp, dov );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_cpfirstname", NpgsqlDbType.Citext, cpFirstName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_cplastname", NpgsqlDbType.Citext, cpLastName );
				// officeID is also an object, letting callers leave the office filter empty with
				// null while still sending an integer when one is given.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_worktypetext", NpgsqlDbType.Citext, workTypeText );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_mtfirstname", NpgsqlDbType.Citext, mtFirstName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_mtlastname", NpgsqlDbType.Citext, mtLastName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationstatus", NpgsqlDbType.Citext, dictationStatus );
				// A Nullable<long> lets the dictation filter be omitted by passing null; a value
				// is sent as bigint.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );
				// uploadFrom and uploadTo are plain DateTime values, so a date range is always
				// sent; callers wanting no limit must pass wide bounds themselves.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_uploadfrom", NpgsqlDbType.Timestamp, uploadFrom );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_uploadto", NpgsqlDbType.Timestamp, uploadTo );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// As in the other schema-based methods, tableName must exist in the schema, or the
				// indexer returns null and Fill throws.
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Transcriber inbox query with name, upload date range, routing and file name filters. It
		/// uses the same parameter set as GetTranscriberInboxCount, so a list and its count can be
		/// requested with identical arguments.
		/// </summary>
		public static DataSet GetTranscriberInbox( int transcriberID, string cpFirstName, string cpLastName, DateTime uploadedFrom, DateTime uploadedTo, int routing, string fileName, string tableName, string xmlSchema ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				StringReader srSchema = new StringReader( xmlSchema );
				DataSet ds = new DataSet();
				// The schema defines the table that the procedure's rows are loaded into below.
				ds.ReadXmlSchema( srSchema );

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_gettranscriberinbox", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_cp_firstname", NpgsqlDbType.Citext, cpFirstName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_cp_lastname", NpgsqlDbType.Citext, cpLastName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_uploadedfrom", NpgsqlDbType.Timestamp, uploadedFrom );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_uploadedto", NpgsqlDbType.Timestamp, uploadedTo );
				// routing is a plain int and is always sent; its meaning is decided by
				// torvoria_gettranscriberinbox.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_routing", NpgsqlDbType.Integer, routing );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_filename", NpgsqlDbType.Citext, fileName );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				cmd.ExecuteScalar();

				// Rows land in the schema-defined table named tableName, so column names in the
				// result must match the schema's columns to fill them.
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// QA list for a transcriber, filtered by MRN, name and file name, loaded into the
		/// schema-defined table named tableName.
		/// </summary>
		public static DataSet GetTranscriberQA( int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				StringReader srSchema = new StringReader( xmlSchema );
				DataSet ds = new DataSet();
				ds.ReadXmlSchema( srSchema );

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_gettranscriberqa", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName );
				// The file name filter is added last even though it comes second among the filters
				// in the method's signature.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_filename", NpgsqlDbType.Citext, fileName );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Same parameters and loading as GetTranscriberQA, but it calls
		/// torvoria_gettranscriberrejected to list rejected work.
		/// </summary>
		public static DataSet GetTranscriberRejected( int transcriberID, string mrn, string fileName, string firstName, string lastName, string tableName, string xmlSchema ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				StringReader srSchema = new StringReader( xmlSchema );
				DataSet ds = new DataSet();
				ds.ReadXmlSchema( srSchema );

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_gettranscriberrejected", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_filename", NpgsqlDbType.Citext, fileName );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// tableName and xmlSchema are accepted but not used. The count is the scalar returned by
		/// torvoria_gettranscriberinboxcount.
		/// </summary>
		public static int GetTranscriberInboxCount( int transcriberID, string cpFirstName, string cpLastName, DateTime uploadedFrom, DateTime uploadedTo, int routing, string fileName, string tableName, string xmlSchema) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_gettranscriberinboxcount", objConn)
				{ CommandType = CommandType.StoredProcedure };
				// The seven filter parameters mirror those of GetTranscriberInbox one for one, so
				// a count and a list agree when given the same arguments.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_cp_firstname", NpgsqlDbType.Citext, cpFirstName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_cp_lastname", NpgsqlDbType.Citext, cpLastName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_uploadedfrom", NpgsqlDbType.Timestamp, uploadedFrom );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_uploadedto", NpgsqlDbType.Timestamp, uploadedTo );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_routing", NpgsqlDbType.Integer, routing );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_filename", NpgsqlDbType.Citext, fileName );

				// Convert.ToInt32 maps a null scalar, meaning no row, to 0, but throws on DBNull,
				// so a NULL count from the procedure surfaces as a wrapped exception.
				int cnt = Convert.ToInt32(cmd.ExecuteScalar());

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
				return cnt;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		#endregion

		#region General stored procedure methods

		/// <summary>
		/// Returns the stored template file for one document template id in a new DataSet.
		/// </summary>
		public static DataSet GetTemplateFile( int documentTemplateID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_retrievetemplatefile", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_documenttemplateid", NpgsqlDbType.Integer, documentTemplateID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// The lookup is keyed by dictation id, not by practitioner id; torvoria_gettemplatesforcp
		/// resolves the practitioner from the dictation.
		/// </summary>
		public static DataSet GetTemplatesForPractitioner( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_gettemplatesforcp", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns templates available to a transcriber; the user id is sent as p_mtid.
		/// </summary>
		public static DataSet GetTemplatesForMT( int mtUserID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_gettemplatesformt", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_mtid", NpgsqlDbType.Integer, mtUserID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Calls admin_getpractitionertemplates; GetPractitionerTemplates2 takes the same argument
		/// but calls torvoria_getpractitionertemplates.
		/// </summary>
		[Obsolete]
		public static DataSet GetPractitionerTemplates( int practitionerID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("admin_getpractitionertemplates", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Same practitioner id argument as the obsolete GetPractitionerTemplates, sent to
		/// torvoria_getpractitionertemplates.
		/// </summary>
		public static DataSet GetPractitionerTemplates2( int practitionerID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getpractitionertemplates", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the person record for a user id from torvoria_getperson.
		/// </summary>
		public static DataSet GetPerson( int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getperson", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the practitioner record for one practitioner id from torvoria_getpractitioner.
		/// </summary>
		public static DataSet GetPractitioner( int practitionerID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getpractitioner", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Finds providers by name within an office and location. The three name parts and the
		/// location are citext, so matching ignores case; officeID is a plain int and is always
		/// sent.
		/// </summary>
		public static DataSet GetProviderByName( string firstName, string middleName, string lastName, int officeID, string locationName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getpractitionerbyname", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_middlename", NpgsqlDbType.Citext, middleName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_locationname", NpgsqlDbType.Citext, locationName );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the scalar from torvoria_getproviderbyinterfaceid as an int. A DBNull result
		/// throws rather than returning 0.
		/// </summary>
		public static int GetProviderByInterfaceID( int officeID, string interfaceID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getproviderbyinterfaceid", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_interfaceid", NpgsqlDbType.Citext, interfaceID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// Convert.ToInt32 maps a null scalar, meaning no matching row, to 0, while DBNull
				// throws, as the summary above notes.
				int retVal = Convert.ToInt32( cmd.ExecuteScalar() );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return retVal;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Two-argument form that always decrypts, by passing decrypt as true to the full overload.
		/// </summary>
		public static DataSet GetDictationFile( long dictationID, bool getAudioFile ) {
			return GetDictationFile( dictationID, getAudioFile, true );
		}

		/// <summary>
		/// Row 0 holds the audio (only when getAudioFile), its mime type, size and file name; the
		/// audio is decrypted when decrypt is true.
		/// </summary>
		public static DataSet GetDictationFile( long dictationID, bool getAudioFile, bool decrypt ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getdictationfile", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );
				// p_getaudio tells the procedure whether to include the audio payload, so a false
				// value keeps large binary data off the wire.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_getaudio", NpgsqlDbType.Boolean, getAudioFile );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				// The connection is released before decryption, so the connection is not held
				// while the DataSet is being decrypted.
				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				// Decryption runs only when audio was requested, decrypt is true and a row exists;
				// a metadata-only call or an empty result is returned as fetched. DecryptDataSet
				// takes ds by ref, so it may replace the instance that is returned.
				if ( decrypt && getAudioFile && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
					Utility.DecryptDataSet( ref ds );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// This method has been deprecated.
		/// </summary>
		/// <param name="transcriptionID"></param>
		/// <returns></returns>
		public static DataSet GetTranscriptionFile( long transcriptionID ) {
			// Every call throws; the wrapped exception carries the class and method name like any
			// other failure from this class.
			throw ExceptionHandler.WrapException( new Exception( "GetTranscriptionFile has been deprecated" ), CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
		}

		/// <summary>
		/// Returns the result of torvoria_p4_getlastfax for a dictation as text. The int argument
		/// is widened to long for the bigint parameter, so no value is lost.
		/// </summary>
		public static string GetLastFax( int dicationId) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getlastfax", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dicationId );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// DBNull becomes an empty string; a null scalar, meaning no row, makes ToString
				// throw inside the try, so the failure is wrapped.
				string restult = cmd.ExecuteScalar().ToString();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
				return restult;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the default transcriber id for a practitioner.
		/// </summary>
		public static int GetDefaultTranscriber( int practitionerID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getdefaulttranscriber", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// A null scalar, meaning no default, becomes 0 through Convert.ToInt32, while
				// DBNull throws and is wrapped.
				int retVal = Convert.ToInt32( cmd.ExecuteScalar() );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return retVal;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the text produced by torvoria_getnextfilename.
		/// </summary>
		public static string GetNextFilename( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getnextfilename", objConn)
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// The scalar's ToString result is returned as is: DBNull gives an empty string and
				// a null scalar throws.
				string retVal = cmd.ExecuteScalar().ToString();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
				return retVal;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the first column of the first row from torvoria_getapprover as an int, or 0 when
		/// the procedure returns nothing.
		/// </summary>
		public static int GetApprover( int transcriberID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getapprover", objConn)
				{ CommandType = CommandType.StoredProcedure };
				// The int transcriber id is sent with the bigint type, which widens it without
				// loss.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Bigint, transcriberID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				// Both checks are needed: no result set gives zero tables, and an empty result set
				// gives a table with zero rows; each case maps to 0.
				if ( ( ds.Tables.Count > 0 ) && ( ds.Tables[0].Rows.Count > 0 ) ) {
					// Convert.ToInt32 throws on DBNull, so a row whose first column is NULL ends
					// in a wrapped exception rather than 0.
					return Convert.ToInt32( ds.Tables[0].Rows[0][0] );
				} else {
					return 0;
				}
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Fills the caller's table named tableName with transcribers for a user. The table is not
		/// cleared first, so new rows are added to whatever it already holds.
		/// </summary>
		[Obsolete]
		public static void GetTranscriberList( int userID, DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_gettranscriberlist", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns locations for one dictation from torvoria_getlocationsfordictation.
		/// </summary>
		public static DataSet GetLocations( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getlocationsfordictation", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// The user id is sent as p_transcriberid, so the practices returned are those the
		/// procedure links to that transcriber.
		/// </summary>
		public static DataSet GetPractices( int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getpractices", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the QA routing list for one office.
		/// </summary>
		public static DataSet GetQARoutingList( int officeID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getqaroutinglist", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns one patient visit by its id.
		/// </summary>
		public static DataSet GetPatientVisit( long patientVisitID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getpatientvisit", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_patientvisitid", NpgsqlDbType.Bigint, patientVisitID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Looks up patients by office and medical record number; the int office id goes out as
		/// bigint and the MRN as citext.
		/// </summary>
		public static DataSet GetPatientByOfficeIDMRN( int officeID, string mrn ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getpatientbyofficeidmrn", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Bigint, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns demographic data tied to one dictation.
		/// </summary>
		public static DataSet GetDemographics( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getdemographics", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Single-argument form that sends only the dictation id to
		/// torvoria_getdictationproperties.
		/// </summary>
		public static DataSet GetDictationProperties( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getdictationproperties", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}
		/// <summary>
		/// Same procedure as the single-argument overload, with the username added as citext so the
		/// procedure can take the requesting user into account.
		/// </summary>
		public static DataSet GetDictationProperties( long dictationID, string username )
		{
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try
			{
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getdictationproperties", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_username", NpgsqlDbType.Citext, username );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			}
			catch (System.Exception ex)
			{

				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Resolves a dictation file name to its dictation id, returning 0 when the procedure gives
		/// back an empty value.
		/// </summary>
		public static long GetDictationID( string dictationFileName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getdictationid", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationfilename", NpgsqlDbType.Citext, dictationFileName );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// Kept as object so the empty check below can run before any conversion.
				object ret = cmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				// DBNull.ToString gives an empty string, so a NULL id maps to 0. A null scalar,
				// meaning no row, throws at ToString and is wrapped instead of returning 0.
				if ( ret.ToString() != "" ) {
					return Convert.ToInt64( ret );
				} else {
					return 0;
				}

			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns line counts for one transcriber; the id is sent as p_userid.
		/// </summary>
		public static DataSet GetBasicLineCounts( int mtUserID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getbasiclinecounts", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, mtUserID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the global setting row or rows as a DataSet, leaving the caller to read the
		/// value, unlike GetUserSetting, which returns a string.
		/// </summary>
		public static DataSet GetGlobalSetting( string settingName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getglobalsetting", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_settingname", NpgsqlDbType.Citext, settingName );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the location id the procedure finds for a prior dictation with the same MRN. A
		/// null scalar becomes 0 through Convert.ToInt32, while DBNull throws.
		/// </summary>
		public static int GetPriorLocationForDictation( long dictationID, string mrn ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getpriorlocationfordictation", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				int retVal = Convert.ToInt32( cmd.ExecuteScalar() );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return retVal;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Three-argument form without a trigger filter. startDate may be null, which is passed on
		/// to the procedure as a null argument.
		/// </summary>
		public static DataSet GetDictationsUploadedAfterDate( int officeID, bool transcribed, Nullable<DateTime> startDate ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getdictationsuploadedafterdate", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcribed", NpgsqlDbType.Boolean, transcribed );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_startdate", NpgsqlDbType.Timestamp, startDate );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Same procedure as the three-argument overload with an added trigger character. A
		/// Nullable&lt;char&gt; is sent as citext, so 'A' goes as a one-character text value and
		/// null stays null.
		/// </summary>
		public static DataSet GetDictationsUploadedAfterDate( int officeID, bool transcribed, Nullable<DateTime> startDate, Nullable<char> trigger ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getdictationsuploadedafterdate", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcribed", NpgsqlDbType.Boolean, transcribed );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_startdate", NpgsqlDbType.Timestamp, startDate );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_trigger", NpgsqlDbType.Citext, trigger );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the cc practice and physician data for an address book entry. The contact id is
		/// optional and may arrive as any object.
		/// </summary>
		public static DataSet GetCCPracticePhysician( long addressBookID, Object addressBookContactID) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getccpracticephysician", objConn);
				cmd.CommandType = CommandType.StoredProcedure;

				// Normalizes the contact id before binding: 0 or any value Convert.ToInt64 cannot
				// handle becomes null. For example, 42 stays 42, "0" becomes null through the zero
				// test, and "abc" becomes null through the catch.
				try {
					if (addressBookContactID!=null) {
						if ((Convert.ToInt64 (addressBookContactID) == 0)) {
							addressBookContactID = null;
						}
					}
				} catch {
					addressBookContactID = null;
				}
				// The address book id is a plain long and is always sent.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_abid", NpgsqlDbType.Bigint, addressBookID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_abcontactid", NpgsqlDbType.Bigint, addressBookContactID);

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Searches cc physicians for one dictation with free text, sent as citext.
		/// </summary>
		public static DataSet GetCCPhysicianList( long dictationID, string queryText ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_queryccphysicians", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_querytext", NpgsqlDbType.Citext, queryText );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns patient details by patient id from torvoria_getpatientdetails2.
		/// </summary>
		public static DataSet GetPatientDetails( long patientID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getpatientdetails2", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_patientid", NpgsqlDbType.Bigint, patientID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Looks up patient details for a dictation and MRN through torvoria_getpatientdetails, a
		/// different procedure from the single-argument overload.
		/// </summary>
		public static DataSet GetPatientDetails( long dictationID, string mrn ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getpatientdetails", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns patient details by patient id from torvoria_getpatientdetails3, the third
		/// variant of the patient detail procedures.
		/// </summary>
		public static DataSet GetPatientDetails3( long patientID) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getpatientdetails3", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_patientid", NpgsqlDbType.Bigint, patientID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Searches patients in the context of a dictation with free text, returning a new DataSet.
		/// </summary>
		public static DataSet GetPatientList( long dictationID, string queryText) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_querypatients", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_querytext", NpgsqlDbType.Citext, queryText );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Like GetPatientList but calls torvoria_queryonlypatients and loads the caller's table
		/// named tableName instead of returning a new DataSet.
		/// </summary>
		public static void GetDistinctPatientList( long dictationID, string queryText, DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_queryonlypatients", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_querytext", NpgsqlDbType.Citext, queryText );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// Clearing first makes the table hold only this call's rows; without it Fill would
				// add to, or where the table has a primary key merge with, the rows already
				// present.
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Loads the patient tied to a dictation into the caller's table named tableName, replacing
		/// its previous rows.
		/// </summary>
		public static void GetPatientByDictationID( long dictationID, DataSet ds, String tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getpatientbydictation", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Single-argument form sending only the dictation id to
		/// torvoria_getccphysiciansfordictation.
		/// </summary>
		[Obsolete]
		public static DataSet GetCCPhysiciansForDictation( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getccphysiciansfordictation", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Same procedure with the split index added, so the cc list can be selected for one part
		/// of a split dictation.
		/// </summary>
		public static DataSet GetCCPhysiciansForDictation( long dictationID, int splitIndex ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getccphysiciansfordictation", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_splitindex", NpgsqlDbType.Integer, splitIndex );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Calls torvoria_getattendingproviders with only the dictation id; GetAttendingPhysicians
		/// adds a search text argument.
		/// </summary>
		[Obsolete("Use GetAttendingPhysicians instead")]
		public static DataSet GetAttendingDoctors( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getattendingproviders", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// tableName is not passed on. The whole first result set is returned in a new DataSet.
		/// </summary>
		public static DataSet GetAttendingPhysicians( long dictationID, string searchText, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getattendingproviders", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );
				// searchText narrows the providers returned and is matched as citext.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_searchtext", NpgsqlDbType.Citext, searchText );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Searches co-signers for a dictation; searchText is sent as citext next to the dictation
		/// id.
		/// </summary>
		public static DataSet GetCoSigners( long dictationID, string searchText, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getcosigners", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_searchtext", NpgsqlDbType.Citext, searchText);

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Searches care providers visible to the current user with free text.
		/// </summary>
		public static DataSet GetCareProviders( uint currentUserID, string searchText, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getcareproviders", objConn)
				{ CommandType = CommandType.StoredProcedure };
				// The uint user id is widened to long for the bigint parameter, so every uint
				// value arrives unchanged.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_currentuserid", NpgsqlDbType.Bigint, (long)currentUserID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_searchtext", NpgsqlDbType.Citext, searchText );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the group name for a username as text.
		/// </summary>
		public static string GetUserGroup( string username ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand("torvoria_getusergroup", objConn)
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_username", NpgsqlDbType.Citext, username );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// DBNull yields an empty group name; a null scalar, meaning no row, throws at
				// ToString and is wrapped.
				string retVal = cmd.ExecuteScalar().ToString();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return retVal;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		#endregion

		#region Pool stored procedure methods

		/// <summary>
		/// Obsolete SQL Server path through Enterprise Library: it creates the database named by
		/// Global.DbReadInstance, and ExecuteDataSet runs the command and handles the connection
		/// itself, so no CloseConn call is needed.
		/// </summary>
		[Obsolete]
		public static DataSet GetActiveMTs( int officeID, long dictationID ) {
			try {
				// The cast to SqlDatabase requires the configured instance to be a SQL Server
				// database; any other provider throws InvalidCastException, which is wrapped.
				SqlDatabase db = (SqlDatabase)DatabaseFactory.CreateDatabase( Global.DbReadInstance );
				DbCommand dbCommand = db.GetStoredProcCommand( "torvoria_pool_getActiveMTs" );

				// Enterprise Library parameters keep SQL Server's @ prefix and SqlDbType values,
				// unlike the Npgsql p_ parameters elsewhere.
				db.AddInParameter( dbCommand, "@officeID", SqlDbType.Int, officeID );
				db.AddInParameter( dbCommand, "@dictationID", SqlDbType.BigInt, dictationID );

				return db.ExecuteDataSet( dbCommand );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Obsolete SQL Server overload calling torvoria_pool_getActiveMTs2 with an office and the
		/// useLastPoll flag sent as bit.
		/// </summary>
		[Obsolete]
		public static DataSet GetActiveMTs( int officeID, bool useLastPoll ) {
			try {
				SqlDatabase db = (SqlDatabase)DatabaseFactory.CreateDatabase( Global.DbReadInstance );
				DbCommand dbCommand = db.GetStoredProcCommand( "torvoria_pool_getActiveMTs2" );

				db.AddInParameter( dbCommand, "@officeID", SqlDbType.Int, officeID );
				db.AddInParameter( dbCommand, "@useLastPoll", SqlDbType.Bit, useLastPoll );

				return db.ExecuteDataSet( dbCommand );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Obsolete SQL Server method keyed by pool id rather than office id, calling
		/// torvoria_pool_getActiveMTs3.
		/// </summary>
		[Obsolete]
		public static DataSet GetActiveMTs2( int poolID, bool useLastPoll ) {
			try {
				SqlDatabase db = (SqlDatabase)DatabaseFactory.CreateDatabase( Global.DbReadInstance );
				DbCommand dbCommand = db.GetStoredProcCommand( "torvoria_pool_getActiveMTs3" );

				db.AddInParameter( dbCommand, "@poolID", SqlDbType.Int, poolID );
				db.AddInParameter( dbCommand, "@useLastPoll", SqlDbType.Bit, useLastPoll );

				return db.ExecuteDataSet( dbCommand );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Obsolete SQL Server query for the pool dictations of one office.
		/// </summary>
		[Obsolete]
		public static DataSet GetPoolDictationsForOffice( int officeID ) {
			try {
				SqlDatabase db = (SqlDatabase)DatabaseFactory.CreateDatabase( Global.DbReadInstance );
				DbCommand dbCommand = db.GetStoredProcCommand( "torvoria_pool_getDictationsForOffice" );

				db.AddInParameter( dbCommand, "@officeID", SqlDbType.Int, officeID );

				return db.ExecuteDataSet( dbCommand );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Obsolete second variant of the office pool dictation query, differing only in the
		/// procedure called.
		/// </summary>
		[Obsolete]
		public static DataSet GetPoolDictationsForOffice2( int officeID ) {
			try {
				SqlDatabase db = (SqlDatabase)DatabaseFactory.CreateDatabase( Global.DbReadInstance );
				DbCommand dbCommand = db.GetStoredProcCommand( "torvoria_pool_getDictationsForOffice2" );

				db.AddInParameter( dbCommand, "@officeID", SqlDbType.Int, officeID );

				return db.ExecuteDataSet( dbCommand );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Obsolete parameterless SQL Server query returning pool offices.
		/// </summary>
		[Obsolete]
		public static DataSet GetPoolOffices2() {
			try {
				SqlDatabase db = (SqlDatabase)DatabaseFactory.CreateDatabase( Global.DbReadInstance );
				DbCommand dbCommand = db.GetStoredProcCommand( "torvoria_pool_getPoolOffices2" );

				return db.ExecuteDataSet( dbCommand );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Obsolete SQL Server query for a transcriber's dictations within one pool.
		/// </summary>
		[Obsolete]
		public static DataSet GetDictationsForMT( int transcriberID, int poolID ) {
			try {
				SqlDatabase db = (SqlDatabase)DatabaseFactory.CreateDatabase( Global.DbReadInstance );
				DbCommand dbCommand = db.GetStoredProcCommand( "torvoria_pool_getDictationsForMT" );

				db.AddInParameter( dbCommand, "@transcriberID", SqlDbType.Int, transcriberID );
				db.AddInParameter( dbCommand, "@poolID", SqlDbType.Int, poolID );

				return db.ExecuteDataSet( dbCommand );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the maximum number of pool dictations set for an office, or 0 when none is
		/// returned.
		/// </summary>
		public static int GetMaxPoolDictations( int officeID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getmaxdictationsmt", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				object ret = cmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				// A null scalar, meaning no row, returns 0; a DBNull value passes this check and
				// makes Convert.ToInt32 throw.
				if ( ret == null ) {
					return 0;
				}
				return Convert.ToInt32( ret );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Loads the transcribers of an office's pool into the caller's table, clearing it first so
		/// earlier rows are dropped.
		/// </summary>
		public static void GetMTsForPool( int officeID, DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getmtsforpool", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// The user id is sent as p_transcriberid; the caller's table is cleared and refilled with
		/// that user's pools.
		/// </summary>
		public static void GetPoolsForUser( int userID, DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getpoolsforuser", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Replaces the contents of the caller's table with the pools of one office.
		/// </summary>
		public static void GetPoolsForOffice( int officeID, DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getpoolsforoffice", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Npgsql query taking the same office and useLastPoll arguments as the obsolete
		/// GetActiveMTs overload, but calling torvoria_pool_getactivemts4.
		/// </summary>
		public static DataSet GetActiveMTs3( int officeID, bool useLastPoll ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getactivemts4", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				// The flag is sent as a PostgreSQL boolean, where the SQL Server version sent bit.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_uselastpoll", NpgsqlDbType.Boolean, useLastPoll );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns an office's pool dictations from torvoria_pool_getdictationsforoffice3; the int
		/// office id is widened to bigint.
		/// </summary>
		public static DataSet GetPoolDictationsForOffice3( int officeID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getdictationsforoffice3", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Bigint, officeID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Replaces the rows of the caller's table with the transcribers assigned to one pool.
		/// </summary>
		public static void GetPoolMTs( int poolID, DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getpoolmts", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_poolid", NpgsqlDbType.Integer, poolID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Parameterless query for all pool offices.
		/// </summary>
		public static DataSet GetPoolOffices() {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getpooloffices", objConn )
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Parameterless query for offices returned by torvoria_pool_getactiveadvancedpooloffices.
		/// </summary>
		public static DataSet GetActiveAdvancedPoolOffices() {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getactiveadvancedpooloffices", objConn )
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns pool dictations for one transcriber from torvoria_pool_getdictationsformt2.
		/// </summary>
		public static DataSet GetPoolDictationsForMT( int transcriberID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getdictationsformt2", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		public static int GetPoolDictationCount( int officeID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getdictationcountforoffice", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// A null scalar becomes 0 through Convert.ToInt32; a DBNull count throws and is
				// wrapped.
				int retVal = Convert.ToInt32( cmd.ExecuteScalar() );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return retVal;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the available pool job counts for one transcriber.
		/// </summary>
		public static DataSet GetMTPoolJobAvailableCounts( int transcriberID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getmtjobavailablecounts", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the number of active transcribers across pools shared with a transcriber.
		/// </summary>
		public static int GetActiveMTCountForSharedPools( int transcriberID, bool useLastPoll ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getactivemtcountforsharedpools", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_uselastpoll", NpgsqlDbType.Boolean, useLastPoll );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				object ret = cmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				int cnt;
				// Any conversion failure, including DBNull or non-numeric text, is turned into 0
				// instead of an exception; a null scalar also gives 0 through Convert.ToInt32.
				try {
					cnt = Convert.ToInt32( ret );
				} catch {
					cnt = 0;
				}
				return cnt;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Loads active QA staff for an office into the schema-defined table named tableName.
		/// </summary>
		public static DataSet GetActiveQAStaff( int officeID, string tableName, string xmlSchema ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				StringReader srSchema = new StringReader( xmlSchema );
				DataSet ds = new DataSet();
				ds.ReadXmlSchema( srSchema );
				srSchema.Close();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getactiveqastaff", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the QA pool dictation count for an office, treating an empty result as 0.
		/// </summary>
		public static int GetQAPoolDictationCount( int officeID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getqadictationcountforoffice", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// DBNull becomes an empty string here; a null scalar, meaning no row, throws at
				// ToString and is wrapped.
				string ret = cmd.ExecuteScalar().ToString();

				int cnt = 0;
				// Blank and whitespace-only text both give 0, for example "" or "  ", while "7"
				// gives 7. Non-numeric text such as "n/a" makes Convert.ToInt32 throw.
				if ( !string.IsNullOrEmpty( ret ) && ret.Trim() != "" ) {
					cnt = Convert.ToInt32( ret );
				}

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return cnt;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the pool dictations available to a QA staff member.
		/// </summary>
		public static DataSet GetPoolDictationsForQAStaff( int transcriberID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_pool_getdictationsforqastaff", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		#endregion

		#region Office stored procedure methods

		/// <summary>
		/// Looks up an office by its numeric id alone.
		/// </summary>
		public static DataSet GetOffice( int officeID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getoffice", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Looks up an office by numeric id, interface id or both. The cast keeps null as null, so
		/// callers can search by interface id alone; a value above int.MaxValue wraps or throws as
		/// in the other uint casts.
		/// </summary>
		public static DataSet GetOffice( Nullable<uint> officeID, string officeUID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getoffice", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, (int?)officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_interfaceid", NpgsqlDbType.Citext, officeUID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the default location id for an office, or 0 when no row comes back.
		/// </summary>
		public static int GetDefaultLocationForOffice( int officeID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getdefaultlocationforoffice", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				object ret = cmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				if ( ret != null ) {
					// Unboxing needs the scalar to be exactly an int. A bigint result arrives as
					// long and throws InvalidCastException, and so does DBNull, because it is not
					// null.
					return (int)ret;
				}
				return 0;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the office locations for a user from torvoria_getofficelocationsbyuid.
		/// </summary>
		public static DataSet GetOfficeLocationsByUID( int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getofficelocationsbyuid", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the office work types for a user from torvoria_getofficeworktypesbyuid.
		/// </summary>
		public static DataSet GetOfficeWorkTypesByUID( int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getofficeworktypesbyuid", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the integer result torvoria_verifyjobid gives for a job id; null maps to 0 and
		/// DBNull throws.
		/// </summary>
		public static int VerifyJobID( string jobID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_verifyjobid", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_jobid", NpgsqlDbType.Citext, jobID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				int retVal = Convert.ToInt32( cmd.ExecuteScalar() );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return retVal;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns failed faxes for an office as seen by one user.
		/// </summary>
		public static DataSet GetFailedFaxes( int officeID, int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getfailedfaxesforoffice", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the fax cover sheet data configured for an office.
		/// </summary>
		public static DataSet GetFaxCoverSheet( int officeID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getfaxcoversheet", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the fax log for an office and user.
		/// </summary>
		public static DataSet GetFaxLog( int officeID, int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getfaxlog", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns one page of address book offices as a DataTable, or null when the procedure
		/// yields no result set. page and pageSize are sent as p_page and p_recsperpage, and the
		/// procedure does the paging.
		/// </summary>
		public static DataTable GetABOffices( int officeID, int page, int pageSize, string searchText ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getaboffices", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_page", NpgsqlDbType.Integer, page );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_recsperpage", NpgsqlDbType.Integer, pageSize );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_searchtext", NpgsqlDbType.Citext, searchText );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				// Only the first table is returned; any further result sets are dropped along with
				// the DataSet.
				if ( ds.Tables.Count > 0 ) {
					return ds.Tables[0];
				}
				return null;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Companion to GetABOffices: takes the same office and search text and returns the total
		/// row count, so callers can size the page list.
		/// </summary>
		public static int GetABOfficesRecordCount( int officeID, string searchText ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getabofficesreccount", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_searchtext", NpgsqlDbType.Citext, searchText );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				object ret = cmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				// A null scalar gives 0; DBNull passes this check and makes Convert.ToInt32 throw.
				if ( ret != null ) {
					return Convert.ToInt32( ret );
				}
				return 0;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Paged address book contact search. It returns the first result table or null, in the
		/// same way as GetABOffices.
		/// </summary>
		public static DataTable GetABContacts( long addressBookID, int page, int pageSize, string searchText ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getabcontacts", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_addressbookid", NpgsqlDbType.Bigint, addressBookID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_page", NpgsqlDbType.Integer, page );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_recsperpage", NpgsqlDbType.Integer, pageSize );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_searchtext", NpgsqlDbType.Citext, searchText );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				if ( ds.Tables.Count > 0 ) {
					return ds.Tables[0];
				}
				return null;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the total number of contacts matching the search, for pairing with
		/// GetABContacts.
		/// </summary>
		public static int GetABContactsRecordCount( long addressBookID, string searchText ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getabcontactsreccount", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_addressbookid", NpgsqlDbType.Integer, addressBookID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_searchtext", NpgsqlDbType.Citext, searchText );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				object ret = cmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				// Same null handling as GetABOfficesRecordCount: null gives 0 and DBNull throws.
				if ( ret != null ) {
					return Convert.ToInt32( ret );
				}
				return 0;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Loads documents queued for automatic printing for a user into the schema-defined table
		/// named tableName.
		/// </summary>
		public static DataSet GetAutoPrintDocuments( int userID, string tableName, string xmlSchema ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				StringReader srSchema = new StringReader( xmlSchema );
				DataSet ds = new DataSet();
				ds.ReadXmlSchema( srSchema );

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getautoprintdocuments", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		#endregion

		#region Phone stored procedure methods

		/// <summary>
		/// Fills the caller's table with the result of torvoria_ph_authenticateuser. The table is
		/// cleared first, so an empty table after the call means the procedure returned no row.
		/// </summary>
		public static void AuthenticatePhoneUser( string userID, string passcode, string numberCalled, DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_ph_authenticateuser", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Citext, userID );
				// The passcode is sent as citext here, unlike ValidatePhoneUser, which sends an
				// integer passcode.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_passcode", NpgsqlDbType.Citext, passcode );
				// The number called lets the procedure take the dialled line into account when
				// authenticating.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_numbercalled", NpgsqlDbType.Citext, numberCalled );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Loads the phone configuration for a dialled number into the caller's table, replacing
		/// its earlier rows.
		/// </summary>
		public static void GetPhoneConfig( string phoneNumber, DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_ph_getglobalconfig", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_phonenumber", NpgsqlDbType.Citext, phoneNumber );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Loads the phone features for one configuration into the caller's table, replacing its
		/// earlier rows.
		/// </summary>
		public static void GetPhoneFeatures( int phoneConfigID, DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_ph_getglobalfeatures", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_phoneconfigid", NpgsqlDbType.Citext, phoneConfigID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		#endregion

		#region User and practitioner list methods

		/// <summary>
		/// Obsolete form sending office id and the care-provider flag to torvoria_getuserlist.
		/// </summary>
		[Obsolete]
		public static DataSet GetUserList( int officeID, bool onlyCareProviders ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getuserlist", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_onlycp", NpgsqlDbType.Boolean, onlyCareProviders );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Obsolete form adding the view-client-folders flag as p_onlyvcp to the office-based
		/// query.
		/// </summary>
		[Obsolete]
		public static DataSet GetUserList( int officeID, bool onlyCareProviders, bool onlyViewClientFolders ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getuserlist", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_onlycp", NpgsqlDbType.Boolean, onlyCareProviders );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_onlyvcp", NpgsqlDbType.Boolean, onlyViewClientFolders );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Obsolete form that searches by text instead of by office.
		/// </summary>
		[Obsolete]
		public static DataSet GetUserList( string searchText, bool onlyCareProviders, bool onlyViewClientFolders ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getuserlist", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_searchtext", NpgsqlDbType.Citext, searchText );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_onlycp", NpgsqlDbType.Boolean, onlyCareProviders );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_onlyvcp", NpgsqlDbType.Boolean, onlyViewClientFolders );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Current form of the user list query. Only arguments that carry a value are added, so a
		/// null search text, office or flag is left out of the call entirely, whereas p_onlycp is
		/// always sent.
		/// </summary>
		public static DataSet GetUserList( string searchText, Nullable<int> officeID, bool onlyCareProviders, Nullable<bool> onlyViewClientFolders ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getuserlist", objConn );
				cmd.CommandType = CommandType.StoredProcedure;

				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_onlycp", NpgsqlDbType.Boolean, onlyCareProviders );
				// A null searchText means no p_searchtext parameter at all, rather than one sent
				// with a null value.
				if ( searchText != null ) {
					NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_searchtext", NpgsqlDbType.Citext, searchText );
				}
				// The office filter is added only when present, for example 12 is sent while null
				// leaves the office argument off.
				if ( officeID.HasValue ) {
					NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				}
				// Same rule for the flag: HasValue decides whether p_onlyvcp is part of the call.
				if ( onlyViewClientFolders.HasValue ) {
					NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_onlyvcp", NpgsqlDbType.Boolean, onlyViewClientFolders );
				}

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Fills the caller's table from torvoria_gettpractitioners, the same procedure
		/// GetPractitionersForUser calls but with results loaded into an existing table that is
		/// cleared first.
		/// </summary>
		[Obsolete( "Use GetPractitionersForUser instead" )]
		public static void GetManagerPractitioners( int managerID, DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_gettpractitioners", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, managerID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns practitioners for a user from torvoria_getpractitioners.
		/// </summary>
		public static DataSet GetPractitioners( int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getpractitioners", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_uid", NpgsqlDbType.Integer, userID );
				// The office argument is always sent as null here, so callers of this method
				// cannot filter by office.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_oid", NpgsqlDbType.Integer, null );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the practitioners linked to a user, sending the id as p_transcriberid to
		/// torvoria_gettpractitioners.
		/// </summary>
		public static DataSet GetPractitionersForUser( int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_gettpractitioners", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns practitioners from torvoria_getpractitionersnotforuser, the counterpart of
		/// GetPractitionersForUser.
		/// </summary>
		public static DataSet GetPractitionersNotForUser( int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getpractitionersnotforuser", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_uid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Obsolete DataSet form of the user name lookup; GetUsername returns the name as a string
		/// from a different procedure.
		/// </summary>
		[Obsolete]
		public static DataSet GetUserName( int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getusername", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		#endregion

		#region MM stored procedure methods

		/// <summary>
		/// Loads every MM practitioner into the caller's table, cleared first, and returns the same
		/// DataSet instance the caller passed in.
		/// </summary>
		public static DataSet GetMMPractitioners( DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getpractitioners", objConn )
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Replaces the caller's table contents with the MM work types of one practitioner.
		/// </summary>
		public static void GetMMWorkTypesForPractitioner( int practitionerID, DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getworktypesforpractitioner", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Reads the two threshold values for a dictation. Both out values default to 0.75 and are
		/// replaced only when the procedure returns a row.
		/// </summary>
		public static void GetMMThresholdValues( long dictationID, out float t1, out float t2 ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getthresholdvalues", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				// Defaults are assigned after the query, so a row with values overrides them and
				// an empty result keeps 0.75 for both.
				t1 = 0.75f;
				t2 = 0.75f;
				if ( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ) {
					// The row must contain columns named T1 and T2; a missing column throws
					// ArgumentException and a DBNull value makes Convert.ToSingle throw, both
					// wrapped.
					t1 = Convert.ToSingle( ds.Tables[0].Rows[0]["T1"] );
					t2 = Convert.ToSingle( ds.Tables[0].Rows[0]["T2"] );
				}
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Adds the documents ready for finalizing to the caller's table. The table is not cleared
		/// first, so repeated calls add rows to those already there.
		/// </summary>
		public static DataSet GetDocumentsForFinalize( DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getdocumentsforfinalize", objConn )
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the MM job record for one dictation.
		/// </summary>
		public static DataSet GetJob( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getjob", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Obsolete name that forwards to GetVRDocument.
		/// </summary>
		[Obsolete]
		public static DataSet GetDocument( long dictationID ) {
			return GetVRDocument( dictationID );
		}

		/// <summary>
		/// Returns the MM document for a dictation. A stored document that does not begin with an
		/// XML declaration is decrypted in place before the DataSet is returned.
		/// </summary>
		public static DataSet GetVRDocument( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getdocument", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				// The checks guard each step: a result set must exist, it must have a row, and it
				// must have more than one column before mmDocument is read.
				if ( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Columns.Count > 1 ) {
					// ToString turns a DBNull document into an empty string, which the following
					// test leaves as is.
					string document = ds.Tables[0].Rows[0]["mmDocument"].ToString();
					// Stored documents that are not plain XML are encrypted
					if ( !string.IsNullOrEmpty( document ) && document.Length > 4 && document.Substring( 0, 5 ) != "<?xml" ) {
						// The decrypted text replaces the stored value in the same row. For
						// example, a value starting with "<?xml" is left alone, while any other
						// value of five or more characters is decrypted.
						ds.Tables[0].Rows[0]["mmDocument"] = Utility.DecryptAndDecode64BitString( document, Utility.Encoding.UTF8 );
						// AcceptChanges marks the replaced value as unmodified, so the row state
						// reads as freshly loaded rather than edited.
						ds.AcceptChanges();
					}
				}

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Obsolete name that forwards to GetVRDocumentModel.
		/// </summary>
		[Obsolete]
		public static DataSet GetDocumentModel( int documenttemplateID ) {
			return GetVRDocumentModel( documenttemplateID );
		}

		/// <summary>
		/// Returns the MM document model for a template; the int template id is widened to bigint.
		/// </summary>
		public static DataSet GetVRDocumentModel( int documenttemplateID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getdocumentmodel", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_documenttemplateid", NpgsqlDbType.Bigint, documenttemplateID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Appends new dictations to the caller's table and returns the caller's DataSet.
		/// </summary>
		public static DataSet GetNewDictations( DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getnewdictations", objConn )
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			} finally {
				// The finally block calls CloseConn whether Fill succeeds or throws.
				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			}
		}

		/// <summary>
		/// Copies pending dictations into the caller's table named tableName. Rows without a job id
		/// are marked cancelled and given a generated job id before copying.
		/// </summary>
		public static DataSet GetPendingVRDictations( DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet dsPending = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getpendingdictations", objConn )
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// The rows go first into a private DataSet so they can be adjusted before the
				// caller's table sees them.
				da.Fill( dsPending );

				// No result set means nothing to copy, and the caller's DataSet is returned
				// unchanged.
				if ( dsPending.Tables.Count <= 0 ) {
					return ds;
				}

				// Each pending row is examined and copied in turn, in the order the procedure
				// returned them.
				foreach ( DataRow row in dsPending.Tables[0].Rows ) {
					// Dictations without a job are marked as cancelled
					if ( row.IsNull( "jobID" ) || row["jobID"] == null || row["jobID"].ToString() == "" ) {
						// The result set must have a cancelled column; setting it to 1 flags the
						// row as cancelled.
						row["cancelled"] = 1;
						// The generated id is built from the dictation id, for example dictation
						// 123 gets "SYS_CANCELLED-123", so each cancelled row still carries a
						// distinct job id.
						row["jobID"] = "SYS_CANCELLED-" + row["dictationID"].ToString();
					}
					// Rows.Add with ItemArray copies values by position, so the caller's table
					// must list its columns in the same order as the result set.
					ds.Tables[tableName].Rows.Add( row.ItemArray );
				}

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Parameterless query for dictations ready for rendering.
		/// </summary>
		public static DataSet GetDictationsForRender() {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getdictationsforrender", objConn )
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Instance twin of GetDictationsForRender that runs the same procedure, for callers that
		/// hold a ClientReadAccess object.
		/// </summary>
		public DataSet GetDictationsForRenderInst() {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getdictationsforrender", objConn )
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns MM template information for a practitioner and work type code.
		/// </summary>
		public static DataSet GetMMTemplateInfo( int practitionerID, string workTypeCode ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_gettemplateinfo", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_worktypecode", NpgsqlDbType.Citext, workTypeCode );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns split job properties for one dictation.
		/// </summary>
		public static DataSet GetSplitJobProperties( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getsplitjobproperties", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the post-processor rules for a dictation from
		/// torvoria_mmpp_getrulesfordictation.
		/// </summary>
		public static DataSet GetPostProcessorRulesForDictation( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mmpp_getrulesfordictation", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Parameterless query for providers listed by torvoria_mm_getprovidersmissingvrid.
		/// </summary>
		public static DataSet GetProvidersMissingVRID() {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_mm_getprovidersmissingvrid", objConn )
				{ CommandType = CommandType.StoredProcedure };

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		#endregion

		#region Dictation stored procedure methods

		/// <summary>
		/// Replaces the caller's table contents with the countersigners for a practitioner and
		/// dictation.
		/// </summary>
		public static void GetCountersignList( int practitionerID, long dictationID, DataSet ds, string tableName ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getcountersigners", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				ds.Tables[tableName].Clear();
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns a user's name as text from torvoria_getusernameold.
		/// </summary>
		public static string GetUsername( int userID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getusernameold", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				// DBNull gives an empty name; a null scalar, meaning no row, throws at ToString
				// and is wrapped.
				string retVal = cmd.ExecuteScalar().ToString();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return retVal;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// torvoria_doesuserexist reports existence, so its result is inverted. A DBNull result
		/// throws in Convert.ToBoolean, not returning true.
		/// </summary>
		public static bool IsUsernameAvailable( string username ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_doesuserexist", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_username", NpgsqlDbType.Citext, username );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				object exists = cmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				// The procedure's answer is negated. A null scalar, meaning no row, converts to
				// false, so the method returns true and the name counts as available.
				return !Convert.ToBoolean( exists );
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the last successful export for a dictation. A null channelID is passed on as a
		/// null argument rather than omitted.
		/// </summary>
		public static DataSet GetLastExportSuccess( long dictationID, Nullable<long> channelID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getlastidocexportsuccessfordid", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_channelid", NpgsqlDbType.Bigint, channelID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Resolves an interface job number to a dictation id with the same rules as
		/// GetDictationID: DBNull gives 0 and a null scalar throws.
		/// </summary>
		public static long GetDictationByInterfaceJobNumber( string interfaceJobNumber ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getdictationbyinterfacejobnumber", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_interfacejobnumber", NpgsqlDbType.Citext, interfaceJobNumber );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				object ret = cmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				if ( ret.ToString() != "" ) {
					return Convert.ToInt64( ret );
				} else {
					return 0;
				}
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the effective turnaround data for one dictation.
		/// </summary>
		public static DataSet GetDictationEffectiveTAT( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getdictationeffectivetat", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the transcription comment stored for one dictation.
		/// </summary>
		public static DataSet GetTranscriptionComment( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_gettranscriptioncomment", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the clinic note for one dictation.
		/// </summary>
		public static DataSet GetClinicNote( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_getclinicnote", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Returns the billing code rows for a dictation from torvoria_geticd9code.
		/// </summary>
		public static DataSet GetBillingCode( long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_geticd9code", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		#endregion

		#region API stored procedure methods

		/// <summary>
		/// Obsolete API status lookup without the caller's IP address.
		/// </summary>
		[Obsolete]
		public static DataSet API_GetDictationStatusInfo( string apiKey, string jobNumber, string tableName, string xmlSchema ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				StringReader srSchema = new StringReader( xmlSchema );
				DataSet ds = new DataSet();
				ds.ReadXmlSchema( srSchema );

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_api_getdictationstatusinfo", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_apikey", NpgsqlDbType.Citext, apiKey );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_jobnumber", NpgsqlDbType.Citext, jobNumber );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// API status lookup by API key and job number, also passing the caller's IP as p_ip.
		/// Results are loaded into the schema-defined table named tableName.
		/// </summary>
		public static DataSet API_GetDictationStatusInfo( string apiKey, string jobNumber, string ipAddress, string tableName, string xmlSchema ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				StringReader srSchema = new StringReader( xmlSchema );
				DataSet ds = new DataSet();
				ds.ReadXmlSchema( srSchema );

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_api_getdictationstatusinfo", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_apikey", NpgsqlDbType.Citext, apiKey );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_jobnumber", NpgsqlDbType.Citext, jobNumber );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_ip", NpgsqlDbType.Citext, ipAddress );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// Calls torvoria_api_getdictationstatusinfo with p_patientid in place of p_jobnumber. The
		/// schema must define tableName.
		/// </summary>
		public static DataSet API_GetPatientInfoByPatientID( string apiKey, string ipAddress, int patientID, string tableName, string xmlSchema ) {
			// Patient lookup through the API status procedure. The parameter set has no job
			// number, so the procedure sees the patient id instead.
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				StringReader srSchema = new StringReader( xmlSchema );
				DataSet ds = new DataSet();
				ds.ReadXmlSchema( srSchema );

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_api_getdictationstatusinfo", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_apikey", NpgsqlDbType.Citext, apiKey );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_ip", NpgsqlDbType.Citext, ipAddress );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_patientid", NpgsqlDbType.Integer, patientID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds.Tables[tableName] );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// API provider inbox. The practitioner and both upload dates are nullable, so callers can
		/// leave any of them open by passing null.
		/// </summary>
		public static DataSet API_GetProviderInbox( string apiKey, string ipAddress, int officeID, Nullable<int> practitionerID, Nullable<DateTime> uploadStartDate, Nullable<DateTime> uploadEndDate ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_api_getproviderinbox", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_apikey", NpgsqlDbType.Citext, apiKey );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_ip", NpgsqlDbType.Citext, ipAddress );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_uploadstartdate", NpgsqlDbType.Timestamp, uploadStartDate );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_uploadenddate", NpgsqlDbType.Timestamp, uploadEndDate );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// API transcription fetch. It returns the decrypted DataSet when rows come back and null
		/// when the procedure returns no result set or no rows.
		/// </summary>
		public static DataSet API_GetTranscription( string apiKey, string ipAddress, long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_api_gettranscription", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_apikey", NpgsqlDbType.Citext, apiKey );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_ip", NpgsqlDbType.Citext, ipAddress );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				// Decryption runs only when there is a row to decrypt; otherwise the method
				// returns null, so callers must test for null before reading tables.
				if ( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ) {
					Utility.DecryptDataSet( ref ds );
				} else {
					ds = null;
				}

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		/// <summary>
		/// API access to dictation properties, sending the API key, IP and dictation id.
		/// </summary>
		public static DataSet API_GetDictationProperties( string apiKey, string ipAddress, long dictationID ) {
			NpgsqlConnection objConn = NpgsqlManager.NpgsqlManager.GetConnection();

			try {
				DataSet ds = new DataSet();

				NpgsqlCommand cmd = new NpgsqlCommand( "torvoria_api_getdictationproperties", objConn )
				{ CommandType = CommandType.StoredProcedure };
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_apikey", NpgsqlDbType.Citext, apiKey );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_ip", NpgsqlDbType.Citext, ipAddress );
				NpgsqlManager.NpgsqlManager.AddWithValueNullable( cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID );

				NpgsqlDataAdapter da = new NpgsqlDataAdapter( cmd );
				da.Fill( ds );

				NpgsqlManager.NpgsqlManager.CloseConn( objConn );

				return ds;
			} catch ( System.Exception ex ) {
				throw ExceptionHandler.WrapException( ex, CLASSNAME, MethodBase.GetCurrentMethod().Name, false );
			}
		}

		#endregion
	}


}
