/*
 * Manages fax address book offices and contacts, the fax log, the auto-fax list and per-office
 * cover sheets. Most methods pick their route from the mode set in the constructor. In web service
 * mode they call Utility.SetWebserviceUrl on the shared client and pass the stored user name and
 * password hash along; otherwise they call FaxDataAccess directly. GetAutoFaxList,
 * LogFaxTransmission and UpdateFaxLogEntry have no web route and throw in that mode. The three
 * list readers fill a caller-supplied dsCommon, then reformat numbers with
 * Utility.FormatPhoneNumber and accept the changes. When the fetch reports failure they return
 * false and leave the rows unformatted.
 */
using System;
using System.Data;
using TORVORIA.BusinessObjects.TORVORIAServices;
using TORVORIA.BusinessObjects.UI;
using TORVORIA.SharedServices.Exceptions;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Services
{
	/// Summary description for FaxData.
    public class FaxData : ServicesBase
	{
        private const string PAGENAME = "BusinessObjects_Services_FaxData_cs";

		public FaxData(bool useWebServicesForDBAccess, string userName, string pwdHash)
		{
            InitializeData(useWebServicesForDBAccess, userName, pwdHash);
		}

        public bool AddAddressBookOffice(object addressBookID, int officeID, string officeName,
            string officeLocation, string officeFax, string officePhone, string address1, string address2,
            string city, string state, string zip, bool autoFax, string autoFaxTrigger)
        {
            if (useWebServices)
            {
                // This runs before each request on the shared client, which exists only in web
                // service mode, so the branch relies on InitializeData having created it.
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.ws_AddAddressBookOffice(officeID, officeName, officeLocation, officeFax, officePhone, username, passwordHash);
            }
            else
            {
                return FaxDataAccess.torvoria_addAddressBookOffice(addressBookID, officeID, officeName, officeLocation, officeFax, officePhone, address1, address2, city, state, zip, autoFax, autoFaxTrigger);
            }
        }

        public bool AddAddressBookContact(object addressBookContactID, int addressBookID, string recepientName,
            string recepientFaxNumber, string recepientPhoneNumber, bool autoFax, string autoFaxTrigger)
        {

            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.ws_AddAddressBookContact(addressBookID, recepientName, recepientFaxNumber, recepientPhoneNumber, username, passwordHash);
            }
            else
            {
                return FaxDataAccess.torvoria_addAddressBookContact(addressBookContactID, addressBookID, recepientName, recepientFaxNumber, recepientPhoneNumber, autoFax, autoFaxTrigger);
            }
        }

        public bool GetAddressBookOffices(object officeID, object officeName, dsCommon ds)
        {
            // isValid records whether the chosen fetch reported success; only then are the rows
            // reformatted and true returned.
            bool isValid = false;
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                // The web route fills ds.AddressBookOffices by table name, just as the direct
                // route does.
                if (webServices.ws_GetAddressBookOffices(officeID, officeName, ds.AddressBookOffices.TableName, ds, username, passwordHash))
                {
                    isValid = true;
                }
            }
            else if(FaxDataAccess.torvoria_getAddressBookOffices(officeID, officeName, ds.AddressBookOffices.TableName, ds))
            {
                isValid = true;
            }
            if (isValid)
            {
                // clean up our numbers
                foreach (dsCommon.AddressBookOfficesRow row in ds.AddressBookOffices.Rows)
                {


                    // Each number is cleaned in its own try block. A value that FormatPhoneNumber
                    // cannot handle becomes an empty string for that field only, and the loop
                    // moves on to the next field and row.
                    try
                    {
                        // Null numbers become empty strings, so after this loop no office row has
                        // a null fax or phone.
                        if (row.IsofficeFaxNull())
                        {
                            row.officeFax = "";
                        }
                        else
                        {
                            row.officeFax = Utility.FormatPhoneNumber(row.officeFax);
                        }
                    }
                    catch
                    {
                        row.officeFax = "";
                    }
                    try
                    {
                        if (row.IsofficePhoneNull())
                        {
                            row.officePhone = "";
                        }
                        else
                        {
                            row.officePhone = Utility.FormatPhoneNumber(row.officePhone);
                        }
                    }
                    catch
                    {
                        row.officePhone = "";
                    }
                    
                }
                // AcceptChanges on the whole dataset marks these formatting edits, and any other
                // pending row changes in ds, as unchanged, so a later update sees no pending
                // changes from them.
                ds.AcceptChanges();
                return true;
            }
            return false;
        }

        public bool GetAddressBookContacts(object officeID, object addressBookID, dsCommon ds)
        {
            bool isValid = false;
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                if (webServices.ws_GetAddressBookContacts(officeID, addressBookID, ds.AddressBookContact.TableName, ds, username, passwordHash))
                {
                    isValid = true;
                }
            }
            else
            {
                if (FaxDataAccess.torvoria_getAddressBookContacts(officeID, addressBookID, ds.AddressBookContact.TableName, ds))
                {
                    isValid = true;
                }
            }
            
            // clean up our numbers
            if (isValid)
            {
                // There is no null check or catch here, unlike the office list. Any exception from
                // reading or formatting a number stops the loop and reaches the caller, with
                // earlier rows already reformatted.
                foreach (dsCommon.AddressBookContactRow row in ds.AddressBookContact.Rows)
                {
                    row.recepientFaxNumber = Utility.FormatPhoneNumber(row.recepientFaxNumber);
                    row.recepientPhoneNumber = Utility.FormatPhoneNumber(row.recepientPhoneNumber);
                }
                // As for offices, the reformatted numbers are committed so they do not show as
                // pending edits.
                ds.AcceptChanges();
                return true;
            }
            return false;
        }
        
        public bool ChangeAddressBookOffice(int addressBookID, string officeName, string officeLocation, string officeFax, string officePhone)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                // The edited numbers are passed on as given; they are not run through
                // FormatPhoneNumber on the way in.
                return webServices.ws_ChangeAddressBookOffice(addressBookID, officeName, officeLocation, officeFax, officePhone, username, passwordHash);
            }
            else
            {
                return FaxDataAccess.torvoria_changeAddressBookOffice(addressBookID, officeName, officeLocation, officeFax, officePhone);
            }
        }

        public bool ChangeAddressBookContact(int addressBookContactID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.ws_ChangeAddressBookContact(addressBookContactID, recepientName, recepientFaxNumber, recepientPhoneNumber, username, passwordHash);
            }
            else
            {
                return FaxDataAccess.torvoria_changeAddressBookContact(addressBookContactID, recepientName, recepientFaxNumber, recepientPhoneNumber);
            }
        }

        public bool DeleteAddressBookOffice(int addressBookID)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                return webServices.ws_DeleteAddressBookOffice(addressBookID, username, passwordHash);
            }
            else
            {
                return FaxDataAccess.torvoria_deleteAddressBookOffice(addressBookID);
            }
        }

        public bool DeleteAddressBookContact(int addressBookContactID)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                // Returns the chosen route's own result; nothing here checks first that the
                // contact exists.
                return webServices.ws_DeleteAddressBookContact(addressBookContactID, username, passwordHash);
            }
            else
            {
                return FaxDataAccess.torvoria_deleteAddressBookContact(addressBookContactID);
            }
        }

        public bool GetFaxLog(object officeID, object userID, dsCommon ds)
        {
            bool isValid = false;
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                if (webServices.ws_GetFaxLog(officeID, userID, ds.FaxLog.TableName, ds, username, passwordHash))
                {
                    isValid = true;
                }
            }
            else
            {
                if (FaxDataAccess.torvoria_getFaxLog(officeID, userID, ds.FaxLog.TableName, ds))
                {
                    isValid = true;
                }
            }
            
            // As with contacts, each recipient number is formatted without a null check, and any
            // failure propagates to the caller.
            if (isValid)
            {
                // clean up our numbers
                foreach (dsCommon.FaxLogRow row in ds.FaxLog.Rows)
                {
                    row.recepientNumber = Utility.FormatPhoneNumber(row.recepientNumber);
                }
                ds.AcceptChanges();
                return true;
            }
            return false;
        }

        public DocumentControl GetAutoFaxList()
        {
            if (useWebServices)
            {
                // The check runs first, so in web service mode no DocumentControl is created.
                throw new Exception("There are no web services available to service this request!");
            }

            // A new DocumentControl is created on each call and handed to the caller, which then
            // owns it.
            DocumentControl dcds = new DocumentControl();
            FaxDataAccess.torvoria_getAutoFaxList(dcds.AutoFaxList.TableName, dcds);
            return dcds;
        }

        public void LogFaxTransmission(int officeID, decimal transmissionID, long dictationID, int userID,
            string rcptName, string rcptNumber)
        {
             if (useWebServices)
            {
                // A transmission can be logged only with direct database access; the check throws
                // before anything is written.
                throw new Exception("There are no web services available to service this request!");
            }
            FaxDataAccess.torvoria_createFaxLogEntry(officeID, transmissionID, dictationID, userID, rcptName, rcptNumber);
        }

        public bool UpdateFaxLogEntry(string transmissionID, string shortStatus, string longStatus, DateTime processDate)
        {
            if (useWebServices)
            {
                throw new Exception("There are no web services available to service this request!");
            }
            // The ID arrives as a string and is parsed to decimal for the store. For example,
            // "1234" becomes 1234m, a non-numeric string throws FormatException, and null becomes
            // 0.
            decimal id = Convert.ToDecimal(transmissionID);
            return FaxDataAccess.torvoria_updateFaxLogEntry(id, shortStatus, longStatus, processDate);
        }

        public bool ChangeFaxCoverSheet(int officeID, byte[] faxCoverSheet, decimal faxCoverSheetLength)
        {
            // Any exception from either route is caught here and rethrown as the result of
            // ExceptionHandler.WrapException.
            try
            {
                if (useWebServices)
                {
                    Utility.SetWebserviceUrl(ref webServices);
                    // faxCoverSheetLength travels with the bytes as a separate decimal; nothing
                    // here compares it with faxCoverSheet.Length.
                    return webServices.ws_ChangeFaxCoverSheet(officeID, faxCoverSheet, faxCoverSheetLength, username, passwordHash);
                }
                else
                {
                    return FaxDataAccess.torvoria_changeFaxCoverSheet(officeID, faxCoverSheet, faxCoverSheetLength);
                }
            }
            catch (Exception ex)
            {
                // The wrapper receives PAGENAME and this method's name, read at run time through
                // reflection.
                throw ExceptionHandler.WrapException(ex, PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
            }
        }

        public DataSet GetFaxCoverSheet(int officeID)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                // The cover sheet comes back as a DataSet from either route, with no local
                // processing.
                return webServices.ws_GetFaxCoverSheet(officeID, username, passwordHash);
            }
            else
            {
                return FaxDataAccess.torvoria_getFaxCoverSheet(officeID);
            }
        }
    }
}
