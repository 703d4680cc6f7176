namespace ColorChanger
{
    partial class About
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.titlelabel = new System.Windows.Forms.Label();
            this.versionlabel = new System.Windows.Forms.Label();
            this.okbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // titlelabel
            // 
            this.titlelabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.titlelabel.Location = new System.Drawing.Point(12, 12);
            this.titlelabel.Name = "titlelabel";
            this.titlelabel.Size = new System.Drawing.Size(200, 20);
            this.titlelabel.Text = "Windows 7 Color Changer";
            // 
            // versionlabel
            // 
            this.versionlabel.Location = new System.Drawing.Point(12, 38);
            this.versionlabel.Name = "versionlabel";
            this.versionlabel.Size = new System.Drawing.Size(200, 20);
            // 
            // okbutton
            // 
            this.okbutton.Location = new System.Drawing.Point(137, 66);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(75, 23);
            this.okbutton.Text = "OK";
            this.okbutton.Click += new System.EventHandler(this.okbutton_Click);
            // 
            // About
            // 
            this.AcceptButton = this.okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 101);
            this.Controls.Add(this.titlelabel);
            this.Controls.Add(this.versionlabel);
            this.Controls.Add(this.okbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "About";
            this.Text = "About";
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.Label titlelabel;
        private System.Windows.Forms.Label versionlabel;
        private System.Windows.Forms.Button okbutton;
        #endregion
    }
}
