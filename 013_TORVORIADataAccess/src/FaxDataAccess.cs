using System;
using System.Data;
using System.Data.SqlClient;
using GotDotNet.ApplicationBlocks.Data;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess
{
	/// <summary>
	/// Data Service Layer Class with methods to provide data for Fax.
	/// </summary>
	public class FaxDataAccess
	{
		#region Constants
		/// <summary>
		/// This name is passed to ExceptionHandler.WrapException together with the failing method's
		/// name, so every wrapped error can be traced back to this class.
		/// </summary>
		private const String PAGENAME = "TORVORIA.DataAccess.FaxDataAccess_cs";
		#endregion

		#region Methods
		/// <summary>
		/// Executes the db query for TORVORIA FaxModule to add offices to the address book.
		/// </summary>
		/// <param name="addressBookID">Type: <see cref="System.Object"/> AddressBookID of the recepient</param> 
		/// <param name="officeID">Type: <see cref="System.Int32"/> OfficeID of the physician</param> 
		/// <param name="officeName">Type: <see cref="System.String"/> OfficeName of the recepient</param> 
		/// <param name="officeLocation">Type: <see cref="System.String"/> OfficeLocation of the recepient</param> 
		/// <param name="officeFax">Type: <see cref="System.String"/> OfficeFax Number of the recepient</param> 
		/// <param name="officePhone">Type: <see cref="System.String"/> OfficeFax Phone of the recepient</param> 
		/// <param name="address1">Type: <see cref="System.String"/> Address Field of the recepient</param> 
		/// <param name="address2">Type: <see cref="System.String"/> Address Field of the recepient</param> 
		/// <param name="city">Type: <see cref="System.String"/> City of the recepient</param> 
		/// <param name="state">Type: <see cref="System.String"/> State of the recepient</param> 
		/// <param name="zip">Type: <see cref="System.String"/> Zip Code of the recepient</param> 
		/// <param name="autoFax">Type: <see cref="System.Boolean"/> Autofax flag </param> 
		/// <param name="autoFaxTrigger">Type: <see cref="System.String"/> Autofax Trigger value</param> 
		/// <returns>booleam</returns> 
		/// <exception cref="System.Exception">System.Exception Exception occurred while executing the query</exception>
		public static bool torvoria_addAddressBookOffice(Object addressBookID, int officeID, string officeName, string officeLocation, string officeFax, 
			string officePhone, string address1, string address2, string city, string state, string zip, bool autoFax, string autoFaxTrigger)
		{
			// Returns true whenever the procedure runs. Any database or parameter error is
			// rethrown wrapped, never returned as false.
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter officeID_p = new SqlParameter("@officeID", SqlDbType.Int);
				// VarChar sizes cap input values: a longer string is cut down to the size given
				// here, for example an office name of 60 characters is stored as its first 50.
				SqlParameter officeName_p = new SqlParameter("@officeName", SqlDbType.VarChar, 50);
				SqlParameter officeLocation_p = new SqlParameter("@officeLocation", SqlDbType.VarChar, 100);
				SqlParameter officeFax_p = new SqlParameter("@officeFax", SqlDbType.VarChar, 20);
				SqlParameter officePhone_p = new SqlParameter("@officePhone", SqlDbType.VarChar, 20);
				SqlParameter address1_p = new SqlParameter("@address1", SqlDbType.VarChar, 50);
				SqlParameter address2_p = new SqlParameter("@address2", SqlDbType.VarChar, 50);
				SqlParameter city_p = new SqlParameter("@city", SqlDbType.VarChar, 50);
				SqlParameter state_p = new SqlParameter("@state", SqlDbType.VarChar, 50);
				SqlParameter zip_p = new SqlParameter("@zip", SqlDbType.VarChar, 10);
				SqlParameter autoFax_p = new SqlParameter("@autoFax", SqlDbType.Bit);	
				// addressBookID is an Object, so a caller can pass DBNull.Value. It still has to
				// convert to an Int to be accepted.
				SqlParameter addressBookID_p = new SqlParameter("@addressBookID", SqlDbType.Int);
				
				SqlParameter autoFaxTrigger_p = new SqlParameter("@autoFaxTrigger", SqlDbType.Char, 1);		

				officeID_p.Value = officeID;
				officeName_p.Value = officeName;
				officeLocation_p.Value = officeLocation;
				officeFax_p.Value = officeFax;
				officePhone_p.Value = officePhone;
                
				address1_p.Value = address1;
				address2_p.Value = address2;
				city_p.Value = city;
				state_p.Value = state;
				zip_p.Value = zip ;
				autoFax_p.Value = autoFax;
				addressBookID_p.Value = addressBookID;

				// A null or empty trigger is stored as 'N'. Otherwise only the first character is
				// kept, so "Yes" is stored as 'Y', matching the Char(1) parameter.
				char autoFaxTrigger_val = 'N';
				if((autoFaxTrigger != null) && (autoFaxTrigger.Length > 0)) 
				{
					autoFaxTrigger_val = (autoFaxTrigger.ToCharArray())[0];
				}
				autoFaxTrigger_p.Value = autoFaxTrigger_val;
			
				// The parameters are handed over by name, so their order in this list does not
				// have to match the procedure's parameter order.
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addAddressBookOffice", officeID_p, officeName_p,
					officeLocation_p, officeFax_p, officePhone_p, address1_p, address2_p, city_p, state_p, zip_p, autoFax_p,addressBookID_p, autoFaxTrigger_p);
				return true;
			}
			catch (Exception ex)
			{  
                throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}

		/// <summary>
		/// Adds a contact under an address book office. It uses the same trigger rule and the same
		/// exception wrapping as adding an office, and returns true whenever the procedure runs.
		/// </summary>
		public static bool torvoria_addAddressBookContact(Object addressBookContactID, int addressBookID, string recepientName, 
			string recepientFaxNumber, string recepientPhoneNumber, bool autoFax, string autoFaxTrigger)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter addressBookID_p = new SqlParameter("@addressBookID", SqlDbType.Int);
				SqlParameter recepientName_p = new SqlParameter("@recepientName", SqlDbType.VarChar, 50);
				SqlParameter recepientFaxNumber_p = new SqlParameter("@recepientFaxNumber", SqlDbType.VarChar, 20);
				SqlParameter recepientPhoneNumber_p = new SqlParameter("@recepientPhoneNumber", SqlDbType.VarChar, 20);
				SqlParameter autoFax_p = new SqlParameter("@autoFax", SqlDbType.Bit);	
				// addressBookContactID is an Object, so DBNull.Value can be passed. The parameter
				// is typed Int.
				SqlParameter addressBookContactID_p = new SqlParameter("@addressBookContactID", SqlDbType.Int);

				SqlParameter autoFaxTrigger_p = new SqlParameter("@autoFaxTrigger", SqlDbType.Char, 1);		

				addressBookID_p.Value = addressBookID;
				recepientName_p.Value = recepientName;
				recepientFaxNumber_p.Value = recepientFaxNumber;
				recepientPhoneNumber_p.Value = recepientPhoneNumber;
                
				autoFax_p.Value = autoFax;
				addressBookContactID_p.Value =  addressBookContactID;

				// Same trigger rule as for offices: null or empty becomes 'N', otherwise the first
				// character is used, so "Yes" becomes 'Y'.
				char autoFaxTrigger_val = 'N';
				if((autoFaxTrigger != null) && (autoFaxTrigger.Length > 0)) 
				{
					autoFaxTrigger_val = (autoFaxTrigger.ToCharArray())[0];
				}
				autoFaxTrigger_p.Value = autoFaxTrigger_val;
			
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addAddressBookContact", 
					addressBookID_p, recepientName_p, recepientFaxNumber_p, recepientPhoneNumber_p, autoFax_p,addressBookContactID_p, autoFaxTrigger_p);
				return true;
			}
			catch (Exception ex)
			{  
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}

		/// <summary>
		/// Executes the db query for TORVORIA FaxModule to execute the sp sproc to get the Address Book Offices 
		/// of the current physician and its respective clinics.
		/// </summary>
		/// <param name="officeID">Type: <see cref="System.Object"/> OfficeID of the physician</param> 
		/// <param name="officeName">Type: <see cref="System.Object"/> OfficeName of the recepient</param> 
		/// <param name="tableName">Type: <see cref="System.String"/> Table Name</param> 
		/// <param name="ds">Type: <see cref="System.Data.DataSet"/> DataSet with the resulting DataTable</param> 
		/// <returns>booleam</returns> 
		/// <exception cref="System.Exception">System.Exception Exception occurred while executing the query</exception>
		public static bool torvoria_getAddressBookOffices(Object officeID, Object officeName, string tableName, DataSet ds)
		{
			// Fills the named table of the caller's DataSet. officeID and officeName are Objects,
			// so DBNull.Value may be passed for either.
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter officeID_p = new SqlParameter("@officeID", SqlDbType.Int);
				SqlParameter officeName_p = new SqlParameter("@officeName", SqlDbType.VarChar, 50);

				officeID_p.Value = officeID;
				officeName_p.Value = officeName;

				 // The named table must already exist in ds. If it doesn't, the indexer returns
				 // null and Clear throws, which then comes back wrapped. Clearing first keeps rows
				 // from a previous call from piling up, because FillDataset adds rows to what is
				 // already there.
				 ds.Tables[tableName].Clear();
			
				sqlserver.FillDataset(Configuration.dbConnectionString, "torvoria_getAddressBookOffices", 
					ds, new String[]{tableName},officeID_p, officeName_p);
				return true;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}

		/// <summary>
		/// Executes the db query for TORVORIA FaxModule to Execute the sp sproc to get the Address Book Contacts 
		/// of an address book office.
		/// </summary>
		/// <param name="officeID">Type: <see cref="System.Object"/> OfficeID of the physician</param> 
		/// <param name="addressBookID">Type: <see cref="System.Object"/> Recepient Address Book ID</param>
		/// <param name="tableName">Type: <see cref="System.String"/> TableName</param> 
		/// <param name="ds">Type: <see cref="System.Data.DataSet"/> DataSet with the resulting DataTable</param> 
		/// <returns>booleam</returns> 
		/// <exception cref="System.Exception">System.Exception Exception occurred while executing the query</exception>
		public static bool torvoria_getAddressBookContacts(Object officeID, Object addressBookID, string tableName, DataSet ds)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter officeID_p = new SqlParameter("@officeID", SqlDbType.Int);
				SqlParameter addressBookID_p = new SqlParameter("@addressBookID", SqlDbType.Int);

				officeID_p.Value = officeID;
				addressBookID_p.Value = addressBookID;

				// The table must already exist in ds. It is cleared so that repeated calls replace
				// the contacts instead of appending to them.
				ds.Tables[tableName].Clear();

				sqlserver.FillDataset(Configuration.dbConnectionString, "torvoria_getAddressBookContacts", 
					ds, new String[]{tableName},officeID_p, addressBookID_p);
				return true;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}

		/// <summary>
		/// Executes the db query for TORVORIA FaxModule to Execute the sp sproc to get the Fax Log data 
		/// for the logged-on physician and the current physician's office id. 
		/// </summary>
		/// <param name="officeID">Type: <see cref="System.Object"/> OfficeID of the physician</param> 
		/// <param name="userID">Type: <see cref="System.Object"/> UserID of the logged-in physician</param>
		/// <param name="tableName">Type: <see cref="System.String"/> TableName</param> 
		/// <param name="ds">Type: <see cref="System.Data.DataSet"/> DataSet with the resulting DataTable</param> 
		/// <returns>booleam</returns> 
		/// <exception cref="System.Exception">System.Exception Exception occurred while executing the query</exception>
		public static bool torvoria_getFaxLog(Object  officeID, Object userID, string tableName, DataSet ds)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter officeID_p = new SqlParameter("@officeID", SqlDbType.Int);
				SqlParameter userID_p = new SqlParameter("@userID", SqlDbType.Int);

				officeID_p.Value = officeID;
				userID_p.Value = userID;

				// The table must already exist in ds. It is cleared so that each call shows only
				// the current fax log rows.
				ds.Tables[tableName].Clear();

				sqlserver.FillDataset(Configuration.dbConnectionString, "torvoria_getFaxLog",
					ds, new String[]{tableName},officeID_p, userID_p);
				return true;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}

		/// <summary>
		/// Executes the db query for TORVORIA FaxModule to change an office in the address book.
		/// </summary>
		/// <param name="addressBookID">Type: <see cref="System.Int32"/> AddressBookID of the recepient</param> 
		/// <param name="officeName">Type: <see cref="System.String"/> OfficeName of the recepient</param> 
		/// <param name="officeLocation">Type: <see cref="System.String"/> OfficeLocation of the recepient</param> 
		/// <param name="officeFax">Type: <see cref="System.String"/> OfficeFax Number of the recepient</param> 
		/// <param name="officePhone">Type: <see cref="System.String"/> OfficeFax Phone of the recepient</param> 
		/// <returns>booleam</returns> 
		/// <exception cref="System.Exception">System.Exception Exception occurred while executing the query</exception>
		public static bool torvoria_changeAddressBookOffice(int addressBookID, string officeName, string officeLocation, string officeFax, string officePhone)
		{
			// Only the name, location, fax and phone are sent. Address fields and the auto fax
			// settings are not parameters of this change.
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter addressBookID_p = new SqlParameter("@addressBookID", SqlDbType.Int);
				SqlParameter officeName_p = new SqlParameter("@officeName", SqlDbType.VarChar, 50);
				SqlParameter officeLocation_p = new SqlParameter("@officeLocation", SqlDbType.VarChar, 100);
				SqlParameter officeFax_p = new SqlParameter("@officeFax", SqlDbType.VarChar, 20);
				SqlParameter officePhone_p = new SqlParameter("@officePhone", SqlDbType.VarChar, 20);
				
				
				addressBookID_p.Value = addressBookID;
				officeName_p.Value = officeName;
				officeLocation_p.Value = officeLocation;
				officeFax_p.Value = officeFax;
				officePhone_p.Value = officePhone;

				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeAddressBookOffice", addressBookID_p, officeName_p,
					officeLocation_p, officeFax_p, officePhone_p );
				return true;
			}
			catch (Exception ex)
			{  
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}


		/// <summary>
		/// Changes the name, fax number and phone number of one contact. It returns true whenever
		/// the procedure runs, and errors are rethrown wrapped.
		/// </summary>
		public static bool torvoria_changeAddressBookContact(int addressBookContactID, string recepientName, 
			string recepientFaxNumber, string recepientPhoneNumber)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter addressBookContactID_p = new SqlParameter("@addressBookContactID", SqlDbType.Int);
				SqlParameter recepientName_p = new SqlParameter("@recepientName", SqlDbType.VarChar, 50);
				SqlParameter recepientFaxNumber_p = new SqlParameter("@recepientFaxNumber", SqlDbType.VarChar, 20);
				SqlParameter recepientPhoneNumber_p = new SqlParameter("@recepientPhoneNumber", SqlDbType.VarChar, 20);
				
				
				addressBookContactID_p.Value = addressBookContactID;
				recepientName_p.Value = recepientName;
				recepientFaxNumber_p.Value = recepientFaxNumber;
				recepientPhoneNumber_p.Value = recepientPhoneNumber;
				

				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeAddressBookContact",
					addressBookContactID_p, recepientName_p, recepientFaxNumber_p, recepientPhoneNumber_p );
				return true;
			}
			catch (Exception ex)
			{  
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}

		/// <summary>
		/// Executes the db query for TORVORIA FaxModule to delete an office from the address book.
		/// </summary>
		/// <param name="addressBookID">Type: <see cref="System.Int32"/> AddressBookID of the recepient</param> 
		/// <returns>booleam</returns> 
		/// <exception cref="System.Exception">System.Exception Exception occurred while executing the query</exception>
		public static bool torvoria_deleteAddressBookOffice(int addressBookID )
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter addressBookID_p = new SqlParameter("@addressBookID", SqlDbType.Int);
				
				
				addressBookID_p.Value = addressBookID;

				// Whether contacts under this office are also removed is left to the procedure.
				// Nothing here checks for them.
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_deleteAddressBookOffice", addressBookID_p );
				return true;
			}
			catch (Exception ex)
			{  
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}


		/// <summary>
		/// Deletes one contact by its ID. It returns true whenever the procedure runs, even when no
		/// row matched.
		/// </summary>
		public static bool torvoria_deleteAddressBookContact(int addressBookContactID )
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter addressBookContactID_p = new SqlParameter("@addressBookContactID", SqlDbType.Int);
				
				
				addressBookContactID_p.Value = addressBookContactID;

				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_deleteAddressBookContact", addressBookContactID_p );
				return true;
			}
			catch (Exception ex)
			{  
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}

		/// <summary>
		/// Executes the db query for TORVORIA FaxModule to create an entry in the fax log.
		/// </summary>
		/// <param name="officeID">Type: <see cref="System.Int32"/> OfficeID of the physician</param> 
		/// <param name="transmissionID">Type: <see cref="System.Decimal"/> transmissionID from the dictation record</param>
		/// <param name="dictationID">Type: <see cref="System.Int64"/> dictationID from the dictation record</param> 
		/// <param name="userID">Type: <see cref="System.Int32"/> userID of the physician</param> 
		/// <param name="rcptName">Type: <see cref="System.String"/> rcptName of the receiver</param> 
		/// <param name="rcptNumber">Type: <see cref="System.String"/> rcptNumber of the receiver</param> 
		/// <exception cref="System.Exception">System.Exception Exception occurred while executing the query</exception>
		public static void torvoria_createFaxLogEntry(int officeID, decimal transmissionID, long dictationID, int userID, string rcptName, string rcptNumber)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter officeID_p = new SqlParameter("@officeID", SqlDbType.Int);
				// No precision or scale is set on this Decimal parameter, so the size is inferred
				// from the value passed.
				SqlParameter transmissionID_p = new SqlParameter("@transmissionID", SqlDbType.Decimal);
				SqlParameter dictationID_p = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter userID_p = new SqlParameter("@userID", SqlDbType.Int);
				SqlParameter rcptName_p = new SqlParameter("@rcptName", SqlDbType.VarChar, 50);
				SqlParameter rcptNumber_p = new SqlParameter("@rcptNumber", SqlDbType.VarChar, 20);

				officeID_p.Value = officeID;
				transmissionID_p.Value = transmissionID;
				dictationID_p.Value = dictationID;
				userID_p.Value = userID;
				rcptName_p.Value = rcptName;
				rcptNumber_p.Value = rcptNumber;
                
				// ExecuteScalar is used but its result is discarded. The method is void, so the
				// caller learns of failure only through the wrapped exception.
				sqlserver.ExecuteScalar(Configuration.dbConnectionString, "torvoria_createFaxLogEntry", officeID_p, transmissionID_p,
					dictationID_p, userID_p, rcptName_p, rcptNumber_p);
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}

		/// <summary>
		/// Executes the db query for TORVORIA FaxModule to update the fax status of an entry in the fax log.
		/// </summary>
		/// <param name="transmissionID">Type: <see cref="System.Decimal"/> transmissionID for the fax log record</param> 
		/// <param name="shortStatus">Type: <see cref="System.String"/> Short Status of the fax</param>
		/// <param name="longStatus">Type: <see cref="System.String"/> Long Status of the fax</param> 
		/// <param name="processDate">Type: <see cref="System.DateTime"/> processDate of the fax</param> 
		/// <returns>bool</returns> 
		/// <exception cref="System.Exception">System.Exception Exception occurred while executing the query</exception>
		public static bool torvoria_updateFaxLogEntry(decimal transmissionID, string shortStatus, string longStatus, DateTime processDate)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				// transmissionID is the key that matches this update to the row written by
				// torvoria_createFaxLogEntry.
				SqlParameter transmissionID_p = new SqlParameter("@transmissionID", SqlDbType.Decimal);
				SqlParameter shortStatus_p = new SqlParameter("@shortStatus", SqlDbType.VarChar, 10);
				SqlParameter longStatus_p = new SqlParameter("@longStatus", SqlDbType.VarChar, 70);
				SqlParameter processDate_p = new SqlParameter("@processDate", SqlDbType.DateTime);

				transmissionID_p.Value = transmissionID;
				shortStatus_p.Value = shortStatus;
				longStatus_p.Value = longStatus;
				// A date of 1/1/0001 (DateTime.MinValue, where day, month and year all equal 1)
				// means "no process date". In that case the parameter Value is set to null, not
				// DBNull.Value, so ADO.NET sends it without a value and the procedure's own
				// default for @processDate applies. Any time of day on that date takes this branch
				// too.
				if (processDate.Day  == processDate.Month && processDate.Day == processDate.Year && processDate.Day == 1)
				{
					processDate_p.Value =  null;
				}
				else 
				{
					processDate_p.Value = processDate;
				}

				// Number of rows affected by the update
				int sqlCount = sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_updateFaxLogEntry", transmissionID_p,
					shortStatus_p, longStatus_p, processDate_p);
				// The result is the row count the procedure reports. If no fax log row matches
				// transmissionID, the count is 0 and the method returns false instead of throwing.
				// A procedure that turns NOCOUNT on reports -1, which also lands here as false.
				if (sqlCount >= 1)
				{
					return true;
				}
				else 
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}

		
		/// <summary>
		/// Stores the cover sheet bytes for one office. faxCoverSheetLength is passed separately
		/// from the array, so the caller must keep the two consistent, for example a 2048-byte
		/// array with a length of 2048.
		/// </summary>
		public static bool torvoria_changeFaxCoverSheet(int officeID, byte[] faxCoverSheet, decimal faxCoverSheetLength)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter officeID_p = new SqlParameter("@officeID", SqlDbType.Int);
				// The bytes go in as an Image parameter, with no size limit set here.
				SqlParameter faxCoverSheet_p = new SqlParameter("@faxCoverSheet", SqlDbType.Image);
				SqlParameter faxCoverSheetLength_p = new SqlParameter("@faxCoverSheetLength", SqlDbType.Decimal);

				officeID_p.Value = officeID;
				faxCoverSheet_p.Value =  faxCoverSheet;
				faxCoverSheetLength_p.Value = faxCoverSheetLength;
			
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeFaxCoverSheet", 
					officeID_p,
					faxCoverSheet_p,
					faxCoverSheetLength_p
					);
				return true;
			}
			catch (Exception ex)
			{  
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}

		/// <summary>
		/// Returns a new DataSet built by ExecuteDataset rather than filling one the caller
		/// supplies. The cover sheet table and its columns are whatever the procedure returns.
		/// </summary>
		public static DataSet torvoria_getFaxCoverSheet(int officeID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter officeID_p = new SqlParameter("@officeID", SqlDbType.Int);
				officeID_p.Value = officeID;
                DataSet ds = sqlserver.ExecuteDataset(Configuration.dbConnectionString, "torvoria_getFaxCoverSheet",
					officeID_p);
				return ds;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}

		/// <summary>
		/// Executes the db query for TORVORIA FaxModule to execute the sp sproc to Get AutoFax List 
		/// </summary>
		/// <param name="tableName">Type: <see cref="System.String"/> Table Name</param> 
		/// <param name="ds">Type: <see cref="System.Data.DataSet"/> DataSet with the resulting DataTable</param> 
		/// <returns>booleam</returns> 
		/// <exception cref="System.Exception">System.Exception Exception occurred while executing the query</exception>
		public static bool torvoria_getAutoFaxList(string tableName, DataSet ds)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				

				 // The table must already exist in ds. It is cleared so that the auto fax list
				 // reflects only this call.
				 ds.Tables[tableName].Clear();
			
				// No parameters are sent, so the list covers whatever the procedure selects across
				// all offices.
				sqlserver.FillDataset(Configuration.dbConnectionString, "torvoria_getAutoFaxList", ds, new String[]{tableName});
				return true;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}

		/// <summary>
		/// Executes the db query for TORVORIA FaxModule to Add an fax log Success Entry.
		/// </summary>
		/// <param name="officeID">Type: <see cref="System.Int32"/> OfficeID of the physician</param> 
		/// <param name="dictationID">Type: <see cref="System.Int64"/> dictationID from the dictation record</param> 
		/// <param name="userID">Type: <see cref="System.Int32"/> userID of the physician</param> 
		/// <param name="rcptName">Type: <see cref="System.String"/> rcptName of the receiver</param> 
		/// <param name="rcptNumber">Type: <see cref="System.String"/> rcptNumber of the receiver</param> 
		/// <exception cref="System.Exception">System.Exception Exception occurred while executing the query</exception>
		public static void  torvoria_addFaxLogSuccess(int officeID, long dictationID, int userID, string rcptName, string rcptNumber)
		{
			// Writes a success entry without a transmissionID. It is void, so failures surface
			// only as the wrapped exception.
			try
			{
				SqlServer sqlserver = new SqlServer();
				SqlParameter officeID_p = new SqlParameter("@officeID", SqlDbType.Int);
				SqlParameter dictationID_p = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter userID_p = new SqlParameter("@userID", SqlDbType.Int);
				SqlParameter rcptName_p = new SqlParameter("@rcptName", SqlDbType.VarChar, 50);
				// The recipient number is sized 50 here, while torvoria_createFaxLogEntry sizes
				// the same value at 20.
				SqlParameter rcptNumber_p = new SqlParameter("@rcptNumber", SqlDbType.VarChar, 50);

				officeID_p.Value = officeID;
				dictationID_p.Value = dictationID;
				userID_p.Value = userID;
				rcptName_p.Value = rcptName;
				rcptNumber_p.Value = rcptNumber;

				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addFaxLogSuccess", officeID_p, 
					dictationID_p, userID_p, rcptName_p, rcptNumber_p);
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException (ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);            
			}
		}
		#endregion
	}

}
