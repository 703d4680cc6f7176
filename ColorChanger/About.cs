/*
 * Small dialog that shows the assembly version under the title and closes when OK, which is also
 * its accept button, is pressed.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ColorChanger
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            versionlabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void okbutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
