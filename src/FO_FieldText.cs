/*
 * Text object fixed to map fields. The constructor and LoadFromXml set text, alignment, border and
 * font size, and each of them ends in Repaint. Repaint renders the text into a bitmap covering
 * whole fields and places that bitmap at the pixel position of its first field. getSmallImage also
 * sets Groesse from the measured text, so the number of fields covered follows the text length,
 * the border and the zoom. SaveToXmlFile writes the attributes LoadFromXml reads, with the text
 * itself as element content.
 */
using System;
using System.Drawing;
using System.Xml;

namespace LORRATEC
{
    /// <summary>
    /// Ein Text auf der Karte. Er belegt so viele ganze Felder ab FeldPosition, wie er braucht
    /// (Groesse), und sitzt darin nach TextAlign: 0 oben links, 1 oben Mitte ... 8 unten rechts.
    /// Die Schriftgröße gilt bei Zoom 1 und wächst mit dem Zoom.
    /// </summary>
    public class FO_FieldText : FieldObject
    {
        public string Text = "";
        public int TextAlign;
        public bool Border;
        /// <summary>
        /// Unscaled size for zoom 1, set only in the constructor. getSmallImage multiplies it by
        /// Zoom, and it is saved as given.
        /// </summary>
        private readonly int fontSize;

        public FO_FieldText(string text, Point field, int fontSize, FantasyGameSettings settings)
        {
            this.Text = text;
            this.fontSize = fontSize;
            this.settings = settings;
            this.feldPosition = field;
            // Repaint also computes Groesse, so the field footprint is known as soon as the object
            // exists.
            Repaint();
        }

        /// <summary>
        /// Nach Änderung von Text, TextAlign oder Border neu zeichnen.
        /// </summary>
        public void UpdateText()
        {
            Repaint();
        }

        public static FO_FieldText LoadFromXml(XmlNode node, FantasyGameSettings settings)
        {
            Point feld = new Point(FileFunctions.GetAttributeIntValueFromXml(node, "x", 0), FileFunctions.GetAttributeIntValueFromXml(node, "y", 0));
            // A missing fontsize attribute gives 35, and missing x or y gives field 0.
            int groesse = FileFunctions.GetAttributeIntValueFromXml(node, "fontsize", 35);
            FO_FieldText fieldText = new FO_FieldText(FileFunctions.GetTextFromXml(node), feld, groesse, settings);
            fieldText.TextAlign = FileFunctions.GetAttributeIntValueFromXml(node, "align", 0);
            fieldText.Border = FileFunctions.GetAttributeBoolValueFromXml(node, "border", false);
            // The constructor already painted with alignment 0 and no border, so the loaded
            // alignment and border only show after this second paint.
            fieldText.UpdateText();
            return fieldText;
        }

        public override void Repaint()
        {
            shownImage = getSmallImage();
            Position = getPixelPosition();
        }

        /// <summary>
        /// Das Bild deckt die belegten Felder ab; nur Text und Rahmen sind nicht durchsichtig.
        /// </summary>
        public override Bitmap getSmallImage()
        {
            float eff = settings.GetEffFieldSize();
            float lw = settings.GetLineWidth();
            Font font = new Font(FontFamily.GenericSansSerif, fontSize * settings.Zoom, FontStyle.Bold);
            SizeF textArea;
            // The 1x1 bitmap only supplies a Graphics to measure with before the real bitmap size
            // is known.
            using (Graphics messen = Graphics.FromImage(new Bitmap(1, 1)))
            {
                textArea = messen.MeasureString(Text, font);
            }
            // Mit Rahmen kommen zwei Linienbreiten Abstand auf jeder Seite hinzu.
            float abstand = Border ? 2 * lw : 0;
            float breite = textArea.Width + 2 * abstand;
            float hoehe = textArea.Height + 2 * abstand;
            // Example at zoom 1 (eff 143, lw 3) with text measured at 200 x 40 and no border: X =
            // ceil(203 / 143) = 2 and Y = ceil(43 / 143) = 1. Adding lw makes sure the text fits
            // into the bitmap below, which is one line narrower than the fields.
            Groesse = new Point((int)Math.Ceiling((breite + lw) / eff), (int)Math.Ceiling((hoehe + lw) / eff));
            // The bitmap spans the occupied fields minus the last grid line. In the example above
            // it is 2 * 143 - 3 = 283 by 140 pixels.
            Bitmap bitmap = new Bitmap((int)(Groesse.X * eff - lw), (int)(Groesse.Y * eff - lw));
            // TextAlign % 3 gives the factor 0, 1/2 or 1 for left, centre or right, and TextAlign
            // / 3 does the same for top, middle or bottom. In the example, align 4 gives x = (283
            // - 200) / 2 = 41.5 and y = (140 - 40) / 2 = 50.
            float x = (bitmap.Width - breite) * (TextAlign % 3) / 2;
            float y = (bitmap.Height - hoehe) * (TextAlign / 3) / 2;
            using (Graphics graphic = Graphics.FromImage(bitmap))
            {
                graphic.DrawString(Text, font, Brushes.Black, x + abstand, y + abstand);
                if (Border)
                    graphic.DrawRectangle(new Pen(Color.Black, lw), x + lw / 2, y + lw / 2, breite - lw, hoehe - lw);
            }
            return bitmap;
        }

        public override Point getPixelPosition()
        {
            // The image starts half a line width, rounded down, right of the grid line at the
            // field's left edge, so it sits just past that line. At zoom 1, field 2 gives 286 +
            // adjustment + 1, and the sum is truncated to int.
            int x = (int)(FeldPosition.X * settings.GetEffFieldSize() + settings.GetLeftAdjustment() +
                           (int)Math.Floor(settings.GetLineWidth() / 2));
            int y = (int)(FeldPosition.Y * settings.GetEffFieldSize() + settings.GetTopAdjustment() +
                           (int)Math.Floor(settings.GetLineWidth() / 2));
            return new Point(x, y);
        }

        public override void SaveToXmlFile(XmlTextWriter xmlTextWriter)
        {
            xmlTextWriter.WriteStartElement("text");
            xmlTextWriter.WriteAttributeString("x", FeldPosition.X.ToString());
            xmlTextWriter.WriteAttributeString("y", FeldPosition.Y.ToString());
            xmlTextWriter.WriteAttributeString("fontsize", fontSize.ToString());
            xmlTextWriter.WriteAttributeString("align", TextAlign.ToString());
            xmlTextWriter.WriteAttributeString("border", Border.ToString());
            // XmlTextWriter escapes the text, so markup characters in it are stored as text.
            xmlTextWriter.WriteString(Text);
            xmlTextWriter.WriteEndElement();
        }
    }
}
