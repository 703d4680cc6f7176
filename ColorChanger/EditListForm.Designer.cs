namespace ColorChanger
{
    partial class EditListForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.addbutton = new System.Windows.Forms.Button();
            this.removebutton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.colorbutton = new System.Windows.Forms.Button();
            this.opacitybar = new System.Windows.Forms.TrackBar();
            this.transpbox = new System.Windows.Forms.CheckBox();
            this.savebutton = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opacitybar)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(12, 12);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(200, 225);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.showselected);
            // 
            // addbutton
            // 
            this.addbutton.Location = new System.Drawing.Point(12, 245);
            this.addbutton.Name = "addbutton";
            this.addbutton.Size = new System.Drawing.Size(95, 23);
            this.addbutton.Text = "Add";
            this.addbutton.Click += new System.EventHandler(this.addbutton_Click);
            // 
            // removebutton
            // 
            this.removebutton.Location = new System.Drawing.Point(117, 245);
            this.removebutton.Name = "removebutton";
            this.removebutton.Size = new System.Drawing.Size(95, 23);
            this.removebutton.Text = "Remove";
            this.removebutton.Click += new System.EventHandler(this.removebutton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(224, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(224, 172);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(65, 65);
            // 
            // colorbutton
            // 
            this.colorbutton.Location = new System.Drawing.Point(299, 172);
            this.colorbutton.Name = "colorbutton";
            this.colorbutton.Size = new System.Drawing.Size(75, 23);
            this.colorbutton.Text = "Colour...";
            this.colorbutton.Click += new System.EventHandler(this.colorbutton_Click);
            // 
            // opacitybar
            // 
            this.opacitybar.Location = new System.Drawing.Point(299, 200);
            this.opacitybar.Maximum = 255;
            this.opacitybar.Name = "opacitybar";
            this.opacitybar.Size = new System.Drawing.Size(165, 45);
            this.opacitybar.TickFrequency = 16;
            this.opacitybar.ValueChanged += new System.EventHandler(this.opacitybar_ValueChanged);
            // 
            // transpbox
            // 
            this.transpbox.Location = new System.Drawing.Point(384, 172);
            this.transpbox.Name = "transpbox";
            this.transpbox.Size = new System.Drawing.Size(90, 24);
            this.transpbox.Text = "Transparent";
            this.transpbox.CheckedChanged += new System.EventHandler(this.transpbox_CheckedChanged);
            // 
            // savebutton
            // 
            this.savebutton.Location = new System.Drawing.Point(389, 245);
            this.savebutton.Name = "savebutton";
            this.savebutton.Size = new System.Drawing.Size(75, 23);
            this.savebutton.Text = "Save";
            this.savebutton.Click += new System.EventHandler(this.savebutton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            this.openFileDialog1.Multiselect = true;
            // 
            // EditListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 280);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.addbutton);
            this.Controls.Add(this.removebutton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.colorbutton);
            this.Controls.Add(this.opacitybar);
            this.Controls.Add(this.transpbox);
            this.Controls.Add(this.savebutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "EditListForm";
            this.Text = "Setup wallpapers";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opacitybar)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button addbutton;
        private System.Windows.Forms.Button removebutton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button colorbutton;
        private System.Windows.Forms.TrackBar opacitybar;
        private System.Windows.Forms.CheckBox transpbox;
        private System.Windows.Forms.Button savebutton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        #endregion
    }
}
