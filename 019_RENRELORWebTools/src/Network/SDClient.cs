/*
 * Repeatedly announces this machine to a configured discovery server over TCP. The constructor
 * reads the server name and starts a thread that connects, sends one serialized packet,
 * disconnects and then waits before the next send.
 */
namespace RENRELOR.WebTools.Network {
    using System;
    using System.Net.Sockets;
    using System.Configuration;
    using System.Threading;

using TORVORIA.SharedServices;
	public class SDClient {
		private string discoveryServer;
		private Thread t;
		private ThreadStart ts;

		public SDClient() {
			// With no server configured no thread starts, and the object stays idle.
			if (ConfigurationSettings.AppSettings["DiscoveryServer"] == null || ConfigurationSettings.AppSettings["DiscoveryServer"] == "") {
				TORVORIA.SharedServices.Logger.Debug("SDClient() -> Entry -> Self-Discovery Server is not specified. Client not started.");
				return;
			}
			TORVORIA.SharedServices.Logger.Debug("SDClient() -> Entry -> Starting Self-Discovery Client...");
			this.discoveryServer = ConfigurationSettings.AppSettings["DiscoveryServer"];
			this.ts = new ThreadStart(this.SendDiscovery);
			this.t = new Thread(this.ts);
			this.t.Start();
		}

		private void SendDiscovery() {
			// The loop has no exit, and failed connections are logged and retried after the same
			// wait, so sends continue every TTL of 60000 ms for the life of the thread.
			while (true) {
				try {
					TcpClient cli = new TcpClient(this.discoveryServer, Global.DiscoveryPort);
					NetworkStream ns = cli.GetStream();
					DiscoveryPacket dp = new DiscoveryPacket();
					byte[] p = dp.Serialize();
					ns.Write(p, 0, p.Length);
					ns.Close();
					cli.Close();
				} catch (Exception e) {
					TORVORIA.SharedServices.Logger.Error("SDClient::SendDiscovery() -> Exception", e);
				}
				Thread.Sleep(Global.TTL);
			}
		}
	}
}
