/*
 * Loads image files with GDI+ to find their most common mid-brightness colour, to make a copy
 * scaled to a given height, and to paint a plain or hatched colour swatch. detectcolor and
 * getImage each open the file read-only and close the stream themselves. detectcolor copies the
 * image into a Bitmap so the stream can close before any pixel is read. getImage keeps the image
 * tied to its stream until drawing is done. The methods share no state.
 */
namespace ColorChanger
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Collections.Generic;

    public class ImgGenerator
    {
        public Color detectcolor(string filename,ref int brightness)
        {
            if (!File.Exists(filename))
            {
                return Color.Black;
            }
            int argb=0;
            Bitmap map;
            FileStream fileStream = null;
            try {
                fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                using (Image image = Image.FromStream(fileStream))
                    map = new Bitmap(image);
            }
            catch (Exception)
            {
                return Color.Black;
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
            }
            
            Dictionary<int, int> dictionary = new Dictionary<int, int>();
            for (int y = 0; y < map.Height; y++)
            {
                for (int x = 0; x < map.Width; x++)
                {
                    argb = map.GetPixel(x, y).ToArgb();
                    // Adds the blue, green and red bytes, giving 0 to 765.
                    int sum = (argb & 255) + ((argb >> 8) & 255) + ((argb >> 16) & 255);
                    // Keeps only pixels summing 231 to 649, dropping near-black and near-white;
                    // for example, (100,100,100) sums to 300 and is counted, while white sums to
                    // 765 and is not.
                    if ((sum > 230) && (sum < 650))
                    {
                        // Clears the alpha byte and the two low bits of each channel, so close
                        // shades share a key; for example, a channel of 0x7B becomes 0x78.
                        argb = argb & 0xFCFCFC;
                        if (dictionary.ContainsKey(argb))
                        {
                            dictionary[argb] = dictionary[argb] + 1;
                        }
                        else
                        {
                            dictionary.Add(argb, 1);
                        }
                    }
                }
            }
            map.Dispose();
            int count = 0;
            int topcolor = 0;
            // Gray means no pixel passed the brightness filter.
            if (dictionary.Count == 0)
            {
                return Color.Gray;
            }
            // The strict comparison keeps whichever of several tied colours the loop meets first.
            foreach (KeyValuePair<int, int> pair in dictionary)
            {
                if (pair.Value > count)
                {
                    count = pair.Value;
                    topcolor = pair.Key;
                }
            }
                         
            // ORing with -16777216 (0xFF000000) makes the result fully opaque.
            return Color.FromArgb(topcolor | -16777216);
            
        }
        public Bitmap getImage(string filename, int y)
        {
            if (File.Exists(filename))
            {
                Image image;
                FileStream fileStream = null;
                try
                {
                    fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    image = Image.FromStream(fileStream);
                }
                catch (Exception exception)
                {
                    // Closes the stream before rethrowing so a bad file leaves no open handle.
                    if (fileStream != null)
                        fileStream.Close();
                    throw exception;
                }

                // Keeps the aspect ratio, truncating; for example, an 800x600 image at y=300 gives
                // x=400.
                int x = (y * image.Width) / image.Height;
                Bitmap bitmap = new Bitmap(x, y);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.InterpolationMode = InterpolationMode.Low;
                    graphics.DrawImage(image, 0, 0, x, y);
                    image.Dispose();
                    // The image reads from the stream until it is drawn, so the stream closes only now.
                    fileStream.Close();
                    GC.Collect();
                }
                
                return bitmap;
            }
            // Only a missing file reaches this line.
            throw new FileNotFoundException("No image");
        }
        
        /// <summary>
        /// Returns a new x by y bitmap that the caller must dispose.
        /// </summary>
        public Bitmap getCImage(int x, int y, Color fcolor,bool transp)
        {
            Bitmap bitmap = new Bitmap(x, y);
            Graphics graphics = Graphics.FromImage(bitmap);
            if (!transp)
            {
                using (SolidBrush brush = new SolidBrush(fcolor))
                {
                    graphics.FillRectangle(brush, 0, 0, x, y);
                }
            }
            else
            {
                // The hatch background is fcolor at 80% per channel, truncated and opaque; for
                // example, a red of 200 becomes 160.
                using (HatchBrush brush = new HatchBrush(HatchStyle.LightDownwardDiagonal, fcolor, Color.FromArgb((int)(fcolor.R * 0.8), (int)(fcolor.G * 0.8), (int)(fcolor.B * 0.8))))
                {
                    graphics.FillRectangle(brush, 0, 0, x, y);
                }
            }
            graphics.Dispose();
            return bitmap;
        }
    }
}
