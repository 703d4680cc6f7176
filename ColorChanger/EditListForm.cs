/*
 * Dialog for editing the shared MainForm.rec list of wallpapers and their colorization colours.
 * The list box mirrors rec by index, so each handler maps the selected row straight to a record.
 * Adding detects each image's main colour through ImgGenerator. Selecting a row shows a thumbnail
 * and a colour swatch. The colour, opacity and transparency controls change the selected record in
 * place and redraw the swatch. Nothing reaches disk until Save calls MainForm.savelist.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ColorChanger
{
    public partial class EditListForm : Form
    {
        private ImgGenerator generator = new ImgGenerator();

        public EditListForm()
        {
            InitializeComponent();
            // Fills the list in rec order, so list index i always names rec[i]; every handler
            // below relies on that match.
            foreach (options.record record in MainForm.rec)
                listBox1.Items.Add(Path.GetFileName(record.filename));
        }

        private void addbutton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                addfiles(openFileDialog1.FileNames);
        }

        private void addfiles(string[] files)
        {
            foreach (string file in files)
            {
                // The brightness that detectcolor writes back is not used here.
                int brightness = 0;
                Color color = generator.detectcolor(file, ref brightness);
                // detectcolor answers Black only for a file it cannot read.
                if (color == Color.Black)
                {
                    // An unreadable file is reported and skipped; the remaining files are still
                    // added.
                    MessageBox.Show("Cannot read the image " + file, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }
                options.record record = new options.record();
                record.filename = file;
                record.R = color.R;
                record.G = color.G;
                record.B = color.B;
                // New entries start fully opaque with transparency on.
                record.opac = 255;
                record.transp = true;
                MainForm.rec.Add(record);
                listBox1.Items.Add(Path.GetFileName(file));
            }
            MainForm.forceCleanup();
        }

        private void removebutton_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then nothing is removed.
            int i = listBox1.SelectedIndex;
            if (i < 0)
                return;
            // Removing at the same index from rec and from the list keeps the two aligned.
            MainForm.rec.RemoveAt(i);
            listBox1.Items.RemoveAt(i);
            pictureBox1.Image = null;
            pictureBox2.Image = null;
        }

        private void showselected(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
                return;
            options.record record = MainForm.rec[listBox1.SelectedIndex];
            // A missing or unreadable file leaves the preview empty instead of failing the
            // selection.
            try
            {
                pictureBox1.Image = generator.getImage(record.filename, pictureBox1.Height);
            }
            catch (Exception)
            {
                pictureBox1.Image = null;
            }
            // Setting these controls can raise their change handlers, which write the same values
            // back into the selected record and redraw the swatch.
            opacitybar.Value = record.opac;
            transpbox.Checked = record.transp;
            drawcolor();
            MainForm.forceCleanup();
        }

        private void drawcolor()
        {
            // Every caller checks that a row is selected first, since index -1 would throw here.
            options.record record = MainForm.rec[listBox1.SelectedIndex];
            pictureBox2.Image = generator.getCImage(pictureBox2.Width, pictureBox2.Height,
                Color.FromArgb(record.opac, record.R, record.G, record.B), record.transp);
        }

        private void colorbutton_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
                return;
            options.record record = MainForm.rec[listBox1.SelectedIndex];
            // The dialog starts at the entry's colour without alpha, and the entry keeps its own
            // opacity.
            colorDialog1.Color = Color.FromArgb(record.R, record.G, record.B);
            if (colorDialog1.ShowDialog() != DialogResult.OK)
                return;
            // record refers to the object stored in rec, so these writes change the list itself.
            record.R = colorDialog1.Color.R;
            record.G = colorDialog1.Color.G;
            record.B = colorDialog1.Color.B;
            drawcolor();
        }

        private void opacitybar_ValueChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
                return;
            // The bar runs from 0 to 255, the same range as the alpha that drawcolor uses.
            MainForm.rec[listBox1.SelectedIndex].opac = opacitybar.Value;
            drawcolor();
        }

        private void transpbox_CheckedChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
                return;
            MainForm.rec[listBox1.SelectedIndex].transp = transpbox.Checked;
            drawcolor();
        }

        private void savebutton_Click(object sender, EventArgs e)
        {
            // Edits exist only in rec until this save.
            MainForm.savelist();
            Close();
        }
    }
}
