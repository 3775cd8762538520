using System;
using System.Drawing;

namespace LORRATEC
{
    public class TextToBitmap
    {
        public static string PrintParagraphs(string text, int fontSize, Graphics graphics, RectangleF borders, Size page, string fontName)
        {
            throw new NotImplementedException();
        }
    }
}
