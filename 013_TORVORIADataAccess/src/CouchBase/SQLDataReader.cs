/*
 * Loads practitioner-folder rows from a PostgreSQL stored procedure into a caller-supplied DataSet
 * table, filtered by an optional dictation id, office id and date range. It follows the same
 * connect, bind, clear, fill and close sequence as the billing loaders, but wraps any exception
 * before rethrowing it.
 */
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System;
using System.Data;
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;
using NpgsqlTypes;
using System.Reflection;
using Npgsql;

namespace TORVORIA.DataAccess.CouchBase
{
    public class SQLDataReader : DataAccessBase
    {
        private const string PAGENAME = "TORVORIA.DataAccess.CouchBase.SQLDataReader";

        public static void GetPractitionerFoldersData(long? dictationID, int? officeID, DateTime? startDate, DateTime? endDate, DataSet ds, string tableName)
        {
            try
            {
                var conn = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_db2cb_practitionerfolders", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                // All four filters are nullable and are handed to AddWithValueNullable as they
                // are, so that helper decides how a missing filter is sent.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_startdate", NpgsqlDbType.Timestamp, startDate);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_enddate", NpgsqlDbType.Timestamp, endDate);

                ds.Tables[tableName].Clear();
                // Allows 300 seconds (five minutes) for the query. It must be set before Fill,
                // because the adapter runs the command inside Fill.
                cmd.CommandTimeout = 300;
                var adapter = new NpgsqlDataAdapter(cmd);
                adapter.Fill(ds.Tables[tableName]);

                NpgsqlManager.NpgsqlManager.CloseConn(conn);
            }
            catch (Exception e)
            {
                // WrapException receives this class's label and the current method name, and its
                // result is thrown. Callers therefore see the wrapped exception instead of the raw
                // Npgsql or DataSet error.
                throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }
    }
}
