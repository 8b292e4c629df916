/*
 * Decides whether a portal grid column may be shown to a user by mapping the column's name to a
 * flag in the user's access-control portal column settings. The access-control object is stored at
 * construction and read on every call to CanAccess. Row keys and the user manager and document
 * manager columns always pass, and any name not listed is refused.
 */
namespace TORVORIA.BusinessRules.Security
{
    public class PortalColumnAccess
    {
        /// <summary>
        /// CanAccess reads this reference on every call rather than copying the flags, so it must
        /// be set before any flag-backed case is reached.
        /// </summary>
        private RBAC.UserAccessControl uac;
        public PortalColumnAccess(RBAC.UserAccessControl uac)
        {
            this.uac = uac;
        }
        /// <summary>
        /// Matching is exact and case-sensitive, because a C# string switch compares with ordinal
        /// equality. For example, "rowkey" is refused even though "RowKey" passes.
        /// </summary>
        public bool CanAccess(string colName)
        {
            switch (colName)
            {
                //Always default these cols to be true for the Portal
                case "RowKey": return true;

                // Each flag is cast to bool, so a flag holding no boolean value makes the call
                // throw instead of returning false.
                case "DictationID": return (bool)uac.Portal.Columns.DictationID;
                case "Dictated": return (bool)uac.Portal.Columns.Dictated;
                case "Uploaded": return (bool)uac.Portal.Columns.Uploaded;
                case "Finished": return (bool)uac.Portal.Columns.Finished;
                case "Routed": return (bool)uac.Portal.Columns.Routed;
                case "Priority": return (bool)uac.Portal.Columns.Priority;
                case "Routing": return (bool)uac.Portal.Columns.Routing;
                // Several column names differ from the flags that guard them. Here "Account" is
                // guarded by AccountName, and further down "TemplateName" by ReportType and
                // "ICD9Codes" by BillingCodes.
                case "Account": return (bool)uac.Portal.Columns.AccountName;
                case "CPFirstName": return (bool)uac.Portal.Columns.ProviderFirst;
                case "CPLastName": return (bool)uac.Portal.Columns.ProviderLast;
                case "MTFirstName": return (bool)uac.Portal.Columns.TranscriberFirstName;
                case "MTLastName": return (bool)uac.Portal.Columns.TranscriberLastName;
                case "ClinicNote": return (bool)uac.Portal.Columns.ClinicNote;
                case "TemplateName": return (bool)uac.Portal.Columns.ReportType;
                case "WorkTypeText": return (bool)uac.Portal.Columns.WorkType;
                case "RecepientName": return (bool)uac.Portal.Columns.FaxRecepientName;
                case "RecepientNumber": return (bool)uac.Portal.Columns.FaxRecepientNumber;
                // Plain "Status" reads the fax status details flag. It is separate from the
                // "FaxStatus" and "StatusDetails" cases below, which read their own flags.
                case "Status": return (bool)uac.Portal.Columns.FaxStatusDetails;
                case "QueueDate": return (bool)uac.Portal.Columns.FaxQueueDate;
                case "MRN": return (bool)uac.Portal.Columns.MRN;
                case "DOV": return (bool)uac.Portal.Columns.DOV;
                case "DOB": return (bool)uac.Portal.Columns.DOB;
                case "FirstName": return (bool)uac.Portal.Columns.PatientFirst;
                case "LastName": return (bool)uac.Portal.Columns.PatientLast;
                case "ICD9Codes": return (bool)uac.Portal.Columns.BillingCodes;

                // Either of two flags grants the column. For example, PayLines false and
                // PayLinesAsLines true gives true. The second flag is only read when the first is
                // false, because of short-circuit evaluation. BillLines below follows the same
                // rule.
                case "PayLines": return (bool)uac.Portal.Columns.PayLines || (bool)uac.Portal.Columns.PayLinesAsLines;
                case "BillLines": return (bool)uac.Portal.Columns.BillLines || (bool)uac.Portal.Columns.BillLinesAsLines;
                case "TranscriptionViewed": return (bool)uac.Portal.Columns.Viewed;
                case "TranscriptionPrinted": return (bool)uac.Portal.Columns.Printed;
                case "TranscriptionFaxed": return (bool)uac.Portal.Columns.Faxed;
                case "TranscriptionESigned": return (bool)uac.Portal.Columns.ESigned;
                case "TranscriptionInterfaced": return (bool)uac.Portal.Columns.Interfaced;
                case "FaxStatus": return (bool)uac.Portal.Columns.FaxStatus;
                case "StatusDetails": return (bool)uac.Portal.Columns.StatusDetails;
                case "QAComment": return (bool)uac.Portal.Columns.QAComment;
                case "Encounter": return (bool)uac.Portal.Columns.EncounterNumber;
                case "LocationName": return (bool)uac.Portal.Columns.Location;
                case "FileName": return (bool)uac.Portal.Columns.FileName;
                case "DictationLength": return (bool)uac.Portal.Columns.AudioLength;
                case "CPMiddleName": return (bool)uac.Portal.Columns.ProviderMiddleName;
                case "MiddleName": return (bool)uac.Portal.Columns.PatientMiddleName;
                case "JobNumber": return (bool)uac.Portal.Columns.JobNumber;
                // The comments column is guarded by the RejectedComments flag, not by a flag named
                // after the column.
                case "TranscriptionComments": return (bool)uac.Portal.Columns.RejectedComments; 

                //user manager and doc manager columns
                case "RoleName": return true;
                case "RoleDescription": return true;
                case "RoleParentName": return true;
                case "Prefix": return true;
                case "Suffix": return true;
                case "MTVendor": return true;
                case "PracticeName": return true;
                case "Name": return true;
                case "Description": return true;
                case "Fax": return true;
                case "Phone": return true;
                case "AutoFax": return true;
                case "Trigger": return true;
                case "Address1": return true;

                case "Address2": return true;
                case "Address3": return true;
                case "Address4": return true;
                case "City": return true;
                case "State": return true;
                case "Zip": return true;
                case "InterfaceID": return true;
                
                // Any name not matched above is refused. This includes an empty string and a null
                // name, since a null switch value matches no case label.
                default: return false;
            }
        }
    }
}
