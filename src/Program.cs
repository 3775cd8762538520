using System;
using System.IO;
using System.Windows.Forms;

namespace LORRATEC
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // MainForms Konstruktor liest den Programmpfad (Suchpfad der Symbole).
            LORRATECStats.Programmpfad = Path.GetDirectoryName(Application.ExecutablePath);
            // Die gespeicherte Sprache gilt schon für SetLanguage im Konstruktor von MainForm.
            LORRATECStats.language_code = Properties.Settings.Default.Language;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
