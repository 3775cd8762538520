/*
 * Gives rotatable map objects a context menu, built on ObjectContextMenu, with items that copy
 * colors between the clicked object and shared color controls, and a submenu that turns the object
 * by 90, 180 or 270 degrees. Rooms exchange color with LORRATECStats.RoomColorButton. Symbols
 * exchange color with LORRATECStats.SymbolColor and the panel passed to setColorPanel. Before
 * showing, the menu redraws small swatches on both color items. Changes to the object end with
 * RefreshMap.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace LORRATEC
{
    public class RotatableContextMenu : ObjectContextMenu
    {
        /// <summary>
        /// Must be set through setColorPanel before a symbol's color is taken, because
        /// GetColor_Click writes its BackColor for symbols.
        /// </summary>
        protected Panel ColorPanel;
        protected Button BackgroundButton;
        protected Button ForegroundButton;
        private System.ComponentModel.IContainer components;

        public ToolStripMenuItem tsmiSetColor = new ToolStripMenuItem("Farbe setzen");
        public ToolStripMenuItem tsmiGetColor = new ToolStripMenuItem("Farbe übernehmen");
        private ToolStripSeparator ts_1 = new ToolStripSeparator();
        public ToolStripMenuItem tsmiRotObject90 = new ToolStripMenuItem("drehen um 90°");
        public ToolStripMenuItem tsmiRotObject180 = new ToolStripMenuItem("drehen um 180°");
        public ToolStripMenuItem tsmiRotObject270 = new ToolStripMenuItem("drehen um 270°");
        public ToolStripMenuItem tsmiRotate = new ToolStripMenuItem("Drehen");
        private ToolStripSeparator ts_2 = new ToolStripSeparator();

        public RotatableContextMenu(MapPictureBox owner) : base(owner)
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        public void setColorPanel(Panel colorPanel) { ColorPanel = colorPanel; }

        public void SetColorButtons(Button Background, Button Foreground) 
        {
            BackgroundButton = Background;
            ForegroundButton = Foreground;
        }

        /// <summary>
        /// Adds the color items, a separator and the rotation submenu to Items in that order, then
        /// calls InitializeSpecialMenuItems so that subclasses can append more.
        /// </summary>
        protected override void InitializeDerivedMenuItems()
        {
            // 
            // tsmiSetColor
            // 
            tsmiSetColor.Name = "tsmiSetColor";
            tsmiSetColor.Click += new System.EventHandler(SetColor_Click);
            this.Items.Add(tsmiSetColor);
            // 
            // tsmiGetColor
            // 
            tsmiGetColor.Name = "tsmiGetColor";
            tsmiGetColor.Click += new System.EventHandler(GetColor_Click);
            this.Items.Add(tsmiGetColor);
            // 
            // ts_1
            // 
            this.Items.Add(ts_1);
            // 
            // tsmiRotObject90
            // 
            tsmiRotObject90.Name = "tsmiRotObject90";
            tsmiRotObject90.Click += new System.EventHandler(Rotate90_Click);
            // 
            // tsmiRotObject180
            // 
            tsmiRotObject180.Name = "tsmiRotObject180";
            tsmiRotObject180.Click += new System.EventHandler(Rotate180_Click);
            // 
            // tsmiRotObject270
            // 
            tsmiRotObject270.Name = "tsmiRotObject270";
            tsmiRotObject270.Click += new System.EventHandler(Rotate270_Click);
            // 
            // tsmiRotate
            // 
            tsmiRotate.DropDownItems.AddRange(new ToolStripItem[] {
            tsmiRotObject90,
            tsmiRotObject180,
            tsmiRotObject270});
            // The three rotation items are attached only to tsmiRotate's drop-down above, so they
            // appear as a submenu rather than at the top level.
            tsmiRotate.Name = "tsmiRotate";
            this.Items.Add(tsmiRotate);
            InitializeSpecialMenuItems();
        }

        /// <summary>
        /// Empty hook for subclasses. It runs last, so any items it adds appear below the rotation
        /// submenu.
        /// </summary>
        protected virtual void InitializeSpecialMenuItems() { }

        /// <summary>
        /// Copies a room's color into the room color button, or a symbol's color into ColorPanel
        /// and SymbolColor. Other object kinds change nothing. No redraw is needed because the
        /// object itself stays the same.
        /// </summary>
        protected void GetColor_Click(object sender, EventArgs e)
        {
            if (Object is FO_Room)
            {
                LORRATECStats.RoomColorButton.BackColor = ((FO_Rotatable)Object).Color;
            }

            if (Object is FO_Symbol)
            {
                ColorPanel.BackColor = ((FO_Rotatable)Object).Color;
                LORRATECStats.SymbolColor = ColorPanel.BackColor;
            }

        }

        /// <summary>
        /// Does the reverse of GetColor_Click, giving the object the shared color for its kind,
        /// then redraws the map. Other kinds get only the redraw.
        /// </summary>
        protected void SetColor_Click(object Sender, EventArgs e)
        {
            if (Object is FO_Room)
            {
                ((FO_Rotatable)Object).Color = LORRATECStats.RoomColorButton.BackColor;
            }
            if (Object is FO_Symbol)
            {
                ((FO_Rotatable)Object).Color = LORRATECStats.SymbolColor;
            }
            RefreshMap();

        }

        /// <summary>
        /// The menu text pairs this item with 90° and it passes 1; the 180° and 270° handlers pass
        /// 2 and 3. The cast requires Object to be an FO_Rotatable.
        /// </summary>
        private void Rotate90_Click(object Sender, EventArgs e)
        {
            ((FO_Rotatable)Object).Rotate(1);
            RefreshMap();
        }

        private void Rotate180_Click(object Sender, EventArgs e)
        {
            ((FO_Rotatable)Object).Rotate(2);
            RefreshMap();
        }

        private void Rotate270_Click(object Sender, EventArgs e)
        {
            ((FO_Rotatable)Object).Rotate(3);
            RefreshMap();
        }

        /// <summary>
        /// The subclass hook runs first, then the swatches are redrawn from the colors current at
        /// that moment.
        /// </summary>
        protected override void beforeShow()
        {
            beforeRotatableContextShow();
            SetItemColor();
        }

        protected virtual void beforeRotatableContextShow()
        {

        }

        /// <summary>
        /// tsmiSetColor gets a 10×10 swatch of the color Set would apply: the room button color,
        /// the symbol color, or white for other objects. tsmiGetColor gets a swatch of the object's
        /// own color.
        /// </summary>
        private void SetItemColor()
        {
            Bitmap b = new Bitmap(10, 10);
            Graphics g = Graphics.FromImage(b);
            Color c = Color.White;

            if (Object is FO_Room)
            {
                c = LORRATECStats.RoomColorButton.BackColor;
            }
            if (Object is FO_Symbol)
            {
                c = LORRATECStats.SymbolColor;
            }

            SolidBrush myBrush = new SolidBrush(c);
            g.FillRectangle(myBrush, 0, 0, 10, 10);
            g.Dispose();
            // The old swatch is disposed before it is replaced, since every call creates new
            // bitmaps.
            tsmiSetColor.Image?.Dispose();
            tsmiSetColor.Image = b;

            Bitmap b2 = new Bitmap(10, 10);
            Graphics g2 = Graphics.FromImage(b2);
            // One brush serves both swatches by changing its color, and it is disposed once both
            // are drawn.
            myBrush.Color = ((FO_Rotatable)Object).Color;
            g2.FillRectangle(myBrush, 0, 0, 10, 10);
            g2.Dispose();
            myBrush.Dispose();
            tsmiGetColor.Image?.Dispose();
            tsmiGetColor.Image = b2;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
