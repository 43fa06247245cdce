/*
 * Runs the platform server on a free loopback port with seed.json from the test output folder, and
 * hands out its base URL. The static helpers find a free port and start a throwaway one-request
 * HTTP server with a fixed reply.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Platform;

namespace ICRHandle.Tests
{
    /// <summary>
    /// The platform stand-in on a free port of 127.0.0.1, with the seed it ships with.
    /// </summary>
    public sealed class PlatformFixture : IDisposable
    {
        public readonly PlatformServer Server;
        public readonly string Url;

        public PlatformFixture()
        {
            int port = FreePort();
            Server = new PlatformServer(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json")));
            Server.Start(port);
            Url = "http://127.0.0.1:" + port;
        }

        public static int FreePort()
        {
            // Binding to port 0 lets the system pick a free port, which is read back and released
            // again.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>A server of the test's own that answers one request with the given body.</summary>
        public static string Replying(string body)
        {
            int port = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(() =>
            {
                // Handles exactly one request; the body is read fully before answering.
                var context = listener.GetContext();
                new StreamReader(context.Request.InputStream).ReadToEnd();
                var bytes = Encoding.UTF8.GetBytes(body);
                // The reply closes the connection and states its length, then the listener stops.
                context.Response.KeepAlive = false;
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                listener.Stop();
            }) { IsBackground = true }.Start();
            // The URL has no trailing slash, matching Url above.
            return "http://127.0.0.1:" + port;
        }

        public void Dispose() => Server.Dispose();
    }
}
