/*
 * Chooses the web service endpoint from the AppDefaultGroup app setting and applies it to a
 * service proxy together with a fixed timeout. WebServicesUrl resolves the address on first read
 * and caches it. SetWebserviceUrl reads the address through that property.
 */
using System;
using System.Configuration;

namespace TORVORIA.BusinessRules
{
    public class UtilityClass
    {
        /// <summary>
        /// Filled on the first read and never reset, so a setting that changes later in the same
        /// process is not picked up.
        /// </summary>
        private static String wsURL = "";

        public static String WebServicesUrl
        {
            get
            {
                if (wsURL == null || wsURL == "")
                {
                    // Matching is exact and case-sensitive: LOCAL, DEV and TEST each select their
                    // own endpoint. A missing setting, "local", or any other value falls back to
                    // the default endpoint.
                    if (ConfigurationSettings.AppSettings["AppDefaultGroup"] == null)
                    {
                        wsURL = "https://secure.medtranscribe.example/TORVORIA.WebServices/TORVORIAServices.asmx";
                    }
                    else if (ConfigurationSettings.AppSettings["AppDefaultGroup"] == "LOCAL")
                    {
                        wsURL = "http://localhost/TORVORIA.WebServices/TORVORIAServices.asmx";
                    }
                    else if (ConfigurationSettings.AppSettings["AppDefaultGroup"] == "DEV")
                    {
                        wsURL = "https://secure.medtranscribe.example/TORVORIA.WebServices_Dev/TORVORIAServices.asmx";
                    }
                    else if (ConfigurationSettings.AppSettings["AppDefaultGroup"] == "TEST")
                    {
                        wsURL = "https://secure.medtranscribe.example/TORVORIA.WebServices_Test/TORVORIAServices.asmx";
                    }
                    else
                    {
                        wsURL = "https://secure.medtranscribe.example/TORVORIA.WebServices/TORVORIAServices.asmx";
                    }
                }
                return wsURL;
            }
        }

        public static void SetWebserviceUrl(ref TORVORIA.BusinessObjects.TORVORIAServices.TORVORIAServices webServices)
        {
            webServices.Url = WebServicesUrl;
            // The timeout is in milliseconds, so 720000 is 12 minutes.
            webServices.Timeout = 720000;
        }
    }
}
