/*
 * Info dialog with the product name and version; its one button both accepts and cancels.
 */
using System.Windows.Forms;

namespace LORRATEC
{
    public partial class InfoForm : Form
    {
        public InfoForm()
        {
            InitializeComponent();
        }
    }
}
