/*
 * Reads server configuration either through the web service or directly from the data-access
 * layer. The choice follows the useWebServices flag that the constructor sets through
 * InitializeData.
 */
using System;
using System.Data;
using TORVORIA.DataAccess.SystemMaintenance;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessObjects.BaseClasses;

namespace TORVORIA.BusinessObjects.Services.SystemMaintenance
{
    public class ServerConfigService : TORVORIA.BusinessObjects.BaseClasses.ServicesBase
    {
        public ServerConfigService(bool useWebServices, string username, string passwordHash)
        {
            this.InitializeData(useWebServices, username, passwordHash);
        }

        [Obsolete]
        public void GetServerConfig(string serverName, System.Data.DataSet ds, string tableName)
        {
            TORVORIA.DataAccess.SystemMaintenance.ServerConfig.GetServerConfig(serverName, ds, tableName);
        }

        public void GetServerConfig_2(string serverName, System.Data.DataSet ds, string tableName)
        {
            if (this.useWebServices)
            {
                System.Data.DataSet result = this.dataReadService.GetServerConfig_2(serverName, ds, tableName, this.ac, this.passwordHash);
                // When the service returns a different dataset object, its rows are merged into
                // the caller's ds so the caller sees them. A null ds or a null result skips the
                // merge.
                if (ds != null && result != null && result != ds)
                {
                    ds.Merge(result);
                }
            }
            else
            {
                GetServerConfig(serverName, ds, tableName);
            }
        }

        [Obsolete]
        public SystemTables GetServerConfig2(string serverName)
        {
            SystemTables systemTables = new SystemTables();
            DataSet tempData = null;
            if (this.useWebServices)
            {
                tempData = this.dataReadService.GetServerConfig2(serverName, this.ac, this.passwordHash);
            }
            else
            {
                tempData = TORVORIA.DataAccess.SystemMaintenance.ServerConfig.GetServerConfig2(serverName);
            }
            if (tempData.Tables.Count > 0)
            {
                // Only the first table of the returned dataset is copied, so extra tables are
                // ignored and an empty dataset leaves ServerConfig empty.
                systemTables.ServerConfig.Merge(tempData.Tables[0]);
            }
            return systemTables;
        }
    }
}
