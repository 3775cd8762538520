using System;
using System.Drawing;
using System.Xml;

namespace LORRATEC
{
    public class FO_FieldText : FieldObject
    {
        public string Text = "";
        public int TextAlign;
        public bool Border;

        public FO_FieldText(string text, Point field, int fontSize, FantasyGameSettings settings) { throw new NotImplementedException(); }

        public void UpdateText() { throw new NotImplementedException(); }
        public static FO_FieldText LoadFromXml(XmlNode node, FantasyGameSettings settings) { throw new NotImplementedException(); }
        public override void Repaint() { throw new NotImplementedException(); }
        public override Bitmap getSmallImage() { throw new NotImplementedException(); }
        public override Point getPixelPosition() { throw new NotImplementedException(); }
        public override void SaveToXmlFile(XmlTextWriter xmlTextWriter) { throw new NotImplementedException(); }
    }
}
