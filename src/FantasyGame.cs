/*
 * Adventure document: Descriptions holds the four texts, and FantasyGame ties them to a Map and
 * the settings it shares. SaveToXmlFile writes the texts as elements under an adventure root and
 * then lets the map write itself inside that root. LoadFromXmlFile reads them back, requires a map
 * element and shows any failure to the user instead of throwing. GetRemarks and GetPageBitmaps
 * turn the map's remark objects and the texts into A4 page images, with the text flowing over as
 * many pages as it needs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace LORRATEC
{
    /// <summary>
    /// Die Texte eines Abenteuers; keiner ist je null.
    /// </summary>
    public class Descriptions
    {
        public string Title = "";
        public string Introduction = "";
        public string AdditionalRemarks = "";
        public string WanderingMonster = "";
    }

    /// <summary>
    /// Ein Abenteuer: Texte und Karte.
    /// </summary>
    public class FantasyGame
    {
        public Map Map;
        public FantasyGameSettings Settings;
        public Descriptions Descriptions = new Descriptions();

        /// <summary>
        /// Ohne Karte; die Karte kommt aus einer Datei (Map.LoadFromXmlFile setzt Settings).
        /// </summary>
        public FantasyGame()
        {
        }

        /// <summary>
        /// Settings is the map's own object, so a zoom set through either one applies to both.
        /// </summary>
        public FantasyGame(Point mapSize)
        {
            Map = new Map(this, mapSize);
            Settings = Map.Settings;
        }

        public void ClearDescriptions()
        {
            Descriptions = new Descriptions();
        }

        public void SaveToXmlFile(string fileName)
        {
            XmlTextWriter xmlTextWriter = new XmlTextWriter(fileName, Encoding.UTF8);
            xmlTextWriter.Formatting = Formatting.Indented;
            xmlTextWriter.WriteStartDocument();
            xmlTextWriter.WriteStartElement("adventure");
            xmlTextWriter.WriteElementString("title", Descriptions.Title);
            xmlTextWriter.WriteElementString("introduction", Descriptions.Introduction);
            xmlTextWriter.WriteElementString("additionalremarks", Descriptions.AdditionalRemarks);
            xmlTextWriter.WriteElementString("wanderingmonster", Descriptions.WanderingMonster);
            // The map is written before the adventure element is closed, so its elements are
            // children of adventure.
            Map.SaveMapToXmlFile(xmlTextWriter);
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.Close();
        }

        /// <summary>
        /// Liest ein Abenteuer; ist die Datei keines, sagt es das dem Benutzer und gibt null.
        /// </summary>
        public static FantasyGame LoadFromXmlFile(string fileName, MapPictureBox mapPictureBox)
        {
            try
            {
                XmlDocument document = new XmlDocument { XmlResolver = null };
                document.Load(fileName);
                // A file without a map element is refused as an XmlException carrying the file
                // name, which the catch below shows as the message.
                if (document.GetElementsByTagName("map").Count == 0)
                    throw new XmlException(fileName);
                FantasyGame game = new FantasyGame();
                // The texts are found by tag name anywhere in the document.
                game.Descriptions.Title = FileFunctions.GetTextFromXml(document.GetElementsByTagName("title"));
                game.Descriptions.Introduction = FileFunctions.GetTextFromXml(document.GetElementsByTagName("introduction"));
                game.Descriptions.AdditionalRemarks = FileFunctions.GetTextFromXml(document.GetElementsByTagName("additionalremarks"));
                game.Descriptions.WanderingMonster = FileFunctions.GetTextFromXml(document.GetElementsByTagName("wanderingmonster"));
                game.Map = Map.LoadFromXmlFile(document, game, mapPictureBox);
                return game;
            }
            catch (Exception e)
            {
                // Any exception, including one from loading the map, ends in a message box and a
                // null result.
                MessageBox.Show(fileName + ": " + e.Message, Language.messages_N_items["msgError"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Jeder Buchstabe der Bemerkungen auf der Karte einmal, mit der ersten Erläuterung.
        /// </summary>
        public SortedDictionary<string, string> GetRemarks()
        {
            SortedDictionary<string, string> remarks = new SortedDictionary<string, string>();
            for (int i = 0; i < Map.Objects.Count; i++)
            {
                FO_Remark remark = Map.Objects.GetObjectAtIndex(i) as FO_Remark;
                // When several remarks share a letter, the ContainsKey check keeps the explanation
                // of the first one in object order.
                if (remark != null && !remarks.ContainsKey(remark.Text))
                    remarks.Add(remark.Text, remark.Erklaerung);
            }
            return remarks;
        }

        /// <summary>
        /// Die Seiten des Abenteuers als Bilder von 2480 x 3505 (A4 bei 300 dpi): Titel, Karte in der
        /// oberen Hälfte, dann die Texte; ab Format 1 jede Seite als halbe Seite im Querformat.
        /// </summary>
        public List<Bitmap> GetPageBitmaps(float fontSize, RectangleF borders, int format)
        {
            // Pixels per centimetre at 300 dpi (300 / 2.54); the border values are given in cm.
            const double cm = 118.11023622047244;
            List<Bitmap> pages = new List<Bitmap>();
            PrintPage page = new PrintPage(2480, 3505);
            page.PrintGraphics.Clear(Color.White);
            Font font = new Font("Gaze", fontSize * 1.5f, FontStyle.Bold);
            SizeF titleSize = page.PrintGraphics.MeasureString(Descriptions.Title, font);
            // Example: a 2 cm top border becomes 236 pixels.
            int top = (int)(borders.Y * cm);
            page.PrintGraphics.DrawString(Descriptions.Title, font, Brushes.Black, (2480 - titleSize.Width) / 2, top);
            top += (int)titleSize.Height;
            Bitmap plan = Map.getPlanBitmapUnscaled();
            // Page width minus the left (X) and right (Width) borders. With 2 cm each this is 2480
            // - 472 = 2008 pixels.
            int width = (int)(2480 - (borders.X + borders.Width) * cm);
            // The map is scaled to fit between the title and 1753, half the page height, within
            // the text width.
            double scale = BitmapTools.GetOptScale(plan.Size, new Size(width, 1753 - top));
            Size mapSize = new Size((int)(plan.Width * scale), (int)(plan.Height * scale));
            // The map is centred horizontally under the title.
            page.PrintGraphics.DrawImage(plan, new Rectangle((2480 - mapSize.Width) / 2, top, mapSize.Width, mapSize.Height));

            // Order of the text: introduction, a blank line, additional remarks, one line per
            // remark letter, then the wandering monster if one is given.
            string text = Descriptions.Introduction + "\n\n" + Descriptions.AdditionalRemarks + "\n";
            foreach (KeyValuePair<string, string> remark in GetRemarks())
            {
                text += "\n" + remark.Key + ": " + remark.Value;
            }
            if (Descriptions.WanderingMonster != "")
            {
                text += "\n\n" + Language.getItemCaption("gbWanderingMonster") + " " + Descriptions.WanderingMonster;
            }
            // Auf Seite 1 beginnt der Text unter der Karte, auf den Folgeseiten am oberen Rand.
            RectangleF textBorders = new RectangleF(borders.X, (float)((top + mapSize.Height) / cm) + 0.5f, borders.Width, borders.Height);
            // Each pass fills one page. The string that PrintParagraphs returns is taken as the
            // text still to print, and an empty string ends the loop.
            while (true)
            {
                text = TextToBitmap.PrintParagraphs(text, (int)fontSize, page.PrintGraphics, textBorders, page.PrintBitmap.Size, "Gaze");
                // ab Format 1 wie bei der Kampagne auf halbe Größe gestaucht und gedreht
                pages.Add(format > 0 ? Campaign.RotateScaledBitmap(page.PrintBitmap) : page.PrintBitmap);
                if (text.Length == 0)
                    return pages;
                page = new PrintPage(2480, 3505);
                page.PrintGraphics.Clear(Color.White);
                textBorders = borders;
            }
        }
    }
}
