/*
 * Drop-down list of color names taken from a translation table: only entries whose key is "ddtext"
 * followed by a known color name are listed, each shown by its translated value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORRATEC
{
    /// <summary>
    /// Auswahl der Farben mit ihren übersetzten Namen (Schlüssel "ddtext" + Farbname).
    /// </summary>
    public class ClrComboBox : ComboBox
    {
        public ClrComboBox(IContainer container)
        {
            container.Add(this);
        }

        public void InitColorComboBox(Dictionary<string, string> texte)
        {
            Items.Clear();
            foreach (KeyValuePair<string, string> eintrag in texte)
            {
                // Substring(6) drops the six-letter prefix, so "ddtextRed" gives "Red". A name
                // that is not a known color yields IsKnownColor false, and its entry is skipped.
                if (eintrag.Key.StartsWith("ddtext") && Color.FromName(eintrag.Key.Substring(6)).IsKnownColor)
                {
                    Items.Add(eintrag.Value);
                }
            }
        }
    }
}
