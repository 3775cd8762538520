/*
 * Tests room groups through the private click handlers of MainForm. NorthWithTwoRooms starts a new
 * original board, creates a group named "North" from the tab and moves two rooms into it. One test
 * moves and turns the group and checks that the rooms keep their relative layout. The other saves
 * the group, deletes it and opens it back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LORRATEC.Tests
{
    public class RoomGroupTests
    {
        // MainForms Konstruktor liest den Programmpfad, den sonst Program.Main setzt.
        public RoomGroupTests()
        {
            // xUnit builds a new instance for each test, so the path is set before every MainForm
            // is constructed.
            LORRATECStats.Programmpfad = AppDomain.CurrentDomain.BaseDirectory;
        }

        private static void Click(MainForm form, string name)
        {
            // The form itself is passed as sender, with empty event arguments.
            typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Originalbrett, Gruppe "North" über den Reiter angelegt, zwei Räume hineingelegt wie es
        /// das Kontextmenü tut.
        /// </summary>
        private static Roomgroup NorthWithTwoRooms(MainForm form, out FantasyGame game)
        {
            // Marks the state as saved first, so a later false value can only come from what the
            // test does.
            LORRATECStats.gesichert = true;
            Click(form, "NewOriginalBoard_Click");
            game = (FantasyGame)MapTabTests.Get(form, "actualGame");
            ((TextBox)MapTabTests.Get(form, "tbGroupName")).Text = "North";
            Click(form, "BCreateGroup_Click");
            Roomgroup north = game.Map.Roomgroups.Find(g => g.Name == "North");
            for (int i = 0; i < 2; i++)
            {
                // Always takes the first object of group 0: it is removed in the next step, so the
                // second pass picks the following room.
                FO_Room room = (FO_Room)game.Map.Roomgroups[0].FieldObjects[0];
                room.RoomGroup.Remove(room);
                // Removing from the old group before adding to "North" keeps each room in exactly
                // one group.
                game.Map.Roomgroups.AddRoom(north, room);
            }
            return north;
        }

        [Fact]
        public void GroupMovedAndTurnedKeepsItsRoomsTogether()
        {
            MainForm form = new MainForm();
            Roomgroup north = NorthWithTwoRooms(form, out FantasyGame game);
            FieldObject a = north.FieldObjects[0], b = north.FieldObjects[1];
            Point a0 = a.FeldPosition, b0 = b.FeldPosition;
            Point sizeA = a.Groesse, sizeB = b.Groesse;

            // Creating the group selects it in the list, so the move and rotate buttons below act
            // on "North".
            Assert.Equal("North", ((ComboBox)MapTabTests.Get(form, "cbGroupList")).Text);
            Click(form, "BMoveGroupRight_Click");
            Click(form, "BMoveGroupRight_Click");
            Click(form, "BMoveGroupDown_Click");
            // Two moves right and one down shift every room by (+2, +1).
            Assert.Equal(new Point(a0.X + 2, a0.Y + 1), a.FeldPosition);
            Assert.Equal(new Point(b0.X + 2, b0.Y + 1), b.FeldPosition);

            Click(form, "BRotateGroup_Click");

            // Vierteldrehung: (dx, dy) zwischen den Räumen wird (-dy - (HöheB - HöheA), dx)
            int dx = b0.X - a0.X, dy = b0.Y - a0.Y;
            // Example: dx = 3, dy = 1, height A = 2 and height B = 4 give an expected offset of
            // (-1 - 2, 3) = (-3, 3).
            Assert.Equal(new Point(-dy - (sizeB.Y - sizeA.Y), dx), new Point(b.FeldPosition.X - a.FeldPosition.X, b.FeldPosition.Y - a.FeldPosition.Y));
            // The turn swaps the width and height of each room.
            Assert.Equal(new Point(sizeA.Y, sizeA.X), a.Groesse);
            // Moving and turning the group marks the adventure as unsaved.
            Assert.False(LORRATECStats.gesichert);
        }

        [Fact]
        public void SavedGroupLoadsBackWithTheSameRooms()
        {
            MainForm form = new MainForm();
            Roomgroup north = NorthWithTwoRooms(form, out FantasyGame game);
            ComboBox list = (ComboBox)MapTabTests.Get(form, "cbGroupList");
            int rooms = game.Map.Roomgroups.CountRooms();
            FO_Room a = (FO_Room)north.FieldObjects[0], b = (FO_Room)north.FieldObjects[1];
            string file = Path.GetTempFileName();
            try
            {
                // Save reports success with true before the group is removed from the map.
                Assert.True(north.Save(file));
                Click(form, "BDeleteGroup_Click");
                // Deleting the group takes its two rooms off the map as well as its name out of
                // the list.
                Assert.Equal(rooms - 2, game.Map.Roomgroups.CountRooms());
                Assert.DoesNotContain("North", list.Items.Cast<string>());

                // Opening the file adds the group back to the form's list as well as returning it.
                Roomgroup back = Roomgroup.Open(file, game.Settings);

                Assert.Equal("North", back.Name);
                Assert.Contains("North", list.Items.Cast<string>());
                FO_Room a2 = (FO_Room)back.FieldObjects[0], b2 = (FO_Room)back.FieldObjects[1];
                Assert.Equal(a.Groesse, a2.Groesse);
                Assert.Equal(b.Color.ToArgb(), b2.Color.ToArgb());
                // Only the offset between the rooms is compared, not where they lie on the board.
                Assert.Equal(new Point(b.FeldPosition.X - a.FeldPosition.X, b.FeldPosition.Y - a.FeldPosition.Y),
                             new Point(b2.FeldPosition.X - a2.FeldPosition.X, b2.FeldPosition.Y - a2.FeldPosition.Y));
            }
            finally
            {
                // Runs even when an assertion fails, so no temporary file is left behind.
                File.Delete(file);
            }
        }
    }
}
