/*
 * Fetches billing-related result sets from PostgreSQL stored procedures and loads them into a
 * table that the caller already holds inside a DataSet. Every public method follows one fixed
 * sequence: take a connection from NpgsqlManager, build a stored-procedure command, bind typed
 * parameters, clear the target table, fill it through an NpgsqlDataAdapter, then close the
 * connection. The methods keep no state of their own. The only shared object is the caller's
 * DataSet, whose named table is overwritten on each call. Exceptions are not caught here, so
 * database and adapter errors reach the caller unwrapped.
 */
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System;
using System.Data;
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;
using NpgsqlTypes;
using System.Data.Common;
using Npgsql;

namespace TORVORIA.DataAccess.BackOffice
{
    /// <summary>
    /// Exposes only static methods, so no instance state carries over between calls.
    /// </summary>
    public class Billing : DataAccessBase
    {

        private const string PAGENAME = "TORVORIA.DataAccess.BackOffice.Billing";

        /// <summary>
        /// Get Billing info (VR, Phone Calls, Fax) for given Date range. Result set is returned in the given DataSet and table
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>

        public static void GetBillingInfo(DateTime startDate, DateTime endDate, DataSet ds, string tableName)
        {
            // Each call gets its own connection, hands it to the command, and releases it through
            // CloseConn at the end of the method.
            var conn = NpgsqlManager.NpgsqlManager.GetConnection();
            // The first argument is the name of a database function, not SQL text, because
            // CommandType is set to StoredProcedure on the next line.
            var cmd = new Npgsql.NpgsqlCommand("torvoria_billing_getbillinginfo", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            // The parameter names and NpgsqlDbType values must match the stored procedure's
            // signature. Both dates are sent as Timestamp, and nothing here checks that startDate
            // comes before endDate.
            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_billingstartdate", NpgsqlDbType.Timestamp, startDate);
            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_billingenddate", NpgsqlDbType.Timestamp, endDate);

            // The table must already exist in ds under tableName, because the DataSet indexer
            // returns null for an unknown name and Clear would then throw a NullReferenceException
            // before any query runs. Clearing keeps the columns and drops the old rows, so the new
            // result replaces earlier data instead of adding to it.
            ds.Tables[tableName].Clear();
            var adapter = new NpgsqlDataAdapter(cmd);
            // Fill runs the procedure and adds one row per returned record. With the adapter's
            // default settings, any result columns missing from the table are added to it.
            adapter.Fill(ds.Tables[tableName]);
            // The rows are already copied into the DataTable at this point, and the table stays
            // usable after the connection is closed.
            NpgsqlManager.NpgsqlManager.CloseConn(conn);
        }

        /// <summary>
        /// Get Billing info (VR, Phone Calls, Fax) for given OfficeID. Result set is returned in the given DataSet and table
        /// </summary>
        /// <param name="officeID"></param>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        public static void GetBillingInfo(int officeID, DataSet ds, string tableName)
        {
            // Uses the same load sequence as the date-range overload, but the procedure is scoped
            // by office instead of by dates.
            var conn = NpgsqlManager.NpgsqlManager.GetConnection();
            var cmd = new Npgsql.NpgsqlCommand("torvoria_billing_getclientbillinginfo", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            // officeID is passed as given, and no range check is made here for 0 or negative ids.
            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);

            ds.Tables[tableName].Clear();
            var adapter = new NpgsqlDataAdapter(cmd);
            adapter.Fill(ds.Tables[tableName]);
            NpgsqlManager.NpgsqlManager.CloseConn(conn);
        }


        /// <summary>
        /// Get Locations info for given OfficeID. Result set is returned in the given DataSet and table
        /// </summary>
        /// <param name="officeID"></param>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        public static void GetLocations(int officeID, DataSet ds, string tableName)
        {
            // Loads the office's locations rather than billing figures, with the same
            // clear-then-fill handling of the caller's table.
            var conn = NpgsqlManager.NpgsqlManager.GetConnection();
            var cmd = new Npgsql.NpgsqlCommand("torvoria_billing_getlocations", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);

            ds.Tables[tableName].Clear();
            var adapter = new NpgsqlDataAdapter(cmd);
            adapter.Fill(ds.Tables[tableName]);
            NpgsqlManager.NpgsqlManager.CloseConn(conn);
        }
        /// <summary>
        /// Scoped by both office and dates, bound as p_officeid, p_startdate and p_enddate. The
        /// phone, fax and VR-line methods below bind the same three parameters.
        /// </summary>
        public static void GetLinesBillingInfo(int officeID, DateTime startDate, DateTime endDate, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.NpgsqlManager.GetConnection();
            var cmd = new Npgsql.NpgsqlCommand("torvoria_billing_getlinesbillinginfo", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);
            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_startdate", NpgsqlDbType.Timestamp, startDate);
            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_enddate", NpgsqlDbType.Timestamp, endDate);

            ds.Tables[tableName].Clear();
            var adapter = new NpgsqlDataAdapter(cmd);
            adapter.Fill(ds.Tables[tableName]);
            NpgsqlManager.NpgsqlManager.CloseConn(conn);
        }

        /// <summary>
        /// Differs from GetLinesBillingInfo only in the stored procedure it calls. The parameters
        /// and the handling of the table are identical.
        /// </summary>
        public static void GetPhoneBillingInfo(int officeID, DateTime startDate, DateTime endDate, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.NpgsqlManager.GetConnection();
            var cmd = new Npgsql.NpgsqlCommand("torvoria_billing_getphonebillinginfo", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);
            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_startdate", NpgsqlDbType.Timestamp, startDate);
            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_enddate", NpgsqlDbType.Timestamp, endDate);

            ds.Tables[tableName].Clear();
            var adapter = new NpgsqlDataAdapter(cmd);
            adapter.Fill(ds.Tables[tableName]);
            NpgsqlManager.NpgsqlManager.CloseConn(conn);
        }

        /// <summary>
        /// Same office-and-date pattern as GetPhoneBillingInfo, aimed at the fax billing procedure.
        /// </summary>
        public static void GetFaxBillingInfo(int officeID, DateTime startDate, DateTime endDate, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.NpgsqlManager.GetConnection();
            var cmd = new Npgsql.NpgsqlCommand("torvoria_billing_getfaxbillinginfo", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);
            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_startdate", NpgsqlDbType.Timestamp, startDate);
            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_enddate", NpgsqlDbType.Timestamp, endDate);

            ds.Tables[tableName].Clear();
            var adapter = new NpgsqlDataAdapter(cmd);
            adapter.Fill(ds.Tables[tableName]);
            NpgsqlManager.NpgsqlManager.CloseConn(conn);
        }

        /// <summary>
        /// Same office-and-date pattern, aimed at the VR lines billing procedure.
        /// </summary>
        public static void GetVRLinesBillingInfo(int officeID, DateTime startDate, DateTime endDate, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.NpgsqlManager.GetConnection();
            var cmd = new Npgsql.NpgsqlCommand("torvoria_billing_getvrlinesbillinginfo", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);
            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_startdate", NpgsqlDbType.Timestamp, startDate);
            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_enddate", NpgsqlDbType.Timestamp, endDate);

            ds.Tables[tableName].Clear();
            var adapter = new NpgsqlDataAdapter(cmd);
            adapter.Fill(ds.Tables[tableName]);
            NpgsqlManager.NpgsqlManager.CloseConn(conn);
        }

        /// <summary>
        /// Takes no date range, so p_officeid is the only value sent to the procedure.
        /// </summary>
        public static void GetAdditionalBillingInfo(int officeID, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.NpgsqlManager.GetConnection();
            var cmd = new Npgsql.NpgsqlCommand("torvoria_billing_getadditionalbillinginfo", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);

            ds.Tables[tableName].Clear();
            var adapter = new NpgsqlDataAdapter(cmd);
            adapter.Fill(ds.Tables[tableName]);
            NpgsqlManager.NpgsqlManager.CloseConn(conn);
        }

        /// <summary>
        /// Office-only lookup like GetAdditionalBillingInfo, with the same single p_officeid
        /// parameter and the same table handling.
        /// </summary>
        public static void GetPhoneNumberBillingInfo(int officeID, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.NpgsqlManager.GetConnection();
            var cmd = new Npgsql.NpgsqlCommand("torvoria_billing_getphonenumberbillinginfo", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);

            ds.Tables[tableName].Clear();
            var adapter = new NpgsqlDataAdapter(cmd);
            adapter.Fill(ds.Tables[tableName]);
            NpgsqlManager.NpgsqlManager.CloseConn(conn);
        }
    }
}
