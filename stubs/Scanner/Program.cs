// Stand-in for the barcode scanner, a device this machine lacks: `Scanner.exe PORT CODE...` listens
// on 127.0.0.1:PORT and sends each given code, ended by CR LF, to every program that connects.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Scanner
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine($"scanner stand-in on 127.0.0.1:{args[0]}");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => Send(client, args)) { IsBackground = true }.Start();
            }
        }

        private static void Send(TcpClient client, string[] args)
        {
            using (client)
            {
                try
                {
                    var stream = client.GetStream();
                    Thread.Sleep(500);
                    for (int i = 1; i < args.Length; i++)
                    {
                        byte[] bytes = Encoding.ASCII.GetBytes(args[i] + "\r\n");
                        stream.Write(bytes, 0, bytes.Length);
                        Console.WriteLine("sent " + args[i]);
                        Thread.Sleep(200);
                    }
                    // Stays connected, as a scanner does, until the program closes the connection.
                    while (stream.Read(new byte[64], 0, 64) > 0) { }
                }
                catch (IOException)
                {
                    // The program closed the connection: this send ends, the scanner waits for the next.
                }
            }
        }
    }
}
