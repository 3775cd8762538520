/*
 * Holds the map's field objects in paint order, with index 0 at the back, and keeps a per-name
 * count of symbol objects beside them. Add and Remove keep the list and the counts in step, while
 * reordering moves entries without touching counts. The counts feed a list box of name-and-count
 * rows, and MarkLastSymbol selects a row by the same key order. The group saves itself to XML in
 * list order and loads from a document by collecting symbols, then remarks, then texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace LORRATEC
{
    public class ObjectGroup : System.Collections.IEnumerable,  System.Collections.IEnumerator
    {
        /// <summary>
        /// Enumeration state lives on the group itself, which GetEnumerator returns, so a new pass
        /// starts at the first object only after Reset.
        /// </summary>
        private int Position=-1;

        public List<FieldObject> FieldObjects=new List<FieldObject>();
        public Dictionary<string, int> SymbolCounts=new Dictionary<string, int>();

        #region ienmerable implementation
        public System.Collections.IEnumerator GetEnumerator() { 
        return(this); 
        }

		public void Clear()
		{
			FieldObjects.Clear();
			SymbolCounts.Clear();
		}
        public bool MoveNext()
        {
            Position++;
            return (Position < FieldObjects.Count);
        }

        public void Reset()
        {
            Position = -1;
        }

        public object Current
        {
            get { return (FieldObjects[Position]); }
        }
        #endregion

        public void BringToFront(FieldObject fieldObject)
        {
            FieldObjects.Remove(fieldObject);
            FieldObjects.Add(fieldObject);        
        }

        public void SendToBack(FieldObject fieldObject)
        {
            FieldObjects.Remove(fieldObject);
            FieldObjects.Insert(0, fieldObject);
        }



        public void Add(FieldObject fieldObject)
        {
            // Appends through the virtual Insert. For example, adding two symbols named X leaves
            // SymbolCounts[X] at 2; amount starts at 0 for a new name.
            Insert(FieldObjects.Count, fieldObject);
            if ((fieldObject) is FO_Symbol)
            {
                string name = ((FO_Symbol)(fieldObject)).Name;
                int amount = 0;
                if (SymbolCounts.ContainsKey(name))
                {
                    SymbolCounts.TryGetValue(name, out amount);
                }
                amount++;
                SymbolCounts[name] = amount;
            }
        }

        public void MarkLastSymbol(string SymbolName, ListBox lb)
        {
            if (SymbolName == "")
            {
                return;
            }
            // Uses the same key enumeration as ListObjectsInListBox, so the index matches the row
            // built there; an uncounted name yields -1, which clears the selection.
            int idx = SymbolCounts.Keys.ToList().IndexOf(SymbolName);
            lb.SelectedIndex = idx;
        }

        public virtual void Insert(int position, FieldObject fieldObject)
        {
            FieldObjects.Insert(position, fieldObject);
        }

        public void Remove(FieldObject fieldObject)
        {
            FieldObjects.Remove(fieldObject);

            if ((fieldObject) is FO_Symbol)
            {
                string name = ((FO_Symbol)(fieldObject)).Name;
                // The name must already be counted, as Add does; the indexer throws otherwise. A
                // count reaching 0 drops the key, which also drops its list box row.
                int amount = SymbolCounts[name];
                amount--;
                SymbolCounts[name] = amount;
                if (amount == 0)
                {
                    SymbolCounts.Remove(name);
                }
            }
        }

        public FieldObject GetObjectAtIndex(int index)
        {
            return FieldObjects[index];
        }

        public int GetIndexOf(FieldObject searchedObject)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (FieldObjects[i] == searchedObject)
                {
                    return i;
                }
            }
            return -1;
        }

        public int Count
        {
            get
            {
                return FieldObjects.Count;
            }
        }
 
        public void SaveToXmlFile(XmlTextWriter xmlTextWriter)
        {
            xmlTextWriter.WriteStartElement("objects", null);

            foreach (FieldObject fieldObject in FieldObjects)
            {
                fieldObject.SaveToXmlFile(xmlTextWriter);
            }

            xmlTextWriter.WriteEndElement();
        }

        public static ObjectGroup LoadFromXmlDocument(XmlDocument document, FantasyGameSettings settings, ProgressForm pf=null)
        {
            ObjectGroup objectGroup = new ObjectGroup();
			
			XmlNodeList remarks  = document.GetElementsByTagName("remark");
			XmlNodeList texts  = document.GetElementsByTagName("text");

            // GetElementsByTagName searches the whole document at any depth. Symbols are added
            // first, so remarks and texts sit later in the list and are painted in front; a null
            // symbol is skipped.
            foreach (XmlNode node in document.GetElementsByTagName("object"))
            {
                if (pf != null) { pf.Refresh(); }
                FO_Symbol symbol = FO_Symbol.LoadFromXml(node, LORRATECStats.Suchpfad, settings);
                if (symbol != null)
                {
                    objectGroup.Add(symbol);
                }
            }

            foreach (var node in remarks)
            {
                FO_Remark remark = FO_Remark.LoadFromXml((XmlNode)node, settings);
                objectGroup.Add(remark);
            }

            foreach (var node in texts)
            {
                FO_FieldText text= FO_FieldText.LoadFromXml((XmlNode)node,settings);
                objectGroup.Add(text);
            }
            return objectGroup;
        }




        public void ListObjectsInListBox(ListBox lb)
        {
            lb.Items.Clear();
            // Each row is the key, a space and its count, for example X 2.
            foreach (var key in SymbolCounts.Keys.ToArray())
            {
                int Anzahl = SymbolCounts[key];
                string outputstring = key + " " + Anzahl.ToString();
                lb.Items.Add(outputstring);
            }
        }
    }
}
