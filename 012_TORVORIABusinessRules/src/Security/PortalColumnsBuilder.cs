/*
 * Builds the column-definition text for the portal's data grids, one public read-only property per
 * grid. The flag-driven properties read the boolean switches under uac.Portal.Columns each time
 * they are read and append the matching prebuilt fragment from ElementCodes.Portal.Columns for
 * every switch that is on, in a fixed order. The remaining properties return hard-coded fragments
 * that ignore those switches. Every property except NoColumns passes its text through FormatJson,
 * which cuts off the final character. Append order decides the column order of the result, and
 * nothing is cached, so a later read reflects the flags as they are at that moment.
 */
using System.Text;
using TORVORIA.BusinessRules.Security.RBAC;
using TORVORIA.BusinessObjects.RBAC;

namespace TORVORIA.BusinessRules.Security
{
    /// <summary>
    /// Holds no state besides the access-control object and never modifies it, so one instance can
    /// be read repeatedly. Each property builds a new string from scratch on every access.
    /// </summary>
    public class PortalColumnsBuilder
    {
        /// <summary>
        /// Source of the per-user column switches; the constructor sets it and no member replaces
        /// it. Only the flag-driven properties dereference it, so the fixed-column properties
        /// (UserManagerColumns through RBACRoleElementsColumns) still work even if it was set to
        /// null.
        /// </summary>
        UserAccessControl uac;

        /// <summary>
        /// Stores the reference without a null check. A null argument is only noticed later, as a
        /// NullReferenceException the first time a flag-driven property such as
        /// TranscriberInboxColumns reads uac.Portal.
        /// </summary>
        public PortalColumnsBuilder(UserAccessControl uac)
        {
            this.uac = uac;
        }

        //Removes last comma from string passed
        private string FormatJson(string cols)
        {
            // Assumes cols is not null, as every caller here passes at least an empty string. On
            // empty input it returns the same empty string, so a grid with every flag off yields
            // "" rather than throwing on Substring(0, -1).
            if (cols.Length > 0)
            {
                // Drops exactly one character, whatever it is, so each builder relies on its last
                // fragment ending in a single separator character. For example, "{a},{b}," of
                // length 8 becomes "{a},{b}" of length 7.
                cols = cols.Substring(0, cols.Length - 1);
            }
            return cols;
        }


        //No Columns
        public string NoColumns
        {
            get
            {
                // Returns the empty string directly without calling FormatJson. The result matches
                // what LPDByCareProviderColumns produces from its empty string.
                return "";
            }
        }

        //Transcriber Inbox
        public string TranscriberInboxColumns
        {
            get
            {
                // Eight switches are checked in the order ID, dictated, uploaded, provider last,
                // provider first, patient last, patient first, work type. Only the enabled
                // fragments are added, so turning a flag off shifts every later column left
                // instead of leaving a gap.
                string cols = "";
                // Worked case: with only DictationID and WorkType on, cols becomes the DictationID
                // fragment followed by the WorkType fragment, and FormatJson then strips the last
                // character of the WorkType fragment. With all eight off, the result is "".
                if (uac.Portal.Columns.DictationID)
                {
                    cols += ElementCodes.Portal.Columns.ViewDictationID.JsonString;
                }
                if (uac.Portal.Columns.Dictated)
                {
                    cols += ElementCodes.Portal.Columns.ViewDictated.JsonString;
                }
                if (uac.Portal.Columns.Uploaded)
                {
                    cols += ElementCodes.Portal.Columns.ViewUploaded.JsonString;
                }
                if (uac.Portal.Columns.ProviderLast)
                {
                    cols += ElementCodes.Portal.Columns.ViewProviderLastName.JsonString;
                }
                if (uac.Portal.Columns.ProviderFirst)
                {
                    cols += ElementCodes.Portal.Columns.ViewProviderFirstName.JsonString;
                }
                if (uac.Portal.Columns.PatientLast)
                {
                    cols += ElementCodes.Portal.Columns.ViewPatientLastName.JsonString;
                }
                if (uac.Portal.Columns.PatientFirst)
                {
                    cols += ElementCodes.Portal.Columns.ViewPatientFirstName.JsonString;
                }
                if (uac.Portal.Columns.WorkType)
                {
                    cols += ElementCodes.Portal.Columns.ViewWorkType.JsonString;
                }
                return FormatJson(cols);
            }
        }

        //Transcriber QA
        public string TranscriberQAColumns
        {
            get
            {
                // Uses the same concatenate-then-trim pattern as the transcriber inbox but checks
                // twenty switches. Several of them (job status, account name, routed, routing,
                // transcriber names, QA comment) appear only in this property among the
                // flag-driven ones.
                string cols = "";
                if (uac.Portal.Columns.DictationID)
                {
                    cols += ElementCodes.Portal.Columns.ViewDictationID.JsonString;
                }
                if (uac.Portal.Columns.JobStatus)
                {
                    cols += ElementCodes.Portal.Columns.ViewJobStatus.JsonString;
                }
                if (uac.Portal.Columns.AccountName)
                {
                    cols += ElementCodes.Portal.Columns.ViewAccountName.JsonString;
                }
                if (uac.Portal.Columns.Dictated)
                {
                    cols += ElementCodes.Portal.Columns.ViewDictated.JsonString;
                }
                if (uac.Portal.Columns.Uploaded)
                {
                    cols += ElementCodes.Portal.Columns.ViewUploaded.JsonString;
                }
                if (uac.Portal.Columns.Routed)
                {
                    // Routed and Routing are separate switches with separate fragments, and both
                    // can be on at once.
                    cols += ElementCodes.Portal.Columns.ViewRouted.JsonString;
                }
                if (uac.Portal.Columns.Priority)
                {
                    cols += ElementCodes.Portal.Columns.ViewPriority.JsonString;
                }
                if (uac.Portal.Columns.Routing)
                {
                    cols += ElementCodes.Portal.Columns.ViewRouting.JsonString;
                }
                if (uac.Portal.Columns.TranscriberLastName)
                {
                    cols += ElementCodes.Portal.Columns.ViewTranscriberLastName.JsonString;
                }
                if (uac.Portal.Columns.TranscriberFirstName)
                {
                    cols += ElementCodes.Portal.Columns.ViewTranscriberFirstName.JsonString;
                }
                if (uac.Portal.Columns.ProviderLast)
                {
                    cols += ElementCodes.Portal.Columns.ViewProviderLastName.JsonString;
                }
                if (uac.Portal.Columns.ProviderFirst)
                {
                    cols += ElementCodes.Portal.Columns.ViewProviderFirstName.JsonString;
                }
                if (uac.Portal.Columns.PatientLast)
                {
                    cols += ElementCodes.Portal.Columns.ViewPatientLastName.JsonString;
                }
                if (uac.Portal.Columns.PatientFirst)
                {
                    cols += ElementCodes.Portal.Columns.ViewPatientFirstName.JsonString;
                }
                if (uac.Portal.Columns.DOV)
                {
                    // DOV comes before MRN and DOB here and in the provider inbox. In the big-data
                    // search it comes after MRN, so the same flags can produce a different column
                    // order in each grid.
                    cols += ElementCodes.Portal.Columns.ViewDOV.JsonString;
                }
                if (uac.Portal.Columns.MRN)
                {
                    cols += ElementCodes.Portal.Columns.ViewMRN.JsonString;
                }
                if (uac.Portal.Columns.DOB)
                {
                    cols += ElementCodes.Portal.Columns.ViewDOB.JsonString;
                }
                if (uac.Portal.Columns.EncounterNumber)
                {
                    cols += ElementCodes.Portal.Columns.ViewEncounterNumber.JsonString;
                }
                if (uac.Portal.Columns.ReportType)
                {
                    cols += ElementCodes.Portal.Columns.ViewReportType.JsonString;
                }
                if (uac.Portal.Columns.WorkType)
                {
                    cols += ElementCodes.Portal.Columns.ViewWorkType.JsonString;
                }
                if (uac.Portal.Columns.QAComment)
                {
                    cols += ElementCodes.Portal.Columns.ViewQAComment.JsonString;
                }
                if (uac.Portal.Columns.ClinicNote)
                {
                    cols += ElementCodes.Portal.Columns.ViewClinicNote.JsonString;
                }
                return FormatJson(cols);
            }
        }

        //Pending Inbox
        public string PendingColumns
        {
            get
            {
                // Uses a StringBuilder instead of string concatenation. The text handed to
                // FormatJson is the same either way, so the trimming rule is unchanged.
                StringBuilder cols = new StringBuilder();
                if (uac.Portal.Columns.DictationID)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDictationID.JsonString);
                }
                if (uac.Portal.Columns.Dictated)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDictated.JsonString);
                }
                if (uac.Portal.Columns.Uploaded)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewUploaded.JsonString);
                }
                if (uac.Portal.Columns.Priority)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPriority.JsonString);
                }
                if (uac.Portal.Columns.FileName)
                {
                    // The FileName switch maps to the ViewDictationFileName fragment. The same
                    // pairing is used in the provider inbox and fax-failure grids.
                    cols.Append(ElementCodes.Portal.Columns.ViewDictationFileName.JsonString);
                }
                if (uac.Portal.Columns.Location)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewLocation.JsonString);
                }
                if (uac.Portal.Columns.ProviderLast)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewProviderLastName.JsonString);
                }
                if (uac.Portal.Columns.ProviderFirst)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewProviderFirstName.JsonString);
                }
                if (uac.Portal.Columns.WorkType)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewWorkType.JsonString);
                }
                if (uac.Portal.Columns.ReportType)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewReportType.JsonString);
                }
                if (uac.Portal.Columns.MRN)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewMRN.JsonString);
                }
                // JobNumber is placed after MRN in this grid. The provider inbox and provider
                // grids place it near the end, after the billing codes or clinic note.
                if (uac.Portal.Columns.JobNumber)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewJobNumber.JsonString);
                }
                if (uac.Portal.Columns.PatientLast)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPatientLastName.JsonString);
                }
                if (uac.Portal.Columns.PatientFirst)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPatientFirstName.JsonString);
                }
                if (uac.Portal.Columns.BillingCodes)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewBillingCodes.JsonString);
                }
                if (uac.Portal.Columns.AudioLength)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewAudioLength.JsonString);
                }
                if (uac.Portal.Columns.ClinicNote)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewClinicNote.JsonString);
                }
                // ToString() materialises the builder before trimming. Calling FormatJson on the
                // builder itself is not possible because FormatJson only accepts a string.
                return FormatJson(cols.ToString());
            }
        }

        //Big Data Search
        public string BigDataSearchColumns
        {
            get
            {
                string cols = "";
                //rowKey has to be sent, not variable
                cols += ElementCodes.Portal.Columns.ViewRowKey.JsonString;

                // The row-key fragment above is appended unconditionally. The string is therefore
                // never empty here, and FormatJson always trims a character from real content.
                // With every flag off, the result is the row-key fragment minus its last
                // character.
                if (uac.Portal.Columns.DictationID)
                {
                    cols += ElementCodes.Portal.Columns.ViewDictationID.JsonString;
                }
                if (uac.Portal.Columns.ProviderLast)
                {
                    cols += ElementCodes.Portal.Columns.ViewProviderLastName.JsonString;
                }
                if (uac.Portal.Columns.ProviderFirst)
                {
                    cols += ElementCodes.Portal.Columns.ViewProviderFirstName.JsonString;
                }
                if (uac.Portal.Columns.PatientLast)
                {
                    cols += ElementCodes.Portal.Columns.ViewPatientLastName.JsonString;
                }
                if (uac.Portal.Columns.PatientFirst)
                {
                    cols += ElementCodes.Portal.Columns.ViewPatientFirstName.JsonString;
                }
                if (uac.Portal.Columns.MRN)
                {
                    cols += ElementCodes.Portal.Columns.ViewMRN.JsonString;
                }
                if (uac.Portal.Columns.DOV)
                {
                    cols += ElementCodes.Portal.Columns.ViewDOV.JsonString;
                }
                if (uac.Portal.Columns.DOB)
                {
                    cols += ElementCodes.Portal.Columns.ViewDOB.JsonString;
                }
                // Only seven optional switches are consulted here, so enabling another flag, for
                // example Uploaded, has no effect on this grid.
                return FormatJson(cols);
            }
        }

        //Provider Inbox
        public string ProviderInboxColumns
        {
            get
            {
                StringBuilder cols = new StringBuilder();
                if (uac.Portal.Columns.DictationID)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDictationID.JsonString);
                }
                // Viewed and Printed map to the OpenCount and PrintCount fragments, and Faxed maps
                // to ViewFaxStatus. The switch names therefore differ from the fragment names,
                // which matters when searching for where a column comes from.
                if (uac.Portal.Columns.Viewed)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewOpenCount.JsonString);
                }
                if (uac.Portal.Columns.Printed)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPrintCount.JsonString);
                }
                if (uac.Portal.Columns.Faxed)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewFaxStatus.JsonString);
                }
                if (uac.Portal.Columns.Interfaced)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewInterfaceStatus.JsonString);
                }
                if (uac.Portal.Columns.Dictated)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDictated.JsonString);
                }
                if (uac.Portal.Columns.Uploaded)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewUploaded.JsonString);
                }
                if (uac.Portal.Columns.Finished)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewFinished.JsonString);
                }
                if (uac.Portal.Columns.Priority)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPriority.JsonString);
                }
                if (uac.Portal.Columns.FileName)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDictationFileName.JsonString);
                }
                if (uac.Portal.Columns.Location)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewLocation.JsonString);
                }
                if (uac.Portal.Columns.ProviderLast)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewProviderLastName.JsonString);
                }
                if (uac.Portal.Columns.ProviderFirst)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewProviderFirstName.JsonString);
                }
                // Middle-name switches for provider and patient are consulted only in this grid
                // and the fax log. Turning them on affects no other property.
                if (uac.Portal.Columns.ProviderMiddleName)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewProviderMiddleName.JsonString);
                }
                if (uac.Portal.Columns.PatientLast)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPatientLastName.JsonString);
                }
                if (uac.Portal.Columns.PatientFirst)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPatientFirstName.JsonString);
                }
                if (uac.Portal.Columns.PatientMiddleName)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPatientMiddleName.JsonString);
                }
                if (uac.Portal.Columns.DOV)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDOV.JsonString);
                }
                if (uac.Portal.Columns.MRN)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewMRN.JsonString);
                }
                if (uac.Portal.Columns.DOB)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDOB.JsonString);
                }
                if (uac.Portal.Columns.ReportType)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewReportType.JsonString);
                }
                // RejectedComments maps to the singular ViewRejectedComment fragment and is used
                // only in this grid.
                if (uac.Portal.Columns.RejectedComments)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewRejectedComment.JsonString);
                }
                if (uac.Portal.Columns.ClinicNote)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewClinicNote.JsonString);
                }
                if (uac.Portal.Columns.BillingCodes)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewBillingCodes.JsonString);
                }
                if (uac.Portal.Columns.JobNumber)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewJobNumber.JsonString);
                }
                if (uac.Portal.Columns.WorkType)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewWorkType.JsonString);
                }
                // BillLinesAsLines is checked after BillingCodes and WorkType, so when both
                // billing flags are on the two billing columns are not adjacent here.
                if (uac.Portal.Columns.BillLinesAsLines)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewBillLinesAsLines.JsonString);
                }
                if (uac.Portal.Columns.AudioLength)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewAudioLength.JsonString);
                }
                return FormatJson(cols.ToString());
            }
        }

        //Provider
        public string ProviderColumns
        {
            get
            {
                StringBuilder cols = new StringBuilder();
                if (uac.Portal.Columns.DictationID)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDictationID.JsonString);
                }
                if (uac.Portal.Columns.Viewed)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewOpenCount.JsonString);
                }
                if (uac.Portal.Columns.Printed)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPrintCount.JsonString);
                }
                if (uac.Portal.Columns.Faxed)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewFaxStatus.JsonString);
                }
                // ESigned is consulted only in this property. It sits between the fax-status and
                // interface-status columns in the output.
                if (uac.Portal.Columns.ESigned)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewESignStatus.JsonString);
                }
                if (uac.Portal.Columns.Interfaced)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewInterfaceStatus.JsonString);
                }
                if (uac.Portal.Columns.Dictated)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDictated.JsonString);
                }
                if (uac.Portal.Columns.Uploaded)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewUploaded.JsonString);
                }
                if (uac.Portal.Columns.Finished)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewFinished.JsonString);
                }
                if (uac.Portal.Columns.Priority)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPriority.JsonString);
                }
                if (uac.Portal.Columns.ProviderLast)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewProviderLastName.JsonString);
                }
                if (uac.Portal.Columns.ProviderFirst)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewProviderFirstName.JsonString);
                }
                if (uac.Portal.Columns.PatientLast)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPatientLastName.JsonString);
                }
                if (uac.Portal.Columns.PatientFirst)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPatientFirstName.JsonString);
                }
                if (uac.Portal.Columns.DOV)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDOV.JsonString);
                }
                // Location comes after DOV in this grid but right after FileName in the pending
                // and provider inbox grids.
                if (uac.Portal.Columns.Location)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewLocation.JsonString);
                }
                if (uac.Portal.Columns.MRN)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewMRN.JsonString);
                }
                if (uac.Portal.Columns.DOB)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDOB.JsonString);
                }
                if (uac.Portal.Columns.ReportType)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewReportType.JsonString);
                }
                if (uac.Portal.Columns.ClinicNote)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewClinicNote.JsonString);
                }
                if (uac.Portal.Columns.WorkType)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewWorkType.JsonString);
                }
                if (uac.Portal.Columns.JobNumber)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewJobNumber.JsonString);
                }
                if (uac.Portal.Columns.BillingCodes)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewBillingCodes.JsonString);
                }
                if (uac.Portal.Columns.BillLinesAsLines)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewBillLinesAsLines.JsonString);
                }
                return FormatJson(cols.ToString());
            }
        }

        //Fax Failures Manager
        public string FaxFailuresColumns
        {
            get
            {
                StringBuilder cols = new StringBuilder();
                // The order here differs from the other grids: provider first name precedes last
                // name, and patient first precedes last. MRN and file name come before the patient
                // names.
                if (uac.Portal.Columns.DictationID)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDictationID.JsonString);
                }
                if (uac.Portal.Columns.ProviderFirst)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewProviderFirstName.JsonString);
                }
                if (uac.Portal.Columns.ProviderLast)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewProviderLastName.JsonString);
                }
                if (uac.Portal.Columns.MRN)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewMRN.JsonString);
                }
                if (uac.Portal.Columns.FileName)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDictationFileName.JsonString);
                }
                if (uac.Portal.Columns.Location)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewLocation.JsonString);
                }
                if (uac.Portal.Columns.PatientFirst)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPatientFirstName.JsonString);
                }
                if (uac.Portal.Columns.PatientLast)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPatientLastName.JsonString);
                }
                if (uac.Portal.Columns.FaxRecepientName)
                {
                    // The recipient switches and fragments keep the spelling "Recepient" as they
                    // stand. Renaming one side without the other would break the build.
                    cols.Append(ElementCodes.Portal.Columns.ViewFaxRecepientName.JsonString);
                }
                if (uac.Portal.Columns.FaxRecepientNumber)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewFaxRecepientNumber.JsonString);
                }
                if (uac.Portal.Columns.Priority)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPriority.JsonString);
                }
                if (uac.Portal.Columns.FaxQueueDate)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewFaxQueueDate.JsonString);
                }
                if (uac.Portal.Columns.FaxStatus)
                {
                    // In this grid the FaxStatus switch selects ViewFaxShortStatus. The fax log
                    // maps the same switch to ViewFaxStatus, so one flag drives different columns
                    // in the two grids.
                    cols.Append(ElementCodes.Portal.Columns.ViewFaxShortStatus.JsonString);
                }
                if (uac.Portal.Columns.StatusDetails)
                {
                    // StatusDetails maps to ViewFaxLongStatus here and in the fax log.
                    cols.Append(ElementCodes.Portal.Columns.ViewFaxLongStatus.JsonString);
                }
                return FormatJson(cols.ToString());
            }
        }

        //Fax Log
        public string FaxLogColumns
        {
            get
            {
                StringBuilder cols = new StringBuilder();
                if (uac.Portal.Columns.DictationID)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDictationID.JsonString);
                }
                if (uac.Portal.Columns.Dictated)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewDictated.JsonString);
                }
                // The switch is named ViewFaxQueueDateAsFaxed, while the fragment it adds is
                // FaxQueueDateAsFaxed, so the View prefix sits on the flag rather than on the
                // element code. Fax log and fax failures otherwise check the queue date through
                // different switches.
                if (uac.Portal.Columns.ViewFaxQueueDateAsFaxed)
                {
                    cols.Append(ElementCodes.Portal.Columns.FaxQueueDateAsFaxed.JsonString);
                }
                if (uac.Portal.Columns.ProviderLast)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewProviderLastName.JsonString);
                }
                if (uac.Portal.Columns.ProviderFirst)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewProviderFirstName.JsonString);
                }
                if (uac.Portal.Columns.ProviderMiddleName)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewProviderMiddleName.JsonString);
                }
                if (uac.Portal.Columns.MRN)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewMRN.JsonString);
                }
                if (uac.Portal.Columns.PatientLast)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPatientLastName.JsonString);
                }
                if (uac.Portal.Columns.PatientFirst)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPatientFirstName.JsonString);
                }
                if (uac.Portal.Columns.PatientMiddleName)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewPatientMiddleName.JsonString);
                }
                if (uac.Portal.Columns.FaxRecepientName)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewFaxRecepientName.JsonString);
                }
                if (uac.Portal.Columns.FaxRecepientNumber)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewFaxRecepientNumber.JsonString);
                }
                if (uac.Portal.Columns.FaxStatus)
                {
                    // The same FaxStatus switch adds ViewFaxStatus in this grid, the fragment also
                    // used by the Faxed switch in the provider grids.
                    cols.Append(ElementCodes.Portal.Columns.ViewFaxStatus.JsonString);
                }
                if (uac.Portal.Columns.StatusDetails)
                {
                    cols.Append(ElementCodes.Portal.Columns.ViewFaxLongStatus.JsonString);
                }
                return FormatJson(cols.ToString());
            }
        }

        //Login Password Manager
        public string LPDByCareProviderColumns
        {
            get
            {
                // Always yields the empty string: FormatJson takes the zero-length branch and
                // returns its input unchanged.
                string cols = "";
                return FormatJson(cols);
            }
        }

        //User Manager
        public string UserManagerColumns
        {
            get
            {
                string cols = "";
                // These columns are fixed literals that no uac switch affects. The text uses
                // unquoted keys, so it is a JavaScript object-literal fragment rather than strict
                // JSON. It has no enclosing brackets, so the consumer must add them.
                cols += "{ field: \"Prefix\", title: \"Prefix\", width: 20 }, ";
                cols += "{ field: \"LastName\", title: \"Last Name\", width: 80 }, ";
                cols += "{ field: \"FirstName\", title: \"First Name\", width: 80 }, ";
                cols += "{ field: \"MiddleName\", title: \"Middle Name\", width: 80 }, ";
                // Only this last fragment ends in "}," with no trailing space, so FormatJson
                // removes that comma. The earlier ", " separators stay inside the result.
                cols += "{ field: \"Suffix\", title: \"Suffix\", width: 80 },";
                return FormatJson(cols);
            }
        }
        public string UserManagerRolesColumns
        {
            get
            {
                string cols = "";
                // These three role columns are written out again, character for character, in
                // AssociateCPColumns and RBACRolesColumns. Each is its own literal, so editing one
                // grid's columns does not change the others.
                cols += "{ field: \"RoleName\", title: \"Role Name\", width: 100 },";
                cols += "{ field: \"RoleDescription\", title: \"Role Description\", width: 250 },";
                cols += "{ field: \"RoleParentName\", title: \"Parent Role\", width: 100 },";
                return FormatJson(cols);
            }
        }

        //Associate Care Provider
        public string AssociateCPColumns
        {
            get
            {
                string cols = "";
                // Identical text to UserManagerRolesColumns, so the associate care-provider grid
                // shows role name, description and parent role, not provider names.
                cols += "{ field: \"RoleName\", title: \"Role Name\", width: 100 },";
                cols += "{ field: \"RoleDescription\", title: \"Role Description\", width: 250 },";
                cols += "{ field: \"RoleParentName\", title: \"Parent Role\", width: 100 },";
                return FormatJson(cols);
            }
        }

        //Associate Care Provider Provider
        public string AssociateCPProviderColumns
        {
            get
            {
                string cols = "";
                // Same five name columns as UserManagerColumns, also ending in "}," so the final
                // comma is the character FormatJson strips.
                cols += "{ field: \"Prefix\", title: \"Prefix\", width: 20 }, ";
                cols += "{ field: \"LastName\", title: \"Last Name\", width: 80 }, ";
                cols += "{ field: \"FirstName\", title: \"First Name\", width: 80 }, ";
                cols += "{ field: \"MiddleName\", title: \"Middle Name\", width: 80 }, ";
                cols += "{ field: \"Suffix\", title: \"Suffix\", width: 80 },";
                return FormatJson(cols);
            }
        }

        //Associate transcriber Provider
        public string AssociateMTVendorColumns
        {
            get
            {
                string cols = "";
                cols += "{ field: \"Prefix\", title: \"Prefix\", width: 20 }, ";
                cols += "{ field: \"LastName\", title: \"Last Name\", width: 80 }, ";
                cols += "{ field: \"FirstName\", title: \"First Name\", width: 80 }, ";
                cols += "{ field: \"MiddleName\", title: \"Middle Name\", width: 80 }, ";
                cols += "{ field: \"Suffix\", title: \"Suffix\", width: 80 },";
                // Adds the MTVendor column after the five name columns. Because this fragment now
                // ends the string, its trailing comma is the one removed.
                cols += "{ field: \"MTVendor\", title: \"MT Vendor\", width: 80 },";
                return FormatJson(cols);
            }
        }


        //Address Book
        public string AddressBookColumns
        {
            get
            {
                string cols = "";
                // A fixed column set for the address book, independent of uac. Widths are plain
                // numbers passed through to the consumer unchanged.
                cols += "{ field: \"PracticeName\", title: \"Practice\", width: 90 }, ";
                cols += "{ field: \"Name\", title: \"Office Name\", width: 120 }, ";
                cols += "{ field: \"Description\", title: \"Description\", width: 60 }, ";
                cols += "{ field: \"Fax\", title: \"Fax\", width: 55 }, ";
                cols += "{ field: \"Phone\", title: \"Phone\", width: 68 }, ";
                // The template string and the ui value name client-side functions
                // (getAutoFaxStyle, gridFilterAutoFax) as bare identifiers. Those must exist where
                // this text is evaluated. The filter is limited to equal and not-equal string
                // operators, with "extra" disabled.
                cols += "{ field: \"AutoFax\", title: \"AutoFax\", \"template\": '#=getAutoFaxStyle(AutoFax)#', width: 40, \"filterable\": { ui: gridFilterAutoFax, \"extra\": false, \"messages\": { info: \"Set Auto Fax\" }, \"operators\": { \"string\": { \"eq\": \"Is equal to\", \"neq\": \"Is not equal to\" } } } }, ";
                // The trigger column follows the same pattern but uses getAutoFaxTriggerStyle and
                // gridFilterAutoFaxTrigger. Renaming those functions on the client requires
                // changing this literal as well.
                cols += "{ field: \"Trigger\", title: \"AutoFax Trigger\", \"template\": '#=getAutoFaxTriggerStyle(Trigger)#', width: 65, \"filterable\": { ui: gridFilterAutoFaxTrigger, \"extra\": false, \"messages\": { info: \"Set Auto Fax Trigger\" }, \"operators\": { \"string\": { \"eq\": \"Is equal to\", \"neq\": \"Is not equal to\" } } } }, ";
                cols += "{ field: \"Address1\", title: \"Address1\", width: 80 }, ";
                cols += "{ field: \"Address2\", title: \"Address2\", width: 80 }, ";
                cols += "{ field: \"Address3\", title: \"Address3\", width: 45 }, ";
                cols += "{ field: \"Address4\", title: \"Address4\", width: 45 }, ";
                cols += "{ field: \"City\", title: \"City\", width: 80 }, ";
                cols += "{ field: \"State\", title: \"State\", width: 35 }, ";
                cols += "{ field: \"Zip\", title: \"Zip\", width: 45 }, ";
                cols += "{ field: \"InterfaceID\", title: \"InterfaceID\", width: 80 }, ";
                return FormatJson(cols);
            }
        }

        //Address Book Contact
        public string AddressBookContactColumns
        {
            get
            {
                string cols = "";
                // The contact grid reuses the Fax, Phone, AutoFax and Trigger definitions from
                // AddressBookColumns as separate copies. It replaces practice and address columns
                // with the provider name fields CPLastName, CPFirstName and CPMiddleName.
                cols += "{ field: \"Name\", title: \"Contact Name\", width: 120 }, ";
                cols += "{ field: \"Fax\", title: \"Fax\", width: 55 }, ";
                cols += "{ field: \"Phone\", title: \"Phone\", width: 68 }, ";
                cols += "{ field: \"AutoFax\", title: \"AutoFax\", \"template\": '#=getAutoFaxStyle(AutoFax)#', width: 40, \"filterable\": { ui: gridFilterAutoFax, \"extra\": false, \"messages\": { info: \"Set Auto Fax\" }, \"operators\": { \"string\": { \"eq\": \"Is equal to\", \"neq\": \"Is not equal to\" } } } }, ";
                cols += "{ field: \"Trigger\", title: \"AutoFax Trigger\", \"template\": '#=getAutoFaxTriggerStyle(Trigger)#', width: 65, \"filterable\": { ui: gridFilterAutoFaxTrigger, \"extra\": false, \"messages\": { info: \"Set Auto Fax Trigger\" }, \"operators\": { \"string\": { \"eq\": \"Is equal to\", \"neq\": \"Is not equal to\" } } } }, ";
                cols += "{ field: \"CPLastName\", title: \"Provider Last\", width: 80 }, ";
                cols += "{ field: \"CPFirstName\", title: \"Provider First\", width: 80 }, ";
                cols += "{ field: \"CPMiddleName\", title: \"Provider Middle\", width: 80 }, ";
                cols += "{ field: \"InterfaceID\", title: \"InterfaceID\", width: 80 }, ";
                return FormatJson(cols);
            }
        }

        //RBAC Roles
        public string RBACRolesColumns
        {
            get
            {
                string cols = "";
                // Same role columns as UserManagerRolesColumns and AssociateCPColumns. Each
                // fragment ends in "}," so FormatJson removes the final comma after
                // RoleParentName.
                cols += "{ field: \"RoleName\", title: \"Role Name\", width: 100 },";
                cols += "{ field: \"RoleDescription\", title: \"Role Description\", width: 250 },";
                cols += "{ field: \"RoleParentName\", title: \"Parent Role\", width: 100 },";
                return FormatJson(cols);
            }
        }

        //RBAC Role Elements
        public string RBACRoleElementsColumns
        {
            get
            {
                string cols = "";
                cols += "{ field: \"Name\", title: \"Element Name\", width: 80 },";
                cols += "{ field: \"Description\", title: \"Description\", width: 80 },";
                cols += "{ field: \"GroupName\", title: \"Group\", width: 80 },";
                // AccessType is rendered through getElementAccessTypeStyle and filtered with
                // gridFilterElementAccessType, both bare identifiers the client page must define.
                // Being the last fragment, its trailing comma is the one FormatJson cuts off.
                cols += "{ field: \"AccessType\", title: \"Access Type\", \"template\": '#=getElementAccessTypeStyle(AccessType)#', width: 80, \"filterable\": { ui: gridFilterElementAccessType, \"extra\": false, \"messages\": { info: \"Filter to specific access types\" }, \"operators\": { \"string\": { \"eq\": \"Is equal to\", \"neq\": \"Is not equal to\" } } } },";
                return FormatJson(cols);
            }
        }
    }
}
