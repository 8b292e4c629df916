/*
 * Picks the discovery TCP port from configuration and defines the timing constants and packet
 * format shared by the discovery client and server. A packet carries the sender's host name and
 * send time, turned into bytes by Serialize and read back by Deserialize in the same field order.
 */
using System;
using System.IO;
using System.Net;
using System.Configuration;

namespace RENRELOR.WebTools.Network {
	
	public class Global {
		internal const int SELF_DISCOVERY_PORT_PROD = 19118;
		internal const int SELF_DISCOVERY_PORT_TEST = 19120;
		internal const int TTL = 60000;
		internal const int TTL_PAD = 60000;

		public Global() {
		}

		public static int DiscoveryPort {
			get {
				// Only the exact, case-sensitive value "TEST" selects the test port; a missing key
				// or any other value gives the production port.
				if (ConfigurationSettings.AppSettings["AppDefaultGroup"] != null && ConfigurationSettings.AppSettings["AppDefaultGroup"] == "TEST")
					return SELF_DISCOVERY_PORT_TEST;
				return SELF_DISCOVERY_PORT_PROD;
			}
		}
	}

	[Serializable]
	internal class DiscoveryPacket {
		internal string HostName;
		internal DateTime DispatchTime;

		public DiscoveryPacket() {
			this.HostName = Dns.GetHostName();
			this.DispatchTime = DateTime.Now;
		}

		/// <summary>
		/// Writes a BinaryWriter length-prefixed string, with null stored as empty, followed by the
		/// 8-byte ToBinary value of the time.
		/// </summary>
		public static byte[] Serialize(DiscoveryPacket authObj) {
			MemoryStream ms = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(ms);
			writer.Write(authObj.HostName == null ? "" : authObj.HostName);
			writer.Write(authObj.DispatchTime.ToBinary());
			writer.Flush();
			byte[] serializedData = ms.ToArray();
			return serializedData;
		}

		/// <summary>
		/// Fields are read in the order Serialize writes them, so the two methods must change
		/// together.
		/// </summary>
		public static DiscoveryPacket Deserialize(byte[] buffer) {
			Stream stream = new MemoryStream();
			stream.Write(buffer, 0, buffer.Length);
			stream.Position = 0;
			BinaryReader reader = new BinaryReader(stream);
			// The constructor's own host name and current time are overwritten by the values read
			// from the buffer.
			DiscoveryPacket dp = new DiscoveryPacket();
			dp.HostName = reader.ReadString();
			dp.DispatchTime = DateTime.FromBinary(reader.ReadInt64());
			stream.Close();
			return dp;
		}

		public byte[] Serialize() {
			return Serialize(this);
		}
	}
}
