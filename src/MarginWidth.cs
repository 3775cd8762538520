/*
 * Holds four integer margin widths, each starting at 10 when constructed.
 */
namespace LORRATEC
{
    class MarginWidth
    {
        public int Top, Right, Bottom, Left;
        
        public MarginWidth()
        {
            Top = 10;
            Right = 10;
            Bottom = 10;
            Left = 10;
        }
    }
}
