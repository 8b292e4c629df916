using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess
{
    /// <summary>
    /// functions that make changes or act on data
    /// </summary>
    public partial class ClientWriteAccess : DataAccessBase
    {
        #region RejectDictation 
        /// <summary>
        /// Rejects a dictation.
        /// </summary>
        /// <param name="dictationID">Unique-Id of the Dictation created by the Database</param>
        /// <param name="data">The transcription data, stored encrypted</param>
        /// <param name="userID">The user rejecting this dictation</param>
        /// <param name="rejectReason">The reason why this dictation was rejected</param>
        public static void RejectDictation(long dictationID, byte[] data, int userID, string rejectReason)
        {
            // Rejects a dictation and stores the encrypted transcription with it. Every failure,
            // including a failed encryption, is rethrown wrapped with this class's page name and
            // the method name.
            try
            {
                // Each call opens its own connection from NpgsqlManager and hands it back after
                // the command has run.
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_rejectdictation", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                // The transcription is encrypted before it is stored, so the database never
                // receives the raw bytes passed in.
                var encrypted = Utility.EncryptData(data);
                // The stored file size is the length of the encrypted bytes, not of the data
                // passed in. For example, if 1000 input bytes encrypt to 1008 bytes, 1008 is
                // recorded.
                var size = encrypted.Length;
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_transcription", NpgsqlTypes.NpgsqlDbType.Bytea, encrypted);
                // A rejection records no transcription time, so zero is sent in every case.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_transcriptiontime", NpgsqlTypes.NpgsqlDbType.Numeric, 0);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_transcriptionuploadby", NpgsqlTypes.NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_transcriptionfilesize", NpgsqlTypes.NpgsqlDbType.Numeric, size);
                // The rejection reason goes as case-insensitive text.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_rejectionreason", NpgsqlTypes.NpgsqlDbType.Citext, rejectReason);

                // ExecuteScalar is used even where no result is read. Only its side effects and
                // any thrown error matter here.
                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                // Errors are rethrown wrapped with the page name and method name, so callers see
                // one exception type for every database failure in this class.
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        } // RejectDictation
        #endregion RejectDictation

        #region ESignDictation
        /// <summary>
        /// Creates an E-Signature for a dictation.
        /// </summary>
        /// <param name="dictationID">The dictation to be signed</param>
        /// <param name="userID">The user signing the dictation</param>
        /// <param name="counterSignID">The user counter-signing the dictation</param>
        /// <param name="passwordHash">The hashed password of the userID</param>
        public static void ESignDictation(long dictationID, int userID, object counterSignID, string passwordHash)
        {
            // Signs a dictation as userID and may add a counter-signer. The password hash is
            // passed to the procedure as given; no hashing happens here.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_esigndictation", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Integer, userID);
                // counterSignID is typed as object rather than int, so callers can pass a value
                // other than a plain user id. It is handed to AddWithValueNullable unchanged.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_countersignid", NpgsqlTypes.NpgsqlDbType.Integer, counterSignID);
                // The hash goes as case-insensitive text, so the database side compares it without
                // regard to letter case.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_passwordhash", NpgsqlTypes.NpgsqlDbType.Citext, passwordHash);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        } // ESignDictation
        #endregion ESignDictation

        #region FROM BELOW

        #region ClearPool
        /// <summary>
        /// Used to Clear a given Pool. All the dictations will be removed from the pool and Mts will be un-assigned from the pool.
        /// </summary>
        /// <param name="poolID">Pool Identifier.</param>
        public static void ClearPool(int poolID)
        {
            // This overload sends only the pool id. The procedure receives no p_changebyuser
            // argument, so no calling user is passed for this clear.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_clearpoolmts", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_poolid", NpgsqlTypes.NpgsqlDbType.Integer, poolID);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }

        /// <summary>
        /// Used to Clear a given Pool. All the dictations will be removed from the pool and Mts will be un-assigned from the pool.
        /// </summary>
        /// <param name="poolID">Pool Identifier.</param>
        /// <param name="changeByUser">User who is calling this Sp.</param>
        public static void ClearPool(int poolID, int changeByUser)
        {
            // This overload is the same as the one above, but it also passes the user making the
            // change to the same procedure.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_clearpoolmts", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_poolid", NpgsqlTypes.NpgsqlDbType.Integer, poolID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_changebyuser", NpgsqlTypes.NpgsqlDbType.Integer, changeByUser);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }
        #endregion ClearPool

        #region AddPool
        /// <summary>
        /// Used to Add a Pool to an Office. 
        /// </summary>
        /// <param name="userID">User ID of the person who is requesting to Add a Pool.</param>
        /// <param name="poolID">Pool Identifier.</param>
        /// <param name="poolName">Name of the Pool.</param>
        /// <param name="poolDescription">Description of the Pool.</param>
        /// <param name="poolPriority">Priorty of the Pool.</param>
        /// <param name="poolTAT">Turn Around Time of the Pool.</param>
        /// <returns>Exit status. A non-zero value indicates the Operation is successful.</returns>
        public static int AddPool(int userID, int poolID, string poolName, string poolDescription, int poolPriority, string poolTAT)
        {
            // Creates a pool for an office and returns the procedure's scalar result. Per the
            // summary, a non-zero result means success.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_pool_addpool", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuser", NpgsqlTypes.NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_poolid", NpgsqlTypes.NpgsqlDbType.Integer, poolID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_poolname", NpgsqlTypes.NpgsqlDbType.Citext, poolName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_pooldescription", NpgsqlTypes.NpgsqlDbType.Citext, poolDescription);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_poolpriority", NpgsqlTypes.NpgsqlDbType.Integer, poolPriority);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_pooltat", NpgsqlTypes.NpgsqlDbType.Citext, poolTAT);

                // A null scalar (no row returned) becomes 0, which callers read as a failed add.
                return Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }
        #endregion AddPool

        #region AssociatePoolToMT
        /// <summary>
        /// Used to Associate a Pool with a MT. All the dictations in the pool will be sent to the MTs Queue. A Pool cannot be associated with more than one MT.
        /// </summary>
        /// <param name="poolID">Pool Identifier. This Pool will be associated with the MT.</param>
        /// <param name="transcriberID">ID of the MT with whto Share the dictations.</param>
        /// <param name="changeByUser">User who is calling the SP.</param>
        public static void AssociatePoolToMT(int poolID, int transcriberID, int changeByUser)
        {
            // Assigns the pool to a transcriptionist and records who made the change. Per the
            // summary, the pool's dictations then go to that transcriptionist's queue.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_pool_associatepoolmt", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_poolid", NpgsqlTypes.NpgsqlDbType.Integer, poolID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_transcriberid", NpgsqlTypes.NpgsqlDbType.Integer, transcriberID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_changebyuser", NpgsqlTypes.NpgsqlDbType.Integer, changeByUser);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }

        /// <summary>
        /// Used to Associate a Pool with a MT. All the dictations in the pool will be sent to the MTs Queue. A Pool cannot be associated with more than one MT.
        /// </summary>
        /// <param name="poolID">Pool Identifier. This Pool will be associated with the MT.</param>
        /// <param name="transcriberID">ID of the MT with whto Share the dictations.</param>
        public static void AssociatePoolToMT(int poolID, int transcriberID)
        {
            // This overload is the same as the one above, but it sends no p_changebyuser argument.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_pool_associatepoolmt", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_poolid", NpgsqlTypes.NpgsqlDbType.Integer, poolID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_transcriberid", NpgsqlTypes.NpgsqlDbType.Integer, transcriberID);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }
        #endregion AssociatePoolToMT

        #region ChangeMaxPoolDictations
        /// <summary>
        /// Change the Maximum Number of dictations with in a Pool
        /// </summary>
        /// <param name="officeID">Identifier of Office with Pool </param>
        /// <param name="maxDictations">Maximum number of dictations within a given Pool</param>
        public static void ChangeMaxPoolDictations(int officeID, int maxDictations)
        {
            // The limit is set per office, not per pool id. Every pool under officeID is affected
            // by this one value.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_pool_changemaxdictationsmt", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlTypes.NpgsqlDbType.Integer, officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_maxdictations", NpgsqlTypes.NpgsqlDbType.Integer, maxDictations);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }
        #endregion ChangeMaxPoolDictations

        #region DeletePool
        /// <summary>
        /// Used to Delete a Pool. The Pool will be discarded
        /// </summary>
        /// <param name="poolID">Pool Identifier. This pool will be removed.</param>
        public static void DeletePool(int poolID)
        {
            // Removes the pool with the given id through torvoria_pool_delpool. The procedure
            // itself decides what happens to dictations still in the pool.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_pool_delpool", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_poolid", NpgsqlTypes.NpgsqlDbType.Integer, poolID);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }
        #endregion DeletePool

        #region PoolResetQueue
        /// <summary>
        /// Used to Reset Queue for a given Office Identifier.
        /// </summary>
        /// <param name="officeID">Unique identifier of the Office for which the queue is to be reset.</param>
        [Obsolete]
        public static void PoolResetQueue(int officeID)
        {
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_pool_resetpoolqueueforoffice", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlTypes.NpgsqlDbType.Integer, officeID);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }

        /// <summary>
        /// Used to Reset Queue for a given Office Identifier.
        /// </summary>
        /// <param name="officeID">Unique identifier of the Office for which the queue is to be reset.</param>
        /// <param name="useLastPoll">Boolean parameter which indicates if the date on which the resetting should take place. True => Last Poll const, False => Today, Ignored => Today.</param>
        public static void PoolResetQueue(int officeID, bool useLastPoll)
        {
            // The two overloads do not share a procedure. This one calls the "…2" variant, which
            // takes the extra flag.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_pool_resetpoolqueueforoffice2", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlTypes.NpgsqlDbType.Integer, officeID);
                // True resets from the last-poll date. False resets from today.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_uselastpoll", NpgsqlTypes.NpgsqlDbType.Boolean, useLastPoll);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }
        #endregion PoolResetQueue

        #region UpdateAddressBook
        /// <summary>
        /// Update an address book to add or change information for a practice
        /// </summary>
        /// <param name="addressBookID">Address book ID</param>
        /// <param name="officeID">Office Id of the practice</param>
        /// <param name="officeName">The name of the office</param>
        /// <param name="officeLocation">Location of the office</param>
        /// <param name="officeFax">The office fax number</param>
        /// <param name="officePhone">Phone number of the office</param>
        /// <param name="address1">The first part of the street address</param>
        /// <param name="address2">The second part of the street address</param>
        /// <param name="address3">The third part of the street address</param>
        /// <param name="address4">The fourth part of the street address</param>
        /// <param name="city">The city for the address</param>
        /// <param name="state">The state for the address</param>
        /// <param name="zip">The zip code for the practice address</param>
        /// <param name="toPrint">Flag to print all contacts in the address book</param>
        /// <param name="autoFax">Flag to automatically fax all contacts in the address book</param>
        /// <param name="autoFaxTrigger">The type of letter automatically faxed</param>
        /// <returns>The addressBookID, to be immediately entered into UpdateAddressBookContact()</returns>
        public static long UpdateAddressBook(object addressBookID, int officeID, string officeName, string officeLocation, string officeFax, string officePhone, string address1,
            string address2, string address3, string address4, string city, string state, string zip, bool toPrint, bool autoFax, char autoFaxTrigger)
        {
            // Adds a practice address book or changes an existing one, and returns the id from the
            // procedure. That id is what UpdateAddressBookContact expects as addressBookID.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_addabpractice", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                // A char that was never set is '\0', and its ToString() is a one-character string
                // holding that NUL. Removing it turns an unset trigger into an empty string,
                // because PostgreSQL text values cannot contain a NUL byte. Any other char is
                // passed through unchanged.
                var autoFaxTriggerStr = autoFaxTrigger.ToString().Replace("\0", string.Empty);

                // addressBookID is an object so callers can pass something other than a long when
                // no book exists yet. The procedure decides between insert and update from it.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_addressbookid", NpgsqlTypes.NpgsqlDbType.Bigint, addressBookID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlTypes.NpgsqlDbType.Integer, officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officename", NpgsqlTypes.NpgsqlDbType.Citext, officeName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officelocation", NpgsqlTypes.NpgsqlDbType.Citext, officeLocation);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officefax", NpgsqlTypes.NpgsqlDbType.Citext, officeFax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officephone", NpgsqlTypes.NpgsqlDbType.Citext, officePhone);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_address1", NpgsqlTypes.NpgsqlDbType.Citext, address1);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_address2", NpgsqlTypes.NpgsqlDbType.Citext, address2);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_address3", NpgsqlTypes.NpgsqlDbType.Citext, address3);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_address4", NpgsqlTypes.NpgsqlDbType.Citext, address4);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_city", NpgsqlTypes.NpgsqlDbType.Citext, city);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_state", NpgsqlTypes.NpgsqlDbType.Citext, state);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_zip", NpgsqlTypes.NpgsqlDbType.Citext, zip);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_toprint", NpgsqlTypes.NpgsqlDbType.Boolean, toPrint);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_autofax", NpgsqlTypes.NpgsqlDbType.Boolean, autoFax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_autofaxtrigger", NpgsqlTypes.NpgsqlDbType.Citext, autoFaxTriggerStr);

                // The procedure's scalar is the address book id. Convert.ToInt64 throws if the
                // procedure returns nothing usable, and that error is wrapped below like any
                // other.
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        } //AddressBook

        /// <summary>
        /// Update an address book to add or change information for a contact
        /// </summary>
        /// <param name="addressBookContactID">Unique ID of the address book contact</param>
        /// <param name="addressBookID">Contact associated with the address book ID</param>
        /// <param name="recepientName">Name of the office recieving letters</param>
        /// <param name="recepientFaxNumber">Number of the fax to transmit to</param>
        /// <param name="recepientPhoneNumber">Number of the person to call</param>
        /// <param name="toPrint">Flag to print letter for address book contact</param> 
        /// <param name="autoFax">Flag to automatically fax letter for the given contact</param>
        /// <param name="autoFaxTrigger">The type of letter automatically faxed</param>
        /// <returns>Returns the ID of the address book contact updated/created</returns>
        public static long UpdateAddressBookContact(object addressBookContactID, long addressBookID, string recepientName, string recepientFaxNumber,
            string recepientPhoneNumber, bool toPrint, bool autoFax, char autoFaxTrigger)
        {
            // Adds a contact to an address book or changes an existing one, and returns the
            // contact id. addressBookID must be an id returned by UpdateAddressBook.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_addabcontact", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                // As with the book id, the contact id is an object so new and existing contacts
                // can use the same call.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_addressbookcontactid", NpgsqlTypes.NpgsqlDbType.Bigint, addressBookContactID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_addressbookid", NpgsqlTypes.NpgsqlDbType.Bigint, addressBookID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_recepientname", NpgsqlTypes.NpgsqlDbType.Citext, recepientName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_recepientfaxnumber", NpgsqlTypes.NpgsqlDbType.Citext, recepientFaxNumber);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_recepientphonenumber", NpgsqlTypes.NpgsqlDbType.Citext, recepientPhoneNumber);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_toprint", NpgsqlTypes.NpgsqlDbType.Boolean, toPrint);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_autofax", NpgsqlTypes.NpgsqlDbType.Boolean, autoFax);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_autofaxtrigger", NpgsqlTypes.NpgsqlDbType.Citext, autoFaxTrigger);

                // The returned scalar is the contact id that was created or updated.
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        } //AddressBookContact 

        /// <summary>
        /// Update address book fax number when transmission confirmation is received
        /// </summary>
        /// <param name="addressBookContactID">The address book contact of whom's fax number is to be updated</param>
        /// <param name="addressBookID">The address book of the practice</param>
        /// <param name="fax">The updated/confirmed fax number</param>
        public static void UpdateAddressBookFax(object addressBookContactID, object addressBookID, string fax)
        {
            // Records a fax number confirmed by a completed transmission against the given book
            // and contact.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("updateabfax", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                // Both ids are objects and are passed on unchanged. Their order here does not have
                // to match the method's argument order, because Npgsql binds these by parameter
                // name.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_addressbookid", NpgsqlTypes.NpgsqlDbType.Bigint, addressBookID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_addressbookcontactid", NpgsqlTypes.NpgsqlDbType.Bigint, addressBookContactID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_fax", NpgsqlTypes.NpgsqlDbType.Citext, fax);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        } // UpdateAddressBookFax

        /// <summary>
        /// Change the status of an address book contact
        /// </summary>
        /// <param name="addressBookID">Address book ID that contains the ID of the contact being changed</param>
        /// <param name="addressBookContactID">The contact being changed</param>
        /// <param name="newStatus">The status for the next letter sent</param>
        public static void UpdateAddressBookStatus(object addressBookID, object addressBookContactID, char newStatus)
        {
            // Changes a contact's status in PostgreSQL and then mirrors the same change to SQL
            // Server.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_changeabstatus", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_addressbookid", NpgsqlTypes.NpgsqlDbType.Bigint, addressBookID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_addressbookcontactid", NpgsqlTypes.NpgsqlDbType.Bigint, addressBookContactID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_newstatus", NpgsqlTypes.NpgsqlDbType.Citext, newStatus);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
            //Below also updates the address book status in the SQL Server database

            try
            {
                // The SQL Server copy goes through the Enterprise Library database named by
                // Global.DbWriteInstance, not through the PostgreSQL connection used above. It is
                // a separate call with its own parameter names.
                var sqlDB = (SqlDatabase)DatabaseFactory.CreateDatabase(Global.DbWriteInstance);
                // This procedure name differs only in case from the PostgreSQL one. Both must stay
                // in step when the status logic changes.
                var cmd1 = sqlDB.GetStoredProcCommand("torvoria_changeABStatus");
                sqlDB.AddInParameter(cmd1, "@addressBookID", SqlDbType.BigInt, addressBookID);
                sqlDB.AddInParameter(cmd1, "@addressBookContactID", SqlDbType.BigInt, addressBookContactID);
                // On the SQL Server side the status goes as a fixed-length Char. On the PostgreSQL
                // side the same char goes as Citext.
                sqlDB.AddInParameter(cmd1, "@newStatus", SqlDbType.Char, newStatus);
                sqlDB.ExecuteNonQuery(cmd1);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        } //UpdateAddressBookStatus

        /// <summary>
        /// Adds a log entry for a attempt to send a fax.
        /// </summary>
        /// <param name="officeID">ID of the office sending the fax</param>
        /// <param name="transmissionID">Identifier returned from the fax transmission that can be used to retrieve a status.</param>
        /// <param name="dictationID">ID of the dictation that was faxed.</param>
        /// <param name="userID">User who requested that the dictation be faxed.</param>
        /// <param name="rcptName">Name of the person who was faxed the dictation.</param>
        /// <param name="rcptNumber">Fax number that the dictation was sent to.</param>
        /// <param name="addressBookID">ID of the AddressBook entry if letter was transmitted to an address book user</param>
        /// <param name="addressBookContactID">ID of the AddressBookContact entry if letter was transmitted to an address book user</param>
        public static void LogFaxTransmission(int officeID, decimal transmissionID, long dictationID, int userID, string rcptName, string rcptNumber, long addressBookID, long addressBookContactID)
        {
            // Writes one log row for each fax attempt. transmissionID is the identifier the fax
            // service returned, and it is kept so the status can be looked up later.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_createfaxlogentry", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlTypes.NpgsqlDbType.Integer, officeID);
                // transmissionID is a decimal and goes as Numeric, so the full value is stored
                // without rounding.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_transmissionid", NpgsqlTypes.NpgsqlDbType.Numeric, transmissionID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_rcptname", NpgsqlTypes.NpgsqlDbType.Citext, rcptName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_rcptnumber", NpgsqlTypes.NpgsqlDbType.Citext, rcptNumber);
                // Both address book ids are plain longs, so callers always pass a value, even for
                // a fax that did not go to an address book contact.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_addressbookid", NpgsqlTypes.NpgsqlDbType.Bigint, addressBookID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_addressbookcontactid", NpgsqlTypes.NpgsqlDbType.Bigint, addressBookContactID);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        } // LogFaxTransmission

        /// <summary>
        /// Creates a log entry for the status of the transmission.
        /// </summary>
        /// <param name="officeID">ID of the office sending the fax</param>
        /// <param name="dictationID">ID of the dictation that was faxed.</param>
        /// <param name="userID">User who requested that the dictation be faxed.</param>
        /// <param name="rcptName">Name of the person who was faxed the dictation.</param>
        /// <param name="rcptNumber">Fax number that the dictation was sent to.</param>
        public static void LogFaxSuccess(int officeID, long dictationID, int userID, string rcptName, string rcptNumber)
        {
            // Logs a successful transmission, keyed by office, dictation, user and recipient name
            // and number.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_addfaxlogsuccess", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlTypes.NpgsqlDbType.Integer, officeID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_userid", NpgsqlTypes.NpgsqlDbType.Integer, userID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_rcptname", NpgsqlTypes.NpgsqlDbType.Citext, rcptName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_rcptnumber", NpgsqlTypes.NpgsqlDbType.Citext, rcptNumber);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        } // LogFaxSuccess 

        /// <summary>
        /// Remove failed fax from the status log
        /// </summary>
        /// <param name="dictationID">The dictation ID of the failed fax.</param>
        /// <param name="rcptName">The recipient's name.</param>
        /// <param name="rcptNumber">The recipient's fax number.</param>
        public static void RemoveFailedFax(long dictationID, string rcptName, string rcptNumber)
        {
            // Removes the failed-fax entry that matches this dictation and this recipient name and
            // number.
            try
            {
                var npgSqlConnection = NpgsqlManager.NpgsqlManager.GetConnection();
                var cmd = new Npgsql.NpgsqlCommand("torvoria_removefailedfax", npgSqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlTypes.NpgsqlDbType.Bigint, dictationID);
                // These parameter names follow the procedure's spelling (p_recepient…), not the
                // method's argument names. Renaming them here would break the call.
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_recepientname", NpgsqlTypes.NpgsqlDbType.Citext, rcptName);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_recepientnumber", NpgsqlTypes.NpgsqlDbType.Citext, rcptNumber);

                cmd.ExecuteScalar();

                NpgsqlManager.NpgsqlManager.CloseConn(npgSqlConnection);
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        } // RemoveFailedFax
        #endregion UpdateAddressBook

        #endregion FROM BELOW

    }
}//namespace
