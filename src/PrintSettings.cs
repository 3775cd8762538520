/*
 * Keeps process-wide print options as static properties: paper size, printer name, orientation,
 * margins, and a distance with a flag for whether the user's value applies. The page constants
 * scale with CM: A4 width 2520 is 21 times 120.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace LORRATEC
{
    public static class PrintSettings
    {
        const int CM = 120;
        const int A4PixelWidth = 2520;
        const int A4PixelHeight = 3564;
        const int A5PixelWidth = 1782;
        const int A5PixelHeight = 2520;
        private const double PT = 4;

        const float STANDARDMARGIN = 120;
        

        #region Properties
        /// <summary>
        /// PaperFormat starts as 0 x 0 until set.
        /// </summary>
        private static Size paperFormat = new Size(0, 0);
        public static Size PaperFormat
        {
            get { return paperFormat; }
            set { paperFormat = value; }
        }

        private static string printerName = "";
        public static string PrinterName
        {
            get { return printerName; }
            set { printerName = value; }
        }

        private static bool landscape = false;
        public static bool Landscape
        {
            get { return landscape; }
            set { landscape = value; }
        }

        /// <summary>
        /// All four fields of the rectangle start at STANDARDMARGIN, one CM each; Distance starts
        /// at twice that, 240.
        /// </summary>
        private static RectangleF margins = new RectangleF(STANDARDMARGIN, STANDARDMARGIN, STANDARDMARGIN, STANDARDMARGIN);
        public static RectangleF Margins
        {
            get { return margins; }
            set { margins = value; }
        }

        private static float distance = 2*STANDARDMARGIN;
        public static float Distance
        {
            get { return distance; }
            set { distance = value; }
        }


        private static bool useUserDistance = false;
        public static bool UseUserDistance
        {
            get { return useUserDistance; }
            set { useUserDistance = value; }
        }


        #endregion





    }

    

}
