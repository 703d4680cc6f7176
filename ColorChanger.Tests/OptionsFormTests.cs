/*
 * Sets each option control on a shown OptionsForm, presses OK, reloads save.xml and checks that
 * all three values were stored on disk.
 */
using System.Windows.Forms;
using Xunit;

namespace ColorChanger.Tests
{
    public class OptionsFormTests : TestSettings
    {
        [Fact]
        public void OkWritesTheOptionsToTheSaveFile()
        {
            var form = new OptionsForm();
            form.Show();
            Field<CheckBox>(form, "randombox").Checked = true;
            Field<CheckBox>(form, "ontimebox").Checked = false;
            Field<NumericUpDown>(form, "intervalbox").Value = 3;
            Field<Button>(form, "okbutton").PerformClick();

            // A fresh options object rules out values left over in memory.
            MainForm.opt = new options();
            MainForm.loadlist();
            Assert.True(MainForm.opt.random);
            Assert.False(MainForm.opt.ontime);
            Assert.Equal(3, MainForm.opt.changeinterval);
        }
    }
}
