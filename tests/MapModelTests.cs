/*
 * Tests the map model. Each built-in layout resource loads with its expected map size and at least
 * one room, and yields a plan bitmap. A room with every property set survives a write to XML and a
 * read back. The border bits and a rotation are checked. Settings.Field turns a remark's pixel
 * position back into its field at a fractional zoom. Pixels turns a bitmap into a string of
 * sampled colours, so two images can be compared as strings.
 */
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using Xunit;

namespace LORRATEC.Tests
{
    public class MapModelTests
    {
        [Theory]
        [InlineData("original", 26, 19)]
        [InlineData("dndL", 24, 24)]
        [InlineData("breiteFlureL", 26, 19)]
        public void LayoutResourcesLoadWithSizeAndRooms(string name, int width, int height)
        {
            // Each layout is stored as a byte array and read into an XmlDocument through a
            // MemoryStream.
            byte[] bytes = (byte[])Properties.Resources.ResourceManager.GetObject(name);
            XmlDocument doc = new XmlDocument();
            doc.Load(new MemoryStream(bytes));
            FantasyGame game = new FantasyGame();

            // Loading the map also sets the map size in the game's Settings, which the first
            // assertion reads.
            game.Map = Map.LoadFromXmlFile(doc, game, null);

            Assert.Equal(new Point(width, height), game.Settings.MapSize);
            Assert.True(game.Map.Roomgroups.CountRooms() > 0);
            Assert.NotNull(game.Map.getPlanBitmap());
        }

        [Fact]
        public void RoomWithEveryPropertySurvivesXml()
        {
            FantasyGameSettings settings = new FantasyGameSettings(new Point(26, 19));
            FO_Room room = new FO_Room(new Point(3, 2), new Point(4, 5), Color.FromArgb(120, Color.Red), new Point(1, 0), 2, settings)
            {
                BorderWidth = 20,
                BorderOffset = 7,
                BorderColor = Color.Blue,
                ShowGrid = false
            };
            // 2 alone means top and 15 sets every side. After mirrorRoom(2), 1+8 must come back as
            // left and top.
            room.IntToBorderStyle(1 + 8);
            room.mirrorRoom(2);

            StringWriter text = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(text);
            room.SaveToXmlFile(writer, 1, 2);
            writer.Close();
            // The string constructor reads the room back from the XML text captured in the
            // StringWriter.
            FO_Room back = new FO_Room(text.ToString(), settings);

            // The position read back is (3,3), not the original position. The test copies the
            // original position onto the loaded room before comparing images, so only the drawing
            // is compared.
            Assert.Equal(new Point(3, 3), back.FeldPosition);
            Assert.Equal(room.Groesse, back.Groesse);
            Assert.Equal(room.Color.ToArgb(), back.Color.ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), back.BorderColor.ToArgb());
            Assert.Equal(20, back.BorderWidth);
            Assert.Equal(7, back.BorderOffset);
            Assert.False(back.ShowGrid);
            Assert.True(back.Border.Left && back.Border.Top && !back.Border.Right && !back.Border.Bottom);
            back.FeldPosition = room.FeldPosition;
            Assert.Equal(Pixels(room.getSmallImage()), Pixels(back.getSmallImage()));
        }

        [Fact]
        public void BorderStyleBitsAndRotation()
        {
            FantasyGameSettings settings = new FantasyGameSettings(new Point(26, 19));
            FO_Room room = new FO_Room(new Point(4, 2), new Point(1, 1), Color.White, settings);

            room.IntToBorderStyle(2);
            Assert.True(room.Border.Top && !room.Border.Left && !room.Border.Right && !room.Border.Bottom);
            room.IntToBorderStyle(15);
            Assert.True(room.Border.Top && room.Border.Left && room.Border.Right && room.Border.Bottom);
            room.IntToBorderStyle(1 + 4);

            // One rotation swaps the size, 4×2 becomes 2×4, and left and right borders become top
            // and bottom.
            room.Rotate(1);

            Assert.Equal(new Point(2, 4), room.Groesse);
            Assert.True(room.Border.Top && room.Border.Bottom && !room.Border.Left && !room.Border.Right);
        }

        [Fact]
        public void FieldIsTheInverseOfThePixelPosition()
        {
            // A fractional zoom makes pixel positions rounded values, so the test checks that the
            // round trip still lands on the same field.
            FantasyGameSettings settings = new FantasyGameSettings(new Point(26, 19)) { Zoom = 0.37f };
            // x takes 0, 5 … 25 and y takes 0, 6, 12, 18, which includes the last column and row
            // of a 26×19 map.
            for (int x = 0; x < 26; x += 5)
            {
                for (int y = 0; y < 19; y += 6)
                {
                    FO_Remark remark = new FO_Remark("A", new Point(x, y), settings);
                    Assert.Equal(new Point(x, y), settings.Field(remark.getPixelPosition()));
                }
            }
            // The top-left pixel lies outside every field and maps to (-1,-1).
            Assert.Equal(new Point(-1, -1), settings.Field(new Point(0, 0)));
        }

        /// <summary>
        /// Samples every 7th pixel in each direction and joins the ARGB values.
        /// </summary>
        internal static string Pixels(Bitmap bitmap)
        {
            StringBuilder sb = new StringBuilder();
            for (int x = 0; x < bitmap.Width; x += 7)
                for (int y = 0; y < bitmap.Height; y += 7)
                    sb.Append(bitmap.GetPixel(x, y).ToArgb());
            return sb.ToString();
        }
    }
}
