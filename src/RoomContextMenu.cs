/*
 * Provides the right-click menu for a single room on the map, extending RotatableContextMenu with
 * border, colour, transparency, width, offset, mirror, group, grid and clone entries.
 * InitializeSpecialMenuItems builds the items and wires their handlers. Before each display,
 * beforeRotatableContextShow copies the current room's state into the sliders, captions, colour
 * swatches, grid hook and group list. Every handler casts the inherited Object to FO_Room, changes
 * that room, and usually calls RefreshMap so the map redraws. The group dropdown is rebuilt on
 * every show, and its item positions must match the indexes of owner.Game.Map.Roomgroups for
 * SetGroup_Click to pick the right group.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace LORRATEC
{
   /// <summary>
   /// All room access goes through ((FO_Room)Object), so a handler throws InvalidCastException if
   /// Object holds anything other than an FO_Room.
   /// </summary>
   public class RoomContextMenu:RotatableContextMenu
   {
    #region members
    /// <summary>
    /// The seventeen border fields are left null here and created in InitializeSpecialMenuItems, so
    /// they cannot be used before that method has run.
    /// </summary>
    public ToolStripMenuItem                 tsmiBorder;
    public ToolStripMenuItem                      tsmiBorderNone;
    public ToolStripMenuItem                      tsmiBorderTop;
    public ToolStripMenuItem                      tsmiBorderRight;
    public ToolStripMenuItem                      tsmiBorderBottom;
    public ToolStripMenuItem                      tsmiBorderLeft;
    public ToolStripMenuItem                      tsmiBorderTopRight;
    public ToolStripMenuItem                      tsmiBorderTopLeft;
    public ToolStripMenuItem                      tsmiBorderBottomRight;
    public ToolStripMenuItem                      tsmiBorderBottomLeft;
    public ToolStripMenuItem                      tsmiBorderLeftRight;
    public ToolStripMenuItem                      tsmiBorderTopBottom;
    public ToolStripMenuItem                      tsmiBorderAll;
    public ToolStripMenuItem                      tsmiBorderNotTop;
    public ToolStripMenuItem                      tsmiBorderNotRight;
    public ToolStripMenuItem                      tsmiBorderNotBottom;
    public ToolStripMenuItem                      tsmiBorderNotLeft;

    /// <summary>
    /// The two mirror items are hung under tsmiMirror, and their handlers call mirrorRoom with 1
    /// and 2 respectively.
    /// </summary>
    public ToolStripMenuItem           tsmiMirrorHorizontal=new ToolStripMenuItem("Horizontal spiegeln");
    public ToolStripMenuItem           tsmiMirrorVertical=new ToolStripMenuItem("Vertikal spiegeln");
    public ToolStripMenuItem           tsmiMirror = new ToolStripMenuItem("Spiegeln");

    /// <summary>
    /// Appended right after the Mirror submenu to split the menu at that point.
    /// </summary>
    private ToolStripSeparator         ts3 = new ToolStripSeparator();

    /// <summary>
    /// This dropdown is cleared and refilled by MarkItemOfContainingRoomGroup on every show, so it
    /// holds no lasting items apart from tsmiDefaultGroup.
    /// </summary>
    public ToolStripMenuItem           tsmiGroup = new ToolStripMenuItem("Gruppe");

    private ToolStripSeparator         ts4 = new ToolStripSeparator();

    /// <summary>
    /// Always placed at position 0 of the group dropdown, so a click on it resolves to
    /// Roomgroups[0] in SetGroup_Click.
    /// </summary>
    public ToolStripMenuItem           tsmiDefaultGroup= new ToolStripMenuItem("Keine");
    public ToolStripMenuItem           tsmiTransparency = new ToolStripMenuItem("Transparenz");
    /// <summary>
    /// The slider runs 0..100, where 0 means fully opaque and 100 means fully transparent; both
    /// conversions to and from alpha live in SetTransparencyValue and trackBarValueChanged.
    /// </summary>
    public TrackBarMenuItem tbmiTransparency= new TrackBarMenuItem(100, 10);
    /// <summary>
    /// Clicking this copies the room's border colour into the shared
    /// LORRATECStats.BorderColorButton; its image shows the room's colour.
    /// </summary>
    public ToolStripMenuItem           tsmiGetBorderColor = new ToolStripMenuItem("??Rahmenfarbe übernehmen");
    /// <summary>
    /// Clicking this applies the shared button's colour to the room; its image shows the button's
    /// colour.
    /// </summary>
    public ToolStripMenuItem           tsmiSetBorderColor = new ToolStripMenuItem("Rahmenfarbe setzen");
    public ToolStripMenuItem           tsmiShowGrid = new ToolStripMenuItem("Gitter zeichnen");
    public ToolStripMenuItem           tsmiBorderWidth = new ToolStripMenuItem("Rahmenbreite");
    public ToolStripMenuItem           tsmiBorderOffset = new ToolStripMenuItem("Rahmenabstand");
    /// <summary>
    /// The slider position is written directly into the room's BorderWidth, within a range of
    /// 0..150.
    /// </summary>
    public TrackBarMenuItem            tbmiBorderWidth=new TrackBarMenuItem(150, 1);
    /// <summary>
    /// The slider position is written directly into the room's BorderOffset, within a range of
    /// 0..150.
    /// </summary>
    public TrackBarMenuItem tbmiBorderOffset= new TrackBarMenuItem(150, 0);
    public ToolStripMenuItem           tsmiClone = new ToolStripMenuItem("Raum klonen");
    /// <summary>
    /// Created in InitializeComponent and disposed in Dispose(bool).
    /// </summary>
    private System.ComponentModel.IContainer components;
    #endregion members

    /// <summary>
    /// The owner is kept by the base class; the handlers reach the map through owner.Game.Map for
    /// cloning and grouping.
    /// </summary>
    public RoomContextMenu(MapPictureBox owner)
    :base(owner)
    {
      // Only creates the components container; the menu items are built in the
      // InitializeSpecialMenuItems override.
      InitializeComponent();
    }
    #region methodes
    /// <summary>
    /// Each Items.Add appends to the menu, so the call order here sets the visible order: set
    /// colour, get colour, border, transparency, width, mirror, separator, offset, group, grid,
    /// clone.
    /// </summary>
    protected override void InitializeSpecialMenuItems()
    {

      #region topframe

      //
      // tsmiBorder
      //
      tsmiBorder = new ToolStripMenuItem();
      tsmiBorderNone=new ToolStripMenuItem();
      tsmiBorderTop=new ToolStripMenuItem();
      tsmiBorderRight=new ToolStripMenuItem();
      tsmiBorderBottom=new ToolStripMenuItem();
      tsmiBorderLeft=new ToolStripMenuItem();
      tsmiBorderTopRight=new ToolStripMenuItem();
      tsmiBorderTopLeft=new ToolStripMenuItem();
      tsmiBorderBottomRight=new ToolStripMenuItem();
      tsmiBorderBottomLeft=new ToolStripMenuItem();
      tsmiBorderLeftRight=new ToolStripMenuItem();
      tsmiBorderTopBottom=new ToolStripMenuItem();
      tsmiBorderAll=new ToolStripMenuItem();
      tsmiBorderNotTop=new ToolStripMenuItem();
      tsmiBorderNotRight=new ToolStripMenuItem();
      tsmiBorderNotBottom=new ToolStripMenuItem();
      tsmiBorderNotLeft=new ToolStripMenuItem();

      // RoomBorder_Click identifies presets by Name, not by position, so this order only affects
      // display.
      this.tsmiBorder.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiBorderNone,
            this.tsmiBorderTop,
            this.tsmiBorderRight,
            this.tsmiBorderBottom,
            this.tsmiBorderLeft,
            this.tsmiBorderTopRight,
            this.tsmiBorderTopLeft,
            this.tsmiBorderBottomRight,
            this.tsmiBorderBottomLeft,
            this.tsmiBorderLeftRight,
            this.tsmiBorderTopBottom,
            this.tsmiBorderAll,
            this.tsmiBorderNotTop,
            this.tsmiBorderNotRight,
            this.tsmiBorderNotBottom,
            this.tsmiBorderNotLeft});
      // This Name is overwritten with "tsmiBorder" further down, before the item is added to
      // Items.
      this.tsmiBorder.Name = "tsmiRoomBorder";
      this.tsmiBorder.Text = "Rahmen";
      // 
      // tsmiBorderNone
      // 
      this.tsmiBorderNone.Image = global::LORRATEC.Properties.Resources.RahmenNone;
      // Each preset's Name string must exactly match a comparison in RoomBorder_Click, or clicking
      // it changes no side.
      this.tsmiBorderNone.Name = "tsmiBorderNone";
      this.tsmiBorderNone.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderNone.Text = "Kein";
      // All sixteen presets share this one handler, which tells them apart by the sender's Name.
      this.tsmiBorderNone.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderTop
      // 
      this.tsmiBorderTop.Image = global::LORRATEC.Properties.Resources.RahmenTop;
      this.tsmiBorderTop.Name = "tsmiBorderTop";
      this.tsmiBorderTop.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderTop.Text = "Oben";
      this.tsmiBorderTop.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderRight
      // 
      this.tsmiBorderRight.Image = global::LORRATEC.Properties.Resources.RahmenRight;
      this.tsmiBorderRight.Name = "tsmiBorderRight";
      this.tsmiBorderRight.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderRight.Text = "Rechts";
      this.tsmiBorderRight.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderBottom
      // 
      this.tsmiBorderBottom.Image = global::LORRATEC.Properties.Resources.RahmenBottom;
      this.tsmiBorderBottom.Name = "tsmiBorderBottom";
      this.tsmiBorderBottom.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderBottom.Text = "Unten";
      this.tsmiBorderBottom.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderLeft
      // 
      this.tsmiBorderLeft.Image = global::LORRATEC.Properties.Resources.RahmenLeft;
      this.tsmiBorderLeft.Name = "tsmiBorderLeft";
      this.tsmiBorderLeft.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderLeft.Text = "Links";
      this.tsmiBorderLeft.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderTopRight
      // 
      this.tsmiBorderTopRight.Image = global::LORRATEC.Properties.Resources.RahmenTR;
      this.tsmiBorderTopRight.Name = "tsmiBorderTopRight";
      this.tsmiBorderTopRight.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderTopRight.Text = "Rechts Oben";
      this.tsmiBorderTopRight.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderTopLeft
      // 
      this.tsmiBorderTopLeft.Image = global::LORRATEC.Properties.Resources.RahmenLT;
      this.tsmiBorderTopLeft.Name = "tsmiBorderTopLeft";
      this.tsmiBorderTopLeft.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderTopLeft.Text = "Links Oben";
      this.tsmiBorderTopLeft.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderBottomRight
      // 
      this.tsmiBorderBottomRight.Image = global::LORRATEC.Properties.Resources.RahmenBR;
      this.tsmiBorderBottomRight.Name = "tsmiBorderBottomRight";
      this.tsmiBorderBottomRight.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderBottomRight.Text = "Rechts Unten";
      this.tsmiBorderBottomRight.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderBottomLeft
      // 
      this.tsmiBorderBottomLeft.Image = global::LORRATEC.Properties.Resources.RahmenLB;
      this.tsmiBorderBottomLeft.Name = "tsmiBorderBottomLeft";
      this.tsmiBorderBottomLeft.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderBottomLeft.Text = "Links Unten";
      this.tsmiBorderBottomLeft.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderLeftRight
      // 
      this.tsmiBorderLeftRight.Image = global::LORRATEC.Properties.Resources.RahmenLR;
      this.tsmiBorderLeftRight.Name = "tsmiBorderLeftRight";
      this.tsmiBorderLeftRight.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderLeftRight.Text = "Links Rechts";
      this.tsmiBorderLeftRight.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderTopBottom
      // 
      this.tsmiBorderTopBottom.Image = global::LORRATEC.Properties.Resources.RahmenTB;
      this.tsmiBorderTopBottom.Name = "tsmiBorderTopBottom";
      this.tsmiBorderTopBottom.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderTopBottom.Text = "Oben Unten";
      this.tsmiBorderTopBottom.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderAll
      // 
      this.tsmiBorderAll.Image = global::LORRATEC.Properties.Resources.RahmenVoll;
      this.tsmiBorderAll.Name = "tsmiBorderAll";
      this.tsmiBorderAll.Size = new System.Drawing.Size(184, 26);
      // Uses the same caption as the parent Border item; this preset turns on all four sides.
      this.tsmiBorderAll.Text = "Rahmen";
      this.tsmiBorderAll.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderNotTop
      // 
      this.tsmiBorderNotTop.Image = global::LORRATEC.Properties.Resources.RahmenNotTop;
      this.tsmiBorderNotTop.Name = "tsmiBorderNotTop";
      this.tsmiBorderNotTop.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderNotTop.Text = "Nicht oben";
      this.tsmiBorderNotTop.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderNotRight
      // 
      this.tsmiBorderNotRight.Image = global::LORRATEC.Properties.Resources.RahmenNotRight;
      this.tsmiBorderNotRight.Name = "tsmiBorderNotRight";
      this.tsmiBorderNotRight.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderNotRight.Text = "Nicht rechts";
      this.tsmiBorderNotRight.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderNotBottom
      // 
      this.tsmiBorderNotBottom.Image = global::LORRATEC.Properties.Resources.RahmenNotBottom;
      this.tsmiBorderNotBottom.Name = "tsmiBorderNotBottom";
      this.tsmiBorderNotBottom.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderNotBottom.Text = "Nicht unten";
      this.tsmiBorderNotBottom.Click += new System.EventHandler(this.RoomBorder_Click);
      // 
      // tsmiBorderNotLeft
      // 
      this.tsmiBorderNotLeft.Image = global::LORRATEC.Properties.Resources.RahmenNotLeft;
      this.tsmiBorderNotLeft.Name = "tsmiBorderNotLeft";
      this.tsmiBorderNotLeft.Size = new System.Drawing.Size(184, 26);
      this.tsmiBorderNotLeft.Text = "Nicht links";
      this.tsmiBorderNotLeft.Click += new System.EventHandler(this.RoomBorder_Click);
      //
      //tsmiBorderColor - Submenu
      //
      tsmiSetBorderColor.Name = "tsmiSetBorderColor";
      tsmiSetBorderColor.Click += SetBorderColor;
      // Added first, so the two colour items head this class's own entries.
      Items.Add(tsmiSetBorderColor);

      tsmiGetBorderColor.Name = "tsmiGetBorderColor";
      tsmiGetBorderColor.Click += GetBorderColor;
      Items.Add(tsmiGetBorderColor);

      // Replaces the "tsmiRoomBorder" name assigned above.
      tsmiBorder.Name = "tsmiBorder";
      Items.Add(tsmiBorder);
      //
      //tsmiTransparency - Submenu
      //
      tsmiTransparency.Name = "tsmiTransparency";
      Items.Add(tsmiTransparency);

      tbmiTransparency.Name = "tbmiTransparency";
      // SetTransparencyValue detaches this handler while it syncs the slider, so the handler runs
      // only for user changes.
      tbmiTransparency.trackBar.ValueChanged += new EventHandler(trackBarValueChanged);
      tsmiTransparency.DropDownItems.Add(tbmiTransparency);
      //
      //tsmiBorderWidth
      //
      tsmiBorderWidth.Name = "tsmiBorderWidth";
      Items.Add(tsmiBorderWidth);

      tbmiBorderWidth.Name = "tbmiBorderWidth";
      // Unlike transparency, this handler stays attached when SetBorderWidthValue sets the slider;
      // a changed Value then writes the same width back and refreshes the map.
      tbmiBorderWidth.trackBar.ValueChanged +=new EventHandler(tbmiBorderWidthValueChanged);
      tsmiBorderWidth.DropDownItems.Add(tbmiBorderWidth);
      //
      //Mirror -Submenu
      //
      tsmiMirrorHorizontal.Click+= new EventHandler(MirrorHorizontal_Click);
      tsmiMirrorHorizontal.Name = "tsmiMirrorHorizontal";

      tsmiMirrorVertical.Click+= new EventHandler(MirrorVertical_Click); 
      tsmiMirrorVertical.Name = "tsmiMirrorVertical"; 

      // Horizontal comes before Vertical in the Mirror dropdown.
      tsmiMirror.DropDownItems.Add(tsmiMirrorHorizontal);
      tsmiMirror.DropDownItems.Add(tsmiMirrorVertical);
      tsmiMirror.Name = "tsmiMirror";
      Items.Add(tsmiMirror);
      // Separates the items above from the offset, group, grid and clone entries.
      Items.Add(ts3);
      //
      //tsmiBorderOffset - Submenu
      //
      tsmiBorderOffset.Name = "tsmiBorderOffset";
      Items.Add(tsmiBorderOffset);

      tbmiBorderOffset.Name = "tbmiBorderOffset";
      // Stays attached during SetBorderOffsetValue, so syncing a different value also re-writes
      // the offset and refreshes the map.
      tbmiBorderOffset.trackBar.ValueChanged+= new EventHandler(tbmiBorderOffsetValueChanged);
      tsmiBorderOffset.DropDownItems.Add(tbmiBorderOffset);


      // KeineGruppe-Submenu
      //
      tsmiDefaultGroup.Click+= new EventHandler(SetGroup_Click);
      tsmiDefaultGroup.Name="tsmiDefaultGroup";
      tsmiGroup.DropDownItems.Add(tsmiDefaultGroup);

      //
      //Group - Submenu
      //
      tsmiGroup.Name = "tsmiGroup";
      Items.Add(tsmiGroup);
      //
      //tsmiShowGrid
      //
      tsmiShowGrid.Name = "tsmiShowGrid";
      // Toggles the room's grid flag; the hook image is set on the next show by SetShowGridHook.
      tsmiShowGrid.Click += ShowGrid;
      Items.Add(tsmiShowGrid);
      //
      //tsmiClone
      //
      tsmiClone.Name = "tsmiClone";
      // Adds a copy of the current room to the map.
      tsmiClone.Click += CloneClick;
      Items.Add(tsmiClone);
      #endregion topframenormal

    }
    //
    //Clone 
    //
    void CloneClick(object sender, EventArgs e)
    {
      // Clone builds the copy, AddRoom registers it with the map, and RefreshMap draws it; the
      // copy's position depends on Clone.
      FO_Room newRoom = ((FO_Room)Object).Clone();
      owner.Game.Map.AddRoom(newRoom);
      RefreshMap();
    }
    //
    //Show Grid
    //
    void ShowGrid(object sender, EventArgs e)
    {
      ((FO_Room)Object).ShowGrid=!((FO_Room)Object).ShowGrid;
      // The flag is flipped in place, so clicking twice restores the original state.
      RefreshMap();
    }
    //
    //get BorderColor
    //
    void GetBorderColor(object sender, EventArgs e)
    {
      // Only the shared button changes; the room is not modified, and the swatches update the next
      // time the menu is shown.
      LORRATECStats.BorderColorButton.BackColor = ((FO_Room)Object).BorderColor;
      RefreshMap();
    }
    //
    //set BorderColor
    //
    void SetBorderColor(object sender, EventArgs e)
    {
      ((FO_Room)Object).BorderColor = LORRATECStats.BorderColorButton.BackColor;
      // Reads the colour from the shared button, which GetBorderColor or other UI sets.
      RefreshMap();
    }
    /// <summary>
    /// The base preparation runs first, then each helper pulls one aspect of the current room into
    /// the menu.
    /// </summary>
    protected override void beforeRotatableContextShow()
    {
      base.beforeRotatableContextShow();
      // Must run before display because the list of groups and the room's membership can change
      // between showings.
      MarkItemOfContainingRoomGroup();
      SetBorderColor_Color();
      SetShowGridHook();
      SetTransparencyValue();
      SetBorderWidthValue();
      SetBorderOffsetValue();
    }
    private void SetBorderWidthValue()
    {
      // TrackBar.Value throws ArgumentOutOfRangeException if BorderWidth lies outside 0..150.
      tbmiBorderWidth.trackBar.Value = ((FO_Room)Object).BorderWidth;
      // The caption is the localized text for the key followed by the number, e.g. the width
      // caption plus " 3" for width 3.
      tsmiBorderWidth.Text = Language.getItemCaption("tsmiBorderWidth") + " " + ((FO_Room)Object).BorderWidth.ToString() ;
    }
    private void SetBorderOffsetValue()
    {
      // Throws if BorderOffset lies outside 0..150, the slider's range.
      tbmiBorderOffset.trackBar.Value = ((FO_Room)Object).BorderOffset;
      tsmiBorderOffset.Text = Language.getItemCaption("tsmiBorderOffset") + " " + ((FO_Room)Object).BorderOffset.ToString();
    }
    protected void SetTransparencyValue()
    {
      // Only the alpha channel of the room's fill colour is read here.
      int alphavalue = ((FO_Room)Object).Color.A;
      // Maps alpha 0..255 onto the slider's 0..100, inverted so that 0 means opaque. For example,
      // alpha 255 gives 100 - 100 = 0, alpha 0 gives 100, and alpha 128 gives 100 - 50 = 50.
      int value = 100 - (int)Math.Round(100.0f * ((float)alphavalue / 255.0f));
      // The computed value always falls within 0..100, so it fits the slider's Maximum of 100.
      // The handler is detached meanwhile, so opening the menu writes no alpha back to the room.
      tbmiTransparency.trackBar.ValueChanged -= trackBarValueChanged;
      tbmiTransparency.trackBar.Value = value;
      tbmiTransparency.trackBar.ValueChanged += trackBarValueChanged;
      // This caption counts on a 0..255 scale rather than the slider's 0..100: alpha 255 shows 0,
      // and alpha 128 shows 127.
      tsmiTransparency.Text = Language.getItemCaption("tsmiTransparency") + " " + (255 - alphavalue).ToString();
    }
    protected void SetShowGridHook()
    {
      // The hook image acts as the check mark; no Checked property is used.
      if (((FO_Room)Object).ShowGrid)
      {
        tsmiShowGrid.Image = global::LORRATEC.Properties.Resources.hook;
      }
      else
      {
        tsmiShowGrid.Image = null;
      }
    }
    protected void SetBorderColor_Color()
    {
      // 
      // tsmiBorderColor
      // 
      Bitmap setSwatch = new Bitmap(10, 10);
      Graphics setGraphics = Graphics.FromImage(setSwatch);
      SolidBrush uebergabe = new SolidBrush(LORRATECStats.BorderColorButton.BackColor);
      setGraphics.FillRectangle(uebergabe, 0, 0, 10, 10);
      setGraphics.Dispose();
      // The previous swatch is disposed before it is replaced, because a new bitmap is made on
      // every show.
      tsmiSetBorderColor.Image?.Dispose();
      tsmiSetBorderColor.Image = setSwatch;

      Bitmap getSwatch = new Bitmap(10, 10);
      Graphics getGraphics = Graphics.FromImage(getSwatch);
      // The same brush is reused by changing its Color, so it is disposed only after both fills.
      uebergabe.Color = ((FO_Room)Object).BorderColor;
      getGraphics.FillRectangle(uebergabe, 0, 0, 10, 10);
      getGraphics.Dispose();
      uebergabe.Dispose();
      tsmiGetBorderColor.Image?.Dispose();
      tsmiGetBorderColor.Image = getSwatch;
    }
    public void trackBarValueChanged(Object Sender, EventArgs e)
    {
      // Converts the slider back to alpha, e.g. slider 30 gives tbValue 70 and alpha (int)(0.7 ×
      // 255) = 178, shown as 255 − 178 = 77; reopening rounds 178/255 back to 70, so the slider
      // returns to 30.
      tbmiTransparency.tbValue = 100 - tbmiTransparency.trackBar.Value;
      int color_alpha = (int)((tbmiTransparency.tbValue / 100.0f) * 255.0f);
      tsmiTransparency.Text = Language.getItemCaption("tsmiTransparency") + " " + (255 - color_alpha).ToString();
      ((FO_Room)Object).SetTransparency(color_alpha);
      RefreshMap();
    }
    /// <summary>
    /// Writes the slider value to the room, rebuilds the caption from the stored width, and
    /// redraws.
    /// </summary>
    public void tbmiBorderWidthValueChanged(object sender, EventArgs e)
    {
      ((FO_Room)Object).BorderWidth = tbmiBorderWidth.trackBar.Value;
      tsmiBorderWidth.Text = Language.getItemCaption("tsmiBorderWidth") + " " + ((FO_Room)Object).BorderWidth.ToString();
      RefreshMap();
    }
    /// <summary>
    /// Same flow as the width handler, applied to BorderOffset.
    /// </summary>
    public void tbmiBorderOffsetValueChanged(object sender, EventArgs e)
    {
      ((FO_Room)Object).BorderOffset = tbmiBorderOffset.trackBar.Value;
      tsmiBorderOffset.Text = Language.getItemCaption("tsmiBorderOffset") + " " + ((FO_Room)Object).BorderOffset.ToString();
      RefreshMap();
    }
    //
    //Remove all Hooks from previous Groups and search the Item of the new group to set the Hook!
    //should called before show the context menu!
    //
    void MarkItemOfContainingRoomGroup()
    {
      // Removes the previous rebuild's items, including the default item, which is then re-added
      // at position 0.
      tsmiGroup.DropDownItems.Clear();
      //reanimate the defaultGroup-Item
      tsmiGroup.DropDownItems.Add(tsmiDefaultGroup);
      // Clears the default hook first; it is set again below only if no group matched.
      tsmiDefaultGroup.Image = null;
      bool somethingmarked = false;
      // Starts at 1 because Roomgroups[0] is represented by tsmiDefaultGroup; with a single group,
      // only the default item is listed.
      for (int i = 1; i < owner.Game.Map.Roomgroups.Count; i++)
      {
        Roomgroup g = owner.Game.Map.Roomgroups[i];
        ToolStripMenuItem tmpItem = new ToolStripMenuItem(g.Name);
        // Membership is tested by reference against the room's RoomGroup.
        if (g != null && ((FO_Room)Object).RoomGroup == g)
        {
          tmpItem.Image = global::LORRATEC.Properties.Resources.hook;
          somethingmarked = true;
        }
        // Each rebuilt item gets its own subscription; the earlier items were removed by Clear
        // above.
        tmpItem.Click += new EventHandler(SetGroup_Click);
        tsmiGroup.DropDownItems.Add(tmpItem);
      }
      //nothing marked?
      if (!somethingmarked)
      {
        // Hooks "Keine" when the room's group is Roomgroups[0] or none of the listed groups.
        tsmiDefaultGroup.Image = global::LORRATEC.Properties.Resources.hook;
      }
    }
    //
    //clickevent 
    //
    private void SetGroup_Click(Object Sender, EventArgs e)
    {
      ToolStripMenuItem mI = (ToolStripMenuItem)Sender;
      // The dropdown position equals the Roomgroups index because the list was filled in
      // Roomgroups order with the default at 0; e.g. the third entry maps to Roomgroups[2].
      int i = tsmiGroup.DropDownItems.IndexOf(mI);
      FO_Room r = (FO_Room)Object;
      // The room leaves its current group before joining the chosen one; this handler does not
      // call RefreshMap.
      r.RoomGroup.Remove(r);
      owner.Game.Map.Roomgroups.AddRoom(owner.Game.Map.Roomgroups[i], r);
    }
    //
    //Clickevent
    //
    private void MirrorHorizontal_Click(Object Sender, EventArgs e)
    {
      ((FO_Room)Object).mirrorRoom(1);
      // Redraws after mirrorRoom(1) has changed the room.
      RefreshMap();
    }//MirrorHorizontal
    //
    // Clickevent
    //
    private void MirrorVertical_Click(Object Sender, EventArgs e)
    {
      ((FO_Room)Object).mirrorRoom(2);
      // Redraws after mirrorRoom(2) has changed the room.
      RefreshMap();
    }//MirrorVertical

    /// <summary>
    /// Each branch sets all four sides, so the chosen preset fully replaces the old border; e.g.
    /// "tsmiBorderNotTop" yields Top false and Right, Bottom and Left true.
    /// </summary>
    private void RoomBorder_Click(object sender, EventArgs e)
    {
      ToolStripMenuItem mI = (ToolStripMenuItem)sender;

      // Each branch compares against a Name assigned in InitializeSpecialMenuItems; a sender whose
      // Name matches no branch leaves the border unchanged but still repaints.
      if (mI.Name == "tsmiBorderNotTop")
      {
        ((FO_Room)Object).Border.Top = false;
        ((FO_Room)Object).Border.Right = true;
        ((FO_Room)Object).Border.Bottom = true;
        ((FO_Room)Object).Border.Left = true;
      }
      if (mI.Name == "tsmiBorderNotRight")
      {
        ((FO_Room)Object).Border.Top = true;
        ((FO_Room)Object).Border.Right = false;
        ((FO_Room)Object).Border.Bottom = true;
        ((FO_Room)Object).Border.Left = true;
      }
      if (mI.Name == "tsmiBorderNotBottom")
      {
        ((FO_Room)Object).Border.Top = true;
        ((FO_Room)Object).Border.Right = true;
        ((FO_Room)Object).Border.Bottom = false;
        ((FO_Room)Object).Border.Left = true;
      }
      if (mI.Name == "tsmiBorderNotLeft")
      {
        ((FO_Room)Object).Border.Top = true;
        ((FO_Room)Object).Border.Right = true;
        ((FO_Room)Object).Border.Bottom = true;
        ((FO_Room)Object).Border.Left = false;
      }

      // Turns off all four sides.
      if (mI.Name == "tsmiBorderNone")
      {
        ((FO_Room)Object).Border.Top = false;
        ((FO_Room)Object).Border.Right = false;
        ((FO_Room)Object).Border.Bottom = false;
        ((FO_Room)Object).Border.Left = false;
      }
      if (mI.Name == "tsmiBorderTop")
      {
        ((FO_Room)Object).Border.Top = true;
        ((FO_Room)Object).Border.Right = false;
        ((FO_Room)Object).Border.Bottom = false;
        ((FO_Room)Object).Border.Left = false;
      }
      if (mI.Name == "tsmiBorderRight")
      {
        ((FO_Room)Object).Border.Top = false;
        ((FO_Room)Object).Border.Right = true;
        ((FO_Room)Object).Border.Bottom = false;
        ((FO_Room)Object).Border.Left = false;
      }
      if (mI.Name == "tsmiBorderBottom")
      {
        ((FO_Room)Object).Border.Top = false;
        ((FO_Room)Object).Border.Right = false;
        ((FO_Room)Object).Border.Bottom = true;
        ((FO_Room)Object).Border.Left = false;
      }
      if (mI.Name == "tsmiBorderLeft")
      {
        ((FO_Room)Object).Border.Top = false;
        ((FO_Room)Object).Border.Right = false;
        ((FO_Room)Object).Border.Bottom = false;
        ((FO_Room)Object).Border.Left = true;
      }
      if (mI.Name == "tsmiBorderBottomLeft")
      {
        ((FO_Room)Object).Border.Top = false;
        ((FO_Room)Object).Border.Right = false;
        ((FO_Room)Object).Border.Bottom = true;
        ((FO_Room)Object).Border.Left = true;
      }
      if (mI.Name == "tsmiBorderBottomRight")
      {
        ((FO_Room)Object).Border.Top = false;
        ((FO_Room)Object).Border.Right = true;
        ((FO_Room)Object).Border.Bottom = true;
        ((FO_Room)Object).Border.Left = false;
      }
      if (mI.Name == "tsmiBorderTopBottom")
      {
        ((FO_Room)Object).Border.Top = true;
        ((FO_Room)Object).Border.Right = false;
        ((FO_Room)Object).Border.Bottom = true;
        ((FO_Room)Object).Border.Left = false;
      }
      if (mI.Name == "tsmiBorderTopRight")
      {
        ((FO_Room)Object).Border.Top = true;
        ((FO_Room)Object).Border.Right = true;
        ((FO_Room)Object).Border.Bottom = false;
        ((FO_Room)Object).Border.Left = false;
      }
      if (mI.Name == "tsmiBorderTopLeft")
      {
        ((FO_Room)Object).Border.Top = true;
        ((FO_Room)Object).Border.Right = false;
        ((FO_Room)Object).Border.Bottom = false;
        ((FO_Room)Object).Border.Left = true;
      }
      if (mI.Name == "tsmiBorderLeftRight")
      {
        ((FO_Room)Object).Border.Top = false;
        ((FO_Room)Object).Border.Right = true;
        ((FO_Room)Object).Border.Bottom = false;
        ((FO_Room)Object).Border.Left = true;
      }
      if (mI.Name == "tsmiBorderAll")
      {
        ((FO_Room)Object).Border.Top = true;
        ((FO_Room)Object).Border.Right = true;
        ((FO_Room)Object).Border.Bottom = true;
        ((FO_Room)Object).Border.Left = true;
      }
      // The room repaints itself first, then the whole map is refreshed.
      Object.Repaint();
      RefreshMap();
    }

    #endregion methodes
    #region classes
    /// <summary>
    /// Puts a TrackBar inside a dropdown so a value can be dragged directly from the menu.
    /// </summary>
    public class TrackBarMenuItem : ToolStripControlHost
    {
      /// <summary>
      /// Refers to the same control as the host's Control, so handlers attach to
      /// trackBar.ValueChanged.
      /// </summary>
      public System.Windows.Forms.TrackBar trackBar;
      /// <summary>
      /// Written only by trackBarValueChanged, which stores the slider value inverted (100 minus
      /// the slider).
      /// </summary>
      public int tbValue;

      public TrackBarMenuItem(int max, int freq)
        : base(new System.Windows.Forms.TrackBar())
      {
        trackBar=(System.Windows.Forms.TrackBar)Control;
          // Minimum keeps the TrackBar default of 0, so the range is 0..max.
          trackBar.Maximum = max;
          trackBar.TickFrequency= freq;
          // A fixed width of 250 keeps the slider usable inside the narrow dropdown.
          trackBar.Width = 250;
      }
    }
    #endregion classes


    /// <summary>
    /// Disposes the components container when disposing is true, then lets the base class release
    /// its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Only creates the container that Dispose later releases.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
    }
  }

 
}
