/*
 * Runs PostgreSQL stored procedures that list work items for the current user and loads each
 * result into a table the caller has already added to a DataSet. Every method follows the same
 * path: get a connection, build a StoredProcedure command, bind typed parameters through
 * NpgsqlManager.AddWithValueNullable, clear the target table, fill it with an NpgsqlDataAdapter,
 * then close the connection. The filtered variants also take sort field, direction, take and skip,
 * and report a total count read from the first returned row. The other variants take only the user
 * id and, sometimes, a flag. The only shared state is the PAGENAME constant, so the methods can be
 * called in any order. Any exception is passed to ExceptionHandler.WrapException and its result is
 * thrown instead.
 */
using log4net;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess.P4
{
    /// <summary>
    /// Has only static members and keeps no per-call state between them, so one method can run
    /// while another is in progress without sharing anything except the connection helper.
    /// </summary>
    public class Folders : DataAccessBase
    {
        /// <summary>
        /// Passed to ExceptionHandler.WrapException together with the method name, so every wrapped
        /// error names this class as the place it came from.
        /// </summary>
        private const string PAGENAME = "TORVORIA.DataAccess.P4.Folders";

        /// <summary>
        /// Calls torvoria_p4_gettranscriberinbox with the current user, text filters, an upload
        /// range and a routing value, plus sort, take and skip. It replaces the rows of
        /// ds.Tables[tableName] and sets totalCount from the "totalRows" column of the first
        /// returned row. The table named tableName must already exist in ds: the
        /// DataTableCollection indexer returns null for an unknown name, so the Clear call would
        /// throw. That exception is caught and wrapped like any other.
        /// </summary>
        public static void GetTranscriberInbox(int currentUserID,
                                    string cpFirstName, string cpLastName, object uploadedFrom, object uploadedTo, object routing, string filename, string practice, string workType, string jobNumber, 
                                    string sortField, string sortDirection, 
                                    int? take, int? skip, 
                                    out int totalCount, DataSet ds, string tableName)
        {
            try
            {
                // A fresh connection is obtained on every call and released by CloseConn after the
                // fill, so no connection is held between calls.
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_gettranscriberinbox", conn);
                // With CommandType.StoredProcedure the command text is used as the function name,
                // and the parameters added below are bound by their names.
                cmd.CommandType = CommandType.StoredProcedure;

                // Each parameter name must match a parameter declared by the stored procedure, and
                // each NpgsqlDbType fixes how the value is sent. Changing a procedure signature
                // therefore means changing these names and types here too.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, currentUserID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_cpfirstname", NpgsqlDbType.Citext, cpFirstName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_cplastname", NpgsqlDbType.Citext, cpLastName);
                // uploadedFrom, uploadedTo and routing are declared as object, so the compiler
                // checks nothing about them. Whatever the caller passes has to be writable as the
                // NpgsqlDbType given on its line when the command executes.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_uploadedfrom", NpgsqlDbType.Timestamp, uploadedFrom);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_uploadedto", NpgsqlDbType.Citext, uploadedTo);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_routing", NpgsqlDbType.Integer, routing);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_filename", NpgsqlDbType.Citext, filename);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_practice", NpgsqlDbType.Citext, practice);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_worktype", NpgsqlDbType.Citext, workType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_jobnumber", NpgsqlDbType.Citext, jobNumber);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_sortfield", NpgsqlDbType.Citext, sortField);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_sortdirection", NpgsqlDbType.Citext, sortDirection);
                // take and skip are nullable, so paging is optional here. They are handed to the
                // procedure unchanged; for example, take 25 and skip 50 asks for the third page of
                // 25 rows.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_take", NpgsqlDbType.Integer, take);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_skip", NpgsqlDbType.Integer, skip);

                // DataAdapter.Fill adds rows to a table and does not remove existing ones.
                // Clearing first makes the table hold only this call's result instead of an
                // earlier page plus this one.
                ds.Tables[tableName].Clear();

                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                // Fill opens the connection itself if it is closed and creates any missing columns
                // from the result set, so "totalRows" appears in the table only if the procedure
                // returns that column.
                da.Fill(ds.Tables[tableName]);

                // The connection is closed before totalCount is read. This is fine because the
                // rows are already copied into the in-memory DataTable.
                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                // The procedure is expected to put the overall match count on its rows, and only
                // row 0 is read. For example, a page of 25 rows whose first row carries totalRows
                // 130 sets totalCount to 130, which lets the caller work out that there are 6
                // pages of 25.
                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    // Convert.ToInt32 throws InvalidCastException if the value is DBNull, and the
                    // indexer throws if the column is absent. Either exception reaches the catch
                    // block below and is wrapped.
                    totalCount = Convert.ToInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    // An empty result gives 0. The out parameter must be assigned on every path
                    // that returns normally, and this branch covers the case where there is no row
                    // to read.
                    totalCount = 0;
                }
            }
            catch (Exception ex)
            {
                // Wrapping keeps the original exception together with PAGENAME and the method name
                // taken by reflection. Callers therefore see whatever exception type WrapException
                // returns, not the raw Npgsql or data exception.
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// Calls torvoria_p4_gettranscriberqa with many text filters, an onlyMyFiles flag, the user
        /// id and paging. It fills the table and totalCount in the same way as GetTranscriberInbox.
        /// All filters, dates included, are sent as case-insensitive text, so any parsing or
        /// comparison of them happens in the procedure.
        /// </summary>
        public static void GetTranscriberQA(string dictationID, string dictated, string uploaded, string routed, string priority, string routing, string account,
                                    string providerFirst, string providerLast, string clinicNote, string reportType, string workType, string mrn,
                                    string patientFirst, string patientLast, string dov, string dob, string icd9Codes, string encounter, string billLines, string payLines, bool onlyMyFiles, int currentUserID,
                                    string sortField, string sortDirection,
                                    int? take, int? skip,
                                    out int totalCount, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_gettranscriberqa", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                // Most optional filters are turned from "" into null before binding, so an empty
                // filter reaches the helper exactly as an omitted one would. dictationID,
                // dictated, uploaded, routed, account and encounter are not normalized and are
                // passed as given, empty strings included.
                priority = String.IsNullOrEmpty(priority) ? null : priority;
                routing = String.IsNullOrEmpty(routing) ? null : routing;
                providerFirst = String.IsNullOrEmpty(providerFirst) ? null : providerFirst;
                providerLast = String.IsNullOrEmpty(providerLast) ? null : providerLast;
                clinicNote = String.IsNullOrEmpty(clinicNote) ? null : clinicNote;
                reportType = String.IsNullOrEmpty(reportType) ? null : reportType;
                workType = String.IsNullOrEmpty(workType) ? null : workType;
                mrn = String.IsNullOrEmpty(mrn) ? null : mrn;
                patientFirst = String.IsNullOrEmpty(patientFirst) ? null : patientFirst;
                patientLast = String.IsNullOrEmpty(patientLast) ? null : patientLast;
                dov = String.IsNullOrEmpty(dov) ? null : dov;
                dob = String.IsNullOrEmpty(dob) ? null : dob;
                icd9Codes = String.IsNullOrEmpty(icd9Codes) ? null : icd9Codes;
                billLines = String.IsNullOrEmpty(billLines) ? null : billLines;
                payLines = String.IsNullOrEmpty(payLines) ? null : payLines;

                // The order in which parameters are added does not affect name binding, but the
                // list has to contain exactly the names the procedure accepts.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Citext, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictated", NpgsqlDbType.Citext, dictated);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_uploaded", NpgsqlDbType.Citext, uploaded);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_routed", NpgsqlDbType.Citext, routed);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_priority", NpgsqlDbType.Citext, priority);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_routing", NpgsqlDbType.Citext, routing);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_account", NpgsqlDbType.Citext, account);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_providerfirst", NpgsqlDbType.Citext, providerFirst);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_providerlast", NpgsqlDbType.Citext, providerLast);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_clinicnote", NpgsqlDbType.Citext, clinicNote);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_reporttype", NpgsqlDbType.Citext, reportType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_worktype", NpgsqlDbType.Citext, workType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_patientfirst", NpgsqlDbType.Citext, patientFirst);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_patientlast", NpgsqlDbType.Citext, patientLast);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dov", NpgsqlDbType.Citext, dov);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dob", NpgsqlDbType.Citext, dob);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_icd9codes", NpgsqlDbType.Citext, icd9Codes);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_encounter", NpgsqlDbType.Citext, encounter);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_billlines", NpgsqlDbType.Citext, billLines);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_paylines", NpgsqlDbType.Citext, payLines);
                // onlyMyFiles is always a concrete bool here, so p_onlymyfiles is never null.
                // Whether it restricts rows to currentUserID is decided inside the procedure.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_onlymyfiles", NpgsqlDbType.Boolean, onlyMyFiles);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, currentUserID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_sortfield", NpgsqlDbType.Citext, sortField);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_sortdirection", NpgsqlDbType.Citext, sortDirection);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_take", NpgsqlDbType.Integer, take);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_skip", NpgsqlDbType.Integer, skip);

                // Clearing before filling matters most for paged calls. Without it, moving from
                // one page to the next would leave both pages' rows in the table.
                ds.Tables[tableName].Clear();

                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    // This reads the same "totalRows" convention as the inbox query: row 0 carries
                    // the total, and a missing or null value raises an exception that is wrapped
                    // below.
                    totalCount = Convert.ToInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }

        /// <summary>
        /// Marked Obsolete, so any caller of this overload gets a compiler warning. The method body
        /// still runs normally.
        /// </summary>
        [Obsolete("Use version with fileName instead")]
        public static void GetPractitionerPending(string dictationID, string dictated, string uploaded, string priority,
                                    string providerFirst, string providerLast, string clinicNote, string reportType, string workType, string mrn,
                                    string patientFirst, string patientLast, string icd9Codes, bool onlyMyFiles, int currentUserID,
                                    string sortField, string sortDirection,
                                    int? take, int? skip,
                                    out int totalCount, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getpractitionerpending", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                priority = String.IsNullOrEmpty(priority) ? null : priority;
                providerFirst = String.IsNullOrEmpty(providerFirst) ? null : providerFirst;
                providerLast = String.IsNullOrEmpty(providerLast) ? null : providerLast;
                clinicNote = String.IsNullOrEmpty(clinicNote) ? null : clinicNote;
                reportType = String.IsNullOrEmpty(reportType) ? null : reportType;
                workType = String.IsNullOrEmpty(workType) ? null : workType;
                mrn = String.IsNullOrEmpty(mrn) ? null : mrn;
                patientFirst = String.IsNullOrEmpty(patientFirst) ? null : patientFirst;
                patientLast = String.IsNullOrEmpty(patientLast) ? null : patientLast;
                icd9Codes = String.IsNullOrEmpty(icd9Codes) ? null : icd9Codes;
                // This is the only method that supplies a default sort direction. A null or empty
                // sortDirection is sent as "Desc", while a given value such as "Asc" passes
                // through unchanged. sortField gets no default and may reach the procedure as null
                // or empty.
                sortDirection = String.IsNullOrEmpty(sortDirection) ? "Desc" : sortDirection;

                // dictationID, dictated and uploaded are not normalized in this overload either,
                // so empty strings reach the procedure as empty strings.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Citext, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictated", NpgsqlDbType.Citext, dictated);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_uploaded", NpgsqlDbType.Citext, uploaded);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_priority", NpgsqlDbType.Citext, priority);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_providerfirst", NpgsqlDbType.Citext, providerFirst);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_providerlast", NpgsqlDbType.Citext, providerLast);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_clinicnote", NpgsqlDbType.Citext, clinicNote);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_reporttype", NpgsqlDbType.Citext, reportType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_worktype", NpgsqlDbType.Citext, workType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_patientfirst", NpgsqlDbType.Citext, patientFirst);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_patientlast", NpgsqlDbType.Citext, patientLast);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_icd9codes", NpgsqlDbType.Citext, icd9Codes);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_onlymyfiles", NpgsqlDbType.Boolean, onlyMyFiles);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, currentUserID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_sortfield", NpgsqlDbType.Citext, sortField);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_sortdirection", NpgsqlDbType.Citext, sortDirection);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_take", NpgsqlDbType.Integer, take);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_skip", NpgsqlDbType.Integer, skip);

                ds.Tables[tableName].Clear();

                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    // If the procedure returns rows without a "totalRows" column, the column is
                    // not created by Fill and this lookup throws. The failure is then reported
                    // through the wrapped exception.
                    totalCount = Convert.ToInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// This overload takes only the user id and the onlyMyFiles flag and calls a different
        /// procedure, torvoria_p4_getpractitionerpending2. It has no filters, sorting, paging or
        /// totalCount, so whatever rows the procedure returns are loaded in full. The wrapped error
        /// reports the same method name as the other overload because reflection yields the name
        /// without its signature.
        /// </summary>
        public static void GetPractitionerPending(int userId, bool onlyMyFiles, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getpractitionerpending2", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                // Only two parameters are bound, so the procedure has to accept exactly
                // p_onlymyfiles and p_currentuserid by name.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_onlymyfiles", NpgsqlDbType.Boolean, onlyMyFiles);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, userId);

                // The target table is cleared even if the procedure later fails, so after an
                // exception the table may be left empty.
                ds.Tables[tableName].Clear();

                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// Loads the result of torvoria_p4_getpractitionerinbox2 for the user into the named table.
        /// It takes the same two inputs as the unpaged pending overload and follows the same clear,
        /// fill and close sequence, with no count returned.
        /// </summary>
        public static void GetPractitionerInbox(int userId, bool onlyMyFiles, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getpractitionerinbox2", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_onlymyfiles", NpgsqlDbType.Boolean, onlyMyFiles);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, userId);

                ds.Tables[tableName].Clear();

                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// Loads the result of torvoria_p4_getpractitionerreceived2. It uses the same two-parameter
        /// pattern and unpaged full load as the inbox and pending variants.
        /// </summary>
        public static void GetPractitionerReceived(int userId, bool onlyMyFiles, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getpractitionerreceived2", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_onlymyfiles", NpgsqlDbType.Boolean, onlyMyFiles);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, userId);

                ds.Tables[tableName].Clear();

                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// Loads the result of torvoria_p4_getpractitionerrejected2 for the user and flag,
        /// replacing any rows the table already held.
        /// </summary>
        public static void GetPractitionerRejected(int userId, bool onlyMyFiles, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getpractitionerrejected2", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_onlymyfiles", NpgsqlDbType.Boolean, onlyMyFiles);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, userId);

                ds.Tables[tableName].Clear();

                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// Loads the result of torvoria_p4_getpractitionerfinal2. This is the last of the five
        /// methods whose signature and flow differ only in the procedure they call.
        /// </summary>
        public static void GetPractitionerFinal(int userId, bool onlyMyFiles, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getpractitionerfinal2", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_onlymyfiles", NpgsqlDbType.Boolean, onlyMyFiles);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, userId);

                ds.Tables[tableName].Clear();

                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// Calls torvoria_p4_getpractitionercc with text filters, a queryType, the user id, sorting
        /// and paging, and returns totalCount from row 0's "totalRows". Unlike the QA and obsolete
        /// pending queries, it does no empty-to-null conversion, so "" and null filters reach the
        /// helper as different values.
        /// </summary>
        public static void GetPractitionerCC(string dictationID, string dictated, string uploaded, string finished, string priority,
                                    string providerFirst, string providerLast, string clinicNote, string reportType, string workType, string mrn,
                                    string patientFirst, string patientLast, string icd9Codes, string billLines, string payLines, string queryType, int currentUserID,
                                    string sortField, string sortDirection,
                                    int? take, int? skip,
                                    out int totalCount, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getpractitionercc", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Citext, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictated", NpgsqlDbType.Citext, dictated);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_uploaded", NpgsqlDbType.Citext, uploaded);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_finished", NpgsqlDbType.Citext, finished);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_priority", NpgsqlDbType.Citext, priority);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_providerfirst", NpgsqlDbType.Citext, providerFirst);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_providerlast", NpgsqlDbType.Citext, providerLast);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_clinicnote", NpgsqlDbType.Citext, clinicNote);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_reporttype", NpgsqlDbType.Citext, reportType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_worktype", NpgsqlDbType.Citext, workType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_patientfirst", NpgsqlDbType.Citext, patientFirst);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_patientlast", NpgsqlDbType.Citext, patientLast);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_icd9codes", NpgsqlDbType.Citext, icd9Codes);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_billlines", NpgsqlDbType.Citext, billLines);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_paylines", NpgsqlDbType.Citext, payLines);
                // queryType is sent as case-insensitive text. Its meaning is decided entirely by
                // the procedure, since nothing here checks its value.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_querytype", NpgsqlDbType.Citext, queryType);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, currentUserID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_sortfield", NpgsqlDbType.Citext, sortField);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_sortdirection", NpgsqlDbType.Citext, sortDirection);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_take", NpgsqlDbType.Integer, take);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_skip", NpgsqlDbType.Integer, skip);

                ds.Tables[tableName].Clear();

                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);

                // If a page is requested beyond the last match, no rows come back and totalCount
                // is 0 by the branch below, because no row is available to read "totalRows" from.
                if (ds.Tables[tableName].Rows.Count > 0)
                {
                    totalCount = Convert.ToInt32(ds.Tables[tableName].Rows[0]["totalRows"]);
                }
                else
                {
                    totalCount = 0;
                }
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// Takes only the user id, with no flag, paging or count, and loads the result of
        /// torvoria_p4_getpractitioneresignreview2 into the named table.
        /// </summary>
        public static void GetPractitionerESignReview(int userId, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getpractitioneresignreview2", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, userId);

                ds.Tables[tableName].Clear();

                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// Loads the result of torvoria_p4_getfaxfailures2 for the user. Like the other
        /// single-parameter methods, it returns rows only through ds and gives no count.
        /// </summary>
        public static void GetFaxFailures(int currentUserID, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getfaxfailures2", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, currentUserID);

                ds.Tables[tableName].Clear();

                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
        /// <summary>
        /// Loads the result of torvoria_p4_getfaxlog2 for the user into the named table, replacing
        /// its previous contents.
        /// </summary>
        public static void GetFaxLog(int currentUserID, DataSet ds, string tableName)
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand cmd = new NpgsqlCommand("torvoria_p4_getfaxlog2", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, currentUserID);

                ds.Tables[tableName].Clear();

                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception ex)
            {
                // As in every method here, the catch covers the whole sequence from getting the
                // connection to closing it. A failure at any step ends up as the exception
                // returned by WrapException.
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
        }
    }
}
