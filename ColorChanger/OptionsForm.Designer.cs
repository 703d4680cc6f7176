namespace ColorChanger
{
    partial class OptionsForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.randombox = new System.Windows.Forms.CheckBox();
            this.ontimebox = new System.Windows.Forms.CheckBox();
            this.intervalbox = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.okbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.intervalbox)).BeginInit();
            this.SuspendLayout();
            // 
            // randombox
            // 
            this.randombox.Location = new System.Drawing.Point(12, 12);
            this.randombox.Name = "randombox";
            this.randombox.Size = new System.Drawing.Size(200, 24);
            this.randombox.Text = "Random order";
            // 
            // ontimebox
            // 
            this.ontimebox.Location = new System.Drawing.Point(12, 42);
            this.ontimebox.Name = "ontimebox";
            this.ontimebox.Size = new System.Drawing.Size(200, 24);
            this.ontimebox.Text = "Change on time";
            // 
            // intervalbox
            // 
            this.intervalbox.Location = new System.Drawing.Point(12, 72);
            this.intervalbox.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.intervalbox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.intervalbox.Name = "intervalbox";
            this.intervalbox.Size = new System.Drawing.Size(60, 20);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(78, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 20);
            this.label1.Text = "minutes";
            // 
            // okbutton
            // 
            this.okbutton.Location = new System.Drawing.Point(137, 104);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(75, 23);
            this.okbutton.Text = "OK";
            this.okbutton.Click += new System.EventHandler(this.okbutton_Click);
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 139);
            this.Controls.Add(this.randombox);
            this.Controls.Add(this.ontimebox);
            this.Controls.Add(this.intervalbox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.okbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "OptionsForm";
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.intervalbox)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.CheckBox randombox;
        private System.Windows.Forms.CheckBox ontimebox;
        private System.Windows.Forms.NumericUpDown intervalbox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button okbutton;
        #endregion
    }
}
