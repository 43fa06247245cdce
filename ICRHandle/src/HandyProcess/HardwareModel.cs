using System.Collections.Generic;

namespace HandyProcess
{
    /// <summary>
    /// 硬件参数: a named preset of the line's hardware; its name is its text in a list.
    /// </summary>
    public class HardwareModel
    {
        public string Name { get; set; }

        public static HardwareModel GetPresets(string name)
        {
            return new HardwareModel() { Name = name };
        }

        public static List<HardwareModel> GetPresetsList()
        {
            return new List<HardwareModel>() { GetPresets("Default") };
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
