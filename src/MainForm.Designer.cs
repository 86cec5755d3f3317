namespace NorlaTro
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btConfigure = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btConfigure
            // 
            this.btConfigure.Location = new System.Drawing.Point(12, 12);
            this.btConfigure.Name = "btConfigure";
            this.btConfigure.Size = new System.Drawing.Size(100, 23);
            this.btConfigure.TabIndex = 0;
            this.btConfigure.Text = "Configure";
            this.btConfigure.UseVisualStyleBackColor = true;
            this.btConfigure.Click += new System.EventHandler(this.btConfigure_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 81);
            this.Controls.Add(this.btConfigure);
            this.Name = "MainForm";
            this.Text = "NorlaTro";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btConfigure;
    }
}
