using System;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;
    using ElementCodes = TORVORIA.BusinessObjects.RBAC.ElementCodes;

    /// <summary>
    /// This class manages access to Portal->Folder elements
    /// </summary>
    public class PortalFolderElements : RBACBase
    {

        /// <summary>
        /// Constructor, assigns the rbacData dataset
        /// </summary>
        public PortalFolderElements(RBAC rbacData)
        {
            // Stores this user's permission dataset for the folder and search checks below.
            this.rbacData = rbacData;
        }

        /// <summary>
        /// Gets if user can access client specific folders
        /// </summary>
        /// <value>True if user is authorized to access client specific folders</value>
        public bool AccessClientFolders
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.CanAccessClientFolders);
            }
        }

        /// <summary>
        /// Gets if user can use any of the Search Options
        /// </summary>
        /// <value>True if user is authorized to use search</value>
        public bool SearchEnabled
        {
            get
            {
                // True if any of the three search options is granted. ViewSearchCareProviderDDL
                // and ViewSearchWindow are not part of this check.
                return ( SearchESignedNonPrinted || SearchNonPrinted || SearchPatient );
            }
        }

        /// <summary>
        /// Gets if user can use Search option Non Printed
        /// </summary>
        /// <value>True if user is authorized to use search non printed</value>
        public bool SearchNonPrinted
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Search.NonPrinted);
            }
        }

        /// <summary>
        /// Gets if user can use Search option ESigned Non Printed
        /// </summary>
        /// <value>True if user is authorized to use search esigned non printed</value>
        public bool SearchESignedNonPrinted
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Search.ESignedNonPrinted);
            }
        }

        /// <summary>
        /// Gets if user can use Search option Patient
        /// </summary>
        /// <value>True if user is authorized to use search patient</value>
        public bool SearchPatient
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Search.Patient);
            }
        }

        /// <summary>
        /// Gets if user can use search Provider Option
        /// </summary>
        /// <value>True if user is authorized to use Provider Option in Search Window</value>
        public bool ViewSearchCareProviderDDL
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Search.ViewSearchCareProviderDDL);
            }
        }

        /// <summary>
        /// Gets if user can view any Search option
        /// </summary>
        /// <value>True if user is authorized to use any Search option</value>
        public bool ViewSearchWindow
        {
            get
            {
                // Despite its summary, this reads its own code and is not derived from the search
                // options above.
                return this.GetElementAccess(ElementCodes.Search.ViewSearchWindow);
            }
        }

        /// <summary>
        /// Gets if user can view Big Data Search
        /// </summary>
        public bool ViewBigDataSearch
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewBigDataSearch);
            }
        }

        /// <summary>
        /// Gets if user can view Analytics Dashboard
        /// </summary>
        public bool ViewAnalyticsDashboard
        {
            get
            {
                // Reads the Portal.Folders code, not the one used by
                // PortalDashboardElements.ViewAnalyticsDashboard.
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewAnalyticsDashboard);
            }
        }

        /// <summary>
        /// Gets if user can view Failed To Interface folder
        /// </summary>
        /// <value>True if user is authorized to view failed to interface folder</value>
        public bool ViewFailedInterface
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewFailedToInterface);
            }
        }

        /// <summary>
        /// Gets if user can view Failed Faxes folder
        /// </summary>
        [Obsolete("Moved to settings")]
        public bool ViewFailedFaxes
        {
            get
            {
                // Marked Obsolete; CanViewFailedFaxes below reads the Settings code instead.
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewFailedFaxes);
            }
        }

        /// <summary>
        /// Gets if user can view provider CC folder
        /// </summary>
        /// <value>True if user is authorized to view provider CC folder</value>
        public bool ViewProviderCC
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewCC);
            }
        }

        /// <summary>
        /// Gets if user can view provider ESIgnReview folder
        /// </summary>
        /// <value>True if user is authorized to view provider ESIgnReview folder</value>
        public bool ViewProviderESignReview
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewESignReview);
            }
        }

        /// <summary>
        /// Gets if user can view provider Inbox folder
        /// </summary>
        /// <value>True if user is authorized to view provider Inbox folder</value>
        public bool ViewProviderInbox
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewInbox);
            }
        }

        /// <summary>
        /// Gets if user can view provider Received folder
        /// </summary>
        /// <value>True if user is authorized to view provider Received folder</value>
        public bool ViewProviderReceived
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewReceived);
            }
        }

        /// <summary>
        /// Gets if user can view provider Rejected folder
        /// </summary>
        /// <value>True if user is authorized to view provider Rejected folder</value>
        public bool ViewProviderRejected
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewRejected);
            }
        }

        /// <summary>
        /// Gets if user can view provider Pending folder
        /// </summary>
        /// <value>True if user is authorized to view provider Pending folder</value>
        public bool ViewProviderPending
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewPending);
            }
        }

        /// <summary>
        /// Gets if user can view provider Signed folder
        /// </summary>
        /// <value>True if user is authorized to view provider Signed folder</value>
        public bool ViewProviderFinal
        {
            get
            {
                // The property is named Final but the summary calls it the Signed folder; it reads
                // the ViewFinal code.
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewFinal);
            }
        }

        /// <summary>
        /// Reads a Settings code even though it sits in the folder class.
        /// </summary>
        public bool CanViewFailedFaxes
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Settings.ViewFailedFaxes);
            }
        }       

        /// <summary>
        /// Reads a Settings code.
        /// </summary>
        public bool CanViewFaxLog
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Settings.ViewFaxLog);
            }
        }

        /// <summary>
        /// Reads a Settings code.
        /// </summary>
        public bool CanViewCommunicationSection
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Settings.ViewCommunicationSection);
            }
        }

        /// <summary>
        /// Reads a Settings code and controls editing, not viewing.
        /// </summary>
        public bool CanEditFaxCoverSheet
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Settings.EditFaxCoverSheet);
            }
        }

        /// <summary>
        /// Gets if user can view MT Inbox folder
        /// </summary>
        /// <value>True if user is authorized to view MT Inbox folder</value>
        public bool ViewMTInbox
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewMTInbox);
            }
        }

        /// <summary>
        /// Gets if user can view QA Inbox folder
        /// </summary>
        /// <value>True if user is authorized to view QA Inbox folder</value>
        public bool ViewMTQA
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewMTQA);
            }
        }

        /// <summary>
        /// Gets if user can view MT Review Inbox folder
        /// </summary>
        /// <value>True if user is authorized to view MT Review Inbox folder</value>
        public bool ViewMTQAReview
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewMTQAReview);
            }
        }

        /// <summary>
        /// Gets if user can view MT rejcted folder
        /// </summary>
        /// <value>True if user is authorized to view MT rejected folder</value>
        public bool ViewMTRejected
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewMTRejected);
            }
        }

        /// <summary>
        /// Gets if user can view MT Supervisor folder
        /// </summary>
        /// <value>True if user is authorized to view MT Supervisor folder</value>
        public bool ViewMTSupervisor
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Folders.ViewMTSupervisor);
            }
        }

        /// <summary>
        /// Gets if user can view the refresh button
        /// </summary>
        /// <value>True if user is authorized to view the refresh button</value>
        public bool ViewRefresh
        {
            get
            {
                // This and the next three read CommonFolderMenu codes, which control toolbar
                // buttons shared by folders rather than the folders themselves.
                return this.GetElementAccess(ElementCodes.Portal.CommonFolderMenu.Refresh);
            }
        }

        /// <summary>
        /// Gets if user can view the select columns button
        /// </summary>
        /// <value>True if user is authorized to view the select columns button</value>
        public bool ViewSelectColumns
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.CommonFolderMenu.SelectColumns);
            }
        }

        /// <summary>
        /// Gets if user can view the my files button
        /// </summary>
        /// <value>True if user is authorized to view the my files button</value>
        public bool ViewMyFiles
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.CommonFolderMenu.MyFiles);
            }
        }

        /// <summary>
        /// Gets if user can view the clear all filters button
        /// </summary>
        /// <value>True if user is authorized to view the clear all filters button</value>
        public bool ViewClearAllFilters
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.CommonFolderMenu.ClearAllFilters);
            }
        }
    }
}
