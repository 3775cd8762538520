/*
 * Holds one game map and renders it into a bitmap: a grid of field colours, room groups,
 * free-standing texts, remarks and symbols, and an optional background image. getPlanBitmap first
 * draws the fields (a white fill, the background image, the border, the coloured cells and the
 * grid lines). It then draws rooms and objects on top, leaving out whatever
 * LORRATECStats.chosenObject holds so that a drag can draw it separately. Several editing methods
 * change the model and then redraw through the attached MapPictureBox. LoadFromXmlFile and
 * SaveMapToXmlFile read and write the same parts, storing one colour element per field.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace LORRATEC
{
    public class Map
    {
        /// <summary>
        /// List order is paint order, and GetObjectAtPos walks the list backwards so that the
        /// topmost entry wins.
        /// </summary>
        public ObjectGroup Objects;
        /// <summary>
        /// Rooms in these groups are painted before every entry of Objects and are hit-tested after
        /// them.
        /// </summary>
        public Roomgroups Roomgroups;

        private FantasyGame game;
        /// <summary>
        /// Indexed [x, y] and sized from Settings.MapSize; fields that have not been coloured hold
        /// unusedField.
        /// </summary>
        public Color[,] FieldColors;
        /// <summary>
        /// Null until a view is attached. AddText, AddRemark and Refresh then skip the redraw, but
        /// MoveAllRooms and MoveAllSymbols need it to be set.
        /// </summary>
        public MapPictureBox mapPictureBox;
        /// <summary>
        /// Shared by all maps: each new map takes the current value as its id and increments it, so
        /// the first map gets 0.
        /// </summary>
        public static int count;
        public int id;
        public FantasyGameSettings Settings;

        private BackgroundImage bgImage;
        /// <summary>
        /// Used as the default for new grid cells and for colour elements that have no Farbe
        /// attribute.
        /// </summary>
        private readonly Color unusedField = Color.Gray;

        public Map(FantasyGame game, Point dimensions)
        {
            this.Settings = new FantasyGameSettings(dimensions);
            this.InitValues(game);
        }

        public Map(FantasyGame game, FantasyGameSettings settings)
        {
            this.Settings = settings;
            this.InitValues(game);
        }

        /// <summary>
        /// Shared by both constructors. Settings must already be assigned, because the colour grid
        /// and the room groups are sized from it.
        /// </summary>
        private void InitValues(FantasyGame game)
        {
            this.game = game;
            this.id = count++;
            this.Objects = new ObjectGroup();
            this.InitializeFieldColors();
            this.Roomgroups = new Roomgroups(this.Settings);
        }

        /// <summary>
        /// Builds a new grid of Settings.MapSize. With KeepColors the overlap with the old grid is
        /// copied and the rest turns gray: an old 3x2 grid and a new 5x5 grid keep the cells with x
        /// &lt; 3 and y &lt; 2. KeepColors needs FieldColors to be set already.
        /// </summary>
        private void InitializeFieldColors(bool KeepColors = false)
        {
            Color[,] tempColors = new Color[this.Settings.MapSize.X, this.Settings.MapSize.Y];
            for (int x = 0; x < this.Settings.MapSize.X; x++)
            {
                for (int y = 0; y < this.Settings.MapSize.Y; y++)
                {
                    if (KeepColors && x < this.FieldColors.GetLength(0) && y < this.FieldColors.GetLength(1))
                    {
                        tempColors[x, y] = this.FieldColors[x, y];
                    }
                    else
                    {
                        tempColors[x, y] = this.unusedField;
                    }
                }
            }
            this.FieldColors = (Color[,]) tempColors.Clone();
        }

        public void SetBackground(string Filename)
        {
            this.bgImage = new BackgroundImage(Filename);
        }

        public void SetBackground(BackgroundImage bgImage)
        {
            this.bgImage = bgImage;
        }

        /// <summary>
        /// Does nothing while no background image is set.
        /// </summary>
        public void CalibrateBackground(float pixelsPerField)
        {
            if (this.bgImage != null)
                this.bgImage.SetPpf(pixelsPerField);
        }

        /// <summary>
        /// Besides dropping the image, this resets the FieldAttributes margins to 10 on every side.
        /// </summary>
        public void DeleteBackgroundImage()
        {
            this.bgImage = null;
            FieldAttributes.Margin.Left = 10;
            FieldAttributes.Margin.Top = 10;
            FieldAttributes.Margin.Right = 10;
            FieldAttributes.Margin.Bottom = 10;
        }

        public void SetColor(Point field, Color color)
        {
            this.FieldColors[field.X, field.Y] = color;
        }

        private void ClearMap(Bitmap gameMap)
        {
            using (Graphics Spielfeld = Graphics.FromImage(gameMap))
            using (SolidBrush myBrush = new SolidBrush(Color.White))
                Spielfeld.FillRectangle(myBrush, 0, 0, gameMap.Width, gameMap.Height);
        }

        /// <summary>
        /// Clears the bitmap to white and draws the zoom-fitted background. If showGrid is set it
        /// also draws the border (only when there is no background) and every field. Without a
        /// background each field is filled with its colour and outlined; with a background only the
        /// outlines are drawn, so the image stays visible. Field (ax, ay) sits at the first-field
        /// offset plus the index times GetEffFieldSize(), so an offset of 20 and a size of 140 put
        /// field (2, 1) at (300, 160).
        /// </summary>
        private void DrawFields(Bitmap GameMap, bool showGrid = true)
        {
            int offsetX = this.game.Settings.FirstFieldCoordinatesX();
            int offsetY = this.game.Settings.FirstFieldCoordinatesY();

            ClearMap(GameMap);

            Graphics Spielfeld = Graphics.FromImage(GameMap);
            if (this.bgImage != null)
            {
                Image fittedImage = this.bgImage.GetFittedImage(this.Settings.Zoom);
                // The offset is computed from the widths alone and is used for both x and y.
                int bgOffset = (GameMap.Width - fittedImage.Width) / 2;
                Spielfeld.DrawImage(fittedImage, new Point(bgOffset, bgOffset));
                fittedImage.Dispose();
            }

            SolidBrush myBrush = new SolidBrush(Color.Silver);
            Pen Stift = new Pen(Color.Black, this.game.Settings.GetLineWidth());

            if (showGrid && this.bgImage == null)
                DrawBorder(GameMap, Spielfeld, myBrush, Stift);

            if (showGrid)
            {
                // innerer Rahmen
                for (int ax = 0; ax < this.game.Settings.MapSize.X; ax++)
                {
                    for (int ay = 0; ay < this.game.Settings.MapSize.Y; ay++)
                    {
                        myBrush.Color = this.FieldColors[ax, ay];
                        if (this.bgImage == null)
                            Spielfeld.FillRectangle(
                                myBrush,
                                offsetX + ax * this.game.Settings.GetEffFieldSize(),
                                offsetY + ay * this.game.Settings.GetEffFieldSize(),
                                this.game.Settings.GetEffFieldSize(),
                                this.game.Settings.GetEffFieldSize());
                        Spielfeld.DrawRectangle(
                            Stift,
                            offsetX + ax * this.game.Settings.GetEffFieldSize(),
                            offsetY + ay * this.game.Settings.GetEffFieldSize(),
                            this.game.Settings.GetEffFieldSize(),
                            this.game.Settings.GetEffFieldSize());
                    }
                }
            }
            Stift.Dispose();
            myBrush.Dispose();
            Spielfeld.Dispose();
        }

        /// <summary>
        /// Fills the silver area inside the offset, then draws the black frame around the whole
        /// field area. The frame is sized from the bitmap size without border, plus three line
        /// widths and the summed left/right or top/bottom margins.
        /// </summary>
        private void DrawBorder(Bitmap GameMap, Graphics Spielplan, SolidBrush myBrush, Pen Stift)
        {
            // Hintergrund und Rand
            Spielplan.FillRectangle(
                myBrush, 
                this.game.Settings.GetOffset() + this.game.Settings.GetLineWidth() - 1f, 
                this.game.Settings.GetOffset() + this.game.Settings.GetLineWidth() - 1f, 
                1 + GameMap.Width - 2f * this.game.Settings.GetOffset(), 
                1 + GameMap.Height - 2f * this.game.Settings.GetOffset());
            Point BitmapGrouesseOhneRand = this.game.Settings.GetPlanBitmapSizeWithoutBorder();
            float lr = this.game.Settings.GetLeftMargin() + this.game.Settings.GetRightMargin();
            float ou = this.game.Settings.GetTopMargin() + this.game.Settings.GetBottomMargin();
            Spielplan.DrawRectangle(
                Stift, this.game.Settings.GetOffset(),
                this.game.Settings.GetOffset(), 
                BitmapGrouesseOhneRand.X + 3f * this.game.Settings.GetLineWidth() + lr, 
                BitmapGrouesseOhneRand.Y + 3f * this.game.Settings.GetLineWidth() + ou);
        }

        /// <summary>
        /// Makes the target four pixels larger than the plan bitmap in each dimension. It swaps in
        /// a freshly rendered bitmap and only then disposes the previous one, so the control never
        /// holds a disposed image.
        /// </summary>
        public void RepaintMap(PictureBox Target)
        {
            Size groesse = (Size) this.game.Settings.GetPlanBitmapSize();
            Target.Size = new Size(groesse.Width + 4, groesse.Height + 4);
            Image oldImage = Target.Image;
            Target.Image = getPlanBitmap();
            oldImage?.Dispose();
        }

        /// <summary>
        /// DrawFields clears the bitmap, so the elements have to be drawn after it. The caller owns
        /// the returned bitmap.
        /// </summary>
        public Bitmap getPlanBitmap()
        {
            Point groesse = this.game.Settings.GetPlanBitmapSize();
            Bitmap GameMap = new Bitmap(groesse.X, groesse.Y);
            DrawFields(GameMap, LORRATECStats.ShowGrid);
            DrawElements(GameMap);
            return GameMap;
        }

        /// <summary>
        /// Renders at zoom 1 by setting this map's Settings.Zoom for the call and restoring the
        /// saved value afterwards.
        /// </summary>
        public Bitmap getPlanBitmapUnscaled()
        {
            float zoom = Settings.Zoom;
            Settings.Zoom = 1f;
            Bitmap GameMap = getPlanBitmap();
            Settings.Zoom = zoom;
            return GameMap;
        }

        /// <summary>
        /// Rooms are drawn first, then Objects in list order, so later entries cover earlier ones.
        /// Each room is repainted before it is drawn, and every room-group entry must be an FO_Room
        /// or the cast throws. The chosen object is skipped in both passes; during a drag,
        /// MapPictureBox draws it onto a snapshot instead.
        /// </summary>
        private void DrawElements(Bitmap SpielPlan)
        {
            for (int j = 0; j < this.Roomgroups.Count; j++)
            {
                for (int i = 0; i < this.Roomgroups[j].FieldObjects.Count; i++)
                {
                    FO_Room Raum = (FO_Room) this.Roomgroups[j].FieldObjects[i];
                    Raum.Repaint();
                    if (Raum != LORRATECStats.chosenObject)
                    {
                        Raum.PaintToBitmap(SpielPlan);
                    }
                }
            }
            if (this.Objects.Count > 0)
            {
                for (int i = 0; i < this.Objects.Count; i++)
                {
                    FieldObject O = this.Objects.GetObjectAtIndex(i);
                    if (O != LORRATECStats.chosenObject)
                        O.PaintToBitmap(SpielPlan);
                }
            }
        }

        public float GetBackgroundPpf()
        {
            if (this.bgImage != null)
                return this.bgImage.GetPpf();
            return 140f;
        }

        /// <summary>
        /// Empty text adds nothing and skips the redraw. Otherwise the text object is built with
        /// the game's settings and the view is redrawn if one is attached.
        /// </summary>
        public void AddText(string text, int fontsize, Point field)
        {
            if (text != "")
            {
                FO_FieldText fieldText = new FO_FieldText(text, field, fontsize, this.game.Settings);
                this.Objects.Add(fieldText);
                if (this.mapPictureBox != null)
                {
                    RepaintMap(this.mapPictureBox);
                }
            }
        }

        public void AddText(FO_FieldText fieldText)
        {
            if (fieldText.Text != "")
            {
                this.Objects.Add(fieldText);
                if (this.mapPictureBox != null)
                {
                    RepaintMap(this.mapPictureBox);
                }
            }
        }

        /// <summary>
        /// A null remark adds nothing, but an attached view is still redrawn.
        /// </summary>
        public void AddRemark(FO_Remark remark)
        {
            if (remark != null)
            {
                this.Objects.Add(remark);
            }
            if (this.mapPictureBox != null)
            {
                RepaintMap(this.mapPictureBox);
            }
        }

        /// <summary>
        /// Adds a symbol built from the file name without redrawing the view; an empty name is
        /// ignored.
        /// </summary>
        public void AddRotatable(string fileName)
        {
            if (fileName != "")
            {
                FO_Symbol newSymbol = new FO_Symbol(fileName);
                this.Objects.Add(newSymbol);
            }
        }

        public void AddRotatable(FO_Symbol rotatable)
        {
            AddRotatable(rotatable, new Point(0, 0));
        }

        /// <summary>
        /// The passed symbol's own Position is set and corrected first. What goes into Objects is a
        /// new FO_Symbol built from it, not the argument itself.
        /// </summary>
        public void AddRotatable(FO_Symbol rotatable, Point position)
        {
            if (rotatable != null)
            {
                rotatable.Position = position;
                rotatable.PositionKorrigieren();
                FO_Symbol symbol = new FO_Symbol(rotatable);
                this.Objects.Add(symbol);
            }
        }

        public void AddRoom(FO_Room Room, Roomgroup rg)
        {
            this.Roomgroups.AddRoom(rg, Room);
        }

        /// <summary>
        /// Puts the room into the first group, so at least one room group must exist.
        /// </summary>
        public void AddRoom(FO_Room Room)
        {
            this.Roomgroups.AddRoom(this.Roomgroups[0], Room);
        }

        /// <summary>
        /// Finds the topmost thing under a pixel. Objects are tried from last to first and need a
        /// non-transparent pixel at the point, so clicks on transparent parts fall through. Rooms
        /// are tried next, last group and last room first, by bounding rectangle only and without a
        /// repaint. Returns null when nothing matches. An object at (100, 50) with a 40x30 image,
        /// hit at (120, 60), tests pixel (20, 10).
        /// </summary>
        public FieldObject GetObjectAtPos(int x, int y)
        {
            for (int k = this.Objects.Count - 1; k >= 0; k--)
            {
                FieldObject current = this.Objects.GetObjectAtIndex(k);
                // Repaint refreshes shownImage before its size and pixels are read.
                current.Repaint();
                // The half-open bounds keep both offsets inside the image for GetPixel.
                if (x >= current.Position.X &&
                    x < current.Position.X + current.shownImage.Width &&
                    y >= current.Position.Y &&
                    y < current.Position.Y + current.shownImage.Height)
                {
                    int offsetX = x - current.Position.X;
                    int offsetY = y - current.Position.Y;
                    if (current.shownImage.GetPixel(offsetX, offsetY).A > 0)
                        return current;
                }
            }
            for (int i = this.Roomgroups.Count - 1; i > -1; i--)
            {
                for (int k = this.Roomgroups[i].FieldObjects.Count - 1; k >= 0; k--)
                {
                    FO_Room candidate = (FO_Room) this.Roomgroups[i].FieldObjects[k];
                    if (x >= candidate.Position.X &&
                        x < candidate.Position.X + candidate.shownImage.Width &&
                        y >= candidate.Position.Y &&
                        y < candidate.Position.Y + candidate.shownImage.Height)
                    {
                        return candidate;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Refreshes only the images in Objects; rooms are repainted during DrawElements.
        /// </summary>
        public void RepaintAllObjects()
        {
            for (int i = 0; i < this.Objects.Count; i++)
            {
                this.Objects.GetObjectAtIndex(i).Repaint();
            }
        }

        /// <summary>
        /// Redraws through mapPictureBox without a null check, so a view must be attached.
        /// </summary>
        public void MoveAllRooms(int direction)
        {
            this.Roomgroups.MoveAll(direction);
            RepaintMap(this.mapPictureBox);
        }

        /// <summary>
        /// Clamps each dimension to 1..50, so 0 becomes 1 and 60 becomes 50. It writes the result
        /// into Settings.MapSize, rebuilds the colour grid (keeping the overlapping colours when
        /// keep_colors is set) and redraws through the view.
        /// </summary>
        public void ChangeMapSize(int newBoardWidth, int newBoardHeight, bool keep_colors = false)
        {
            if (newBoardWidth < 1)         newBoardWidth = 1;
            if (newBoardWidth > 50)        newBoardWidth = 50;
            if (newBoardHeight < 1)        newBoardHeight = 1;
            if (newBoardHeight > 50)       newBoardHeight = 50;

            this.Settings.MapSize.X = newBoardWidth;
            this.Settings.MapSize.Y = newBoardHeight;
            this.InitializeFieldColors(keep_colors);
            Refresh();
        }

        /// <summary>
        /// Goes through MapPictureBox.Refresh, which re-renders via RepaintMap; without a view
        /// nothing happens.
        /// </summary>
        public void Refresh()
        {
            this.mapPictureBox?.Refresh();
        }

        public void DeleteAllRooms()
        {
            this.Roomgroups.DeleteAllGroups();
            Refresh();
        }

        public void LoadRoomLayout(string Filename)
        {
            this.Roomgroups.LoadRoomLayout(Filename);
            Refresh();
        }

        public void LoadRoomLayout(MemoryStream ms)
        {
            this.Roomgroups.LoadRoomLayout(ms);
            Refresh();
        }

        /// <summary>
        /// Reads the field attributes, settings and background from the document before building
        /// anything. It then shows a progress form while rooms, objects and colours are loaded into
        /// a new map tied to the given view. game.Settings is replaced only after every part has
        /// loaded; if a step throws, the exception propagates and the old settings stay.
        /// </summary>
        public static Map LoadFromXmlFile(XmlDocument document, FantasyGame game, MapPictureBox mpb)
        {
            FieldAttributes.LoadFromXmlDocument(document);
            FantasyGameSettings settings = FantasyGameSettings.LoadFromXmlDocument(document);
            BackgroundImage bgImage = BackgroundImage.LoadFromXml(document);

            ProgressForm progress = new ProgressForm();
            progress.Show();
            try
            {
                Map map = new Map(game, settings) { mapPictureBox = mpb};
                map.Roomgroups.LoadRoomLayout(document, progress);
                map.SetBackground(bgImage);
                map.Objects = ObjectGroup.LoadFromXmlDocument(document, settings, progress);
                LoadColorsFromXmlDocument(document, map, progress);
                game.Settings = settings;
                return map;
            }
            finally
            {
                // Also when the file fails to load.
                progress.Close();
            }
        }

        /// <summary>
        /// Starts from an all-gray grid and applies each Feldfarbe element found anywhere in the
        /// document. A missing Farbe gives gray and a missing x or y gives 0; fields with no
        /// element stay gray.
        /// </summary>
        private static void LoadColorsFromXmlDocument(XmlDocument document, Map map, ProgressForm pf)
        {
            XmlNodeList nodes = document.GetElementsByTagName("Feldfarbe");
            map.InitializeFieldColors();
            foreach (XmlNode node in nodes)
            {
                Color color = FileFunctions.GetAttributeColorValueFromXml(node, "Farbe", map.unusedField);
                int x = FileFunctions.GetAttributeIntValueFromXml(node, "x", 0);
                int y = FileFunctions.GetAttributeIntValueFromXml(node, "y", 0);
                map.SetColor(new Point(x, y), color);
                pf.Refresh();
            }
        }

        /// <summary>
        /// Writes one map element holding width and height from game.Settings. Inside it come the
        /// background (if set), the field attributes, the room layout, the objects unless
        /// saveObjects is false, and the field colours.
        /// </summary>
        public void SaveMapToXmlFile(XmlTextWriter xmlTextWriter, bool saveObjects = true)
        {
            xmlTextWriter.WriteStartElement("map");
            xmlTextWriter.WriteAttributeString("width", this.game.Settings.MapSize.X.ToString());
            xmlTextWriter.WriteAttributeString("height", this.game.Settings.MapSize.Y.ToString());
            if (this.bgImage != null)
                this.bgImage.SaveToXmlFile(xmlTextWriter);
            FieldAttributes.SaveToXmlFile(xmlTextWriter);

            this.Roomgroups.SaveRoomLayout(xmlTextWriter);

            if (saveObjects)
                this.Objects.SaveToXmlFile(xmlTextWriter);
            SaveFieldColors(xmlTextWriter);
            xmlTextWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes one Feldfarbe element per field, row by row, with the colour as its ARGB integer;
        /// a 10x8 map gives 80 elements.
        /// </summary>
        private void SaveFieldColors(XmlTextWriter myXmlTextWriter)
        {
            for (int y = 0; y < this.game.Settings.MapSize.Y; y++)
            {
                for (int x = 0; x < this.game.Settings.MapSize.X; x++)
                {
                    myXmlTextWriter.WriteStartElement("Feldfarbe");
                    myXmlTextWriter.WriteAttributeString("x", x.ToString());
                    myXmlTextWriter.WriteAttributeString("y", y.ToString());
                    myXmlTextWriter.WriteAttributeString("Farbe", this.FieldColors[x, y].ToArgb().ToString());
                    myXmlTextWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Shifts every object by one field: dir 0 moves left, 1 up, 2 right and 3 down, and any
        /// other value leaves positions unchanged. Moves are clamped to the map: on a 10-field-wide
        /// map, a 2-wide object at X 8 moving right stays at 8, since min(10 - 2, 9) is 8. Redraws
        /// through mapPictureBox, which must be set.
        /// </summary>
        internal void MoveAllSymbols(int dir)
        {
            for (int i = 0; i < this.Objects.Count; i++)
            {
                int X = this.Objects.GetObjectAtIndex(i).FeldPosition.X;
                int Y = this.Objects.GetObjectAtIndex(i).FeldPosition.Y;
                int Breite = this.Objects.GetObjectAtIndex(i).Groesse.X;
                int Hoehe = this.Objects.GetObjectAtIndex(i).Groesse.Y;

                int neuX = X;
                int neuY = Y;
                switch (dir) 
                {
                    case 0: // links
                        X--;
                        neuX = Math.Max(0, X);
                        neuY = Y;
                        break;
                    case 1:
                        Y--;
                        neuY = Math.Max(0, Y);
                        neuX = X;
                        break;
                    case 2: 
                        X++;
                        neuX = Math.Min(this.Settings.MapSize.X - Breite, X);
                        neuY = Y;
                        break;
                    case 3: 
                        Y++;
                        neuY = Math.Min(this.Settings.MapSize.Y - Hoehe, Y);
                        neuX = X;
                        break;
                }
                this.Objects.GetObjectAtIndex(i).FeldPosition = new Point(neuX, neuY);
            }
            RepaintMap(this.mapPictureBox);
        }

        public string GetBgImageFileName()
        {
            if (this.bgImage != null)
                return this.bgImage.GetFileName();
            return "";
        }

        public Image GetBgImage()
        {
            if (this.bgImage != null)
                return this.bgImage.GetImage();
            return null;
        }

        /// <summary>
        /// Computed from the game's current map (this.game.Map) as 20 + 140 per field + 12 + 3 per
        /// gap between fields. Five fields give 20 + 700 + 12 + 12 = 744.
        /// </summary>
        public int GetMapWidth()
        {
            return 20 + this.game.Map.Settings.MapSize.X * 140 + 12 + 3 * (this.game.Map.Settings.MapSize.X - 1);
        }
    }
}
