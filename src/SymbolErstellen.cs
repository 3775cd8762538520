/*
 * Collects a name, space-separated search words, a width and height in fields, and an image picked
 * through a file dialog, and saves them as one indented UTF-8 XML document with a symbol root,
 * named after the name plus ".fgs", inside Initial_Path. BBild_Click fills Bild and the preview,
 * and BFitSize_Click reshapes the preview. BSpeichern_Click refuses to save without a name or an
 * image. After writing, it sets DialogResult to OK, which closes a form shown with ShowDialog.
 * Clear resets every input and the image so the same form can be reused.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace LORRATEC
{
    /// <summary>
    /// Symbol-Editor: erstellt aus Name, Suchbegriffen, Größe in Feldern und einem Bild eine
    /// .fgs-Datei in Initial_Path.
    /// </summary>
    public partial class SymbolErstellen : Form
    {
        /// <summary>
        /// Folder the file is written to; with "" Path.Combine gives only the file name, so the
        /// file lands in the current directory.
        /// </summary>
        public string Initial_Path = "";
        /// <summary>
        /// Null until an image is chosen; saving is refused while it is null.
        /// </summary>
        private Bitmap Bild;

        public SymbolErstellen()
        {
            InitializeComponent();
        }

        public void Clear()
        {
            tbName.Text = "";
            tbSuchbegriffe.Text = "";
            nudBreite.Value = 1;
            nudHoehe.Value = 1;
            Bild = null;
            pbVorschau.Image = null;
        }

        private void BBild_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = Language.messages_N_items["ImageFileType"] + "|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Bild = new Bitmap(openFileDialog1.FileName);
                pbVorschau.Image = Bild;
            }
        }

        /// <summary>
        /// Die Vorschau bekommt das Seitenverhältnis der Felder, so wie das Bild auf der Karte liegt.
        /// </summary>
        private void BFitSize_Click(object sender, EventArgs e)
        {
            // Value is decimal, so the divisions keep their fractions and the cast truncates the
            // smaller one: 3×2 fields give min(66.67, 100) → 66, and the preview becomes 198×132
            // pixels.
            int feld = (int)Math.Min(200 / nudBreite.Value, 200 / nudHoehe.Value);
            pbVorschau.Size = new Size((int)nudBreite.Value * feld, (int)nudHoehe.Value * feld);
        }

        private void BSpeichern_Click(object sender, EventArgs e)
        {
            if (tbName.Text == "" || Bild == null)
            {
                MessageBox.Show(Language.messages_N_items["msgNameImageMissing"], Language.messages_N_items["msgError"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The name is used unchanged as the file name, and an existing file with that name is
            // replaced.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(Path.Combine(Initial_Path, tbName.Text + ".fgs"), Encoding.UTF8);
            xmlTextWriter.Formatting = Formatting.Indented;
            xmlTextWriter.WriteStartDocument();
            xmlTextWriter.WriteStartElement("symbol");
            xmlTextWriter.WriteAttributeString("name", tbName.Text);
            xmlTextWriter.WriteAttributeString("width", nudBreite.Value.ToString());
            xmlTextWriter.WriteAttributeString("height", nudHoehe.Value.ToString());
            // Empty entries are dropped, so "alter  Tisch" with two spaces gives exactly two
            // searchword elements.
            foreach (string wort in tbSuchbegriffe.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                xmlTextWriter.WriteElementString("searchword", wort);
            // The image is stored inline as the text returned by FileFunctions.Bitmap2HexString.
            xmlTextWriter.WriteElementString("picture", FileFunctions.Bitmap2HexString(Bild));
            xmlTextWriter.WriteEndElement();
            // Closing flushes and releases the file before the form reports success.
            xmlTextWriter.Close();
            DialogResult = DialogResult.OK;
        }
    }
}
