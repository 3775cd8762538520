/*
 * Shows a map's rendered bitmap and turns mouse and key input into selecting, dragging, rotating
 * and colouring rooms, symbols, texts and fields, plus a context menu for each type. A left press
 * hit-tests through Map.GetObjectAtPos. PrepareForDragging then redraws the map, which
 * DrawElements paints without the chosen object, and keeps that image in
 * LORRATECStats.FieldAsBackground. Each mouse move draws the object onto a fresh copy of this
 * snapshot instead of re-rendering the whole map. On mouse up the snapshot is dropped, and
 * AfterObjectAction stores dragged-in symbols, corrects positions, clears the selection and
 * redraws fully.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LORRATEC
{
    /// <summary>
    /// Interactive view of a FantasyGame's map. Selection and drag state live in the static
    /// LORRATECStats, so only one drag can be active at a time.
    /// </summary>
    public class MapPictureBox : PictureBox
    {
        /// <summary>
        /// Null after the Game-less constructor until SetGame is called. The mouse handlers need it
        /// set; Refresh tolerates null.
        /// </summary>
        public FantasyGame Game;
        /// <summary>
        /// The four menus exist only when the box is not ReadOnly, so setColorPanel and right
        /// clicks need a non-ReadOnly box.
        /// </summary>
        private RoomContextMenu RoomContext;
        private SymbolContextMenu SymbolContext;
        private RemarkContextMenu RemarkContext;
        private TextContextMenu TextContext;
        /// <summary>
        /// MouseDown does nothing without it, while the XButton1 path in MouseMove calls it without
        /// a check.
        /// </summary>
        public MainForm mainForm;
        /// <summary>
        /// Selected on every mouse move.
        /// </summary>
        private readonly Button bFocused;

        public MapPictureBox(Button Focused, bool ReadOnly = false)
        {
            InitMapPictureBox(ReadOnly);
            this.bFocused = Focused;
        }
        public MapPictureBox(FantasyGame game, Button Focused, bool ReadOnly = false)
        {
            InitMapPictureBox(ReadOnly);
            this.bFocused = Focused;
            SetGame(game);
        }

        /// <summary>
        /// ReadOnly skips both the context menus and the mouse handlers, leaving a display-only
        /// box.
        /// </summary>
        private void InitMapPictureBox(bool ReadOnly)
        {
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Location = new Point(6, 6);
            this.Margin = new Padding(4);
            this.BackColor = Color.White;
            if (!ReadOnly)
            {
                InitializeContextMenus();
                this.MouseDown += new MouseEventHandler(this.MPB_MouseDown);
                this.MouseMove += new MouseEventHandler(this.MPB_MouseMove);
                this.MouseUp += new MouseEventHandler(this.MPB_MouseUp);
            }
        }

        /// <summary>
        /// Not subscribed within this class. A lowercase r rotates a dragged rotatable and
        /// recentres it at the last mouse position; c colours the room or field at that position
        /// through ColorRoomOrField.
        /// </summary>
        public void MPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            string input = e.KeyChar.ToString();

            if (LORRATECStats.dragging && input == "r" && 
                LORRATECStats.chosenObject is FO_Rotatable)
            {
                RotateSymbol();
            }

            if (input == "c" && (ModifierKeys & Keys.Shift) != Keys.Control)
            {
                ColorRoomOrField();
            }
        }

        /// <summary>
        /// Links both ways, so the map's own redraws (AddText, Map.Refresh and others) reach this
        /// box.
        /// </summary>
        public void SetGame(FantasyGame game)
        {
            this.Game = game;
            this.Game.Map.mapPictureBox = this;
        }

        private void InitializeContextMenus() {
            this.RoomContext = new RoomContextMenu(this);
            this.SymbolContext = new SymbolContextMenu(this);
            this.RemarkContext = new RemarkContextMenu(this);
            this.TextContext = new TextContextMenu(this);
        }

        /// <summary>
        /// Only the symbol and room menus take the colour panel.
        /// </summary>
        public void setColorPanel(Panel ColorPanel)
        {
            this.SymbolContext.setColorPanel(ColorPanel);
            this.RoomContext.setColorPanel(ColorPanel);
        }

        /// <summary>
        /// RepaintMap replaces the image and resets this control's Size, so the parent's scroll
        /// positions are saved first and restored afterwards. A parent, when set, must be a Panel
        /// or the cast throws.
        /// </summary>
        public override void Refresh()
        {
            int horizontalScroll = 0, verticalScroll = 0;
            if (this.Parent != null)
            {
                horizontalScroll = ((Panel)this.Parent).HorizontalScroll.Value;
                verticalScroll = ((Panel)this.Parent).VerticalScroll.Value;
            }
            this.Game?.Map.RepaintMap(this);
            if (this.Parent != null)
            {
                ((Panel)this.Parent).HorizontalScroll.Value = horizontalScroll;
                ((Panel)this.Parent).VerticalScroll.Value = verticalScroll;
            }
        }

        /// <summary>
        /// Dispatches by button. Left colours a symbol or starts a drag; Right rotates during a
        /// drag or opens a context menu; XButton1 colours a field or room with SymbolColor. Every
        /// path that does not return ends in a full Refresh.
        /// </summary>
        private void MPB_MouseDown(object sender, MouseEventArgs e)
        {
            int newX = e.X;
            int newY = e.Y;
            // The hit test runs before any button is examined, and everything below requires a
            // mainForm and a hit, or XButton1, whose branch colours an empty field. While dragging,
            // the dragged object (perhaps a symbol from the list, not yet on the map) stays chosen.
            if (!LORRATECStats.dragging)
                LORRATECStats.chosenObject = this.Game.Map.GetObjectAtPos(newX, newY);
            if ((LORRATECStats.chosenObject != null || e.Button.ToString() == "XButton1") && this.mainForm != null)
            {
                if (e.Button.ToString() == "Left")
                {
                    // In symbol-colouring mode the click recolours the symbol under the cursor, if
                    // any, and never starts a drag.
                    if (LORRATECStats.coloring_Symbol)
                    {
                        FO_Symbol tempSymbol = this.Game.Map.GetObjectAtPos(newX, newY) as FO_Symbol;
                        if (tempSymbol != null)
                        {
                            tempSymbol.SetColor(LORRATECStats.SymbolColor);
                            tempSymbol.Repaint();
                            LORRATECStats.chosenObject = null;
                        }
                        else
                        {
                            LORRATECStats.chosenObject = null;
                        }
                    }
                    else if (LORRATECStats.chosenObject != null &&
                            NoRoomOrRoomsAreMovable())
                    {
                        // The offset keeps the grab point under the cursor. An object at (100, 50)
                        // clicked at (130, 70) gets (-30, -20), and a move to (200, 100) places it
                        // at (170, 80).
                        Point dragOffset = new Point(LORRATECStats.chosenObject.Position.X - e.X, LORRATECStats.chosenObject.Position.Y - e.Y);
                        PrepareForDragging(dragOffset);
                    }
                    else
                    {
                        // A fixed room stays unchosen; a chosen object is left out of the redraw.
                        LORRATECStats.chosenObject = null;
                    }
                }
                // Mono reports a right press while the left button is held as "Left, Right".
                else if ((e.Button & MouseButtons.Right) != 0)
                {
                    if (LORRATECStats.dragging)
                    {
                        if ((e.Button & MouseButtons.Right) != 0)
                        {
                            // Rotates clockwise, centres the image under the cursor and draws it
                            // on a copy of the snapshot. The early return means no context menu
                            // opens and no full redraw follows.
                            FO_Rotatable tempRotatable = LORRATECStats.chosenObject as FO_Rotatable;
                            if (tempRotatable != null)
                            {
                                tempRotatable.Rotate(1); // 1 = im Uhrzeigersinn; -1 = gegen Uhrzeigersinn
                                int newXOnMap = e.X - tempRotatable.getSmallImage().Width / 2;
                                int newYOnMap = e.Y - tempRotatable.getSmallImage().Height / 2;
                                tempRotatable.Position = new Point(newXOnMap, newYOnMap);
                                tempRotatable.CentreObjectIn(tempRotatable.Position);
                                LORRATECStats.painting = true;
                                Image oldImage = this.Image;
                                this.Image = (Image) LORRATECStats.FieldAsBackground.Clone();
                                oldImage?.Dispose();
                                using (Graphics g = Graphics.FromImage(this.Image))
                                    g.DrawImage(tempRotatable.shownImage, tempRotatable.Position);
                                LORRATECStats.painting = false;
                                this.mainForm.UnsetGesichert(LORRATECStats.fileName);
                                return;
                            }
                        }
                    }
                    ObjectContextMenu TempObjectContext = GetProperContextMenu();
                    TempObjectContext.Show(LORRATECStats.chosenObject, new Point(newX - 10, newY - 10));
                }

                if (e.Button.ToString() == "XButton1")
                {
                    if (LORRATECStats.chosenObject == null && 
                        !LORRATECStats.FixColors)
                    {
                        // Field converts pixels to field indexes. The bounds check skips clicks
                        // outside the grid, and an unchanged colour skips the redraw.
                        Point field = this.Game.Settings.Field(new Point(newX, newY));
                        if (field.X >= 0 && field.Y >= 0 &&
                            field.X < this.Game.Settings.MapSize.X && field.Y < this.Game.Settings.MapSize.Y &&
                            this.Game.Map.FieldColors[field.X, field.Y] != LORRATECStats.SymbolColor)
                        {
                            this.Game.Map.FieldColors[field.X, field.Y] = LORRATECStats.SymbolColor;
                            Refresh();
                        }
                    }
                    else
                    {
                        // Only rooms are recoloured here, and only while rooms are not fixed.
                        FO_Room tempRoom = LORRATECStats.chosenObject as FO_Room;
                        if (tempRoom != null && 
                            !LORRATECStats.FixRooms)
                        {
                            tempRoom.Color = LORRATECStats.SymbolColor;
                            tempRoom.Repaint();
                            LORRATECStats.chosenObject = null;
                            Refresh();
                        }
                    }
                }
                Refresh();
            }
        }

        /// <summary>
        /// Keyboard counterpart to XButton1 colouring, using the last mouse position recorded by
        /// MouseMove. With nothing chosen, an empty field or a room at that point takes the room
        /// colour button's colour, each subject to its Fix flag. With a chosen object, a rotatable
        /// takes SymbolColor instead.
        /// </summary>
        public void ColorRoomOrField()
        {
            if (LORRATECStats.chosenObject == null)
            {
                int newX = LORRATECStats.ActivePosition.X, 
                    newY = LORRATECStats.ActivePosition.Y;
                FieldObject TempObject = this.Game.Map.GetObjectAtPos(newX, newY);
                if (TempObject == null && 
                    !LORRATECStats.FixColors)
                {
                    Point field = this.Game.Settings.Field(new Point(newX, newY));
                    if (field.X >= 0 && field.Y >= 0 &&
                        field.X < this.Game.Settings.MapSize.X && field.Y < this.Game.Settings.MapSize.Y &&
                        this.Game.Map.FieldColors[field.X, field.Y] != LORRATECStats.RoomColorButton.BackColor)
                    {
                        this.Game.Map.FieldColors[field.X, field.Y] = LORRATECStats.RoomColorButton.BackColor;
                        Refresh();
                    }
                }
                else
                {
                    FO_Room tempRoom = TempObject as FO_Room;
                    if (tempRoom != null && 
                        !LORRATECStats.FixRooms)
                    {
                        tempRoom.Color = LORRATECStats.RoomColorButton.BackColor;
                        tempRoom.Repaint();
                        Refresh();
                    }
                }
            }
            else
            {
                FO_Rotatable TempObject = LORRATECStats.chosenObject as FO_Rotatable;
                // A chosen remark or text has no colour and stays as it is.
                if (TempObject != null)
                    TempObject.Color = LORRATECStats.SymbolColor;
                Refresh();
            }
        }

        /// <summary>
        /// Does nothing outside a drag. Draws the chosen object over a copy of the snapshot and
        /// disposes the replaced image after the swap, with LORRATECStats.painting raised
        /// meanwhile. It marks the file unsaved when mainForm is set.
        /// </summary>
        void RepaintSymbol()
        {
            if (LORRATECStats.dragging)
            {
                LORRATECStats.painting = true;
                Image oldImage = this.Image;
                this.Image = (Image)LORRATECStats.FieldAsBackground.Clone();
                oldImage?.Dispose();
                using (Graphics g = Graphics.FromImage(this.Image))
                    g.DrawImage(LORRATECStats.chosenObject.shownImage, LORRATECStats.chosenObject.Position);
                LORRATECStats.painting = false;
                if (mainForm != null)
                {
                    this.mainForm.UnsetGesichert(LORRATECStats.fileName);
                }
            }
        }

        /// <summary>
        /// A room gets the room menu bound to its own group. Symbols, remarks and any other object
        /// get their menus bound to the map's Objects, with the text menu as the fallback.
        /// </summary>
        private ObjectContextMenu GetProperContextMenu()
        {
            ObjectContextMenu TempObjectContext;
            FO_Room Room = LORRATECStats.chosenObject as FO_Room;
            if (Room != null)
            {
                RoomContext.ObjectList = Room.RoomGroup;
                TempObjectContext = RoomContext;
            }
            else if (LORRATECStats.chosenObject is FO_Symbol)
            {
                TempObjectContext = SymbolContext;
            }
            else if (LORRATECStats.chosenObject is FO_Remark)
            {
                TempObjectContext = RemarkContext;
            }
            else
            {
                TempObjectContext = TextContext;
            }
            if (TempObjectContext != RoomContext)
            {
                TempObjectContext.ObjectList = this.Game.Map.Objects;
            }

            return TempObjectContext;
        }
        
        /// <summary>
        /// True for non-rooms, and for rooms only while FixRooms is off.
        /// </summary>
        private bool NoRoomOrRoomsAreMovable()
        {
            return !(LORRATECStats.chosenObject is FO_Room) || !LORRATECStats.FixRooms;
        }

        /// <summary>
        /// The redraw comes before the snapshot, so the saved image lacks the chosen object that
        /// DrawElements leaves out.
        /// </summary>
        public void PrepareForDragging(Point dragOffset)
        {
            LORRATECStats.dragging = true;
            this.Refresh();
            SaveFieldBeforeDragging();
            LORRATECStats.DragOffset = dragOffset;
        }

        private void SaveFieldBeforeDragging()
        {
            LORRATECStats.FieldAsBackground = (Image)this.Image.Clone();
        }

        /// <summary>
        /// Records the cursor in ActivePosition for key commands, and holding XButton1 repeats
        /// MouseDown so a sweep paints several fields. During a drag the object follows the cursor
        /// plus DragOffset, but only positions that keep it fully inside the box are accepted.
        /// Otherwise the cursor shows a hand over anything movable.
        /// </summary>
        private void MPB_MouseMove(object sender, MouseEventArgs e)
        {
            bFocused.Select();
            LORRATECStats.ActivePosition = new Point(e.X, e.Y);
            if (e.Button.ToString() == "XButton1")
            {
                MPB_MouseDown(sender, e);
                this.mainForm.UnsetGesichert(LORRATECStats.fileName);
                return;
            }
            if (LORRATECStats.dragging && LORRATECStats.chosenObject != null)
            {
                Point neu = new Point(e.X + LORRATECStats.DragOffset.X, e.Y + LORRATECStats.DragOffset.Y);
                int BewegtBreite = LORRATECStats.chosenObject.shownImage.Width;
                int BewegtHoehe = LORRATECStats.chosenObject.shownImage.Height;

                if (ObjectInMapArea(ref neu, BewegtBreite, BewegtHoehe))
                {
                    LORRATECStats.chosenObject.Position = neu;
                    this.RepaintSymbol();
                }
            }
            else
            {
                Cursor TempCursor = Cursors.Default;
                FieldObject TempObject = this.Game.Map.GetObjectAtPos(e.X, e.Y);
                if (TempObject != null)
                {
                    if (!(TempObject is FO_Room) || !LORRATECStats.FixRooms)
                    {
                        TempCursor = Cursors.Hand;
                    }
                }
                if (this.Cursor != TempCursor)
                {
                    this.Cursor = TempCursor;
                }
            }
        }

        /// <summary>
        /// Uses strict bounds: in a 500-pixel-wide box a 40-pixel-wide object needs an X from 1 to
        /// 458. A rejected position leaves the object where it was rather than clamping it.
        /// </summary>
        private bool ObjectInMapArea(ref Point neu, int BewegtBreite, int BewegtHoehe)
        {
            return neu.X > 0 &&
                   neu.Y > 0 &&
                   neu.X + BewegtBreite < this.Width - 1 &&
                   neu.Y + BewegtHoehe < this.Height - 1;
        }

        /// <summary>
        /// Acts only when a drag is running, and releases the snapshot before AfterObjectAction
        /// redraws.
        /// </summary>
        private void MPB_MouseUp(object sender, MouseEventArgs e)
        {
            if (LORRATECStats.dragging)
            {
                LORRATECStats.dragging = false;
                LORRATECStats.FieldAsBackground?.Dispose();
                LORRATECStats.FieldAsBackground = null;
                AfterObjectAction();
            }
        }        

        /// <summary>
        /// A chosen symbol that is not yet in Objects is added as a new FO_Symbol built from it;
        /// other types missing from the list are not added. A symbol already in the list is marked
        /// in the list box by name. The position is then corrected, the image refreshed and a moved
        /// room's group updated before the selection is cleared.
        /// </summary>
        public void AfterObjectAction()
        {
            if (LORRATECStats.chosenObject != null)
            {
                int oldIndex = this.Game.Map.Objects.GetIndexOf(LORRATECStats.chosenObject);
                if (oldIndex < 0)
                {
                    // kopiert und in die Liste einfügen (noch nicht verankert, noch nicht verdreht)
                    FO_Symbol symbol = LORRATECStats.chosenObject as FO_Symbol;
                    if (symbol != null)
                    {
                        FO_Symbol neu = new FO_Symbol(symbol);
                        this.Game.Map.Objects.Add(neu);

                        // Liste erneuern
                        this.Game.Map.Objects.ListObjectsInListBox(LORRATECStats.lbUsedTiles);
                        // Dieses Element muss noch als chosenElement gelten, aber nicht mehr als chosenElementInList
                        LORRATECStats.chosenObject = neu;
                    }
                }
                if (oldIndex >= 0)
                {
                    FO_Symbol symbol = LORRATECStats.chosenObject as FO_Symbol;
                    if (symbol != null)
                    {
                        this.Game.Map.Objects.MarkLastSymbol(symbol.Name, LORRATECStats.lbUsedTiles);
                    }
                }

                LORRATECStats.chosenObject.PositionKorrigieren();
                LORRATECStats.chosenObject.Repaint();
                FO_Room room = LORRATECStats.chosenObject as FO_Room;
                if (room != null)
                {
                    room.RoomGroup.updateValues();
                }

                LORRATECStats.chosenObject = null;
            }
            Refresh();
            this.mainForm?.UnsetGesichert(LORRATECStats.fileName);
        }

        public void Remove(Roomgroup rg)
        {
            this.Game.Map.Roomgroups.Remove(rg);
            Refresh();
        }

        /// <summary>
        /// Rotates a chosen rotatable one step clockwise; other objects, or no selection, are
        /// ignored.
        /// </summary>
        internal void RotateActive()
        {
            if (LORRATECStats.chosenObject != null)
            {
                FO_Rotatable tempObject = LORRATECStats.chosenObject as FO_Rotatable;
                if (tempObject != null)
                {
                    tempObject.Rotate(1);
                }
            }
        }

        /// <summary>
        /// Acts only during a drag, when chosenObject must be set.
        /// </summary>
        internal void CentreActive(Point position)
        {
            if (LORRATECStats.dragging)
            {
                LORRATECStats.chosenObject.CentreObjectIn(position);
            }
        }

        /// <summary>
        /// The new orientation shows here only during a drag, because RepaintSymbol does nothing
        /// otherwise.
        /// </summary>
        public void RotateSymbol()
        {
            RotateActive();
            CentreActive(LORRATECStats.ActivePosition);
            RepaintSymbol();
        }
    }
}
