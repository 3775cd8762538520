/*
 * Empty form whose constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace LORRATEC
{
    public partial class Spielfeld : Form
    {
        public Spielfeld()
        {
            InitializeComponent();
        }
    }
}
