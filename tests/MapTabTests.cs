/*
 * Tests the map tab of the main window. Each test builds a MainForm, loads the original 26×19
 * board through its private handler, then drives private handlers and numeric boxes by reflection
 * and reads the actualGame field. The tests cover resizing that keeps field colours, the
 * actualizing flag that blocks resizing, saving a standard map and loading it again, the layout
 * arrows, and fitting the zoom to the panel.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LORRATEC.Tests
{
    public class MapTabTests
    {
        // MainForms Konstruktor liest den Programmpfad, den sonst Program.Main setzt.
        public MapTabTests()
        {
            // xUnit builds a new instance for every test, so each test starts with Programmpfad at
            // the output folder.
            LORRATECStats.Programmpfad = AppDomain.CurrentDomain.BaseDirectory;
        }

        internal static object Get(MainForm form, string name)
        {
            return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Call(MainForm form, string name, params object[] args)
        {
            typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// Ein Hauptfenster mit dem Originalbrett, wie Datei › Neu › Originalbrett es lädt.
        /// </summary>
        private static MainForm FormWithOriginalBoard()
        {
            MainForm form = new MainForm();
            // gesichert is set to true before the board is replaced, marking the current state as
            // saved.
            LORRATECStats.gesichert = true;
            Call(form, "NewOriginalBoard_Click", form, EventArgs.Empty);
            return form;
        }

        private static FantasyGame Game(MainForm form)
        {
            return (FantasyGame)Get(form, "actualGame");
        }

        [Fact]
        public void SizeBoxesChangeTheMapAndKeepColours()
        {
            MainForm form = FormWithOriginalBoard();
            // Both new sizes stay above 2 and 3, so the red field lies inside the smaller map and
            // must keep its colour.
            Game(form).Map.SetColor(new Point(2, 3), Color.Red);

            ((NumericUpDown)Get(form, "nudSpielfeldBreite")).Value = 20;
            ((NumericUpDown)Get(form, "nudSpielfeldHoehe")).Value = 15;

            // Setting Value raises the change event the form reacts to, so 26×19 becomes 20×15.
            Assert.Equal(new Point(20, 15), Game(form).Settings.MapSize);
            Assert.Equal(Color.Red.ToArgb(), Game(form).Map.FieldColors[2, 3].ToArgb());
            // The first dimension of FieldColors is the width.
            Assert.Equal(20, Game(form).Map.FieldColors.GetLength(0));
        }

        [Fact]
        public void SizeBoxesDoNothingWhileActualizing()
        {
            MainForm form = FormWithOriginalBoard();
            // With actualizing set, the change to the box is ignored and the original 26×19 stays.
            typeof(MainForm).GetField("actualizing", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);

            ((NumericUpDown)Get(form, "nudSpielfeldBreite")).Value = 20;

            Assert.Equal(new Point(26, 19), Game(form).Settings.MapSize);
        }

        [Fact]
        public void SavedStandardMapIsWhatNewStandardLoads()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lorratec_std_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The working directory and Programmpfad are process-wide, so they are saved here and
            // restored in finally for the other tests.
            string oldDir = Environment.CurrentDirectory;
            string oldPath = LORRATECStats.Programmpfad;
            try
            {
                // Gestartet aus einem anderen Ordner als dem Programmordner
                Environment.CurrentDirectory = Path.GetTempPath();
                // Programmpfad now differs from the working directory, so the standard map must be
                // written and read through Programmpfad.
                LORRATECStats.Programmpfad = dir;
                MainForm form = FormWithOriginalBoard();
                ((NumericUpDown)Get(form, "nudSpielfeldBreite")).Value = 20;
                // The blue field must come back after loading, and the remark must not; the test
                // expects no objects.
                Game(form).Map.SetColor(new Point(1, 1), Color.Blue);
                Game(form).Map.AddRemark(new FO_Remark("A", new Point(0, 0), Game(form).Settings));
                int rooms = Game(form).Map.Roomgroups.CountRooms();

                Call(form, "BSaveStandard_Click", form, EventArgs.Empty);
                LORRATECStats.gesichert = true;
                // Loading the original board again drops the changes, so what follows can only
                // come from the saved file.
                Call(form, "NewOriginalBoard_Click", form, EventArgs.Empty);
                LORRATECStats.gesichert = true;
                // Runs inside ClosingMessageBoxes so a modal form it opens gets closed.
                AdventureFileTests.ClosingMessageBoxes(() => Call(form, "CreateNewStandardGame", form, EventArgs.Empty));

                // Width 20 comes from the saved map, and the height stays 19.
                Assert.Equal(new Point(20, 19), Game(form).Settings.MapSize);
                Assert.Equal(Color.Blue.ToArgb(), Game(form).Map.FieldColors[1, 1].ToArgb());
                Assert.Equal(rooms, Game(form).Map.Roomgroups.CountRooms());
                Assert.Equal(0, Game(form).Map.Objects.Count);
            }
            finally
            {
                Environment.CurrentDirectory = oldDir;
                LORRATECStats.Programmpfad = oldPath;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void LayoutArrowsMoveRoomsAndObjectsTogether()
        {
            MainForm form = FormWithOriginalBoard();
            FO_Remark remark = new FO_Remark("A", new Point(3, 3), Game(form).Settings);
            Game(form).Map.AddRemark(remark);
            // The first room of the first group is tracked by reference, so its own position shows
            // the move.
            FieldObject room = Game(form).Map.Roomgroups[0].FieldObjects[0];
            Point roomBefore = room.FeldPosition;

            // Right and then down move by one field each, so the remark goes from (3,3) to (4,4)
            // together with the rooms.
            Call(form, "BRLrechts_Click", form, EventArgs.Empty);
            Call(form, "BRLrunter_Click", form, EventArgs.Empty);

            Assert.Equal(new Point(roomBefore.X + 1, roomBefore.Y + 1), room.FeldPosition);
            Assert.Equal(new Point(4, 4), remark.FeldPosition);
        }

        [Fact]
        public void ZoomAnpassenMakesTheMapFitThePanel()
        {
            MainForm form = FormWithOriginalBoard();
            Panel panel = (Panel)Get(form, "pMapPictureBox");
            Control map = (Control)Get(form, "mapPictureBox");
            // A docked panel takes its size from its parent, so docking is turned off before the
            // size is set.
            panel.Dock = DockStyle.None;
            panel.Size = new Size(500, 700);

            Call(form, "ZoomAnpassen");

            // The map is wider than tall and the panel taller than wide, so the width limits the
            // zoom. The map must fit and fill more than 90% of the width.
            Assert.True(map.Width <= panel.ClientSize.Width && map.Height <= panel.ClientSize.Height);
            Assert.True(map.Width > panel.ClientSize.Width * 0.9);
        }
    }
}
