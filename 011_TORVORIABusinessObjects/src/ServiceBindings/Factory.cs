/*
 * Builds configured SOAP clients for the web-service endpoints, with one factory method per client
 * type. Each method sets the process-wide TLS protocol to 1.2 and creates a BasicHttpBinding whose
 * security mode depends on the base URL. It then appends the service's .asmx file name to a base
 * URL from Utility; the old-services client uses its URL unchanged. Each method applies the same
 * timeouts and size limits before passing binding and address to the generated client constructor.
 * The methods share no state beyond the constant and the static Utility settings, so they can be
 * called in any order.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Net;
using Utility = TORVORIA.BusinessObjects.Utility;

namespace TORVORIA.BusinessObjects.ServiceBindings
{
	class Factory
	{
        /// <summary>
        /// 512 MiB (512 × 1024 × 1024 bytes). It is used for both MaxBufferSize and
        /// MaxReceivedMessageSize because a buffered BasicHttpBinding requires the two to be equal.
        /// </summary>
        private const Int32 MAX_BUFFER_SIZE = 536870912; // 0.5b

        internal static TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoapClient GetClientDataReadWrapperClient()
        {
            //WebService endpoints only support TLS1.2
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            BasicHttpBinding binding = null;

            // This is a case-sensitive substring test. A base URL containing "https" anywhere
            // selects Transport (SSL) security, and any other URL gets an unsecured binding, so an
            // upper-case "HTTPS" URL falls into the plain branch.
            if (Utility.WebServicesUrl.IndexOf("https") >= 0)
            {
                binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            }
            else
            {
                binding = new BasicHttpBinding();
            }

            // The base URL is concatenated as-is, so it must already end with a slash for the
            // .asmx name to form a separate path segment.
            EndpointAddress address = new EndpointAddress(Utility.WebServicesUrl + "ClientDataReadWrapper.asmx");

            // Send and receive each allow one hour (TimeSpan(1,0,0)), while opening the channel is
            // limited to one minute.
            binding.SendTimeout = new TimeSpan(1, 0, 0);
            binding.ReceiveTimeout = new TimeSpan(1, 0, 0);
            binding.MaxBufferSize = MAX_BUFFER_SIZE;
            binding.MaxReceivedMessageSize = MAX_BUFFER_SIZE;
            binding.OpenTimeout = new TimeSpan(0, 1, 0);

            return new TORVORIA.BusinessObjects.WsClientDataReadWrapper.ClientDataReadWrapperSoapClient(binding, address);
        }

        internal static TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoapClient GetClientDataWriteWrapperClient()
        {
            //WebService endpoints only support TLS1.2
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            BasicHttpBinding binding = null;

            if (Utility.WebServicesUrl.IndexOf("https") >= 0)
            {
                binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            }
            else
            {
                binding = new BasicHttpBinding();
            }

            EndpointAddress address = new EndpointAddress(Utility.WebServicesUrl + "ClientDataWriteWrapper.asmx");

            binding.SendTimeout = new TimeSpan(1, 0, 0);
            binding.ReceiveTimeout = new TimeSpan(1, 0, 0);
            binding.MaxBufferSize = MAX_BUFFER_SIZE;
            binding.MaxReceivedMessageSize = MAX_BUFFER_SIZE;
            binding.OpenTimeout = new TimeSpan(0, 1, 0);

            return new TORVORIA.BusinessObjects.WsClientDataWriteWrapper.ClientDataWriteWrapperSoapClient(binding, address);
        }

        internal static TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoapClient GetOldTORVORIAServicesClient()
        {
            //WebService endpoints only support TLS1.2
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            BasicHttpBinding binding = null;

            if (Utility.OldWebServicesUrl.IndexOf("https") >= 0)
            {
                binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            }
            else
            {
                binding = new BasicHttpBinding();
            }

            EndpointAddress address = new EndpointAddress(Utility.OldWebServicesUrl);

            binding.SendTimeout = new TimeSpan(1, 0, 0);
            binding.ReceiveTimeout = new TimeSpan(1, 0, 0);
            binding.MaxBufferSize = MAX_BUFFER_SIZE;
            binding.MaxReceivedMessageSize = MAX_BUFFER_SIZE;
            binding.OpenTimeout = new TimeSpan(0, 1, 0);

            return new TORVORIA.BusinessObjects.WsOldTORVORIAServices.TORVORIAServicesSoapClient(binding, address);
        }

        /// <summary>
        /// Marked Obsolete, so callers get a compiler warning; its address is built from
        /// Utility.AppServicesUrl.
        /// </summary>
        [Obsolete]
        internal static TORVORIA.BusinessObjects.WsServerDataWrapper.ServerServicesSoapClient GetServerDataWrapperClient()
        {
            //WebService endpoints only support TLS1.2
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            BasicHttpBinding binding = null;

            if (Utility.WebServicesUrl.IndexOf("https") >= 0)
            {
                binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            }
            else
            {
                binding = new BasicHttpBinding();
            }

            EndpointAddress address = new EndpointAddress(Utility.AppServicesUrl + "ServerServices.asmx");

            binding.SendTimeout = new TimeSpan(1, 0, 0);
            binding.ReceiveTimeout = new TimeSpan(1, 0, 0);
            binding.MaxBufferSize = MAX_BUFFER_SIZE;
            binding.MaxReceivedMessageSize = MAX_BUFFER_SIZE;
            binding.OpenTimeout = new TimeSpan(0, 1, 0);

            return new TORVORIA.BusinessObjects.WsServerDataWrapper.ServerServicesSoapClient(binding, address);
        }
	}
}
