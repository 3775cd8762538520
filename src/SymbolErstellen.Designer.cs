namespace LORRATEC
{
    partial class SymbolErstellen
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
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lSuchbegriffe = new System.Windows.Forms.Label();
            this.tbSuchbegriffe = new System.Windows.Forms.TextBox();
            this.lBreite = new System.Windows.Forms.Label();
            this.nudBreite = new System.Windows.Forms.NumericUpDown();
            this.lHoehe = new System.Windows.Forms.Label();
            this.nudHoehe = new System.Windows.Forms.NumericUpDown();
            this.bBild = new System.Windows.Forms.Button();
            this.bFitSize = new System.Windows.Forms.Button();
            this.pbVorschau = new System.Windows.Forms.PictureBox();
            this.bSpeichern = new System.Windows.Forms.Button();
            this.bAbbrechen = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.nudBreite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHoehe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVorschau)).BeginInit();
            this.SuspendLayout();
            // 
            // lName
            // 
            this.lName.AutoSize = true;
            this.lName.Location = new System.Drawing.Point(12, 15);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(38, 13);
            this.lName.TabIndex = 0;
            this.lName.Text = "Name:";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(120, 12);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(150, 20);
            this.tbName.TabIndex = 1;
            // 
            // lSuchbegriffe
            // 
            this.lSuchbegriffe.AutoSize = true;
            this.lSuchbegriffe.Location = new System.Drawing.Point(12, 41);
            this.lSuchbegriffe.Name = "lSuchbegriffe";
            this.lSuchbegriffe.Size = new System.Drawing.Size(70, 13);
            this.lSuchbegriffe.TabIndex = 2;
            this.lSuchbegriffe.Text = "Suchbegriffe:";
            // 
            // tbSuchbegriffe
            // 
            this.tbSuchbegriffe.Location = new System.Drawing.Point(120, 38);
            this.tbSuchbegriffe.Name = "tbSuchbegriffe";
            this.tbSuchbegriffe.Size = new System.Drawing.Size(150, 20);
            this.tbSuchbegriffe.TabIndex = 3;
            // 
            // lBreite
            // 
            this.lBreite.AutoSize = true;
            this.lBreite.Location = new System.Drawing.Point(12, 67);
            this.lBreite.Name = "lBreite";
            this.lBreite.Size = new System.Drawing.Size(80, 13);
            this.lBreite.TabIndex = 4;
            this.lBreite.Text = "Breite (Felder):";
            // 
            // nudBreite
            // 
            this.nudBreite.Location = new System.Drawing.Point(120, 65);
            this.nudBreite.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudBreite.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBreite.Name = "nudBreite";
            this.nudBreite.Size = new System.Drawing.Size(60, 20);
            this.nudBreite.TabIndex = 5;
            this.nudBreite.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lHoehe
            // 
            this.lHoehe.AutoSize = true;
            this.lHoehe.Location = new System.Drawing.Point(12, 93);
            this.lHoehe.Name = "lHoehe";
            this.lHoehe.Size = new System.Drawing.Size(77, 13);
            this.lHoehe.TabIndex = 6;
            this.lHoehe.Text = "Höhe (Felder):";
            // 
            // nudHoehe
            // 
            this.nudHoehe.Location = new System.Drawing.Point(120, 91);
            this.nudHoehe.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudHoehe.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHoehe.Name = "nudHoehe";
            this.nudHoehe.Size = new System.Drawing.Size(60, 20);
            this.nudHoehe.TabIndex = 7;
            this.nudHoehe.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // bBild
            // 
            this.bBild.Location = new System.Drawing.Point(12, 125);
            this.bBild.Name = "bBild";
            this.bBild.Size = new System.Drawing.Size(120, 25);
            this.bBild.TabIndex = 8;
            this.bBild.Text = "Bild wählen ...";
            this.bBild.UseVisualStyleBackColor = true;
            this.bBild.Click += new System.EventHandler(this.BBild_Click);
            // 
            // bFitSize
            // 
            this.bFitSize.Location = new System.Drawing.Point(140, 125);
            this.bFitSize.Name = "bFitSize";
            this.bFitSize.Size = new System.Drawing.Size(130, 25);
            this.bFitSize.TabIndex = 9;
            this.bFitSize.Text = "Vorschau anpassen";
            this.bFitSize.UseVisualStyleBackColor = true;
            this.bFitSize.Click += new System.EventHandler(this.BFitSize_Click);
            // 
            // pbVorschau
            // 
            this.pbVorschau.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbVorschau.Location = new System.Drawing.Point(285, 12);
            this.pbVorschau.Name = "pbVorschau";
            this.pbVorschau.Size = new System.Drawing.Size(200, 200);
            this.pbVorschau.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVorschau.TabIndex = 10;
            this.pbVorschau.TabStop = false;
            // 
            // bSpeichern
            // 
            this.bSpeichern.Location = new System.Drawing.Point(12, 187);
            this.bSpeichern.Name = "bSpeichern";
            this.bSpeichern.Size = new System.Drawing.Size(120, 25);
            this.bSpeichern.TabIndex = 11;
            this.bSpeichern.Text = "Speichern";
            this.bSpeichern.UseVisualStyleBackColor = true;
            this.bSpeichern.Click += new System.EventHandler(this.BSpeichern_Click);
            // 
            // bAbbrechen
            // 
            this.bAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAbbrechen.Location = new System.Drawing.Point(140, 187);
            this.bAbbrechen.Name = "bAbbrechen";
            this.bAbbrechen.Size = new System.Drawing.Size(130, 25);
            this.bAbbrechen.TabIndex = 12;
            this.bAbbrechen.Text = "Abbrechen";
            this.bAbbrechen.UseVisualStyleBackColor = true;
            // 
            // SymbolErstellen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAbbrechen;
            this.ClientSize = new System.Drawing.Size(497, 224);
            this.Controls.Add(this.bAbbrechen);
            this.Controls.Add(this.bSpeichern);
            this.Controls.Add(this.pbVorschau);
            this.Controls.Add(this.bFitSize);
            this.Controls.Add(this.bBild);
            this.Controls.Add(this.nudHoehe);
            this.Controls.Add(this.lHoehe);
            this.Controls.Add(this.nudBreite);
            this.Controls.Add(this.lBreite);
            this.Controls.Add(this.tbSuchbegriffe);
            this.Controls.Add(this.lSuchbegriffe);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SymbolErstellen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Symbol-Editor";
            ((System.ComponentModel.ISupportInitialize)(this.nudBreite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHoehe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVorschau)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lSuchbegriffe;
        private System.Windows.Forms.TextBox tbSuchbegriffe;
        private System.Windows.Forms.Label lBreite;
        private System.Windows.Forms.NumericUpDown nudBreite;
        private System.Windows.Forms.Label lHoehe;
        private System.Windows.Forms.NumericUpDown nudHoehe;
        private System.Windows.Forms.Button bBild;
        private System.Windows.Forms.Button bFitSize;
        private System.Windows.Forms.PictureBox pbVorschau;
        private System.Windows.Forms.Button bSpeichern;
        private System.Windows.Forms.Button bAbbrechen;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
