// Starts the web services stand-in: hosts this folder's ASP.NET site (the .asmx files, web.config and
// bin/) on an HttpListener at 127.0.0.1. Debian's xsp4 (4.2) stops at once under Mono 6 (its Server class
// names Mono.Security.Protocol.Tls types that Mono 6 no longer has), so the site runs through
// System.Web.Hosting here: mono TORVORIA.WebServices.dll [address] [port] [root].
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace TORVORIA.WebServices
{
    public class SiteHost : MarshalByRefObject
    {
        public static int Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            string port = args.Length > 1 ? args[1] : "8080";
            // The site's root is the folder that holds bin/.
            string root = args.Length > 2 ? Path.GetFullPath(args[2]) : Path.GetDirectoryName(Path.GetDirectoryName(Path.GetFullPath(typeof(SiteHost).Assembly.Location)));
            // Files the settings name (web.config) are relative to the root.
            Directory.SetCurrentDirectory(root);
            while (true)
            {
                // ASP.NET unloads the site's domain when bin/ or web.config changes: start it again.
                try
                {
                    SiteHost host = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", root);
                    host.Listen("http://" + address + ":" + port + "/");
                }
                catch (AppDomainUnloadedException)
                {
                    Thread.Sleep(1000);
                }
            }
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// Runs in the site's application domain: each request goes to ASP.NET on a pool thread.
        /// </summary>
        public void Listen(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("TORVORIA web services listening on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context)); });
            }
        }
    }

    /// <summary>
    /// One HTTP request and its response, as ASP.NET reads and writes them.
    /// </summary>
    class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerContext context;

        public ListenerWorkerRequest(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), null)
        {
            this.context = context;
        }

        // The whole path is the file path (the dictation API is api/dictation, no file of its own).
        public override string GetUriPath() { return context.Request.Url.AbsolutePath; }
        public override string GetFilePath() { return context.Request.Url.AbsolutePath; }
        public override string GetPathInfo() { return ""; }
        public override string GetFilePathTranslated() { return Path.Combine(GetAppPathTranslated(), context.Request.Url.AbsolutePath.TrimStart('/')); }
        public override string GetHttpVerbName() { return context.Request.HttpMethod; }
        public override string GetRawUrl() { return context.Request.RawUrl; }
        public override string GetRemoteAddress() { return context.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return context.Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return context.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return context.Request.LocalEndPoint.Port; }
        public override string GetKnownRequestHeader(int index) { return context.Request.Headers[GetKnownRequestHeaderName(index)]; }
        public override string GetUnknownRequestHeader(string name) { return context.Request.Headers[name]; }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> headers = new List<string[]>();
            foreach (string name in context.Request.Headers.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(name) < 0)
                    headers.Add(new string[] { name, context.Request.Headers[name] });
            }
            return headers.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return null; }
        public override bool IsEntireEntityBodyIsPreloaded() { return false; }
        public override int ReadEntityBody(byte[] buffer, int size) { return context.Request.InputStream.Read(buffer, 0, size); }
        public override int ReadEntityBody(byte[] buffer, int offset, int size) { return context.Request.InputStream.Read(buffer, offset, size); }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            context.Response.StatusCode = statusCode;
            context.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            // HttpListener writes the framing headers itself.
            if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase))
                context.Response.ContentLength64 = long.Parse(value);
            else if (!string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase) && !string.Equals(name, "Connection", StringComparison.OrdinalIgnoreCase))
                context.Response.Headers[name] = value;
        }

        public override void SendResponseFromMemory(byte[] data, int length) { context.Response.OutputStream.Write(data, 0, length); }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream file = File.OpenRead(filename))
            {
                file.Seek(offset, SeekOrigin.Begin);
                byte[] buffer = new byte[length];
                SendResponseFromMemory(buffer, file.Read(buffer, 0, buffer.Length));
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length) { throw new NotSupportedException(); }
        public override void FlushResponse(bool finalFlush) { context.Response.OutputStream.Flush(); }
        public override void EndOfRequest() { context.Response.Close(); }
    }
}
