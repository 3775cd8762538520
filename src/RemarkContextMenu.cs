using System;
using System.Windows.Forms;
using System.Drawing;

namespace LORRATEC
{
    /// <summary>
    /// Context menu for remarks; adds an item for editing the explanation, placed above the shared
    /// items.
    /// </summary>
    public class RemarkContextMenu : ObjectContextMenu
    {
        public ToolStripMenuItem tsmiEditText = new ToolStripMenuItem("Erläuterung bearbeiten");
        private Remarks RemText=new Remarks();
       	private System.ComponentModel.IContainer components;
        
        public RemarkContextMenu(MapPictureBox owner) : base(owner)
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void InitializeDerivedMenuItems()
        {
            tsmiEditText.Name = "tsmiEditText";
            tsmiEditText.Click += EditText_Click;

            Items.Add(tsmiEditText);
        }

        protected override void beforeShow()
        {
            
        }

        private void EditText_Click(object Sender, EventArgs e)
        {
            FO_Remark Remark = (FO_Remark)Object;
            
            Point position=Control.MousePosition;
            // Shifts the dialog left or up by its own size when it would extend past the map
            // control's right or bottom edge. The check uses the mouse position in the control's
            // coordinates, the dialog is placed in screen coordinates.
            Point inMap=owner.PointToClient(position);
            if (inMap.X+RemText.Width>owner.Width) { position.X-=RemText.Width;}
            if (inMap.Y+RemText.Height>owner.Height) { position.Y-=RemText.Height;}
            
            RemText.Location=position;
            RemText.tbRemark.Text=((FO_Remark)Object).Erklaerung;
            RemText.tbRemark.Focus();
            if (RemText.ShowDialog() == DialogResult.OK)
            {
                // Every remark with the same Text gets the new explanation, not only the one
                // clicked, so remarks sharing a label stay in agreement.
                string remarkText=Remark.Text;
                for (int CurrentIndex = 0; CurrentIndex < ObjectList.Count; CurrentIndex++)
                {
                    if ((ObjectList.GetObjectAtIndex(CurrentIndex)) is FO_Remark && ((FO_Remark)(ObjectList.GetObjectAtIndex(CurrentIndex))).Text==remarkText)
                    {
                        ((FO_Remark)(ObjectList.GetObjectAtIndex(CurrentIndex))).Erklaerung = RemText.tbRemark.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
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
