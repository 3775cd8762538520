namespace LORRATEC
{
    /// <summary>
    /// Breite und Höhe mit Nachkommastellen, z.B. ein Papierformat in 1/100 Zoll.
    /// </summary>
    public class DecPoint
    {
        public double Width;
        public double Height;

        public DecPoint(double width, double height)
        {
            Width = width;
            Height = height;
        }
    }
}
