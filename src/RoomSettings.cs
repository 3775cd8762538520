/*
 * Edits the look of one room on a live preview: a 6×6 game map in the right pane holds a single
 * room, and each handler writes its control's value to that room, refreshes the map, and mirrors
 * the value into a public field or property. The constructor has to create the picture box before
 * handing it the game, and the room has to exist before any handler that touches it runs. When the
 * form is shown, the room colour is seeded from LORRATECStats.SymbolColor, which re-applies the
 * current transparency.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LORRATEC {
    public partial class RoomSettings : Form {
        private MapPictureBox mapPictureBox;
        public Color RoomColor
        {
            get { return roomColor; }
            set
            {
                roomColor = value; 
                SetRoomColorPanel(new EventArgs(), value);
            }
        }

        readonly FantasyGame RoomPreview;
        readonly FO_Room Room;
        HQColorDialog hqColorDialog;
        public Color BorderColor  = Color.Black;
        public int Transparency = 0;
        public int BorderStyle = 15;
        public int BorderWidth = 12;

        Color roomColor = Color.White;

        Color InvertColor(Color ColorToInvert)
        {
            // Alpha is dropped, so the result is always opaque; for example, White (255,255,255)
            // becomes Black (0,0,0). It is used for the text on the colour buttons.
            return Color.FromArgb(255 - ColorToInvert.R, 255 - ColorToInvert.G, 255 - ColorToInvert.B);
        }

        public RoomSettings()
        {
            InitializeComponent();

            // This creates mapPictureBox, which the SetGame call below needs.
            InitializeRoomPreview();

            RoomPreview = new FantasyGame(new Point(6, 6));
            mapPictureBox.SetGame(RoomPreview);

            Room = new FO_Room(new Point(4, 4), new Point(1, 1), Color.White, RoomPreview.Settings);
            RoomPreview.Map.AddRoom(Room);

            RoomPreview.Map.Refresh();
            // Room exists by now, so the ValueChanged handler can safely write to it if this value
            // differs from the designer's 12.
            tbBorderWidth.Value = Room.BorderWidth;
        }
        void InitializeRoomPreview()
        {
            mapPictureBox = new MapPictureBox(bRotate, false);
            mapPictureBox.setColorPanel(splitContainer1.Panel2);
            mapPictureBox.Size = new Size(new Point(200, 200));
            mapPictureBox.Visible = true;
            mapPictureBox.mainForm = null;
            mapPictureBox.Dock = DockStyle.Fill;
            mapPictureBox.Parent = splitContainer1.Panel2;
            splitContainer1.Panel2.Controls.Add(mapPictureBox);

            hqColorDialog = new HQColorDialog
            {
                AnyColor = true
            };
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void tbTransparency_ValueChanged(object sender, EventArgs e)
        {
            decimal transparency = tbTransparency.Value;
            lTransparency.Text = transparency.ToString() + "%";
            // The slider gives transparency in percent. It is turned into opacity, then scaled to
            // alpha: 30 → 70 → 0.7 × 255 = 178.5 → 178. The Transparency field keeps the opacity
            // (70), not the slider value.
            transparency = 100 - transparency;
            int a = (int)((float)transparency / 100f * 255f);

            Color originalRoomColor = Room.Color;
            // This keeps the colour's RGB and replaces only its alpha.
            Color newColor = Color.FromArgb(a, originalRoomColor);
            Room.Color = newColor;

            RoomPreview.Map.Refresh();

            // This stores the room colour as it was before this call applied the new alpha.
            roomColor = originalRoomColor;
            Transparency = (int)transparency;
        }

        private void tbBorderWidth_ValueChanged(object sender, EventArgs e)
        {
            lBorderWidth.Text = tbBorderWidth.Value.ToString();
            Room.BorderWidth = tbBorderWidth.Value;
            RoomPreview.Map.Refresh();
            BorderWidth = Room.BorderWidth;
        }

        private void bRoomColor_Click(object sender, EventArgs e)
        {
            if (hqColorDialog.ShowDialog() == DialogResult.OK)
            {
                SetRoomColorPanel(e, hqColorDialog.Color);
            }
        }
        void SetRoomColorPanel(EventArgs e, Color c)
        {
            Room.Color = c;
            bRoomColor.BackColor = c;
            bRoomColor.ForeColor = InvertColor(c);
            // Re-applying the current slider value sets the alpha on the new colour and refreshes
            // the preview.
            tbTransparency_ValueChanged(tbTransparency, e);
        }

        private void bBorderColor_Click(object sender, EventArgs e)
        {
            if (hqColorDialog.ShowDialog() == DialogResult.OK)
            {
                Room.BorderColor = hqColorDialog.Color;
                bBorderColor.BackColor = Room.BorderColor;
                bBorderColor.ForeColor = InvertColor(Room.BorderColor);
                RoomPreview.Map.Refresh();
                BorderColor = Room.BorderColor;
            }
        }

        private void lvBorderStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvBorderStyle.SelectedIndices.Count > 0)
            {
                int index = lvBorderStyle.SelectedIndices[0];
                // The index follows the order of the list items and their images, 0 to 15, which
                // fits the default BorderStyle of 15.
                Room.IntToBorderStyle(index);
                RoomPreview.Map.Refresh();
                BorderStyle = index;
            }
        }

        private void tbBorderWidth_Scroll(object sender, EventArgs e)
        {

        }

        private void RoomSettings_Shown(object sender, EventArgs e)
        {
            // The property setter routes through SetRoomColorPanel, so the button and the preview
            // pick up the colour.
            RoomColor = LORRATECStats.SymbolColor;
        }
    }
}
