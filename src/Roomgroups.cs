/*
 * Holds the map's room groups in a list. The constructor puts a group named "default" at index 0,
 * which the room-adding and loading methods treat as the home of ungrouped rooms, and
 * DeleteAllGroups empties it but keeps it. The class moves all groups at once, counts and repaints
 * their rooms, and saves or loads a whole layout. Saving writes one roomgroup element per group
 * under a roomlayout root. Loading rebuilds named groups through Roomgroup.FromXML and puts
 * default rooms, or every room of a file without groups, into index 0.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text;

using System.Xml;
using System.IO;


namespace LORRATEC
{
    public class Roomgroups : List<Roomgroup>
    {
        /// <summary>
        /// Passed to each group and room created here.
        /// </summary>
        private FantasyGameSettings settings;

        public Roomgroups(FantasyGameSettings settings)
        {
            this.settings = settings;
            base.Add(new Roomgroup( "default", this.settings));
        }
        #region Methoden fürs Verschieben etc einzelner Gruppen

        public void AddRoom(FO_Room Room)
        {
            //access to the default roomgroup:
            base[0].Add(Room);
        }

        /// <summary>
        /// Adds the room only if that exact group object is in this list; otherwise nothing
        /// happens.
        /// </summary>
        public void AddRoom(Roomgroup rg, FO_Room Room)
        {
            int i = this.getGroupIndex(rg);
            if (i > -1)
            {
                (base[i]).Add(Room);
            }
        }

        /// <summary>
        /// Linear search that compares each entry with == and returns -1 when none matches.
        /// </summary>
        private int getGroupIndex(Roomgroup rg)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (base[i] == rg)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Simple method to move all groups in a given direction.
        /// </summary>
        /// <param name="direction">0 = left, 1 = up, 2 = right, 3 = down</param>
        /// <example>
        /// RoomGroup[0] = (x, y)
        /// RoomGroup[1] = (x+2, y+3)
        /// RoomGroup[2] = (x-3, y+5)
        /// MoveAll(2) =>
        /// RoomGroup[0] = (x+1, y)
        /// RoomGroup[1] = (x+3, y+3)
        /// RoomGroup[2] = (x-2, y+5)
        /// </example>
        public void MoveAll(int direction)
        {
            // Each group checks its own bounds, so a group at the map edge stays put while the
            // others move, and the gaps between groups change.
            foreach (Roomgroup rg in this)
            {
                switch (direction)
                {
                    case 0:
                        rg.moveLeft();
                        break;
                    case 1:
                        rg.moveUp();
                        break;
                    case 2:
                        rg.moveRight();
                        break;
                    case 3:
                        rg.moveDown();
                        break;
                    // Any other direction value moves nothing.
                    default:
                        break;
                }
            }
        }

        #endregion

        #region Opera, Opera
        /// <summary>
        /// Walks every room of every group, including the default group.
        /// </summary>
        internal void RepaintAll()
        {
            foreach (Roomgroup rg in this)
            {
                foreach (FO_Room r in rg)
                {
                    r.Repaint();
                }
            }
        }

        /// <summary>
        /// Sums the Count of every group, including the default group.
        /// </summary>
        public int CountRooms()
        {
            int ret_val = 0;
            foreach (Roomgroup rg in this)
            {
                ret_val += rg.Count;
            }
            return ret_val;
        }

        /// <summary>
        /// Each group uses its own cached top-left corner as the offset. The success flags returned
        /// by the groups are ignored.
        /// </summary>
        public void WriteXMLRepresentation(XmlTextWriter xmlTextWriter)
        {
            foreach (Roomgroup rg in this)
            {
                rg.Write(xmlTextWriter);
            }
        }

        /// <summary>
        /// No XML declaration and no enclosing element are written, so the file holds the groups'
        /// elements one after another.
        /// </summary>
        public void SaveToFile(string FileName)
        {
            XmlTextWriter myXmlTextWriter = new XmlTextWriter(FileName, System.Text.Encoding.UTF8);
            WriteXMLRepresentation(myXmlTextWriter);
            myXmlTextWriter.Close();
        }

        /// <summary>
        /// This method deletes a given RoomGroup
        /// </summary>
        /// <param name="rg">The room group to delete</param>
        public void DeleteRoomGroup(Roomgroup rg)
        {
            // Rooms are cleared before the group leaves the list. Remove takes the first matching
            // entry and does nothing if none matches.
            rg.DeleteRooms();
            this.Remove(rg);
        }

        public void DeleteAllGroups()
        {
            // Walks from the end down to index 1, so each removal leaves the indices still to
            // visit unchanged. Index 0 is only emptied, and an empty list makes base[0] throw
            // ArgumentOutOfRangeException.
            for (int i = this.Count - 1; i >= 1; --i)
            {
                Roomgroup rg = base[i];
                this.DeleteRoomGroup(rg);
            }
            base[0].DeleteRooms();
        }

        public void SaveRoomLayout(string Filename)
        {
            XmlTextWriter myXmlTextWriter = new XmlTextWriter(Filename, System.Text.Encoding.UTF8);
            myXmlTextWriter.Formatting = Formatting.Indented;
            myXmlTextWriter.WriteStartDocument(false);
            SaveRoomLayout(myXmlTextWriter);
            myXmlTextWriter.Close();
        }

        /// <summary>
        /// Writes every group with offset (0,0) inside one roomlayout element. This is the format
        /// LoadRoomLayout reads back.
        /// </summary>
        public void SaveRoomLayout(XmlTextWriter xmlTextWriter)
        {
            // Our File starts with "<roomlayout>"
            xmlTextWriter.WriteStartElement("roomlayout");
            for (int i = 0; i < Count; i++)
            {
                Roomgroup rg = this[i];
                rg.Write(xmlTextWriter, new Point(0, 0));
            }
            xmlTextWriter.WriteEndElement();
        }

        public void LoadRoomLayout(XmlDocument LayoutDocument, ProgressForm pf=null)
        {
            // Finds roomgroup elements at any depth of the document, in document order.
            XmlNodeList rg_nl = LayoutDocument.GetElementsByTagName("roomgroup");
            if (rg_nl.Count > 0)
            {
                for (int cnt = 0; cnt < rg_nl.Count; cnt++)
                {
                    System.Xml.XmlNode rgNode = rg_nl.Item(cnt);
                    // A group named default is merged into the existing entry at index 0 instead
                    // of being added as a new group.
                    if (rgNode.Attributes["name"].Value != "default")
                    {

                        // A new group is appended for every named group in the file, so loading
                        // twice duplicates groups; a group that FromXML could not load (null) is
                        // left out.
                        Roomgroup newGrp = Roomgroup.FromXML(rg_nl.Item(cnt).OuterXml, settings);
                        if (newGrp != null)
                            this.Add(newGrp);
                    }
                    else
                    {
                        //this is the default group, insert default rooms in base[0]:
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.LoadXml(rgNode.OuterXml);
                        LoadRoomsInDefault(doc);
                    }
                    // If a progress form is given, it is refreshed once per group.
                    if (pf != null)
                    {
                        pf.Refresh();
                    }
                }
            }
            else//This file has no groups, load rooms in base[0];
            {
                // Every room element anywhere in the document goes into the default group.
                LoadRoomsInDefault(LayoutDocument);
            }
        }

        /// <summary>
        /// Appends every room element found at any depth to index 0 without clearing it first, so
        /// existing default rooms stay. A room that fails to parse throws out of here, and the
        /// rooms added before it remain.
        /// </summary>
        private void LoadRoomsInDefault(XmlDocument group)
        {
            XmlNodeList r_nl = group.GetElementsByTagName("room");
            for (int i = 0; i < r_nl.Count; i++)
            {
                FO_Room newroom = new FO_Room(r_nl.Item(i).OuterXml, settings);
                this[0].Add(newroom);
            }
        }

        /// <summary>
        /// Parse errors from Load are not caught here and reach the caller.
        /// </summary>
        public void LoadRoomLayout(MemoryStream LayoutDocumentStream)
        {
            XmlDocument LayoutDocument = new XmlDocument();
            LayoutDocument.XmlResolver = null;
            LayoutDocument.Load(LayoutDocumentStream);
            LoadRoomLayout(LayoutDocument, null);
        }

        /// <summary>
        /// Works like the stream overload but reads from a file path.
        /// </summary>
        public void LoadRoomLayout(string Filename)
        {
            XmlDocument LayoutDocument = new XmlDocument();
            LayoutDocument.XmlResolver = null;
            LayoutDocument.Load(Filename);
            LoadRoomLayout(LayoutDocument, null);
        }
        #endregion
    }
}
