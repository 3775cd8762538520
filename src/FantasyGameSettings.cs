using System;
using System.Drawing;
using System.Xml;

namespace LORRATEC
{
    /// <summary>
    /// Maße der Karte. Bei Zoom 1 ist ein Feld 140 Pixel breit und eine Linie 3 Pixel, also 143
    /// Pixel von Feld zu Feld. Vor dem ersten Feld liegen der Abstand (GetOffset), die Rahmenlinie
    /// und der Rand aus FieldAttributes.Margin. Alle Werte wachsen mit dem Zoom.
    /// </summary>
    public class FantasyGameSettings
    {
        const float FELDGROESSE = 140f;
        const float LINIENBREITE = 3f;
        const float ABSTAND = 10f;

        public Point MapSize;
        public float Zoom = 1f;

        public FantasyGameSettings(Point mapSize)
        {
            MapSize = mapSize;
        }

        public float GetFieldSize()
        {
            return FELDGROESSE * Zoom;
        }

        public float GetLineWidth()
        {
            return LINIENBREITE * Zoom;
        }

        public float GetEffFieldSize()
        {
            return GetFieldSize() + GetLineWidth();
        }

        public float GetOffset()
        {
            return ABSTAND * Zoom;
        }

        public float GetLeftMargin()
        {
            return FieldAttributes.Margin.Left * Zoom;
        }

        public float GetRightMargin()
        {
            return FieldAttributes.Margin.Right * Zoom;
        }

        public float GetTopMargin()
        {
            return FieldAttributes.Margin.Top * Zoom;
        }

        public float GetBottomMargin()
        {
            return FieldAttributes.Margin.Bottom * Zoom;
        }

        /// <summary>
        /// Pixel der linken Linie des ersten Feldes: Abstand, anderthalb Linien Rahmen, Rand.
        /// </summary>
        public float GetLeftAdjustment()
        {
            return GetOffset() + 1.5f * GetLineWidth() + GetLeftMargin();
        }

        public float GetTopAdjustment()
        {
            return GetOffset() + 1.5f * GetLineWidth() + GetTopMargin();
        }

        public int FirstFieldCoordinatesX()
        {
            return (int)GetLeftAdjustment();
        }

        public int FirstFieldCoordinatesY()
        {
            return (int)GetTopAdjustment();
        }

        public Point GetPlanBitmapSizeWithoutBorder()
        {
            return new Point((int)(MapSize.X * GetEffFieldSize()), (int)(MapSize.Y * GetEffFieldSize()));
        }

        /// <summary>
        /// Felder, Rahmen (3 Linien), Ränder und der Abstand auf beiden Seiten.
        /// </summary>
        public Point GetPlanBitmapSize()
        {
            Point ohneRand = GetPlanBitmapSizeWithoutBorder();
            float rahmen = 2f * GetOffset() + 3f * GetLineWidth() + 1f;
            return new Point((int)Math.Ceiling(ohneRand.X + rahmen + GetLeftMargin() + GetRightMargin()),
                             (int)Math.Ceiling(ohneRand.Y + rahmen + GetTopMargin() + GetBottomMargin()));
        }

        /// <summary>
        /// Das Feld unter einem Pixel der Karte; links oder über dem ersten Feld negativ. Ein Pixel
        /// reicht von p bis p + 1, so liegen abgeschnittene Pixelpositionen (getPixelPosition) im
        /// Feld, zu dem sie gehören.
        /// </summary>
        public Point Field(Point pixel)
        {
            int x = (int)Math.Floor((pixel.X + 1 - GetLeftAdjustment()) / GetEffFieldSize());
            int y = (int)Math.Floor((pixel.Y + 1 - GetTopAdjustment()) / GetEffFieldSize());
            return new Point(x, y);
        }

        public static FantasyGameSettings LoadFromXmlDocument(XmlDocument document)
        {
            XmlNodeList maps = document.GetElementsByTagName("map");
            int width = FileFunctions.GetAttributeIntValueFromXml(maps, "width", 26);
            int height = FileFunctions.GetAttributeIntValueFromXml(maps, "height", 19);
            return new FantasyGameSettings(new Point(width, height));
        }
    }
}
