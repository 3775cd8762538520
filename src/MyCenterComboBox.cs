/*
 * Provides a drop-down-list combo box that draws its own items, centring each item's text both
 * ways and using the system highlight text colour for the selected item. Helpers fill it with the
 * letters A to Z or with a range of numbers and set the shown text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORRATEC
{
    public class MyCenterComboBox : ComboBox
    {
        private IContainer components;

        public MyCenterComboBox()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DrawItem += new DrawItemEventHandler(this.cbxDesign_DrawItem);
        }

        public void FillWithAlphabet()
        {
            // Codes 65 to 90 are the letters A to Z.
            for (int i = 65; i <= 90; i++)
            {
                string c = char.ConvertFromUtf32(i);
                Items.Add(c);
            }
            Text = "A";
        }

        /// <summary>
        /// Adds the numbers from start up to end - 1.
        /// </summary>
        public void FillWithNumbers(int start, int end, string selected)
        {
            // start 1 and end 4 add "1", "2" and "3".
            for (int i = start; i < end; i++)
            {
                Items.Add(i.ToString());
            }
            Text = selected;
        }

        private void cbxDesign_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox senderComboBox = sender as ComboBox;
            if (senderComboBox != null)
            {
                e.DrawBackground();
                // The index is negative when there is no item to draw; the background is still
                // painted.
                if (e.Index < 0)
                    return;
                // define string format
                StringFormat strFmt = new StringFormat();
                strFmt.LineAlignment = StringAlignment.Center;
                strFmt.Alignment = StringAlignment.Center;
                SolidBrush foreBrush = new SolidBrush(senderComboBox.ForeColor);
                Brush fontBrush = foreBrush;

                // When an item is selected
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    fontBrush = SystemBrushes.HighlightText;
                }
                e.Graphics.DrawString(senderComboBox.Items[e.Index].ToString(), senderComboBox.Font, fontBrush, e.Bounds, strFmt);
                // Only the brush created here is disposed; the SystemBrushes highlight brush is
                // shared.
                foreBrush.Dispose();
                strFmt.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
