using TORVORIA.BusinessRules.BaseClasses;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;

    /// <summary>
    /// This class manages access to Portal settings elements
    /// </summary>
    public class PortalSettingsElements : RBACBase
    {
        /// <summary>
        /// Constructor, assigns the rbacData dataset
        /// </summary>
        public PortalSettingsElements(RBAC rbacData)
        {
            this.rbacData = rbacData;
        }
    }
}
