using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;
    using ElementCodes = TORVORIA.BusinessObjects.RBAC.ElementCodes;

    /// <summary>
    /// This class manages access to Portal->BigData
    /// </summary>
    public class PortalBigData : RBACBase
    {

        /// <summary>
        /// Constructor, assigns the rbacData dataset
        /// </summary>
        public PortalBigData(RBAC rbacData)
        {
            // Stores this user's permission dataset for the Big Data checks below.
            this.rbacData = rbacData;
            
        }


        /// <summary>
        /// Gets data selection options in Big Data
        /// </summary>
        public bool GraphByMonth
        {
            get
            {
                // This is a single yes/no element; it does not hold the data selection options
                // themselves.
                return this.GetElementAccess(ElementCodes.BigData.GraphByMonth);
            }
        }

        /// <summary>
        /// Gets if user can create alert using big data search
        /// </summary>
        /// <value>True if user is authorized to Create Alert</value>
        public bool CreateAlert
        {
            get
            {
                // Separate from ViewBigDataSearch in PortalFolderElements, so alert creation is
                // not tied to seeing the search.
                return this.GetElementAccess(ElementCodes.BigData.CreateAlert);
            }
        }
    }
}
