namespace LORRATEC {
    partial class RoomSettings {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomSettings));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("", 0);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("", 1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("", 2);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("", 3);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("", 4);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("", 5);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("", 6);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("", 7);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("", 8);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("", 9);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("", 10);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("", 11);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("", 12);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("", 13);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("", 14);
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("", 15);
            this.ilBorderStyle = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cbRoomColor = new System.Windows.Forms.GroupBox();
            this.bRoomColor = new System.Windows.Forms.Button();
            this.gbBorderColor = new System.Windows.Forms.GroupBox();
            this.bBorderColor = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bClose = new System.Windows.Forms.Button();
            this.gbBorderWidth = new System.Windows.Forms.GroupBox();
            this.tbBorderWidth = new System.Windows.Forms.TrackBar();
            this.lBorderWidth = new System.Windows.Forms.Label();
            this.gbTransparency = new System.Windows.Forms.GroupBox();
            this.tbTransparency = new System.Windows.Forms.TrackBar();
            this.lTransparency = new System.Windows.Forms.Label();
            this.gbBorderStyle = new System.Windows.Forms.GroupBox();
            this.lvBorderStyle = new System.Windows.Forms.ListView();
            this.bRotate = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.cbRoomColor.SuspendLayout();
            this.gbBorderColor.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbBorderWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBorderWidth)).BeginInit();
            this.gbTransparency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTransparency)).BeginInit();
            this.gbBorderStyle.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilBorderStyle
            // 
            this.ilBorderStyle.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBorderStyle.ImageStream")));
            this.ilBorderStyle.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBorderStyle.Images.SetKeyName(0, "RahmenNone.png");
            this.ilBorderStyle.Images.SetKeyName(1, "RahmenLeft.png");
            this.ilBorderStyle.Images.SetKeyName(2, "RahmenTop.png");
            this.ilBorderStyle.Images.SetKeyName(3, "RahmenLT.png");
            this.ilBorderStyle.Images.SetKeyName(4, "RahmenRight.png");
            this.ilBorderStyle.Images.SetKeyName(5, "RahmenLR.png");
            this.ilBorderStyle.Images.SetKeyName(6, "RahmenTR.png");
            this.ilBorderStyle.Images.SetKeyName(7, "RahmenNotBottom.png");
            this.ilBorderStyle.Images.SetKeyName(8, "RahmenBottom.png");
            this.ilBorderStyle.Images.SetKeyName(9, "RahmenLB.png");
            this.ilBorderStyle.Images.SetKeyName(10, "RahmenTB.png");
            this.ilBorderStyle.Images.SetKeyName(11, "RahmenNotRight.png");
            this.ilBorderStyle.Images.SetKeyName(12, "RahmenBR.png");
            this.ilBorderStyle.Images.SetKeyName(13, "RahmenNotTop.png");
            this.ilBorderStyle.Images.SetKeyName(14, "RahmenNotLeft.png");
            this.ilBorderStyle.Images.SetKeyName(15, "RahmenVoll.png");
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cbRoomColor);
            this.splitContainer1.Panel1.Controls.Add(this.gbBorderColor);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.gbBorderWidth);
            this.splitContainer1.Panel1.Controls.Add(this.gbTransparency);
            this.splitContainer1.Panel1.Controls.Add(this.gbBorderStyle);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.bRotate);
            this.splitContainer1.Size = new System.Drawing.Size(829, 433);
            this.splitContainer1.SplitterDistance = 373;
            this.splitContainer1.TabIndex = 11;
            // 
            // cbRoomColor
            // 
            this.cbRoomColor.Controls.Add(this.bRoomColor);
            this.cbRoomColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbRoomColor.Location = new System.Drawing.Point(0, 335);
            this.cbRoomColor.Name = "cbRoomColor";
            this.cbRoomColor.Size = new System.Drawing.Size(179, 57);
            this.cbRoomColor.TabIndex = 7;
            this.cbRoomColor.TabStop = false;
            this.cbRoomColor.Text = "Room Color";
            // 
            // bRoomColor
            // 
            this.bRoomColor.BackColor = System.Drawing.Color.White;
            this.bRoomColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bRoomColor.Location = new System.Drawing.Point(3, 16);
            this.bRoomColor.Name = "bRoomColor";
            this.bRoomColor.Size = new System.Drawing.Size(173, 38);
            this.bRoomColor.TabIndex = 0;
            this.bRoomColor.Text = "Farbe wählen";
            this.bRoomColor.UseVisualStyleBackColor = false;
            this.bRoomColor.Click += new System.EventHandler(this.bRoomColor_Click);
            // 
            // gbBorderColor
            // 
            this.gbBorderColor.Controls.Add(this.bBorderColor);
            this.gbBorderColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbBorderColor.Location = new System.Drawing.Point(185, 335);
            this.gbBorderColor.Name = "gbBorderColor";
            this.gbBorderColor.Size = new System.Drawing.Size(188, 57);
            this.gbBorderColor.TabIndex = 8;
            this.gbBorderColor.TabStop = false;
            this.gbBorderColor.Text = "Border Color";
            // 
            // bBorderColor
            // 
            this.bBorderColor.BackColor = System.Drawing.Color.Black;
            this.bBorderColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bBorderColor.ForeColor = System.Drawing.Color.White;
            this.bBorderColor.Location = new System.Drawing.Point(3, 16);
            this.bBorderColor.Name = "bBorderColor";
            this.bBorderColor.Size = new System.Drawing.Size(182, 38);
            this.bBorderColor.TabIndex = 0;
            this.bBorderColor.Text = "Farbe wählen";
            this.bBorderColor.UseVisualStyleBackColor = false;
            this.bBorderColor.Click += new System.EventHandler(this.bBorderColor_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 392);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(373, 41);
            this.panel1.TabIndex = 11;
            // 
            // bClose
            // 
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bClose.Location = new System.Drawing.Point(3, 3);
            this.bClose.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(367, 35);
            this.bClose.TabIndex = 10;
            this.bClose.Text = "Schließen";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // gbBorderWidth
            // 
            this.gbBorderWidth.Controls.Add(this.tbBorderWidth);
            this.gbBorderWidth.Controls.Add(this.lBorderWidth);
            this.gbBorderWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBorderWidth.Location = new System.Drawing.Point(0, 274);
            this.gbBorderWidth.Name = "gbBorderWidth";
            this.gbBorderWidth.Size = new System.Drawing.Size(373, 61);
            this.gbBorderWidth.TabIndex = 6;
            this.gbBorderWidth.TabStop = false;
            this.gbBorderWidth.Text = "Border Width";
            // 
            // tbBorderWidth
            // 
            this.tbBorderWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBorderWidth.Location = new System.Drawing.Point(3, 16);
            this.tbBorderWidth.Maximum = 150;
            this.tbBorderWidth.Name = "tbBorderWidth";
            this.tbBorderWidth.Size = new System.Drawing.Size(332, 42);
            this.tbBorderWidth.TabIndex = 3;
            this.tbBorderWidth.Value = 12;
            this.tbBorderWidth.Scroll += new System.EventHandler(this.tbBorderWidth_Scroll);
            this.tbBorderWidth.ValueChanged += new System.EventHandler(this.tbBorderWidth_ValueChanged);
            // 
            // lBorderWidth
            // 
            this.lBorderWidth.Dock = System.Windows.Forms.DockStyle.Right;
            this.lBorderWidth.Location = new System.Drawing.Point(335, 16);
            this.lBorderWidth.Name = "lBorderWidth";
            this.lBorderWidth.Size = new System.Drawing.Size(35, 42);
            this.lBorderWidth.TabIndex = 4;
            this.lBorderWidth.Text = "12";
            // 
            // gbTransparency
            // 
            this.gbTransparency.Controls.Add(this.tbTransparency);
            this.gbTransparency.Controls.Add(this.lTransparency);
            this.gbTransparency.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTransparency.Location = new System.Drawing.Point(0, 213);
            this.gbTransparency.Name = "gbTransparency";
            this.gbTransparency.Size = new System.Drawing.Size(373, 61);
            this.gbTransparency.TabIndex = 5;
            this.gbTransparency.TabStop = false;
            this.gbTransparency.Text = "Transparency";
            // 
            // tbTransparency
            // 
            this.tbTransparency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTransparency.Location = new System.Drawing.Point(3, 16);
            this.tbTransparency.Maximum = 100;
            this.tbTransparency.Name = "tbTransparency";
            this.tbTransparency.Size = new System.Drawing.Size(332, 42);
            this.tbTransparency.TabIndex = 2;
            this.tbTransparency.ValueChanged += new System.EventHandler(this.tbTransparency_ValueChanged);
            // 
            // lTransparency
            // 
            this.lTransparency.Dock = System.Windows.Forms.DockStyle.Right;
            this.lTransparency.Location = new System.Drawing.Point(335, 16);
            this.lTransparency.Name = "lTransparency";
            this.lTransparency.Size = new System.Drawing.Size(35, 42);
            this.lTransparency.TabIndex = 3;
            this.lTransparency.Text = "0%";
            // 
            // gbBorderStyle
            // 
            this.gbBorderStyle.Controls.Add(this.lvBorderStyle);
            this.gbBorderStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBorderStyle.Location = new System.Drawing.Point(0, 0);
            this.gbBorderStyle.Name = "gbBorderStyle";
            this.gbBorderStyle.Size = new System.Drawing.Size(373, 213);
            this.gbBorderStyle.TabIndex = 4;
            this.gbBorderStyle.TabStop = false;
            this.gbBorderStyle.Text = "Border Style";
            // 
            // lvBorderStyle
            // 
            this.lvBorderStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBorderStyle.HideSelection = false;
            this.lvBorderStyle.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16});
            this.lvBorderStyle.LargeImageList = this.ilBorderStyle;
            this.lvBorderStyle.Location = new System.Drawing.Point(3, 16);
            this.lvBorderStyle.MultiSelect = false;
            this.lvBorderStyle.Name = "lvBorderStyle";
            this.lvBorderStyle.Size = new System.Drawing.Size(367, 194);
            this.lvBorderStyle.SmallImageList = this.ilBorderStyle;
            this.lvBorderStyle.TabIndex = 1;
            this.lvBorderStyle.TileSize = new System.Drawing.Size(168, 50);
            this.lvBorderStyle.UseCompatibleStateImageBehavior = false;
            this.lvBorderStyle.SelectedIndexChanged += new System.EventHandler(this.lvBorderStyle_SelectedIndexChanged);
            // 
            // bRotate
            // 
            this.bRotate.Location = new System.Drawing.Point(147, 385);
            this.bRotate.Name = "bRotate";
            this.bRotate.Size = new System.Drawing.Size(75, 23);
            this.bRotate.TabIndex = 0;
            this.bRotate.Text = "bRotate";
            this.bRotate.UseVisualStyleBackColor = true;
            this.bRotate.Visible = false;
            // 
            // RoomSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 433);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "RoomSettings";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Room Settings";
            this.Shown += new System.EventHandler(this.RoomSettings_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.cbRoomColor.ResumeLayout(false);
            this.gbBorderColor.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gbBorderWidth.ResumeLayout(false);
            this.gbBorderWidth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBorderWidth)).EndInit();
            this.gbTransparency.ResumeLayout(false);
            this.gbTransparency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTransparency)).EndInit();
            this.gbBorderStyle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList ilBorderStyle;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox cbRoomColor;
        private System.Windows.Forms.Button bRoomColor;
        private System.Windows.Forms.GroupBox gbBorderColor;
        private System.Windows.Forms.Button bBorderColor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.GroupBox gbBorderWidth;
        private System.Windows.Forms.TrackBar tbBorderWidth;
        private System.Windows.Forms.Label lBorderWidth;
        private System.Windows.Forms.GroupBox gbTransparency;
        private System.Windows.Forms.TrackBar tbTransparency;
        private System.Windows.Forms.Label lTransparency;
        private System.Windows.Forms.GroupBox gbBorderStyle;
        private System.Windows.Forms.ListView lvBorderStyle;
        private System.Windows.Forms.Button bRotate;
    }
}
