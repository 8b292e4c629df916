using System;
using System.Data;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.DataAccess;


namespace TORVORIA.BusinessObjects.RBAC
{
    /// <summary>
    /// ReadData should be used for all businsess object data grab functionality 
    /// which may need to be called from a webservice call or directly to the data access layer
    /// </summary>
    public class ReadData : ServicesBase
    {
        public ReadData(bool useWebServices, string username, string passwordHash)
            : base()
        {
            InitializeData(useWebServices, username, passwordHash);
        }

        /// <summary>
        /// Retrieve the user access control.
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public TORVORIA.BusinessObjects.XSD.RBAC GetUserAccessControl(int userID)
        {
            DataSet ds;
            TORVORIA.BusinessObjects.XSD.RBAC RBAC = new TORVORIA.BusinessObjects.XSD.RBAC();

            if (useWebServices)
            {
                ds = this.dataReadService.GetUserAccessControl(userID, this.ac, this.passwordHash);
            }
            else
            {
                ds = new DataSet();
                TORVORIA.DataAccess.RBAC.ReadAccess.GetUserAccessControl(userID, ref ds, null);
            }

            if (ds.Tables.Count > 0)
            {
                RBAC.UserAccessControl.Merge(ds.Tables[0]);
            }

            return RBAC;
        }

        /// <summary>
        /// Retrieve a list of roles
        /// </summary>
        /// <param name="roleName"></param>
        /// <param name="roleDescription"></param>
        /// <param name="editable"></param>
        /// <param name="sortField"></param>
        /// <param name="sortDirection"></param>
        /// <param name="take"></param>
        /// <param name="skip"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public TORVORIA.BusinessObjects.XSD.RBAC GetRolesForOffice(int userID, string roleName, string roleDescription, bool? editable, string sortField, string sortDirection, int? take, int? skip, out int totalCount)
        {
            if (this.useWebServices)
            {
                throw new Exception(NO_WEB_SERVICE);
            }

            TORVORIA.BusinessObjects.XSD.RBAC RBAC = new TORVORIA.BusinessObjects.XSD.RBAC();

            TORVORIA.DataAccess.RBAC.ReadAccess.GetRolesForOffice(userID, roleName, roleDescription, editable, sortField, sortDirection, take, skip, out totalCount, RBAC, RBAC.Roles.TableName);

            return RBAC;
        }

        /// <summary>
        /// Retrieve child roles for the given role
        /// </summary>
        /// <param name="rbacRoleID"></param>
        /// <param name="userID"></param>
        /// <param name="sortField"></param>
        /// <param name="sortDirection"></param>
        /// <param name="take"></param>
        /// <param name="skip"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public TORVORIA.BusinessObjects.XSD.RBAC GetChildRoles(int rbacRoleID, int userID, string sortField, string sortDirection, int? take, int? skip, out int totalCount)
        {
            if (this.useWebServices)
            {
                throw new Exception(NO_WEB_SERVICE);
            }

            TORVORIA.BusinessObjects.XSD.RBAC RBAC = new TORVORIA.BusinessObjects.XSD.RBAC();

            TORVORIA.DataAccess.RBAC.ReadAccess.GetChildRoles(rbacRoleID, userID, sortField, sortDirection, take, skip, out totalCount, RBAC, RBAC.ChildRoles.TableName);

            return RBAC;
        }
    }
}
