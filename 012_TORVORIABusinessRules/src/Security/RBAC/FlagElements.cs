using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;
    using ElementCodes = TORVORIA.BusinessObjects.RBAC.ElementCodes;

    /// <summary>
    /// This class manages access to Workflow->Flag elements
    /// </summary>
    public class FlagElements : RBACBase
    {

        /// <summary>
        /// Constructor, assigns the rbacData dataset
        /// </summary>
        public FlagElements(RBAC rbacData)
        {
            // Stores this user's permission dataset for the flag checks below.
            this.rbacData = rbacData;
            
        }

        /// <summary>
        /// Gets if user can clear flag
        /// </summary>
        /// <value>True if user is authorized to clear flag</value>
        public bool None
        {
            get
            {
                // None is the element that allows clearing a flag, not a missing permission.
                return GetElementAccess(ElementCodes.Workflow.Flag.None);
            }
        }

        /// <summary>
        /// Gets if user can set red flag
        /// </summary>
        /// <value>True if user is authorized to set red flag</value>
        public bool Red
        {
            get
            {
                return GetElementAccess(ElementCodes.Workflow.Flag.Red);
            }
        }

        /// <summary>
        /// Gets if user can set blue flag
        /// </summary>
        /// <value>True if user is authorized to set blue flag</value>
        public bool Blue
        {
            get
            {
                return GetElementAccess(ElementCodes.Workflow.Flag.Blue);
            }
        }

        /// <summary>
        /// Gets if user can set green flag
        /// </summary>
        /// <value>True if user is authorized to set green flag</value>
        public bool Green
        {
            get
            {
                return GetElementAccess(ElementCodes.Workflow.Flag.Green);
            }
        }

        /// <summary>
        /// Gets if user can set yellow flag
        /// </summary>
        /// <value>True if user is authorized to set yellow flag</value>
        public bool Yellow
        {
            get
            {
                return GetElementAccess(ElementCodes.Workflow.Flag.Yellow);
            }
        }

        /// <summary>
        /// Gets if user can flag a document
        /// </summary>
        /// <value>True if user is authorized to Flag a document</value>
        public bool CanFlag
        {
            get
            {
                // True if the user may set or clear at least one flag colour. It stops at the
                // first granted one, and is false only when all five are denied.
                return (None||Red||Blue||Green||Yellow);
            }
        }


    }
}
