using System;
using System.Configuration;
using Npgsql;
using TORVORIA.SharedServices.Exceptions;
using System.Reflection;
using System.Collections.Generic;
using NpgsqlTypes;

namespace TORVORIA.DataAccess.NpgsqlManager
{
    /// <summary>
    /// Static entry point for connections: every caller opens its own connection from the
    /// configured string and must close it with CloseConn.
    /// </summary>
    public static class NpgsqlManager
    {
        private const string PAGENAME = "TORVORIA.DataAccess.NpgsqlManager.NpgsqlManager";

        static private Dictionary<NpgsqlConnection, NpgsqlConnectionTimer> connDict = new Dictionary<NpgsqlConnection, NpgsqlConnectionTimer>();

        /// <summary>
        /// Read once when the class is first used; a missing setting gives 0, so a timer closes its
        /// connection on the first tick.
        /// </summary>
        static private int timeoutThreshold = Convert.ToInt32(ConfigurationSettings.AppSettings["NpgsqlTimeoutThreshold"]);

        /// <summary>
        /// Also read once; changes to the config file take effect only after a restart.
        /// </summary>
        static private string connString = ConfigurationSettings.AppSettings["NpgsqlConnString"];

        #region Public Methods

        /// <summary>
        /// Create a connection 
        /// </summary>
        /// <returns><para/>
        /// A connection
        /// </returns>
        public static NpgsqlConnection GetConnection()
        {
            // The caller owns the returned open connection and must pass it to CloseConn.
            NpgsqlConnection conn = new NpgsqlConnection(NpgsqlManager.ConnString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Close connection and dispose resources
        /// </summary>
        /// <remarks>
        /// THIS IS A MUST
        /// </remarks>
        public static void CloseConn(NpgsqlConnection conn)
        {
            try
            {
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }

        /// <summary>
        /// Remove a connection from the connection dictionary
        /// </summary>
        /// <param name="conn">
        /// The NpgsqlConnection object being removed
        /// </param>
        /// <param name="e">
        /// EventArgs
        /// </param>
        static private void RemoveFromDict(NpgsqlConnection conn, EventArgs e)
        {
            // Its signature matches ConnTimeoutHandler-style callbacks, taking the connection as
            // the sender.
            connDict.Remove(conn);
        }

        public static int TimeoutThreshold
        {
            get { return timeoutThreshold; }
        }

        public static string ConnString
        {
            get { return connString; }
        }

        /// <summary>
        /// Add a parameter to the paramCollection while also considering if it is of nullable value
        /// </summary>
        /// <param name="paramCollection">
        /// NpgsqlParameterCollection
        /// </param>
        /// <param name="name">
        /// Name of parameter or db column
        /// </param>
        /// <param name="type">
        /// NpgsqlType
        /// </param>
        /// <param name="value">
        /// Value of the parameter
        /// </param>
        public static void AddWithValueNullable(NpgsqlParameterCollection paramCollection, string name, NpgsqlDbType type, Object value)
        {
            // Null becomes DBNull.Value so the parameter is sent as SQL NULL instead of being
            // treated as unset.
            if (value != null)
            {
                // Text and Citext parameters get the value's ToString form, so a number such as 42
                // is sent as the string "42".
                if (type == NpgsqlDbType.Citext || type == NpgsqlDbType.Text)
                {
                    if (!(value is string))
                        value = value.ToString();
                }
            }
            paramCollection.AddWithValue(name, type, value ?? DBNull.Value);
        }
        #endregion

        
    }
}
