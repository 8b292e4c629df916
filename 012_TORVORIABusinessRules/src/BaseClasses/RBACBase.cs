/*
 * Gives derived classes one access check: GetElementAccess grants an element only when rbacData
 * holds a row for its ID with AccessType 1. A missing row or any other type denies.
 */
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessObjects.RBAC;

namespace TORVORIA.BusinessRules.BaseClasses
{
    public abstract class RBACBase
    {
        protected Authentication authObject;
        protected RBAC rbacData;
        protected ReadData rbacDataReader;

        protected bool GetElementAccess(Element elementCode)
        {
            RBAC.UserAccessControlRow row = rbacData.UserAccessControl.FindByElementCode(elementCode.ID);

            if (row == null)
            {
                return false;
            }
            else if (row.AccessType == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
