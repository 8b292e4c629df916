/*
 * The fax address book and fax log are reached through this pass-through layer. Each public method
 * forwards its arguments unchanged to one FaxData call and returns that call's boolean result.
 * FaxData is created once in the constructor with the caller's username and password hash, so
 * every call runs as that user, over web services or direct access as the flag chooses.
 */
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.UI;

namespace TORVORIA.BusinessRules.Faxing
{
    public class FaxAddressBook
    {
        private bool useWS;
        private FaxData faxData;
        private Authentication authObject;

        public FaxAddressBook(bool useWebServices, Authentication AuthObject)
        {
            this.authObject = AuthObject;
            // AuthObject must be non-null. Its username and hash are read once here, so later
            // changes to that object do not reach FaxData.
            this.faxData = new FaxData(useWebServices, AuthObject.Username, AuthObject.PasswordHash);
            this.useWS = useWebServices;
        }

        /// <summary>
        /// The Add methods take the new row's ID as an object and the parent office ID as an int.
        /// Both are handed to FaxData unchanged.
        /// </summary>
        public bool AddAddressBookOffice(object addressBookID, int officeID, string officeName, string officeLocation, string officeFax, string officePhone, string address1, string address2, string city, string state, string zip, bool autoFax, string autoFaxTrigger)
        {
            return this.faxData.AddAddressBookOffice(addressBookID, officeID, officeName, officeLocation, officeFax, officePhone, address1, address2, city, state, zip, autoFax, autoFaxTrigger);
        }
        public bool AddAddressBookContact(object addressBookContactID, int addressBookID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber, bool autoFax, string autoFaxTrigger)
        {
            return faxData.AddAddressBookContact(addressBookContactID, addressBookID, recepientName, recepientFaxNumber, recepientPhoneNumber, autoFax, autoFaxTrigger);
        }
        /// <summary>
        /// The Get methods fill the caller's dsCommon rather than returning rows. The bool they
        /// return is whatever FaxData reports.
        /// </summary>
        public bool GetAddressBookOffices(object officeID, object officeName, dsCommon ds)
        {
            return faxData.GetAddressBookOffices(officeID, officeName, ds);
        }
        public bool GetAddressBookContacts(object officeID, object addressBookID, dsCommon ds)
        {
            return faxData.GetAddressBookContacts(officeID, addressBookID, ds);
        }
        public bool GetFaxLog(object officeID, object userID, dsCommon ds)
        {
            return faxData.GetFaxLog(officeID, userID, ds);
        }
        /// <summary>
        /// Change and Delete identify address book rows by their integer IDs.
        /// </summary>
        public bool ChangeAddressBookOffice(int addressBookID, string officeName, string officeLocation, string officeFax, string officePhone)
        {
            return faxData.ChangeAddressBookOffice(addressBookID, officeName, officeLocation, officeFax, officePhone);
        }
        public bool ChangeAddressBookContact(int addressBookContactID, string recepientName, string recepientFaxNumber, string recepientPhoneNumber)
        {
            return faxData.ChangeAddressBookContact(addressBookContactID, recepientName, recepientFaxNumber, recepientPhoneNumber);
        }
        public bool DeleteAddressBookOffice(int addressBookID)
        {
            return faxData.DeleteAddressBookOffice(addressBookID);
        }
        public bool DeleteAddressBookContact(int addressBookContactID)
        {
            return faxData.DeleteAddressBookContact(addressBookContactID);
        }
    }
}
