/*
 * Keeps a list of hosts that announce themselves over TCP and drops the ones that go quiet. The
 * constructor starts two threads. Listen accepts connections and passes each to ProcessConnection,
 * which reads one DiscoveryPacket, checks that the host answers on port 80, then records it or
 * refreshes it. PurgeClientList removes hosts that have not been refreshed for two minutes.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using log4net;

namespace TORVORIA.SharedServices.Network
{
	public class SDServer
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(SDServer));
		private string discoveryServer;
		private bool activated;
		private TcpListener tl;

		/// <summary>
		/// Three parallel records keyed by host name: the name list given to callers, the first
		/// packet from each host, and each host's last check-in time.
		/// </summary>
		private ArrayList discoveredClients;
		private ArrayList discoveredClientPackets;
		private Hashtable discoveredClientTTL;

		private Thread listenerThread;
		private ThreadStart listenerThreadStart;

		public SDServer()
		{
			log4net.Config.XmlConfigurator.Configure();
			log.Debug("Starting Self-Discovery Server...");
			discoveredClients = new ArrayList();
			discoveredClientPackets = new ArrayList();
			discoveredClientTTL = new Hashtable();
			discoveryServer = Dns.GetHostName();
			activated = true;
			Thread t = new Thread(new ThreadStart(this.PurgeClientList));
			t.Start();
			tl = new TcpListener(System.Net.IPAddress.Any, Global.DiscoveryPort);
			listenerThreadStart = new ThreadStart(this.Listen);
			listenerThread = new Thread(listenerThreadStart);
			listenerThread.Start();
		}

		public ArrayList DiscoveredClientList
		{
			get
			{
				return discoveredClients;
			}
		}

		/// <summary>
		/// Clearing Active stops Listen only after its current AcceptTcpClient returns and that
		/// connection is processed.
		/// </summary>
		public bool Active
		{
			get
			{
				return activated;
			}
			set
			{
				activated = value;
			}
		}

		private void PurgeClientList()
		{
			while(true)
			{
				// purge clients which have not been updated in a reasonable amout of time
				ArrayList rem = new ArrayList();
				foreach(DiscoveryPacket dp in discoveredClientPackets)
				{
					DateTime lastUpdated = (DateTime)discoveredClientTTL[dp.HostName];
					TimeSpan checkTime = new TimeSpan(DateTime.Now.Ticks);
					TimeSpan ret = checkTime.Subtract(new TimeSpan(lastUpdated.Ticks));
					// Example: a host last seen 130 s ago gives TotalSeconds 130 and is removed.
					// With the 60 s sleep, a quiet host can stay listed for up to about 180 s.
					if(ret.TotalSeconds>=120) // if they last checked in more than two minutes ago, remove
					{
						discoveredClients.Remove(dp.HostName);
						rem.Add(dp);
					}
				}

				foreach(DiscoveryPacket dp in rem)
				{
					log.Debug("Purging " + dp.HostName + "...");
					discoveredClientPackets.Remove(dp);
					discoveredClientTTL.Remove(dp.HostName);
				}

				Thread.Sleep(60000);
			}
		}

		private void Listen()
		{
			tl.Start();

			while(activated)
			{
				// Connections are handled one at a time on this thread, so the next accept waits
				// for ProcessConnection to finish.
				TcpClient client = tl.AcceptTcpClient();
				log.Debug("New connection received... Accepting...");
				ProcessConnection(client);
			}

			tl.Stop();
		}

		private void ProcessConnection(TcpClient client)
		{
			NetworkStream ns = client.GetStream();
			byte[] data;
			if(ns.CanRead)
			{
				byte[] buffer = new byte[1024];
				MemoryStream ms = new MemoryStream();
				int numBytesRead=0;
				
				// Reads until the stream reports no more buffered data, then copies all chunks
				// into one array.
				do
				{
					numBytesRead = ns.Read(buffer, 0, buffer.Length);
					ms.Write(buffer, 0, numBytesRead);
				}
				while(ns.DataAvailable);

				data = new byte[(int)ms.Length];
				ms.Seek(0, System.IO.SeekOrigin.Begin);
				ms.Read(data,0,(int)ms.Length);
			}
			else
			{
				ns.Close();
				client.Close();
				return;
			}
			
			DiscoveryPacket p = DiscoveryPacket.Deserialize(data);
			
			try
			{
				log.Debug("Trying to connect back to client (" + p.HostName + ") on port 80...");				
				TcpClient r = new TcpClient();
				// A host counts as live only if it accepts a TCP connection on port 80.
				r.Connect(p.HostName,80);
				r.Close();
			}
			catch
			{
				log.Debug("Unable to communicate back with client. Removing client from list.");				
				// Only the name list changes here; the packet and timestamp entries remain until
				// the purge thread drops them.
				if(discoveredClients.Contains(p.HostName))
				{
					discoveredClients.Remove(p.HostName);
				}
				ns.Close();
				client.Close();
				return;
			}

			log.Debug("Checking to see if this connection is in the list (" + p.HostName + ")");
			// Only the first packet from a host is stored; later check-ins just refresh its
			// timestamp.
			if(!discoveredClients.Contains(p.HostName))
			{
				log.Debug("Adding to host list...");
				discoveredClients.Add(p.HostName);
				discoveredClientPackets.Add(p);
				discoveredClientTTL.Add(p.HostName,DateTime.Now);
			}
			else
			{
				discoveredClientTTL[p.HostName] = DateTime.Now;
			}

			ns.Close();
			client.Close();
		}
	}
}
