/*
 * Sends office and billing registrations either to the web service client or straight to
 * AdminWriteAccess, depending on the mode given to the constructor. On the web route the stored
 * user name and password hash are appended to the arguments. Each method passes its arguments
 * through unchanged and returns what the chosen route returns.
 */
using System;
using TORVORIA.DataAccess;
using TORVORIA.BusinessObjects.TORVORIAServices;
using TORVORIA.BusinessObjects.UI;
using TORVORIA.SharedServices.Exceptions;
using System.Web.Services;
using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.BusinessObjects.Services
{
    using log4net;
	/// <summary>
    /// Summary description for AdminWriteData.
	/// </summary>
	public class AdminWriteData : ServicesBase
	{
        private const string PAGENAME = "BusinessObjects_Services_AdminWriteData_cs";

        public AdminWriteData(bool useWebServicesForDBAccess, string userName, string pwdHash)
		{
            InitializeData(useWebServicesForDBAccess, userName, pwdHash);
		}

        public int RegisterOffice(string name, string officeType, string description, string address1, string address2,
            string city, string state, string zip, string phone1, string phone2, string fax, string website, string email,            
            string slaDocument, out int locationID)
        {
            // An out parameter must be assigned on every path, so it starts at 0 here; the direct
            // call assigns it again.
            locationID = 0;
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                string result = webServices.ws_RegisterOffice(name, officeType, description, address1, address2,
                    city, state, zip, phone1, phone2, fax, website, email, slaDocument, username, passwordHash);
                // The web service packs both results into one string: the return value first and
                // the location ID second. For example, "12|34" returns 12 and sets locationID to
                // 34. A reply without a '|' throws IndexOutOfRangeException, and a non-numeric
                // part throws FormatException.
                string[] values = result.Split('|');
                locationID = Convert.ToInt32(values[1]);
                return Convert.ToInt32(values[0]);
            }
            else
            {
                return AdminWriteAccess.torvoria_registerOffice(name, officeType, description, address1, address2, city, state, zip, phone1, phone2, fax, website, email, slaDocument, out locationID);
            }
        }

        public bool RegisterBilling(int officeID, string contactName, string address1, string address2,
            string city, string state, string zip, string phone1, string phone2, string email, string fax, string terms)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                // The last two arguments are the stored credentials from InitializeData, not
                // billing data.
                return webServices.ws_RegisterBilling(officeID, contactName, address1, address2, city, state, zip, phone1, phone2, email, fax, terms, username, passwordHash);
            }
            else
            {
                return AdminWriteAccess.torvoria_registerBilling(officeID, contactName, address1, address2, city, state, zip, phone1, phone2, email, fax, terms);
            }
        }
	}
}
