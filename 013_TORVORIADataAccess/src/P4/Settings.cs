/*
 * Static data-access methods for user accounts, role-based access, providers and an address book
 * of offices and contacts, each running one PostgreSQL stored procedure through Npgsql. Every
 * method follows the same sequence. It gets a connection from the shared manager, builds a
 * stored-procedure command and attaches typed parameters through AddWithValueNullable. It then
 * either executes the command for its side effect or fills a DataTable, and finally returns the
 * connection through CloseConn. Most read methods build a new DataSet from a caller-supplied XML
 * schema and fill the table named by tableName. Methods with a totalCount output read that figure
 * from the totalRows column of the first row. Failures are rethrown through
 * ExceptionHandler.WrapException, except in AddUser, which raises its own exception.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using Npgsql;
using NpgsqlTypes;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess.P4
{
    // Class inherits from DataAccessBase to provide any db utilities through delegates of its functions
    public class Settings : TORVORIA.DataAccess.BaseClasses.DataAccessBase
    {
        #region Constants

        /// <summary>
        /// Qualified class name handed to ExceptionHandler.WrapException in every catch block
        /// except AddUser's. It is a plain literal, so it has to be edited by hand if the class is
        /// renamed or moved to another namespace.
        /// </summary>
        private const string CLASSNAME = "TORVORIA.DataAccess.P4.Settings";

        #endregion

        #region Users

        /// <summary>
        /// The attribute makes the compiler warn at each call site and point to ChangeUserPassword.
        /// That method takes a uint ID, calls a different procedure and sends no old-password
        /// argument.
        /// </summary>
        [Obsolete("Use ChangeUserPassword instead")]
        public static void ChangePassword(int userID, string newPasswordHash, string salt)
        {
            try
            {
                // Each method takes its own connection from the shared manager here and hands it
                // back through CloseConn after the command has run. No connection is kept on the
                // class between calls.
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                // CommandType.StoredProcedure makes Npgsql treat the command text as a procedure
                // name and call it with the parameters attached below, rather than parse the text
                // as SQL.
                var command = new NpgsqlCommand("torvoria_changepassword", conn) { CommandType = CommandType.StoredProcedure };

                // Here userID is an int sent as a bigint. ChangeUserPassword instead narrows a
                // uint into an integer parameter.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_userid", NpgsqlDbType.Bigint, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_oldpassword", NpgsqlDbType.Citext, "");
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_newpassword", NpgsqlDbType.Citext, newPasswordHash);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_salt", NpgsqlDbType.Citext, salt);

                // ExecuteScalar runs the procedure and would return the first column of the first
                // row. The value is discarded, so only the procedure's side effect matters and any
                // error it raises arrives as an exception.
                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                // WrapException receives the caught exception, CLASSNAME and the current method's
                // name, which is read by reflection at run time. Whatever it returns is what the
                // caller sees thrown.
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Stores a new password hash and salt for one user. Hashing happens before this call; the
        /// method only forwards the two strings.
        /// </summary>
        public static void ChangeUserPassword(uint userID, string newPasswordHash, string salt)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_p4_changepassword", conn) { CommandType = CommandType.StoredProcedure };

                // The uint ID is cast to int to fit the Integer parameter, and every uint ID in
                // this class is narrowed the same way. In C#'s default unchecked context an ID
                // above int.MaxValue wraps rather than failing. For example, 3000000000 becomes
                // -1294967296.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_userid", NpgsqlDbType.Integer, (int)userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_newpassword", NpgsqlDbType.Citext, newPasswordHash);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_salt", NpgsqlDbType.Citext, salt);

                // The returned value is not used. A database error from the procedure still
                // surfaces as an exception and is wrapped below.
                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Fills a table in a DataSet owned by the caller with one page of users matching the name
        /// filters, and reports the overall match count through totalCount. Unlike the other grid
        /// reads it loads no XML schema, so the caller's DataSet must already hold a table named
        /// tableName.
        /// </summary>
        public static void GetGridUsers(uint currentUserID, string prefix, string firstName, string middleName,
                                        string lastName, string suffix, string sortField, string sortDirection, int? take, int? skip, out int totalCount,
                                        DataSet ds, string tableName)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_p4_getgridusers", conn) { CommandType = CommandType.StoredProcedure };

                // currentUserID goes to the procedure along with the filters, so the result can
                // depend on who is asking and not only on the name fields.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_currentuserid", NpgsqlDbType.Integer, (int)currentUserID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_prefix", NpgsqlDbType.Citext, prefix);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_middlename", NpgsqlDbType.Citext, middleName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_suffix", NpgsqlDbType.Citext, suffix);
                // The sort field and direction are passed as text values. The procedure decides
                // how to apply them; nothing here checks them.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_sortfield", NpgsqlDbType.Citext, sortField);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_sortdirection", NpgsqlDbType.Citext, sortDirection);
                // take and skip are nullable int here, unlike the ushort paging with defaults used
                // by the other grid methods. A caller can leave either unset, and null is handed
                // to the helper as null.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_take", NpgsqlDbType.Integer, take);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_skip", NpgsqlDbType.Integer, skip);

                // Fill appends to a table that already has rows, so clearing first keeps rows from
                // an earlier call on the same DataSet out of this page. If no table has this name,
                // the indexer returns null and this line throws, which the catch block wraps.
                ds.Tables[tableName].Clear();

                // The adapter uses the command as its select command. Filling runs the procedure
                // and copies each result row into the target table.
                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command);

                adapter.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                // Only the first row is consulted for the overall count. For example, a page of 25
                // rows whose totalRows is 240 yields totalCount 240. An empty page has no row to
                // read, so the count becomes 0.
                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    // Convert.ToInt32 throws if totalRows holds DBNull. Indexing the row throws if
                    // the column is absent. Either error reaches the caller wrapped.
                    totalCount = Convert.ToInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sends a full user record, including a hash and salt computed beforehand, and returns the
        /// ID the procedure yields as a uint. userID, locationID and officeID are optional.
        /// specialty and interfaceID default to null, so they can be omitted.
        /// </summary>
        public static uint AddUser(string username, string prefix, string firstName, string middleName, string lastName,
                                   string suffix, string emailAddress, uint? locationID, uint? userID, uint? officeID,
                                   string passwordHash, string salt, string address1, string address2, string city,
                                   string state, string zip, string workPhone, string fax, string mobilePhone, string homePhone,
                                   string smsEmailAddress, int timeZone,
                                   string specialty = null, string interfaceID = null)
        {
            try
            {
                // Unlike the other methods, failures here, including a failure to get a
                // connection, are turned into the plain exception thrown in this method's catch
                // block rather than a wrapped one.
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_p4_adduser", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_username", NpgsqlDbType.Citext, username);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_prefix", NpgsqlDbType.Citext, prefix);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_middlename", NpgsqlDbType.Citext, middleName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_suffix", NpgsqlDbType.Citext, suffix);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_emailaddress", NpgsqlDbType.Citext, emailAddress);
                // Casting uint? to int? keeps a null as null instead of turning it into 0. A value
                // is narrowed the same way as the non-nullable IDs.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_userid", NpgsqlDbType.Integer, (int?)userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_locationid", NpgsqlDbType.Integer, (int?)locationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_officeid", NpgsqlDbType.Integer, (int?)officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_passwordhash", NpgsqlDbType.Citext, passwordHash);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_salt", NpgsqlDbType.Citext, salt);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_address1", NpgsqlDbType.Citext, address1);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_address2", NpgsqlDbType.Citext, address2);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_city", NpgsqlDbType.Citext, city);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_state", NpgsqlDbType.Citext, state);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_zip", NpgsqlDbType.Citext, zip);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_workphone", NpgsqlDbType.Citext, workPhone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_fax", NpgsqlDbType.Citext, fax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_mobilephone", NpgsqlDbType.Citext, mobilePhone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_homephone", NpgsqlDbType.Citext, homePhone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_smsemailaddress", NpgsqlDbType.Citext, smsEmailAddress);
                // timeZone is already an int and is sent without a cast. Its meaning and accepted
                // range belong to the procedure.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_timezone", NpgsqlDbType.Integer, timeZone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_specialty", NpgsqlDbType.Citext, specialty);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_interfaceid", NpgsqlDbType.Citext, interfaceID);

                // The scalar result is taken as the user's ID. ExecuteScalar gives null when the
                // procedure returns no rows at all.
                var retVal = command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                // A null result skips the return inside the try, and the method falls through to
                // return 0, so 0 tells the caller that no ID came back. A DBNull result is not
                // null and goes on to the conversion.
                if (retVal != null)
                {
                    // Convert.ToUInt32 throws InvalidCastException for DBNull and
                    // OverflowException for a negative value such as -1. Both land in the catch
                    // block below.
                    return Convert.ToUInt32(retVal);
                }
            }
            catch (Exception ex)
            {
                // A plain Exception with a fixed message is thrown, with the database error kept
                // as InnerException. Callers have to look there for the underlying cause, and
                // CLASSNAME is not attached.
                throw new Exception("Error creating/editing user", ex);
            }

            //if we made it here, something wrong happened.
            return 0;
        }

        /// <summary>
        /// Sets a user's status to a single-character code. The char goes as a case-insensitive
        /// text parameter, and the procedure decides which codes are valid.
        /// </summary>
        public static void ChangeUserStatus(uint userID, char status)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_changeuserstatus", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_userid", NpgsqlDbType.Integer, (int)userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_newstatus", NpgsqlDbType.Citext, status);

                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns the roles linked to one user in a new DataSet shaped by xmlSchema, plus the
        /// total from the first row. forParentRoles defaults to false and is forwarded as a boolean
        /// flag for the procedure to act on.
        /// </summary>
        public static DataSet GetUserRoles(uint userID, string xmlSchema, string tableName, out uint totalCount, bool forParentRoles = false)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_rbac_getuserroles", conn) { CommandType = CommandType.StoredProcedure };

                // The schema must be loaded before Fill so that the target table and its columns
                // exist. Without it ds.Tables[tableName] would be null.
                StringReader strReader = new StringReader(xmlSchema);

                // Only the user ID and the flag are sent. This read has no paging or sorting
                // parameters.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_userid", NpgsqlDbType.Integer, (int)userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_forparentroles", NpgsqlDbType.Boolean, forParentRoles);

                DataSet ds = new DataSet();
                // ReadXmlSchema creates the tables, columns and constraints described in the
                // schema but no rows. tableName must name one of those tables.
                ds.ReadXmlSchema(strReader);

                // The reader is needed only for the schema load and is closed straight after it.
                strReader.Close();

                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command);

                // Fill matches result columns to the schema's columns by name. With the adapter's
                // default settings, a result column the schema lacks is added to the table rather
                // than dropped.
                adapter.Fill(ds.Tables[tableName]);

                // The connection is handed back before the rows are read. The DataSet is
                // disconnected, so the rest of the method works on memory only.
                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    // Convert.ToUInt32 throws OverflowException on a negative totalRows and
                    // InvalidCastException on DBNull, and both are wrapped below. An empty result
                    // sets 0 instead.
                    totalCount = Convert.ToUInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }

                // A new DataSet is returned, so each call gets its own copy and a later call never
                // changes an earlier result.
                return ds;
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Links a role to a user and passes assignedBy as a separate parameter alongside the user
        /// and role IDs. All three are narrowed from uint like the other IDs.
        /// </summary>
        public static void AddUserRole(uint assignedBy, uint userID, uint roleID)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_rbac_adduserrole", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_assignedby", NpgsqlDbType.Integer, (int)assignedBy);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_userid", NpgsqlDbType.Integer, (int)userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_roleid", NpgsqlDbType.Integer, (int)roleID);

                // The scalar result is ignored. A duplicate assignment or an unknown role only
                // reaches the caller if the procedure itself raises an error.
                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Removes one user and role pair by sending only the two IDs. Unlike AddUserRole, it takes
        /// no assignedBy argument.
        /// </summary>
        public static void RemoveUserRole(uint userID, uint roleID)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_rbac_removeuserrole", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_userid", NpgsqlDbType.Integer, (int)userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_roleid", NpgsqlDbType.Integer, (int)roleID);

                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region Providers

        /// <summary>
        /// Lists the providers attached to one role, using the same schema load, fill and first-row
        /// total steps as GetUserRoles.
        /// </summary>
        public static DataSet GetRoleProviders(uint roleID, string xmlSchema, string tableName, out uint totalCount)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_rbac_getroleproviders", conn) { CommandType = CommandType.StoredProcedure };

                StringReader strReader = new StringReader(xmlSchema);

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_roleid", NpgsqlDbType.Integer, (int)roleID);

                DataSet ds = new DataSet();
                ds.ReadXmlSchema(strReader);

                strReader.Close();

                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command);

                // Rows come back shaped by the caller's schema. If tableName is not in it, the
                // null table makes Fill throw, and the catch block wraps that error.
                adapter.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    // Only the first row's totalRows is read. With three rows each carrying
                    // totalRows 3, totalCount becomes 3.
                    totalCount = Convert.ToUInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }

                return ds;
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Attaches a practitioner to a role, optionally narrowed to an office. officeID defaults
        /// to null and stays null through the int? cast when omitted.
        /// </summary>
        public static void AssociateProviderWithRole(uint roleID, uint practitionerID, uint? officeID = null)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_rbac_associateproviderwithrole", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_roleid", NpgsqlDbType.Integer, (int)roleID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_practitionerid", NpgsqlDbType.Integer, (int)practitionerID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_officeid", NpgsqlDbType.Integer, (int?)officeID);

                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Takes the same three arguments as AssociateProviderWithRole and sends them under the
        /// same parameter names to the removal procedure. officeID is again optional.
        /// </summary>
        public static void RemoveProviderFromRole(uint roleID, uint practitionerID, uint? officeID = null)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_rbac_removeproviderfromrole", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_roleid", NpgsqlDbType.Integer, (int)roleID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_practitionerid", NpgsqlDbType.Integer, (int)practitionerID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_officeid", NpgsqlDbType.Integer, (int?)officeID);

                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// The results are scoped by the authenticated user's ID. The method name differs from the
        /// procedure name, which is torvoria_p4_getcareprovidersforgrid.
        /// </summary>
        public static DataSet GetProviderListForMTSOAssociation(uint authUserID, string xmlSchema, string tableName, out uint totalCount)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_p4_getcareprovidersforgrid", conn) { CommandType = CommandType.StoredProcedure };

                StringReader strReader = new StringReader(xmlSchema);

                // The authenticated user's ID is the only parameter. No paging, sorting or filters
                // are exposed, so the DataSet holds the procedure's entire result from one read.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_authuserid", NpgsqlDbType.Integer, (int)authUserID);

                DataSet ds = new DataSet();
                ds.ReadXmlSchema(strReader);

                strReader.Close();

                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command);

                adapter.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    // The total comes from the first row in the same way as the other grid reads,
                    // and an empty result gives 0.
                    totalCount = Convert.ToUInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }

                return ds;
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns specialties for one office in a schema-shaped DataSet. It reports no total and
        /// never reads a totalRows column, so the schema need not define one. Note that officeID
        /// comes after the schema and table name in this signature.
        /// </summary>
        public static DataSet GetProviderSpecialties(string xmlSchema, string tableName, uint officeID)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_p4_getproviderspecialties", conn) { CommandType = CommandType.StoredProcedure };

                StringReader strReader = new StringReader(xmlSchema);

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_officeid", NpgsqlDbType.Integer, (int)officeID);

                DataSet ds = new DataSet();
                ds.ReadXmlSchema(strReader);

                strReader.Close();

                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command);

                adapter.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                // The DataSet is returned without any row-count check, so an office with no
                // specialties yields an empty table rather than an error.
                return ds;
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region Address Book

        /// <summary>
        /// Saves and address book office and contact
        /// </summary>
        /// <param name="actionByUser">Authorized user ID performing the action</param>
        /// <param name="officeID">Authorized user office ID</param>
        /// <remarks>
        /// NOTE: The data access for this function and the one corresponding to it on the 
        /// business object could be merged into a single one, but in the future we will 
        /// be required to split addres book contacts from offices, so this saves that step.
        /// </remarks>
        public static void SaveAddressBookOffice(uint actionByUser, uint officeID, string name, string faxNumber, bool? autoFax = null, char? autoFaxTrigger = null, uint? addressBookID = null, bool updateShared = false,
                                                                                string interfaceID = null, string description = null, string phone = null, string address1 = null, 
                                                                                string address2 = null, string address3 = null, string address4 = null, string city = null, string state = null,
                                                                                string zip = null)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                // The save is a single procedure call carrying every office field. Optional fields
                // left at their defaults go to the helper as null.
                var command = new NpgsqlCommand("torvoria_p4_addaddressbookoffice", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_officeid", NpgsqlDbType.Integer, (int)officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_name", NpgsqlDbType.Citext, name);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_description", NpgsqlDbType.Citext, description);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_fax", NpgsqlDbType.Citext, faxNumber);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_phone", NpgsqlDbType.Citext, phone);
                // autoFax is sent as a nullable boolean and autoFaxTrigger as one-character text.
                // Both default to null when the caller gives no auto-fax settings.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_autofax", NpgsqlDbType.Boolean, autoFax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_trigger", NpgsqlDbType.Citext, autoFaxTrigger);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_address1", NpgsqlDbType.Citext, address1);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_address2", NpgsqlDbType.Citext, address2);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_address3", NpgsqlDbType.Citext, address3);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_address4", NpgsqlDbType.Citext, address4);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_city", NpgsqlDbType.Citext, city);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_state", NpgsqlDbType.Citext, state);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_zip", NpgsqlDbType.Citext, zip);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_interfaceid", NpgsqlDbType.Citext, interfaceID);
                // A null addressBookID stays null through the int? cast, and a value is narrowed
                // like the other IDs. This is the only identifier of an existing entry that the
                // save sends.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_addressbookid", NpgsqlDbType.Integer, (int?)addressBookID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_updateshared", NpgsqlDbType.Citext, updateShared);

                // Nothing is read back, so the caller learns of a new entry's ID only through a
                // later read such as GetAddressBookOffices.
                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Saves one contact under an address book entry. Here addressBookID is required and
        /// addressBookContactID is the optional one. practitionerID can also be sent, and it stays
        /// null when omitted.
        /// </summary>
        public static void SaveAddressBookContact(uint actionByUser, uint officeID, uint addressBookID, string name, string faxNumber, bool? autoFax = null, char? autoFaxTrigger = null, uint? addressBookContactID = null, bool updateShared = false,
                                                                                string phoneNumber = null, string interfaceID = null, uint? practitionerID = null)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_p4_addaddressbookcontact", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_officeid", NpgsqlDbType.Integer, (int)officeID);
                // addressBookID is a plain uint in this method, so it is always sent as a value,
                // never as null.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_addressbookid", NpgsqlDbType.Integer, (int)addressBookID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_name", NpgsqlDbType.Citext, name);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_fax", NpgsqlDbType.Citext, faxNumber);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_phone", NpgsqlDbType.Citext, phoneNumber);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_autofax", NpgsqlDbType.Boolean, autoFax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_trigger", NpgsqlDbType.Citext, autoFaxTrigger);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_interfaceid", NpgsqlDbType.Citext, interfaceID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_practitionerid", NpgsqlDbType.Integer, (int?)practitionerID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_addressbookcontactid", NpgsqlDbType.Integer, (int?)addressBookContactID);
                // updateShared is sent as a boolean even at its default of false, so the procedure
                // always receives an explicit flag.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_updateshared", NpgsqlDbType.Boolean, updateShared);

                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Searches the address book entries of one office using many optional filters, each null
        /// by default, and returns one page plus the overall total. Paging defaults to take 50 and
        /// skip 0 with a descending sort. The ushort type keeps both between 0 and 65535.
        /// </summary>
        public static DataSet GetAddressBookOffices(uint officeID, string xmlSchema, string tableName, out uint totalCount, string sortField = null,
                                                                              string sortDirection = "desc", ushort take = 50, ushort skip = 0, string practiceName = null,
                                                                              string name = null, string description = null, string faxNumber = null, string phoneNumber = null, char? autoFax = null,
                                                                              char? autoFaxTrigger = null, string address1 = null, string address2 = null, string address3 = null, string address4 = null,
                                                                              string city = null, string state = null, string zip = null, string interfaceID = null, bool searchContacts = false,
                                                                              bool showShared = false)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_p4_getaddressbookoffices", conn) { CommandType = CommandType.StoredProcedure };

                StringReader strReader = new StringReader(xmlSchema);

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_officeid", NpgsqlDbType.Integer, (int)officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_practicename", NpgsqlDbType.Citext, practiceName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_name", NpgsqlDbType.Citext, name);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_description", NpgsqlDbType.Citext, description);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_fax", NpgsqlDbType.Citext, faxNumber);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_phone", NpgsqlDbType.Citext, phoneNumber);
                // In this search autoFax and autoFaxTrigger are nullable chars sent as text. The
                // save methods take autoFax as a nullable bool, so a filter has to use the
                // character form the procedure expects.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_autofax", NpgsqlDbType.Citext, autoFax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_trigger", NpgsqlDbType.Citext, autoFaxTrigger);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_address1", NpgsqlDbType.Citext, address1);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_address2", NpgsqlDbType.Citext, address2);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_address3", NpgsqlDbType.Citext, address3);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_address4", NpgsqlDbType.Citext, address4);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_city", NpgsqlDbType.Citext, city);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_state", NpgsqlDbType.Citext, state);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_zip", NpgsqlDbType.Citext, zip);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_interfaceid", NpgsqlDbType.Citext, interfaceID);
                // searchContacts and showShared are plain bools with false defaults, so they are
                // sent as true or false and never as null.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_searchcontacts", NpgsqlDbType.Boolean, searchContacts);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_showshared", NpgsqlDbType.Boolean, showShared);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_sortfield", NpgsqlDbType.Citext, sortField);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_sortdirection", NpgsqlDbType.Citext, sortDirection);
                // Widening ushort to int cannot overflow or change the value, so take 50 and skip
                // 100 arrive as 50 and 100.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_take", NpgsqlDbType.Integer, (int)take);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_skip", NpgsqlDbType.Integer, (int)skip);

                // The DataSet is built after all parameters are attached, but it still has to be
                // ready before Fill, which needs the table the schema defines.
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(strReader);
                strReader.Close();

                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command);

                adapter.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    // An empty page, for example a skip beyond the last match, leaves no row to
                    // read, so the total becomes 0 even when earlier pages had matches.
                    totalCount = Convert.ToUInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }

                return ds;
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Uses the same paging, defaults and first-row total as GetAddressBookOffices, limited to
        /// one address book entry by addressBookID. cpFirst, cpMiddle and cpLast are sent as three
        /// separate name filters.
        /// </summary>
        public static DataSet GetAddressBookContacts(uint officeID, uint addressBookID, string xmlSchema,
                                                                              string tableName, out uint totalCount, string sortField = null, string sortDirection = "desc",
                                                                              ushort take = 50, ushort skip = 0, string name = null, string faxNumber = null,
                                                                              string phoneNumber = null, char? autoFax = null, char? autoFaxTrigger = null, string interfaceID = null, string cpFirst = null, string cpMiddle = null, string cpLast = null)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_p4_getaddressbookcontacts", conn) { CommandType = CommandType.StoredProcedure };

                StringReader strReader = new StringReader(xmlSchema);

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_officeid", NpgsqlDbType.Integer, (int)officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_addressbookid", NpgsqlDbType.Integer, (int)addressBookID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_name", NpgsqlDbType.Citext, name);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_fax", NpgsqlDbType.Citext, faxNumber);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_phone", NpgsqlDbType.Citext, phoneNumber);
                // As in the office search, the auto-fax filters here are chars sent as text, not
                // booleans.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_autofax", NpgsqlDbType.Citext, autoFax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_trigger", NpgsqlDbType.Citext, autoFaxTrigger);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_interfaceid", NpgsqlDbType.Citext, interfaceID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_cpfirstname", NpgsqlDbType.Citext, cpFirst);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_cpmiddlename", NpgsqlDbType.Citext, cpMiddle);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_cplastname", NpgsqlDbType.Citext, cpLast);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_sortfield", NpgsqlDbType.Citext, sortField);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_sortdirection", NpgsqlDbType.Citext, sortDirection);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_take", NpgsqlDbType.Integer, (int)take);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_skip", NpgsqlDbType.Integer, (int)skip);

                DataSet ds = new DataSet();
                ds.ReadXmlSchema(strReader);
                strReader.Close();

                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command);

                adapter.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    // totalCount reflects all contacts that match the filters, not just the rows
                    // on this page. For example, take 50 with totalRows 73 gives 50 rows and a
                    // totalCount of 73.
                    totalCount = Convert.ToUInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }

                return ds;
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Loads the details of one address book entry into a schema-shaped DataSet, with no paging
        /// and no total. If the procedure returns no rows the table is left empty and nothing here
        /// raises an error.
        /// </summary>
        public static DataSet GetAddressBookOfficeInfo(uint addressBookID, string xmlSchema, string tableName)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_p4_getaddressbookofficedetails", conn) { CommandType = CommandType.StoredProcedure };

                StringReader strReader = new StringReader(xmlSchema);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_addressbookid", NpgsqlDbType.Integer, (int)addressBookID);

                DataSet ds = new DataSet();
                ds.ReadXmlSchema(strReader);

                strReader.Close();

                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command);

                // Fill runs even when the ID matches nothing. Callers should check the row count
                // before reading fields.
                adapter.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                return ds;
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Works like GetAddressBookOfficeInfo but is keyed by addressBookContactID, with the same
        /// schema load and fill steps.
        /// </summary>
        public static DataSet GetAddressBookContactInfo(uint addressBookContactID, string xmlSchema, string tableName)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_p4_getaddressbookcontactdetails", conn) { CommandType = CommandType.StoredProcedure };

                StringReader strReader = new StringReader(xmlSchema);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_addressbookcontactid", NpgsqlDbType.Integer, (int)addressBookContactID);

                DataSet ds = new DataSet();
                ds.ReadXmlSchema(strReader);

                strReader.Close();

                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command);

                adapter.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                return ds;
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sets a single-character status on one address book entry of the given office.
        /// updateShared defaults to false and is forwarded as a boolean.
        /// </summary>
        public static void ChangeAddressBookOfficeStatus(uint officeID, uint addressBookID, char status, bool updateShared = false)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_p4_changeaddressbookofficestatus", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_officeid", NpgsqlDbType.Integer, (int)officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_addressbookid", NpgsqlDbType.Integer, (int)addressBookID);
                // The status char goes as case-insensitive text, and the procedure decides which
                // codes are accepted.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_status", NpgsqlDbType.Citext, status);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_updateshared", NpgsqlDbType.Boolean, updateShared);

                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Works like ChangeAddressBookOfficeStatus, but the target is a single contact, identified
        /// by addressBookContactID.
        /// </summary>
        public static void ChangeAddressBookContactStatus(uint officeID, uint addressBookContactID, char status, bool updateShared = false)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_p4_changeaddressbookcontactstatus", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_officeid", NpgsqlDbType.Integer, (int)officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_addressbookcontactid", NpgsqlDbType.Integer, (int)addressBookContactID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_status", NpgsqlDbType.Citext, status);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_updateshared", NpgsqlDbType.Boolean, updateShared);

                // The result is discarded. Changing the status of a contact that does not exist
                // only fails if the procedure raises an error for it.
                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region RBAC

        /// <summary>
        /// Pages through the roles of one office, filtered by role name, description and parent
        /// role name. It uses the same descending, take 50, skip 0 defaults and first-row total as
        /// the other grid reads.
        /// </summary>
        public static DataSet GetGridRoles(uint officeID, string xmlSchema, string tableName, out uint totalCount,
                                                 string sortField = null, string sortDirection = "desc", ushort take = 50, ushort skip = 0,
                                                 string roleName = null, string roleDescription = null, string parentName = null)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_rbac_getgridroles", conn) { CommandType = CommandType.StoredProcedure };

                StringReader strReader = new StringReader(xmlSchema);

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_officeid", NpgsqlDbType.Integer, (int)officeID);
                // roleName and roleDescription are sent as p_name and p_description, so the C#
                // names and the procedure names differ here.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_name", NpgsqlDbType.Citext, roleName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_description", NpgsqlDbType.Citext, roleDescription);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_parentname", NpgsqlDbType.Citext, parentName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_sortfield", NpgsqlDbType.Citext, sortField);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_sortdirection", NpgsqlDbType.Citext, sortDirection);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_take", NpgsqlDbType.Integer, (int)take);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_skip", NpgsqlDbType.Integer, (int)skip);

                DataSet ds = new DataSet();
                ds.ReadXmlSchema(strReader);
                strReader.Close();

                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command);

                adapter.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    totalCount = Convert.ToUInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }

                return ds;
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Lists the elements that can be given to one role, with paging and filters. In this
        /// signature xmlSchema and tableName come before roleID.
        /// </summary>
        public static DataSet GetRBACElementsForAssignment(string xmlSchema, string tableName, uint roleID, out uint totalCount,
                                                                                 string sortField = null, string sortDirection = "desc", ushort take = 50, ushort skip = 0,
                                                                                 string elementName = null, string elementDescription = null, string groupName = null, short? accessType = null)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_rbac_getelementsforroleassignment", conn) { CommandType = CommandType.StoredProcedure };

                StringReader strReader = new StringReader(xmlSchema);

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_roleid", NpgsqlDbType.Integer, (int)roleID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_elementname", NpgsqlDbType.Citext, elementName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_elementdescription", NpgsqlDbType.Citext, elementDescription);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_groupname", NpgsqlDbType.Citext, groupName);
                // accessType is a nullable short passed without a cast, while
                // ChangeRoleElementAccess takes a ushort. A null is handed to the helper as null.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_accesstype", NpgsqlDbType.Integer, accessType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_sortfield", NpgsqlDbType.Citext, sortField);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_sortdirection", NpgsqlDbType.Citext, sortDirection);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_take", NpgsqlDbType.Integer, (int)take);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_skip", NpgsqlDbType.Integer, (int)skip);

                DataSet ds = new DataSet();
                ds.ReadXmlSchema(strReader);
                strReader.Close();

                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command);

                adapter.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    // The total is read from the first row as elsewhere, and an empty page gives
                    // 0.
                    totalCount = Convert.ToUInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }

                return ds;
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sends a role's name, owning office and parent role. parentRoleID is a plain uint, so a
        /// parent ID value is sent for every role saved here. roleID is optional and stays null
        /// through the int? cast.
        /// </summary>
        public static void AddRBACRole(string roleName, uint officeID, uint parentRoleID, string roleDescription = null, uint? roleID = null)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_rbac_addrole", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_rolename", NpgsqlDbType.Citext, roleName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_officeid", NpgsqlDbType.Integer, (int)officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_parentroleid", NpgsqlDbType.Integer, (int)parentRoleID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_roledescription", NpgsqlDbType.Citext, roleDescription);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_roleid", NpgsqlDbType.Integer, (int?)roleID);

                // Nothing is read back, so a caller that needs the new role's ID has to query for
                // it afterwards, for example through GetGridRoles.
                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Deletes a role by its ID alone. Whatever happens to that role's user, provider or
        /// element links is decided by the procedure.
        /// </summary>
        public static void DeleteRBACRole(uint roleID)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_rbac_deleterole", conn) { CommandType = CommandType.StoredProcedure };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_roleid", NpgsqlDbType.Integer, (int)roleID);

                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sets the access level of one element for one role. accessType is widened from ushort, so
        /// values from 0 to 65535 arrive unchanged.
        /// </summary>
        public static void ChangeRoleElementAccess(uint roleID, uint elementID, ushort accessType)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var command = new NpgsqlCommand("torvoria_rbac_changeelementroleaccess", conn) { CommandType = CommandType.StoredProcedure };

                // These parameter names carry an rbac prefix, unlike the p_roleid used elsewhere.
                // They have to match this procedure's own parameter names.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_rbacroleid", NpgsqlDbType.Integer, (int)roleID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_rbacelementid", NpgsqlDbType.Integer, (int)elementID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(command.Parameters, "p_accesstype", NpgsqlDbType.Integer, (int)accessType);

                command.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                throw ExceptionHandler.WrapException(e, CLASSNAME, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

    }
}
