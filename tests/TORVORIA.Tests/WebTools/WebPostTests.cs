using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using RENRELOR.WebTools.HTTP;
using Xunit;

namespace TORVORIA.Tests.WebTools
{
    public class WebPostTests
    {
        [Fact]
        public async Task SubmitFormPostsAMultipartFormAndReturnsTheReply()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/fax/");
            listener.Start();
            try
            {
                string contentType = null, body = null;
                Task server = Task.Run(() =>
                {
                    HttpListenerContext ctx = listener.GetContext();
                    contentType = ctx.Request.ContentType;
                    using (StreamReader r = new StreamReader(ctx.Request.InputStream)) body = r.ReadToEnd();
                    byte[] reply = System.Text.Encoding.UTF8.GetBytes("queued:17");
                    ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                    ctx.Response.Close();
                });

                WebPost post = new WebPost();
                post.AddFormData("faxnumber", "5551234");
                post.AddFormData("recipname", "Dr. M\u00fcller");
                string result = post.SubmitForm("http://127.0.0.1:" + port + "/fax/send");

                Assert.Same(server, await Task.WhenAny(server, Task.Delay(10000)));
                Assert.Equal("queued:17", result);
                Assert.Equal("multipart/form-data; boundary=aAx93Bbks82ks", contentType);
                Assert.Equal(
                    "--aAx93Bbks82ks\r\nContent-Disposition: form-data; name=\"faxnumber\"\r\n\r\n5551234\r\n" +
                    "--aAx93Bbks82ks\r\nContent-Disposition: form-data; name=\"recipname\"\r\n\r\n\"Dr. M\u00fcller\"\r\n" +
                    "--aAx93Bbks82ks--", body);
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
