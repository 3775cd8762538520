using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace LORRATEC
{
    public class FO_Symbol : FO_Rotatable
    {
        public string Name = "";
        public Bitmap Bild;
        public List<string> suchbegriffe = new List<string>();

        public FO_Symbol(string file) { throw new NotImplementedException(); }
        public FO_Symbol(FO_Symbol symbol) { throw new NotImplementedException(); }
        public FO_Symbol(string file, Point field, FantasyGameSettings settings) { throw new NotImplementedException(); }

        public void SetColor(Color color) { throw new NotImplementedException(); }
        public static FO_Symbol Read_FO_Rotatable(XmlNode node, string searchPath, FantasyGameSettings settings) { throw new NotImplementedException(); }
        public override void Rotate() { throw new NotImplementedException(); }
        public override void Repaint() { throw new NotImplementedException(); }
        public override Bitmap getSmallImage() { throw new NotImplementedException(); }
        public override Point getPixelPosition() { throw new NotImplementedException(); }
        public override void SaveToXmlFile(XmlTextWriter xmlTextWriter) { throw new NotImplementedException(); }
    }
}
