namespace LORRATEC
{
    partial class InfoForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.lProductName = new System.Windows.Forms.Label();
            this.lVersion = new System.Windows.Forms.Label();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lProductName
            // 
            this.lProductName.AutoSize = true;
            this.lProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lProductName.Location = new System.Drawing.Point(20, 20);
            this.lProductName.Name = "lProductName";
            this.lProductName.Size = new System.Drawing.Size(260, 20);
            this.lProductName.TabIndex = 0;
            this.lProductName.Text = "Fantasy Game Quest Creator";
            // 
            // lVersion
            // 
            this.lVersion.AutoSize = true;
            this.lVersion.Location = new System.Drawing.Point(20, 55);
            this.lVersion.Name = "lVersion";
            this.lVersion.Size = new System.Drawing.Size(100, 13);
            this.lVersion.TabIndex = 1;
            this.lVersion.Text = "Version " + System.Windows.Forms.Application.ProductVersion;
            // 
            // bClose
            // 
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bClose.Location = new System.Drawing.Point(205, 90);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 25);
            this.bClose.TabIndex = 2;
            this.bClose.Text = "Schließen";
            this.bClose.UseVisualStyleBackColor = true;
            // 
            // InfoForm
            // 
            this.AcceptButton = this.bClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(300, 130);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.lVersion);
            this.Controls.Add(this.lProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lProductName;
        private System.Windows.Forms.Label lVersion;
        private System.Windows.Forms.Button bClose;
    }
}
