/*
 * Keeps a named set of rooms that move, turn and save as one unit on the map grid. Changes to
 * positions or membership end in updateValues, which caches the group's bounding box (left and top
 * offsets, width and height) from the rooms' grid positions and sizes. RotateGroup and the
 * parameterless Write read that cache, so it must be current. A move shifts every room by one cell
 * or leaves all of them in place. XML output wraps each room's own serialisation in a roomgroup
 * element, and FromXML rebuilds a group from such an element and lists its name in the stats list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace LORRATEC
{
    public class Roomgroup : ObjectGroup
    {
        private string name;
        /// <summary>
        /// Cached bounding box of the rooms, refreshed by updateValues: x_offset and y_offset are
        /// the smallest room X and Y, and width and height reach to the farthest occupied cell.
        /// </summary>
        private int x_offset;
        private int y_offset;
        private int width;
        private int height;
        /// <summary>
        /// Supplies the map size that bounds the move methods, and is passed to each room built in
        /// FromXML.
        /// </summary>
        private FantasyGameSettings settings;
        public List<FO_Room> rooms = new List<FO_Room>();

        public Roomgroup(string name, FantasyGameSettings settings)
        {
            this.name = name;
            this.settings = settings;
        }

        /// <summary>
        /// Turns the group a quarter turn inside its cached bounding box and keeps the box's
        /// top-left corner fixed. A room's distance from the left edge becomes its distance from
        /// the top, and its distance from the top, counted back from the bottom edge, becomes its
        /// distance from the left. Example: offsets (2,3), height 4, and a room at (2,3) that is
        /// two cells tall goes to (4-2-0+2, 0+3) = (4,3).
        /// </summary>
        public void RotateGroup()
        {
            int groupHeight = this.height;
            int yOffset = this.y_offset;
            int xOffset = this.x_offset;
            foreach (FO_Room room in FieldObjects)
            {
                int relX = room.FeldPosition.X - xOffset;
                int relY = room.FeldPosition.Y - yOffset;
                int newY = relX + yOffset;
                // Room height is read before Rotate(1), so the room's size before turning decides
                // where it lands.
                int newX = groupHeight - room.Groesse.Y - relY + xOffset;
                room.Rotate(1);
                room.FeldPosition = new Point(newX, newY);
                room.getPixelPosition();
                room.getSmallImage();
            }
            // The bounding box is recomputed from the turned positions.
            updateValues();
        }

        public void moveRight()
        {
            // The group moves only if its rightmost occupied cell plus one stays below MapSize.X.
            // Example: with MapSize.X 10 and the rightmost cell at 8, 10 <= 10 holds and the group
            // moves to end at 9. At 9 nothing moves.
            if (max_x() + 2 <= settings.MapSize.X)
            {
                foreach (FO_Room room in FieldObjects)
                {
                    room.FeldPosition = new Point(room.FeldPosition.X + 1, room.FeldPosition.Y);
                }
            }
            updateValues();
        }

        public void moveDown()
        {
            if (max_y() + 2 <= settings.MapSize.Y)
            {
                foreach (FO_Room room in FieldObjects)
                {
                    room.FeldPosition = new Point(room.FeldPosition.X, room.FeldPosition.Y + 1);
                }
            }
            updateValues();
        }

        public void moveLeft()
        {
            // The move is blocked once any room touches column 0. An empty group gets -2 from
            // min_x, so it never moves.
            if (min_x() - 1 >= 0)
            {
                foreach (FO_Room room in FieldObjects)
                {
                    room.FeldPosition = new Point(room.FeldPosition.X - 1, room.FeldPosition.Y);
                }
            }
            updateValues();
        }

        public void moveUp()
        {
            // The move is blocked once any room touches row 0. An empty group gets -1 from min_y,
            // so it never moves.
            if (min_y() - 1 >= 0)
            {
                foreach (FO_Room room in FieldObjects)
                {
                    room.FeldPosition = new Point(room.FeldPosition.X, room.FeldPosition.Y - 1);
                }
            }
            updateValues();
        }

        /// <summary>
        /// Takes only FO_Room objects; any other FieldObject throws InvalidCastException before it
        /// is inserted. The method sets the room's back reference to this group and refreshes the
        /// bounds.
        /// </summary>
        public override void Insert(int position, FieldObject fieldObject)
        {
            FO_Room room = (FO_Room)fieldObject;
            FieldObjects.Insert(position, room);
            room.RoomGroup = this;
            updateValues();
        }

        /// <summary>
        /// Call this after rooms change position or membership, because these offsets feed
        /// RotateGroup and the parameterless Write.
        /// </summary>
        public void updateValues()
        {
            x_offset = min_x();
            y_offset = min_y();
            width = getWidth();
            height = getHeight();
        }

        public bool Contains(FO_Room room)
        {
            return FieldObjects.Contains(room);
        }

        /// <summary>
        /// The negative start value means that no room has been seen yet, so the first room always
        /// replaces it. With no rooms the result is -2.
        /// </summary>
        private int min_x()
        {
            int ret_val = -2;
            foreach (FO_Room room in FieldObjects)
            {
                if (room.FeldPosition.X < ret_val || ret_val < 0)
                    ret_val = room.FeldPosition.X;
            }
            return ret_val;
        }

        /// <summary>
        /// Finds the rightmost occupied cell, X + width - 1: a room at X 3 that is 2 cells wide
        /// ends at 4. With no rooms the result is 0.
        /// </summary>
        private int max_x()
        {
            int ret_val = 0;
            foreach (FO_Room room in FieldObjects)
            {
                if (room.FeldPosition.X + room.Groesse.X - 1 > ret_val)
                    ret_val = room.FeldPosition.X + room.Groesse.X - 1;
            }
            return ret_val;
        }

        /// <summary>
        /// Counts the cells from one extreme to the other, inclusive: a minimum of 2 and a maximum
        /// of 5 give 4.
        /// </summary>
        private int getWidth()
        {
            return max_x() - min_x() + 1;
        }

        /// <summary>
        /// Same scheme as min_x, but an empty group gives -1.
        /// </summary>
        private int min_y()
        {
            int ret_val = -1;
            foreach (FO_Room room in FieldObjects)
            {
                if (room.FeldPosition.Y < ret_val || ret_val < 0)
                    ret_val = room.FeldPosition.Y;
            }
            return ret_val;
        }

        private int max_y()
        {
            int ret_val = 0;
            foreach (FO_Room room in FieldObjects)
            {
                if (room.FeldPosition.Y + room.Groesse.Y - 1 > ret_val)
                    ret_val = room.FeldPosition.Y + room.Groesse.Y - 1;
            }
            return ret_val;
        }

        private int getHeight()
        {
            return max_y() - min_y() + 1;
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Writes a roomgroup element named after the group and lets each room write itself with
        /// the given offset. On any exception it shows the message, still closes the element so the
        /// writer stays balanced, and returns false. Rooms written before the failure stay in the
        /// output.
        /// </summary>
        public bool WriteXmlRepresentation(XmlTextWriter myXmlTextWriter, Point offset)
        {
            myXmlTextWriter.WriteStartElement("roomgroup");
            myXmlTextWriter.WriteAttributeString("name", name);
            try
            {
                for (int i = 0; i < FieldObjects.Count; i++)
                {
                    ((FO_Room)FieldObjects[i]).SaveToXmlFile(myXmlTextWriter, offset.X, offset.Y);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                myXmlTextWriter.WriteEndElement();
                return false;
            }
            myXmlTextWriter.WriteEndElement();
            return true;
        }

        public bool Write(XmlTextWriter myXmlTextWriter, Point offset)
        {
            return WriteXmlRepresentation(myXmlTextWriter, offset);
        }

        /// <summary>
        /// Uses the group's own cached top-left corner as the offset, while the layout saving in
        /// Roomgroups passes (0,0).
        /// </summary>
        public bool Write(XmlTextWriter myXmlTextWriter)
        {
            return WriteXmlRepresentation(myXmlTextWriter, new Point(x_offset, y_offset));
        }

        /// <summary>
        /// Writes a standalone file: indented UTF-8 with an XML declaration marked standalone="no"
        /// and this group's element as the root, using the group's own offset.
        /// </summary>
        public bool Save(string filename)
        {
            XmlTextWriter myXmlTextWriter = new XmlTextWriter(filename, Encoding.UTF8);
            myXmlTextWriter.Formatting = Formatting.Indented;
            myXmlTextWriter.WriteStartDocument(false);
            bool ret_val = Write(myXmlTextWriter, new Point(x_offset, y_offset));
            myXmlTextWriter.Close();
            return ret_val;
        }

        /// <summary>
        /// FromXML catches its own errors and returns null, so this catch covers reading the file.
        /// Either way a failure ends in a message and null.
        /// </summary>
        public static Roomgroup Open(string filename, FantasyGameSettings settings)
        {
            Roomgroup rg = null;
            try
            {
                rg = FromXML(File.ReadAllText(filename), settings);
            }
            catch
            {
                MessageBox.Show("Raumgruppe konnte nicht geladen werden.");
            }
            return rg;
        }

        public static Roomgroup FromXML(string groupInformation, FantasyGameSettings settings)
        {
            Roomgroup rg = null;
            try
            {
                XmlDocument doc = new XmlDocument();
                // Without a resolver, no external DTDs or entities are fetched while parsing.
                doc.XmlResolver = null;
                doc.Load(new StringReader(groupInformation));
                XmlElement root = doc.DocumentElement;
                // GetAttribute returns an empty string when the root has no name attribute.
                rg = new Roomgroup(root.GetAttribute("name"), settings);
                // The name is added to the stats list before any room loads; a failed load takes
                // it out again.
                LORRATECStats.RoomGroups.Items.Add(rg.Name);
                // Each child node of the root is handed to FO_Room as XML. The first one that
                // fails aborts the whole group through the catch.
                for (int i = 0; i < root.ChildNodes.Count; i++)
                {
                    FO_Room room = new FO_Room(root.ChildNodes[i].OuterXml, settings);
                    rg.Add(room);
                }
            }
            catch
            {
                MessageBox.Show("Raumgruppe konnte nicht geladen werden.");
                // A group that loaded only in part counts as not loaded.
                if (rg != null) LORRATECStats.RoomGroups.Items.Remove(rg.Name);
                rg = null;
            }
            return rg;
        }

        /// <summary>
        /// Empties the room list only. The cached bounds keep their old values until updateValues
        /// runs again.
        /// </summary>
        public void DeleteRooms()
        {
            FieldObjects.Clear();
        }
    }
}
