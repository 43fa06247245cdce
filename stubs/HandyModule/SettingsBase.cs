// Stand-in for HandyModule (the maker's helper library, not available here): settings that load
// from and save to a JSON file beside the program.
using System;
using System.IO;
using Newtonsoft.Json;

namespace HandyModule
{
    public class SettingsBase<T> where T : SettingsBase<T>, new()
    {
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            ObjectCreationHandling = ObjectCreationHandling.Replace
        };

        /// <summary>The file beside the program that holds these settings.</summary>
        public static string DefaultFileName => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, typeof(T).Name + ".json");

        /// <summary>Reads the file; without one, the defaults.</summary>
        public static T Load(string fileName = null)
        {
            fileName = fileName ?? DefaultFileName;
            if (!File.Exists(fileName))
                return new T();
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(fileName), JsonSettings) ?? new T();
        }

        public void Save(string fileName = null)
        {
            File.WriteAllText(fileName ?? DefaultFileName, JsonConvert.SerializeObject(this, JsonSettings));
        }
    }
}
