using System;
using System.Windows.Forms;

namespace LORRATEC
{
    public partial class SymbolErstellen : Form
    {
        public string Initial_Path = "";

        public SymbolErstellen()
        {
        }

        public void Form7_Clear()
        {
            throw new NotImplementedException();
        }
    }
}
