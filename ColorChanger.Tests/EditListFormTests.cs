/*
 * Tests for the wallpaper list editor and the image helpers it uses. They add generated images to
 * the shared MainForm.rec through EditListForm and check the detected colours, then save and
 * reload the list. They also check what ImgGenerator is expected to return: colour detection on
 * striped, blank and unreadable files, thumbnail scaling, and the plain or hatched colour swatch.
 * Each test starts from an empty rec and default options, set up by TestSettings.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ColorChanger.Tests
{
    public class EditListFormTests : TestSettings
    {
        [Fact]
        public void AddedImagesGetTheirMainColourAndSaveLoadsThemBack()
        {
            // Each image is one solid colour, so the expected main colour is the fill itself.
            string red = Image("red.png", 20, 10, Color.FromArgb(200, 60, 40));
            string blue = Image("blue.png", 20, 10, Color.FromArgb(40, 80, 200));
            var form = new EditListForm();
            form.Show();
            // addfiles is private, so it is called by reflection. The paths are wrapped as its
            // single string-array argument, the way the file dialog passes them.
            typeof(EditListForm).GetMethod("addfiles", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { new[] { red, blue } });

            // rec keeps the order in which the files were added, so index 0 holds red's colour.
            Assert.Equal(new[] { 200, 40 }, MainForm.rec.ConvertAll(r => r.R));
            Assert.Equal(new[] { 60, 80 }, MainForm.rec.ConvertAll(r => r.G));
            Assert.Equal(new[] { 40, 200 }, MainForm.rec.ConvertAll(r => r.B));

            Field<Button>(form, "savebutton").PerformClick();
            // Save closes the form after saving, so it is no longer visible.
            Assert.False(form.Visible);
            // Clearing rec before loading proves the entries come from save.xml and not from
            // memory.
            MainForm.rec.Clear();
            MainForm.loadlist();
            Assert.Equal(new[] { red, blue }, MainForm.rec.ConvertAll(r => r.filename));
            Assert.Equal(200, MainForm.rec[0].R);
        }

        [Fact]
        public void DetectcolorFindsTheMostFrequentColourInTheBrightnessRange()
        {
            var generator = new ImgGenerator();
            int brightness = 0;
            // On a 10 pixel width the three stripes take 4, 3 and 3 columns. The two near reds
            // cover 7 columns against 3 of blue, and the test expects them counted together as
            // 200, 100, 40.
            string mixed = Image("mixed.png", 10, 10, Color.FromArgb(201, 101, 41), Color.FromArgb(203, 103, 43), Color.FromArgb(40, 100, 200));
            Assert.Equal(Color.FromArgb(200, 100, 40).ToArgb(), generator.detectcolor(mixed, ref brightness).ToArgb());

            string white = Image("white.png", 10, 10, Color.White, Color.Black);
            // White and black split the width 5 and 5, and for that image the test expects Gray.
            Assert.Equal(Color.Gray, generator.detectcolor(white, ref brightness));

            // Both a missing file and a file that is not an image are expected to give Black.
            Assert.Equal(Color.Black, generator.detectcolor(Path.Combine(Folder, "missing.png"), ref brightness));
            string text = Path.Combine(Folder, "text.jpg");
            File.WriteAllText(text, "not an image");
            Assert.Equal(Color.Black, generator.detectcolor(text, ref brightness));
        }

        [Fact]
        public void GetImageKeepsTheAspectRatio()
        {
            var generator = new ImgGenerator();
            // Scaling 80 by 60 to height 30 gives width 80 * 30 / 60 = 40.
            using (Bitmap image = generator.getImage(Image("wide.png", 80, 60, Color.Red), 30))
                Assert.Equal(new Size(40, 30), image.Size);
            Assert.Throws<FileNotFoundException>(() => generator.getImage(Path.Combine(Folder, "missing.png"), 30));
        }

        [Fact]
        public void GetCImageIsPlainUnlessTransparent()
        {
            var generator = new ImgGenerator();
            Color color = Color.FromArgb(200, 100, 50);
            using (Bitmap plain = generator.getCImage(8, 8, color, false))
                for (int x = 0; x < 8; x++)
                    Assert.Equal(color.ToArgb(), plain.GetPixel(x, 0).ToArgb());
            using (Bitmap hatched = generator.getCImage(8, 8, color, true))
            {
                var seen = new System.Collections.Generic.HashSet<int>();
                for (int x = 0; x < 8; x++)
                    seen.Add(hatched.GetPixel(x, 0).ToArgb());
                // Row 0 of the hatched image must hold exactly two colours: the colour itself and
                // a shade with four fifths of each channel, 160, 80, 40.
                Assert.True(seen.SetEquals(new[] { color.ToArgb(), Color.FromArgb(160, 80, 40).ToArgb() }));
            }
        }
    }
}
