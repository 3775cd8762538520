namespace LORRATEC
{
    partial class MainForm
    {
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SpielGrafiken = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.msMainMenu = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewStandard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewOriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewDnD = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewWideFloors = new System.Windows.Forms.ToolStripMenuItem();
            this.neuOhneRäumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRecentlyUsed = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExportGraphics = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveToBitmapFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopyToClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveToHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrintOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExtras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPreparedLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOriginalBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWideFloors = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiEditSymbol = new System.Windows.Forms.ToolStripMenuItem();
            this.kampagneErstellenändernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLanguages = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFaq = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.gbDir = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.llChangeSV = new System.Windows.Forms.LinkLabel();
            this.bChangeSD = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lSearchFor = new System.Windows.Forms.Label();
            this.cbSuchtext = new System.Windows.Forms.ComboBox();
            this.bStartSearch = new System.Windows.Forms.Button();
            this.gbInsertObject = new System.Windows.Forms.GroupBox();
            this.lvSymbols = new System.Windows.Forms.ListView();
            this.llObjectInsert = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbLoadSymbols = new System.Windows.Forms.ProgressBar();
            this.bDeleteSymbols = new System.Windows.Forms.Button();
            this.gbUsedTiles = new System.Windows.Forms.GroupBox();
            this.lbUsedTiles = new System.Windows.Forms.ListBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.bRotateChosenObject = new System.Windows.Forms.Button();
            this.pMapPictureBox = new System.Windows.Forms.Panel();
            this.tcOptions = new System.Windows.Forms.TabControl();
            this.tpRooms = new System.Windows.Forms.TabPage();
            this.lRoomWidth = new System.Windows.Forms.Label();
            this.BreiteUpDown = new System.Windows.Forms.NumericUpDown();
            this.lRoomHeight = new System.Windows.Forms.Label();
            this.HoeheUpDown = new System.Windows.Forms.NumericUpDown();
            this.cbRoomType = new System.Windows.Forms.ComboBox();
            this.bCreateRoom = new System.Windows.Forms.Button();
            this.cbShowGrid = new System.Windows.Forms.CheckBox();
            this.cbFixRooms = new System.Windows.Forms.CheckBox();
            this.cbFixColors = new System.Windows.Forms.CheckBox();
            this.cbFixSymbols = new System.Windows.Forms.CheckBox();
            this.llRoomInsert = new System.Windows.Forms.LinkLabel();
            this.pRoomColor = new System.Windows.Forms.Panel();
            this.lChooseColor = new System.Windows.Forms.Label();
            this.bRoomColor = new System.Windows.Forms.Button();
            this.bBorderColor = new System.Windows.Forms.Button();
            this.llColor = new System.Windows.Forms.LinkLabel();
            this.lvBorderStyle = new System.Windows.Forms.ListView();
            this.lBorderWidth = new System.Windows.Forms.Label();
            this.lBorderWidthValue = new System.Windows.Forms.Label();
            this.tbBorderWidth = new System.Windows.Forms.TrackBar();
            this.lTransparency = new System.Windows.Forms.Label();
            this.lTransparencyValue = new System.Windows.Forms.Label();
            this.tbTransparency = new System.Windows.Forms.TrackBar();
            this.tbBorderOffset = new System.Windows.Forms.TrackBar();
            this.tpRoomGroups = new System.Windows.Forms.TabPage();
            this.lGroups = new System.Windows.Forms.Label();
            this.tbGroupName = new System.Windows.Forms.TextBox();
            this.bCreateGroup = new System.Windows.Forms.Button();
            this.cbGroupList = new System.Windows.Forms.ComboBox();
            this.bDeleteGroup = new System.Windows.Forms.Button();
            this.bSaveGroup = new System.Windows.Forms.Button();
            this.bLoadGroup = new System.Windows.Forms.Button();
            this.lMoveGroup = new System.Windows.Forms.Label();
            this.bMoveGroupUp = new System.Windows.Forms.Button();
            this.bMoveGroupLeft = new System.Windows.Forms.Button();
            this.bMoveGroupRight = new System.Windows.Forms.Button();
            this.bMoveGroupDown = new System.Windows.Forms.Button();
            this.bRotateGroup = new System.Windows.Forms.Button();
            this.tpRemarks = new System.Windows.Forms.TabPage();
            this.bInsertRemark = new System.Windows.Forms.Button();
            this.llRemarks = new System.Windows.Forms.LinkLabel();
            this.tpInsertText = new System.Windows.Forms.TabPage();
            this.lTextFontSize = new System.Windows.Forms.Label();
            this.tbText = new System.Windows.Forms.TextBox();
            this.bInsertText = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.rbTextAlign0 = new System.Windows.Forms.RadioButton();
            this.rbTextAlign1 = new System.Windows.Forms.RadioButton();
            this.rbTextAlign2 = new System.Windows.Forms.RadioButton();
            this.rbTextAlign3 = new System.Windows.Forms.RadioButton();
            this.rbTextAlign4 = new System.Windows.Forms.RadioButton();
            this.rbTextAlign5 = new System.Windows.Forms.RadioButton();
            this.rbTextAlign6 = new System.Windows.Forms.RadioButton();
            this.rbTextAlign7 = new System.Windows.Forms.RadioButton();
            this.rbTextAlign8 = new System.Windows.Forms.RadioButton();
            this.cbDrawBorder = new System.Windows.Forms.CheckBox();
            this.llText = new System.Windows.Forms.LinkLabel();
            this.tpSymbol = new System.Windows.Forms.TabPage();
            this.bColorSymbol = new System.Windows.Forms.Button();
            this.pSymbolColor = new System.Windows.Forms.Panel();
            this.llColorSymbol = new System.Windows.Forms.LinkLabel();
            this.tpZoom = new System.Windows.Forms.TabPage();
            this.tbarZoom = new System.Windows.Forms.TrackBar();
            this.bZoomFit = new System.Windows.Forms.Button();
            this.cbAutoZoom = new System.Windows.Forms.CheckBox();
            this.llZoom = new System.Windows.Forms.LinkLabel();
            this.tpMapSize = new System.Windows.Forms.TabPage();
            this.lMapWidth = new System.Windows.Forms.Label();
            this.nudSpielfeldBreite = new System.Windows.Forms.NumericUpDown();
            this.lMapHeight = new System.Windows.Forms.Label();
            this.nudSpielfeldHoehe = new System.Windows.Forms.NumericUpDown();
            this.llChangeSize = new System.Windows.Forms.LinkLabel();
            this.bSaveStandard = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.bRLhoch = new System.Windows.Forms.Button();
            this.bRLlinks = new System.Windows.Forms.Button();
            this.bRLrechts = new System.Windows.Forms.Button();
            this.bRLrunter = new System.Windows.Forms.Button();
            this.llMvLayout = new System.Windows.Forms.LinkLabel();
            this.gbMapBorders = new System.Windows.Forms.GroupBox();
            this.lLeftMargin = new System.Windows.Forms.Label();
            this.nudLeftMargin = new System.Windows.Forms.NumericUpDown();
            this.lRightMargin = new System.Windows.Forms.Label();
            this.nudRightMargin = new System.Windows.Forms.NumericUpDown();
            this.lTopMargin = new System.Windows.Forms.Label();
            this.nudTopMargin = new System.Windows.Forms.NumericUpDown();
            this.lBottomMargin = new System.Windows.Forms.Label();
            this.nudBottomMargin = new System.Windows.Forms.NumericUpDown();
            this.lOwnBoard = new System.Windows.Forms.Label();
            this.tbOwnBoardFileName = new System.Windows.Forms.TextBox();
            this.bBrowseOwnBoards = new System.Windows.Forms.Button();
            this.bDeleteBackgroundImage = new System.Windows.Forms.Button();
            this.lPixelsPerField = new System.Windows.Forms.Label();
            this.nudPixelsPerField = new System.Windows.Forms.NumericUpDown();
            this.bShowRemarks = new System.Windows.Forms.Button();
            this.pBem = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.gbAddRems = new System.Windows.Forms.GroupBox();
            this.tbAddRem = new System.Windows.Forms.TextBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.gbWanderingMonster = new System.Windows.Forms.GroupBox();
            this.tbRoaming = new System.Windows.Forms.TextBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.gbIntroducingText = new System.Windows.Forms.GroupBox();
            this.tbDesc = new System.Windows.Forms.TextBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.gbTitle = new System.Windows.Forms.GroupBox();
            this.tbTitel = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lDescriptions = new System.Windows.Forms.Label();
            this.llDescription = new System.Windows.Forms.LinkLabel();
            this.bHideRemarks = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.msMainMenu.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.gbDir.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbInsertObject.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbUsedTiles.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tcOptions.SuspendLayout();
            this.tpRooms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BreiteUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoeheUpDown)).BeginInit();
            this.pRoomColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBorderWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTransparency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBorderOffset)).BeginInit();
            this.tpRoomGroups.SuspendLayout();
            this.tpRemarks.SuspendLayout();
            this.tpInsertText.SuspendLayout();
            this.tpSymbol.SuspendLayout();
            this.tpZoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarZoom)).BeginInit();
            this.tpMapSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpielfeldBreite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpielfeldHoehe)).BeginInit();
            this.panel11.SuspendLayout();
            this.gbMapBorders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeftMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRightMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTopMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBottomMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPixelsPerField)).BeginInit();
            this.pBem.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel19.SuspendLayout();
            this.gbAddRems.SuspendLayout();
            this.panel21.SuspendLayout();
            this.gbWanderingMonster.SuspendLayout();
            this.panel17.SuspendLayout();
            this.gbIntroducingText.SuspendLayout();
            this.panel9.SuspendLayout();
            this.gbTitle.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMainMenu
            // 
            this.msMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiExtras,
            this.tsmiHelp});
            this.msMainMenu.Location = new System.Drawing.Point(0, 0);
            this.msMainMenu.Name = "msMainMenu";
            this.msMainMenu.Size = new System.Drawing.Size(1340, 24);
            this.msMainMenu.TabIndex = 0;
            this.msMainMenu.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNew,
            this.tsmiOpen,
            this.toolStripSeparator8,
            this.tsmiRecentlyUsed,
            this.toolStripSeparator9,
            this.tsmiSave,
            this.tsmiSaveAs,
            this.toolStripSeparator3,
            this.tsmiExportGraphics,
            this.tsmiSaveToHTML,
            this.toolStripSeparator4,
            this.tsmiPrintOptions,
            this.tsmiPrintPreview,
            this.tsmiPrint,
            this.toolStripSeparator6,
            this.tsmiExit});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(46, 20);
            this.tsmiFile.Text = "Datei";
            // 
            // tsmiNew
            // 
            this.tsmiNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNewStandard,
            this.tsmiNewOriginal,
            this.tsmiNewDnD,
            this.tsmiNewWideFloors,
            this.neuOhneRäumeToolStripMenuItem});
            this.tsmiNew.Name = "tsmiNew";
            this.tsmiNew.Size = new System.Drawing.Size(220, 22);
            this.tsmiNew.Text = "Neu";
            // 
            // tsmiNewStandard
            // 
            this.tsmiNewStandard.Name = "tsmiNewStandard";
            this.tsmiNewStandard.Size = new System.Drawing.Size(180, 22);
            this.tsmiNewStandard.Text = "Standard";
            this.tsmiNewStandard.Click += new System.EventHandler(this.CreateNewStandardGame);
            // 
            // tsmiNewOriginal
            // 
            this.tsmiNewOriginal.Name = "tsmiNewOriginal";
            this.tsmiNewOriginal.Size = new System.Drawing.Size(180, 22);
            this.tsmiNewOriginal.Text = "Originalbrett";
            this.tsmiNewOriginal.Click += new System.EventHandler(this.NewOriginalBoard_Click);
            // 
            // tsmiNewDnD
            // 
            this.tsmiNewDnD.Name = "tsmiNewDnD";
            this.tsmiNewDnD.Size = new System.Drawing.Size(180, 22);
            this.tsmiNewDnD.Text = "DnD";
            this.tsmiNewDnD.Click += new System.EventHandler(this.TsmiNewDnD_Click);
            // 
            // tsmiNewWideFloors
            // 
            this.tsmiNewWideFloors.Name = "tsmiNewWideFloors";
            this.tsmiNewWideFloors.Size = new System.Drawing.Size(180, 22);
            this.tsmiNewWideFloors.Text = "Breite Flure";
            this.tsmiNewWideFloors.Click += new System.EventHandler(this.NewWideFloors_Click);
            // 
            // neuOhneRäumeToolStripMenuItem
            // 
            this.neuOhneRäumeToolStripMenuItem.Name = "neuOhneRäumeToolStripMenuItem";
            this.neuOhneRäumeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.neuOhneRäumeToolStripMenuItem.Text = "Neu ohne Räume";
            this.neuOhneRäumeToolStripMenuItem.Click += new System.EventHandler(this.neuOhneRäumeToolStripMenuItem_Click);
            // 
            // tsmiOpen
            // 
            this.tsmiOpen.Name = "tsmiOpen";
            this.tsmiOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsmiOpen.Size = new System.Drawing.Size(220, 22);
            this.tsmiOpen.Text = "Öffnen";
            this.tsmiOpen.Click += new System.EventHandler(this.TsmiOpen_click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(217, 6);
            // 
            // tsmiRecentlyUsed
            // 
            this.tsmiRecentlyUsed.Name = "tsmiRecentlyUsed";
            this.tsmiRecentlyUsed.Size = new System.Drawing.Size(220, 22);
            this.tsmiRecentlyUsed.Text = "Zuletzt verwendet";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(217, 6);
            // 
            // tsmiSave
            // 
            this.tsmiSave.Name = "tsmiSave";
            this.tsmiSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsmiSave.Size = new System.Drawing.Size(220, 22);
            this.tsmiSave.Text = "Speichern";
            this.tsmiSave.Click += new System.EventHandler(this.SpeichernToolStripMenuItem_Click);
            // 
            // tsmiSaveAs
            // 
            this.tsmiSaveAs.Name = "tsmiSaveAs";
            this.tsmiSaveAs.Size = new System.Drawing.Size(220, 22);
            this.tsmiSaveAs.Text = "Speichern unter";
            this.tsmiSaveAs.Click += new System.EventHandler(this.SpeichernUnterToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // tsmiExportGraphics
            // 
            this.tsmiExportGraphics.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSaveToBitmapFile,
            this.tsmiCopyToClipboard});
            this.tsmiExportGraphics.Name = "tsmiExportGraphics";
            this.tsmiExportGraphics.Size = new System.Drawing.Size(220, 22);
            this.tsmiExportGraphics.Text = "Grafik exportieren";
            // 
            // tsmiSaveToBitmapFile
            // 
            this.tsmiSaveToBitmapFile.Name = "tsmiSaveToBitmapFile";
            this.tsmiSaveToBitmapFile.Size = new System.Drawing.Size(200, 22);
            this.tsmiSaveToBitmapFile.Text = "Als Bilddatei speichern";
            this.tsmiSaveToBitmapFile.Click += new System.EventHandler(this.GrafikExportierenToolStripMenuItem_Click);
            // 
            // tsmiCopyToClipboard
            // 
            this.tsmiCopyToClipboard.Name = "tsmiCopyToClipboard";
            this.tsmiCopyToClipboard.Size = new System.Drawing.Size(200, 22);
            this.tsmiCopyToClipboard.Text = "In die Zwischenablage";
            this.tsmiCopyToClipboard.Click += new System.EventHandler(this.TsmiCopyToClipboard_Click);
            // 
            // tsmiSaveToHTML
            // 
            this.tsmiSaveToHTML.Name = "tsmiSaveToHTML";
            this.tsmiSaveToHTML.Size = new System.Drawing.Size(220, 22);
            this.tsmiSaveToHTML.Text = "Als HTML speichern";
            this.tsmiSaveToHTML.Click += new System.EventHandler(this.TsmiSaveToHTML_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(217, 6);
            // 
            // tsmiPrintOptions
            // 
            this.tsmiPrintOptions.Name = "tsmiPrintOptions";
            this.tsmiPrintOptions.Size = new System.Drawing.Size(220, 22);
            this.tsmiPrintOptions.Text = "Druckeinstellungen";
            this.tsmiPrintOptions.Click += new System.EventHandler(this.TsmiPrintOptions_Click);
            // 
            // tsmiPrintPreview
            // 
            this.tsmiPrintPreview.Name = "tsmiPrintPreview";
            this.tsmiPrintPreview.Size = new System.Drawing.Size(220, 22);
            this.tsmiPrintPreview.Text = "Druckvorschau";
            this.tsmiPrintPreview.Click += new System.EventHandler(this.TsmiDruckvorschau_Click);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tsmiPrint.Size = new System.Drawing.Size(220, 22);
            this.tsmiPrint.Text = "Drucken";
            this.tsmiPrint.Click += new System.EventHandler(this.DruckenToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(217, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(220, 22);
            this.tsmiExit.Text = "Beenden";
            this.tsmiExit.Click += new System.EventHandler(this.BeendenToolStripMenuItem_Click);
            // 
            // tsmiExtras
            // 
            this.tsmiExtras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSaveLayout,
            this.tsmiOpenLayout,
            this.tsmiPreparedLayout,
            this.toolStripMenuItem2,
            this.tsmiEditSymbol,
            this.kampagneErstellenändernToolStripMenuItem,
            this.toolStripMenuItem7,
            this.tsmiLanguages});
            this.tsmiExtras.Name = "tsmiExtras";
            this.tsmiExtras.Size = new System.Drawing.Size(50, 20);
            this.tsmiExtras.Text = "Extras";
            // 
            // tsmiSaveLayout
            // 
            this.tsmiSaveLayout.Name = "tsmiSaveLayout";
            this.tsmiSaveLayout.Size = new System.Drawing.Size(230, 22);
            this.tsmiSaveLayout.Text = "Raumlayout speichern";
            this.tsmiSaveLayout.Click += new System.EventHandler(this.LayoutSpeichernToolStripMenuItem_Click);
            // 
            // tsmiOpenLayout
            // 
            this.tsmiOpenLayout.Name = "tsmiOpenLayout";
            this.tsmiOpenLayout.Size = new System.Drawing.Size(230, 22);
            this.tsmiOpenLayout.Text = "Raumlayout laden";
            this.tsmiOpenLayout.Click += new System.EventHandler(this.LayoutLadenToolStripMenuItem_Click);
            // 
            // tsmiPreparedLayout
            // 
            this.tsmiPreparedLayout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOriginalBoard,
            this.tsmiWideFloors});
            this.tsmiPreparedLayout.Name = "tsmiPreparedLayout";
            this.tsmiPreparedLayout.Size = new System.Drawing.Size(230, 22);
            this.tsmiPreparedLayout.Text = "Vorbereitete Layouts";
            // 
            // tsmiOriginalBoard
            // 
            this.tsmiOriginalBoard.Name = "tsmiOriginalBoard";
            this.tsmiOriginalBoard.Size = new System.Drawing.Size(150, 22);
            this.tsmiOriginalBoard.Text = "Originalbrett";
            this.tsmiOriginalBoard.Click += new System.EventHandler(this.TsmiOriginalBoard_Click);
            // 
            // tsmiWideFloors
            // 
            this.tsmiWideFloors.Name = "tsmiWideFloors";
            this.tsmiWideFloors.Size = new System.Drawing.Size(150, 22);
            this.tsmiWideFloors.Text = "Breite Flure";
            this.tsmiWideFloors.Click += new System.EventHandler(this.TsmiWideFloors_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(227, 6);
            // 
            // tsmiEditSymbol
            // 
            this.tsmiEditSymbol.Name = "tsmiEditSymbol";
            this.tsmiEditSymbol.Size = new System.Drawing.Size(230, 22);
            this.tsmiEditSymbol.Text = "Symbol-Editor";
            this.tsmiEditSymbol.Click += new System.EventHandler(this.SymbolErstellenToolStripMenuItem_Click);
            // 
            // kampagneErstellenändernToolStripMenuItem
            // 
            this.kampagneErstellenändernToolStripMenuItem.Name = "kampagneErstellenändernToolStripMenuItem";
            this.kampagneErstellenändernToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.kampagneErstellenändernToolStripMenuItem.Text = "Kampagne erstellen/ändern";
            this.kampagneErstellenändernToolStripMenuItem.Click += new System.EventHandler(this.KampagneErstellenÄndernToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(227, 6);
            // 
            // tsmiLanguages
            // 
            this.tsmiLanguages.Name = "tsmiLanguages";
            this.tsmiLanguages.Size = new System.Drawing.Size(230, 22);
            this.tsmiLanguages.Text = "Sprachen";
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenHelp,
            this.tsmiFaq,
            this.toolStripSeparator5,
            this.tsmiInfo});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(44, 20);
            this.tsmiHelp.Text = "Hilfe";
            // 
            // tsmiOpenHelp
            // 
            this.tsmiOpenHelp.Enabled = false;
            this.tsmiOpenHelp.Name = "tsmiOpenHelp";
            this.tsmiOpenHelp.Size = new System.Drawing.Size(150, 22);
            this.tsmiOpenHelp.Text = "Hilfe öffnen";
            // 
            // tsmiFaq
            // 
            this.tsmiFaq.Enabled = false;
            this.tsmiFaq.Name = "tsmiFaq";
            this.tsmiFaq.Size = new System.Drawing.Size(150, 22);
            this.tsmiFaq.Text = "FAQ";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(147, 6);
            // 
            // tsmiInfo
            // 
            this.tsmiInfo.Name = "tsmiInfo";
            this.tsmiInfo.Size = new System.Drawing.Size(150, 22);
            this.tsmiInfo.Text = "Info";
            this.tsmiInfo.Click += new System.EventHandler(this.InfoToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.bShowRemarks);
            this.splitContainer1.Panel2.Controls.Add(this.pBem);
            this.splitContainer1.Size = new System.Drawing.Size(1340, 826);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 1;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.gbDir);
            this.splitContainer3.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.gbInsertObject);
            this.splitContainer3.Panel2.Controls.Add(this.gbUsedTiles);
            this.splitContainer3.Size = new System.Drawing.Size(330, 826);
            this.splitContainer3.SplitterDistance = 300;
            this.splitContainer3.TabIndex = 0;
            // 
            // gbDir
            // 
            this.gbDir.Controls.Add(this.panel7);
            this.gbDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDir.Location = new System.Drawing.Point(0, 56);
            this.gbDir.Name = "gbDir";
            this.gbDir.Size = new System.Drawing.Size(330, 245);
            this.gbDir.TabIndex = 1;
            this.gbDir.TabStop = false;
            this.gbDir.Text = "Verzeichnis";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.llChangeSV);
            this.panel7.Controls.Add(this.bChangeSD);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(3, 212);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(324, 30);
            this.panel7.TabIndex = 0;
            // 
            // llChangeSV
            // 
            this.llChangeSV.AutoSize = true;
            this.llChangeSV.Location = new System.Drawing.Point(96, 9);
            this.llChangeSV.Name = "llChangeSV";
            this.llChangeSV.Size = new System.Drawing.Size(118, 13);
            this.llChangeSV.TabIndex = 1;
            this.llChangeSV.TabStop = true;
            this.llChangeSV.Text = "Suchverzeichnis ändern";
            this.llChangeSV.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LlChangeSV_LinkClicked);
            // 
            // bChangeSD
            // 
            this.bChangeSD.Location = new System.Drawing.Point(3, 3);
            this.bChangeSD.Name = "bChangeSD";
            this.bChangeSD.Size = new System.Drawing.Size(86, 25);
            this.bChangeSD.TabIndex = 0;
            this.bChangeSD.Text = "Ändern";
            this.bChangeSD.UseVisualStyleBackColor = true;
            this.bChangeSD.Click += new System.EventHandler(this.BChangeSD_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lSearchFor);
            this.panel2.Controls.Add(this.cbSuchtext);
            this.panel2.Controls.Add(this.bStartSearch);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(330, 56);
            this.panel2.TabIndex = 0;
            // 
            // lSearchFor
            // 
            this.lSearchFor.AutoSize = true;
            this.lSearchFor.Location = new System.Drawing.Point(6, 6);
            this.lSearchFor.Name = "lSearchFor";
            this.lSearchFor.Size = new System.Drawing.Size(70, 13);
            this.lSearchFor.TabIndex = 0;
            this.lSearchFor.Text = "Suchen nach:";
            // 
            // cbSuchtext
            // 
            this.cbSuchtext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSuchtext.FormattingEnabled = true;
            this.cbSuchtext.Location = new System.Drawing.Point(6, 24);
            this.cbSuchtext.Name = "cbSuchtext";
            this.cbSuchtext.Size = new System.Drawing.Size(226, 21);
            this.cbSuchtext.TabIndex = 2;
            this.cbSuchtext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbSuchtext_KeyDown);
            this.cbSuchtext.SelectedIndexChanged += new System.EventHandler(this.CbSuchtext_SelectedIndexChanged);
            // 
            // bStartSearch
            // 
            this.bStartSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bStartSearch.Location = new System.Drawing.Point(238, 22);
            this.bStartSearch.Name = "bStartSearch";
            this.bStartSearch.Size = new System.Drawing.Size(86, 25);
            this.bStartSearch.TabIndex = 1;
            this.bStartSearch.Text = "Suchen";
            this.bStartSearch.UseVisualStyleBackColor = true;
            this.bStartSearch.Click += new System.EventHandler(this.BStartSearch_Click);
            // 
            // gbInsertObject
            // 
            this.gbInsertObject.Controls.Add(this.lvSymbols);
            this.gbInsertObject.Controls.Add(this.llObjectInsert);
            this.gbInsertObject.Controls.Add(this.panel1);
            this.gbInsertObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbInsertObject.Location = new System.Drawing.Point(0, 0);
            this.gbInsertObject.Name = "gbInsertObject";
            this.gbInsertObject.Size = new System.Drawing.Size(330, 363);
            this.gbInsertObject.TabIndex = 0;
            this.gbInsertObject.TabStop = false;
            this.gbInsertObject.Text = "Symbole";
            // 
            // lvSymbols
            // 
            this.lvSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSymbols.HideSelection = false;
            this.lvSymbols.LargeImageList = this.SpielGrafiken;
            this.lvSymbols.Location = new System.Drawing.Point(3, 16);
            this.lvSymbols.MultiSelect = false;
            this.lvSymbols.Name = "lvSymbols";
            this.lvSymbols.Size = new System.Drawing.Size(324, 316);
            this.lvSymbols.TabIndex = 1;
            this.lvSymbols.UseCompatibleStateImageBehavior = false;
            this.lvSymbols.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LvSymbols_MouseMove);
            // 
            // llObjectInsert
            // 
            this.llObjectInsert.AutoSize = true;
            this.llObjectInsert.Location = new System.Drawing.Point(310, 0);
            this.llObjectInsert.Name = "llObjectInsert";
            this.llObjectInsert.Size = new System.Drawing.Size(13, 13);
            this.llObjectInsert.TabIndex = 0;
            this.llObjectInsert.TabStop = true;
            this.llObjectInsert.Text = "?";
            this.llObjectInsert.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pbLoadSymbols);
            this.panel1.Controls.Add(this.bDeleteSymbols);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 332);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(324, 28);
            this.panel1.TabIndex = 2;
            // 
            // pbLoadSymbols
            // 
            this.pbLoadSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLoadSymbols.Location = new System.Drawing.Point(3, 3);
            this.pbLoadSymbols.Name = "pbLoadSymbols";
            this.pbLoadSymbols.Size = new System.Drawing.Size(318, 22);
            this.pbLoadSymbols.TabIndex = 0;
            // 
            // bDeleteSymbols
            // 
            this.bDeleteSymbols.Dock = System.Windows.Forms.DockStyle.Right;
            this.bDeleteSymbols.Location = new System.Drawing.Point(231, 3);
            this.bDeleteSymbols.Name = "bDeleteSymbols";
            this.bDeleteSymbols.Size = new System.Drawing.Size(90, 22);
            this.bDeleteSymbols.TabIndex = 1;
            this.bDeleteSymbols.Text = "Symbole löschen";
            this.bDeleteSymbols.UseVisualStyleBackColor = true;
            this.bDeleteSymbols.Visible = false;
            // 
            // gbUsedTiles
            // 
            this.gbUsedTiles.Controls.Add(this.lbUsedTiles);
            this.gbUsedTiles.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbUsedTiles.Location = new System.Drawing.Point(0, 363);
            this.gbUsedTiles.Name = "gbUsedTiles";
            this.gbUsedTiles.Size = new System.Drawing.Size(330, 170);
            this.gbUsedTiles.TabIndex = 1;
            this.gbUsedTiles.TabStop = false;
            this.gbUsedTiles.Text = "Verwendete Symbole";
            // 
            // lbUsedTiles
            // 
            this.lbUsedTiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUsedTiles.FormattingEnabled = true;
            this.lbUsedTiles.IntegralHeight = false;
            this.lbUsedTiles.Location = new System.Drawing.Point(3, 16);
            this.lbUsedTiles.Name = "lbUsedTiles";
            this.lbUsedTiles.Size = new System.Drawing.Size(324, 151);
            this.lbUsedTiles.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.bRotateChosenObject);
            this.splitContainer2.Panel1.Controls.Add(this.pMapPictureBox);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tcOptions);
            this.splitContainer2.Size = new System.Drawing.Size(706, 826);
            this.splitContainer2.SplitterDistance = 594;
            this.splitContainer2.TabIndex = 0;
            // 
            // bRotateChosenObject
            // 
            this.bRotateChosenObject.FlatAppearance.BorderSize = 0;
            this.bRotateChosenObject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bRotateChosenObject.Location = new System.Drawing.Point(0, 0);
            this.bRotateChosenObject.Margin = new System.Windows.Forms.Padding(0);
            this.bRotateChosenObject.Name = "bRotateChosenObject";
            this.bRotateChosenObject.Size = new System.Drawing.Size(1, 1);
            this.bRotateChosenObject.TabIndex = 0;
            this.bRotateChosenObject.Text = "";
            this.bRotateChosenObject.UseVisualStyleBackColor = true;
            // 
            // pMapPictureBox
            // 
            this.pMapPictureBox.AutoScroll = true;
            this.pMapPictureBox.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pMapPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMapPictureBox.Location = new System.Drawing.Point(0, 0);
            this.pMapPictureBox.Name = "pMapPictureBox";
            this.pMapPictureBox.Size = new System.Drawing.Size(706, 594);
            this.pMapPictureBox.TabIndex = 1;
            // 
            // tcOptions
            // 
            this.tcOptions.Controls.Add(this.tpRooms);
            this.tcOptions.Controls.Add(this.tpRoomGroups);
            this.tcOptions.Controls.Add(this.tpRemarks);
            this.tcOptions.Controls.Add(this.tpInsertText);
            this.tcOptions.Controls.Add(this.tpSymbol);
            this.tcOptions.Controls.Add(this.tpZoom);
            this.tcOptions.Controls.Add(this.tpMapSize);
            this.tcOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcOptions.Location = new System.Drawing.Point(0, 0);
            this.tcOptions.Name = "tcOptions";
            this.tcOptions.SelectedIndex = 0;
            this.tcOptions.Size = new System.Drawing.Size(706, 228);
            this.tcOptions.TabIndex = 0;
            // 
            // tpRooms
            // 
            this.tpRooms.Controls.Add(this.lRoomWidth);
            this.tpRooms.Controls.Add(this.BreiteUpDown);
            this.tpRooms.Controls.Add(this.lRoomHeight);
            this.tpRooms.Controls.Add(this.HoeheUpDown);
            this.tpRooms.Controls.Add(this.cbRoomType);
            this.tpRooms.Controls.Add(this.bCreateRoom);
            this.tpRooms.Controls.Add(this.cbShowGrid);
            this.tpRooms.Controls.Add(this.cbFixRooms);
            this.tpRooms.Controls.Add(this.cbFixColors);
            this.tpRooms.Controls.Add(this.cbFixSymbols);
            this.tpRooms.Controls.Add(this.llRoomInsert);
            this.tpRooms.Controls.Add(this.pRoomColor);
            this.tpRooms.Controls.Add(this.llColor);
            this.tpRooms.Controls.Add(this.lvBorderStyle);
            this.tpRooms.Controls.Add(this.lBorderWidth);
            this.tpRooms.Controls.Add(this.lBorderWidthValue);
            this.tpRooms.Controls.Add(this.tbBorderWidth);
            this.tpRooms.Controls.Add(this.lTransparency);
            this.tpRooms.Controls.Add(this.lTransparencyValue);
            this.tpRooms.Controls.Add(this.tbTransparency);
            this.tpRooms.Controls.Add(this.tbBorderOffset);
            this.tpRooms.Location = new System.Drawing.Point(4, 22);
            this.tpRooms.Name = "tpRooms";
            this.tpRooms.Padding = new System.Windows.Forms.Padding(3);
            this.tpRooms.Size = new System.Drawing.Size(698, 202);
            this.tpRooms.TabIndex = 0;
            this.tpRooms.Text = "Räume";
            this.tpRooms.UseVisualStyleBackColor = true;
            // 
            // lRoomWidth
            // 
            this.lRoomWidth.AutoSize = true;
            this.lRoomWidth.Location = new System.Drawing.Point(6, 10);
            this.lRoomWidth.Name = "lRoomWidth";
            this.lRoomWidth.Size = new System.Drawing.Size(37, 13);
            this.lRoomWidth.TabIndex = 6;
            this.lRoomWidth.Text = "Breite:";
            // 
            // BreiteUpDown
            // 
            this.BreiteUpDown.Location = new System.Drawing.Point(60, 8);
            this.BreiteUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.BreiteUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BreiteUpDown.Name = "BreiteUpDown";
            this.BreiteUpDown.Size = new System.Drawing.Size(55, 20);
            this.BreiteUpDown.TabIndex = 3;
            this.BreiteUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // lRoomHeight
            // 
            this.lRoomHeight.AutoSize = true;
            this.lRoomHeight.Location = new System.Drawing.Point(6, 36);
            this.lRoomHeight.Name = "lRoomHeight";
            this.lRoomHeight.Size = new System.Drawing.Size(33, 13);
            this.lRoomHeight.TabIndex = 9;
            this.lRoomHeight.Text = "Höhe:";
            // 
            // HoeheUpDown
            // 
            this.HoeheUpDown.Location = new System.Drawing.Point(60, 34);
            this.HoeheUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.HoeheUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.HoeheUpDown.Name = "HoeheUpDown";
            this.HoeheUpDown.Size = new System.Drawing.Size(55, 20);
            this.HoeheUpDown.TabIndex = 8;
            this.HoeheUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // cbRoomType
            // 
            this.cbRoomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoomType.FormattingEnabled = true;
            this.cbRoomType.Location = new System.Drawing.Point(6, 60);
            this.cbRoomType.Name = "cbRoomType";
            this.cbRoomType.Size = new System.Drawing.Size(160, 21);
            this.cbRoomType.TabIndex = 10;
            // 
            // bCreateRoom
            // 
            this.bCreateRoom.Location = new System.Drawing.Point(6, 87);
            this.bCreateRoom.Name = "bCreateRoom";
            this.bCreateRoom.Size = new System.Drawing.Size(160, 27);
            this.bCreateRoom.TabIndex = 13;
            this.bCreateRoom.Text = "Raum erstellen";
            this.bCreateRoom.UseVisualStyleBackColor = true;
            this.bCreateRoom.Click += new System.EventHandler(this.BCreateRoom_click);
            // 
            // cbShowGrid
            // 
            this.cbShowGrid.AutoSize = true;
            this.cbShowGrid.Checked = true;
            this.cbShowGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowGrid.Location = new System.Drawing.Point(6, 122);
            this.cbShowGrid.Name = "cbShowGrid";
            this.cbShowGrid.Size = new System.Drawing.Size(97, 17);
            this.cbShowGrid.TabIndex = 16;
            this.cbShowGrid.Text = "Gitter anzeigen";
            this.cbShowGrid.UseVisualStyleBackColor = true;
            this.cbShowGrid.CheckedChanged += new System.EventHandler(this.CbShowGrid_CheckedChanged);
            // 
            // cbFixRooms
            // 
            this.cbFixRooms.AutoSize = true;
            this.cbFixRooms.Location = new System.Drawing.Point(6, 145);
            this.cbFixRooms.Name = "cbFixRooms";
            this.cbFixRooms.Size = new System.Drawing.Size(95, 17);
            this.cbFixRooms.TabIndex = 18;
            this.cbFixRooms.Text = "Räume fixieren";
            this.cbFixRooms.UseVisualStyleBackColor = true;
            this.cbFixRooms.CheckedChanged += new System.EventHandler(this.CbFixRooms_CheckedChanged);
            // 
            // cbFixColors
            // 
            this.cbFixColors.AutoSize = true;
            this.cbFixColors.Location = new System.Drawing.Point(6, 168);
            this.cbFixColors.Name = "cbFixColors";
            this.cbFixColors.Size = new System.Drawing.Size(96, 17);
            this.cbFixColors.TabIndex = 19;
            this.cbFixColors.Text = "Farben fixieren";
            this.cbFixColors.UseVisualStyleBackColor = true;
            this.cbFixColors.CheckedChanged += new System.EventHandler(this.CbFixColors_CheckedChanged);
            // 
            // cbFixSymbols
            // 
            this.cbFixSymbols.AutoSize = true;
            this.cbFixSymbols.Location = new System.Drawing.Point(110, 168);
            this.cbFixSymbols.Name = "cbFixSymbols";
            this.cbFixSymbols.Size = new System.Drawing.Size(103, 17);
            this.cbFixSymbols.TabIndex = 20;
            this.cbFixSymbols.Text = "Symbole fixieren";
            this.cbFixSymbols.UseVisualStyleBackColor = true;
            this.cbFixSymbols.Visible = false;
            // 
            // llRoomInsert
            // 
            this.llRoomInsert.AutoSize = true;
            this.llRoomInsert.Location = new System.Drawing.Point(150, 6);
            this.llRoomInsert.Name = "llRoomInsert";
            this.llRoomInsert.Size = new System.Drawing.Size(13, 13);
            this.llRoomInsert.TabIndex = 0;
            this.llRoomInsert.TabStop = true;
            this.llRoomInsert.Text = "?";
            this.llRoomInsert.Visible = false;
            // 
            // pRoomColor
            // 
            this.pRoomColor.Controls.Add(this.lChooseColor);
            this.pRoomColor.Controls.Add(this.bRoomColor);
            this.pRoomColor.Controls.Add(this.bBorderColor);
            this.pRoomColor.Location = new System.Drawing.Point(180, 6);
            this.pRoomColor.Name = "pRoomColor";
            this.pRoomColor.Size = new System.Drawing.Size(170, 86);
            this.pRoomColor.TabIndex = 1;
            // 
            // lChooseColor
            // 
            this.lChooseColor.AutoSize = true;
            this.lChooseColor.Location = new System.Drawing.Point(0, 2);
            this.lChooseColor.Name = "lChooseColor";
            this.lChooseColor.Size = new System.Drawing.Size(41, 13);
            this.lChooseColor.TabIndex = 0;
            this.lChooseColor.Text = "Farben:";
            // 
            // bRoomColor
            // 
            this.bRoomColor.BackColor = System.Drawing.Color.White;
            this.bRoomColor.Location = new System.Drawing.Point(0, 20);
            this.bRoomColor.Name = "bRoomColor";
            this.bRoomColor.Size = new System.Drawing.Size(165, 27);
            this.bRoomColor.TabIndex = 1;
            this.bRoomColor.Text = "Raumfarbe";
            this.bRoomColor.UseVisualStyleBackColor = false;
            this.bRoomColor.Click += new System.EventHandler(this.BRoomColor_Click);
            // 
            // bBorderColor
            // 
            this.bBorderColor.BackColor = System.Drawing.Color.Black;
            this.bBorderColor.ForeColor = System.Drawing.Color.White;
            this.bBorderColor.Location = new System.Drawing.Point(0, 53);
            this.bBorderColor.Name = "bBorderColor";
            this.bBorderColor.Size = new System.Drawing.Size(165, 27);
            this.bBorderColor.TabIndex = 2;
            this.bBorderColor.Text = "Rahmenfarbe";
            this.bBorderColor.UseVisualStyleBackColor = false;
            this.bBorderColor.Click += new System.EventHandler(this.BBorderColor_Click);
            // 
            // llColor
            // 
            this.llColor.AutoSize = true;
            this.llColor.Location = new System.Drawing.Point(336, 98);
            this.llColor.Name = "llColor";
            this.llColor.Size = new System.Drawing.Size(13, 13);
            this.llColor.TabIndex = 15;
            this.llColor.TabStop = true;
            this.llColor.Text = "?";
            this.llColor.Visible = false;
            // 
            // lvBorderStyle
            // 
            this.lvBorderStyle.HideSelection = false;
            this.lvBorderStyle.LargeImageList = this.imageList1;
            this.lvBorderStyle.Location = new System.Drawing.Point(356, 6);
            this.lvBorderStyle.MultiSelect = false;
            this.lvBorderStyle.Name = "lvBorderStyle";
            this.lvBorderStyle.Size = new System.Drawing.Size(180, 188);
            this.lvBorderStyle.SmallImageList = this.imageList1;
            this.lvBorderStyle.TabIndex = 2;
            this.lvBorderStyle.UseCompatibleStateImageBehavior = false;
            this.lvBorderStyle.SelectedIndexChanged += new System.EventHandler(this.LvBorderStyle_SelectedIndexChanged);
            // 
            // lBorderWidth
            // 
            this.lBorderWidth.AutoSize = true;
            this.lBorderWidth.Location = new System.Drawing.Point(546, 8);
            this.lBorderWidth.Name = "lBorderWidth";
            this.lBorderWidth.Size = new System.Drawing.Size(73, 13);
            this.lBorderWidth.TabIndex = 4;
            this.lBorderWidth.Text = "Rahmenbreite:";
            // 
            // lBorderWidthValue
            // 
            this.lBorderWidthValue.AutoSize = true;
            this.lBorderWidthValue.Location = new System.Drawing.Point(660, 8);
            this.lBorderWidthValue.Name = "lBorderWidthValue";
            this.lBorderWidthValue.Size = new System.Drawing.Size(19, 13);
            this.lBorderWidthValue.TabIndex = 5;
            this.lBorderWidthValue.Text = "12";
            // 
            // tbBorderWidth
            // 
            this.tbBorderWidth.Location = new System.Drawing.Point(546, 24);
            this.tbBorderWidth.Maximum = 150;
            this.tbBorderWidth.Name = "tbBorderWidth";
            this.tbBorderWidth.Size = new System.Drawing.Size(145, 45);
            this.tbBorderWidth.TabIndex = 7;
            this.tbBorderWidth.TickFrequency = 10;
            this.tbBorderWidth.Value = 12;
            this.tbBorderWidth.ValueChanged += new System.EventHandler(this.TbBorderWidth_ValueChanged);
            // 
            // lTransparency
            // 
            this.lTransparency.AutoSize = true;
            this.lTransparency.Location = new System.Drawing.Point(546, 76);
            this.lTransparency.Name = "lTransparency";
            this.lTransparency.Size = new System.Drawing.Size(68, 13);
            this.lTransparency.TabIndex = 11;
            this.lTransparency.Text = "Transparenz:";
            // 
            // lTransparencyValue
            // 
            this.lTransparencyValue.AutoSize = true;
            this.lTransparencyValue.Location = new System.Drawing.Point(660, 76);
            this.lTransparencyValue.Name = "lTransparencyValue";
            this.lTransparencyValue.Size = new System.Drawing.Size(13, 13);
            this.lTransparencyValue.TabIndex = 12;
            this.lTransparencyValue.Text = "0";
            // 
            // tbTransparency
            // 
            this.tbTransparency.Location = new System.Drawing.Point(546, 92);
            this.tbTransparency.Maximum = 100;
            this.tbTransparency.Name = "tbTransparency";
            this.tbTransparency.Size = new System.Drawing.Size(145, 45);
            this.tbTransparency.TabIndex = 14;
            this.tbTransparency.TickFrequency = 10;
            this.tbTransparency.ValueChanged += new System.EventHandler(this.TbTransparency_ValueChanged);
            // 
            // tbBorderOffset
            // 
            this.tbBorderOffset.Location = new System.Drawing.Point(546, 144);
            this.tbBorderOffset.Maximum = 50;
            this.tbBorderOffset.Name = "tbBorderOffset";
            this.tbBorderOffset.Size = new System.Drawing.Size(145, 45);
            this.tbBorderOffset.TabIndex = 17;
            this.tbBorderOffset.TickFrequency = 5;
            this.tbBorderOffset.Visible = false;
            // 
            // tpRoomGroups
            // 
            this.tpRoomGroups.Controls.Add(this.lGroups);
            this.tpRoomGroups.Controls.Add(this.tbGroupName);
            this.tpRoomGroups.Controls.Add(this.bCreateGroup);
            this.tpRoomGroups.Controls.Add(this.cbGroupList);
            this.tpRoomGroups.Controls.Add(this.bDeleteGroup);
            this.tpRoomGroups.Controls.Add(this.bSaveGroup);
            this.tpRoomGroups.Controls.Add(this.bLoadGroup);
            this.tpRoomGroups.Controls.Add(this.lMoveGroup);
            this.tpRoomGroups.Controls.Add(this.bMoveGroupUp);
            this.tpRoomGroups.Controls.Add(this.bMoveGroupLeft);
            this.tpRoomGroups.Controls.Add(this.bMoveGroupRight);
            this.tpRoomGroups.Controls.Add(this.bMoveGroupDown);
            this.tpRoomGroups.Controls.Add(this.bRotateGroup);
            this.tpRoomGroups.Location = new System.Drawing.Point(4, 22);
            this.tpRoomGroups.Name = "tpRoomGroups";
            this.tpRoomGroups.Padding = new System.Windows.Forms.Padding(3);
            this.tpRoomGroups.Size = new System.Drawing.Size(698, 202);
            this.tpRoomGroups.TabIndex = 1;
            this.tpRoomGroups.Text = "Raumgruppen";
            this.tpRoomGroups.UseVisualStyleBackColor = true;
            // 
            // lGroups
            // 
            this.lGroups.AutoSize = true;
            this.lGroups.Location = new System.Drawing.Point(6, 10);
            this.lGroups.Name = "lGroups";
            this.lGroups.Size = new System.Drawing.Size(73, 13);
            this.lGroups.TabIndex = 2;
            this.lGroups.Text = "Gruppenname:";
            // 
            // tbGroupName
            // 
            this.tbGroupName.Location = new System.Drawing.Point(100, 7);
            this.tbGroupName.Name = "tbGroupName";
            this.tbGroupName.Size = new System.Drawing.Size(150, 20);
            this.tbGroupName.TabIndex = 1;
            // 
            // bCreateGroup
            // 
            this.bCreateGroup.Location = new System.Drawing.Point(256, 5);
            this.bCreateGroup.Name = "bCreateGroup";
            this.bCreateGroup.Size = new System.Drawing.Size(90, 25);
            this.bCreateGroup.TabIndex = 0;
            this.bCreateGroup.Text = "Erstellen";
            this.bCreateGroup.UseVisualStyleBackColor = true;
            this.bCreateGroup.Click += new System.EventHandler(this.BCreateGroup_Click);
            // 
            // cbGroupList
            // 
            this.cbGroupList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroupList.FormattingEnabled = true;
            this.cbGroupList.Location = new System.Drawing.Point(100, 38);
            this.cbGroupList.Name = "cbGroupList";
            this.cbGroupList.Size = new System.Drawing.Size(150, 21);
            this.cbGroupList.TabIndex = 6;
            // 
            // bDeleteGroup
            // 
            this.bDeleteGroup.Location = new System.Drawing.Point(256, 36);
            this.bDeleteGroup.Name = "bDeleteGroup";
            this.bDeleteGroup.Size = new System.Drawing.Size(90, 25);
            this.bDeleteGroup.TabIndex = 5;
            this.bDeleteGroup.Text = "Löschen";
            this.bDeleteGroup.UseVisualStyleBackColor = true;
            this.bDeleteGroup.Click += new System.EventHandler(this.BDeleteGroup_Click);
            // 
            // bSaveGroup
            // 
            this.bSaveGroup.Location = new System.Drawing.Point(100, 70);
            this.bSaveGroup.Name = "bSaveGroup";
            this.bSaveGroup.Size = new System.Drawing.Size(72, 25);
            this.bSaveGroup.TabIndex = 10;
            this.bSaveGroup.Text = "Speichern";
            this.bSaveGroup.UseVisualStyleBackColor = true;
            this.bSaveGroup.Click += new System.EventHandler(this.BSaveGroup_Click);
            // 
            // bLoadGroup
            // 
            this.bLoadGroup.Location = new System.Drawing.Point(178, 70);
            this.bLoadGroup.Name = "bLoadGroup";
            this.bLoadGroup.Size = new System.Drawing.Size(72, 25);
            this.bLoadGroup.TabIndex = 11;
            this.bLoadGroup.Text = "Laden";
            this.bLoadGroup.UseVisualStyleBackColor = true;
            this.bLoadGroup.Click += new System.EventHandler(this.BLoadGroup_Click);
            // 
            // lMoveGroup
            // 
            this.lMoveGroup.AutoSize = true;
            this.lMoveGroup.Location = new System.Drawing.Point(360, 10);
            this.lMoveGroup.Name = "lMoveGroup";
            this.lMoveGroup.Size = new System.Drawing.Size(104, 13);
            this.lMoveGroup.TabIndex = 3;
            this.lMoveGroup.Text = "Gruppe verschieben:";
            // 
            // bMoveGroupUp
            // 
            this.bMoveGroupUp.Location = new System.Drawing.Point(396, 28);
            this.bMoveGroupUp.Name = "bMoveGroupUp";
            this.bMoveGroupUp.Size = new System.Drawing.Size(30, 30);
            this.bMoveGroupUp.TabIndex = 4;
            this.bMoveGroupUp.Text = "▲";
            this.bMoveGroupUp.UseVisualStyleBackColor = true;
            this.bMoveGroupUp.Click += new System.EventHandler(this.BMoveGroupUp_Click);
            // 
            // bMoveGroupLeft
            // 
            this.bMoveGroupLeft.Location = new System.Drawing.Point(366, 58);
            this.bMoveGroupLeft.Name = "bMoveGroupLeft";
            this.bMoveGroupLeft.Size = new System.Drawing.Size(30, 30);
            this.bMoveGroupLeft.TabIndex = 7;
            this.bMoveGroupLeft.Text = "◄";
            this.bMoveGroupLeft.UseVisualStyleBackColor = true;
            this.bMoveGroupLeft.Click += new System.EventHandler(this.BMoveGroupLeft_Click);
            // 
            // bMoveGroupRight
            // 
            this.bMoveGroupRight.Location = new System.Drawing.Point(426, 58);
            this.bMoveGroupRight.Name = "bMoveGroupRight";
            this.bMoveGroupRight.Size = new System.Drawing.Size(30, 30);
            this.bMoveGroupRight.TabIndex = 8;
            this.bMoveGroupRight.Text = "►";
            this.bMoveGroupRight.UseVisualStyleBackColor = true;
            this.bMoveGroupRight.Click += new System.EventHandler(this.BMoveGroupRight_Click);
            // 
            // bMoveGroupDown
            // 
            this.bMoveGroupDown.Location = new System.Drawing.Point(396, 88);
            this.bMoveGroupDown.Name = "bMoveGroupDown";
            this.bMoveGroupDown.Size = new System.Drawing.Size(30, 30);
            this.bMoveGroupDown.TabIndex = 12;
            this.bMoveGroupDown.Text = "▼";
            this.bMoveGroupDown.UseVisualStyleBackColor = true;
            this.bMoveGroupDown.Click += new System.EventHandler(this.BMoveGroupDown_Click);
            // 
            // bRotateGroup
            // 
            this.bRotateGroup.Location = new System.Drawing.Point(470, 58);
            this.bRotateGroup.Name = "bRotateGroup";
            this.bRotateGroup.Size = new System.Drawing.Size(90, 30);
            this.bRotateGroup.TabIndex = 9;
            this.bRotateGroup.Text = "Drehen";
            this.bRotateGroup.UseVisualStyleBackColor = true;
            this.bRotateGroup.Click += new System.EventHandler(this.BRotateGroup_Click);
            // 
            // tpRemarks
            // 
            this.tpRemarks.Controls.Add(this.bInsertRemark);
            this.tpRemarks.Controls.Add(this.llRemarks);
            this.tpRemarks.Location = new System.Drawing.Point(4, 22);
            this.tpRemarks.Name = "tpRemarks";
            this.tpRemarks.Padding = new System.Windows.Forms.Padding(3);
            this.tpRemarks.Size = new System.Drawing.Size(698, 202);
            this.tpRemarks.TabIndex = 2;
            this.tpRemarks.Text = "Bemerkungen";
            this.tpRemarks.UseVisualStyleBackColor = true;
            // 
            // bInsertRemark
            // 
            this.bInsertRemark.Location = new System.Drawing.Point(160, 5);
            this.bInsertRemark.Name = "bInsertRemark";
            this.bInsertRemark.Size = new System.Drawing.Size(90, 25);
            this.bInsertRemark.TabIndex = 0;
            this.bInsertRemark.Text = "Einfügen";
            this.bInsertRemark.UseVisualStyleBackColor = true;
            this.bInsertRemark.Click += new System.EventHandler(this.BInsertRemark_Click);
            // 
            // llRemarks
            // 
            this.llRemarks.AutoSize = true;
            this.llRemarks.Location = new System.Drawing.Point(260, 10);
            this.llRemarks.Name = "llRemarks";
            this.llRemarks.Size = new System.Drawing.Size(13, 13);
            this.llRemarks.TabIndex = 1;
            this.llRemarks.TabStop = true;
            this.llRemarks.Text = "?";
            this.llRemarks.Visible = false;
            // 
            // tpInsertText
            // 
            this.tpInsertText.Controls.Add(this.lTextFontSize);
            this.tpInsertText.Controls.Add(this.tbText);
            this.tpInsertText.Controls.Add(this.bInsertText);
            this.tpInsertText.Controls.Add(this.label1);
            this.tpInsertText.Controls.Add(this.rbTextAlign0);
            this.tpInsertText.Controls.Add(this.rbTextAlign1);
            this.tpInsertText.Controls.Add(this.rbTextAlign2);
            this.tpInsertText.Controls.Add(this.rbTextAlign3);
            this.tpInsertText.Controls.Add(this.rbTextAlign4);
            this.tpInsertText.Controls.Add(this.rbTextAlign5);
            this.tpInsertText.Controls.Add(this.rbTextAlign6);
            this.tpInsertText.Controls.Add(this.rbTextAlign7);
            this.tpInsertText.Controls.Add(this.rbTextAlign8);
            this.tpInsertText.Controls.Add(this.cbDrawBorder);
            this.tpInsertText.Controls.Add(this.llText);
            this.tpInsertText.Location = new System.Drawing.Point(4, 22);
            this.tpInsertText.Name = "tpInsertText";
            this.tpInsertText.Padding = new System.Windows.Forms.Padding(3);
            this.tpInsertText.Size = new System.Drawing.Size(698, 202);
            this.tpInsertText.TabIndex = 3;
            this.tpInsertText.Text = "Text";
            this.tpInsertText.UseVisualStyleBackColor = true;
            // 
            // lTextFontSize
            // 
            this.lTextFontSize.AutoSize = true;
            this.lTextFontSize.Location = new System.Drawing.Point(6, 11);
            this.lTextFontSize.Name = "lTextFontSize";
            this.lTextFontSize.Size = new System.Drawing.Size(67, 13);
            this.lTextFontSize.TabIndex = 0;
            this.lTextFontSize.Text = "Schriftgröße:";
            // 
            // tbText
            // 
            this.tbText.Location = new System.Drawing.Point(6, 40);
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(360, 20);
            this.tbText.TabIndex = 6;
            // 
            // bInsertText
            // 
            this.bInsertText.Location = new System.Drawing.Point(6, 68);
            this.bInsertText.Name = "bInsertText";
            this.bInsertText.Size = new System.Drawing.Size(90, 25);
            this.bInsertText.TabIndex = 10;
            this.bInsertText.Text = "Einfügen";
            this.bInsertText.UseVisualStyleBackColor = true;
            this.bInsertText.Click += new System.EventHandler(this.BInsertText_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(400, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ausrichtung:";
            // 
            // rbTextAlign0
            // 
            this.rbTextAlign0.AutoSize = true;
            this.rbTextAlign0.Checked = true;
            this.rbTextAlign0.Location = new System.Drawing.Point(400, 30);
            this.rbTextAlign0.Name = "rbTextAlign0";
            this.rbTextAlign0.Size = new System.Drawing.Size(14, 13);
            this.rbTextAlign0.TabIndex = 3;
            this.rbTextAlign0.TabStop = true;
            this.rbTextAlign0.UseVisualStyleBackColor = true;
            // 
            // rbTextAlign1
            // 
            this.rbTextAlign1.AutoSize = true;
            this.rbTextAlign1.Location = new System.Drawing.Point(424, 30);
            this.rbTextAlign1.Name = "rbTextAlign1";
            this.rbTextAlign1.Size = new System.Drawing.Size(14, 13);
            this.rbTextAlign1.TabIndex = 4;
            this.rbTextAlign1.UseVisualStyleBackColor = true;
            // 
            // rbTextAlign2
            // 
            this.rbTextAlign2.AutoSize = true;
            this.rbTextAlign2.Location = new System.Drawing.Point(448, 30);
            this.rbTextAlign2.Name = "rbTextAlign2";
            this.rbTextAlign2.Size = new System.Drawing.Size(14, 13);
            this.rbTextAlign2.TabIndex = 5;
            this.rbTextAlign2.UseVisualStyleBackColor = true;
            // 
            // rbTextAlign3
            // 
            this.rbTextAlign3.AutoSize = true;
            this.rbTextAlign3.Location = new System.Drawing.Point(400, 52);
            this.rbTextAlign3.Name = "rbTextAlign3";
            this.rbTextAlign3.Size = new System.Drawing.Size(14, 13);
            this.rbTextAlign3.TabIndex = 7;
            this.rbTextAlign3.UseVisualStyleBackColor = true;
            // 
            // rbTextAlign4
            // 
            this.rbTextAlign4.AutoSize = true;
            this.rbTextAlign4.Location = new System.Drawing.Point(424, 52);
            this.rbTextAlign4.Name = "rbTextAlign4";
            this.rbTextAlign4.Size = new System.Drawing.Size(14, 13);
            this.rbTextAlign4.TabIndex = 8;
            this.rbTextAlign4.UseVisualStyleBackColor = true;
            // 
            // rbTextAlign5
            // 
            this.rbTextAlign5.AutoSize = true;
            this.rbTextAlign5.Location = new System.Drawing.Point(448, 52);
            this.rbTextAlign5.Name = "rbTextAlign5";
            this.rbTextAlign5.Size = new System.Drawing.Size(14, 13);
            this.rbTextAlign5.TabIndex = 9;
            this.rbTextAlign5.UseVisualStyleBackColor = true;
            // 
            // rbTextAlign6
            // 
            this.rbTextAlign6.AutoSize = true;
            this.rbTextAlign6.Location = new System.Drawing.Point(400, 74);
            this.rbTextAlign6.Name = "rbTextAlign6";
            this.rbTextAlign6.Size = new System.Drawing.Size(14, 13);
            this.rbTextAlign6.TabIndex = 11;
            this.rbTextAlign6.UseVisualStyleBackColor = true;
            // 
            // rbTextAlign7
            // 
            this.rbTextAlign7.AutoSize = true;
            this.rbTextAlign7.Location = new System.Drawing.Point(424, 74);
            this.rbTextAlign7.Name = "rbTextAlign7";
            this.rbTextAlign7.Size = new System.Drawing.Size(14, 13);
            this.rbTextAlign7.TabIndex = 12;
            this.rbTextAlign7.UseVisualStyleBackColor = true;
            // 
            // rbTextAlign8
            // 
            this.rbTextAlign8.AutoSize = true;
            this.rbTextAlign8.Location = new System.Drawing.Point(448, 74);
            this.rbTextAlign8.Name = "rbTextAlign8";
            this.rbTextAlign8.Size = new System.Drawing.Size(14, 13);
            this.rbTextAlign8.TabIndex = 13;
            this.rbTextAlign8.UseVisualStyleBackColor = true;
            // 
            // cbDrawBorder
            // 
            this.cbDrawBorder.AutoSize = true;
            this.cbDrawBorder.Location = new System.Drawing.Point(400, 102);
            this.cbDrawBorder.Name = "cbDrawBorder";
            this.cbDrawBorder.Size = new System.Drawing.Size(62, 17);
            this.cbDrawBorder.TabIndex = 14;
            this.cbDrawBorder.Text = "Rahmen";
            this.cbDrawBorder.UseVisualStyleBackColor = true;
            // 
            // llText
            // 
            this.llText.AutoSize = true;
            this.llText.Location = new System.Drawing.Point(480, 11);
            this.llText.Name = "llText";
            this.llText.Size = new System.Drawing.Size(13, 13);
            this.llText.TabIndex = 2;
            this.llText.TabStop = true;
            this.llText.Text = "?";
            this.llText.Visible = false;
            // 
            // tpSymbol
            // 
            this.tpSymbol.Controls.Add(this.bColorSymbol);
            this.tpSymbol.Controls.Add(this.pSymbolColor);
            this.tpSymbol.Controls.Add(this.llColorSymbol);
            this.tpSymbol.Location = new System.Drawing.Point(4, 22);
            this.tpSymbol.Name = "tpSymbol";
            this.tpSymbol.Padding = new System.Windows.Forms.Padding(3);
            this.tpSymbol.Size = new System.Drawing.Size(698, 202);
            this.tpSymbol.TabIndex = 4;
            this.tpSymbol.Text = "Symbol";
            this.tpSymbol.UseVisualStyleBackColor = true;
            // 
            // bColorSymbol
            // 
            this.bColorSymbol.Location = new System.Drawing.Point(6, 6);
            this.bColorSymbol.Name = "bColorSymbol";
            this.bColorSymbol.Size = new System.Drawing.Size(110, 27);
            this.bColorSymbol.TabIndex = 0;
            this.bColorSymbol.Text = "Symbolfarbe";
            this.bColorSymbol.UseVisualStyleBackColor = true;
            this.bColorSymbol.Click += new System.EventHandler(this.BColorSymbol_Click);
            // 
            // pSymbolColor
            // 
            this.pSymbolColor.BackColor = System.Drawing.Color.Transparent;
            this.pSymbolColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSymbolColor.Location = new System.Drawing.Point(122, 6);
            this.pSymbolColor.Name = "pSymbolColor";
            this.pSymbolColor.Size = new System.Drawing.Size(27, 27);
            this.pSymbolColor.TabIndex = 1;
            // 
            // llColorSymbol
            // 
            this.llColorSymbol.AutoSize = true;
            this.llColorSymbol.Location = new System.Drawing.Point(160, 13);
            this.llColorSymbol.Name = "llColorSymbol";
            this.llColorSymbol.Size = new System.Drawing.Size(13, 13);
            this.llColorSymbol.TabIndex = 2;
            this.llColorSymbol.TabStop = true;
            this.llColorSymbol.Text = "?";
            this.llColorSymbol.Visible = false;
            // 
            // tpZoom
            // 
            this.tpZoom.Controls.Add(this.tbarZoom);
            this.tpZoom.Controls.Add(this.bZoomFit);
            this.tpZoom.Controls.Add(this.cbAutoZoom);
            this.tpZoom.Controls.Add(this.llZoom);
            this.tpZoom.Location = new System.Drawing.Point(4, 22);
            this.tpZoom.Name = "tpZoom";
            this.tpZoom.Padding = new System.Windows.Forms.Padding(3);
            this.tpZoom.Size = new System.Drawing.Size(698, 202);
            this.tpZoom.TabIndex = 5;
            this.tpZoom.Text = "Zoom";
            this.tpZoom.UseVisualStyleBackColor = true;
            // 
            // tbarZoom
            // 
            this.tbarZoom.LargeChange = 10;
            this.tbarZoom.Location = new System.Drawing.Point(6, 6);
            this.tbarZoom.Maximum = 200;
            this.tbarZoom.Minimum = 10;
            this.tbarZoom.Name = "tbarZoom";
            this.tbarZoom.Size = new System.Drawing.Size(300, 45);
            this.tbarZoom.TabIndex = 0;
            this.tbarZoom.TickFrequency = 10;
            this.tbarZoom.Value = 100;
            this.tbarZoom.ValueChanged += new System.EventHandler(this.TBarZoom_ValueChanged);
            // 
            // bZoomFit
            // 
            this.bZoomFit.Location = new System.Drawing.Point(320, 6);
            this.bZoomFit.Name = "bZoomFit";
            this.bZoomFit.Size = new System.Drawing.Size(100, 27);
            this.bZoomFit.TabIndex = 1;
            this.bZoomFit.Text = "Einpassen";
            this.bZoomFit.UseVisualStyleBackColor = true;
            this.bZoomFit.Click += new System.EventHandler(this.BZoomFit_Click);
            // 
            // cbAutoZoom
            // 
            this.cbAutoZoom.AutoSize = true;
            this.cbAutoZoom.Location = new System.Drawing.Point(320, 41);
            this.cbAutoZoom.Name = "cbAutoZoom";
            this.cbAutoZoom.Size = new System.Drawing.Size(135, 17);
            this.cbAutoZoom.TabIndex = 3;
            this.cbAutoZoom.Text = "Automatisch einpassen";
            this.cbAutoZoom.UseVisualStyleBackColor = true;
            // 
            // llZoom
            // 
            this.llZoom.AutoSize = true;
            this.llZoom.Location = new System.Drawing.Point(470, 13);
            this.llZoom.Name = "llZoom";
            this.llZoom.Size = new System.Drawing.Size(13, 13);
            this.llZoom.TabIndex = 2;
            this.llZoom.TabStop = true;
            this.llZoom.Text = "?";
            this.llZoom.Visible = false;
            // 
            // tpMapSize
            // 
            this.tpMapSize.Controls.Add(this.lMapWidth);
            this.tpMapSize.Controls.Add(this.nudSpielfeldBreite);
            this.tpMapSize.Controls.Add(this.lMapHeight);
            this.tpMapSize.Controls.Add(this.nudSpielfeldHoehe);
            this.tpMapSize.Controls.Add(this.llChangeSize);
            this.tpMapSize.Controls.Add(this.bSaveStandard);
            this.tpMapSize.Controls.Add(this.panel11);
            this.tpMapSize.Controls.Add(this.llMvLayout);
            this.tpMapSize.Controls.Add(this.gbMapBorders);
            this.tpMapSize.Controls.Add(this.lOwnBoard);
            this.tpMapSize.Controls.Add(this.tbOwnBoardFileName);
            this.tpMapSize.Controls.Add(this.bBrowseOwnBoards);
            this.tpMapSize.Controls.Add(this.bDeleteBackgroundImage);
            this.tpMapSize.Controls.Add(this.lPixelsPerField);
            this.tpMapSize.Controls.Add(this.nudPixelsPerField);
            this.tpMapSize.Location = new System.Drawing.Point(4, 22);
            this.tpMapSize.Name = "tpMapSize";
            this.tpMapSize.Padding = new System.Windows.Forms.Padding(3);
            this.tpMapSize.Size = new System.Drawing.Size(698, 202);
            this.tpMapSize.TabIndex = 6;
            this.tpMapSize.Text = "Spielfeld";
            this.tpMapSize.UseVisualStyleBackColor = true;
            // 
            // lMapWidth
            // 
            this.lMapWidth.AutoSize = true;
            this.lMapWidth.Location = new System.Drawing.Point(6, 10);
            this.lMapWidth.Name = "lMapWidth";
            this.lMapWidth.Size = new System.Drawing.Size(37, 13);
            this.lMapWidth.TabIndex = 3;
            this.lMapWidth.Text = "Breite:";
            // 
            // nudSpielfeldBreite
            // 
            this.nudSpielfeldBreite.Location = new System.Drawing.Point(60, 8);
            this.nudSpielfeldBreite.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudSpielfeldBreite.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSpielfeldBreite.Name = "nudSpielfeldBreite";
            this.nudSpielfeldBreite.Size = new System.Drawing.Size(55, 20);
            this.nudSpielfeldBreite.TabIndex = 2;
            this.nudSpielfeldBreite.Value = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.nudSpielfeldBreite.ValueChanged += new System.EventHandler(this.NudSpielfeldGroesse_ValueChanged);
            // 
            // lMapHeight
            // 
            this.lMapHeight.AutoSize = true;
            this.lMapHeight.Location = new System.Drawing.Point(6, 36);
            this.lMapHeight.Name = "lMapHeight";
            this.lMapHeight.Size = new System.Drawing.Size(33, 13);
            this.lMapHeight.TabIndex = 9;
            this.lMapHeight.Text = "Höhe:";
            // 
            // nudSpielfeldHoehe
            // 
            this.nudSpielfeldHoehe.Location = new System.Drawing.Point(60, 34);
            this.nudSpielfeldHoehe.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudSpielfeldHoehe.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSpielfeldHoehe.Name = "nudSpielfeldHoehe";
            this.nudSpielfeldHoehe.Size = new System.Drawing.Size(55, 20);
            this.nudSpielfeldHoehe.TabIndex = 8;
            this.nudSpielfeldHoehe.Value = new decimal(new int[] {
            19,
            0,
            0,
            0});
            this.nudSpielfeldHoehe.ValueChanged += new System.EventHandler(this.NudSpielfeldGroesse_ValueChanged);
            // 
            // llChangeSize
            // 
            this.llChangeSize.AutoSize = true;
            this.llChangeSize.Location = new System.Drawing.Point(120, 10);
            this.llChangeSize.Name = "llChangeSize";
            this.llChangeSize.Size = new System.Drawing.Size(13, 13);
            this.llChangeSize.TabIndex = 4;
            this.llChangeSize.TabStop = true;
            this.llChangeSize.Text = "?";
            this.llChangeSize.Visible = false;
            // 
            // bSaveStandard
            // 
            this.bSaveStandard.Location = new System.Drawing.Point(6, 104);
            this.bSaveStandard.Name = "bSaveStandard";
            this.bSaveStandard.Size = new System.Drawing.Size(226, 27);
            this.bSaveStandard.TabIndex = 14;
            this.bSaveStandard.Text = "Als Standard speichern";
            this.bSaveStandard.UseVisualStyleBackColor = true;
            this.bSaveStandard.Click += new System.EventHandler(this.BSaveStandard_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.bRLhoch);
            this.panel11.Controls.Add(this.bRLlinks);
            this.panel11.Controls.Add(this.bRLrechts);
            this.panel11.Controls.Add(this.bRLrunter);
            this.panel11.Location = new System.Drawing.Point(140, 6);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(92, 92);
            this.panel11.TabIndex = 0;
            // 
            // bRLhoch
            // 
            this.bRLhoch.Location = new System.Drawing.Point(31, 0);
            this.bRLhoch.Name = "bRLhoch";
            this.bRLhoch.Size = new System.Drawing.Size(30, 30);
            this.bRLhoch.TabIndex = 0;
            this.bRLhoch.Text = "▲";
            this.bRLhoch.UseVisualStyleBackColor = true;
            this.bRLhoch.Click += new System.EventHandler(this.BRLhoch_Click);
            // 
            // bRLlinks
            // 
            this.bRLlinks.Location = new System.Drawing.Point(0, 31);
            this.bRLlinks.Name = "bRLlinks";
            this.bRLlinks.Size = new System.Drawing.Size(30, 30);
            this.bRLlinks.TabIndex = 1;
            this.bRLlinks.Text = "◄";
            this.bRLlinks.UseVisualStyleBackColor = true;
            this.bRLlinks.Click += new System.EventHandler(this.BRLlinks_Click);
            // 
            // bRLrechts
            // 
            this.bRLrechts.Location = new System.Drawing.Point(62, 31);
            this.bRLrechts.Name = "bRLrechts";
            this.bRLrechts.Size = new System.Drawing.Size(30, 30);
            this.bRLrechts.TabIndex = 2;
            this.bRLrechts.Text = "►";
            this.bRLrechts.UseVisualStyleBackColor = true;
            this.bRLrechts.Click += new System.EventHandler(this.BRLrechts_Click);
            // 
            // bRLrunter
            // 
            this.bRLrunter.Location = new System.Drawing.Point(31, 62);
            this.bRLrunter.Name = "bRLrunter";
            this.bRLrunter.Size = new System.Drawing.Size(30, 30);
            this.bRLrunter.TabIndex = 3;
            this.bRLrunter.Text = "▼";
            this.bRLrunter.UseVisualStyleBackColor = true;
            this.bRLrunter.Click += new System.EventHandler(this.BRLrunter_Click);
            // 
            // llMvLayout
            // 
            this.llMvLayout.AutoSize = true;
            this.llMvLayout.Location = new System.Drawing.Point(236, 90);
            this.llMvLayout.Name = "llMvLayout";
            this.llMvLayout.Size = new System.Drawing.Size(13, 13);
            this.llMvLayout.TabIndex = 11;
            this.llMvLayout.TabStop = true;
            this.llMvLayout.Text = "?";
            this.llMvLayout.Visible = false;
            // 
            // gbMapBorders
            // 
            this.gbMapBorders.Controls.Add(this.lLeftMargin);
            this.gbMapBorders.Controls.Add(this.nudLeftMargin);
            this.gbMapBorders.Controls.Add(this.lRightMargin);
            this.gbMapBorders.Controls.Add(this.nudRightMargin);
            this.gbMapBorders.Controls.Add(this.lTopMargin);
            this.gbMapBorders.Controls.Add(this.nudTopMargin);
            this.gbMapBorders.Controls.Add(this.lBottomMargin);
            this.gbMapBorders.Controls.Add(this.nudBottomMargin);
            this.gbMapBorders.Location = new System.Drawing.Point(245, 6);
            this.gbMapBorders.Name = "gbMapBorders";
            this.gbMapBorders.Size = new System.Drawing.Size(225, 80);
            this.gbMapBorders.TabIndex = 1;
            this.gbMapBorders.TabStop = false;
            this.gbMapBorders.Text = "Ränder";
            // 
            // lLeftMargin
            // 
            this.lLeftMargin.AutoSize = true;
            this.lLeftMargin.Location = new System.Drawing.Point(6, 22);
            this.lLeftMargin.Name = "lLeftMargin";
            this.lLeftMargin.Size = new System.Drawing.Size(35, 13);
            this.lLeftMargin.TabIndex = 2;
            this.lLeftMargin.Text = "Links:";
            // 
            // nudLeftMargin
            // 
            this.nudLeftMargin.Location = new System.Drawing.Point(50, 20);
            this.nudLeftMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudLeftMargin.Name = "nudLeftMargin";
            this.nudLeftMargin.Size = new System.Drawing.Size(55, 20);
            this.nudLeftMargin.TabIndex = 0;
            this.nudLeftMargin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLeftMargin.ValueChanged += new System.EventHandler(this.NudLeftMargin_ValueChanged);
            // 
            // lRightMargin
            // 
            this.lRightMargin.AutoSize = true;
            this.lRightMargin.Location = new System.Drawing.Point(112, 22);
            this.lRightMargin.Name = "lRightMargin";
            this.lRightMargin.Size = new System.Drawing.Size(41, 13);
            this.lRightMargin.TabIndex = 3;
            this.lRightMargin.Text = "Rechts:";
            // 
            // nudRightMargin
            // 
            this.nudRightMargin.Location = new System.Drawing.Point(162, 20);
            this.nudRightMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudRightMargin.Name = "nudRightMargin";
            this.nudRightMargin.Size = new System.Drawing.Size(55, 20);
            this.nudRightMargin.TabIndex = 1;
            this.nudRightMargin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudRightMargin.ValueChanged += new System.EventHandler(this.NudRightMargin_ValueChanged);
            // 
            // lTopMargin
            // 
            this.lTopMargin.AutoSize = true;
            this.lTopMargin.Location = new System.Drawing.Point(6, 50);
            this.lTopMargin.Name = "lTopMargin";
            this.lTopMargin.Size = new System.Drawing.Size(33, 13);
            this.lTopMargin.TabIndex = 6;
            this.lTopMargin.Text = "Oben:";
            // 
            // nudTopMargin
            // 
            this.nudTopMargin.Location = new System.Drawing.Point(50, 48);
            this.nudTopMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudTopMargin.Name = "nudTopMargin";
            this.nudTopMargin.Size = new System.Drawing.Size(55, 20);
            this.nudTopMargin.TabIndex = 4;
            this.nudTopMargin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTopMargin.ValueChanged += new System.EventHandler(this.NudTopMargin_ValueChanged);
            // 
            // lBottomMargin
            // 
            this.lBottomMargin.AutoSize = true;
            this.lBottomMargin.Location = new System.Drawing.Point(112, 50);
            this.lBottomMargin.Name = "lBottomMargin";
            this.lBottomMargin.Size = new System.Drawing.Size(39, 13);
            this.lBottomMargin.TabIndex = 7;
            this.lBottomMargin.Text = "Unten:";
            // 
            // nudBottomMargin
            // 
            this.nudBottomMargin.Location = new System.Drawing.Point(162, 48);
            this.nudBottomMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudBottomMargin.Name = "nudBottomMargin";
            this.nudBottomMargin.Size = new System.Drawing.Size(55, 20);
            this.nudBottomMargin.TabIndex = 5;
            this.nudBottomMargin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudBottomMargin.ValueChanged += new System.EventHandler(this.NudBottomMargin_ValueChanged);
            // 
            // lOwnBoard
            // 
            this.lOwnBoard.AutoSize = true;
            this.lOwnBoard.Location = new System.Drawing.Point(480, 10);
            this.lOwnBoard.Name = "lOwnBoard";
            this.lOwnBoard.Size = new System.Drawing.Size(96, 13);
            this.lOwnBoard.TabIndex = 5;
            this.lOwnBoard.Text = "Eigenes Spielbrett:";
            // 
            // tbOwnBoardFileName
            // 
            this.tbOwnBoardFileName.Location = new System.Drawing.Point(480, 28);
            this.tbOwnBoardFileName.Name = "tbOwnBoardFileName";
            this.tbOwnBoardFileName.ReadOnly = true;
            this.tbOwnBoardFileName.Size = new System.Drawing.Size(160, 20);
            this.tbOwnBoardFileName.TabIndex = 7;
            // 
            // bBrowseOwnBoards
            // 
            this.bBrowseOwnBoards.Location = new System.Drawing.Point(644, 26);
            this.bBrowseOwnBoards.Name = "bBrowseOwnBoards";
            this.bBrowseOwnBoards.Size = new System.Drawing.Size(40, 24);
            this.bBrowseOwnBoards.TabIndex = 6;
            this.bBrowseOwnBoards.Text = "...";
            this.bBrowseOwnBoards.UseVisualStyleBackColor = true;
            this.bBrowseOwnBoards.Click += new System.EventHandler(this.BBrowseOwnBoards_Click);
            // 
            // bDeleteBackgroundImage
            // 
            this.bDeleteBackgroundImage.Location = new System.Drawing.Point(480, 56);
            this.bDeleteBackgroundImage.Name = "bDeleteBackgroundImage";
            this.bDeleteBackgroundImage.Size = new System.Drawing.Size(90, 25);
            this.bDeleteBackgroundImage.TabIndex = 10;
            this.bDeleteBackgroundImage.Text = "Löschen";
            this.bDeleteBackgroundImage.UseVisualStyleBackColor = true;
            this.bDeleteBackgroundImage.Click += new System.EventHandler(this.BDeleteBackgroundImage_Click);
            // 
            // lPixelsPerField
            // 
            this.lPixelsPerField.AutoSize = true;
            this.lPixelsPerField.Location = new System.Drawing.Point(480, 94);
            this.lPixelsPerField.Name = "lPixelsPerField";
            this.lPixelsPerField.Size = new System.Drawing.Size(77, 13);
            this.lPixelsPerField.TabIndex = 13;
            this.lPixelsPerField.Text = "Pixel pro Feld:";
            // 
            // nudPixelsPerField
            // 
            this.nudPixelsPerField.DecimalPlaces = 1;
            this.nudPixelsPerField.Location = new System.Drawing.Point(570, 92);
            this.nudPixelsPerField.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudPixelsPerField.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPixelsPerField.Name = "nudPixelsPerField";
            this.nudPixelsPerField.Size = new System.Drawing.Size(70, 20);
            this.nudPixelsPerField.TabIndex = 12;
            this.nudPixelsPerField.Value = new decimal(new int[] {
            140,
            0,
            0,
            0});
            this.nudPixelsPerField.ValueChanged += new System.EventHandler(this.NudPixelsPerField_ValueChanged);
            // 
            // bShowRemarks
            // 
            this.bShowRemarks.Dock = System.Windows.Forms.DockStyle.Right;
            this.bShowRemarks.Location = new System.Drawing.Point(686, 0);
            this.bShowRemarks.Name = "bShowRemarks";
            this.bShowRemarks.Size = new System.Drawing.Size(20, 826);
            this.bShowRemarks.TabIndex = 1;
            this.bShowRemarks.Text = "<";
            this.bShowRemarks.UseVisualStyleBackColor = true;
            this.bShowRemarks.Visible = false;
            this.bShowRemarks.Click += new System.EventHandler(this.BBemPanel_Click);
            // 
            // pBem
            // 
            this.pBem.Controls.Add(this.panel8);
            this.pBem.Controls.Add(this.panel6);
            this.pBem.Dock = System.Windows.Forms.DockStyle.Right;
            this.pBem.Location = new System.Drawing.Point(706, 0);
            this.pBem.Name = "pBem";
            this.pBem.Size = new System.Drawing.Size(300, 826);
            this.pBem.TabIndex = 2;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel19);
            this.panel8.Controls.Add(this.panel20);
            this.panel8.Controls.Add(this.panel21);
            this.panel8.Controls.Add(this.panel18);
            this.panel8.Controls.Add(this.panel17);
            this.panel8.Controls.Add(this.panel16);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 28);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(3);
            this.panel8.Size = new System.Drawing.Size(300, 798);
            this.panel8.TabIndex = 1;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.gbAddRems);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(3, 361);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(294, 275);
            this.panel19.TabIndex = 4;
            // 
            // gbAddRems
            // 
            this.gbAddRems.Controls.Add(this.tbAddRem);
            this.gbAddRems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAddRems.Location = new System.Drawing.Point(0, 0);
            this.gbAddRems.Name = "gbAddRems";
            this.gbAddRems.Size = new System.Drawing.Size(294, 275);
            this.gbAddRems.TabIndex = 0;
            this.gbAddRems.TabStop = false;
            this.gbAddRems.Text = "Zusätzliche Bemerkungen";
            // 
            // tbAddRem
            // 
            this.tbAddRem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbAddRem.Location = new System.Drawing.Point(3, 16);
            this.tbAddRem.Multiline = true;
            this.tbAddRem.Name = "tbAddRem";
            this.tbAddRem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbAddRem.Size = new System.Drawing.Size(288, 256);
            this.tbAddRem.TabIndex = 0;
            this.tbAddRem.TextChanged += new System.EventHandler(this.TbAddRem_TextChanged);
            // 
            // panel20
            // 
            this.panel20.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel20.Location = new System.Drawing.Point(3, 636);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(294, 6);
            this.panel20.TabIndex = 5;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.gbWanderingMonster);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel21.Location = new System.Drawing.Point(3, 642);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(294, 160);
            this.panel21.TabIndex = 6;
            // 
            // gbWanderingMonster
            // 
            this.gbWanderingMonster.Controls.Add(this.tbRoaming);
            this.gbWanderingMonster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbWanderingMonster.Location = new System.Drawing.Point(0, 0);
            this.gbWanderingMonster.Name = "gbWanderingMonster";
            this.gbWanderingMonster.Size = new System.Drawing.Size(294, 160);
            this.gbWanderingMonster.TabIndex = 0;
            this.gbWanderingMonster.TabStop = false;
            this.gbWanderingMonster.Text = "Streunendes Monster";
            // 
            // tbRoaming
            // 
            this.tbRoaming.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRoaming.Location = new System.Drawing.Point(3, 16);
            this.tbRoaming.Multiline = true;
            this.tbRoaming.Name = "tbRoaming";
            this.tbRoaming.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbRoaming.Size = new System.Drawing.Size(288, 141);
            this.tbRoaming.TabIndex = 0;
            this.tbRoaming.TextChanged += new System.EventHandler(this.TbRoaming_TextChanged);
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(3, 355);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(294, 6);
            this.panel18.TabIndex = 3;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.gbIntroducingText);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(3, 55);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(294, 300);
            this.panel17.TabIndex = 2;
            // 
            // gbIntroducingText
            // 
            this.gbIntroducingText.Controls.Add(this.tbDesc);
            this.gbIntroducingText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbIntroducingText.Location = new System.Drawing.Point(0, 0);
            this.gbIntroducingText.Name = "gbIntroducingText";
            this.gbIntroducingText.Size = new System.Drawing.Size(294, 300);
            this.gbIntroducingText.TabIndex = 0;
            this.gbIntroducingText.TabStop = false;
            this.gbIntroducingText.Text = "Einleitungstext";
            // 
            // tbDesc
            // 
            this.tbDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDesc.Location = new System.Drawing.Point(3, 16);
            this.tbDesc.Multiline = true;
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDesc.Size = new System.Drawing.Size(288, 281);
            this.tbDesc.TabIndex = 0;
            this.tbDesc.TextChanged += new System.EventHandler(this.TbDesc_TextChanged);
            // 
            // panel16
            // 
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(3, 49);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(294, 6);
            this.panel16.TabIndex = 1;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.gbTitle);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(294, 46);
            this.panel9.TabIndex = 0;
            // 
            // gbTitle
            // 
            this.gbTitle.Controls.Add(this.tbTitel);
            this.gbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTitle.Location = new System.Drawing.Point(0, 0);
            this.gbTitle.Name = "gbTitle";
            this.gbTitle.Size = new System.Drawing.Size(294, 46);
            this.gbTitle.TabIndex = 0;
            this.gbTitle.TabStop = false;
            this.gbTitle.Text = "Titel";
            // 
            // tbTitel
            // 
            this.tbTitel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTitel.Location = new System.Drawing.Point(3, 16);
            this.tbTitel.Name = "tbTitel";
            this.tbTitel.Size = new System.Drawing.Size(288, 20);
            this.tbTitel.TabIndex = 0;
            this.tbTitel.TextChanged += new System.EventHandler(this.TbTitel_TextChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lDescriptions);
            this.panel6.Controls.Add(this.llDescription);
            this.panel6.Controls.Add(this.bHideRemarks);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(300, 28);
            this.panel6.TabIndex = 0;
            // 
            // lDescriptions
            // 
            this.lDescriptions.AutoSize = false;
            this.lDescriptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDescriptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDescriptions.Location = new System.Drawing.Point(0, 0);
            this.lDescriptions.Name = "lDescriptions";
            this.lDescriptions.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lDescriptions.Size = new System.Drawing.Size(244, 28);
            this.lDescriptions.TabIndex = 0;
            this.lDescriptions.Text = "Beschreibungen";
            this.lDescriptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // llDescription
            // 
            this.llDescription.AutoSize = true;
            this.llDescription.Location = new System.Drawing.Point(250, 8);
            this.llDescription.Name = "llDescription";
            this.llDescription.Size = new System.Drawing.Size(13, 13);
            this.llDescription.TabIndex = 2;
            this.llDescription.TabStop = true;
            this.llDescription.Text = "?";
            this.llDescription.Visible = false;
            // 
            // bHideRemarks
            // 
            this.bHideRemarks.Dock = System.Windows.Forms.DockStyle.Right;
            this.bHideRemarks.Location = new System.Drawing.Point(272, 0);
            this.bHideRemarks.Name = "bHideRemarks";
            this.bHideRemarks.Size = new System.Drawing.Size(28, 28);
            this.bHideRemarks.TabIndex = 1;
            this.bHideRemarks.Text = ">";
            this.bHideRemarks.UseVisualStyleBackColor = true;
            this.bHideRemarks.Click += new System.EventHandler(this.BBemPanel_Click);
            // 
            // SpielGrafiken
            // 
            this.SpielGrafiken.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.SpielGrafiken.ImageSize = new System.Drawing.Size(60, 60);
            this.SpielGrafiken.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // saveFileDialog1
            // 
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // folderBrowserDialog1
            // 
            // 
            // backgroundWorker1
            // 
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1340, 850);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.msMainMenu);
            this.MainMenuStrip = this.msMainMenu;
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fantasy Game Quest Creator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.msMainMenu.ResumeLayout(false);
            this.msMainMenu.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.gbDir.ResumeLayout(false);
            this.gbDir.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbInsertObject.ResumeLayout(false);
            this.gbInsertObject.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbUsedTiles.ResumeLayout(false);
            this.gbUsedTiles.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tcOptions.ResumeLayout(false);
            this.tpRooms.ResumeLayout(false);
            this.tpRooms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BreiteUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoeheUpDown)).EndInit();
            this.pRoomColor.ResumeLayout(false);
            this.pRoomColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBorderWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTransparency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBorderOffset)).EndInit();
            this.tpRoomGroups.ResumeLayout(false);
            this.tpRoomGroups.PerformLayout();
            this.tpRemarks.ResumeLayout(false);
            this.tpRemarks.PerformLayout();
            this.tpInsertText.ResumeLayout(false);
            this.tpInsertText.PerformLayout();
            this.tpSymbol.ResumeLayout(false);
            this.tpSymbol.PerformLayout();
            this.tpZoom.ResumeLayout(false);
            this.tpZoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarZoom)).EndInit();
            this.tpMapSize.ResumeLayout(false);
            this.tpMapSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpielfeldBreite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpielfeldHoehe)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.gbMapBorders.ResumeLayout(false);
            this.gbMapBorders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeftMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRightMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTopMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBottomMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPixelsPerField)).EndInit();
            this.pBem.ResumeLayout(false);
            this.pBem.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.gbAddRems.ResumeLayout(false);
            this.gbAddRems.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.gbWanderingMonster.ResumeLayout(false);
            this.gbWanderingMonster.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.gbIntroducingText.ResumeLayout(false);
            this.gbIntroducingText.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.gbTitle.ResumeLayout(false);
            this.gbTitle.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
