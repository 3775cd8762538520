/*
 * Picture symbol read from a .fgs file and placed on map fields. The file constructor reads name,
 * size, search words and the picture given as hex text. The positioned constructor adds settings
 * and field and repaints. LoadFromXml finds the file named in a map entry and restores color and
 * turns. Bild is never rotated itself and is shared between copies; drehung counts quarter turns,
 * and getSmallImage rotates a clone of Bild each time it draws. Maps store only the file name,
 * field, turns and color, so the symbol file has to be found again on load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;

namespace LORRATEC
{
    /// <summary>
    /// Ein Symbol aus einer .fgs-Datei: Name, Suchbegriffe, Größe in Feldern und Bild. Bild bleibt
    /// das ungedrehte Original, gedreht wird erst beim Zeichnen um drehung Vierteldrehungen.
    /// </summary>
    public class FO_Symbol : FO_Rotatable
    {
        public string Name = "";
        public Bitmap Bild;
        /// <summary>
        /// One entry per searchword element, in file order.
        /// </summary>
        public List<string> suchbegriffe = new List<string>();

        /// <summary>
        /// File name without its folder, as written to maps; LoadFromXml looks it up again under a
        /// search path.
        /// </summary>
        private string dateiName = "";
        /// <summary>
        /// Quarter turns clockwise, kept in the range 0 to 3 by Rotate.
        /// </summary>
        private int drehung = 0;

        /// <summary>
        /// Liest die .fgs-Datei: &lt;symbol name width height&gt; mit &lt;searchword&gt;- und
        /// &lt;picture&gt;-Kindern.
        /// </summary>
        public FO_Symbol(string file)
        {
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            // XmlDocument.Load throws if the file is missing or is not well-formed XML.
            doc.Load(file);
            XmlNode node = doc.DocumentElement;
            dateiName = Path.GetFileName(file);
            Name = FileFunctions.GetAttributeValueFromXml(node, "name");
            Groesse = new Point(FileFunctions.GetAttributeIntValueFromXml(node, "width", 1), FileFunctions.GetAttributeIntValueFromXml(node, "height", 1));
            foreach (XmlNode wort in node.SelectNodes("searchword"))
                suchbegriffe.Add(wort.InnerText);
            Bild = FileFunctions.HexString2Bitmap(FileFunctions.GetTextFromXml(node.SelectSingleNode("picture")));
            // Without a color, the space behind the picture stays transparent.
            color = Color.Transparent;
        }

        /// <summary>
        /// The copy gets its own search-word list, but Bild, settings and the shown image are the
        /// same objects as in the original. Nothing is repainted.
        /// </summary>
        public FO_Symbol(FO_Symbol symbol)
        {
            Name = symbol.Name;
            Bild = symbol.Bild;
            suchbegriffe = new List<string>(symbol.suchbegriffe);
            dateiName = symbol.dateiName;
            drehung = symbol.drehung;
            color = symbol.color;
            Groesse = symbol.Groesse;
            settings = symbol.settings;
            feldPosition = symbol.feldPosition;
            Position = symbol.Position;
            shownImage = symbol.shownImage;
        }

        public FO_Symbol(string file, Point field, FantasyGameSettings settings) : this(file)
        {
            // Settings must be set before Repaint, because getSmallImage reads the field size from
            // them.
            this.settings = settings;
            FeldPosition = field;
            Repaint();
        }

        public void SetColor(Color color)
        {
            // Does not repaint; the new background appears after the next Repaint.
            this.color = color;
        }

        /// <summary>
        /// Sucht die Datei des Symbols unter searchPath; fehlt sie dort, wird null geliefert.
        /// </summary>
        public static FO_Symbol LoadFromXml(XmlNode node, string searchPath, FantasyGameSettings settings)
        {
            string pfad;
            // Only a missing file is caught and reported by returning null, which the caller has
            // to skip; other errors from GetPath propagate.
            try
            {
                pfad = FileFunctions.GetPath(FileFunctions.GetAttributeValueFromXml(node, "file"), searchPath);
            }
            catch (FileNotFoundException)
            {
                return null;
            }
            Point feld = new Point(FileFunctions.GetAttributeIntValueFromXml(node, "x", 0), FileFunctions.GetAttributeIntValueFromXml(node, "y", 0));
            FO_Symbol symbol = new FO_Symbol(pfad, feld, settings);
            symbol.color = FileFunctions.GetAttributeColorValueFromXml(node, "color", Color.Transparent);
            symbol.Rotate(FileFunctions.GetAttributeIntValueFromXml(node, "turns", 0));
            return symbol;
        }

        /// <summary>
        /// Eine Vierteldrehung im Uhrzeigersinn: Breite und Höhe tauschen.
        /// </summary>
        public override void Rotate()
        {
            // Example: drehung 3 becomes 0, and a 2 x 1 symbol becomes 1 x 2. Nothing is repainted
            // here.
            drehung = (drehung + 1) % 4;
            Groesse = new Point(Groesse.Y, Groesse.X);
        }

        public override void Repaint()
        {
            shownImage = getSmallImage();
            Position = getPixelPosition();
        }

        /// <summary>
        /// Das Bild füllt die Felder des Symbols genau, darunter die Farbe.
        /// </summary>
        public override Bitmap getSmallImage()
        {
            float eff = settings.GetEffFieldSize();
            int w = (int)(Groesse.X * eff) + 1;
            int h = (int)(Groesse.Y * eff) + 1;
            Bitmap bitmap = new Bitmap(Math.Max(w, 1), Math.Max(h, 1));
            // The clone is needed because RotateFlip changes the bitmap in place and Bild has to
            // stay unrotated. Index 1 is Rotate90FlipNone, a quarter turn clockwise.
            Bitmap gedreht = (Bitmap)Bild.Clone();
            gedreht.RotateFlip(new RotateFlipType[] { RotateFlipType.RotateNoneFlipNone, RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate180FlipNone, RotateFlipType.Rotate270FlipNone }[drehung]);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // The background is filled first, so transparent parts of the picture show the
                // color.
                g.FillRectangle(new SolidBrush(color), 0, 0, w, h);
                // The picture is stretched to the field area, whatever its own pixel size.
                g.DrawImage(gedreht, 0, 0, w, h);
            }
            return bitmap;
        }

        public override Point getPixelPosition()
        {
            return new Point((int)(settings.GetLeftAdjustment() + FeldPosition.X * settings.GetEffFieldSize()),
                             (int)(settings.GetTopAdjustment() + FeldPosition.Y * settings.GetEffFieldSize()));
        }

        public override void SaveToXmlFile(XmlTextWriter xmlTextWriter)
        {
            // The name, search words and picture are not written, only a reference to the file.
            xmlTextWriter.WriteStartElement("object");
            xmlTextWriter.WriteAttributeString("file", dateiName);
            xmlTextWriter.WriteAttributeString("x", FeldPosition.X.ToString());
            xmlTextWriter.WriteAttributeString("y", FeldPosition.Y.ToString());
            xmlTextWriter.WriteAttributeString("turns", drehung.ToString());
            xmlTextWriter.WriteAttributeString("color", color.ToArgb().ToString());
            xmlTextWriter.WriteEndElement();
        }
    }
}
