/*
 * Fills a caller's named DataSet table with practitioner lists from PostgreSQL stored procedures:
 * those for a manager, and those offered when changing the provider of a dictation. Both methods
 * clear the table before filling it, and rethrow any failure wrapped with CLASSNAME and the method
 * name.
 */
using System;
using System.Data;
using Npgsql;
using TORVORIA.DataAccess.BaseClasses;

namespace TORVORIA.DataAccess.Security
{
    using NpgsqlManager = TORVORIA.DataAccess.NpgsqlManager.NpgsqlManager;

    public class AccessAuthorizations : DataReaderBase
    {
        private const string CLASSNAME = "TORVORIA.DataAccess.ClientReadAccess";

        #region Current


        public static void GetPractitionersForManager(int managerID, DataSet ds, string tableName)
        {

            try
            {
                var conn = NpgsqlManager.GetConnection();
                NpgsqlCommand sqlCommand = new NpgsqlCommand("torvoria_getpractitionersformanager", conn);
                sqlCommand.CommandType = CommandType.StoredProcedure;

                // The int managerID is sent as the procedure's p_userid parameter typed Bigint;
                // widening int to bigint loses nothing.
                NpgsqlManager.AddWithValueNullable(sqlCommand.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Bigint, managerID);

                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter objAdpt = new NpgsqlDataAdapter(sqlCommand);
                objAdpt.Fill(ds.Tables[tableName]);
                NpgsqlManager.CloseConn(conn);
            }
            catch (Exception exc)
            {
                throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exc, CLASSNAME, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// dictationID is a long?, so a call may pass null for it. userID goes as Integer, unlike
        /// the Bigint user ID in GetPractitionersForManager.
        /// </summary>
        public static void GetPractitionersForChangeProvider(int userID, long? dictationID, DataSet ds, string tableName)
        {

            try
            {

                var conn = NpgsqlManager.GetConnection();
                NpgsqlCommand sqlCommand = new NpgsqlCommand("torvoria_getpractitionersforchangeprovider", conn);
                sqlCommand.CommandType = CommandType.StoredProcedure;


                NpgsqlManager.AddWithValueNullable(sqlCommand.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Integer, userID);
                NpgsqlManager.AddWithValueNullable(sqlCommand.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);

                // The named table must already exist in ds; otherwise Clear throws and the catch
                // wraps that error.
                ds.Tables[tableName].Clear();
                NpgsqlDataAdapter objAdpt = new NpgsqlDataAdapter(sqlCommand);
                objAdpt.Fill(ds.Tables[tableName]);
                NpgsqlManager.CloseConn(conn);
            }
            catch (Exception exc)
            {
                throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exc, CLASSNAME, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion Current
    }
}
