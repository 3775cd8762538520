using System.Windows.Forms;

namespace LORRATEC
{
    public partial class PrintOptions : Form
    {
        public bool printFantasyGame;
        public bool landscape;
        public bool userDefined;
        public Campaign campaign;
        public FantasyGame actualGame;
        public string drucker = "";
        /// <summary>
        /// Papierformat und Ränder in 1/100 Zoll, A4 ist 827 x 1169.
        /// </summary>
        public DecPoint papierFormat = new DecPoint(827, 1169);
        public float rand_links = 50, rand_rechts = 50, rand_oben = 50, rand_unten = 50, abstand = 50;

        public PrintOptions()
        {
        }
    }
}
