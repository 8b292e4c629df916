/*
 * Stores and reads a document manager port number keyed by user, office and domain account. In
 * web-service mode the calls go to the write or read service with a fixed session key in place of
 * user credentials; otherwise they go straight to the data-access DocumentManager.
 */
using System;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.DataAccess.P4;

namespace TORVORIA.BusinessObjects.P4
{
    public class DocumentManager : ServicesBase
    {
        private const string ServiceSessionKey = "YOUR_SERVICE_SESSION_KEY";

        public DocumentManager(bool useWebServices)
        {
            // The flag is set before InitializeData, which is given no user name or password hash.
            this.useWebServices = useWebServices;
            InitializeData(useWebServices, null, null);          
        }

        public void SetDocManagerPort(int? userID, int? officeID, string domainAccountName, int portNumber)
        {
            if (this.useWebServices)
            {
                this.dataWriteService.SetDocManagerPort(userID, officeID, domainAccountName, portNumber, ServiceSessionKey);
            }
            else
            {
                TORVORIA.DataAccess.P4.DocumentManager.SetDocManagerPort(userID, officeID, domainAccountName, portNumber);
            }
        }

        public int GetDocManagerPort(int? userID, int? officeID, string domainAccountName)
        {
            if (this.useWebServices)
            {
                return this.dataReadService.GetDocManagerPort(userID, officeID, domainAccountName, ServiceSessionKey);
            }
            else
            {
                // Only the direct path passes through Convert.ToInt32; the web service value is
                // returned as it arrives.
                return Convert.ToInt32(TORVORIA.DataAccess.P4.DocumentManager.GetDocManagerPort(userID, officeID, domainAccountName));
            }
        }
    }
}
