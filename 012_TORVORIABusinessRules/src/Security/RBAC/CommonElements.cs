using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;
    using ElementCodes = TORVORIA.BusinessObjects.RBAC.ElementCodes;

    /// <summary>
    /// This class manages access to Common elements
    /// </summary>
    public class CommonElements : RBACBase
    {

        /// <summary>
        /// Constructor, assigns the rbacData dataset
        /// </summary>
        public CommonElements(RBAC rbacData)
        {
            // Stores this user's permission dataset for the address book check below.
            this.rbacData = rbacData;
            
        }


        /// <summary>
        /// Gets if user can edit the address book
        /// </summary>
        /// <value>True if user is authorized to edit the address book</value>
        public bool CanEditAddressbook
        {
            get
            {
                // The element code sits under Settings, not under a Common group, so this grant is
                // managed with the settings elements.
                return this.GetElementAccess(ElementCodes.Settings.EditAddressBook);
            }
        }
    }
}
