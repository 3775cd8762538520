/*
 * Reads and writes the four map margins, shared by every map, as attributes of one "margin" XML
 * element. LoadFromXmlDocument fills the shared Margin object from the first such element in a
 * parsed document, and SaveToXmlFile writes the same four attributes back, so the attribute names
 * in both methods must stay in step.
 */
using System.Xml;

namespace LORRATEC
{
    /// <summary>
    /// Ränder um das Spielfeld, gemeinsam für alle Karten.
    /// </summary>
    internal static class FieldAttributes
    {
        /// <summary>
        /// A single static instance, so any change made through it affects all maps and the next
        /// save.
        /// </summary>
        public static MarginWidth Margin = new MarginWidth();

        public static void LoadFromXmlDocument(XmlDocument document)
        {
            XmlNode node = document.GetElementsByTagName("margin").Item(0);
            Margin.Left = FileFunctions.GetAttributeIntValueFromXml(node, "left", 10);
            Margin.Top = FileFunctions.GetAttributeIntValueFromXml(node, "top", 10);
            Margin.Right = FileFunctions.GetAttributeIntValueFromXml(node, "right", 10);
            Margin.Bottom = FileFunctions.GetAttributeIntValueFromXml(node, "bottom", 10);
        }

        public static void SaveToXmlFile(XmlTextWriter xmlTextWriter)
        {
            // The element is written at the writer's current position, so the caller must already
            // have opened the parent element.
            xmlTextWriter.WriteStartElement("margin");
            xmlTextWriter.WriteAttributeString("left", Margin.Left.ToString());
            xmlTextWriter.WriteAttributeString("top", Margin.Top.ToString());
            xmlTextWriter.WriteAttributeString("right", Margin.Right.ToString());
            xmlTextWriter.WriteAttributeString("bottom", Margin.Bottom.ToString());
            xmlTextWriter.WriteEndElement();
        }
    }
}
