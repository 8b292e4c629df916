using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;
    using ElementCodes = TORVORIA.BusinessObjects.RBAC.ElementCodes;

    /// <summary>
    /// This class manages access to Portal elements
    /// </summary>
    public class PortalElements : RBACBase
    {
        /// <summary>
        /// These five child objects are built once in the constructor. The getters below always
        /// return the same instances.
        /// </summary>
        private PortalFolderElements portalFolders;
        private PortalSettingsElements portalSettings;
        private PortalColumnElements portalColumns;
        private PortalBigData portalBigData;
        private PortalDashboardElements portalDashboard;

        /// <summary>
        /// Constructor, assigns the rbacData dataset
        /// </summary>
        public PortalElements(RBAC rbacData)
        {
            // Each child gets the same rbacData reference, so every Portal check answers from one
            // dataset.
            this.rbacData = rbacData;
            portalFolders = new PortalFolderElements(rbacData);
            portalSettings = new PortalSettingsElements(rbacData);
            portalColumns = new PortalColumnElements(rbacData);
            portalBigData = new PortalBigData(rbacData);
            // Each child's checks stand on their own; nothing here makes them depend on the
            // navigation tab grants below.
            portalDashboard = new PortalDashboardElements(rbacData);
        }

        /// <summary>
        /// Gets the Portal Folders access levels object
        /// </summary>
        /// <value>The Portal Folders objects</value>
        public PortalFolderElements Folders
        {
            get
            {
                return portalFolders;
            }
        }

        /// <summary>
        /// Gets the Portal Settings access levels object
        /// </summary>
        /// <value>The Portal Settings objects</value>
        public PortalSettingsElements Settings
        {
            get
            {
                return portalSettings;
            }
        }

        /// <summary>
        /// Gets the Portal Columns access levels object
        /// </summary>
        /// <value>The Portal Columns objects</value>
        public PortalColumnElements Columns
        {
            get
            {
                return portalColumns;
            }
        }

        /// <summary>
        /// Gets the Portal BigData Menu access levels object
        /// </summary>
        /// <value>The Big Data Menu</value>
        public PortalBigData BigData
        {
            get
            {
                return portalBigData;
            }
        }

        /// <summary>
        /// Gets the Portal Analytics Dashboard and Transcription Dashboard access levels object
        /// </summary>
        /// <value>The Portal Analytics Dashboard and Transcription Dashboard objects</value>
        public PortalDashboardElements Dashboards
        {
            get
            {
                return portalDashboard;
            }
        }

        /// <summary>
        /// Gets if user can view Folders tab
        /// </summary>
        /// <value>True if user is authorized to view folders tab</value>
        public bool ViewNavFolders
        {
            get
            {
                // Navigation tab grants are separate from the folder and column grants. Hiding a
                // tab here does not turn those off.
                return this.GetElementAccess(ElementCodes.Portal.Navigation.ViewFolders);
            }
        }

        /// <summary>
        /// Gets if user can view Report Tab
        /// </summary>
        /// <value>True if user is authorized to view report tab</value>
        public bool ViewNavReports
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Navigation.ViewReports);
            }
        }

        /// <summary>
        /// Gets if user can view Supervisor tab
        /// </summary>
        /// <value>True if user is authorized to view supervisor tab</value>
        public bool ViewNavSupervisor
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Navigation.ViewSupervisor);
            }
        }

        /// <summary>
        /// Gets if user can view Settings Tab
        /// </summary>
        /// <value>True if user is authorized to view settings tab</value>
        public bool ViewNavSettings
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Portal.Navigation.ViewSettings);
            }
        }

        /// <summary>
        /// Gets if user can view Dashboard Tab
        /// </summary>
        /// <value>True if user is authorized to view dashboard tab</value>
        public bool ViewNavDashboard
        {
            get
            {
                // Separate from the per-dashboard grants in Dashboards, so this tab and the
                // dashboards inside it are checked independently.
                return this.GetElementAccess(ElementCodes.Portal.Navigation.ViewDashboard);
            }
        }

    
    }
}
