/*
 * Reads role-based access control data into DataSets through PostgreSQL stored procedures. It
 * covers a user's access control entries, the roles for an office queried by user ID with filter,
 * sort and paging inputs, and the child roles of one role with sort and paging inputs. The two
 * paged lookups also report a total count taken from the totalRows column of the first returned
 * row. Every method wraps any exception with CLASSNAME and its own method name before rethrowing.
 */
using System;

using System.Data;
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.SharedServices.Exceptions;

using Npgsql;
using log4net;

namespace TORVORIA.DataAccess.RBAC
{
    using NpgsqlManager = TORVORIA.DataAccess.NpgsqlManager.NpgsqlManager;

    public class ReadAccess : DataReaderBase
    {
        private const string CLASSNAME = "TORVORIA.DataAccess.RBAC.ReadAccess";


        /// <summary>
        /// ds is passed by ref so that a DataSet created here, when the caller passes null, reaches
        /// the caller.
        /// </summary>
        public static void GetUserAccessControl(int userID, ref DataSet ds, string tableName)
        {

            try
            {

                var conn = NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_rbac_getuseraccesscontrol", conn);
                cmd.CommandType = CommandType.StoredProcedure;


                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Integer, userID);


                // With no DataSet or no table name, the whole DataSet is filled, and created first
                // if null. Fill then places the first result set in a table named "Table". Nothing
                // is cleared on this path, so rows are added to that table if it already exists.
                if (ds == null || tableName == null)
                {
                    if (ds == null)
                        ds = new DataSet();
                    NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                    da.Fill(ds);
                    NpgsqlManager.CloseConn(conn);
                }
                else
                {
                    // Otherwise the named table must already exist, and it is emptied before
                    // refilling.
                    ds.Tables[tableName].Clear();
                    NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                    da.Fill(ds.Tables[tableName]);
                    NpgsqlManager.CloseConn(conn);
                }



            }
            catch (Exception exc)
            {
                throw ExceptionHandler.WrapException(exc, CLASSNAME, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        public static void GetRolesForOffice(int userID, string roleName, string roleDescription,
            bool? editable, string sortField, string sortDirection, int? take,
            int? skip, out int totalCount, DataSet ds, string tableName)
        {

            try
            {
                var conn = NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_rbac_getrolesforoffice", conn)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Integer, userID);
                // Filter texts go as citext. editable, take and skip are nullable, so callers may
                // pass null for them.
                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_rolename", NpgsqlTypes.NpgsqlDbType.Citext, roleName);
                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_roledescription", NpgsqlTypes.NpgsqlDbType.Citext, roleDescription);
                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_editable", NpgsqlTypes.NpgsqlDbType.Boolean, editable);
                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_sortfield", NpgsqlTypes.NpgsqlDbType.Citext, sortField);
                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_sortdirection", NpgsqlTypes.NpgsqlDbType.Citext, sortDirection);
                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_take", NpgsqlTypes.NpgsqlDbType.Integer, take);
                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_skip", NpgsqlTypes.NpgsqlDbType.Integer, skip);

                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);
                NpgsqlManager.CloseConn(conn);

                // totalCount comes from the first row's totalRows column: if that column holds 57,
                // totalCount is 57 whatever number of rows the table holds. An empty table gives
                // 0. A missing column throws ArgumentException and a null value throws
                // InvalidCastException; both are wrapped below.
                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    totalCount = Convert.ToInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }

            }
            catch (Exception exc)
            {
                throw ExceptionHandler.WrapException(exc, CLASSNAME, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// Same paged pattern as GetRolesForOffice, keyed by rbacRoleID instead of the name,
        /// description and editable filters.
        /// </summary>
        public static void GetChildRoles(int rbacRoleID, int userID, string sortField, string sortDirection, int? take,
            int? skip, out int totalCount, DataSet ds, string tableName)
        {

            try
            {
                var conn = NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_rbac_getchildroles", conn)
                {
                    CommandType = CommandType.StoredProcedure
                };


                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_rbacroleid", NpgsqlTypes.NpgsqlDbType.Integer, rbacRoleID);
                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Integer, userID);
                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_sortfield", NpgsqlTypes.NpgsqlDbType.Citext, sortField);
                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_sortdirection", NpgsqlTypes.NpgsqlDbType.Citext, sortDirection);
                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_take", NpgsqlTypes.NpgsqlDbType.Integer, take);
                NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_skip", NpgsqlTypes.NpgsqlDbType.Integer, skip);

                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);
                NpgsqlManager.CloseConn(conn);

                // As above, an empty result yields totalCount 0. An out parameter must be set on
                // every path that returns normally, which both branches do.
                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    totalCount = Convert.ToInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }
            }
            catch (Exception exc)
            {
                throw ExceptionHandler.WrapException(exc, CLASSNAME, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
