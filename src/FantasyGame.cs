using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace LORRATEC
{
    /// <summary>
    /// Die Texte eines Abenteuers; keiner ist je null.
    /// </summary>
    public class Descriptions
    {
        public string Title = "";
        public string Introduction = "";
        public string AdditionalRemarks = "";
        public string WanderingMonster = "";
    }

    /// <summary>
    /// Ein Abenteuer: Texte und Karte.
    /// </summary>
    public class FantasyGame
    {
        public Map Map;
        public FantasyGameSettings Settings;
        public Descriptions Descriptions = new Descriptions();

        /// <summary>
        /// Ohne Karte; die Karte kommt aus einer Datei (Map.LoadFromXmlFile setzt Settings).
        /// </summary>
        public FantasyGame()
        {
        }

        public FantasyGame(Point mapSize)
        {
            Map = new Map(this, mapSize);
            Settings = Map.Settings;
        }

        public void ClearDescriptions()
        {
            Descriptions = new Descriptions();
        }

        public void SaveToXmlFile(string fileName)
        {
            XmlTextWriter xmlTextWriter = new XmlTextWriter(fileName, Encoding.UTF8);
            xmlTextWriter.Formatting = Formatting.Indented;
            xmlTextWriter.WriteStartDocument();
            xmlTextWriter.WriteStartElement("adventure");
            xmlTextWriter.WriteElementString("title", Descriptions.Title);
            xmlTextWriter.WriteElementString("introduction", Descriptions.Introduction);
            xmlTextWriter.WriteElementString("additionalremarks", Descriptions.AdditionalRemarks);
            xmlTextWriter.WriteElementString("wanderingmonster", Descriptions.WanderingMonster);
            Map.SaveMapToXmlFile(xmlTextWriter);
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.Close();
        }

        /// <summary>
        /// Liest ein Abenteuer; ist die Datei keines, sagt es das dem Benutzer und gibt null.
        /// </summary>
        public static FantasyGame LoadFromXmlFile(string fileName, MapPictureBox mapPictureBox)
        {
            try
            {
                XmlDocument document = new XmlDocument { XmlResolver = null };
                document.Load(fileName);
                if (document.GetElementsByTagName("map").Count == 0)
                    throw new XmlException(fileName);
                FantasyGame game = new FantasyGame();
                game.Descriptions.Title = FileFunctions.GetTextFromXml(document.GetElementsByTagName("title"));
                game.Descriptions.Introduction = FileFunctions.GetTextFromXml(document.GetElementsByTagName("introduction"));
                game.Descriptions.AdditionalRemarks = FileFunctions.GetTextFromXml(document.GetElementsByTagName("additionalremarks"));
                game.Descriptions.WanderingMonster = FileFunctions.GetTextFromXml(document.GetElementsByTagName("wanderingmonster"));
                game.Map = Map.LoadFromXmlFile(document, game, mapPictureBox);
                return game;
            }
            catch (Exception e)
            {
                MessageBox.Show(fileName + ": " + e.Message, Language.messages_N_items["msgError"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Jeder Buchstabe der Bemerkungen auf der Karte einmal, mit der ersten Erläuterung.
        /// </summary>
        public SortedDictionary<string, string> GetRemarks()
        {
            SortedDictionary<string, string> remarks = new SortedDictionary<string, string>();
            for (int i = 0; i < Map.Objects.Count; i++)
            {
                FO_Remark remark = Map.Objects.GetObjectAtIndex(i) as FO_Remark;
                if (remark != null && !remarks.ContainsKey(remark.Text))
                    remarks.Add(remark.Text, remark.Erklaerung);
            }
            return remarks;
        }

        public List<Bitmap> GetPageBitmaps(float fontSize, RectangleF borders, int format)
        {
            throw new NotImplementedException();
        }
    }
}
