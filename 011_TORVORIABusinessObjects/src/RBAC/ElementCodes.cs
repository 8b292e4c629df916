/*
 * Declares the role-based access control element catalogue as a tree of public static Element
 * fields. Each field is built once from a code string, usually a display label, and sometimes a
 * third string such as a menu style token or a grid column fragment. The outer class and the
 * nested structs hold no instance data and act only as naming groups, so callers reach an element
 * by path, for example ElementCodes.Document.Demographics.ChangePatient. Static initialization
 * creates each group's instances no later than first use, and every caller then shares those same
 * Element objects. Nothing here checks or looks up a permission; it only names them.
 */
using System;

namespace TORVORIA.BusinessObjects.RBAC
{
#pragma warning disable
    /* Supress warnings on fields with same name as DBAC.
     * Ex; public static Element OpenJob = new Element ("OpenJob"); ("OpenJob" == "OpenJob")
     */
    /// <summary>
    /// Builds read-only elements from the RBAC Element table,every enumeration
    /// of element is to be handled by the presentation layer (e.g. ViewItem).
    /// </summary>
    public class ElementCodes
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ElementCodes() { }

        /// <summary>
        /// Built from the code alone, with no label, and placed on the outer class rather than in a
        /// group, so it is reached as ElementCodes.RBACDisabled.
        /// </summary>
        public static Element
            RBACDisabled = new Element("RBAC_DISABLED");

        /// <summary>
        /// Like every nested struct here it has no instance fields, so it serves only as a name
        /// prefix; new Audio() would give an empty value with nothing to use.
        /// </summary>
        public struct Audio
        {
            /// <summary>
            /// These Open and Delete are separate instances from the same-named fields in Document,
            /// because their codes differ (AUDIO_OPEN against DOCUMENT_OPEN).
            /// </summary>
            public static Element
                Open = new Element("AUDIO_OPEN", "Play"),
                Delete = new Element("AUDIO_DELETE", "Delete");
        }

        /// <summary>
        /// Help menu entries, each pairing a HELP_-prefixed code with the text shown for it.
        /// </summary>
        public struct Help
        {
            public static Element
                HelpCenter = new Element("HELP_HELP_CENTER", "Help Center"),
                LiveChat = new Element("HELP_LIVE_CHAT", "Live Chat");
        }

        /// <summary>
        /// Actions on a single document, with the patient and header edits kept one level deeper in
        /// Demographics.
        /// </summary>
        public struct Document
        {
            /// <summary>
            /// PrintNotUpdate shares the label Print with Print but has its own code, so the two
            /// look alike on screen yet stay distinct elements. CombineOpen's code says COMBINED
            /// while Combine's says COMBINE, so codes must be copied exactly rather than rebuilt
            /// from field names.
            /// </summary>
            public static Element
                Edit = new Element("DOCUMENT_EDIT", "Edit"),
                ForceUnlock = new Element("DOCUMENT_FORCE_UNLOCK", "Unlock"),
                Open = new Element("DOCUMENT_OPEN", "Open"),
                Delete = new Element("DOCUMENT_DELETE", "Delete"),
                Print = new Element("DOCUMENT_PRINT", "Print"),
                Fax = new Element("DOCUMENT_FAX", "Fax"),
                AuditTrail = new Element("DOCUMENT_AUDIT_TRAIL", "Audit Trail"),
                Download = new Element("DOCUMENT_DOWNLOAD", "Download"),
                Combine = new Element("DOCUMENT_COMBINE", "Combine"),
                Interface = new Element("DOCUMENT_INTERFACE", "Send to EHR"),
                ChangeProvider = new Element("DOCUMENT_CHANGE_PROVIDER", "Change Provider"),
                MarkAsPrinted = new Element("DOCUMENT_MARK_AS_PRINTED", "Mark As Printed"),
                DocumentHistory = new Element("DOCUMENT_DOCUMENT_HISTORY", "Document History"),
                CombineOpen = new Element("DOCUMENT_COMBINED_OPEN", "Combined Open"),
                PrintMail = new Element("DOCUMENT_PRINT_FOR_MAIL", "Print For Mailing"),
                PrintEnvelope = new Element("DOCUMENT_PRINT_ENVELOPE", "Print Envelope"),
                PrintNotUpdate = new Element("DOCUMENT_PRINT_NO_STATUS_UPDATE", "Print");
            
            /// <summary>
            /// Reached as Document.Demographics followed by the field name, and kept apart from
            /// Document's own fields.
            /// </summary>
            public struct Demographics
            {
                /// <summary>
                /// Every code here keeps the DOCUMENT_ prefix of the enclosing group. AddNewPatient
                /// is shown with the label Change MRN, so field name, code and label do not always
                /// describe one another; the code is what identifies the element.
                /// </summary>
                public static Element
                    ChangePatient = new Element("DOCUMENT_CHANGE_PATIENT", "Change Patient"),
                    ChangePatientDetails = new Element("DOCUMENT_CHANGE_PATIENT_DETAILS", "Change Patient Details"),
                    ChangeCC = new Element("DOCUMENT_CHANGE_CC", "Change CC Providers"),
                    ChangeBillingCode = new Element("DOCUMENT_CHANGE_BILLING_CODE", "Change Billing Code"),
                    ChangeDOV = new Element("DOCUMENT_CHANGE_DOV", "Change DOV/DOS"),
                    ChangeReportType = new Element("DOCUMENT_CHANGE_REPORT_TYPE", "Change Report Type"),
                    ChangeEncounter = new Element("DOCUMENT_CHANGE_ENCOUNTER", "Change Encounter"),
                    ChangeQAComment = new Element("DOCUMENT_CHANGE_QA_COMMENT", "Change QA Comments"),
                    ChangeClinicNote = new Element("DOCUMENT_CHANGE_CLINIC_NOTE", "Change Clinic Note"),
                    ChangeAttendingPhysician = new Element ("DOCUMENT_CHANGE_ATTENDING_PHYSICIAN", "Change Attending Physician"),
                    ChangeLocation = new Element("DOCUMENT_CHANGE_LOCATION", "Change Location"),
                    AddNewPatient = new Element("DOCUMENT_ADD_NEWPATIENT", "Change MRN"),
                    ChangeWorkType = new Element("DOCUMENT_CHANGE_WORKTYPE", "Change Worktype"),
                    ChangeCoSigner = new Element("DOCUMENT_CHANGE_COSIGNER", "Change Co-Signer");
            }
        }

        /// <summary>
        /// Password policy switches; unlike most groups these elements carry a code only, with no
        /// display label.
        /// </summary>
        public struct Security
        {
            /// <summary>
            /// The four minimum-length codes (7, 8, 9 and 10 characters) and the two strength
            /// levels are six separate elements; nothing in this file ties them together or ranks
            /// them.
            /// </summary>
            public static Element
                RequireStrongPasswords = new Element("SECURITY_REQUIRE_STRONG_PASSWORD"),
                RequireVeryStrongPasswords = new Element("SECURITY_REQUIRE_VERYSTRONG_PASSWORD"),
                RequireMin7Chars = new Element("SECURITY_PASSWORD_MIN_7"),
                RequireMin8Chars = new Element("SECURITY_PASSWORD_MIN_8"),
                RequireMin9Chars = new Element("SECURITY_PASSWORD_MIN_9"),
                RequireMin10Chars = new Element("SECURITY_PASSWORD_MIN_10");
        }

        /// <summary>
        /// Settings-area permissions; the codes share no common prefix and range over EDIT_, VIEW_,
        /// ADD_, REMOVE_ and others.
        /// </summary>
        public struct Settings
        {
            /// <summary>
            /// Labels repeat across distinct codes: Line Count Settings is used for four codes
            /// (EditLineCountSettings, EditCareProviderLineCountSettings,
            /// ViewCareProviderLineCountSettings, ViewMTLineCountSettings), so only the code
            /// separates them. EditFaxCoverSheet's code EDIT_FAX_COVER_SHEET is also used by
            /// Workflow.EditFaxCoverSheet, giving two instances for one code.
            /// </summary>
            public static Element
                EditLineCountSettings = new Element("EDIT_LINE_COUNT_SETTINGS", "Line Count Settings"),
                EditAddressBook = new Element("EDIT_ADDRESSBOOK", "View Address Book"),
                ViewRBACRoles = new Element ("VIEW_SETTING_RBAC_ROLES", "View Roles"),
                ViewUserManager = new Element("VIEW_SETTING_USER_MANAGER", "User Manager"),
                ChangePassword = new Element("CHANGE_PASSWORD", "Change Password"),
                ViewFailedFaxes = new Element("VIEW_SETTING_FAILED_FAXES", "Fax Failures"),
                ViewFaxLog = new Element("VIEW_SETTING_FAX_LOG", "Fax Log"),
                ViewCommunicationSection = new Element("VIEW_SETTING_COMMUNICATION_SECTION", "Communication"),
                ViewUserManagerSection = new Element("VIEW_SETTING_USER_MANAGER_SECTION", "User Management"),
                ViewAccountSettingsSection = new Element("VIEW_SETTING_ACCOUNT_SETTINGS_SECTION", "Account Settings"),
                EditFaxCoverSheet = new Element("EDIT_FAX_COVER_SHEET", "Edit Fax Cover Sheet"),
                EditPools = new Element("EDIT_POOLS", "Pool Manager"),
                EditProviderAssociations = new Element("EDIT_PROVIDER_ASSOCIATIONS", "Associate Care Provider"),
                EditMTPoolAssignment = new Element("EDIT_MT_POOLS", "Assign Pool"),
                EditMTPoolWeighting = new Element("EDIT_MT_POOL_WEIGHTING", "Edit Pool Weighting"),
                ViewMTPoolAssignments = new Element("VIEW_MT_POOLS", "View MT Pool Assignments"),
                ViewAddressBook = new Element("VIEW_ADDRESSBOOK", "Address Book"),
                ViewPools = new Element("VIEW_POOLS", "View Pool Manager"),
                AssociateMTVendor = new Element("ASSOCIATE_MT_VENDOR", "Associate MT Vendor"),
                AddUser = new Element("ADD_USER", "Add User"),
                RemoveUser = new Element("REMOVE_USER", "Remove User"),
                EditUser = new Element("EDIT_USER_DETAILS", "Edit User Details"),
                EditUserPassword = new Element("EDIT_USER_PASSWORD", "Edit User Password"),
                EditAddressBookOffice = new Element("EDIT_ADDRESSBOOK_OFFICE", "Edit Office"),
                EditAddressBookContact = new Element("EDIT_ADDRESSBOOK_CONTACT", "Edit Contact"),
                AddAddressBookOffice = new Element("ADD_ADDRESSBOOK_OFFICE", "Add Office"),
                AddAddressBookContact = new Element("ADD_ADDRESSBOOK_CONTACT", "Add Contact"),
                RemoveAddressBookOffice = new Element("REMOVE_ADDRESSBOOK_OFFICE", "Remove Office"),
                RemoveAddressBookContact = new Element("REMOVE_ADDRESSBOOK_CONTACT", "Remove Contact"),
                AddRole = new Element("ADD_ROLE", "Add Role"),
                EditRole = new Element("EDIT_ROLE", "Edit Role"),
                ChangeRoleElements = new Element("CHANGE_ROLE_ELEMENTS", "Change Permission Level"),
                DeleteRole = new Element("DELETE_ROLE", "Delete Role"),
                EditCareProviderLineCountSettings = new Element("EDIT_CARE_PROVIDER_LINE_COUNT_SETTINGS", "Line Count Settings"),
                ViewCareProviderLineCountSettings = new Element("VIEW_CARE_PROVIDER_LINE_COUNT_SETTINGS", "Line Count Settings"),
                ViewMTLineCountSettings = new Element("VIEW_MT_LINE_COUNT_SETTINGS", "Line Count Settings"),
                AssignUserRoles = new Element ("ASSIGN_USER_ROLES", "Manage Roles"),
                UpdateProviderAssociations = new Element("UPDATE_PROVIDER_ASSOCIATIONS", "Update Associations"),
                UpdateProviderMTSOAssociation = new Element("UPDATE_PROVIDER_MTSO_ASSOCIATION", "Change MT Vendor"),
                AddressBookSearch = new Element("SEARCH_ADDRESS_BOOK", "Search"),
                ViewAddressBookContacts = new Element("VIEW_ADDRESSBOOK_CONTACTS", "View Contacts");

        }

        /// <summary>
        /// Search and filter entries; this group has no nested structs.
        /// </summary>
        public struct Search
        {
            /// <summary>
            /// Codes mix SEARCH_ and VIEW_ prefixes. The two VIEW_ entries follow the visibility
            /// naming used in the Portal groups, while the SEARCH_ ones name the searches
            /// themselves.
            /// </summary>
            public static Element
                NonPrinted = new Element("SEARCH_NOT_PRINTED", "Not Printed"),
                ESignedNonPrinted = new Element("SEARCH_ESIGNED_NOT_PRINTED", "ESigned and not Printed"),
                Patient = new Element("SEARCH_PATIENT", "Patient"),
                ViewSearchCareProviderDDL = new Element("VIEW_SEARCH_CAREPROVIDER_DDL", "Filter to provider"),
                ViewSearchWindow = new Element("VIEW_SEARCH_WINDOW", "Search");
        }

        /// <summary>
        /// Both fields here are built with a code and a label.
        /// </summary>
        public struct BigData
        {
            /// <summary>
            /// GraphByMonth's code lacks the BIG_DATA_ prefix that CreateAlert carries, so the
            /// prefix cannot be used to find every member of this group.
            /// </summary>
            public static Element
                GraphByMonth = new Element("GRAPH_BY_MONTH", "Graph by Month"),
                CreateAlert = new Element("BIG_DATA_CREATE_ALERT", "Create Alert");
        }

        /// <summary>
        /// Job workflow actions, with two nested groups: Flag for colour markers and Priority for
        /// turnaround levels.
        /// </summary>
        public struct Workflow
        {
            /// <summary>
            /// RetryFax reuses DOCUMENT_FAX from Document.Fax, and EditFaxCoverSheet reuses
            /// EDIT_FAX_COVER_SHEET from Settings, each with its own instance and label; anything
            /// keyed on the code alone sees each pair as one element. SubmitDocuments and
            /// SubmitToClient both display Submit but have separate codes.
            /// </summary>
            public static Element
                ChangeProvider = new Element("WORKFLOW_CHANGE_PROVIDER", "Change Provider"),
                RouteJobs = new Element("WORKFLOW_ROUTE_JOBS", "Change Routing"),
                FinalizeDocuments = new Element("WORKFLOW_DOCUMENT_FINALIZE", "Finalize"),
                ViewAllQA = new Element("WORKFLOW_VIEW_ALL_QA", "View All QA Items"),
                CanQA = new Element("WORKFLOW_CAN_QA", "Can QA"),
                SubmitDocuments = new Element("WORKFLOW_DOCUMENT_SUBMIT", "Submit"),
                SubmitToClient = new Element("WORKFLOW_DOCUMENT_SUBMIT_TO_CLIENT", "Submit"),
                RejectDocuments = new Element("WORKFLOW_DOCUMENT_REJECT", "Reject"),
                ESignDocuments = new Element("WORKFLOW_ESIGN_DOCUMENTS", "eSign"),
                RetryFax = new Element("DOCUMENT_FAX", "Retry Fax"),
                ChangeFaxNumber = new Element("WORKFLOW_CHANGE_FAX_NUMBER", "Change Fax Number"),
                DeleteFailedFaxEntry = new Element("WORKFLOW_DELETE_FAX_FAILURE", "Delete"),
                DownloadFaxCoverSheet = new Element("DOWNLOAD_FAX_COVER_SHEET", "Fax Cover Sheet"),
                EditFaxCoverSheet = new Element("EDIT_FAX_COVER_SHEET", "Edit Fax Cover Sheet");

            /// <summary>
            /// Colour flags, built with a third argument, as are the Columns and Reports entries.
            /// </summary>
            public struct Flag
            {
                /// <summary>
                /// The third string is flag-menu- followed by the lowercase colour, so Yellow gives
                /// flag-menu-yellow; a new colour would follow the same pattern to match. None is
                /// an element of its own with code FLAG_NONE.
                /// </summary>
                public static Element
                    None = new Element("FLAG_NONE", "None", "flag-menu-none"),
                    Yellow = new Element("FLAG_YELLOW", "Yellow", "flag-menu-yellow"),
                    Red = new Element("FLAG_RED", "Red", "flag-menu-red"),
                    Blue = new Element("FLAG_BLUE", "Blue", "flag-menu-blue"),
                    Green = new Element("FLAG_GREEN", "Green", "flag-menu-green");
            }

            /// <summary>
            /// Priority levels set on a job, distinct from the Priority column element in
            /// Portal.Columns.
            /// </summary>
            public struct Priority
            {
                /// <summary>
                /// Codes and labels carry the hour counts 1, 2, 4, 8 and 12, with Standard the only
                /// entry without one; the hours exist only inside these strings, so no duration is
                /// available here as a number.
                /// </summary>
                public static Element
                    Standard = new Element("PRIORITY_SET_STANDARD", "Standard"),
                    STAT1Hr = new Element("PRIORITY_SET_STAT1HR", "1hr STAT"),
                    STAT2Hr = new Element("PRIORITY_SET_STAT2HR", "2hr STAT"),
                    STAT4Hr = new Element("PRIORITY_SET_STAT4HR", "4hr STAT"),
                    STAT8Hr = new Element("PRIORITY_SET_STAT8HR", "8hr STAT"),
                    STAT12Hr = new Element("PRIORITY_SET_STAT12HR", "12hr STAT");
            }
        }

        /// <summary>
        /// Portal holds no elements directly; it only groups the navigation, folder, menu, column,
        /// dashboard and report elements.
        /// </summary>
        public struct Portal
        {
            public struct Navigation
            {
                /// <summary>
                /// Top-level navigation entries, each coded VIEW_NAV_ followed by the area name.
                /// </summary>
                public static Element
                    ViewReports = new Element("VIEW_NAV_REPORTS", "Reports"),
                    ViewSupervisor = new Element("VIEW_NAV_SUPERVISOR", "Supervisor"),
                    ViewSettings = new Element("VIEW_NAV_SETTINGS", "Settings"),
                    ViewFolders = new Element("VIEW_NAV_FOLDERS", "Folders"),
                    ViewDashboard = new Element("VIEW_NAV_DASHBOARD", "Dashboard");
            }

            /// <summary>
            /// Folder visibility entries, split into three declarations so that a single field
            /// carries the Obsolete attribute.
            /// </summary>
            public struct Folders
            {
                /// <summary>
                /// CanAccessClientFolders is built from a code alone, so it has no label, unlike
                /// every folder entry that follows it.
                /// </summary>
                public static Element
                    CanAccessClientFolders = new Element("CAN_ACCESS_CLIENT_FOLDERS"),
                    ViewInbox = new Element("VIEW_FOLDER_INBOX", "Inbox"),
                    ViewReceived = new Element("VIEW_FOLDER_RECEIVED", "Received"),
                    ViewRejected = new Element("VIEW_FOLDER_REJECTED", "Rejected"),
                    ViewPending = new Element("VIEW_FOLDER_PENDING", "Pending"),
                    ViewFinal = new Element("VIEW_FOLDER_FINAL", "Final"),
                    ViewCC = new Element("VIEW_FOLDER_CC", "CC"),
                    ViewESignReview = new Element("VIEW_FOLDER_ESIGN_REVIEW", "eSign Review"),
                    ViewFailedToInterface = new Element("VIEW_FOLDER_FAILED_INTERFACE", "Interface Failures");

                [Obsolete]
                public static Element ViewFailedFaxes = new Element("VIEW_FOLDER_FAILED_FAXES", "Fax Failures");

                /// <summary>
                /// The declaration resumes after the obsolete field because an attribute on a
                /// multi-field declaration would apply to every field in it.
                /// </summary>
                public static Element
                    ViewMTInbox = new Element("VIEW_FOLDER_MT_INBOX", "MT Inbox"),
                    ViewMTQA = new Element("VIEW_FOLDER_MT_QA", "MT QA"),
                    ViewMTQAReview = new Element("VIEW_FOLDER_MT_QA_REVIEW", "QA Review"),
                    ViewMTRejected = new Element("VIEW_FOLDER_MT_REJECTED", "MT Rejected"),
                    ViewMTSupervisor = new Element("VIEW_FOLDER_MT_SUPERVISOR", "Supervisor"),
                    ViewBigDataSearch = new Element("VIEW_FOLDER_BIG_DATA_SEARCH", "Big Data Search"),
                    ViewAnalyticsDashboard = new Element("VIEW_FOLDER_ANALYTICS_DASHBOARD", "Analytics Dashboard");

            }

            public struct CommonFolderMenu
            {
                /// <summary>
                /// ClearAllFilters' code keeps mixed case, VIEW_Clear_All_Filters, unlike the rest,
                /// so copy it exactly wherever it is stored or compared. MyFiles' code starts
                /// VIEW_ONLY rather than VIEW_FOLDER.
                /// </summary>
                public static Element
                    Refresh = new Element("VIEW_FOLDER_REFRESH", "Refresh"),
                    SelectColumns = new Element("VIEW_FOLDER_SELECT_COLUMNS", "Columns"),
                    MyFiles = new Element("VIEW_ONLY_MY_FILES", "My Files"),
                    ClearAllFilters = new Element("VIEW_Clear_All_Filters", "Clear All Filters");
            }

            /// <summary>
            /// Grid column permissions: each element's third argument is a text fragment describing
            /// one column, with field, title and width plus optional format, filter and template
            /// settings.
            /// </summary>
            public struct Columns
            {
                /// <summary>
                /// Every fragment ends in a comma, which suits appending fragments one after
                /// another into a list. Dates use .NET-style patterns such as {0:MM/dd/yyyy hh:mm
                /// tt}. The field entry can differ from the label, as ViewReportType uses
                /// TemplateName and ViewBillingCodes uses ICD9Codes.
                /// </summary>
                public static Element
                    ViewRowKey = new Element("VIEW_COL_ROWKEY", "Row Key", "{ \"field\": \"RowKey\", \"title\": \"Key\", \"width\": 80 },"),
                    ViewDictationID = new Element("VIEW_COL_DICTATIONID", "DictationID", "{ \"field\": \"DictationID\", \"title\": \"DID\", \"type\": \"number\", \"width\": 100, \"format\": \"{0:#}\", \"filterable\": { \"ui\":\"gridFilterDID\", \"extra\":false } },"),
                    ViewDictated = new Element("VIEW_COL_DICTATED", "Dictated", "{ \"field\": \"Dictated\", \"title\": \"Dictated\", \"format\": \"{0:MM/dd/yyyy hh:mm tt}\", \"width\": 150 },"),
                    ViewUploaded = new Element("VIEW_COL_UPLOADED", "Uploaded", "{ \"field\": \"Uploaded\", \"title\": \"Uploaded\", \"format\": \"{0:MM/dd/yyyy hh:mm tt}\", \"width\": 150 },"),
                    ViewFinished = new Element("VIEW_COL_FINISHED", "Finished", "{ \"field\": \"Finished\", \"title\": \"Finished\", \"format\": \"{0:MM/dd/yyyy hh:mm tt}\", \"width\": 150 },"),
                    ViewRouted = new Element("VIEW_COL_ROUTED", "Routed", "{ \"field\": \"Routed\", \"title\": \"Routed\", \"format\": \"{0:MM/dd/yyyy hh:mm tt}\", \"width\": 150 },"),
                    ViewPriority = new Element("VIEW_COL_PRIORITY", "Priority", "{ \"field\": \"Priority\", \"title\": \"Priority\", \"width\": 100 },"),
                    ViewRouting = new Element("VIEW_COL_ROUTING", "Routing", "{ \"field\": \"Routing\", \"title\": \"Routing\", \"width\": 120 },"),
                    ViewAccountName = new Element("VIEW_COL_ACCOUNT_NAME", "Account", "{ \"field\": \"Account\", \"title\": \"Account\", \"width\": 120 },"),
                    ViewProviderFirstName = new Element("VIEW_COL_CPFIRST", "Provider First", "{ \"field\": \"CPFirstName\", \"title\": \"Provider First\", \"width\": 120 },"),
                    ViewProviderLastName = new Element("VIEW_COL_CPLAST", "Provider Last", "{ \"field\": \"CPLastName\", \"title\": \"Provider Last\", \"width\": 120 },"),
                    ViewTranscriberFirstName = new Element("VIEW_COL_MTFIRST", "MT First", "{ \"field\": \"MTFirstName\", \"title\": \"MT First\", \"width\": 120, \"filterable\": false },"),
                    ViewTranscriberLastName = new Element("VIEW_COL_MTLAST", "MT Last", "{ \"field\": \"MTLastName\", \"title\": \"MT Last\", \"width\": 120, \"filterable\": false },"),
                    ViewClinicNote = new Element("VIEW_COL_CLINICNOTE", "Clinic Note", "{ \"field\": \"ClinicNote\", \"title\": \"Clinic Note\", \"width\": 150 },"),
                    ViewReportType = new Element("VIEW_COL_REPORTTYPE", "Report Type", "{ \"field\": \"TemplateName\", \"title\": \"Report Type\", \"width\": 100 },"),
                    ViewWorkType = new Element("VIEW_COL_WORKTYPE", "Work Type", "{ \"field\": \"WorkTypeText\", \"title\": \"Work Type\", \"width\": 100 },"),
                    ViewJobNumber = new Element("VIEW_COL_JOBNUMBER", "Job Number", "{\"field\": \"JobNumber\", \"title\": \"Job Number\", \"width\": 100},"),
                    ViewBillingCodes = new Element("VIEW_COL_BILLCODE", "Billing Codes", "{\"field\": \"ICD9Codes\", \"title\": \"Billing Codes\", \"width\": 100},"),
                    ViewFaxRecepientName = new Element("VIEW_COL_FAX_RECEPIENTNAME", "Recepient Name", "{ \"field\": \"RecepientName\", \"title\": \"Recepient Name\", \"width\": 150 },"),
                    ViewFaxRecepientNumber = new Element("VIEW_COL_FAX_RECEPIENTNUMBER", "Recipient Number", "{ \"field\": \"RecepientNumber\", \"title\": \"Recipient Number\", \"width\": 100 },");

                /// <summary>
                /// Obsolete with a message naming ViewFaxLongStatus, so references elsewhere get a
                /// warning with that text. It has its own declaration so the attribute stays off
                /// its neighbours. Its fragment reads Status, while ViewFaxLongStatus reads
                /// StatusDetails.
                /// </summary>
                [Obsolete("Use ViewFaxLongStatus instead")]
                public static Element ViewFaxStatusDetails = new Element("VIEW_COL_FAX_STATUSDETAILS", "Status", "{ \"field\": \"Status\", \"title\": \"Status\", \"width\": 150 },");

                /// <summary>
                /// Some fragments are not strict JSON: the line-count and print columns write type
                /// without quotes, and template values use single quotes. In headerTemplate the
                /// source text \\\"Viewed\\\" becomes \"Viewed\" in the string, which the quoted
                /// value decodes to a plain quoted title attribute. Templates name getCountStyle,
                /// getFaxStatusStyle, getESignStyle, getInterfacedStyle and getJobStatusStyle, so
                /// renaming those functions means editing these strings. FaxQueueDateAsFaxed reuses
                /// ViewFaxQueueDate's code, titling the same QueueDate field Faxed.
                /// </summary>
                public static Element
                    ViewFaxQueueDate = new Element("VIEW_COL_FAX_QUEUEDATE", "Queue Date", "{ \"field\": \"QueueDate\", \"title\": \"Queue Date\", \"format\": \"{0:MM/dd/yyyy hh:mm tt}\", \"width\": 150 },"),
                    ViewMRN = new Element("VIEW_COL_MRN", "MRN", "{ \"field\": \"MRN\", \"title\": \"MRN\", \"width\": 100 },"),
                    ViewDOV = new Element("VIEW_COL_DOV", "DOV", "{ \"field\": \"DOV\", \"title\": \"DOS\", \"format\": \"{0:MM/dd/yyyy}\", \"width\": 85 },"),
                    ViewDOB = new Element("VIEW_COL_DOB", "DOB", "{ \"field\": \"DOB\", \"title\": \"DOB\", \"format\": \"{0:MM/dd/yyyy}\", \"width\": 85 },"),
                    ViewPatientFirstName = new Element("VIEW_COL_PATIENTFIRST", "", "{ \"field\": \"FirstName\", \"title\": \"Patient First\", \"width\": 120 },"),
                    ViewPatientLastName = new Element("VIEW_COL_PATIENTLAST", "", "{ \"field\": \"LastName\", \"title\": \"Patient Last\", \"width\": 120 },"),
                    ViewPayLines = new Element("VIEW_COL_PAYLINES", "Bill Lines", "{ \"field\": \"PayLines\", \"title\": \"Pay Lines\", type: \"number\", \"width\": 80 },"),
                    ViewBillLines = new Element("VIEW_COL_BILLLINES", "Bill Lines", "{ \"field\": \"BillLines\", \"title\": \"Bill Lines\", type: \"number\", \"width\": 80 },"),
                    ViewPayLinesAsLines = new Element("VIEW_COL_PAYLINES_AS_LINES", "Lines", "{ \"field\": \"PayLines\", \"title\": \"Lines\", type: \"number\", \"width\": 80 },"),
                    ViewBillLinesAsLines = new Element("VIEW_COL_BILLLINES_AS_LINES", "Lines", "{ \"field\": \"BillLines\", \"title\": \"Lines\", type: \"number\", \"width\": 80 },"),
                    ViewOpenCount = new Element("VIEW_COL_VIEW_COUNT", "V", "{ \"field\": \"TranscriptionViewed\", \"title\": \"V \", \"headerTemplate\": \"<span title=\\\"Viewed\\\" class=\\\"tooltip\\\">V </span>\", \"type\": \"number\", \"template\": '#=getCountStyle(TranscriptionViewed)#', \"width\": 26, \"filterable\": { \"ui\":\"gridFilterViewed\", \"extra\":false, \"messages\": { \"info\": \"Set Viewed\" }, \"operators\": { \"number\": { \"eq\": \"Equal to\" } } } },"),
                    ViewPrintCount = new Element("VIEW_COL_PRINT_COUNT", "P", "{ \"field\": \"TranscriptionPrinted\", \"title\": \"P \", \"headerTemplate\": \"<span title=\\\"Print\\\" class=\\\"tooltip\\\">P </span>\", type: \"number\", \"template\": '#=getCountStyle(TranscriptionPrinted)#', \"width\": 26, \"filterable\": { \"ui\":\"gridFilterPrinted\", \"extra\":false, \"messages\": { \"info\": \"Set Printed\" }, \"operators\": { \"number\": { \"eq\": \"Equal to\" } } } },"),
                    ViewFaxStatus = new Element("VIEW_COL_FAX_STATUS", "F", "{ \"field\": \"TranscriptionFaxed\", \"title\": \"F \", \"headerTemplate\": \"<span title=\\\"Fax\\\" class=\\\"tooltip\\\">F </span>\", \"template\": '#=getFaxStatusStyle(FaxStatus, TranscriptionFaxed)#', \"width\": 26, \"filterable\": { \"ui\":\"gridFilterFaxed\", \"extra\":false, \"messages\": { \"info\": \"Set Faxed\" }, \"operators\": { \"number\": { \"eq\": \"Equal to\" } } } },"),
                    ViewESignStatus = new Element("VIEW_COL_ESIGN_STATUS", "E", "{ \"field\": \"TranscriptionESigned\", \"title\": \"E \", \"headerTemplate\": \"<span title=\\\"ESigned\\\" class=\\\"tooltip\\\">E </span>\", \"template\": '#=getESignStyle(TranscriptionESigned, DictationID)#', \"width\": 26, \"filterable\": { \"ui\":\"gridFilterESigned\", \"extra\":false, \"messages\": { \"info\": \"Set ESigned\" }, \"operators\": { \"number\": { \"eq\": \"Equal to\" } } } },"),
                    ViewInterfaceStatus = new Element("VIEW_COL_INTERFACE_STATUS", "I", "{ \"field\": \"TranscriptionInterfaced\", \"title\": \"I \", \"headerTemplate\": \"<span title=\\\"Interfaced\\\" class=\\\"tooltip\\\">I </span>\",\"template\": '#=getInterfacedStyle(TranscriptionInterfaced, DictationID)#', \"width\": 26, \"filterable\": { \"ui\":\"gridFilterInterfaced\", \"extra\":false, \"messages\": { \"info\": \"Set Interfaced\" }, \"operators\": { \"number\": { \"eq\": \"Equal to\" } } } },"),
                    ViewJobStatus = new Element("VIEW_COL_JOB_STATUS", "J", "{ \"title\": \"Status\", \"template\": '#=getJobStatusStyle(VRStatus, RenderStatus, DictationID)#', \"width\": 110, \"filterable\": false },"),
                    ViewFaxShortStatus = new Element("VIEW_COL_FAX_SHORT_STATUS", "", "{ \"field\": \"FaxStatus\", \"title\": \"Fax Status\", \"width\": 80 },"),
                    ViewFaxLongStatus = new Element ("VIEW_COL_FAX_LONG_STATUS", "", "{ \"field\": \"StatusDetails\", \"title\": \"Status Details\", \"width\": 180 },"),
                    ViewQAComment = new Element("VIEW_COL_QACOMMENT", "QA Comment", "{ \"field\": \"QAComment\", \"title\": \"QA Comment\", \"width\": 150 },"),
                    ViewRejectedComment = new Element("VIEW_COL_REJECTEDCOMMENT", "Rejected Comment", "{ \"field\": \"TranscriptionComments\", \"title\": \"Rejected Comment\", \"width\": 150 },"),
                    ViewEncounterNumber = new Element("VIEW_COL_ENCOUNTER_NUMBER", "Encounter", "{ \"field\": \"Encounter\", \"title\": \"Encounter\", \"width\": 150, \"filterable\": { \"ui\":\"gridFilterEncounter\", \"extra\":false, \"messages\": { info: \"Filter by Encounter\" }, \"operators\": { \"string\": { \"eq\": \"View items with\" } } } },"),
                    ViewLocation = new Element("VIEW_COL_LOCATION", "Location", "{ \"field\": \"LocationName\", \"title\": \"Location\", \"width\": 150 ,\"filterable\":{ \"ui\":\"gridFilterLocations\", \"extra\":false, \"operators\": { \"string\": {\"eq\": \"Is Equal To\",\"neq\": \"Is Not Equal To\"} } }},"),
                    ViewDictationFileName = new Element("VIEW_COL_DICTATION_FILENAME", "File Name", "{ \"field\": \"FileName\", \"title\": \"File Name\", \"width\": 150 },"),
                    ViewAudioLength = new Element("VIEW_COL_AUDIO_LENGTH", "Audio Length", "{ \"field\": \"DictationLength\", \"title\": \"Audio Length\", \"width\": 150,\"filterable\":{\"extra\":false} },"),
                    ViewProviderMiddleName = new Element("VIEW_COL_CPMIDDLE", "Provider Middle", "{ \"field\": \"CPMiddleName\", \"title\": \"Provider Middle\", \"width\": 150 },"),
                    ViewPatientMiddleName = new Element("VIEW_COL_PATIENTMIDDLE", "Patient Middle", "{ \"field\": \"MiddleName\", \"title\": \"Patient Middle\", \"width\": 150 },"),
                    FaxQueueDateAsFaxed = new Element("VIEW_COL_FAX_QUEUEDATE", "Queue Date", "{ \"field\": \"QueueDate\", \"title\": \"Faxed\", \"format\": \"{0:MM/dd/yyyy hh:mm tt}\", \"width\": 150 },");
            }

            public struct Dashboards
            {
                /// <summary>
                /// ViewAnalyticsDashboard here has code VIEW_DASH_ANALYTICS, distinct from the
                /// VIEW_FOLDER_ANALYTICS_DASHBOARD code of Folders.ViewAnalyticsDashboard, although
                /// both fields share a name.
                /// </summary>
                public static Element
                    ViewAnalyticsDashboard = new Element("VIEW_DASH_ANALYTICS", "Analytics"),
                    ViewTranscriptionDashboard = new Element("VIEW_DASH_TRANSCRIPTION", "Job Overview");
            }

            public struct Reports
            {
                /// <summary>
                /// Report columns reuse the VIEW_COL_ code style and third-argument fragment of
                /// Columns. ViewReportGroupedDate shows GroupedDate with a date-only format, and
                /// ViewReportLineCountTotal writes type unquoted like the line-count columns.
                /// </summary>
                public static Element
                    ViewReportProviderName = new Element("VIEW_COL_REPORT_PROVIDER_NAME", "Provider Name", "{ \"field\": \"ProviderName\", \"title\": \"Provider Name\", \"width\": 150,\"filterable\":{\"extra\":false} },"),
                    ViewReportGroupedDate = new Element ("VIEW_COL_REPORT_GROUPED_DATE","Grouped Date","{ \"field\": \"GroupedDate\", \"title\": \"Date\", \"format\": \"{0:MM/dd/yyyy}\", \"width\": 150 }," ),
                    ViewReportLineCountTotal = new Element ("VIEW_COL_REPORT_LC_TOTAL","Line Count Total","{ \"field\": \"TotalLines\", \"title\": \"Total Lines\", type: \"number\", \"width\": 80 },");
            }
        }
    }
#pragma warning restore
}
