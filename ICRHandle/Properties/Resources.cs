/*
 * Loads each image from the PNG of the same name embedded in the assembly, as a new Bitmap on
 * every read. The Icon property builds an icon from the handle of such a bitmap.
 */
using System.Drawing;
using System.IO;

namespace ICRHandle.Properties
{
    /// <summary>
    /// The program's images, embedded from Properties/*.png. They are blank placeholders.
    /// </summary>
    public static class Resources
    {
        public static Image ListBox_Right => Load("ListBox_Right");

        public static Image ListBox_Down => Load("ListBox_Down");

        public static Image MainForm_BackgroundImage => Load("MainForm_BackgroundImage");

        public static Icon Icon => Icon.FromHandle(((Bitmap)Load("Icon")).GetHicon());

        private static Image Load(string name)
        {
            // The resource name is the namespace plus the file name, so ListBox_Down is read from
            // ICRHandle.Properties.ListBox_Down.png.
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream($"ICRHandle.Properties.{name}.png"))
            {
                return new Bitmap(stream);
            }
        }
    }
}
