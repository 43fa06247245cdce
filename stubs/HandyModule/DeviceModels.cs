// Stand-in for HandyModule (the maker's helper library, not available here): device message and
// exchange types used by the scanner and line classes.
using System;
using System.Net.Sockets;
using System.Threading;

namespace HandyModule
{
    public class MessagedEventArgs : EventArgs
    {
        public MessagedEventArgs(string message) : this(message, null) { }

        public MessagedEventArgs(string message, Exception exception)
        {
            Message = message;
            Exception = exception;
        }

        public string Message { get; }
        public Exception Exception { get; }
    }

    /// <summary>One command sent to a device and the reply that answers it.</summary>
    public class DeviceResult
    {
        public DeviceResult(string symbol, byte[] send)
        {
            Message = "";
        }

        public byte[] ReadByte { get; set; }
        public string Message { get; set; }
    }

    /// <summary>An int shared between threads; reads and writes are atomic.</summary>
    public class IntLockPara
    {
        private int value;

        public int Value
        {
            get => Interlocked.CompareExchange(ref value, 0, 0);
            set => Interlocked.Exchange(ref this.value, value);
        }
    }

    public static class SocketExtensions
    {
        /// <summary>Shuts the socket down and closes it, ignoring a socket that is already gone.</summary>
        public static void SafeClose(this Socket socket)
        {
            if (socket == null)
                return;
            try
            {
                if (socket.Connected)
                    socket.Shutdown(SocketShutdown.Both);
            }
            catch (Exception) { }
            try
            {
                socket.Close();
            }
            catch (Exception) { }
        }
    }
}
