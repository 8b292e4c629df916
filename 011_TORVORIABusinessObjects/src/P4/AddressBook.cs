/*
 * Runs an address book search for a dictation and user and returns a new typed AddressBook dataset
 * filled by the data-access layer.
 */
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessObjects.P4
{
    public class AddressBook : ServicesBase
    {
        public AddressBook(bool useWebServicesForDBAccess, string userName, string pwdHash) : base()
        {
            this.InitializeData(useWebServicesForDBAccess, userName, pwdHash);
        }

        public TORVORIA.BusinessObjects.XSD.AddressBook Search(string searchText, long dictationID, int userID)
        {
            TORVORIA.BusinessObjects.XSD.AddressBook addressBook = new TORVORIA.BusinessObjects.XSD.AddressBook();
            // The data layer gets both the dataset and the name of its Search table, so the
            // results land in that typed table of the returned object.
            DataAccess.P4.AddressBook.Search(searchText, dictationID, userID, addressBook, addressBook.Search.TableName);
            return addressBook;
        }
    }
}
