/*
 * Base for service classes that reach client data either directly or through SOAP clients. A
 * derived class calls InitializeData with the user name, password hash and access mode. That call
 * always creates a ClientReadAccess, and creates the three service clients only in web-service
 * mode; otherwise they stay null.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Web;
using TORVORIA.BusinessObjects.ServiceBindings;
using TORVORIA.DataAccess;
using TORVORIA.BusinessObjects.WsClientDataReadWrapper;
using TORVORIA.BusinessObjects.WsClientDataWriteWrapper;
using TORVORIA.BusinessObjects.WsOldTORVORIAServices;
using TORVORIA.BusinessObjects.Dictionary;
using log4net;

namespace TORVORIA.BusinessObjects.BaseClasses
{
    public abstract class ServicesBase
    {
        public delegate void TORVORIAEventHandler(object sender, TORVORIAEventArgs e);

        protected const string NO_WEB_SERVICE = "WebServices are not available for this function.";

        /// <summary>
        /// Static, so every instance shares it and each constructor reassigns it.
        /// </summary>
        protected static ILog log;
        protected bool useWebServices;
        protected TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoapClient dataReadService;
        protected TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoapClient dataWriteService;
        protected TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoapClient oldWebService;
        protected ClientReadAccess clientDataReader;

        protected string ac;
        protected string passwordHash;

        public ServicesBase()
        {
            // Stays "Unknown" until InitializeData replaces it with the supplied user name.
            ac = "Unknown";
            log = Utility.Log;
        }

        protected void InitializeData(bool useWebServicesForDBAccess, string userName, string pwdHash)
        {
            ac = userName;
            passwordHash = pwdHash;
            useWebServices = useWebServicesForDBAccess;

            clientDataReader = new ClientReadAccess();
            if (useWebServicesForDBAccess)
            {
                dataReadService = TORVORIA.BusinessObjects.ServiceBindings.Factory.GetClientDataReadWrapperClient();
                dataWriteService = TORVORIA.BusinessObjects.ServiceBindings.Factory.GetClientDataWriteWrapperClient();
                oldWebService = TORVORIA.BusinessObjects.ServiceBindings.Factory.GetOldTORVORIAServicesClient();
            }
        }

        /// <summary>
        /// Splits on '|' and converts each piece to a long, so "12|345" gives 12L and 345L. An
        /// empty string, or an empty piece from a doubled or trailing '|', makes Convert.ToInt64
        /// throw a FormatException.
        /// </summary>
        protected ArrayList ParseDIDList(string dictationIDList)
        {
            ArrayList idList = new ArrayList();
            foreach (string did in dictationIDList.Split('|'))
            {
                idList.Add(Convert.ToInt64(did));
            }
            return idList;
        }

    }

}
