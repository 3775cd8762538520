/*
 * Loads interface translations from XML files named lang_<code>.xml and applies them to WinForms
 * controls, tool strip items and string tables by matching each item's Name against the "name"
 * attribute of the file's elements. findLanguages scans the program folder to build the language
 * menu. changeLanguage loads the file for the current language code, or the embedded German
 * resource if that fails, and fills the shared translation table. The setLanguage overloads and
 * getItemCaption read that table, so changeLanguage has to run before them. All state is static
 * and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORRATEC.Properties;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Resources;

namespace LORRATEC
{
  public class Language
    {
        /// <summary>
        /// Reused by findLanguages and changeLanguage, and each Load replaces the previous content;
        /// with XmlResolver null, external references in a file are not resolved.
        /// </summary>
        private static XmlDocument langDoc = new XmlDocument { XmlResolver = null };
        /// <summary>
        /// Maps element name to text, rebuilt by each changeLanguage; on duplicate names the first
        /// element wins, because the later Add throws and is ignored.
        /// </summary>
        private static Dictionary<string, string> translationList = new Dictionary<string, string>();
        /// <summary>
        /// Starts with German defaults whose values are overwritten in place by non-empty
        /// translations.
        /// </summary>
        public static Dictionary<string, string> messages_N_items = new Dictionary<string, string>();
        /// <summary>
        /// Maps display name to language code; a second file with the same name makes Add throw, so
        /// that file gets no menu item.
        /// </summary>
        public static Dictionary<string, string> languages = new Dictionary<string, string>();
        private static XmlElement root;
        private static XmlNodeList nodes;
        
        /// <summary>
        /// Cleared first so a repeated call cannot fail on duplicate keys.
        /// </summary>
        private static void init_messagesNitems()
        {
            messages_N_items.Clear();
            messages_N_items.Add("ddtextRectangle", "Rechteck");
            messages_N_items.Add("ddtextTriangle", "Dreieck");
            messages_N_items.Add("ddtextQuarterCircle", "Viertelkreis");
            messages_N_items.Add("ddtextLightCoral", "Dunkelrosa");
            messages_N_items.Add("ddtextWhite", "Weiß");
            messages_N_items.Add("ddtextSilver", "Hellgrau");
            messages_N_items.Add("ddtextGray", "Grau");
            messages_N_items.Add("ddtextAquamarine", "Hellblau");
            messages_N_items.Add("ddtextDarkTurquoise", "Dunkelblau");
            messages_N_items.Add("ddtextGreenYellow", "Hellgrün");
            messages_N_items.Add("ddtextLawnGreen", "Grün");
            messages_N_items.Add("ddtextDarkGreen", "Dunkelgrün");
            messages_N_items.Add("ddtextYellow", "Gelb");
            messages_N_items.Add("ddtextOrange", "Orange");
            messages_N_items.Add("ddtextBlack", "Schwarz");
            messages_N_items.Add("ddtextBisque", "Rosa");
            
            messages_N_items.Add("msgChangesLost", "Änderungen gehen verloren. Fortfahren?");
            messages_N_items.Add("msgWarning", "Warnung");
            messages_N_items.Add("msgLayoutNotFound", "Das angegebene Raumlayout wurde nicht gefunden. Es wurde keines geladen.");
            messages_N_items.Add("msgFileNotFound", "Datei nicht gefunden");
            messages_N_items.Add("msgError", "Fehler");
            messages_N_items.Add("msgIllegalRootDir", "Das eingestellte Stammverzeichnis für die Suche nach Symbolen ist ungültig. Bitte stellen Sie ein neues ein.");
            messages_N_items.Add("msgLoadAdventure", "Abenteuer laden");
            messages_N_items.Add("msgAdventureNotSaved", "Das Abenteuer wurde nicht gespeichert. Trotzdem beenden?");
            messages_N_items.Add("msgSaveAdventureAs", "Abenteuer speichern unter");
            messages_N_items.Add("msgSaveRoomLayout", "Raumlayout speichern");
            messages_N_items.Add("msgDeleteRooms", "Sollen die bisher erstellten Räume gelöscht werden?");
            messages_N_items.Add("msgIllegalFontsize", "Ungültige Schriftgröße.");
            messages_N_items.Add("msgHelpNotLoaded", "Das Hilfesystem konnte nicht geladen werden");
            messages_N_items.Add("msgLayoutNotLoaded", "Das angegebene Raumlayout wurde nicht gefunden. Es wurde keines geladen.");
            messages_N_items.Add("msgLoadRoomLayout","Raumlayout laden");
            messages_N_items.Add("msgFileNotSaved", "Datei konnte nicht gespeichert werden. Fehler: ");
            messages_N_items.Add("ImageFileType", "Grafik-Dateien");
            messages_N_items.Add("msgNameImageMissing", "Es fehlt der Name oder das Bild.");
            messages_N_items.Add("bFitSize", "Vorschau anpassen");
            messages_N_items.Add("gbWanderingMonster", "Streunendes Monster:");
            messages_N_items.Add("titleExportMap", "Spielplan exportieren");
            messages_N_items.Add("msgAdvNotSaved", "Das aktuelle Abenteuer wurde nicht gespeichert. Trotzdem ein anderes öffnen?");
            messages_N_items.Add("titleNotSaved", "Nicht gespeichert");
            messages_N_items.Add("msgIllegalGroupName", "Kein Name eingegeben oder Name existiert bereits.");
            messages_N_items.Add("msgRoomHasGroup", "Der Raum ist bereits einer Gruppe zugeordnet.");
            messages_N_items.Add("msgGroupNotFound", "Es gibt keine Raumgruppe mit diesem Namen.");
            messages_N_items.Add("msgSaveRoomGroup", "Raumgruppe speichern unter ...");
            messages_N_items.Add("msgLoadRoomGroup", "Raumgruppe laden ...");
            messages_N_items.Add("itemNoneGroup", "Ohne Gruppe");
            messages_N_items.Add("tsmiDefaultGroup", "Keine");
            messages_N_items.Add("msgLayoutSaved", "Layout gespeichert.");
            messages_N_items.Add("ddtextFormatPortrait", "0 Hochformat");
            messages_N_items.Add("ddtextFormatLandscapeHalf", "1 Querformat, halbe Größe");
            messages_N_items.Add("ddtextFormatBooklet", "2 Heft");
        }
        public static void findLanguages(ToolStripMenuItem tsmi_toAddto, EventHandler MethodCalledWhenLanguageSelected)
        {
            foreach (string f in FileFunctions.GetFilesRecursive(LORRATECStats.Programmpfad, "lang_*.xml"))
            {
                string filename = Path.GetFileName(f);
                // Strips the five-character prefix and four-character extension, e.g.
                // "lang_en.xml" has length 11, so Substring(5, 2) gives "en".
                string langcode = filename.Substring(5,filename.Length-9);
                langDoc.Load(f);
                root = langDoc.DocumentElement;
                // Only the first child element is checked; a file whose first element is not
                // <language name="..."> is not listed, and a file with no child element makes node
                // null, whose exception the catch swallows.
                XmlElement node = (XmlElement)root.SelectSingleNode("*");
                try
                {
                    if (node.Name.Equals("language"))
                    {
                        string language =node.GetAttribute("name");
                        languages.Add(language,langcode);
                        ToolStripMenuItem tsmi = new ToolStripMenuItem(language, null, MethodCalledWhenLanguageSelected);
                        // The language code is kept in the item name so the selection handler can
                        // tell the entries apart.
                        tsmi.Name = "tsmi" + langcode;
                        tsmi_toAddto.DropDownItems.Add(tsmi);
                    }
                }
                catch
                {
                }
               
            }
        }
        public static void changeLanguage()
        {
            try
            {
                // The file is looked up under the program path and its subfolders, as findLanguages does.
                langDoc.Load((string)FileFunctions.GetFilesRecursive(LORRATECStats.Programmpfad, @"lang_" + LORRATECStats.language_code + ".xml")[0]);
            }
            catch
            {
                // Any failure in finding or reading the file falls back to the German text built
                // into the resources.
                langDoc.LoadXml(LORRATEC.Properties.Resources.lang_de);
            }
            root = langDoc.DocumentElement;
            // Elements only, so comments between the entries are passed over.
            nodes = root.SelectNodes("*");
            // The defaults are filled only once, so after switching to one language and then
            // another, keys missing from the second file keep the first language's text rather
            // than the German one.
            if (messages_N_items.Count == 0)
            {
                init_messagesNitems();
            }
            translationList.Clear();
            foreach (XmlElement xe in nodes)
            {
                string key = xe.GetAttribute("name");
                string txt = xe.GetAttribute("text");
                try
                {
                    // Keys already present are skipped by swallowing the exception from Add.
                    translationList.Add(key, txt);
                }
                catch
                {
                }
            }
            // Runs after the table is complete so every known key can replace its default.
            translateMessages_N_Items();

        }

        /// <summary>
        /// Hands the already translated colour and shape names to the combo box, so changeLanguage
        /// must have run first.
        /// </summary>
        public static void setLanguage(ClrComboBox clrcmb)
        {   clrcmb.InitColorComboBox(Language.messages_N_items); }

       
        /// <summary>
        /// Menu items are walked recursively through their drop-downs; other items such as
        /// separators only get their own text.
        /// </summary>
        public static void setLanguage(ToolStripItemCollection menu)
        {
            foreach (ToolStripItem item in menu)
            {
                if (item is ToolStripMenuItem)
                {
                    setLanguage((ToolStripMenuItem)item);
                }
                else
                {
                    setLanguage(item);
                }
            }
        }
        public static void setLanguage(ContextMenuStrip cms)
        {
            for (int i = 0; i < cms.Items.Count;i++)
            {
                ToolStripItem item =cms.Items[i];
                if (item is ToolStripMenuItem)
                {
                    setLanguage((ToolStripMenuItem)item);
                }
                else
                {
                    setLanguage(item);
                }
            }
        }

        /// <summary>
        /// The item's own text is set first; in its drop-down only ToolStripMenuItem children are
        /// visited, so other item types there keep their text.
        /// </summary>
        public static void setLanguage(ToolStripMenuItem parent_item)
        {
            setLanguage((ToolStripItem)parent_item);
            foreach (ToolStripItem item in (parent_item.DropDownItems))
            {
                if (item is ToolStripMenuItem)
                {
                    setLanguage((ToolStripMenuItem)item);
                }
            }
        }

        /// <summary>
        /// A missing key or an empty translation leaves the current text unchanged.
        /// </summary>
        public static void setLanguage(ToolStripItem item)
        {
            string s = item.Name;
            string msg = "";
            if (translationList.TryGetValue(s, out msg))
            {
                if (msg != "") item.Text = msg;
            }
        }

        /// <summary>
        /// Depth-first: children are translated before the control itself. Tool strip items are not
        /// in Controls, so menus need the ToolStrip overloads as well.
        /// </summary>
        public static void setLanguage(Control control)
        {
            foreach (Control c in control.Controls)
            {
                setLanguage(c);
            }
            string key = control.Name;
            string msg = "";
            if (translationList.TryGetValue(key, out msg))
            {
                    if (msg != "") control.Text = msg;
            }
        }
        /// <summary>
        /// Each ElementAt call starts a fresh enumeration, so replacing values between calls does
        /// not disturb the walk; the cost grows with the square of the entry count.
        /// </summary>
        public static void setLanguage(Dictionary<string,string> langdict)
        {   for (int i = 0; i < langdict.Count; i++)
            {   string key = langdict.ElementAt(i).Key;
                string msg = "";
                if (translationList.TryGetValue(key, out msg))
                {   if (msg != "") langdict[key] = msg;
                }
            }
        }
        /// <summary>
        /// Same in-place replacement as the dictionary overload, applied to the shared message
        /// table.
        /// </summary>
        public static void translateMessages_N_Items()
        {
            

            for (int i = 0; i < messages_N_items.Count; i++)
            {
                string key = messages_N_items.ElementAt(i).Key;
                string msg = "";
                if (translationList.TryGetValue(key, out msg))
                {
                        if (msg != "") messages_N_items[key] = msg;
                }
            }
        }

        /// <summary>
        /// Looks in the message table first, then in the raw translation table, and returns an
        /// empty string if neither has the key; a null key also ends in "" because both indexers
        /// throw and are caught.
        /// </summary>
        public static string getItemCaption(string key)
        {
            try
            {
                return messages_N_items[key];
            }
            catch
            {
                try
                {
                    return translationList[key];
                }catch
                {
                    return "";
                }
            }
        }
    }
}
