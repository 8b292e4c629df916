/*
 * Supplies named menu entries as static properties, each a MenuItem that pairs a Text with a Key.
 * All state is static, so every caller and every Menu instance see the same entries.
 */
namespace TORVORIA.BusinessRules.UI
{
    /// <summary>
    /// Value type with public fields; a property returns a copy, so setting Text or Key on what a
    /// caller receives leaves the shared entry unchanged.
    /// </summary>
    public struct MenuItem
    {
        public string Text;
        public string Key;

        /// <summary>
        /// A struct constructor must assign every field before returning; this one copies both
        /// arguments as given.
        /// </summary>
        public MenuItem(string text, string key)
        {
            this.Text = text;
            this.Key = key;
        }
    }

    public class Menu
    {
        /// <summary>
        /// Backing fields, one static MenuItem per entry, each read through a matching property
        /// below.
        /// </summary>
        static MenuItem dictation;
        static MenuItem uploadDictation;
        static MenuItem uploadDocument;
        static MenuItem changeDictationProv;
        static MenuItem changeDictationRoute;
        static MenuItem changeDictationTAT;
        static MenuItem copyDictation;
        static MenuItem document;
        static MenuItem openDocument;
        static MenuItem faxDocument;
        static MenuItem addressBook;
        static MenuItem openCombinedDocument;
        static MenuItem printDocument;
        static MenuItem printEnvelopes;
        static MenuItem printForMailing;
        static MenuItem approveDocument;
        static MenuItem rejectDocument;
        static MenuItem submitDocument;
        static MenuItem searchDocument;
        static MenuItem deleteDocument;
        static MenuItem downloadDocument;
        static MenuItem demographics;
        static MenuItem logout;
        static MenuItem helpCenter;
        static MenuItem helpTopics;
        static MenuItem aboutUs;
        static MenuItem contactUs;
        static MenuItem liveChat;
        static MenuItem showHideFolders;
        static MenuItem selectColumns;
        static MenuItem refreshFolder;
        static MenuItem eSign;
        static MenuItem flagNone;
        static MenuItem flagRed;
        static MenuItem flagBlue;
        static MenuItem flagGreen;
        static MenuItem flagYellow;
        static MenuItem changePassword;
        static MenuItem addUser;
        static MenuItem removeUser;
        static MenuItem changeUserDetails;
        static MenuItem changeUserPassword;
        static MenuItem changeUserRoles;
        static MenuItem changeMTVendor;
        static MenuItem addABOffice;
        static MenuItem addABContact;
        static MenuItem quickAddABOffice;
        static MenuItem deleteABOffice;
        static MenuItem deleteABContact;
        static MenuItem associateProvider;
        static MenuItem changeLineSettings;
        static MenuItem changeOnTimeSettings;
        static MenuItem mtCosting;
        static MenuItem mtPooling;
        static MenuItem printView;
        static MenuItem exportToExcel;
        static MenuItem poolAdd;
        static MenuItem poolRemove;        
        static MenuItem poolAssociateMT;
        /// <summary>
        /// Has no effect; all members are static and reached through the type name.
        /// </summary>
        public Menu()
        {
        }

        /// <summary>
        /// Pool entries: associate MT, add and remove, each returning its own field.
        /// </summary>
        public static MenuItem PoolAssociateMT
        {
            get { return poolAssociateMT; }
        }
        public static MenuItem PoolAdd
        {
            get { return poolAdd; }
        }
        public static MenuItem PoolRemove
        {
            get { return poolRemove; }
        }
        /// <summary>
        /// One entry per flag colour plus none, each getter returning its matching field.
        /// </summary>
        public static MenuItem FlagNone
        {
            get { return flagNone; }
        }
        public static MenuItem FlagRed
        {
            get { return flagRed; }
        }
        public static MenuItem FlagBlue
        {
            get { return flagBlue; }
        }
        public static MenuItem FlagGreen
        {
            get { return flagGreen; }
        }
        public static MenuItem FlagYellow
        {
            get { return flagYellow; }
        }
        public static MenuItem DownloadDocument
        {
            get { return downloadDocument; }
        }
        /// <summary>
        /// The property and field names differ here: ChangeDictationProvider reads
        /// changeDictationProv.
        /// </summary>
        public static MenuItem ChangeDictationProvider
        {
            get { return changeDictationProv; }
        }
        public static MenuItem CopyDictation
        {
            get { return copyDictation; }
        }
        public static MenuItem FaxDocument
        {
            get { return faxDocument; }
        }
        public static MenuItem AddressBook
        {
            get { return addressBook; }
        }
        public static MenuItem OpenCombinedDocument
        {
            get { return openCombinedDocument; }
        }
        public static MenuItem ESign
        {
            get { return eSign; }
        }
        public static MenuItem RefreshFolder
        {
            get { return refreshFolder; }
        }
        public static MenuItem SelectColumns
        {
            get { return selectColumns; }
        }
        public static MenuItem ShowHideFolders
        {
            get { return showHideFolders; }
        }
        public static MenuItem Demographics
        {
            get { return demographics; }
        }
        public static MenuItem Logout
        {
            get { return logout; }
        }
        public static MenuItem Dictation
        {
            get { return dictation; }
        }
        public static MenuItem UploadDictation
        {
            get { return uploadDictation; }
        }
        public static MenuItem UploadDocument
        {
            get { return uploadDocument; }
        }
        public static MenuItem ChangeDictationRoute
        {
            get { return changeDictationRoute; }
        }
        public static MenuItem ChangeDictationTAT
        {
            get { return changeDictationTAT; }
        }
        public static MenuItem Document
        {
            get { return document; }
        }
        public static MenuItem OpenDocument
        {
            get { return openDocument; }
        }
        public static MenuItem PrintDocument
        {
            get { return printDocument; }
        }
        public static MenuItem PrintEnvelopes
        {
            get { return printEnvelopes; }
        }
        public static MenuItem PrintForMailing
        {
            get { return printForMailing; }
        }
        public static MenuItem ApproveDocument
        {
            get { return approveDocument; }
        }
        public static MenuItem RejectDocument
        {
            get { return rejectDocument; }
        }
        public static MenuItem SubmitDocument
        {
            get { return submitDocument; }
        }
        public static MenuItem DeleteDocument
        {
            get { return deleteDocument; }
        }
        public static MenuItem SearchDocument
        {
            get { return searchDocument; }
        }
        public static MenuItem HelpCenter
        {
            get { return helpCenter; }
        }
        public static MenuItem HelpTopics
        {
            get { return helpTopics; }
        }
        public static MenuItem AboutUs
        {
            get { return aboutUs; }
        }
        public static MenuItem ContactUs
        {
            get { return contactUs; }
        }
        public static MenuItem LiveChat
        {
            get { return liveChat; }
        }
        public static MenuItem ChangeLineSettings
        {
            get { return changeLineSettings; }
        }
        public static MenuItem ChangeOnTimeSettings
        {
            get { return changeOnTimeSettings; }
        }
        public static MenuItem MTCosting
        {
            get { return mtCosting; }
        }
        public static MenuItem MTPooling
        {
            get { return mtPooling; }
        }
        public static MenuItem AssociateProvider
        {
            get { return associateProvider; }
        }
        /// <summary>
        /// DeleteOffice and DeleteContact read deleteABOffice and deleteABContact; the properties
        /// drop the AB prefix that the other address-book entries keep.
        /// </summary>
        public static MenuItem DeleteOffice
        {
            get { return deleteABOffice; }
        }
        public static MenuItem DeleteContact
        {
            get { return deleteABContact; }
        }
        public static MenuItem AddABOffice
        {
            get { return addABOffice; }
        }
        public static MenuItem AddABContact
        {
            get { return addABContact; }
        }
        public static MenuItem QuickAddABOffice
        {
            get { return quickAddABOffice; }
        }
        public static MenuItem ChangeMTVendor
        {
            get { return changeMTVendor; }
        }
        /// <summary>
        /// ChangePassword further down is a separate field from ChangeUserPassword, so the two
        /// entries can differ.
        /// </summary>
        public static MenuItem RemoveUser
        {
            get { return removeUser; }
        }
        public static MenuItem AddUser
        {
            get { return addUser; }
        }
        public static MenuItem ChangeUserDetails
        {
            get { return changeUserDetails; }
        }
        public static MenuItem ChangeUserPassword
        {
            get { return changeUserPassword; }
        }
        public static MenuItem ChangeUserRoles
        {
            get { return changeUserRoles; }
        }
        public static MenuItem ChangePassword
        {
            get { return changePassword; }
        }
        /// <summary>
        /// The last two entries follow the same read-only pattern as the rest.
        /// </summary>
        public static MenuItem PrintView
        {
            get { return printView; }
        }
        public static MenuItem ExportToExcel
        {
            get { return exportToExcel; }
        }
    }
}
