/*
 * Tests rooms and fields on the map. Get and Call reach public or non-public instance members by
 * reflection. NewMainForm gives a form with a window handle, the embedded original layout and the
 * border style list loaded. The tests cover room settings flowing into a new room, the room
 * context menu for borders, mirroring and cloning, and field colouring. They also cover mouse
 * handling on MapPictureBox for dragging remarks and for fixed rooms. Much of the state lives in
 * static LORRATECStats fields, so tests set the flags they depend on.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LORRATEC.Tests
{
    public class RoomTests
    {
        /// <summary>
        /// Public members are included too, so the same helpers serve fields and methods of either
        /// kind.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        static object Get(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);

        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        internal static MainForm NewMainForm()
        {
            LORRATECStats.gesichert = true;
            LORRATECStats.Programmpfad = AppDomain.CurrentDomain.BaseDirectory;
            MainForm form = new MainForm();
            // Reading Handle forces the window handle to be created before the layout is loaded.
            IntPtr handle = form.Handle;
            Call(form, "LoadLayoutFromBytes", Properties.Resources.original);
            Call(form, "InitBorderStyleList");
            return form;
        }

        static FO_Room LastRoom(FantasyGame game)
        {
            // A room created or cloned is checked as the last object of the first room group.
            Roomgroup group = game.Map.Roomgroups[0];
            return (FO_Room)group.FieldObjects[group.FieldObjects.Count - 1];
        }

        [Fact]
        public void RoomSettingsValuesReachARoomCreatedFromTheTab()
        {
            // Set before the form is built; the border style that counts here is the one from
            // RoomSettings below.
            LORRATECStats.BorderStyle = 15;
            MainForm form = NewMainForm();
            RoomSettings settings = new RoomSettings();
            settings.RoomColor = Color.Red;
            ((TrackBar)Get(settings, "tbTransparency")).Value = 30;
            ((TrackBar)Get(settings, "tbBorderWidth")).Value = 20;
            settings.BorderColor = Color.Blue;
            settings.BorderStyle = 2;

            // The settings dialog's values are handed to the form first, and the room button then
            // creates the room with them.
            Call(form, "TakeRoomSettings", settings);
            Call(form, "BCreateRoom_click", form, EventArgs.Empty);

            FO_Room room = LastRoom((FantasyGame)Get(form, "actualGame"));
            // A transparency of 30 must reach the room as alpha 178 on the chosen red, and appear
            // as "30" in the label below.
            Assert.Equal(Color.FromArgb(178, Color.Red).ToArgb(), room.Color.ToArgb());
            Assert.Equal(20, room.BorderWidth);
            Assert.Equal(Color.Blue.ToArgb(), room.BorderColor.ToArgb());
            // Border style 2 leaves only the top edge drawn.
            Assert.True(room.Border.Top && !room.Border.Left && !room.Border.Right && !room.Border.Bottom);
            Assert.Equal("30", ((Label)Get(form, "lTransparencyValue")).Text);
        }

        [Fact]
        public void ContextMenuBorderMirrorAndCloneChangeTheRoom()
        {
            FantasyGame game = new FantasyGame(new Point(10, 10));
            MapPictureBox box = new MapPictureBox(game, new Button());
            FO_Room room = new FO_Room(new Point(3, 2), new Point(1, 1), Color.FromArgb(178, Color.Red), new Point(0, 0), 1, game.Settings);
            game.Map.AddRoom(room);
            // Both static colour buttons are set before the menu is shown.
            LORRATECStats.RoomColorButton = new Button();
            LORRATECStats.BorderColorButton = new Button();
            RoomContextMenu menu = (RoomContextMenu)Get(box, "RoomContext");
            menu.ObjectList = room.RoomGroup;

            menu.Show(room, new Point(5, 5));
            // Showing the menu a second time must leave the room's alpha at 178.
            menu.Show(room, new Point(5, 5));
            Assert.Equal(178, room.Color.A);

            // "Not top" draws the other three edges.
            menu.tsmiBorderNotTop.PerformClick();
            Assert.True(!room.Border.Top && room.Border.Left && room.Border.Right && room.Border.Bottom);

            // After this only the left edge is drawn, so mirroring has a clear side to move.
            menu.tsmiBorderLeft.PerformClick();
            Bitmap before = room.getSmallImage();
            menu.tsmiMirrorHorizontal.PerformClick();
            Bitmap after = room.getSmallImage();
            Assert.True(room.Border.Right && !room.Border.Left);
            // Before mirroring the bottom-left corner is inked and the bottom-right is
            // transparent; after mirroring the line below shows the reverse.
            Assert.True(before.GetPixel(3, before.Height - 3).A > 0 && before.GetPixel(before.Width - 3, before.Height - 3).A == 0);
            Assert.True(after.GetPixel(3, after.Height - 3).A == 0 && after.GetPixel(after.Width - 3, after.Height - 3).A > 0);

            menu.tsmiClone.PerformClick();
            menu.Close();
            // The clone is added last to the room's group, with the same position, size and
            // mirrored borders.
            FO_Room clone = LastRoom(game);
            Assert.NotSame(room, clone);
            Assert.Equal(room.FeldPosition, clone.FeldPosition);
            Assert.Equal(room.Groesse, clone.Groesse);
            Assert.True(clone.Border.Right && !clone.Border.Left);
        }

        [Fact]
        public void ColorRoomOrFieldColoursAFieldUnlessColoursAreFixed()
        {
            FantasyGame game = new FantasyGame(new Point(10, 10));
            MapPictureBox box = new MapPictureBox(game, new Button());
            LORRATECStats.RoomColorButton = new Button { BackColor = Color.Red };
            LORRATECStats.chosenObject = null;
            float eff = game.Settings.GetEffFieldSize();
            // Half a field past the left and top adjustments lands on the centre of field (3, 4)
            // in screen pixels.
            LORRATECStats.ActivePosition = new Point((int)(game.Settings.GetLeftAdjustment() + 3.5f * eff), (int)(game.Settings.GetTopAdjustment() + 4.5f * eff));
            Color before = game.Map.FieldColors[3, 4];

            // With colours fixed the click must leave the field's colour as it was.
            LORRATECStats.FixColors = true;
            box.ColorRoomOrField();
            Assert.Equal(before, game.Map.FieldColors[3, 4]);

            LORRATECStats.FixColors = false;
            box.ColorRoomOrField();
            Assert.Equal(Color.Red.ToArgb(), game.Map.FieldColors[3, 4].ToArgb());
        }

        [Fact]
        public void ExtraButtonColoursAnEmptyField()
        {
            MainForm form = NewMainForm();
            MapPictureBox box = (MapPictureBox)Get(form, "mapPictureBox");
            LORRATECStats.SymbolColor = Color.Blue;
            LORRATECStats.FixColors = false;
            float eff = box.Game.Settings.GetEffFieldSize();
            // The centre of field (0, 0) in screen pixels.
            int x = (int)(box.Game.Settings.GetLeftAdjustment() + 0.5f * eff), y = (int)(box.Game.Settings.GetTopAdjustment() + 0.5f * eff);

            // A press of the first extra mouse button colours the empty field with the symbol
            // colour.
            Call(box, "MPB_MouseDown", box, new MouseEventArgs(MouseButtons.XButton1, 1, x, y, 0));

            Assert.Equal(Color.Blue.ToArgb(), box.Game.Map.FieldColors[0, 0].ToArgb());
        }

        [Fact]
        public void DraggingARemarkFreesEachPictureAndIgnoresC()
        {
            MainForm form = NewMainForm();
            MapPictureBox box = (MapPictureBox)Get(form, "mapPictureBox");
            FO_Remark remark = new FO_Remark("A", new Point(0, 0), box.Game.Settings);
            box.Game.Map.AddRemark(remark);
            Point position = remark.Position;
            // The press lands 5 pixels inside the remark, so it picks the remark up.
            Call(box, "MPB_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, position.X + 5, position.Y + 5, 0));
            Image before = box.Image;

            Call(box, "MPB_MouseMove", box, new MouseEventArgs(MouseButtons.Left, 0, position.X + 40, position.Y + 40, 0));
            // Colouring while a remark is dragged must not throw.
            Exception colour = Record.Exception(() => box.ColorRoomOrField());
            Call(box, "MPB_MouseUp", box, new MouseEventArgs(MouseButtons.Left, 1, position.X + 40, position.Y + 40, 0));

            Assert.Null(colour);
            // Reading Width of a disposed Bitmap throws ArgumentException, so this shows the
            // picture shown before the drag was disposed.
            Assert.Throws<ArgumentException>(() => before.Width);
            Assert.NotEqual(position, remark.Position);
        }

        [Fact]
        public void AFixedRoomStaysDrawnWhenClicked()
        {
            MainForm form = NewMainForm();
            MapPictureBox box = (MapPictureBox)Get(form, "mapPictureBox");
            FO_Room room = LastRoom(box.Game);
            Point position = room.Position;
            // Rooms are fixed only for the press and reset at once, since the flag is static and
            // shared with later tests.
            LORRATECStats.FixRooms = true;

            Call(box, "MPB_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, position.X + 5, position.Y + 5, 0));
            LORRATECStats.FixRooms = false;

            // A fixed room starts no drag, is not chosen and keeps its position.
            Assert.False(LORRATECStats.dragging);
            Assert.Null(LORRATECStats.chosenObject);
            Assert.Equal(position, room.Position);
        }
    }
}
