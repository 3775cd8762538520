/*
 * Tests field texts and the description boxes. A text with every property is saved into a map file
 * and loaded back, alignments 0 and 8 are compared by where their ink lies, and a wide text is
 * checked to keep its field. Typing into the form's boxes fills the game's descriptions and marks
 * it unsaved unless SettingTexts is set. Helpers reach private MainForm members by reflection, and
 * Opaque finds the bounding box of a text's inked pixels in map coordinates.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace LORRATEC.Tests
{
    public class TextTests
    {
        [Fact]
        public void TextWithEveryPropertySurvivesTheMapFile()
        {
            FantasyGame game = new FantasyGame(new Point(26, 19));
            // The characters "<&>" must be escaped in XML and come back unchanged.
            FO_FieldText text = new FO_FieldText("Treasure <&>", new Point(5, 7), 40, game.Settings) { TextAlign = 4, Border = true };
            // The text is rendered before saving, so the picture compared after loading was drawn
            // with these settings.
            text.UpdateText();
            game.Map.AddText(text);

            StringWriter sw = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(sw);
            game.Map.SaveMapToXmlFile(writer);
            writer.Close();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sw.ToString());
            FantasyGame back = new FantasyGame();
            back.Map = Map.LoadFromXmlFile(doc, back, null);

            Assert.Equal(1, back.Map.Objects.Count);
            FO_FieldText loaded = (FO_FieldText)back.Map.Objects.GetObjectAtIndex(0);
            Assert.Equal("Treasure <&>", loaded.Text);
            Assert.Equal(new Point(5, 7), loaded.FeldPosition);
            Assert.Equal(4, loaded.TextAlign);
            Assert.True(loaded.Border);
            // Equal pixels show that alignment and border are drawn the same after loading.
            Assert.Equal(MapModelTests.Pixels(text.getSmallImage()), MapModelTests.Pixels(loaded.getSmallImage()));
        }

        [Fact]
        public void Alignment0And8SitInOppositeCornersOfTheField()
        {
            FantasyGameSettings settings = new FantasyGameSettings(new Point(26, 19));
            FO_FieldText oben = new FO_FieldText("A", new Point(2, 3), 20, settings) { TextAlign = 0 };
            FO_FieldText unten = new FO_FieldText("A", new Point(2, 3), 20, settings) { TextAlign = 8 };
            oben.UpdateText();
            unten.UpdateText();
            // Half a field in pixels splits the field into the quadrants tested below.
            int half = (int)(settings.GetFieldSize() / 2);

            Rectangle r0 = Opaque(oben);
            Rectangle r8 = Opaque(unten);

            // Alignment 0 puts all ink in the upper-left quarter of the field and alignment 8 in
            // the lower-right quarter.
            Assert.True(r0.Right < oben.Position.X + half && r0.Bottom < oben.Position.Y + half);
            Assert.True(r8.Left > unten.Position.X + half && r8.Top > unten.Position.Y + half);
        }

        [Fact]
        public void WideTextKeepsItsFieldWhenDropped()
        {
            // At zoom 0.4 the text is wider than its field.
            FantasyGameSettings settings = new FantasyGameSettings(new Point(26, 19)) { Zoom = 0.4f };
            FO_FieldText text = new FO_FieldText("A long treasure text", new Point(4, 6), 99, settings) { TextAlign = 8 };
            text.UpdateText();

            text.PositionKorrigieren();

            Assert.Equal(new Point(4, 6), text.FeldPosition);
        }

        [Fact]
        public void TypingIntoTheDescriptionBoxesSetsDescriptionsAndMarksUnsaved()
        {
            MainForm form = NewForm();
            FantasyGame game = new FantasyGame(new Point(26, 19));
            Set(form, "actualGame", game);
            LORRATECStats.SettingTexts = false;
            // With SettingTexts off, this leaves the form ready, so the typing below counts as
            // edits.
            Invoke(form, "ClearOldSettings");

            Box(form, "tbTitel").Text = "Title";
            Box(form, "tbDesc").Text = "Intro";
            Box(form, "tbAddRem").Text = "Remarks";
            Box(form, "tbRoaming").Text = "Orc";

            Assert.Equal("Title", game.Descriptions.Title);
            Assert.Equal("Intro", game.Descriptions.Introduction);
            Assert.Equal("Remarks", game.Descriptions.AdditionalRemarks);
            Assert.Equal("Orc", game.Descriptions.WanderingMonster);
            Assert.False(LORRATECStats.gesichert);
            // Unsaved changes also add "*" to the end of the window title.
            Assert.EndsWith("*", form.Text);
        }

        [Fact]
        public void NewAdventureAndLoadedTextsStaySaved()
        {
            MainForm form = NewForm();
            FantasyGame game = new FantasyGame(new Point(26, 19));
            Set(form, "actualGame", game);
            LORRATECStats.SettingTexts = false;
            Box(form, "tbTitel").Text = "Old";

            Invoke(form, "ClearOldSettings");
            // Clearing for a new adventure marks the state as saved even after a title was typed.
            Assert.True(LORRATECStats.gesichert);

            // While SettingTexts is on, the text is still taken into the descriptions but does not
            // mark the adventure unsaved.
            LORRATECStats.SettingTexts = true;
            Box(form, "tbDesc").Text = "Loaded";
            LORRATECStats.SettingTexts = false;
            Assert.Equal("Loaded", game.Descriptions.Introduction);
            Assert.True(LORRATECStats.gesichert);
        }

        private static MainForm NewForm()
        {
            LORRATECStats.Programmpfad = System.AppDomain.CurrentDomain.BaseDirectory;
            return new MainForm();
        }

        private static TextBox Box(MainForm form, string name)
        {
            return (TextBox)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Set(MainForm form, string name, object value)
        {
            typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        private static void Invoke(MainForm form, string name)
        {
            typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }

        private static Rectangle Opaque(FO_FieldText text)
        {
            Bitmap b = text.shownImage;
            // Minimum values start past the picture and maximum values at -1, so the first inked
            // pixel sets all four.
            int minX = b.Width, minY = b.Height, maxX = -1, maxY = -1;
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                    if (b.GetPixel(x, y).A > 0)
                    {
                        minX = System.Math.Min(minX, x); maxX = System.Math.Max(maxX, x);
                        minY = System.Math.Min(minY, y); maxY = System.Math.Max(maxY, y);
                    }
            // Right and Bottom are the last inked column and row. With no inked pixel, Left lies
            // past Right.
            return Rectangle.FromLTRB(text.Position.X + minX, text.Position.Y + minY, text.Position.X + maxX, text.Position.Y + maxY);
        }
    }
}
