/*
 * Windows service base that logs in with a username and password and, on success, builds a
 * DataManager over that login, using or skipping web services as the caller chooses.
 */
using System;
using System.ServiceProcess;
using log4net;
using TORVORIA.BusinessRules.Managers;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects;

namespace TORVORIA.BusinessRules.BaseClasses
{
    public abstract class ServicesBase : ServiceBase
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

        protected Authentication TORVORIAAuthObject;
        protected DataManager dataManager;

        protected bool runThread;

        public ServicesBase()
        {
            
        }

        /// <summary>
        /// Returns the Authenticated flag; dataManager is left untouched after a rejected login,
        /// and any exception from the login is logged and reported as false.
        /// </summary>
        protected bool Initialize(string username, string password, bool useWebServices)
        {
            try
            {
                TORVORIAAuthObject = new Authentication(true, username, password);

                if (TORVORIAAuthObject.Authenticated)
                {
                    dataManager = new DataManager(TORVORIAAuthObject, useWebServices);
                }

                return TORVORIAAuthObject.Authenticated;
            }
            catch (Exception ex)
            {
                log.Error("ServicesBase::Initialize -> Exception", ex);
                return false;
            }
        }
    }
}
