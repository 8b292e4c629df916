/*
 * Abstract base for remote services; its IsLocalNet property always returns true, and the
 * protected constructor lets only subclasses create instances.
 */
namespace TORVORIA.BusinessObjects.BaseClasses
{
    public abstract class RemoteServiceBase
    {
        #region Protected Properties
        protected bool IsLocalNet
        {
            get { return true; }
        }
        #endregion Protected Properties

        #region Constructors
        protected RemoteServiceBase()
        {
        }
        #endregion Constructors
    }
}
