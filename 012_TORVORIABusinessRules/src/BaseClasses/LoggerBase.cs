using log4net;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.BusinessRules.BaseClasses
{
    /// <summary>
    /// Base class that supplies a shared log4net logger and a per-instance TORVORIALogger whose
    /// username is exposed through LogUsername.
    /// </summary>
    public abstract class LoggerBase
    {
        // Logger declaration and instantiation
        private static ILog _log = null;
        protected static ILog log
        {
            get
            {
                if (_log == null)
                {
                    _log = Utility.Log;
                }
                return _log;
            }
        }

        protected TORVORIALogger logger = new TORVORIALogger();

        protected string LogUsername
        {
            get { return logger.Username; }
            set { logger.Username = value; }
        }
    }
}
