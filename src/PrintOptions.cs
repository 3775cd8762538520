/*
 * Keeps the print settings in public fields and copies them into the spin boxes and check boxes
 * when the form is shown, then back when it closes. Preview and print first build the page bitmaps
 * from either the fantasy game or the campaign. The print document events then go through those
 * bitmaps in order, with pageIndex as the shared position. BeginPrint resets it, QueryPageSettings
 * sets the sheet for the current bitmap, and PrintPage draws that bitmap and advances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace LORRATEC
{
    public partial class PrintOptions : Form
    {
        /// <summary>
        /// Chooses the page source in GetPages: true uses actualGame, false uses campaign, so that
        /// object must be set before preview or print.
        /// </summary>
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
        /// <summary>
        /// These values go into the spin boxes when the form is shown and are read back when it
        /// closes.
        /// </summary>
        public float rand_links = 50, rand_rechts = 50, rand_oben = 50, rand_unten = 50, abstand = 50;

        /// <summary>
        /// Die Seitenbilder für Vorschau und Druck, ein Bild je Blatt.
        /// </summary>
        private List<Bitmap> pages;
        /// <summary>
        /// Index of the next bitmap to print. Only PrintPage advances it.
        /// </summary>
        private int pageIndex;

        public PrintOptions()
        {
            InitializeComponent();
            cbFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// Die Einträge hängen von der Sprache ab; nach jedem Sprachwechsel neu gefüllt, das
        /// gewählte Format bleibt.
        /// </summary>
        public void Fill_cbFormat_items_selectedLanguage()
        {
            // Clear resets the selection, so the index is saved first. The three items must stay
            // in this order because the index is passed on as the format number.
            int format = cbFormat.SelectedIndex;
            cbFormat.Items.Clear();
            cbFormat.Items.Add(Language.messages_N_items["ddtextFormatPortrait"]);
            cbFormat.Items.Add(Language.messages_N_items["ddtextFormatLandscapeHalf"]);
            cbFormat.Items.Add(Language.messages_N_items["ddtextFormatBooklet"]);
            cbFormat.SelectedIndex = format;
        }

        private void PrintOptions_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires on hiding, and nothing is copied then. Setting a spin box
            // Value outside its Minimum and Maximum throws.
            if (!Visible) return;
            tbDrucker.Text = drucker;
            nudPapierBreite.Value = (decimal)papierFormat.Width;
            nudPapierHoehe.Value = (decimal)papierFormat.Height;
            cbLandscape.Checked = landscape;
            cbUserDefined.Checked = userDefined;
            nudRandLinks.Value = (decimal)rand_links;
            nudRandRechts.Value = (decimal)rand_rechts;
            nudRandOben.Value = (decimal)rand_oben;
            nudRandUnten.Value = (decimal)rand_unten;
            nudAbstand.Value = (decimal)abstand;
        }

        /// <summary>
        /// Runs on every close, including cancel, so the edited values always reach the fields.
        /// </summary>
        private void PrintOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            drucker = tbDrucker.Text;
            papierFormat = new DecPoint((double)nudPapierBreite.Value, (double)nudPapierHoehe.Value);
            landscape = cbLandscape.Checked;
            userDefined = cbUserDefined.Checked;
            rand_links = (float)nudRandLinks.Value;
            rand_rechts = (float)nudRandRechts.Value;
            rand_oben = (float)nudRandOben.Value;
            rand_unten = (float)nudRandUnten.Value;
            abstand = (float)nudAbstand.Value;
        }

        private void GetPages()
        {
            // One margin value is used for all four sides; nudRand 50 gives (50, 50, 50, 50).
            float rand = (float)nudRand.Value;
            RectangleF borders = new RectangleF(rand, rand, rand, rand);
            // The game gets the font size as a float, while the campaign gets it truncated to int,
            // so 10.5 becomes 10.
            if (printFantasyGame)
                pages = actualGame.GetPageBitmaps((float)nudSchriftgroesse.Value, borders, cbFormat.SelectedIndex);
            else
                pages = campaign.GetPageBitmaps((int)nudSchriftgroesse.Value, borders, cbFormat.SelectedIndex);
        }

        private void BVorschau_Click(object sender, EventArgs e)
        {
            // The pages are rebuilt on every click, so the preview shows the current settings.
            GetPages();
            ppdPages.ShowDialog();
        }

        private void BDrucken_Click(object sender, EventArgs e)
        {
            GetPages();
            // Eine Vorschau lässt ihren PrintController am Dokument; der Standard druckt wieder.
            pdPages.PrintController = new StandardPrintController();
            // Druckfehler, auch ein unbekannter Drucker, werden gemeldet statt das Programm zu beenden.
            try
            {
                pdPages.PrinterSettings.PrinterName = tbDrucker.Text;
                pdPages.Print();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void PdPages_BeginPrint(object sender, PrintEventArgs e)
        {
            // Each preview or print run starts again at the first bitmap.
            pageIndex = 0;
        }

        private void PdPages_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Querformatige Seitenbilder (Format 1) kommen quer aufs Blatt.
            e.PageSettings.PaperSize = new PaperSize("", (int)nudPapierBreite.Value, (int)nudPapierHoehe.Value);
            // The paper size is given in hundredths of an inch, truncated to int. A 1169 x 827
            // bitmap is wider than tall, so the sheet becomes landscape.
            e.PageSettings.Landscape = pages[pageIndex].Width > pages[pageIndex].Height;
        }

        private void PdPages_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Das Bild behält sein Seitenverhältnis, auch wenn das Blatt nicht quer kommt.
            double scale = BitmapTools.GetOptScale(pages[pageIndex].Size, e.PageBounds.Size);
            // The drawn size is the bitmap size times scale, truncated, and drawing starts at the
            // top left of the page bounds. For example, 2000 x 1000 at scale 0.5 is drawn as 1000
            // x 500.
            e.Graphics.DrawImage(pages[pageIndex], e.PageBounds.X, e.PageBounds.Y, (int)(pages[pageIndex].Width * scale), (int)(pages[pageIndex].Height * scale));
            pageIndex++;
            // Printing stops after the last bitmap in the list.
            e.HasMorePages = pageIndex < pages.Count;
        }
    }
}
