namespace LORRATEC
{
    partial class CampaignDialogue
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.GBBitmap = new System.Windows.Forms.GroupBox();
            this.PBCover = new System.Windows.Forms.PictureBox();
            this.BLoadImage = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbAdventures = new System.Windows.Forms.ListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bDown = new System.Windows.Forms.Button();
            this.bRemove = new System.Windows.Forms.Button();
            this.bAdd = new System.Windows.Forms.Button();
            this.bUp = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TPPrologue = new System.Windows.Forms.TabPage();
            this.tbPrologue = new System.Windows.Forms.TextBox();
            this.TPEpilogue = new System.Windows.Forms.TabPage();
            this.tbEpilogue = new System.Windows.Forms.TextBox();
            this.TPRules = new System.Windows.Forms.TabPage();
            this.TBRemarks = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.GBColor = new System.Windows.Forms.GroupBox();
            this.BChangeColor = new System.Windows.Forms.Button();
            this.GBAuthor = new System.Windows.Forms.GroupBox();
            this.TBAuthor = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TBTitle2 = new System.Windows.Forms.TextBox();
            this.TBTitle1 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BLoadCampaign = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bSaveHtml = new System.Windows.Forms.Button();
            this.BPrintCampaign = new System.Windows.Forms.Button();
            this.bSaveCampaign = new System.Windows.Forms.Button();
            this.ofdAdventure = new System.Windows.Forms.OpenFileDialog();
            this.fbdDestFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.CDChangeColor = new System.Windows.Forms.ColorDialog();
            this.OFDLoadImage = new System.Windows.Forms.OpenFileDialog();
            this.SFDSaveCampaign = new System.Windows.Forms.SaveFileDialog();
            this.OFDOpenCampaign = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.GBBitmap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBCover)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.TPPrologue.SuspendLayout();
            this.TPEpilogue.SuspendLayout();
            this.TPRules.SuspendLayout();
            this.panel2.SuspendLayout();
            this.GBColor.SuspendLayout();
            this.GBAuthor.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.GBBitmap);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(908, 326);
            this.panel1.TabIndex = 2;
            // 
            // GBBitmap
            // 
            this.GBBitmap.Controls.Add(this.PBCover);
            this.GBBitmap.Controls.Add(this.BLoadImage);
            this.GBBitmap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GBBitmap.Location = new System.Drawing.Point(681, 0);
            this.GBBitmap.Name = "GBBitmap";
            this.GBBitmap.Size = new System.Drawing.Size(227, 326);
            this.GBBitmap.TabIndex = 5;
            this.GBBitmap.TabStop = false;
            this.GBBitmap.Text = "Cover";
            // 
            // PBCover
            // 
            this.PBCover.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PBCover.Location = new System.Drawing.Point(3, 16);
            this.PBCover.Name = "PBCover";
            this.PBCover.Size = new System.Drawing.Size(221, 284);
            this.PBCover.TabIndex = 0;
            this.PBCover.TabStop = false;
            // 
            // BLoadImage
            // 
            this.BLoadImage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BLoadImage.Location = new System.Drawing.Point(3, 300);
            this.BLoadImage.Name = "BLoadImage";
            this.BLoadImage.Size = new System.Drawing.Size(221, 23);
            this.BLoadImage.TabIndex = 1;
            this.BLoadImage.Text = "Bild laden";
            this.BLoadImage.UseVisualStyleBackColor = true;
            this.BLoadImage.Click += new System.EventHandler(this.BLoadImage_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbAdventures);
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Location = new System.Drawing.Point(352, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(329, 326);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Abenteuer";
            // 
            // lbAdventures
            // 
            this.lbAdventures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAdventures.FormattingEnabled = true;
            this.lbAdventures.Location = new System.Drawing.Point(3, 16);
            this.lbAdventures.Name = "lbAdventures";
            this.lbAdventures.Size = new System.Drawing.Size(262, 307);
            this.lbAdventures.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.bDown);
            this.panel3.Controls.Add(this.bRemove);
            this.panel3.Controls.Add(this.bAdd);
            this.panel3.Controls.Add(this.bUp);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(265, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(61, 307);
            this.panel3.TabIndex = 1;
            // 
            // bDown
            // 
            this.bDown.Dock = System.Windows.Forms.DockStyle.Top;
            this.bDown.Image = global::LORRATEC.Properties.Resources.down;
            this.bDown.Location = new System.Drawing.Point(0, 198);
            this.bDown.Name = "bDown";
            this.bDown.Size = new System.Drawing.Size(61, 66);
            this.bDown.TabIndex = 3;
            this.bDown.UseVisualStyleBackColor = true;
            this.bDown.Click += new System.EventHandler(this.bDown_Click);
            // 
            // bRemove
            // 
            this.bRemove.Dock = System.Windows.Forms.DockStyle.Top;
            this.bRemove.Image = global::LORRATEC.Properties.Resources.minus;
            this.bRemove.Location = new System.Drawing.Point(0, 132);
            this.bRemove.Name = "bRemove";
            this.bRemove.Size = new System.Drawing.Size(61, 66);
            this.bRemove.TabIndex = 2;
            this.bRemove.UseVisualStyleBackColor = true;
            this.bRemove.Click += new System.EventHandler(this.bRemove_Click);
            // 
            // bAdd
            // 
            this.bAdd.Dock = System.Windows.Forms.DockStyle.Top;
            this.bAdd.Image = global::LORRATEC.Properties.Resources.plus;
            this.bAdd.Location = new System.Drawing.Point(0, 66);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(61, 66);
            this.bAdd.TabIndex = 1;
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.BAdd_Click);
            // 
            // bUp
            // 
            this.bUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.bUp.Image = global::LORRATEC.Properties.Resources.up;
            this.bUp.Location = new System.Drawing.Point(0, 0);
            this.bUp.Name = "bUp";
            this.bUp.Size = new System.Drawing.Size(61, 66);
            this.bUp.TabIndex = 0;
            this.bUp.UseVisualStyleBackColor = true;
            this.bUp.Click += new System.EventHandler(this.bUp_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TPPrologue);
            this.tabControl1.Controls.Add(this.TPEpilogue);
            this.tabControl1.Controls.Add(this.TPRules);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(352, 326);
            this.tabControl1.TabIndex = 6;
            // 
            // TPPrologue
            // 
            this.TPPrologue.Controls.Add(this.tbPrologue);
            this.TPPrologue.Location = new System.Drawing.Point(4, 22);
            this.TPPrologue.Name = "TPPrologue";
            this.TPPrologue.Padding = new System.Windows.Forms.Padding(3);
            this.TPPrologue.Size = new System.Drawing.Size(344, 300);
            this.TPPrologue.TabIndex = 0;
            this.TPPrologue.Text = "Prolog";
            this.TPPrologue.UseVisualStyleBackColor = true;
            // 
            // tbPrologue
            // 
            this.tbPrologue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPrologue.Location = new System.Drawing.Point(3, 3);
            this.tbPrologue.Multiline = true;
            this.tbPrologue.Name = "tbPrologue";
            this.tbPrologue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbPrologue.Size = new System.Drawing.Size(338, 294);
            this.tbPrologue.TabIndex = 2;
            this.tbPrologue.TextChanged += new System.EventHandler(this.tbPrologue_TextChanged);
            // 
            // TPEpilogue
            // 
            this.TPEpilogue.Controls.Add(this.tbEpilogue);
            this.TPEpilogue.Location = new System.Drawing.Point(4, 22);
            this.TPEpilogue.Name = "TPEpilogue";
            this.TPEpilogue.Padding = new System.Windows.Forms.Padding(3);
            this.TPEpilogue.Size = new System.Drawing.Size(344, 300);
            this.TPEpilogue.TabIndex = 1;
            this.TPEpilogue.Text = "Epilog";
            this.TPEpilogue.UseVisualStyleBackColor = true;
            // 
            // tbEpilogue
            // 
            this.tbEpilogue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbEpilogue.Location = new System.Drawing.Point(3, 3);
            this.tbEpilogue.Multiline = true;
            this.tbEpilogue.Name = "tbEpilogue";
            this.tbEpilogue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbEpilogue.Size = new System.Drawing.Size(338, 294);
            this.tbEpilogue.TabIndex = 1;
            this.tbEpilogue.TextChanged += new System.EventHandler(this.tbEpilogue_TextChanged_1);
            // 
            // TPRules
            // 
            this.TPRules.Controls.Add(this.TBRemarks);
            this.TPRules.Location = new System.Drawing.Point(4, 22);
            this.TPRules.Name = "TPRules";
            this.TPRules.Size = new System.Drawing.Size(344, 300);
            this.TPRules.TabIndex = 2;
            this.TPRules.Text = "Erläuterungen";
            this.TPRules.UseVisualStyleBackColor = true;
            // 
            // TBRemarks
            // 
            this.TBRemarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBRemarks.Location = new System.Drawing.Point(0, 0);
            this.TBRemarks.Multiline = true;
            this.TBRemarks.Name = "TBRemarks";
            this.TBRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBRemarks.Size = new System.Drawing.Size(344, 300);
            this.TBRemarks.TabIndex = 2;
            this.TBRemarks.TextChanged += new System.EventHandler(this.TBRemarks_TextChanged);
            this.TBRemarks.Leave += new System.EventHandler(this.TBRemarks_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.GBColor);
            this.panel2.Controls.Add(this.GBAuthor);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(908, 44);
            this.panel2.TabIndex = 3;
            // 
            // GBColor
            // 
            this.GBColor.BackColor = System.Drawing.SystemColors.Control;
            this.GBColor.Controls.Add(this.BChangeColor);
            this.GBColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GBColor.Location = new System.Drawing.Point(783, 0);
            this.GBColor.Name = "GBColor";
            this.GBColor.Size = new System.Drawing.Size(125, 44);
            this.GBColor.TabIndex = 2;
            this.GBColor.TabStop = false;
            this.GBColor.Text = "Hintergrund";
            // 
            // BChangeColor
            // 
            this.BChangeColor.BackColor = System.Drawing.SystemColors.Control;
            this.BChangeColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BChangeColor.Location = new System.Drawing.Point(3, 16);
            this.BChangeColor.Name = "BChangeColor";
            this.BChangeColor.Size = new System.Drawing.Size(119, 25);
            this.BChangeColor.TabIndex = 0;
            this.BChangeColor.UseVisualStyleBackColor = false;
            this.BChangeColor.Click += new System.EventHandler(this.BChangeColor_Click);
            // 
            // GBAuthor
            // 
            this.GBAuthor.Controls.Add(this.TBAuthor);
            this.GBAuthor.Dock = System.Windows.Forms.DockStyle.Left;
            this.GBAuthor.Location = new System.Drawing.Point(583, 0);
            this.GBAuthor.Name = "GBAuthor";
            this.GBAuthor.Size = new System.Drawing.Size(200, 44);
            this.GBAuthor.TabIndex = 1;
            this.GBAuthor.TabStop = false;
            this.GBAuthor.Text = "Autor";
            // 
            // TBAuthor
            // 
            this.TBAuthor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBAuthor.Location = new System.Drawing.Point(3, 16);
            this.TBAuthor.Name = "TBAuthor";
            this.TBAuthor.Size = new System.Drawing.Size(194, 20);
            this.TBAuthor.TabIndex = 0;
            this.TBAuthor.TextChanged += new System.EventHandler(this.TBAuthor_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TBTitle2);
            this.groupBox1.Controls.Add(this.TBTitle1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(583, 44);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Titel";
            // 
            // TBTitle2
            // 
            this.TBTitle2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBTitle2.Location = new System.Drawing.Point(291, 16);
            this.TBTitle2.Name = "TBTitle2";
            this.TBTitle2.Size = new System.Drawing.Size(289, 20);
            this.TBTitle2.TabIndex = 1;
            this.TBTitle2.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
            this.TBTitle2.Leave += new System.EventHandler(this.TBTitle2_Leave);
            // 
            // TBTitle1
            // 
            this.TBTitle1.Dock = System.Windows.Forms.DockStyle.Left;
            this.TBTitle1.Location = new System.Drawing.Point(3, 16);
            this.TBTitle1.Name = "TBTitle1";
            this.TBTitle1.Size = new System.Drawing.Size(288, 20);
            this.TBTitle1.TabIndex = 0;
            this.TBTitle1.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.BLoadCampaign);
            this.panel4.Controls.Add(this.bClose);
            this.panel4.Controls.Add(this.bSaveHtml);
            this.panel4.Controls.Add(this.BPrintCampaign);
            this.panel4.Controls.Add(this.bSaveCampaign);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 370);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(908, 49);
            this.panel4.TabIndex = 4;
            // 
            // BLoadCampaign
            // 
            this.BLoadCampaign.Location = new System.Drawing.Point(193, 6);
            this.BLoadCampaign.Name = "BLoadCampaign";
            this.BLoadCampaign.Size = new System.Drawing.Size(184, 37);
            this.BLoadCampaign.TabIndex = 4;
            this.BLoadCampaign.Text = "Kampagne laden";
            this.BLoadCampaign.UseVisualStyleBackColor = true;
            this.BLoadCampaign.Click += new System.EventHandler(this.BLoadCampaign_Click);
            // 
            // bClose
            // 
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bClose.Location = new System.Drawing.Point(737, 6);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(167, 37);
            this.bClose.TabIndex = 3;
            this.bClose.Text = "Dialog schließen";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bSaveHtml
            // 
            this.bSaveHtml.Location = new System.Drawing.Point(383, 6);
            this.bSaveHtml.Name = "bSaveHtml";
            this.bSaveHtml.Size = new System.Drawing.Size(167, 37);
            this.bSaveHtml.TabIndex = 2;
            this.bSaveHtml.Text = "Als HTML speichern";
            this.bSaveHtml.UseVisualStyleBackColor = true;
            this.bSaveHtml.Click += new System.EventHandler(this.bSaveHtml_Click);
            // 
            // BPrintCampaign
            // 
            this.BPrintCampaign.Cursor = System.Windows.Forms.Cursors.Default;
            this.BPrintCampaign.Location = new System.Drawing.Point(556, 6);
            this.BPrintCampaign.Name = "BPrintCampaign";
            this.BPrintCampaign.Size = new System.Drawing.Size(175, 37);
            this.BPrintCampaign.TabIndex = 1;
            this.BPrintCampaign.Text = "Kampagne drucken";
            this.BPrintCampaign.UseVisualStyleBackColor = true;
            this.BPrintCampaign.Click += new System.EventHandler(this.PrintButtonClick);
            // 
            // bSaveCampaign
            // 
            this.bSaveCampaign.Location = new System.Drawing.Point(3, 6);
            this.bSaveCampaign.Name = "bSaveCampaign";
            this.bSaveCampaign.Size = new System.Drawing.Size(184, 37);
            this.bSaveCampaign.TabIndex = 0;
            this.bSaveCampaign.Text = "Kampagne speichern";
            this.bSaveCampaign.UseVisualStyleBackColor = true;
            this.bSaveCampaign.Click += new System.EventHandler(this.bSaveCampaign_Click);
            // 
            // OFDOpenCampaign
            // 
            this.OFDOpenCampaign.FileName = "openFileDialog1";
            // 
            // CampaignDialogue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 419);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CampaignDialogue";
            this.Text = "Kampagne erstellen";
            this.Shown += new System.EventHandler(this.CampaignDialogue_Shown);
            this.panel1.ResumeLayout(false);
            this.GBBitmap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBCover)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.TPPrologue.ResumeLayout(false);
            this.TPPrologue.PerformLayout();
            this.TPEpilogue.ResumeLayout(false);
            this.TPEpilogue.PerformLayout();
            this.TPRules.ResumeLayout(false);
            this.TPRules.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.GBColor.ResumeLayout(false);
            this.GBAuthor.ResumeLayout(false);
            this.GBAuthor.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox TBTitle1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button bDown;
        private System.Windows.Forms.Button bRemove;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.Button bUp;
        private System.Windows.Forms.ListBox lbAdventures;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bSaveHtml;
        private System.Windows.Forms.Button BPrintCampaign;
        private System.Windows.Forms.Button bSaveCampaign;
        private System.Windows.Forms.OpenFileDialog ofdAdventure;
        private System.Windows.Forms.FolderBrowserDialog fbdDestFolder;
        private System.Windows.Forms.GroupBox GBAuthor;
        private System.Windows.Forms.TextBox TBAuthor;
        private System.Windows.Forms.Button BLoadCampaign;
        private System.Windows.Forms.GroupBox GBBitmap;
        private System.Windows.Forms.PictureBox PBCover;
        private System.Windows.Forms.GroupBox GBColor;
        private System.Windows.Forms.Button BChangeColor;
        private System.Windows.Forms.ColorDialog CDChangeColor;
        private System.Windows.Forms.Button BLoadImage;
        private System.Windows.Forms.OpenFileDialog OFDLoadImage;
        private System.Windows.Forms.SaveFileDialog SFDSaveCampaign;
        private System.Windows.Forms.OpenFileDialog OFDOpenCampaign;
        private System.Windows.Forms.TextBox TBTitle2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage TPPrologue;
        private System.Windows.Forms.TextBox tbPrologue;
        private System.Windows.Forms.TabPage TPEpilogue;
        private System.Windows.Forms.TextBox tbEpilogue;
        private System.Windows.Forms.TabPage TPRules;
        private System.Windows.Forms.TextBox TBRemarks;
    }
}
