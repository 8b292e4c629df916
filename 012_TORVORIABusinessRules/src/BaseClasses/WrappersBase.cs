/*
 * Base for wrapper classes, holding a logger fetched once from Utility.Log and shared by all of
 * them, plus a runThread flag that starts true.
 */
using log4net;
using TORVORIA.BusinessObjects;

namespace TORVORIA.BusinessRules.BaseClasses
{
    public abstract class WrappersBase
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

        protected bool runThread = true;
    }
}
