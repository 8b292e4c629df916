using System.Data;
using Npgsql;

using TORVORIA.SharedServices.Exceptions;
using TORVORIA.DataAccess.BaseClasses;

namespace TORVORIA.DataAccess.P4
{
    using NpgsqlManager = TORVORIA.DataAccess.NpgsqlManager.NpgsqlManager;

    public class AddressBook : DataAccessBase
    {
        private const string PAGENAME = "TORVORIA.DataAccess.P4.AddressBook";

        /// <summary>
        /// Used for searching the address book table
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="dictationID"></param>
        /// <param name="userID"></param>
        /// <param name="ds"></param>
        /// <param name="tableName"></param>
        public static void Search(string searchText, long dictationID, int userID, DataSet ds, string tableName)
        {
            var conn = NpgsqlManager.GetConnection();
            NpgsqlCommand cmd = new NpgsqlCommand("torvoria_ab_searchaddressbook", conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_searchtext", NpgsqlTypes.NpgsqlDbType.Citext, searchText);
            // dictationID is a non-nullable long, so a value is always sent, never a database
            // null.
            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);
            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Integer, userID);

            // Cleared so the search results replace, rather than add to, earlier ones.
            ds.Tables[tableName].Clear();
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
            da.Fill(ds.Tables[tableName]);
            NpgsqlManager.CloseConn(conn);
        }


        /// <summary>
        /// Method for retrieving the details for a specific address book entry
        /// </summary>
        /// <param name="addressBookID"></param>
        /// <returns>
        /// The details for the address book entry
        /// </returns>
        public static DataSet GetAddressBook(long addressBookID)
        {
            var conn = NpgsqlManager.GetConnection();
            NpgsqlCommand cmd = new NpgsqlCommand("torvoria_ab_getaddressbookdetails", conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_abid", NpgsqlTypes.NpgsqlDbType.Bigint, addressBookID);
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
            var ds = new DataSet();
            da.Fill(ds);
            NpgsqlManager.CloseConn(conn);
            return ds;
        }


        /// <summary>
        /// Method for retrieving the details for a specific address book contact
        /// </summary>
        /// <param name="addressBookContactID"></param>
        /// <returns>
        /// The details for the address book contact
        /// </returns>
        public static DataSet GetAddressBookContact(long addressBookContactID)
        {
            var conn = NpgsqlManager.GetConnection();
            NpgsqlCommand cmd = new NpgsqlCommand("torvoria_ab_getaddressbookcontactdetails", conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_abcid", NpgsqlTypes.NpgsqlDbType.Bigint, addressBookContactID);
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
            var ds = new DataSet();
            da.Fill(ds);
            NpgsqlManager.CloseConn(conn);
            return ds;

        }

    }
}
