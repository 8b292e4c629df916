/*
 * Announces this host to a discovery server once a minute over TCP. When the DiscoveryServer app
 * setting is present, the constructor starts a thread running SendDiscovery. That method connects
 * to the server on Global.DiscoveryPort, writes one serialized DiscoveryPacket, closes the
 * connection and sleeps 60 seconds.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Configuration;
using log4net;

namespace TORVORIA.SharedServices.Network
{
	public class SDClient
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(SDClient));
		private string discoveryServer;
		private Thread t;
		private System.Threading.ThreadStart ts;

		public SDClient()
		{
			log4net.Config.XmlConfigurator.Configure();
			
			// If the setting is missing or empty, no thread starts.
			if(ConfigurationSettings.AppSettings["DiscoveryServer"]==null || ConfigurationSettings.AppSettings["DiscoveryServer"]=="")
			{
				log.Debug("Self-Discovery Server is not specified. Client not started.");
				return;
			}
			else
				log.Debug("Starting Self-Discovery Client...");

			discoveryServer = ConfigurationSettings.AppSettings["DiscoveryServer"];
			ts = new ThreadStart(this.SendDiscovery);
			t = new Thread(ts);
			t.Start();
		}
		
		private void SendDiscovery()
		{
			while(true)
			{
				try
				{
					TcpClient s = new TcpClient(discoveryServer, Global.DiscoveryPort);
					NetworkStream ns = s.GetStream();
					DiscoveryPacket dp = new DiscoveryPacket();
					byte[] b = dp.Serialize();
					ns.Write(b, 0, b.Length);
					ns.Close();
					s.Close();
				}
				catch(Exception ex)
				{
					// Failures are only logged, and the loop tries again after the usual 60-second
					// sleep.
					log.Warn("SDClient::SendDiscovery -> Exception",ex);
				}
				Thread.Sleep(60000);
			}
		}
	}
}
