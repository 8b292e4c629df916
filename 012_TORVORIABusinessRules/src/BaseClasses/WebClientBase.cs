/*
 * Web client base that gives each instance its own ClientReadData and ClientWriteData, built with
 * false and null credentials, along with a shared logger fetched once and an authObj field.
 */
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessObjects.Services;
using log4net;

namespace TORVORIA.BusinessRules.BaseClasses
{
    public abstract class WebClientBase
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

        protected Authentication authObj;

        protected ClientReadData dataReader;
        protected ClientWriteData dataWriter;

        public WebClientBase()
        {
            dataReader = new ClientReadData(false, null, null);
            dataWriter = new ClientWriteData(false, null, null);
        }
    }
}
