using System.Windows.Forms;
using System.Drawing;

namespace LORRATEC
{
    /// <summary>
    /// Colour picker whose custom swatches are preset to the map-tile colours below.
    /// </summary>
    public class HQColorDialog : ColorDialog
    {
        // Colors to show in the dialog.
        string[] colorNames = new string[]{
            "Bisque", // The basic main map tiles.
            "LightCoral",  // Marks for Mod Creature.
            "White", // General purpose.
            "Silver",  // Walls and borders.
            "Gray",  // Walls and borders.
            "Aquamarine",  // Water.
            "DarkTurquoise",  // Water.
            "GreenYellow",  // Flora.
            "LawnGreen",  // Flora.
            "DarkGreen",  // Flora.
            "Yellow",  // Illumination.
            "Orange",  // Fire.
            "Black",  // Rubble.
           };

        /// <summary>
        /// The initialization constructor.
        /// </summary>
        public HQColorDialog()
        {
            // Allows any colour, not only the presets.
            this.AnyColor = true;
            // Go through each color name, and add each to an integer collection.
            int[] standardColors = new int[colorNames.Length];
            for (int i = 0;
                i < colorNames.Length;
                i++)
            {
                standardColors[i] = ToRGB(colorNames[i]);
            }
            // CustomColors holds at most 16 swatches; the 13 names here all fit, and the rest stay
            // at the dialog's default.
            this.CustomColors = (int[])standardColors.Clone();
        }

        /// <summary>
        /// Converts a color name to the integer value used for the custom color swatches.
        /// </summary>
        /// <param name="colorName">Name of the dotnet system color to set as a swatch.</param>
        /// <returns> the RGB value represented as an int.</returns>
        private int ToRGB(string colorName)
        {
            // Convert the color name to an RGB color integer.
            Color c = Color.FromName(colorName);
            // The dialog expects 0x00BBGGRR, blue in the high byte; for example red (255,0,0)
            // gives 255 and blue gives 16711680.
            return c.B * 256 * 256 + c.G * 256 + c.R;
        }
    }
}
