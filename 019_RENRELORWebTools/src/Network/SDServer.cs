/*
 * Accepts discovery packets over TCP and keeps a list of hosts that have announced themselves
 * recently. One thread listens and handles each connection in turn, recording the host and
 * refreshing its last-seen time. A second thread periodically drops hosts not heard from for 120
 * seconds. The two threads read and change the same three collections, all keyed by host name.
 */
namespace RENRELOR.WebTools.Network {
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.IO;
    using System.Threading;
    using System.Collections;

using TORVORIA.SharedServices;
	public class SDServer {
		private string discoveryServer;
		private bool activated = false;
		private TcpListener tl;
		/// <summary>
		/// Host names, the first packet seen from each host, and a map from host name to last-seen
		/// time are kept in step: a host is added to all three at once and removed from all three
		/// at once.
		/// </summary>
		private ArrayList discoveredClients;
		private ArrayList discoveredClientPackets;
		private Hashtable discoveredClientTTL;

		private Thread listenerThread;
		private ThreadStart listenerThreadStart;

		private const int MaxPacketSize = 4096;

		public SDServer() {
			TORVORIA.SharedServices.Logger.Debug("SDServer() -> Entry -> Starting Self-Discovery Server...");
			this.discoveredClients = new ArrayList();
			this.discoveredClientPackets = new ArrayList();
			this.discoveredClientTTL = new Hashtable();
			this.discoveryServer = Dns.GetHostName();
		    this.activated = true;
			Thread ptp = new Thread(new ThreadStart(this.PurgeClientList));
			ptp.Start();
			this.tl = new TcpListener(IPAddress.Any, Global.DiscoveryPort);
			this.listenerThreadStart = new ThreadStart(this.Listen);
			this.listenerThread = new Thread(listenerThreadStart);
			this.listenerThread.Start();
		}

		/// <summary>
		/// Returns the live list itself, so callers see hosts being added and purged.
		/// </summary>
		public ArrayList DiscoveredClientList {
			get {
				return this.discoveredClients;
			}
		}

		public bool Active {
			get {
				return this.activated;
			}
			// Clearing this ends the listen loop only after the blocking accept returns with the
			// next connection.
			set {
				this.activated = value;
			}
		}

		/// <summary>
		/// Expired packets are first gathered into a separate list, because removing items from the
		/// collection while enumerating it would make the foreach fail. A host last seen 130 s
		/// earlier passes the 120 s test and is removed.
		/// </summary>
		private void PurgeClientList() {
			while (true) {
				ArrayList rp = new ArrayList();
				foreach (DiscoveryPacket p in discoveredClientPackets) {
					DateTime startTime = (DateTime)discoveredClientTTL[p.HostName];
					TimeSpan ts = DateTime.Now.Subtract(startTime);
					if (ts.TotalSeconds >= 120) {
						discoveredClients.Remove(p.HostName);
						rp.Add(p);
					}
				}
				foreach (DiscoveryPacket p in rp) {
					TORVORIA.SharedServices.Logger.Debug("PurgeClientList() -> Purging " + p.HostName + "...");
					discoveredClientPackets.Remove(p);
					discoveredClientTTL.Remove(p.HostName);					
				}
				Thread.Sleep(Global.TTL);
			}
		}

		private void Listen() {
			tl.Start();
			while (activated) {
				TcpClient client = tl.AcceptTcpClient();
				Logger.Debug("Listen() -> New connection received... Accepting...");
				try {
					// Connections are handled one at a time on the listener thread, so a slow
					// sender delays all others.
					this.ProcessConnection(client);
				} catch (Exception e) {
					Logger.Error("Listen() -> Exception while processing connection", e);
					// On success ProcessConnection closes the client itself, so only the failure
					// path closes it here.
					client.Close();
				}
			}
			tl.Stop();
		}

		private void ProcessConnection(TcpClient client) {
			NetworkStream ns = client.GetStream();
			byte[] packet;
			if (ns.CanRead) {
				byte[] buffer = new byte[1024];
				MemoryStream ms = new MemoryStream();
				int numBytesRead = 0;
				// Reads in 1024-byte chunks while data is buffered. Five full chunks would bring
				// the total to 5120 bytes, above 4096, so the fifth throws before it is written.
				do {
					numBytesRead = ns.Read(buffer, 0, buffer.Length);
					if (ms.Length + numBytesRead > MaxPacketSize) {
						throw new InvalidDataException("Discovery packet exceeds maximum size.");
					}
					ms.Write(buffer, 0, numBytesRead);
				}while (ns.DataAvailable);
				packet = new byte[ms.Length];
				ms.Seek(0, SeekOrigin.Begin);
				ms.Read(packet, 0, (int)ms.Length);
			} else {
				ns.Close();
				client.Close();
				return;
			}
			DiscoveryPacket dp = DiscoveryPacket.Deserialize(packet);
			Logger.Debug("ProcessConnection(...) -> Checking to see if this connection is in the list (" + dp.HostName + ")");
			// A known host only has its last-seen time refreshed; the packet stored at first
			// contact is kept.
			if (!discoveredClients.Contains(dp.HostName)) {
				Logger.Debug("ProcessConnection(...) -> Adding to host list...");
				discoveredClients.Add(dp.HostName);
				discoveredClientPackets.Add(dp);
				discoveredClientTTL.Add(dp.HostName, DateTime.Now);
			} else {
				discoveredClientTTL[dp.HostName] = DateTime.Now;
			}
			ns.Close();
			client.Close();
		}
	}
}
