using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;
    using ElementCodes = TORVORIA.BusinessObjects.RBAC.ElementCodes;

    /// <summary>
    /// This class manages access to Help elements
    /// </summary>
    public class HelpElements : RBACBase
    {

        /// <summary>
        /// Constructor, assigns the rbacData dataset
        /// </summary>
        public HelpElements(RBAC rbacData)
        {
            // Stores this user's permission dataset for the help checks below.
            this.rbacData = rbacData;
            
        }


        /// <summary>
        /// Gets if user can access the Help Center
        /// </summary>
        /// <value>True if user is authorized to access the Help Center</value>
        public bool AccessHelpCenter
        {
            get
            {
                // Help Center and Live Chat are separate codes, so either can be shown without the
                // other.
                return this.GetElementAccess(ElementCodes.Help.HelpCenter);
            }
        }


        /// <summary>
        /// Gets if user can access the Live Chat
        /// </summary>
        /// <value>True if user is authorized to access the Live Chat</value>
        public bool AccessLiveChat
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Help.LiveChat);
            }
        }
    }
}
