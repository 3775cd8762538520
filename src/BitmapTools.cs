/*
 * Computes the factor that shrinks a size to fit inside a target size, by default 2480 by 1753.
 */
using System;
using System.Drawing;

namespace LORRATEC
{
    public class BitmapTools
    {

        public static double GetOptScale(Bitmap plan)
        {
            return GetOptScale(plan.Size, new Size(2480, 1753));
        }

        public static double GetOptScale(Size SourceSize, Size TargetSize)
        {
            // Scaling nach max. DIN A4
            double xScale = (double)TargetSize.Width / SourceSize.Width;
            double yScale = (double)TargetSize.Height / SourceSize.Height;

            // The smaller axis ratio wins and is capped at 1, so nothing is enlarged. For example,
            // 4960 by 1000 gives x 0.5 and y 1.753, so the result is 0.5.
            return Math.Min(1, Math.Min(yScale, xScale));
        }
    }
}
