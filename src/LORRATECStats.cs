/*
 * Holds program-wide mutable state as static fields shared by the whole program: search paths,
 * current file and language, recent files, some form controls, drag and paint flags, display
 * options and the selected map object.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LORRATEC
{
    /// <summary>
    /// Programmweite Zustände: Pfade, Datei, Auswahl und Ziehen auf der Karte, Optionen.
    /// </summary>
    public static class LORRATECStats
    {
        /// <summary>
        /// Starts unset, so code reading the selection must allow null.
        /// </summary>
        public static FieldObject chosenObject;

        public static string Suchpfad = "";
        public static string SuchSubPfad = "";
        public static string Programmpfad = "";
        public static string fileName = "[Unbenannt]";
        public static string filePath = "";
        public static string language_code = "de";
        /// <summary>
        /// Five fixed slots; unfilled slots stay null, so readers must skip null entries.
        /// </summary>
        public static string[] RecentlyUsedFiles = new string[5];

        public static Button RoomColorButton;
        public static Button BorderColorButton;
        /// <summary>
        /// Starts transparent, matching the initial back colour of the symbol colour panel in the
        /// form.
        /// </summary>
        public static Color SymbolColor = Color.Transparent;
        public static ComboBox RoomGroups;
        public static ListBox lbUsedTiles;

        public static bool dragging;
        public static bool painting;
        public static bool coloring_Symbol;
        public static bool FixColors;
        public static bool FixRooms;
        /// <summary>
        /// Starts true to match the grid checkbox, which is checked at startup.
        /// </summary>
        public static bool ShowGrid = true;
        public static bool gesichert = true;
        public static bool SettingTexts;

        public static Image FieldAsBackground;
        public static Point DragOffset;
        public static Point ActivePosition;

        /// <summary>
        /// Rahmenart neuer Räume als Bits: links 1, oben 2, rechts 4, unten 8 (15 = alle).
        /// </summary>
        public static int BorderStyle = 15;
    }
}
