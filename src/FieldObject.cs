using System.Drawing;
using System.Xml;

namespace LORRATEC
{
    /// <summary>
    /// Ein Objekt auf der Karte. Position ist der Pixel auf dem Kartenbild, FeldPosition das Feld
    /// oben links und Groesse die Ausdehnung in Feldern.
    /// </summary>
    public abstract class FieldObject
    {
        public Point Position;
        protected Point feldPosition;
        public Point Groesse = new Point(1, 1);
        public Bitmap shownImage;
        public FantasyGameSettings settings;

        /// <summary>
        /// Setzen verschiebt auch die Pixelposition auf das neue Feld.
        /// </summary>
        public Point FeldPosition
        {
            get { return feldPosition; }
            set
            {
                feldPosition = value;
                Position = getPixelPosition();
            }
        }

        public abstract void Repaint();
        public abstract Bitmap getSmallImage();
        public abstract Point getPixelPosition();
        public abstract void SaveToXmlFile(XmlTextWriter xmlTextWriter);

        /// <summary>
        /// Zeichnet das Objekt im aktuellen Zoom an seiner Position.
        /// </summary>
        public virtual void PaintToBitmap(Bitmap bitmap)
        {
            Repaint();
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.DrawImage(shownImage, Position);
            }
        }

        /// <summary>
        /// Rastet das Objekt auf das nächste Feld ein, ganz innerhalb der Karte.
        /// </summary>
        public void PositionKorrigieren()
        {
            int halb = (int)(settings.GetEffFieldSize() / 2);
            Point feld = settings.Field(new Point(Position.X + halb, Position.Y + halb));
            feld.X = System.Math.Max(0, System.Math.Min(feld.X, settings.MapSize.X - Groesse.X));
            feld.Y = System.Math.Max(0, System.Math.Min(feld.Y, settings.MapSize.Y - Groesse.Y));
            FeldPosition = feld;
        }

        public void CentreObjectIn(Point position)
        {
            if (shownImage == null)
                Repaint();
            Position = new Point(position.X - shownImage.Width / 2, position.Y - shownImage.Height / 2);
        }
    }
}
