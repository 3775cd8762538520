using System;
using System.Drawing;

namespace LORRATEC
{
    public class TextToBitmap
    {
        /// <summary>
        /// Schreibt die Absätze des Textes mit Zeilenumbruch in die Seite ohne die Ränder (in cm bei
        /// 300 dpi) und gibt den Text zurück, der nicht mehr passte ("" wenn alles passte).
        /// </summary>
        public static string PrintParagraphs(string text, int fontSize, Graphics graphics, RectangleF borders, Size page, string fontName)
        {
            const double cm = 118.11023622047244;
            Font font = new Font(fontName, fontSize);
            Brush brush = new SolidBrush(Color.Black);
            float left = (float)(borders.X * cm);
            float width = (float)(page.Width - (borders.X + borders.Width) * cm);
            float bottom = (float)(page.Height - borders.Height * cm);
            float y = (float)(borders.Y * cm);
            float lineHeight = graphics.MeasureString("W", font).Height;
            string[] paragraphs = text.Replace("\r", "").Split('\n');
            for (int p = 0; p < paragraphs.Length; p++)
            {
                string[] words = paragraphs[p].Split(' ');
                int w = 0;
                do
                {
                    // Eine Zeile nimmt Wörter auf, solange sie in die Breite passt, mindestens eines.
                    string line = words[w++];
                    while (w < words.Length && graphics.MeasureString(line + " " + words[w], font).Width <= width)
                    {
                        line += " " + words[w++];
                    }
                    if (y + lineHeight > bottom)
                    {
                        // Der Rest beginnt mit der Zeile, die nicht mehr passte.
                        w -= line.Split(' ').Length;
                        string rest = string.Join(" ", words, w, words.Length - w);
                        for (int q = p + 1; q < paragraphs.Length; q++)
                        {
                            rest += "\n" + paragraphs[q];
                        }
                        return rest;
                    }
                    graphics.DrawString(line, font, brush, left, y);
                    y += lineHeight;
                } while (w < words.Length);
            }
            return "";
        }
    }
}
