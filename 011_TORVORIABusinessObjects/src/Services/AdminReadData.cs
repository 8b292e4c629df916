/*
 * Runs administrative reads that fill a caller-supplied dsAdmin or check whether a user name
 * exists. The mode passed to the constructor picks the route. The three dataset loaders work only
 * through AdminReadAccess and throw in web service mode. DoesUserExist goes either to the shared
 * web service client, with the stored credentials, or to AdminReadAccess.
 */
using System;
using TORVORIA.DataAccess;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.SharedServices.Exceptions;
using TORVORIA.BusinessObjects.TORVORIAServices;
using TORVORIA.BusinessObjects.UI;
using log4net;

namespace TORVORIA.BusinessObjects.Services
{
	/// <summary>
	/// Summary description for AdminReadData.
	/// </summary>
	public class AdminReadData : ServicesBase
	{
        private const string PAGENAME = "BusinessObjects_Services_WriteData_cs";

        public AdminReadData(bool useWebServicesForDBAccess, string userName, string pwdHash)
		{
            // Sets the mode and credentials, and in web service mode only the client, which every
            // method below relies on.
            InitializeData(useWebServicesForDBAccess, userName, pwdHash);
		}

        public bool GetNonIndexedDictations(dsAdmin ds)
        {
            if (useWebServices)
            {
                // The check runs before any data access, so in web service mode ds is left
                // untouched.
                throw new Exception("There are no web services available to service this request!");
            }
            AdminReadAccess.admin_exportInterfaceStatus(ds.Dictation.TableName, ds);
            return true;
        }


        public bool GetExportInterfaceStatus(dsAdmin ds)
        {
            if (useWebServices)
            {
                throw new Exception("There are no web services available to service this request!");
            }
            AdminReadAccess.admin_exportInterfaceStatus(ds.IDocExportStg.TableName, ds);
            return true;
        }


        public bool GetExceptionList(string username, dsAdmin ds)
        {
            if (useWebServices)
            {
                throw new Exception("There are no web services available to service this request!");
            }
            AdminReadAccess.admin_getExceptionList(username, ds.wcmdv_ExceptionLog.TableName, ds);
            return true;
        }

        public bool DoesUserExist(string username)
        {
            if (useWebServices)
            {
                Utility.SetWebserviceUrl(ref webServices);
                // The first argument is the name being checked, while this.username and
                // passwordHash are the caller's own stored credentials; the parameter hides the
                // field, so this. is needed.
                return webServices.ws_DoesUserExist(username, this.username, passwordHash);
            }
            else
            {
                return AdminReadAccess.torvoria_doesUserExist(username);
            }
        }
	}
}
