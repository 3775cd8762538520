/*
 * A field object with a color whose setter repaints it. Rotate(count) runs the subclass's
 * single-step Rotate count times and then repaints once, so a zero or negative count only
 * repaints.
 */
using System.Drawing;

namespace LORRATEC
{
    public abstract class FO_Rotatable : FieldObject
    {
        protected Color color;

        public Color Color
        {
            get { return color; }
            set
            {
                this.color = value;
                this.Repaint();
            }
        }

        public void Rotate(int count)
        {
            for (int i = 0; i < count; i++)
            {
                this.Rotate();
            }
            this.Repaint();
        }

        public abstract void Rotate();
    }
}
