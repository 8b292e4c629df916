using System;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;
    using ElementCodes = TORVORIA.BusinessObjects.RBAC.ElementCodes;

    /// <summary>
    /// This class manages access to Portal->Column elements
    /// </summary>
    public class PortalColumnElements : RBACBase
    {

        /// <summary>
        /// Constructor, assigns the rbacData dataset
        /// </summary>
        public PortalColumnElements(RBAC rbacData)
        {
            // Each property below says whether one grid column may be shown, and each read queries
            // rbacData again.
            this.rbacData = rbacData;
            
        }

        /// <summary>
        /// Gets if user can view the dictation id column
        /// </summary>
        /// <value>True if user is authorized to view the dictation id column</value>
        public bool DictationID
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewDictationID);
            }
        }

        /// <summary>
        /// Gets if user can view the viewed details column
        /// </summary>
        /// <value>True if user is authorized to view the viewed details column</value>
        public bool Viewed
        {
            get
            {
                // The property name differs from its code: Viewed reads ViewOpenCount.
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewOpenCount);
            }
        }
        /// <summary>
        /// Gets if user can view the printed details column
        /// </summary>
        /// <value>True if user is authorized to view the printed details column</value>
        public bool Printed
        {
            get
            {
                // Printed reads ViewPrintCount.
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewPrintCount);
            }
        }
        /// <summary>
        /// Gets if user can view the faxed details column
        /// </summary>
        /// <value>True if user is authorized to view the faxed details column</value>
        public bool Faxed
        {
            get
            {
                // Faxed reads ViewFaxStatus. That is a different code from ViewFaxShortStatus
                // (FaxStatus) and ViewFaxLongStatus (StatusDetails).
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewFaxStatus);
            }
        }
        /// <summary>
        /// Gets if user can view the esigned details column
        /// </summary>
        /// <value>True if user is authorized to view the esigned details column</value>
        public bool ESigned
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewESignStatus);
            }
        }
        /// <summary>
        /// Gets if user can view the interfaced details column
        /// </summary>
        /// <value>True if user is authorized to view the interfaced details column</value>
        public bool Interfaced
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewInterfaceStatus);
            }
        }
        /// <summary>
        /// Gets if user can view the dictated details column
        /// </summary>
        /// <value>True if user is authorized to view the dictated details column</value>
        public bool Dictated
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewDictated);
            }
        }
        /// <summary>
        /// Gets if user can view the uploaded details column
        /// </summary>
        /// <value>True if user is authorized to view the uploaded details column</value>
        public bool Uploaded
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewUploaded);
            }
        }
        /// <summary>
        /// Gets if user can view the finished details column
        /// </summary>
        /// <value>True if user is authorized to view the finished details column</value>
        public bool Finished
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewFinished);
            }
        }
        /// <summary>
        /// Gets if user can view the routed details column
        /// </summary>
        /// <value>True if user is authorized to view the routed details column</value>
        public bool Routed
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewRouted);
            }
        }
        /// <summary>
        /// Gets if user can view the priority details column
        /// </summary>
        /// <value>True if user is authorized to view the priority details column</value>
        public bool Priority
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewPriority);
            }
        }
        /// <summary>
        /// Gets if user can view the routing details column
        /// </summary>
        /// <value>True if user is authorized to view the routing details column</value>
        public bool Routing
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewRouting);
            }
        }
        /// <summary>
        /// Gets if user can view the DOV details column
        /// </summary>
        /// <value>True if user is authorized to view the DOV details column</value>
        public bool DOV
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewDOV);
            }
        }
        /// <summary>
        /// Gets if user can view the DOB details column
        /// </summary>
        /// <value>True if user is authorized to view the DOB details column</value>
        public bool DOB
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewDOB);
            }
        }
        /// <summary>
        /// Gets if user can view the provider first details column
        /// </summary>
        /// <value>True if user is authorized to view the provider first details column</value>
        public bool ProviderFirst
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewProviderFirstName);
            }
        }
        /// <summary>
        /// Gets if user can view the provider last details column
        /// </summary>
        /// <value>True if user is authorized to view the provider last details column</value>
        public bool ProviderLast
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewProviderLastName);
            }
        }
        /// <summary>
        /// Gets if user can view the clinic note details column
        /// </summary>
        /// <value>True if user is authorized to view the clinic note details column</value>
        public bool ClinicNote
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewClinicNote);
            }
        }
        /// <summary>
        /// Gets if user can view the report type details column
        /// </summary>
        /// <value>True if user is authorized to view the report type details column</value>
        public bool ReportType
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewReportType);
            }
        }

        /// <summary>
        /// Gets if user can view the Job Type details column
        /// </summary>
        /// <value>True if user is authorized to view the Job Type details column</value>
        public bool WorkType
        {
            get
            {
                // Reads ViewWorkType even though the summary calls it Job Type.
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewWorkType);
            }
        }

        /// <summary>
        /// Gets if user can view the MRN details column
        /// </summary>
        /// <value>True if user is authorized to view the MRN details column</value>
        public bool MRN
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewMRN);
            }
        }
        /// <summary>
        /// Gets if user can view the patient first details column
        /// </summary>
        /// <value>True if user is authorized to view the patient first details column</value>
        public bool PatientFirst
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewPatientFirstName);
            }
        }
        /// <summary>
        /// Gets if user can view the patient last details column
        /// </summary>
        /// <value>True if user is authorized to view the patient last details column</value>
        public bool PatientLast
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewPatientLastName);
            }
        }

        /// <summary>
        /// Gets if user can view the accounting lines details column
        /// </summary>
        /// <value>True if user is authorized to view the accounting lines details column</value>
        public bool PayLines
        {
            get
            {
                // Pay and bill lines each have a plain code and an AsLines code. All four are
                // independent, so both forms of one column can be granted at the same time.
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewPayLines);
            }
        }
        /// <summary>
        /// Gets if user can view the billing lines details column
        /// </summary>
        /// <value>True if user is authorized to view the billing lines details column</value>
        public bool BillLines
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewBillLines);
            }
        }

        /// <summary>
        /// Gets if user can view the accounting lines as lines details column
        /// </summary>
        /// <value>True if user is authorized to view the accounting lines as lines details column</value>
        public bool PayLinesAsLines
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewPayLinesAsLines);
            }
        }
        /// <summary>
        /// Gets if user can view the billing lines as lines details column
        /// </summary>
        /// <value>True if user is authorized to view the billing lines as lines details column</value>
        public bool BillLinesAsLines
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewBillLinesAsLines);
            }
        }


        /// <summary>
        /// Gets if user can view the QA comment details column
        /// </summary>
        /// <value>True if user is authorized to view the QA comment details column</value>
        public bool QAComment
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewQAComment);
            }
        }


        /// <summary>
        /// Gets if user can view the encounter number details column
        /// </summary>
        /// <value>True if user is authorized to view the encounter number details column</value>
        public bool EncounterNumber
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewEncounterNumber);
            }
        }

        /// <summary>
        /// Gets if user can view the Account Name details column
        /// </summary>
        /// <value>True if user is authorized to view the Account Name details column</value>
        public bool AccountName
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewAccountName);
            }
        }


        /// <summary>
        /// Gets if user can view first transcribers name details column
        /// </summary>
        /// <value>True if user is authorized to view transcribers name details column</value>
        public bool TranscriberFirstName
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewTranscriberFirstName);
            }
        }

        /// <summary>
        /// Gets if user can view the last transcribers name details column
        /// </summary>
        /// <value>True if user is authorized to view transcribers name details column</value>
        public bool TranscriberLastName
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewTranscriberLastName);
            }
        }
        

        /// <summary>
        /// Gets if user can view the JobStaus details column
        /// </summary>
        /// <value>True if user is authorized to view the JobStaus details column</value>
        public bool JobStatus
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewJobStatus);
            }
        }

        /// <summary>
        /// Gets if user can view the Location details column
        /// </summary>
        /// <value>True if user is authorized to view the Location details column</value>
        public bool Location
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewLocation);
            }
        }

        
        /// <summary>
        /// Gets if user can view the DictationFile Name details column
        /// </summary>
        /// <value>True if user is authorized to view the DictationFile Name detail column</value>
        public bool FileName
        { 
            get
            {
                // FileName reads ViewDictationFileName.
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewDictationFileName);
            }
        }

        /// <summary>
        /// Gets if user can view audo length details column
        /// </summary>
        /// <value>True if user is authorized to audio length details column</value>
        public bool AudioLength
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewAudioLength);
            }
        }


        /// <summary>
        /// Gets if user can view the provider middle details column
        /// </summary>
        /// <value>True if user is authorized to view the provider middle details column</value>
        public bool ProviderMiddleName
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewProviderMiddleName);
            }
        }


        /// <summary>
        /// Gets if user can view the patient middle details column
        /// </summary>
        /// <value>True if user is authorized to view the patient middle details column</value>
        public bool PatientMiddleName
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewPatientMiddleName);
            }
        }


        /// <summary>
        /// Faxer/report Details View: Gets column checkbox to view Receiver Name
        /// </summary>
        /// <value>If true user is authorized to view fax receipient name column</value>
        public bool FaxRecepientName
        {
            get
            {
                // The two fax recipient columns are separate codes and can be granted one without
                // the other.
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewFaxRecepientName);
            }
        }


        /// <summary>
        /// Faxer/report Details View: Gets column checkbox to view Receiver Number
        /// </summary>
        /// <value>If true user is authorized to view fax receipient number column</value>
        public bool FaxRecepientNumber
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewFaxRecepientNumber);
            }
        }


        /// <summary>
        /// Gets if user can view job number column
        /// </summary>
        /// <value>True if user is authorized to view job number column</value>
        public bool JobNumber
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewJobNumber);
            }
        }

        /// <summary>
        /// Gets if user can view the billing codes details column
        /// </summary>
        /// <value>True if user is authorized to view the billing codes details column</value>
        public bool BillingCodes
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewBillingCodes);
            }
        }

        /// <summary>
        /// Gets if user can view the faxstatus details column
        /// </summary>
        /// <value>True if user is authorized to view the faxstatus details column</value>
        [Obsolete("Use StatusDetails instead")]
        public bool FaxStatusDetails
        {
            get
            {
                // Marked Obsolete, so callers get a compiler warning. It still reads its own code,
                // which is not the one StatusDetails reads.
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewFaxStatusDetails);
            }
        }

        /// <summary>
        /// Gets if user can view the fax queue date column
        /// </summary>
        /// <value>True if user is authorized to view the fax queue date column</value>
        public bool FaxQueueDate
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewFaxQueueDate);
            }
        }

        /// <summary>
        /// Gets if user can view the FaxStatus column
        /// </summary>
        public bool FaxStatus
        {
            get
            {
                // FaxStatus reads the short-status code.
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewFaxShortStatus);
            }
        }

        /// <summary>
        /// Gets if user can view the StatusDetails column
        /// </summary>
        public bool StatusDetails
        {
            get
            {
                // StatusDetails reads the long-status code; this is the replacement that
                // FaxStatusDetails points to.
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewFaxLongStatus);
            }
        }

        /// <summary>
        /// Gets if user can view the report/fax send details column
        /// </summary>
        public bool ViewFaxQueueDateAsFaxed
        {
            get
            {
                // A separate code from ViewFaxQueueDate, so the queue date can be granted as its
                // own column or as the faxed column independently.
                return this.GetElementAccess(ElementCodes.Portal.Columns.FaxQueueDateAsFaxed);
            }
        }

        /// <summary>
        /// Gets if user can view the rejected comments details column
        /// </summary>
        /// <value>True if user is authorized to view the rejected comments details column</value>
        public bool RejectedComments
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Columns.ViewRejectedComment);
            }
        }
    }
}
