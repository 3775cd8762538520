/*
 * A drop-down list that draws each item centred, using the fore colour, or the highlight text
 * colour when the item is selected. Two helpers fill it, with letters or with a range of numbers,
 * and each sets the starting selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LORRATEC
{
    public class CenterComboBox : ComboBox
    {
        /// <summary>
        /// DropDownList makes the box pick-only, and OwnerDrawFixed is what makes DrawItem fire, so
        /// without it the centring handler never runs.
        /// </summary>
        public CenterComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            DrawItem += new DrawItemEventHandler(cbxDesign_DrawItem);
        }
        public void FillWithAlphabet()
        {
            // Code points 65 to 90 give the 26 letters A to Z.
            for (int i = 65; i <= 90; i++)
            {
                string letter = char.ConvertFromUtf32(i);
                this.Items.Add(letter);

            }
            this.Text = "A";
        }
        public void FillWithNumbers(int start, int end, string selected)
        {
            // Adds the numbers from start up to end - 1, e.g. 20 to 99 for (20, 100).
            for (int i = start; i < end; i++ )
            {
                this.Items.Add(i.ToString());
            }
         // With DropDownList, Text picks the item whose text matches, so selected should be one of
         // the numbers added.
         this.Text = selected;
        }
        private void cbxDesign_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                e.DrawBackground();
                // Index is -1 when there is no item to draw, so only the background is painted.
                if (e.Index >= 0)
                {
                    StringFormat fmt = new StringFormat();
                    fmt.LineAlignment = StringAlignment.Center;
                    fmt.Alignment = StringAlignment.Center;

                    SolidBrush forebrush = new SolidBrush(comboBox.ForeColor);
                    Brush fontbrush = forebrush;
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        fontbrush = SystemBrushes.HighlightText;
                    }
                    e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, fontbrush, e.Bounds, fmt);
                    // The system brush is shared, so only the brush created here is disposed.
                    forebrush.Dispose();
                    fmt.Dispose();
                }
            }
        }
    }
}
