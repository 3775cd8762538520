using System.Windows.Forms;

namespace LORRATEC
{
    /// <summary>
    /// Eingabe der Erläuterung zu einem Bemerkungsbuchstaben.
    /// </summary>
    public partial class Remarks : Form
    {
        public Remarks()
        {
            InitializeComponent();
        }
    }
}
