/*
 * Tests for MainForm's saved list and for stepping through wallpapers. The tests fill the shared
 * static rec and opt directly and click the private next-wallpaper menu item by reflection. After
 * each click they read the registry to see which wallpaper path and ARGB colorization value were
 * stored. The tests cover first-start defaults, in-order wrapping, random order that never repeats
 * and skipping of missing files.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ColorChanger.Tests
{
    public class MainFormTests : TestSettings
    {
        [Fact]
        public void FirstStartWritesDefaultsAndSavedListLoadsBack()
        {
            // No save.xml exists yet, so loading has to create it with the defaults checked below.
            MainForm.loadlist();

            string xml = File.ReadAllText(SaveFile);
            Assert.Contains("<list />", xml);
            Assert.Contains("<random>false</random>", xml);
            Assert.Contains("<ontime>true</ontime>", xml);
            Assert.Contains("<changeinterval>15</changeinterval>", xml);
            Assert.Empty(MainForm.rec);

            MainForm.rec.Add(Record("a.png", 1, 2, 3));
            // A save, clear and load round trip must return the same single entry.
            MainForm.savelist();
            MainForm.rec.Clear();
            MainForm.loadlist();
            Assert.Equal("a.png", Assert.Single(MainForm.rec).filename);
        }

        [Fact]
        public void NextWallpaperAppliesEntriesInOrderAndKeepsThemInTheRegistry()
        {
            options.record first = Record(Image("first.png", 4, 4, Color.Red), 200, 60, 40);
            options.record second = Record(Image("second.png", 4, 4, Color.Blue), 40, 80, 200);
            second.opac = 128;
            MainForm.rec.Add(first);
            MainForm.rec.Add(second);

            using (var form = new MainForm())
            {
                // The third step expects the first entry again, so the order wraps after the last
                // entry.
                foreach (options.record expected in new[] { first, second, first })
                {
                    Next(form);
                    Assert.Equal(expected.filename, Wallpaper());
                    // The DWM value must hold the record's opacity and RGB packed as one ARGB
                    // value. The second entry uses opacity 128, so the alpha byte is checked too.
                    Assert.Equal(Color.FromArgb(expected.opac, expected.R, expected.G, expected.B).ToArgb(),
                        Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\DWM").GetValue("ColorizationColor"));
                }
            }
        }

        [Fact]
        public void RandomOrderNeverRepeatsTheCurrentWallpaper()
        {
            MainForm.rec.Add(Record(Image("first.png", 4, 4, Color.Red), 1, 1, 1));
            MainForm.rec.Add(Record(Image("second.png", 4, 4, Color.Blue), 2, 2, 2));
            MainForm.opt.random = true;
            // With two entries random order has to alternate.

            using (var form = new MainForm())
            {
                for (int n = 0; n < 6; n++)
                {
                    // lastwall is read before each click and must differ after it.
                    int shown = MainForm.opt.lastwall;
                    Next(form);
                    Assert.NotEqual(shown, MainForm.opt.lastwall);
                }
            }
        }

        [Fact]
        public void MissingFilesAreSkipped()
        {
            string first = Image("first.png", 4, 4, Color.Red);
            string third = Image("third.png", 4, 4, Color.Blue);
            MainForm.rec.Add(Record(first, 1, 1, 1));
            MainForm.rec.Add(Record(Path.Combine(Folder, "missing.png"), 2, 2, 2));
            MainForm.rec.Add(Record(third, 3, 3, 3));

            using (var form = new MainForm())
            {
                // The first click shows first; the second must step over the missing entry to
                // reach third.
                Next(form);
                Next(form);
                Assert.Equal(third, Wallpaper());
            }
        }

        /// <summary>
        /// Clicks the private menu item that advances the wallpaper, found by its field name.
        /// </summary>
        private static void Next(MainForm form)
        {
            Field<ToolStripMenuItem>(form, "nextWallpaperToolStripMenuItem1").PerformClick();
        }

        /// <summary>
        /// Reads the Wallpaper value under the current user's Control Panel\Desktop key.
        /// </summary>
        private static object Wallpaper()
        {
            return Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop").GetValue("Wallpaper");
        }

        /// <summary>
        /// Builds a fully opaque record; transp stays false.
        /// </summary>
        private static options.record Record(string file, int r, int g, int b)
        {
            return new options.record { filename = file, R = r, G = g, B = b, opac = 255 };
        }
    }
}
