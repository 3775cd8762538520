/*
 * A map context menu base for a single field object: derived menus add their own items first, then
 * the base appends bring-to-front, send-to-back and delete, each acting on the object passed to
 * Show within the shared ObjectList. After each action the object and the owning map are
 * repainted. The global chosenObject is cleared on show, on close and after every action.
 * ObjectList must be assigned before any item is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LORRATEC
{
    public abstract class ObjectContextMenu : ContextMenuStrip
    {
        protected MapPictureBox owner;

        /// <summary>
        /// Called from the base constructor before the derived constructor body runs. Derived field
        /// initializers have already run by then, so their items exist and can be added here,
        /// ending up above ts1.
        /// </summary>
        protected abstract void InitializeDerivedMenuItems();
        protected abstract void beforeShow();
        public ObjectGroup ObjectList;
        protected FieldObject Object;


        protected ToolStripSeparator ts1 = new ToolStripSeparator();
        public ToolStripMenuItem tsmiBringToFront = new ToolStripMenuItem("Ganz nach vorn");
        public ToolStripMenuItem tsmiBringToBack = new ToolStripMenuItem("Ganz nach hinten");

        protected ToolStripSeparator ts2 = new ToolStripSeparator();
        public ToolStripMenuItem tsmiDelete = new ToolStripMenuItem("Entfernen");

       	private System.ComponentModel.IContainer components;

        public ObjectContextMenu(MapPictureBox owner)
        {
            this.owner = owner;

            InitializeMenuItems();
            InitializeComponent();
        }


        private void InitializeMenuItems()
        {
            InitializeDerivedMenuItems();

            Items.Add(ts1);

            tsmiBringToFront.Name = "tsmiBringToFront";
            tsmiBringToFront.Click += BringToFore_Click;

            Items.Add(tsmiBringToFront);


            tsmiBringToBack.Name = "tsmiBringToBack";
            tsmiBringToBack.Click += BringToBack_Click;
            Items.Add(tsmiBringToBack);


            Items.Add(ts2);


            tsmiDelete.Name = "tsmiDelete";
            tsmiDelete.Click += Delete_Click;
            Items.Add(tsmiDelete);

            Closing += OnLeave;
        }

        private void OnLeave(object Sender, EventArgs e)
        {
			LORRATECStats.chosenObject = null;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Shared by all three actions: repaints the object itself, then the whole map control so
        /// the changed stacking or removal shows.
        /// </summary>
        protected void RefreshMap()
        {
            Object.Repaint();
			LORRATECStats.chosenObject=null;
            owner.Refresh();
        }

        public void BringToFore_Click(object Sender, EventArgs e)
        {
            // BringToFront moves the object to the end of the list; being painted last, it appears
            // in front.
            ObjectList.BringToFront(Object);
            RefreshMap();
        }

        public void BringToBack_Click(object Sender, EventArgs e)
        {
            // SendToBack moves the object to index 0, so it is painted first and ends up behind
            // everything else.
            ObjectList.SendToBack(Object);
            RefreshMap();
        }

        public void Delete_Click(object Sender, EventArgs e)
        {
            ObjectList.Remove(Object);
            RefreshMap();
        }

        /// <summary>
        /// Object must be set before beforeShow so the derived hook can inspect it; the menu opens
        /// at Position relative to owner.
        /// </summary>
        public void Show(FieldObject fieldObject, Point Position)
        {
            Object = fieldObject;
            Language.setLanguage(this);
            beforeShow();
            base.Show(owner, Position);
			LORRATECStats.chosenObject=null;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only an explicit Dispose call releases the designer components; the base release
            // runs either way.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
