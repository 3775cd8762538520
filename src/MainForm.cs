/*
 * Main window of a quest map editor. It hosts the map canvas, the symbol library list and the
 * controls for rooms, text, zoom and map size. The constructor builds the designer controls and
 * then the hand-made ones, applies the language, and restores the search path and recently used
 * files from the settings. On load it builds a first game from the standard layout and fills the
 * symbol list. Every layout load goes through LoadLayoutFromBytes, which replaces actualGame and
 * copies the map settings back into the numeric controls. File name, saved flag, search paths and
 * the chosen object live in the static LORRATECStats, which this form shares with other code.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using System.Drawing.Printing;

namespace LORRATEC
{
    public partial class MainForm : Form
    {
        System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private ImageList SpielGrafiken;
        private GroupBox gbInsertObject;
        private ListView lvSymbols;
        private Panel panel1;

        public ArrayList StringsToPrint = new ArrayList();
        private int Seitenzahl = 1;
        private readonly Dictionary<string, string> RemarksToPrint = new Dictionary<string, string>();

        /// <summary>
        /// The map size, info, symbol creation and print option forms are each created once and
        /// kept for the form's lifetime, so SetLanguage can relabel them in place.
        /// </summary>
        private readonly Spielfeld sfGroesse = new Spielfeld();
        private readonly InfoForm InfoFormular = new InfoForm();
        private readonly SymbolErstellen CreateSymbolFormular = new SymbolErstellen();

        private readonly PrintOptions printOptions = new PrintOptions();

        private Label lSearchFor;
        private Button bStartSearch;
        private MenuStrip msMainMenu;
        private ToolStripMenuItem tsmiFile;
        private Panel panel7;
        private Panel panel11;
        private Panel pMapPictureBox;
        private ToolStripMenuItem tsmiSave;
        private ToolStripMenuItem tsmiSaveAs;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tsmiExportGraphics;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem tsmiExit;
        private ToolStripMenuItem tsmiHelp;
        private ToolStripMenuItem tsmiOpenHelp;
        private ToolStripMenuItem tsmiFaq;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem tsmiInfo;
        private ToolStripMenuItem tsmiPrint;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem tsmiPrintPreview;
        private ToolStripMenuItem tsmiExtras;
        private ToolStripMenuItem tsmiSaveLayout;
        private ToolStripMenuItem tsmiOpenLayout;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem tsmiOpen;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem tsmiEditSymbol;
        private ComboBox cbSuchtext;
        private Panel pBem;
        private Panel panel8;
        private Panel panel16;
        private Panel panel18;
        private Panel panel20;
        private Panel panel21;
        private GroupBox gbWanderingMonster;
        private TextBox tbRoaming;
        private Panel panel19;
        private GroupBox gbAddRems;
        private TextBox tbAddRem;
        private Panel panel17;
        private GroupBox gbIntroducingText;
        private TextBox tbDesc;
        private Panel panel9;
        private GroupBox gbTitle;
        private TextBox tbTitel;
        private Panel panel6;
        private Label lDescriptions;
        private FolderBrowserDialog folderBrowserDialog1;
        private MapPictureBox mapPictureBox;
        private LinkLabel llObjectInsert;
        private LinkLabel llDescription;
        private TabControl tcOptions;
        private TabPage tpRooms;
        private LinkLabel llRoomInsert;
        private SplitContainer splitContainer2;
        private Label lRoomHeight;
        private Label lRoomWidth;
        private NumericUpDown HoeheUpDown;
        private NumericUpDown BreiteUpDown;
        private Button bCreateRoom;
        private Label lChooseColor;
        private LinkLabel llColor;
        private Panel pRoomColor;
        private TabPage tpRemarks;
        private LinkLabel llRemarks;
        private Button bInsertRemark;
        private TabPage tpZoom;
        private LinkLabel llZoom;
        private TrackBar tbarZoom;
        private Button bZoomFit;
        private CheckBox cbAutoZoom;
        private TabPage tpInsertText;
        private LinkLabel llText;
        private Button bInsertText;
        private Label lTextFontSize;
        private ClrComboBox clrComboBox1;
        private CenterComboBox ccbFontSize;
        private TextBox tbText;
        private CenterComboBox ctrcbRemarks; // instead cbRemarks (because of monospace font)
        private HQColorDialog hqColorDialog;
        /// <summary>
        /// Set to true only while LoadLayoutFromBytes writes the loaded map size into
        /// nudSpielfeldBreite and nudSpielfeldHoehe, and reset right after. It marks that window of
        /// programmatic updates.
        /// </summary>
        private bool actualizing = false;
        private Button bHideRemarks;
        private ToolStripMenuItem tsmiPrintOptions;
        private TabPage tpMapSize;
        private NumericUpDown nudSpielfeldHoehe;
        private NumericUpDown nudSpielfeldBreite;
        private Label lMapHeight;
        private Label lMapWidth;
        private Button bRLrechts;
        private Button bRLrunter;
        private Button bRLlinks;
        private Button bRLhoch;
        private LinkLabel llMvLayout;
        private LinkLabel llChangeSize;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem tsmiRecentlyUsed;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripMenuItem2;
        /// <summary>
        /// The game currently shown, replaced as a whole by LoadLayoutFromBytes and by the
        /// new-without-rooms command. It is null until the first layout is loaded, which
        /// BStartSearch_Click checks for.
        /// </summary>
        private FantasyGame actualGame;
        private bool pergamentGedruckt;
        private Point papierFormat;
        private TabPage tpSymbol;
        private Button bColorSymbol;
        private Panel pSymbolColor;
        private LinkLabel llColorSymbol;
        private ToolStripMenuItem tsmiSaveToBitmapFile;
        private ToolStripMenuItem tsmiCopyToClipboard;
        private CheckBox cbShowGrid;
        private CheckBox cbFixRooms;
        private CheckBox cbFixColors;
        private ComboBox cbRoomType;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem tsmiLanguages;
        private int pergamentOnPage = 1;
        private Button bShowRemarks;
        private BackgroundWorker backgroundWorker1;
        private TabPage tpRoomGroups;
        private SelfInitializingTreeView sitvRootPath;
        private Label lMoveGroup;
        private Button bMoveGroupRight;
        private Button bMoveGroupDown;
        private Button bMoveGroupLeft;
        private Button bMoveGroupUp;
        private Button bDeleteGroup;
        private Button bCreateGroup;
        private ComboBox cbGroupList;
        private Button bRotateGroup;
        private TextBox tbGroupName;
        private Label lGroups;
        private Button bLoadGroup;
        private Button bSaveGroup;
        private ProgressBar pbLoadSymbols;
        private Button bBrowseOwnBoards;
        private TextBox tbOwnBoardFileName;
        private Label lOwnBoard;
        private Button bDeleteBackgroundImage;
        private NumericUpDown nudPixelsPerField;
        private Label lPixelsPerField;
        private Button bRotateChosenObject;
        private SplitContainer splitContainer3;
        private GroupBox gbDir;
        private LinkLabel llChangeSV;
        private Button bChangeSD;
        private Panel panel2;
        private CheckBox cbFixSymbols;
        private GroupBox gbMapBorders;
        private Label lBottomMargin;
        private Label lTopMargin;
        private Label lRightMargin;
        private Label lLeftMargin;
        private NumericUpDown nudBottomMargin;
        private NumericUpDown nudTopMargin;
        private NumericUpDown nudRightMargin;
        private NumericUpDown nudLeftMargin;
        private Button bSaveStandard;
        private ToolStripMenuItem tsmiPreparedLayout;
        private ToolStripMenuItem tsmiOriginalBoard;
        private ToolStripMenuItem tsmiWideFloors;
        private GroupBox gbUsedTiles;
        private ListBox lbUsedTiles;
        private ToolStripMenuItem tsmiSaveToHTML;
        private Button bRoomColor;
        private ListView lvBorderStyle;
        private ImageList imageList1;
        private TrackBar tbBorderWidth;
        private TrackBar tbTransparency;
        private Button bBorderColor;
        private Label lBorderWidth;
        private Label lTransparency;
        private Label lBorderWidthValue;
        private Label lTransparencyValue;
        private bool fett;
        private bool unterstrichen;
        private Button bDeleteSymbols;
        private ToolStripMenuItem tsmiNew;
        private ToolStripMenuItem tsmiNewStandard;
        private ToolStripMenuItem tsmiNewOriginal;
        private ToolStripMenuItem tsmiNewDnD;
        private ToolStripMenuItem tsmiNewWideFloors;
        private ToolStripMenuItem neuOhneRäumeToolStripMenuItem;
        private RadioButton rbTextAlign8;
        private RadioButton rbTextAlign7;
        private RadioButton rbTextAlign6;
        private RadioButton rbTextAlign5;
        private RadioButton rbTextAlign4;
        private RadioButton rbTextAlign3;
        private RadioButton rbTextAlign2;
        private RadioButton rbTextAlign1;
        private RadioButton rbTextAlign0;
        private Label label1;
        private CheckBox cbDrawBorder;
        private ToolStripMenuItem kampagneErstellenändernToolStripMenuItem;
        private TrackBar tbBorderOffset;

        public MainForm()
        {
            // Designer controls must exist first, because InitializeOwnComponents adds its
            // controls into tpRooms, tpRemarks, tpInsertText and gbDir.
            InitializeComponent();

            // Must run before SetLanguage, which passes clrComboBox1 to Language.setLanguage; that
            // combo box is only created in InitializeOwnComponents.
            InitializeOwnComponents();
            SetLanguage();

            // Settings an LORRATECStats übergeben
            LORRATECStats.RoomGroups = cbGroupList;

            SetGesichert(LORRATECStats.fileName);
            // Runs after InitializeOwnComponents has replaced ccbFontSize with a new
            // CenterComboBox, so the entries land in the control that is actually on the tab page.
            ccbFontSize.FillWithNumbers(20, 100, "35");

            LORRATECStats.Suchpfad = Properties.Settings.Default.SearchPath;
            
            // Five fixed recently-used slots, indices 0 to 4, each mirrored from its own settings
            // entry.
            LORRATECStats.RecentlyUsedFiles[0] = Properties.Settings.Default.File0;
            LORRATECStats.RecentlyUsedFiles[1] = Properties.Settings.Default.File1;
            LORRATECStats.RecentlyUsedFiles[2] = Properties.Settings.Default.File2;
            LORRATECStats.RecentlyUsedFiles[3] = Properties.Settings.Default.File3;
            LORRATECStats.RecentlyUsedFiles[4] = Properties.Settings.Default.File4;
            for (int i = 0; i < 5; i++)
            {
                // Empty slots get no menu item. Each filled slot shows its path as text and opens
                // through VMIRecentlyUsed_Click.
                if (LORRATECStats.RecentlyUsedFiles[i] != "")
                {
                    var MenuItem = new ToolStripMenuItem(LORRATECStats.RecentlyUsedFiles[i],
                                                         null, VMIRecentlyUsed_Click);
                    tsmiRecentlyUsed.DropDownItems.Add(MenuItem);
                }
                    
            }
                

            // With no stored search path, the symbol library is searched from the program folder.
            if (LORRATECStats.Suchpfad == "")
                LORRATECStats.Suchpfad = LORRATECStats.Programmpfad;

            // Anfangs Root automatisch auswählen
            folderBrowserDialog1.SelectedPath = LORRATECStats.Suchpfad;

            // Root im Baum init. und selektieren
            sitvRootPath.Init_tvDirs(LORRATECStats.Suchpfad);

            // The sub path is the folder that BStartSearch_Click actually scans. Starting it at
            // the root makes the first search cover the whole tree.
            LORRATECStats.SuchSubPfad = LORRATECStats.Suchpfad;

            // Symbolfarbe Init
            LORRATECStats.SymbolColor = pSymbolColor.BackColor;

            printOptions.actualGame = this.actualGame;

            // The rotate button's KeyPress is forwarded to the map (see InitializeOwnComponents),
            // so giving it focus routes keyboard input to the map canvas.
            bRotateChosenObject.Focus();
        }

        /// <summary>
        /// Creates the controls the designer does not set up: the map canvas, the folder tree, the
        /// color combo box, two owner-drawn combo boxes and the color dialog. Each one is wired
        /// into its parent panel or tab page.
        /// </summary>
        private void InitializeOwnComponents()
        {
            // Picturebox mapPictureBox initialisieren
            mapPictureBox = new MapPictureBox(bRotateChosenObject, false);
            // The canvas gets the symbol color panel and a back reference to this form. Its
            // initial 200x200 size is only a starting value inside pMapPictureBox.
            mapPictureBox.setColorPanel(pSymbolColor);
            mapPictureBox.Size = new Size(200, 200);
            mapPictureBox.Visible = true;
            mapPictureBox.mainForm = this;
            mapPictureBox.Dock = DockStyle.None;
            mapPictureBox.Parent = pMapPictureBox;

            pMapPictureBox.Controls.Add(mapPictureBox);



            //Treeview
            sitvRootPath = new SelfInitializingTreeView
            {
                Dock = DockStyle.Fill,
                Location = new Point(3, 19),
                Margin = new Padding(3, 5, 3, 3),
                Name = "sitvRootPath",
                Size = new Size(318, 109),
                TabIndex = 17
            };

            // Selecting a folder in the tree is handled by SitvRootPath_AfterSelect.
            sitvRootPath.AfterSelect += SitvRootPath_AfterSelect;
            gbDir.Controls.Add(sitvRootPath);
            // Child index 0 puts the tree at the front of the z-order. WinForms docks front
            // controls last, so the tree's Fill takes only the space left by the other docked
            // controls in the group box.
            gbDir.Controls.SetChildIndex(sitvRootPath, 0);


            // ColorComboBox
            // initialize it on our own, since there are complications when <<initializing it with the designer>>.
            clrComboBox1 = new ClrComboBox(components)
            {
                FormattingEnabled = true,
                Location = new Point(211, 35),
                Name = "clrComboBox1",
                Size = new Size(152, 24),
                TabIndex = 39
            };

            // The attached handler has an empty body, so changing the selection triggers nothing
            // here.
            clrComboBox1.SelectedIndexChanged += CmbboxClr_SelectedIndexChanged;
            this.tpRooms.Controls.Add(this.clrComboBox1);
            clrComboBox1.Visible = false;

            // CenterComboBox für Bemerkungen
            this.ctrcbRemarks = new CenterComboBox();
            this.tpRemarks.Controls.Add(this.ctrcbRemarks);
            // Owner drawing lets CenterComboBox paint its items itself. DropDownList allows only
            // choosing an entry, not typing one.
            this.ctrcbRemarks.DrawMode = DrawMode.OwnerDrawFixed;
            this.ctrcbRemarks.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ctrcbRemarks.FormattingEnabled = true;
            this.ctrcbRemarks.Location = new Point(12, 6);
            this.ctrcbRemarks.Name = "ctrcbRemarks";
            this.ctrcbRemarks.Size = new Size(141, 24);
            this.ctrcbRemarks.TabIndex = 36;


            ccbFontSize = new CenterComboBox();
            this.tpInsertText.Controls.Add(this.ccbFontSize);
            this.ccbFontSize.DrawMode = DrawMode.OwnerDrawFixed;
            this.ccbFontSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ccbFontSize.FormattingEnabled = true;
            this.ccbFontSize.Location = new Point(101, 7);
            this.ccbFontSize.Name = "ccbFontSize";
            this.ccbFontSize.Size = new Size(87, 24);
            this.ccbFontSize.TabIndex = 9;


            // AnyColor makes the dialog show every available color in its basic color set.
            hqColorDialog = new HQColorDialog();
            hqColorDialog.AnyColor = true;
            // Keys pressed while the rotate button has focus go straight to the map's key handler.
            bRotateChosenObject.KeyPress += mapPictureBox.MPB_KeyPress;
        }

        #region Load_and_Set_LORRATEC_Essentials

        /// <summary>
        /// Runs once when the form is first shown, after the constructor. The game has to exist
        /// before the symbol search, which reads actualGame.Settings.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The stored language code must be in place before findLanguages builds the language
            // menu, each entry of which calls LanguageWasSelected.
            LORRATECStats.language_code = Properties.Settings.Default.Language;
            Language.findLanguages(tsmiLanguages, LanguageWasSelected);

            // Loads standard.fgm or the embedded original board, so actualGame is non-null from
            // here on.
            CreateNewStandardGame(this, new EventArgs());

            clrComboBox1.InitColorComboBox(Language.messages_N_items);
            ctrcbRemarks.FillWithAlphabet();

            bRotateChosenObject.Select();
            // First symbol search, using the current search text; with empty text every symbol
            // found is listed.
            BStartSearch_Click(sender, e);

            // Settings an LORRATECStats übergeben
            LORRATECStats.lbUsedTiles = lbUsedTiles;

            SetGesichert(LORRATECStats.fileName);
            // The room and border color buttons are shared so other code can read the colors
            // currently chosen for new rooms.
            LORRATECStats.RoomColorButton = bRoomColor;
            LORRATECStats.BorderColorButton = bBorderColor;
            InitBorderStyleList();
        }

        /// <summary>
        /// Reloads the texts for the current language code and pushes them into the menu, this form
        /// and each subform. Called from the constructor and after every language change.
        /// </summary>
        private void SetLanguage()
		{
			Language.changeLanguage();

            // In der Settings-Datei vermerken, welche Sprache eingestellt ist
            Properties.Settings.Default.Language = LORRATECStats.language_code;

            Language.setLanguage(msMainMenu.Items);


            Language.setLanguage(clrComboBox1);
            Language.setLanguage(this);
            Language.setLanguage(sfGroesse);
            Language.setLanguage(CreateSymbolFormular);
            Language.setLanguage(printOptions);
            // The print format entries are language-specific texts, so they are refilled rather
            // than just relabelled.
            printOptions.Fill_cbFormat_items_selectedLanguage();
            Language.setLanguage(InfoFormular);
            Fill_cbRoomType_items_selectedLanguage();
		}
        /// <summary>
        /// The order of entries matters: BCreateRoom_click treats index 0 as a rectangle and passes
        /// any other index to FO_Room as the room type. Refilling on each language change resets
        /// the choice to rectangle.
        /// </summary>
        private void Fill_cbRoomType_items_selectedLanguage(){
            cbRoomType.Items.Clear();
            cbRoomType.Items.Add(Language.messages_N_items["ddtextRectangle"]); 
            cbRoomType.Items.Add(Language.messages_N_items["ddtextTriangle"]);
            cbRoomType.Items.Add(Language.messages_N_items["ddtextQuarterCircle"]);
            cbRoomType.SelectedIndex = 0;
        }
        #endregion

		#region Speicherdialoge

		/// <summary>
		/// Marks the document as changed; the trailing asterisk in the window title shows unsaved
		/// changes.
		/// </summary>
		public void UnsetGesichert(string FileName)
        {
            LORRATECStats.gesichert = false;
            LORRATECStats.fileName = FileName;
            Text = "Fantasy Game Quest Creator V" + Application.ProductVersion + " - " + FileName + "*";
        }

        /// <summary>
        /// Marks the document as saved and shows the file name without the asterisk.
        /// </summary>
        private void SetGesichert(string FileName)
        {
            LORRATECStats.gesichert = true;
            LORRATECStats.fileName = FileName;
            Text = "Fantasy Game Quest Creator V" + Application.ProductVersion + " - " + FileName;
        }

        #endregion

        #region Menüpunkte

        /// <summary>
        /// Returns Yes straight away when everything is saved. Otherwise it returns the user's Yes
        /// or No to a warning that changes will be lost.
        /// </summary>
        private DialogResult Aktuelles_weg()
        {
            var dr = DialogResult.Yes;
            if (!LORRATECStats.gesichert)
            {
                string msg = Language.messages_N_items["msgChangesLost"];
                string caption = Language.messages_N_items["msgWarning"];

                dr = MessageBox.Show(msg, caption,
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Exclamation);
            }
            return dr;
        }

        /// <summary>
        /// Resets file name, path, room groups, used tiles, descriptions and text boxes, and marks
        /// the result as saved. actualGame must be non-null here because its descriptions are
        /// cleared.
        /// </summary>
        private void ClearOldSettings()
        {
            LORRATECStats.fileName = "[Unbenannt]";
            cbGroupList.Items.Clear();
            SetGesichert(LORRATECStats.fileName);
            actualGame.ClearDescriptions();
            lbUsedTiles.Items.Clear();
            tbTitel.Text = "";
            tbDesc.Text = "";
            tbAddRem.Text = "";
            tbRoaming.Text = "";
            LORRATECStats.filePath = "";
            pBem.Width = 300;
        }

        /// <summary>
        /// Replaces the current game with one parsed from XML bytes, but only when
        /// ContinueDeletingAdventure returns true.
        /// </summary>
        private void LoadLayoutFromBytes(byte[] ByteStream)
        {
            if (ContinueDeletingAdventure())
            {
                // The new game is created before ClearOldSettings, so ClearDescriptions runs on
                // this fresh game rather than the old one.
                actualGame = new FantasyGame();
                var doc = new XmlDocument();
                try
                {
                    doc.Load(FileFunctions.BytesToMemoryStream(ByteStream));
                }
                catch (Exception e)
                {
                    // On any parse failure the embedded original board is used instead, and the
                    // exception text is shown. A failure in this fallback load is not caught here.
                    doc.Load(FileFunctions.BytesToMemoryStream(Properties.Resources.original));
                    MessageBox.Show("Laden der gefragten Einstellung fehlgeschlagen: " + e.ToString() +
                        ".\nLade statt dessen das Originalbrett.");
                }

                ClearOldSettings();

                // The map is built from the XML document and gets both the game and the canvas it
                // draws on.
                actualGame.Map = Map.LoadFromXmlFile(doc, actualGame, mapPictureBox);

                mapPictureBox.Game = actualGame;

                mapPictureBox.Refresh();

                // The flag brackets the two writes. NumericUpDown throws
                // ArgumentOutOfRangeException if a loaded size lies outside the control's Minimum
                // and Maximum.
                actualizing = true;
                nudSpielfeldBreite.Value = actualGame.Map.Settings.MapSize.X;
                nudSpielfeldHoehe.Value = actualGame.Map.Settings.MapSize.Y;
                actualizing = false;

                tbOwnBoardFileName.Text = actualGame.Map.GetBgImageFileName();

                // Margins are read from the static FieldAttributes.Margin after the map has been
                // loaded.
                nudLeftMargin.Value = FieldAttributes.Margin.Left;
                nudRightMargin.Value = FieldAttributes.Margin.Right;
                nudTopMargin.Value = FieldAttributes.Margin.Top;
                nudBottomMargin.Value = FieldAttributes.Margin.Bottom;
                nudPixelsPerField.Value = (decimal)actualGame.Map.GetBackgroundPpf();
                ZoomAnpassen();
            }
        }

        /// <summary>
        /// Starts an empty game with the map size currently set in the two numeric controls.
        /// ClearOldSettings runs before the replacement, so it clears the old game's descriptions.
        /// </summary>
        private void neuOhneRäumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ContinueDeletingAdventure())
            {
                ClearOldSettings();
                actualGame = new FantasyGame(new Point((int)nudSpielfeldBreite.Value, (int)nudSpielfeldHoehe.Value));
                mapPictureBox.SetGame(actualGame);
                mapPictureBox.Refresh();
                ZoomAnpassen();
            }
        }

        /// <summary>
        /// Each preset layout is stored as an embedded resource and loaded through the same path as
        /// a file.
        /// </summary>
        private void NewWideFloors_Click(object sender, EventArgs e)
        {
            LoadLayoutFromBytes(Properties.Resources.breiteFlureL);
        }

        private void TsmiNewDnD_Click(object sender, EventArgs e)
        {
            LoadLayoutFromBytes(Properties.Resources.dndL);
        }

        private void NewOriginalBoard_Click(object sender, EventArgs e)
        {
            LoadLayoutFromBytes(Properties.Resources.original);
        }

        /// <summary>
        /// Used as a menu handler and called directly from MainForm_Load and BStartSearch_Click.
        /// </summary>
        private void CreateNewStandardGame(object sender, EventArgs e)
        {
            // standard.fgm is looked up in the program folder, where BSaveStandard_Click writes it.
            // Without it, the embedded original board is used.
            if (File.Exists(Path.Combine(LORRATECStats.Programmpfad, "standard.fgm")))
            {
                LoadLayoutFromBytes(File.ReadAllBytes(Path.Combine(LORRATECStats.Programmpfad, "standard.fgm")));
                return;
            }
            MessageBox.Show("Keine nutzerdefinierte Map gefunden.\nLade statt dessen das Originalbrett.");
            LoadLayoutFromBytes(Properties.Resources.original);
        }
        
        /// <summary>
		/// Die selektierte Sprache als LORRATECStats.language_code an Language übergeben,
		/// sowie alle Texte Label, MenuItems, etc.. neu laden (also SetLanguage() ).
		/// </summary>
		private void LanguageWasSelected(object sender, EventArgs e)
		{
			// Menüpunkt finden, der geklickt wurde
			string menuItemText = ((ToolStripMenuItem)sender).Text;
			// The menu text is the key into Language.languages. A text missing from that
			// dictionary throws KeyNotFoundException.
			LORRATECStats.language_code = Language.languages[menuItemText];
			
	        SetLanguage();
	        // Persists the language choice that SetLanguage has written into the settings.
	        Properties.Settings.Default.Save();
		}
		
		#endregion
		
		#region Überholen

        private void CmbboxClr_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter in the search box runs the same search as the search button.
        /// </summary>
        private void CbSuchtext_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BStartSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// Rebuilds the symbol list from every .fgs file below LORRATECStats.SuchSubPfad. A symbol
        /// is listed when the search text is empty or when every space-separated term appears among
        /// its search terms; its folder names count as terms too.
        /// </summary>
        private void BStartSearch_Click(object sender, EventArgs e)
        {
            // Guarantees a game, because each symbol is built with actualGame.Settings.
            if (actualGame == null)
                CreateNewStandardGame(sender, e);

            // Anfangs ListView leeren:
            lvSymbols.Clear();
            cbSuchtext.Items.Clear();
            // Anfangs ImageList leeren
            SpielGrafiken.Images.Clear();

            // Splits on single spaces, so empty text gives one empty term. Two spaces in a row
            // give an empty term that would also have to be matched.
            string[] searchTerms = cbSuchtext.Text.Split(' ');
            // i and j always grow together, one step per listed symbol, so list item j gets image
            // i.
            int i = 0; // Index der Grafiken in Imagelist
            int j = 0; // Index d. gefilt. Symb.

            // baut String Suchpfad; mit den Pfaden der zu durchsuchenden Verzeichnisse + Einträge in Grafikliste
            var alleDateien = FileFunctions.GetFilesRecursive(LORRATECStats.SuchSubPfad, "*.fgs");

            // The list stays hidden while it is filled and is shown again at the end, even when no
            // files are returned.
            lvSymbols.Visible = false;
            
            if(alleDateien != null)
            {
                try
                {
                    var loadSymbolsMaximum = pbLoadSymbols.Maximum;
                    var dateifunden = alleDateien.Count;
                    if (actualGame != null && actualGame.Settings != null)
                    
                        MainForm_Resize(this, new EventArgs());
                    for (int k = 0; k < alleDateien.Count; k++)
                    {
                        
                        // Progress scales the file index to the bar's range. With 50 files and
                        // Maximum 100, file 25 gives 50. The last file reaches 98, and the bar is
                        // reset to 0 after the loop.
                        var curSymbPos = (int) ((k/(float) dateifunden)*loadSymbolsMaximum);
                        pbLoadSymbols.Value = curSymbPos;
                        // Missing settings fall back to a 26 by 19 field game so symbols can still
                        // be constructed.
                        if (actualGame.Settings == null)
                            actualGame.Settings = new FantasyGameSettings(new Point(26,19));
                        var symbol = new FO_Symbol(alleDateien[k].ToString(), new Point(0, 0), actualGame.Settings);

                        if (symbol != null)
                        {
                            lvSymbols.Refresh();
                            // Hier nach Kriterien filtern (Zusätzliche Suchfelder!):
                            bool suexists = (searchTerms[0] == "");

                            // The relative path is split on both kinds of separator. The first
                            // part and the last part (the file name) are skipped, and every folder
                            // between them becomes a search term. For "x/Monster/Orks/ork.fgs"
                            // that adds "Monster" and "Orks".
                            string[] pfadteile = FileFunctions.relativizePath(alleDateien[k].ToString()).Split(new char[] { '\\', '/' });
                            for (int s = 1; s < pfadteile.Length - 1; s++)
                            {
                                if (!symbol.suchbegriffe.Contains(pfadteile[s]))
                                    symbol.suchbegriffe.Add(pfadteile[s]);
                            }

                            // The dropdown collects each term once from every scanned symbol,
                            // whether or not the symbol passes the filter.
                            for (int s = 0; s < symbol.suchbegriffe.Count; s++)
                            {
                                if (!cbSuchtext.Items.Contains(symbol.suchbegriffe[s]))
                                    cbSuchtext.Items.Add(symbol.suchbegriffe[s]);
                            }

                            // Reset to true here, so only the term check below decides whether the
                            // symbol is listed.
                            suexists = true;


                            if (cbSuchtext.Text != "" && searchTerms.Count() != 0)
                            {
                                // Every term must be present. With the text "Orks Monster" the
                                // symbol above matches; "Orks Drache" does not unless "Drache" is
                                // also one of its terms.
                                for (int s = 0; s < searchTerms.Count(); s++)
                                {
                                    if (!symbol.suchbegriffe.Contains(searchTerms[s]))
                                        suexists = false;
                                }
                            }

                            if (suexists)
                            {
                                const int thumbnailSize = 60;

                                // The symbol object is kept in Tag so a chosen list entry leads
                                // back to its symbol.
                                var smi = new ListViewItem(symbol.Name) {Tag = symbol};

                                lvSymbols.Items.Add(smi);
                                Bitmap originalBitmap = symbol.Bild;
                                // To preserve the aspect ratio
                                float bmBreite = originalBitmap.Width;
                                float bmHoehe = originalBitmap.Height;
                                float ratio;
                                int nheight, nwidth;
                                // The longer side is scaled to 60 and the shorter side keeps the
                                // ratio. A 120x80 image gets ratio 0.5 and becomes 60x40; an
                                // 80x120 image becomes 40x60.
                                if (bmBreite > bmHoehe)
                                {
                                    ratio = thumbnailSize/bmBreite;
                                    nwidth = thumbnailSize;
                                    nheight = (int) Math.Round(ratio*bmHoehe);
                                }
                                else
                                {
                                    ratio = thumbnailSize/bmHoehe;
                                    nheight = thumbnailSize;
                                    nwidth = (int) Math.Round(ratio*bmBreite);
                                }
                                // new Bitmap asuming a desired Thumbnailsize
                                var newBitmap = new Bitmap(thumbnailSize, thumbnailSize);

                                Image thumbnail = originalBitmap.GetThumbnailImage(nwidth, nheight, null, IntPtr.Zero);

                                using (Graphics g = Graphics.FromImage(newBitmap))
                                {
                                    // SourceCopy copies pixels including alpha, so the unused
                                    // border of the 60x60 bitmap stays transparent.
                                    g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;

                                    int nX, nY;

                                    // Centres the scaled image on the short side. For 60x40 the
                                    // offset is (60-40)/2 = 10 pixels from the top.
                                    if (bmBreite > bmHoehe)
                                    {
                                        nX = 0;
                                        nY = thumbnailSize - nheight;
                                        nY = nY / 2;
                                    }
                                    else
                                    {
                                        nY = 0;
                                        nX = thumbnailSize - nwidth;
                                        nX = nX / 2;
                                    }
                                    g.DrawImage(thumbnail, new Point(nX, nY));
                                }
                                // The intermediate thumbnail is disposed once it has been drawn;
                                // the padded bitmap goes into the image list.
                                thumbnail.Dispose();

                                // Setting the index before adding the image works because the
                                // image list was cleared at the start and gains exactly one image
                                // per listed item, so the new image lands at position i.
                                lvSymbols.Items[j].ImageIndex = i;
                                SpielGrafiken.Images.Add(newBitmap);

                                i++;
                                j++;
                                lvSymbols.Refresh();
                            }
                        }

                    }
                    
                    pbLoadSymbols.Value = 0;
                }
                catch (DirectoryNotFoundException)
                {
                    MessageBox.Show(Language.messages_N_items["msgIllegalRootDir"]);
                }
            }
           
            lvSymbols.Visible = true;
        }

        /// <summary>
        /// Places a new room at the field near the top left of the visible map area, with size,
        /// colors, border and transparency taken from the room controls, then marks the document
        /// unsaved.
        /// </summary>
        private void BCreateRoom_click(object sender, EventArgs e)
        {
            // Wo wurde zuletzt draufgeschaut?
            var mittelpunkt = new Point(pMapPictureBox.HorizontalScroll.Value + (int)(actualGame.Settings.GetFieldSize()/2f), pMapPictureBox.VerticalScroll.Value + (int)(actualGame.Settings.GetFieldSize() / 2f));

            // Mittelpunkt wird Startpunkt
            Point startpunkt = actualGame.Settings.Field(mittelpunkt);
            
			FO_Room neuer_Raum;

            // Raumtyp
            int raumtyp = cbRoomType.SelectedIndex;

            // Index 0 of cbRoomType is the rectangle. Triangle and quarter circle are passed as
            // room type with an end point of (0,0).
            if (raumtyp == 0)
            {
                // Rechteck
                neuer_Raum = new FO_Room(new Point((int)BreiteUpDown.Value, (int)HoeheUpDown.Value),
                                         startpunkt, bRoomColor.BackColor, actualGame.Settings);
            }
            else
            {
                // sonst: Unterlegfigur
                Point endpunkt = new Point(0, 0);
                neuer_Raum = new FO_Room(new Point((int)BreiteUpDown.Value, (int)HoeheUpDown.Value),
                                         startpunkt, bRoomColor.BackColor, endpunkt, raumtyp, actualGame.Settings);
            }
            // Color and border settings are applied after construction, so both constructor forms
            // end up with the same styling.
            neuer_Raum.Color = bRoomColor.BackColor;
            neuer_Raum.BorderWidth = tbBorderWidth.Value;
            neuer_Raum.BorderColor = bBorderColor.BackColor;
            neuer_Raum.IntToBorderStyle(LORRATECStats.BorderStyle);

            // Transparenztrackbar: kleine Werte => Hoher Alphawert
            double tbTransparencyRel = ((double) tbTransparency.Maximum-tbTransparency.Value)/tbTransparency.Maximum;
            neuer_Raum.SetTransparency((int)(tbTransparencyRel*255));

            actualGame.Map.AddRoom(neuer_Raum);

            UnsetGesichert(LORRATECStats.fileName);
            
			mapPictureBox.Refresh();
        }

        /// <summary>
        /// The track bar value is a percentage: 150 sets zoom 1.5. The map's own AfterObjectAction
        /// then redraws at the new scale.
        /// </summary>
        private void TBarZoom_ValueChanged(object sender, EventArgs e)
        {
            float f = tbarZoom.Value / 100F;
            actualGame.Settings.Zoom = f;
            mapPictureBox.AfterObjectAction();
        }

        /// <summary>
        /// Finishes an action on the chosen object: corrects its position, repaints it, refreshes
        /// its room group if it is a room, and clears the selection. The map is refreshed and the
        /// document marked unsaved even when nothing was chosen.
        /// </summary>
        private void AfterObjectAction()
        {
            if (LORRATECStats.chosenObject != null)
            {
                LORRATECStats.chosenObject.PositionKorrigieren();
                LORRATECStats.chosenObject.Repaint();

                var room = LORRATECStats.chosenObject as FO_Room;
                if (room != null)
                {
                    room.RoomGroup.updateValues();
                }
                LORRATECStats.chosenObject = null;
            }

            mapPictureBox.Refresh();
            UnsetGesichert(LORRATECStats.fileName);
        }

        #endregion
    }
}
