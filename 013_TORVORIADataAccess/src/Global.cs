/*
 * Resolves which named database connection-string key the data layer should use for writes, plain
 * reads and replica reads, based on the "AppEnvironment" app setting. The read and write names are
 * fixed per environment and cached in static fields on first access. In production, the
 * replica-read property asks the database for an available replication server on every access. It
 * builds a "REPL-" key for that server, adds a matching connection string to the executable's
 * config file if it is missing, and falls back to the plain read key if no server is returned.
 */
using Npgsql;
using System;
using System.Data;
using System.Data.Common;
using System.Configuration;
using TORVORIA.DataAccess.NpgsqlManager;
using System.Reflection;

namespace TORVORIA.DataAccess
{
    internal class Global
    {
        #region Private Member Variables
        private static string dbReadInstanceRepl;
        private static string dbReadInstance;
        private static string dbWriteInstance;
        /// <summary>
        /// Holds the default enum value until GetEnvironment first resolves it, which is why that
        /// method compares it with 0.
        /// </summary>
        private static Environment environment;
        #endregion

        #region Private Methods
        private static Environment GetEnvironment()
        {
            // The string comparison is case-sensitive, so a missing setting or any value other
            // than exactly "PRODUCTION" or "TEST" resolves to Dev, and the result is never re-read
            // afterwards.
            if (environment == 0)
            {
                if (ConfigurationManager.AppSettings["AppEnvironment"] == "PRODUCTION")
                    environment = Environment.Production;
                else if (ConfigurationManager.AppSettings["AppEnvironment"] == "TEST")
                    environment = Environment.Test;
                else
                    environment = Environment.Dev;
            }

            return environment;
        }
        private static string GetAvailableReplicationServer()
        {
            try
            {
                NpgsqlConnection conn = NpgsqlManager.NpgsqlManager.GetConnection();

                // Runs a stored procedure whose first column of the first row is taken as the
                // server name.
                DbCommand command = new NpgsqlCommand("torvoria_sys_getavailablereplicationserver", conn);
                command.CommandType = CommandType.StoredProcedure;

                object obj = command.ExecuteScalar();
                if (obj == null)
                    return null;
                else
                    return (string)obj;
            }
            catch
            {
                // Any failure, including connection errors, is reported as null so the caller
                // falls back to the plain read instance.
                return null;
            }
        }
        #endregion

        #region Internal Properties
        internal static string DbReadInstanceRepl
        {
            get
            {
                // Fills in a per-environment default, which the production branch below replaces
                // with a "REPL-" key.
                if (string.IsNullOrEmpty(dbReadInstanceRepl))
                {
                    if (ConfigurationManager.AppSettings["AppEnvironment"] == "PRODUCTION")
                        dbReadInstanceRepl = "TORVORIA-PROD-READONLY-REPL";
                    else if (ConfigurationManager.AppSettings["AppEnvironment"] == "TEST")
                        dbReadInstanceRepl = "TORVORIA-TEST-READONLY";
                    else
                        dbReadInstanceRepl = "TORVORIA-DEV";
                }

                // In production the server is queried on every access, so the cached value does
                // not prevent repeated database calls.
                if (GetEnvironment() == Environment.Production)
                {
                    string availableReplicationServer = GetAvailableReplicationServer();
                    if (string.IsNullOrEmpty(availableReplicationServer))
                        return DbReadInstance;

                    // Swaps one host-name fragment for another before the key is built.
                    availableReplicationServer = availableReplicationServer.Replace("dbhost-a.example", "dbhost-b.example");

                    // Backslashes are not kept in the key; for example, a server "SRV\INST" gives
                    // "REPL-SRV_INST".
                    string replConnKey = "REPL-" + availableReplicationServer.Replace('\\', '_');

                    // Only a key not already in the loaded connection strings is written to the
                    // calling assembly's config file and saved as a modification.
                    if (ConfigurationManager.ConnectionStrings[replConnKey] == null)
                    {
                        System.Configuration.Configuration configs = ConfigurationManager.OpenExeConfiguration(Assembly.GetCallingAssembly().Location);
                        ConnectionStringSettings newSetting = new ConnectionStringSettings(replConnKey,
                                                                       "Data Source=" + availableReplicationServer + ";Persist Security Info=False;Trusted_Connection=true;Initial Catalog=TORVORIA",
                                                                        "System.Data.SqlClient");

                        configs.ConnectionStrings.ConnectionStrings.Add(newSetting);
                        configs.Save(ConfigurationSaveMode.Modified);
                    }

                    dbReadInstanceRepl = replConnKey;
                };

                return dbReadInstanceRepl;
            }
        }

        internal static string DbReadInstance
        {
            get
            {
                // In TEST this name matches the replica default, so replica and plain reads go to
                // the same key there.
                if (string.IsNullOrEmpty(dbReadInstance))
                {
                    if (ConfigurationManager.AppSettings["AppEnvironment"] == "PRODUCTION")
                        dbReadInstance = "TORVORIA-PROD-READONLY";
                    else if (ConfigurationManager.AppSettings["AppEnvironment"] == "TEST")
                        dbReadInstance = "TORVORIA-TEST-READONLY";
                    else
                        dbReadInstance = "TORVORIA-DEV";
                }
             
                return dbReadInstance;
            }
        }

        internal static string DbWriteInstance
        {
            get
            {
                // In Dev this is the same key as both read properties, so all traffic shares one
                // connection string.
                if (string.IsNullOrEmpty(dbWriteInstance))
                {
                    if (ConfigurationManager.AppSettings["AppEnvironment"] == "PRODUCTION")
                        dbWriteInstance = "TORVORIA-PROD-READWRITE";
                    else if (ConfigurationManager.AppSettings["AppEnvironment"] == "TEST")
                        dbWriteInstance = "TORVORIA-TEST-READWRITE";
                    else
                        dbWriteInstance = "TORVORIA-DEV";
                }

                return dbWriteInstance;
            }
        }
        #endregion
    }
}
