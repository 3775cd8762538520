/*
 * Tests symbols. SymbolMitEditor drives the symbol editor to write a .fgs file of 2 x 1 fields
 * whose right half is red, inside a fresh temporary folder from NeuerOrdner. The tests read it
 * back, save it as an XML object element and load it again, turn it directly or by a right press
 * during a drag, and list it in an ObjectGroup.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace LORRATEC.Tests
{
    public class SymbolTests
    {
        internal static string NeuerOrdner()
        {
            // The "N" format gives 32 hex digits with no hyphens, so every call gets its own
            // folder name.
            string ordner = Path.Combine(Path.GetTempPath(), "symboltest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(ordner, "Moebel"));
            return ordner;
        }

        private static void Setze(Form form, string feld, object wert)
        {
            object control = form.GetType().GetField(feld, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // Number boxes take a decimal and text boxes take a string; any other field, such as
            // the picture, is replaced as a whole.
            if (control is NumericUpDown nud) nud.Value = (decimal)wert;
            else if (control is TextBox tb) tb.Text = (string)wert;
            else form.GetType().GetField(feld, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, wert);
        }

        /// <summary>
        /// Schreibt mit dem Symbol-Editor eine .fgs-Datei (2x1 Felder, rechte Hälfte rot).
        /// </summary>
        internal static string SymbolMitEditor(string ordner, string name)
        {
            // A new Bitmap starts fully transparent, so only the right 20 x 20 half painted red
            // holds ink.
            Bitmap bild = new Bitmap(40, 20);
            using (Graphics g = Graphics.FromImage(bild))
                g.FillRectangle(Brushes.Red, 20, 0, 20, 20);
            SymbolErstellen editor = new SymbolErstellen { Initial_Path = ordner };
            editor.Clear();
            Setze(editor, "tbName", name);
            // The double space between the two words must not yield an empty search word (see the
            // array expected below).
            Setze(editor, "tbSuchbegriffe", "Holz  Tisch");
            Setze(editor, "nudBreite", 2m);
            Setze(editor, "nudHoehe", 1m);
            Setze(editor, "Bild", bild);
            typeof(SymbolErstellen).GetMethod("BSpeichern_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, EventArgs.Empty });
            // The path is built from the name, since the editor's save handler returns nothing.
            return Path.Combine(ordner, name + ".fgs");
        }

        [Fact]
        public void EditorFileReadsBackWithNameWordsSizeAndPicture()
        {
            string datei = SymbolMitEditor(Path.Combine(NeuerOrdner(), "Moebel"), "Tisch");

            FO_Symbol symbol = new FO_Symbol(datei);

            Assert.Equal("Tisch", symbol.Name);
            Assert.Equal(new[] { "Holz", "Tisch" }, symbol.suchbegriffe.ToArray());
            Assert.Equal(new Point(2, 1), symbol.Groesse);
            Assert.Equal(Color.Red.ToArgb(), symbol.Bild.GetPixel(30, 10).ToArgb());
            // The left half stays transparent in the loaded picture.
            Assert.Equal(0, symbol.Bild.GetPixel(5, 10).A);
        }

        [Fact]
        public void ObjectElementComesBackThroughReadFoRotatable()
        {
            string ordner = NeuerOrdner();
            // The file lies in the "Moebel" subfolder, while loading below is given the parent
            // folder.
            string datei = SymbolMitEditor(Path.Combine(ordner, "Moebel"), "Tisch");
            FantasyGameSettings settings = new FantasyGameSettings(new Point(26, 19));
            FO_Symbol symbol = new FO_Symbol(datei, new Point(3, 4), settings);
            // Three quarter turns swap the size from (2, 1) to (1, 2), as asserted below.
            symbol.Rotate(3);
            symbol.Color = Color.Cyan;

            StringWriter text = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(text);
            writer.WriteStartElement("objects");
            symbol.SaveToXmlFile(writer);
            writer.WriteEndElement();
            writer.Close();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text.ToString());
            // The element written by SaveToXmlFile is found by its tag name inside the "objects"
            // root.
            XmlNode node = doc.GetElementsByTagName("object")[0];

            FO_Symbol back = FO_Symbol.LoadFromXml(node, ordner, settings);

            Assert.Equal("Tisch", back.Name);
            Assert.Equal(new Point(3, 4), back.FeldPosition);
            Assert.Equal(new Point(1, 2), back.Groesse);
            Assert.Equal(Color.Cyan.ToArgb(), back.Color.ToArgb());
            // The loaded symbol must show the same turned pixels, not just report the same size.
            Assert.Equal(Pixels(symbol.shownImage), Pixels(back.shownImage));
            // A new empty folder holds no file of the symbol, so loading returns null.
            Assert.Null(FO_Symbol.LoadFromXml(node, NeuerOrdner(), settings));
        }

        [Fact]
        public void RotateSwapsSizeAndTurnsThePictureOnItsFields()
        {
            string datei = SymbolMitEditor(NeuerOrdner(), "Tisch");
            FantasyGameSettings settings = new FantasyGameSettings(new Point(26, 19));
            FO_Symbol symbol = new FO_Symbol(datei, new Point(0, 0), settings);
            // The copy is made before the turn and keeps its own size.
            FO_Symbol kopie = new FO_Symbol(symbol);

            symbol.Rotate(1);

            float eff = settings.GetEffFieldSize();
            Assert.Equal(new Point(1, 2), symbol.Groesse);
            // Each side is the field count times the effective field size, plus one pixel.
            Assert.Equal(new Size((int)eff + 1, (int)(2 * eff) + 1), symbol.shownImage.Size);
            // Die rote rechte Hälfte liegt nach der Vierteldrehung unten, die Kopie bleibt ungedreht.
            Assert.Equal(Color.Red.ToArgb(), symbol.shownImage.GetPixel((int)(eff / 2), (int)(1.5f * eff)).ToArgb());
            // The upper field of the turned picture holds no ink.
            Assert.Equal(0, symbol.shownImage.GetPixel((int)(eff / 2), (int)(eff / 2)).A);
            Assert.Equal(new Point(2, 1), kopie.Groesse);
        }

        [Fact]
        public void RightPressWhileDraggingTurnsTheSymbol()
        {
            MainForm form = RoomTests.NewMainForm();
            MapPictureBox box = (MapPictureBox)MapTabTests.Get(form, "mapPictureBox");
            FO_Symbol symbol = new FO_Symbol(SymbolMitEditor(NeuerOrdner(), "Tisch"), new Point(0, 0), box.Game.Settings);
            LORRATECStats.chosenObject = symbol;
            // The symbol is chosen and made ready to drag, so the press below happens while
            // dragging.
            box.PrepareForDragging(new Point(0, 0));

            // Mono meldet den rechten Knopf bei gehaltenem linken als "Left, Right".
            typeof(MapPictureBox).GetMethod("MPB_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { box, new MouseEventArgs(MouseButtons.Left | MouseButtons.Right, 1, 100, 100, 0) });
            // Static drag state is reset so it does not carry into later tests.
            LORRATECStats.dragging = false;
            LORRATECStats.chosenObject = null;

            Assert.Equal(new Point(1, 2), symbol.Groesse);
        }

        [Fact]
        public void ClearedGroupCountsSymbolsAfresh()
        {
            FO_Symbol symbol = new FO_Symbol(SymbolMitEditor(NeuerOrdner(), "Tisch"), new Point(0, 0), new FantasyGameSettings(new Point(26, 19)));
            ObjectGroup group = new ObjectGroup();
            group.Add(symbol);
            // The group holds the symbol and a copy of it before it is cleared.
            group.Add(new FO_Symbol(symbol));
            ListBox lb = new ListBox();

            group.Clear();
            group.Add(symbol);
            group.ListObjectsInListBox(lb);

            // After clearing, the single symbol is listed as "Tisch 1", so numbering starts again
            // from one.
            Assert.Equal(new object[] { "Tisch 1" }, lb.Items.Cast<object>().ToArray());
        }

        private static int[] Pixels(Bitmap bitmap)
        {
            // Row by row, pixel (x, y) goes to index y * Width + x; in a 40-pixel-wide picture,
            // (5, 1) goes to 45.
            int[] p = new int[bitmap.Width * bitmap.Height];
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    p[y * bitmap.Width + x] = bitmap.GetPixel(x, y).ToArgb();
            return p;
        }
    }
}
