using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessRules.Managers
{
    /// <summary>
    /// Summary description for APIDataManager.
    /// </summary>
    public class APIDataManager : ManagerBase
    {
        /// <summary>
        /// Skips automatic initialization and sets up the base with no credentials.
        /// </summary>
        public APIDataManager()
            : base(true) // do not automatically initialize
        {
            NullInitialize();
        }
    }
}
