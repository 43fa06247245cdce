// Stand-in for HandyModule (the maker's helper library, not available here): debug output.
using System.Diagnostics;

namespace HandyModule
{
    public static class DebugHelper
    {
        public static void WriteLine(string message)
        {
            Trace.WriteLine(message);
        }

        public static void WriteLine(string format, params object[] args)
        {
            Trace.WriteLine(string.Format(format, args));
        }
    }
}
