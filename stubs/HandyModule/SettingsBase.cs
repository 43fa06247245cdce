// Stand-in for HandyModule (the maker's helper library, not available here): settings that load
// from a JSON file beside the program.
using System;
using System.IO;
using Newtonsoft.Json;

namespace HandyModule
{
    public class SettingsBase<T> where T : SettingsBase<T>, new()
    {
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            ObjectCreationHandling = ObjectCreationHandling.Replace
        };

        /// <summary>Reads the file beside the program named after the settings; without one, the defaults.</summary>
        public static T Load()
        {
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, typeof(T).Name + ".json");
            if (!File.Exists(fileName))
                return new T();
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(fileName), JsonSettings) ?? new T();
        }
    }
}
