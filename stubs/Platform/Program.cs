// Stand-in for the traceability platform's servers: `PlatformServer.exe PORT [SEED.json]` serves
// the platform API on http://127.0.0.1:PORT/ from the data in the seed file until Enter or Ctrl+C.
using System;
using System.IO;
using System.Threading;

namespace Platform
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            using (var server = new PlatformServer(File.ReadAllText(seed)))
            {
                server.Log = Console.WriteLine;
                server.Start(port);
                Console.WriteLine($"platform stand-in on http://127.0.0.1:{port}/ with {seed}");
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                new Thread(() => { if (Console.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
                stop.WaitOne();
            }
        }
    }
}
