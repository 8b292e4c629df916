using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using TORVORIA.Services.AutoUpdate;
using Xunit;

namespace TORVORIA.Tests.AutoUpdate
{
    // Each test runs TORVORIA.Services.AutoUpdate.exe (Program.Main) from a temp folder, as installed, against an
    // in-process HTTP server on 127.0.0.1 that stands in for the update server.
    public class AutoUpdateTests : IDisposable
    {
        private const string Version = "2.0.0.0";
        private const string Exe = "TORVORIA.Services.AutoUpdate.exe";
        private const string ClientExe = "TORVORIA.Win.FenreRo.exe";
        private static readonly string BinDir = Path.GetDirectoryName(new Uri(typeof(UpdateAutoUpdate).Assembly.CodeBase).LocalPath);

        private readonly string root = Path.Combine(Path.GetTempPath(), "autoupdate-" + Guid.NewGuid().ToString("N"));
        private readonly HttpListener listener = new HttpListener();
        private readonly List<string> requests = new List<string>();
        private readonly List<Process> processes = new List<Process>();
        private readonly int port;

        public AutoUpdateTests()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
        }

        public void Dispose()
        {
            foreach (Process p in processes)
            {
                try { if (!p.HasExited) p.Kill(); p.WaitForExit(5000); } catch (InvalidOperationException) { }
            }
            if (listener.IsListening) listener.Stop();
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        [Fact]
        public void Md5ListsEveryFileOfItsFolderWithItsHash()
        {
            string dir = Install("publish");
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "release notes");

            Assert.Equal(0, Run(dir, "mono", Exe + " -md5", out string output));

            UpdateData updateData = new UpdateData();
            updateData.ReadXml(Path.Combine(dir, "UpdateData.xml"));
            var hashes = updateData.FileList.Cast<UpdateData.FileListRow>().ToDictionary(fl => fl.FileName, fl => fl.FileHash);
            Assert.Equal(new[] { Exe, Exe + ".config", "log4net.dll", "notes.txt" }, hashes.Keys.OrderBy(k => k, StringComparer.Ordinal));
            Assert.Equal(Hash(Path.Combine(dir, "notes.txt")), hashes["notes.txt"]);
        }

        [Fact]
        public void ConsoleModePutsTheNewFilesInPlaceAndASecondRunWithTheSameVersionDoesNothing()
        {
            string published = Publish();
            string dir = Install("client");

            Process first = Start(dir, "mono", Exe + " -cl", out StringBuilder output);
            WaitFor(() => Updated(dir, published), output);
            Assert.Contains("Processing UpdateData.xml", Text(output));
            first.Kill();
            first.WaitForExit(5000);

            int before = Requests().Length;
            Start(dir, "mono", Exe + " -cl", out StringBuilder second);
            WaitFor(() => Text(second).Contains("Nothing to do"), second);
            Assert.Equal(new[] { "/CurrentVersion.txt" }, Requests().Skip(before));
        }

        [Fact]
        public void UpdateWithoutAServiceControllerLogsTheFailureAndSwapsNothing()
        {
            string dir = Install("client");
            string updater = Path.Combine(dir, "TORVORIA.Services.UpdateAutoUpdate.exe");
            File.WriteAllText(updater, "new updater");
            string installed = Hash(Path.Combine(dir, Exe));

            Assert.Equal(0, Run(dir, "mono", Exe + " -update", out string output));

            Assert.Contains("WARN", output);
            Assert.Contains("ServiceController", output);
            Assert.Equal(installed, Hash(Path.Combine(dir, Exe)));
            Assert.True(File.Exists(updater));
        }

        [Fact]
        public void ServiceUnderMonoServicePutsTheNewFilesInPlace()
        {
            string published = Publish();
            string dir = Install("client");

            Start(dir, "mono-service", "--debug -l:" + Path.Combine(dir, "service.lock") + " -d:" + dir + " " + Exe, out StringBuilder output);
            WaitFor(() => Updated(dir, published), output);
        }

        // The release: the desktop client of version 2.0.0.0 and a data file, listed by the program's own -md5,
        // served under /2.0.0.0/ with /CurrentVersion.txt.
        private string Publish()
        {
            string dir = Install("publish");
            AssemblyBuilder client = AppDomain.CurrentDomain.DefineDynamicAssembly(
                new AssemblyName("AutoUpdateTestsClient") { Version = new Version(Version) }, AssemblyBuilderAccess.Save, dir);
            client.DefineDynamicModule(ClientExe, ClientExe);
            client.Save(ClientExe);
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "release notes " + Version);
            Assert.Equal(0, Run(dir, "mono", Exe + " -md5", out string md5));

            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() => Serve(dir)) { IsBackground = true }.Start();
            return dir;
        }

        private void Serve(string dir)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                string path = context.Request.Url.AbsolutePath;
                lock (requests) requests.Add(path);
                string file = path.StartsWith("/" + Version + "/") ? Path.Combine(dir, path.Substring(Version.Length + 2)) : null;
                byte[] body = path == "/CurrentVersion.txt" ? Encoding.ASCII.GetBytes(Version)
                    : file != null && File.Exists(file) ? File.ReadAllBytes(file) : null;
                context.Response.StatusCode = body == null ? 404 : 200;
                if (body != null) context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        // The program as installed: the exe, log4net and the exe's config with UpdateAddress on the test server.
        private string Install(string name)
        {
            string dir = Path.Combine(root, name);
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(BinDir, Exe), Path.Combine(dir, Exe));
            File.Copy(Path.Combine(BinDir, "log4net.dll"), Path.Combine(dir, "log4net.dll"));
            XmlDocument config = new XmlDocument();
            config.Load(Path.Combine(BinDir, Exe + ".config"));
            ((XmlElement)config.SelectSingleNode("/configuration/appSettings/add[@key='UpdateAddress']"))
                .SetAttribute("value", "http://127.0.0.1:" + port + "/");
            config.Save(Path.Combine(dir, Exe + ".config"));
            return dir;
        }

        // Done when the new files are in place and Updates\, UpdatesTemp\ and UpdateData.xml are gone.
        private static bool Updated(string dir, string published)
        {
            return new[] { ClientExe, "notes.txt" }.All(f => File.Exists(Path.Combine(dir, f)) && Hash(Path.Combine(dir, f)) == Hash(Path.Combine(published, f)))
                && !Directory.Exists(Path.Combine(dir, "Updates")) && !Directory.Exists(Path.Combine(dir, "UpdatesTemp"))
                && !File.Exists(Path.Combine(dir, "UpdateData.xml"));
        }

        private Process Start(string dir, string fileName, string arguments, out StringBuilder output)
        {
            ProcessStartInfo psi = new ProcessStartInfo(fileName, arguments)
            {
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            StringBuilder text = output = new StringBuilder();
            Process p = new Process { StartInfo = psi };
            DataReceivedEventHandler append = (s, e) => { if (e.Data != null) lock (text) text.AppendLine(e.Data); };
            p.OutputDataReceived += append;
            p.ErrorDataReceived += append;
            p.Start();
            processes.Add(p);
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        private int Run(string dir, string fileName, string arguments, out string output)
        {
            Process p = Start(dir, fileName, arguments, out StringBuilder text);
            Assert.True(p.WaitForExit(30000), "did not end in 30 s");
            p.WaitForExit();
            output = Text(text);
            return p.ExitCode;
        }

        private static void WaitFor(Func<bool> done, StringBuilder output)
        {
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < deadline, "not done in 30 s:\n" + Text(output));
                Thread.Sleep(100);
            }
        }

        private string[] Requests()
        {
            lock (requests) return requests.ToArray();
        }

        private static string Text(StringBuilder output)
        {
            lock (output) return output.ToString();
        }

        private static string Hash(string path)
        {
            using (MD5 md5 = MD5.Create()) return Convert.ToBase64String(md5.ComputeHash(File.ReadAllBytes(path)));
        }
    }
}
