/*
 * Reads server configuration values by key for the machine the code runs on, naming that machine
 * by the fully qualified domain name the constructor computes once. GetSetting calls ServerConfig
 * directly, while GetSetting2 goes through a ServerConfigService built from the stored web-service
 * flag and credentials. Both fill the shared SystemTables dataset and look the key up in its
 * ServerConfig table, returning null when no row matches. The parameterless constructor uses no
 * web services and null credentials.
 */
using System;
using System.Net;

using TORVORIA.DataAccess.SystemMaintenance;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.Services.SystemMaintenance;
using System.Net.NetworkInformation;

namespace TORVORIA.BusinessObjects.Entities.Settings
{
	public class ServerSettings
	{
		private string serverName;
		private string username;
		private string passwordHash;
		private bool useWebServices;
		private TORVORIA.BusinessObjects.XSD.SystemTables systemTables;

		public ServerSettings()
			: this ( false, null, null )
		{
		}

		public ServerSettings( bool useWebServices, string username, string passwordHash )
		{
			this.serverName = GetFQDN();
			this.systemTables = new TORVORIA.BusinessObjects.XSD.SystemTables();
			this.useWebServices = useWebServices;
			this.username = username;
			this.passwordHash = passwordHash;
		}


		public string GetSetting( string key )
		{
			ServerConfig.GetServerConfig( serverName, systemTables, systemTables.ServerConfig.TableName );

			//find a "ServerConfigRow" with key == config_key
			XSD.SystemTables.ServerConfigRow row = systemTables.ServerConfig.FindByConfigKey( key );

			if ( row == null ) return null;

			return row.ConfigValue;
		}

		public string GetSetting2( string key )
		{
			XSD.SystemTables.ServerConfigRow row = null;
			string value = null;

			TORVORIA.BusinessObjects.Services.SystemMaintenance.ServerConfigService srvService = new TORVORIA.BusinessObjects.Services.SystemMaintenance.ServerConfigService( useWebServices, username, passwordHash );
			srvService.GetServerConfig_2( serverName, systemTables, systemTables.ServerConfig.TableName );

			if ( systemTables != null )
			{
				//find a "ServerConfigRow" with key == config_key
				row = systemTables.ServerConfig.FindByConfigKey( key );

				if ( row != null ) value = row.ConfigValue;
			}

			return value;
		}


		public static string GetFQDN()
		{
			string domainName = IPGlobalProperties.GetIPGlobalProperties().DomainName;
			string hostName = Dns.GetHostName();

			string fqdn = "";

			// A host name that already contains the domain is kept as is; otherwise the domain is
			// appended, so host "pc1" and domain "corp.local" give "pc1.corp.local". An empty
			// domain counts as contained, so only the host name comes back.
			if ( !hostName.Contains( domainName ) )
				fqdn = hostName + "." + domainName;
			else
				fqdn = hostName;

			return fqdn;
		}
	}
}
