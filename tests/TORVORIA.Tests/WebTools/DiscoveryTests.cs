using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using RENRELOR.WebTools.Network;
using Xunit;

namespace TORVORIA.Tests.WebTools
{
    public class DiscoveryTests
    {
        [Fact]
        public void ClientIsListedByTheServerNamedInItsSettings()
        {
            // Client and server run in a domain whose configuration file names the discovery server.
            string config = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><appSettings>" +
                "<add key=\"DiscoveryServer\" value=\"127.0.0.1\" /></appSettings></configuration>");
            try
            {
                AppDomainSetup setup = new AppDomainSetup();
                setup.ApplicationBase = Path.GetDirectoryName(new Uri(typeof(DiscoveryTests).Assembly.CodeBase).LocalPath);
                setup.ConfigurationFile = config;
                AppDomain domain = AppDomain.CreateDomain("discovery", null, setup);
                domain.DoCallBack(RunServerAndClient);

                Assert.Equal(Dns.GetHostName(), domain.GetData("listed"));
            }
            finally
            {
                File.Delete(config);
            }
        }

        private static void RunServerAndClient()
        {
            SDServer server = new SDServer();
            Stopwatch watch = Stopwatch.StartNew();
            while (!IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(e => e.Port == Global.DiscoveryPort) && watch.ElapsedMilliseconds < 5000)
                Thread.Sleep(50);

            new SDClient();
            while (server.DiscoveredClientList.Count == 0 && watch.ElapsedMilliseconds < 10000)
                Thread.Sleep(50);

            AppDomain.CurrentDomain.SetData("listed", server.DiscoveredClientList.Count > 0 ? server.DiscoveredClientList[0] : null);
            server.Active = false;
        }
    }
}
