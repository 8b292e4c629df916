/*
 * Picks the UDP port for self-discovery from configuration and defines a small packet holding the
 * sender's host name and send time. The packet is written to bytes with BinaryWriter and read back
 * with BinaryReader, so Serialize and Deserialize must keep the same field order.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Configuration;

namespace TORVORIA.SharedServices.Network
{
    public class Global
    {
        internal const int SELF_DISCOVERY_PORT_PROD = 19118;        // UDP port number
        internal const int SELF_DISCOVERY_PORT_TEST = 19120;        // UDP port number
        /// <summary>
        /// Both values are in milliseconds.
        /// </summary>
        internal const int TTL = 60 * 1000;                 // 60 Seconds
        internal const int TTL_PAD = 60 * 1000;             // 60 Seconds
        public Global() {}

        public static int DiscoveryPort
        {
            get 
            {
                // Only the exact value "TEST" selects the test port; a missing key or any other
                // value, such as "test", gives the production port.
                if (ConfigurationSettings.AppSettings["AppDefaultGroup"] != null && ConfigurationSettings.AppSettings["AppDefaultGroup"] == "TEST")
                {
                    return SELF_DISCOVERY_PORT_TEST;
                }
                else
                {
                    return SELF_DISCOVERY_PORT_PROD;
                }
            }
        }
    }

    [Serializable()]
    internal class DiscoveryPacket
    {
        internal String HostName;
        internal DateTime DispatchTime;

        public DiscoveryPacket()
        {
            HostName = System.Net.Dns.GetHostName();
            DispatchTime = DateTime.Now;
        }

        public static Byte[] Serialize( DiscoveryPacket authObj) 
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            // A null host name is written as an empty string; BinaryWriter prefixes the string
            // with its length, so ReadString knows where it ends.
            writer.Write(authObj.HostName ?? "");
            // ToBinary keeps the DateTime kind, so FromBinary restores a local time as local.
            writer.Write(authObj.DispatchTime.ToBinary());
            writer.Flush();
            byte[] buf = stream.GetBuffer();
            return buf;
        }


        public static DiscoveryPacket Deserialize(byte[] buffer)
        {
            Stream stream = new MemoryStream();
            stream.Write(buffer, 0, buffer.Length);
            stream.Position = 0;
            BinaryReader reader = new BinaryReader(stream);
            // The constructor fills the host name and time from this machine; both are then
            // replaced by the values read from the buffer.
            DiscoveryPacket authreq = new DiscoveryPacket();
            authreq.HostName = reader.ReadString();
            authreq.DispatchTime = DateTime.FromBinary(reader.ReadInt64());
            stream.Close();
            return authreq;
        }

        public Byte[] Serialize() 
        {           
            return Serialize(this);
        }
    }
}
