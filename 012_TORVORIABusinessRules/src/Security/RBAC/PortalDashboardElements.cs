using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;
    using ElementCodes = TORVORIA.BusinessObjects.RBAC.ElementCodes;

    /// <summary>
    /// This class manages access to Portal->Dashboard->Analytics Dashboard and Transcription Dashboard
    /// </summary>
    public class PortalDashboardElements : RBACBase
    {

        /// <summary>
        /// Constructor, assigns the rbacData dataset
        /// </summary>
        public PortalDashboardElements(RBAC rbacData)
        {
            // Stores this user's permission dataset for the two dashboard checks below.
            this.rbacData = rbacData;
        }


        /// <summary>
        /// Gets View Analytics Dashboard
        /// </summary>
        public bool ViewAnalyticsDashboard
        {
            get
            {
                // Uses a code under Portal.Dashboards. PortalFolderElements.ViewAnalyticsDashboard
                // reads a different code under Portal.Folders, so the two can disagree.
                return this.GetElementAccess(ElementCodes.Portal.Dashboards.ViewAnalyticsDashboard);
            }
        }

        /// <summary>
        /// Gets View Transcription Dashboard
        /// </summary>
        public bool ViewTranscriptionDashboard
        {
            get
            {
                // Separate code from the analytics dashboard, so either dashboard can be shown
                // alone.
                return this.GetElementAccess(ElementCodes.Portal.Dashboards.ViewTranscriptionDashboard);
            }
        }

    }
}
