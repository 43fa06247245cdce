// Stand-in for HandyModule (the maker's helper library, not available here): general helpers.
using System;
using System.ComponentModel;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;

namespace HandyModule
{
    public static class Helpers
    {
        /// <summary>A relative path is taken from the program's folder.</summary>
        public static string GetAbsolutePath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return AppDomain.CurrentDomain.BaseDirectory;
            return Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }

        /// <summary>The [Description] of an enum value, or its name.</summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? value.ToString();
        }

        /// <summary>Sets every property that carries a [DefaultValue] to that value.</summary>
        public static void ApplyDefaultPropertyValues(this object settings)
        {
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(settings))
            {
                if (property.Attributes[typeof(DefaultValueAttribute)] is DefaultValueAttribute attribute && !property.IsReadOnly)
                    property.SetValue(settings, attribute.Value);
            }
        }
    }

    public class PingResult
    {
        public bool Status { get; set; }
    }

    public static class PingHelper
    {
        /// <summary>Pings the host up to count times; Status is true when one reply comes back.</summary>
        public static PingResult PingHost(string host, int timeout, int count, int interval)
        {
            var result = new PingResult();
            using (var ping = new Ping())
            {
                for (int i = 0; i < count && !result.Status; i++)
                {
                    try
                    {
                        var reply = ping.Send(host, timeout);
                        result.Status = reply != null && reply.Status == IPStatus.Success;
                    }
                    catch (Exception) { }
                    if (!result.Status)
                        Thread.Sleep(interval);
                }
            }
            return result;
        }
    }

    public enum EBaudRate
    {
        [Description("2400")] B2400 = 2400,
        [Description("4800")] B4800 = 4800,
        [Description("9600")] B9600 = 9600,
        [Description("19200")] B19200 = 19200,
        [Description("38400")] B38400 = 38400,
        [Description("57600")] B57600 = 57600,
        [Description("115200")] B115200 = 115200,
    }
}
