namespace LORRATEC
{
    partial class PrintOptions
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
            this.lDrucker = new System.Windows.Forms.Label();
            this.tbDrucker = new System.Windows.Forms.TextBox();
            this.lPapier = new System.Windows.Forms.Label();
            this.nudPapierBreite = new System.Windows.Forms.NumericUpDown();
            this.nudPapierHoehe = new System.Windows.Forms.NumericUpDown();
            this.cbLandscape = new System.Windows.Forms.CheckBox();
            this.cbUserDefined = new System.Windows.Forms.CheckBox();
            this.lRandLinks = new System.Windows.Forms.Label();
            this.nudRandLinks = new System.Windows.Forms.NumericUpDown();
            this.lRandRechts = new System.Windows.Forms.Label();
            this.nudRandRechts = new System.Windows.Forms.NumericUpDown();
            this.lRandOben = new System.Windows.Forms.Label();
            this.nudRandOben = new System.Windows.Forms.NumericUpDown();
            this.lRandUnten = new System.Windows.Forms.Label();
            this.nudRandUnten = new System.Windows.Forms.NumericUpDown();
            this.lAbstand = new System.Windows.Forms.Label();
            this.nudAbstand = new System.Windows.Forms.NumericUpDown();
            this.lSeitenbilder = new System.Windows.Forms.Label();
            this.lSchriftgroesse = new System.Windows.Forms.Label();
            this.nudSchriftgroesse = new System.Windows.Forms.NumericUpDown();
            this.lRand = new System.Windows.Forms.Label();
            this.nudRand = new System.Windows.Forms.NumericUpDown();
            this.lFormat = new System.Windows.Forms.Label();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.bVorschau = new System.Windows.Forms.Button();
            this.bDrucken = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.pdPages = new System.Drawing.Printing.PrintDocument();
            this.ppdPages = new System.Windows.Forms.PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.nudPapierBreite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPapierHoehe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandRechts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandOben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandUnten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAbstand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSchriftgroesse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRand)).BeginInit();
            this.SuspendLayout();
            // 
            // lDrucker
            // 
            this.lDrucker.AutoSize = true;
            this.lDrucker.Location = new System.Drawing.Point(12, 15);
            this.lDrucker.Name = "lDrucker";
            this.lDrucker.TabIndex = 0;
            this.lDrucker.Text = "Drucker";
            // 
            // tbDrucker
            // 
            this.tbDrucker.Location = new System.Drawing.Point(180, 12);
            this.tbDrucker.Name = "tbDrucker";
            this.tbDrucker.Size = new System.Drawing.Size(230, 20);
            this.tbDrucker.TabIndex = 1;
            // 
            // lPapier
            // 
            this.lPapier.AutoSize = true;
            this.lPapier.Location = new System.Drawing.Point(12, 43);
            this.lPapier.Name = "lPapier";
            this.lPapier.TabIndex = 2;
            this.lPapier.Text = "Papier (1/100 Zoll)";
            // 
            // nudPapierBreite
            // 
            this.nudPapierBreite.Location = new System.Drawing.Point(180, 40);
            this.nudPapierBreite.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.nudPapierBreite.Name = "nudPapierBreite";
            this.nudPapierBreite.Size = new System.Drawing.Size(70, 20);
            this.nudPapierBreite.TabIndex = 3;
            // 
            // nudPapierHoehe
            // 
            this.nudPapierHoehe.Location = new System.Drawing.Point(260, 40);
            this.nudPapierHoehe.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.nudPapierHoehe.Name = "nudPapierHoehe";
            this.nudPapierHoehe.Size = new System.Drawing.Size(70, 20);
            this.nudPapierHoehe.TabIndex = 4;
            // 
            // cbLandscape
            // 
            this.cbLandscape.AutoSize = true;
            this.cbLandscape.Location = new System.Drawing.Point(12, 68);
            this.cbLandscape.Name = "cbLandscape";
            this.cbLandscape.TabIndex = 5;
            this.cbLandscape.Text = "Querformat";
            this.cbLandscape.UseVisualStyleBackColor = true;
            // 
            // cbUserDefined
            // 
            this.cbUserDefined.AutoSize = true;
            this.cbUserDefined.Location = new System.Drawing.Point(180, 68);
            this.cbUserDefined.Name = "cbUserDefined";
            this.cbUserDefined.TabIndex = 6;
            this.cbUserDefined.Text = "Pergament unter der Karte (Abstand)";
            this.cbUserDefined.UseVisualStyleBackColor = true;
            // 
            // lRandLinks
            // 
            this.lRandLinks.AutoSize = true;
            this.lRandLinks.Location = new System.Drawing.Point(12, 99);
            this.lRandLinks.Name = "lRandLinks";
            this.lRandLinks.TabIndex = 7;
            this.lRandLinks.Text = "Rand links";
            // 
            // nudRandLinks
            // 
            this.nudRandLinks.Location = new System.Drawing.Point(180, 96);
            this.nudRandLinks.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudRandLinks.Name = "nudRandLinks";
            this.nudRandLinks.Size = new System.Drawing.Size(70, 20);
            this.nudRandLinks.TabIndex = 8;
            // 
            // lRandRechts
            // 
            this.lRandRechts.AutoSize = true;
            this.lRandRechts.Location = new System.Drawing.Point(260, 99);
            this.lRandRechts.Name = "lRandRechts";
            this.lRandRechts.TabIndex = 9;
            this.lRandRechts.Text = "Rand rechts";
            // 
            // nudRandRechts
            // 
            this.nudRandRechts.Location = new System.Drawing.Point(340, 96);
            this.nudRandRechts.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudRandRechts.Name = "nudRandRechts";
            this.nudRandRechts.Size = new System.Drawing.Size(70, 20);
            this.nudRandRechts.TabIndex = 10;
            // 
            // lRandOben
            // 
            this.lRandOben.AutoSize = true;
            this.lRandOben.Location = new System.Drawing.Point(12, 127);
            this.lRandOben.Name = "lRandOben";
            this.lRandOben.TabIndex = 11;
            this.lRandOben.Text = "Rand oben";
            // 
            // nudRandOben
            // 
            this.nudRandOben.Location = new System.Drawing.Point(180, 124);
            this.nudRandOben.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudRandOben.Name = "nudRandOben";
            this.nudRandOben.Size = new System.Drawing.Size(70, 20);
            this.nudRandOben.TabIndex = 12;
            // 
            // lRandUnten
            // 
            this.lRandUnten.AutoSize = true;
            this.lRandUnten.Location = new System.Drawing.Point(260, 127);
            this.lRandUnten.Name = "lRandUnten";
            this.lRandUnten.TabIndex = 13;
            this.lRandUnten.Text = "Rand unten";
            // 
            // nudRandUnten
            // 
            this.nudRandUnten.Location = new System.Drawing.Point(340, 124);
            this.nudRandUnten.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudRandUnten.Name = "nudRandUnten";
            this.nudRandUnten.Size = new System.Drawing.Size(70, 20);
            this.nudRandUnten.TabIndex = 14;
            // 
            // lAbstand
            // 
            this.lAbstand.AutoSize = true;
            this.lAbstand.Location = new System.Drawing.Point(12, 155);
            this.lAbstand.Name = "lAbstand";
            this.lAbstand.TabIndex = 15;
            this.lAbstand.Text = "Abstand Karte - Pergament";
            // 
            // nudAbstand
            // 
            this.nudAbstand.Location = new System.Drawing.Point(180, 152);
            this.nudAbstand.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudAbstand.Name = "nudAbstand";
            this.nudAbstand.Size = new System.Drawing.Size(70, 20);
            this.nudAbstand.TabIndex = 16;
            // 
            // lSeitenbilder
            // 
            this.lSeitenbilder.AutoSize = true;
            this.lSeitenbilder.Location = new System.Drawing.Point(12, 195);
            this.lSeitenbilder.Name = "lSeitenbilder";
            this.lSeitenbilder.TabIndex = 17;
            this.lSeitenbilder.Text = "Seitenbilder";
            // 
            // lSchriftgroesse
            // 
            this.lSchriftgroesse.AutoSize = true;
            this.lSchriftgroesse.Location = new System.Drawing.Point(12, 223);
            this.lSchriftgroesse.Name = "lSchriftgroesse";
            this.lSchriftgroesse.TabIndex = 18;
            this.lSchriftgroesse.Text = "Schriftgröße";
            // 
            // nudSchriftgroesse
            // 
            this.nudSchriftgroesse.Location = new System.Drawing.Point(180, 220);
            this.nudSchriftgroesse.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.nudSchriftgroesse.Name = "nudSchriftgroesse";
            this.nudSchriftgroesse.Size = new System.Drawing.Size(70, 20);
            this.nudSchriftgroesse.TabIndex = 19;
            this.nudSchriftgroesse.Value = new decimal(new int[] { 36, 0, 0, 0 });
            // 
            // lRand
            // 
            this.lRand.AutoSize = true;
            this.lRand.Location = new System.Drawing.Point(12, 251);
            this.lRand.Name = "lRand";
            this.lRand.TabIndex = 20;
            this.lRand.Text = "Ränder (cm)";
            // 
            // nudRand
            // 
            this.nudRand.DecimalPlaces = 1;
            this.nudRand.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudRand.Location = new System.Drawing.Point(180, 248);
            this.nudRand.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudRand.Name = "nudRand";
            this.nudRand.Size = new System.Drawing.Size(70, 20);
            this.nudRand.TabIndex = 21;
            this.nudRand.Value = new decimal(new int[] { 15, 0, 0, 65536 });
            // 
            // lFormat
            // 
            this.lFormat.AutoSize = true;
            this.lFormat.Location = new System.Drawing.Point(12, 279);
            this.lFormat.Name = "lFormat";
            this.lFormat.TabIndex = 22;
            this.lFormat.Text = "Format";
            // 
            // cbFormat
            // 
            this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormat.Items.AddRange(new object[] {
            "0 Hochformat",
            "1 Querformat, halbe Größe",
            "2 Heft"});
            this.cbFormat.Location = new System.Drawing.Point(180, 276);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(230, 21);
            this.cbFormat.TabIndex = 23;
            // 
            // bVorschau
            // 
            this.bVorschau.Click += new System.EventHandler(this.BVorschau_Click);
            this.bVorschau.Location = new System.Drawing.Point(180, 304);
            this.bVorschau.Name = "bVorschau";
            this.bVorschau.Size = new System.Drawing.Size(90, 25);
            this.bVorschau.TabIndex = 24;
            this.bVorschau.Text = "Vorschau";
            this.bVorschau.UseVisualStyleBackColor = true;
            // 
            // bDrucken
            // 
            this.bDrucken.Click += new System.EventHandler(this.BDrucken_Click);
            this.bDrucken.Location = new System.Drawing.Point(280, 304);
            this.bDrucken.Name = "bDrucken";
            this.bDrucken.Size = new System.Drawing.Size(90, 25);
            this.bDrucken.TabIndex = 25;
            this.bDrucken.Text = "Drucken";
            this.bDrucken.UseVisualStyleBackColor = true;
            // 
            // bOK
            // 
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Location = new System.Drawing.Point(320, 348);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(90, 25);
            this.bOK.TabIndex = 26;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            // 
            // pdPages
            // 
            this.pdPages.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.PdPages_BeginPrint);
            this.pdPages.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PdPages_PrintPage);
            this.pdPages.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.PdPages_QueryPageSettings);
            // 
            // ppdPages
            // 
            this.ppdPages.ClientSize = new System.Drawing.Size(800, 600);
            this.ppdPages.Document = this.pdPages;
            this.ppdPages.Name = "ppdPages";
            this.ppdPages.Visible = false;
            // 
            // PrintOptions
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 385);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bDrucken);
            this.Controls.Add(this.bVorschau);
            this.Controls.Add(this.cbFormat);
            this.Controls.Add(this.lFormat);
            this.Controls.Add(this.nudRand);
            this.Controls.Add(this.lRand);
            this.Controls.Add(this.nudSchriftgroesse);
            this.Controls.Add(this.lSchriftgroesse);
            this.Controls.Add(this.lSeitenbilder);
            this.Controls.Add(this.nudAbstand);
            this.Controls.Add(this.lAbstand);
            this.Controls.Add(this.nudRandUnten);
            this.Controls.Add(this.lRandUnten);
            this.Controls.Add(this.nudRandOben);
            this.Controls.Add(this.lRandOben);
            this.Controls.Add(this.nudRandRechts);
            this.Controls.Add(this.lRandRechts);
            this.Controls.Add(this.nudRandLinks);
            this.Controls.Add(this.lRandLinks);
            this.Controls.Add(this.cbUserDefined);
            this.Controls.Add(this.cbLandscape);
            this.Controls.Add(this.nudPapierHoehe);
            this.Controls.Add(this.nudPapierBreite);
            this.Controls.Add(this.lPapier);
            this.Controls.Add(this.tbDrucker);
            this.Controls.Add(this.lDrucker);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Druckeinstellungen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintOptions_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.PrintOptions_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.nudPapierBreite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPapierHoehe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandRechts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandOben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandUnten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAbstand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSchriftgroesse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRand)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lDrucker;
        private System.Windows.Forms.TextBox tbDrucker;
        private System.Windows.Forms.Label lPapier;
        private System.Windows.Forms.NumericUpDown nudPapierBreite;
        private System.Windows.Forms.NumericUpDown nudPapierHoehe;
        private System.Windows.Forms.CheckBox cbLandscape;
        private System.Windows.Forms.CheckBox cbUserDefined;
        private System.Windows.Forms.Label lRandLinks;
        private System.Windows.Forms.NumericUpDown nudRandLinks;
        private System.Windows.Forms.Label lRandRechts;
        private System.Windows.Forms.NumericUpDown nudRandRechts;
        private System.Windows.Forms.Label lRandOben;
        private System.Windows.Forms.NumericUpDown nudRandOben;
        private System.Windows.Forms.Label lRandUnten;
        private System.Windows.Forms.NumericUpDown nudRandUnten;
        private System.Windows.Forms.Label lAbstand;
        private System.Windows.Forms.NumericUpDown nudAbstand;
        private System.Windows.Forms.Label lSeitenbilder;
        private System.Windows.Forms.Label lSchriftgroesse;
        private System.Windows.Forms.NumericUpDown nudSchriftgroesse;
        private System.Windows.Forms.Label lRand;
        private System.Windows.Forms.NumericUpDown nudRand;
        private System.Windows.Forms.Label lFormat;
        private System.Windows.Forms.ComboBox cbFormat;
        private System.Windows.Forms.Button bVorschau;
        private System.Windows.Forms.Button bDrucken;
        private System.Windows.Forms.Button bOK;
        private System.Drawing.Printing.PrintDocument pdPages;
        private System.Windows.Forms.PrintPreviewDialog ppdPages;
    }
}
