/*
 * Options dialog that loads MainForm.opt into its controls when created, and on OK copies them
 * back and writes save.xml.
 */
using System;
using System.Windows.Forms;

namespace ColorChanger
{
    public partial class OptionsForm : Form
    {
        public OptionsForm()
        {
            InitializeComponent();
            randombox.Checked = MainForm.opt.random;
            ontimebox.Checked = MainForm.opt.ontime;
            // NumericUpDown throws if changeinterval is outside the designer range of 1 to 1440.
            intervalbox.Value = MainForm.opt.changeinterval;
        }

        private void okbutton_Click(object sender, EventArgs e)
        {
            MainForm.opt.random = randombox.Checked;
            MainForm.opt.ontime = ontimebox.Checked;
            MainForm.opt.changeinterval = (int)intervalbox.Value;
            MainForm.savelist();
            Close();
        }
    }
}
