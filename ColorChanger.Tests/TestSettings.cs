using System;
using System.IO;

namespace ColorChanger.Tests
{
    // Points save.xml (ApplicationData) at a temporary folder before MainForm is first touched,
    // and starts each test from the defaults.
    public abstract class TestSettings
    {
        protected static readonly string Folder = Path.Combine(Path.GetTempPath(), "ColorChangerTests" + Guid.NewGuid().ToString("N"));
        protected static readonly string SaveFile = Path.Combine(Folder, "config", "ColorChanger", "save.xml");

        static TestSettings()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            Directory.CreateDirectory(Folder);
        }

        protected TestSettings()
        {
            File.Delete(SaveFile);
            MainForm.rec.Clear();
            MainForm.opt = new options();
        }

        protected static string Image(string name, int width, int height, params System.Drawing.Color[] colors)
        {
            string file = Path.Combine(Folder, name);
            using (var map = new System.Drawing.Bitmap(width, height))
            {
                // The colours fill the image in equal stripes, first colour from the left.
                for (int x = 0; x < width; x++)
                    for (int y = 0; y < height; y++)
                        map.SetPixel(x, y, colors[x * colors.Length / width]);
                map.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            return file;
        }

        protected static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }
    }
}
