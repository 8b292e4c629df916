using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;
    using ReadData = TORVORIA.BusinessObjects.RBAC.ReadData;

    /// <summary>
    /// A user's role-based access: reads the user's access control rows once and answers for
    /// each group of elements from them.
    /// </summary>
    public class UserAccessControl : RBACBase
    {
        private PortalElements portal;

        /// <summary>
        /// Reads the access control of the signed-in user.
        /// </summary>
        public UserAccessControl(Authentication authObject, bool useWebServices)
        {
            this.authObject = authObject;
            this.rbacDataReader = new ReadData(useWebServices, authObject.Username, authObject.PasswordHash);
            this.rbacData = rbacDataReader.GetUserAccessControl(authObject.UserID);
            this.portal = new PortalElements(rbacData);
        }

        /// <summary>
        /// Gets the Portal access levels object
        /// </summary>
        public PortalElements Portal
        {
            get
            {
                return portal;
            }
        }
    }
}
