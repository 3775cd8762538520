/*
 * Room shapes on the map and the sides that get a frame. FO_Room keeps size, field position, fill
 * color, shape type and corner point. The constructors, IntToBorderStyle, SetTransparency and
 * mirrorRoom end in Repaint, which draws the shape from GetShape with grid and frame lines and
 * places it at the pixel position of its first field. Rotate changes size, corner and sides
 * without repainting. The string constructor reads the attributes that SaveToXmlFile writes, and
 * each attribute has a default when it is missing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Xml;

namespace LORRATEC
{
    /// <summary>
    /// Die vier Seiten eines Raumes, an denen ein Rahmen gezeichnet wird.
    /// </summary>
    public class RoomBorder
    {
        /// <summary>
        /// All four sides default to true, so a new room is framed all round.
        /// </summary>
        public bool Top = true;
        public bool Right = true;
        public bool Bottom = true;
        public bool Left = true;
    }

    /// <summary>
    /// Ein Raum: Rechteck (Typ 0), Dreieck (1) oder Viertelkreis (2) über Groesse Feldern ab
    /// FeldPosition. Die Farbe trägt die Transparenz im Alphawert.
    /// </summary>
    public class FO_Room : FO_Rotatable
    {
        /// <summary>
        /// Frame width and inset are given in pixels at zoom 1; getSmallImage multiplies them by
        /// Zoom.
        /// </summary>
        public int BorderWidth = 12;
        public int BorderOffset = 0;
        public Color BorderColor = Color.Black;
        public RoomBorder Border = new RoomBorder();
        public bool ShowGrid = true;
        public Roomgroup RoomGroup;

        /// <summary>
        /// Set only by the constructors; Clone passes it on to the copy.
        /// </summary>
        private readonly int type;
        /// <summary>
        /// Ecke des rechten Winkels (Dreieck) bzw. Mittelpunkt (Viertelkreis): X 0 links, 1 rechts;
        /// Y 0 oben, 1 unten.
        /// </summary>
        private Point endpunkt;

        /// <summary>
        /// Shortcut for a plain rectangle: corner (0,0) and type 0.
        /// </summary>
        public FO_Room(Point size, Point field, Color color, FantasyGameSettings settings)
            : this(size, field, color, new Point(0, 0), 0, settings)
        {
        }

        public FO_Room(Point size, Point field, Color color, Point endpunkt, int type, FantasyGameSettings settings)
        {
            this.settings = settings;
            this.Groesse = size;
            this.color = color;
            this.endpunkt = endpunkt;
            this.type = type;
            this.FeldPosition = field;
            Repaint();
        }

        public FO_Room(string roomXml, FantasyGameSettings settings)
        {
            // With no resolver, loading fetches no external DTDs or entities.
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(new StringReader(roomXml));
            XmlNode node = doc.DocumentElement;
            this.settings = settings;
            Groesse = new Point(FileFunctions.GetAttributeIntValueFromXml(node, "width", 1), FileFunctions.GetAttributeIntValueFromXml(node, "height", 1));
            type = FileFunctions.GetAttributeIntValueFromXml(node, "type", 0);
            endpunkt = new Point(FileFunctions.GetAttributeIntValueFromXml(node, "endx", 0), FileFunctions.GetAttributeIntValueFromXml(node, "endy", 0));
            color = FileFunctions.GetAttributeColorValueFromXml(node, "color", Color.White);
            BorderColor = FileFunctions.GetAttributeColorValueFromXml(node, "bordercolor", Color.Black);
            BorderWidth = FileFunctions.GetAttributeIntValueFromXml(node, "borderwidth", 12);
            BorderOffset = FileFunctions.GetAttributeIntValueFromXml(node, "borderoffset", 0);
            Border.Top = FileFunctions.GetAttributeBoolValueFromXml(node, "top", true);
            Border.Right = FileFunctions.GetAttributeBoolValueFromXml(node, "right", true);
            Border.Bottom = FileFunctions.GetAttributeBoolValueFromXml(node, "bottom", true);
            Border.Left = FileFunctions.GetAttributeBoolValueFromXml(node, "left", true);
            ShowGrid = FileFunctions.GetAttributeBoolValueFromXml(node, "showgrid", true);
            FeldPosition = new Point(FileFunctions.GetAttributeIntValueFromXml(node, "x", 0), FileFunctions.GetAttributeIntValueFromXml(node, "y", 0));
            Repaint();
        }

        public override void Repaint()
        {
            shownImage = getSmallImage();
            Position = getPixelPosition();
        }

        public override Point getPixelPosition()
        {
            // Unlike FO_FieldText, there is no half-line shift here. The image starts on the grid
            // line left of the first field, so its own grid lines at i * eff lie over the map's
            // lines. At zoom 1, field 2 gives adjustment + 286.
            return new Point((int)(settings.GetLeftAdjustment() + FeldPosition.X * settings.GetEffFieldSize()),
                             (int)(settings.GetTopAdjustment() + FeldPosition.Y * settings.GetEffFieldSize()));
        }

        private GraphicsPath GetShape(int w, int h)
        {
            GraphicsPath path = new GraphicsPath();
            // Pixel position of the corner or centre point. At zoom 1 with 2 x 1 fields (w 287, h
            // 144), endpunkt (1,0) gives (287,0).
            Point ecke = new Point(endpunkt.X * w, endpunkt.Y * h);
            switch (type)
            {
                case 1:
                    // The right angle lies at ecke, and the other two points sit at the opposite x
                    // and the opposite y. For endpunkt (0,1) with w 287 and h 144 the points are
                    // (0,144), (287,144) and (0,0), so the right angle is at the bottom left.
                    path.AddPolygon(new Point[] { ecke, new Point(w - ecke.X, ecke.Y), new Point(ecke.X, h - ecke.Y) });
                    break;
                case 2:
                    // Winkel im Uhrzeigersinn ab rechts: oben links 0°, oben rechts 90°, unten rechts
                    // 180°, unten links 270°.
                    float start = endpunkt.Y == 0 ? 90f * endpunkt.X : 270f - 90f * endpunkt.X;
                    // The bounding box is centred on ecke with radii w and h, so the 90 degree pie
                    // fills the bitmap. For endpunkt (1,1), start = 270 - 90 = 180, and the sweep
                    // from 180 to 270 covers the quarter up and left of the bottom-right centre.
                    path.AddPie(ecke.X - w, ecke.Y - h, 2 * w, 2 * h, start, 90f);
                    break;
                default:
                    // Every type value other than 1 or 2 draws a rectangle.
                    path.AddRectangle(new Rectangle(0, 0, w, h));
                    break;
            }
            return path;
        }

        public override Bitmap getSmallImage()
        {
            float eff = settings.GetEffFieldSize();
            float lw = settings.GetLineWidth();
            // One pixel more than the field span, so the last grid line is included. At zoom 1, 2
            // x 1 fields give 287 x 144, with the lines at 0, 143 and 286.
            int w = (int)(Groesse.X * eff) + 1;
            int h = (int)(Groesse.Y * eff) + 1;
            // Math.Max keeps the size positive, because Bitmap rejects a width or height of zero
            // or less.
            Bitmap bitmap = new Bitmap(Math.Max(w, 1), Math.Max(h, 1));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                GraphicsPath shape = GetShape(w, h);
                g.FillPath(new SolidBrush(color), shape);
                // From here on, everything is clipped to the shape, so grid and frame lines never
                // reach outside a triangle or quarter circle.
                g.SetClip(shape);
                if (ShowGrid)
                {
                    Pen gitter = new Pen(Color.Black, lw);
                    // Groesse.X + 1 lines, one for each field boundary including both outer edges.
                    for (int i = 0; i <= Groesse.X; i++)
                        g.DrawLine(gitter, i * eff, 0, i * eff, h);
                    for (int i = 0; i <= Groesse.Y; i++)
                        g.DrawLine(gitter, 0, i * eff, w, i * eff);
                }
                float bw = BorderWidth * settings.Zoom;
                // A BorderWidth of zero or less draws no frame at all.
                if (bw > 0)
                {
                    // Rahmen innen an den Seiten, um BorderOffset eingerückt.
                    float d = BorderOffset * settings.Zoom + bw / 2f;
                    Pen rahmen = new Pen(BorderColor, bw);
                    // d = offset + half the width puts the outer edge of the line at BorderOffset
                    // from the bitmap edge. At zoom 1 with width 12 and offset 0, d = 6 and the
                    // top line covers rows 0 to 12. The lines run along the bitmap edges and are
                    // clipped to the shape, so a slanted side or an arc gets no frame.
                    if (Border.Top) g.DrawLine(rahmen, 0, d, w, d);
                    if (Border.Bottom) g.DrawLine(rahmen, 0, h - d, w, h - d);
                    if (Border.Left) g.DrawLine(rahmen, d, 0, d, h);
                    if (Border.Right) g.DrawLine(rahmen, w - d, 0, w - d, h);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Bits: links 1, oben 2, rechts 4, unten 8 (die Reihenfolge der Rahmenbilder).
        /// </summary>
        public void IntToBorderStyle(int style)
        {
            // Example: style 5 (1 + 4) turns left and right on and top and bottom off.
            Border.Left = (style & 1) != 0;
            Border.Top = (style & 2) != 0;
            Border.Right = (style & 4) != 0;
            Border.Bottom = (style & 8) != 0;
            Repaint();
        }

        public void SetTransparency(int alpha)
        {
            // Keeps the RGB and replaces only alpha. Color.FromArgb throws for alpha outside 0 to
            // 255.
            color = Color.FromArgb(alpha, color);
            Repaint();
        }

        /// <summary>
        /// 1 spiegelt waagerecht (links und rechts tauschen), 2 senkrecht.
        /// </summary>
        public void mirrorRoom(int direction)
        {
            bool seite;
            // Any other direction changes nothing but still repaints.
            if (direction == 1)
            {
                // 1 - X swaps 0 and 1, moving the corner to the other side.
                endpunkt.X = 1 - endpunkt.X;
                seite = Border.Left;
                Border.Left = Border.Right;
                Border.Right = seite;
            }
            if (direction == 2)
            {
                endpunkt.Y = 1 - endpunkt.Y;
                seite = Border.Top;
                Border.Top = Border.Bottom;
                Border.Bottom = seite;
            }
            Repaint();
        }

        /// <summary>
        /// Eine Vierteldrehung im Uhrzeigersinn: Breite und Höhe tauschen, Form und Seiten drehen
        /// mit, das Feld oben links bleibt.
        /// </summary>
        public override void Rotate()
        {
            // The field position stays the same, and nothing is repainted here; Repaint must
            // follow for the change to show.
            Groesse = new Point(Groesse.Y, Groesse.X);
            // A clockwise turn moves the top-left corner (0,0) to the top right, (1,0), and the
            // top right to the bottom right, (1,1).
            endpunkt = new Point(1 - endpunkt.Y, endpunkt.X);
            bool links = Border.Left;
            // Clockwise, the old bottom side becomes the left side, right becomes bottom, top
            // becomes right and left becomes top.
            Border.Left = Border.Bottom;
            Border.Bottom = Border.Right;
            Border.Right = Border.Top;
            Border.Top = links;
        }

        public FO_Room Clone()
        {
            // The constructor paints before the initializer sets the frame fields, which is why
            // Repaint follows. The new RoomBorder keeps later side changes on the copy from
            // reaching the original. RoomGroup is not copied.
            FO_Room room = new FO_Room(Groesse, FeldPosition, color, endpunkt, type, settings)
            {
                BorderWidth = BorderWidth,
                BorderOffset = BorderOffset,
                BorderColor = BorderColor,
                Border = new RoomBorder { Top = Border.Top, Right = Border.Right, Bottom = Border.Bottom, Left = Border.Left },
                ShowGrid = ShowGrid
            };
            room.Repaint();
            return room;
        }

        public override void SaveToXmlFile(XmlTextWriter xmlTextWriter)
        {
            // Offset 0 writes absolute field positions.
            SaveToXmlFile(xmlTextWriter, 0, 0);
        }

        public void SaveToXmlFile(XmlTextWriter xmlTextWriter, int offsetX, int offsetY)
        {
            xmlTextWriter.WriteStartElement("room");
            // The offsets are subtracted, so a room at field (5,3) saved with offset (4,2) is
            // written as x 1, y 1.
            xmlTextWriter.WriteAttributeString("x", (FeldPosition.X - offsetX).ToString());
            xmlTextWriter.WriteAttributeString("y", (FeldPosition.Y - offsetY).ToString());
            xmlTextWriter.WriteAttributeString("width", Groesse.X.ToString());
            xmlTextWriter.WriteAttributeString("height", Groesse.Y.ToString());
            xmlTextWriter.WriteAttributeString("type", type.ToString());
            xmlTextWriter.WriteAttributeString("endx", endpunkt.X.ToString());
            xmlTextWriter.WriteAttributeString("endy", endpunkt.Y.ToString());
            // ToArgb includes alpha, so the transparency survives saving.
            xmlTextWriter.WriteAttributeString("color", color.ToArgb().ToString());
            xmlTextWriter.WriteAttributeString("bordercolor", BorderColor.ToArgb().ToString());
            xmlTextWriter.WriteAttributeString("borderwidth", BorderWidth.ToString());
            xmlTextWriter.WriteAttributeString("borderoffset", BorderOffset.ToString());
            xmlTextWriter.WriteAttributeString("top", Border.Top.ToString());
            xmlTextWriter.WriteAttributeString("right", Border.Right.ToString());
            xmlTextWriter.WriteAttributeString("bottom", Border.Bottom.ToString());
            xmlTextWriter.WriteAttributeString("left", Border.Left.ToString());
            xmlTextWriter.WriteAttributeString("showgrid", ShowGrid.ToString());
            xmlTextWriter.WriteEndElement();
        }
    }
}
