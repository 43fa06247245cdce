using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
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
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose() => Server.Dispose();
    }
}
