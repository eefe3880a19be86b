using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace SymeBex.Tests
{
    // a listener on 127.0.0.1 that answers one request with a given body
    static class TestServer
    {
        public static int FreePort()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        // runs call with the listener's address; returns the request body it received, url-decoded
        public static string Answer(string body, Action<string> call)
        {
            var url = "http://127.0.0.1:" + FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            var received = Task.Run(() =>
            {
                var context = listener.GetContext();
                string posted;
                using (var reader = new StreamReader(context.Request.InputStream))
                    posted = reader.ReadToEnd();
                var bytes = Encoding.UTF8.GetBytes(body);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                return Uri.UnescapeDataString(posted.Replace('+', ' '));
            });
            try
            {
                call(url);
                Assert.True(received.Wait(10000));
                return received.Result;
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
