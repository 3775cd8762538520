/*
 * Tests printing an adventure. AdventureWithRemarks builds a game from the embedded "original"
 * board and pads it with long repeated texts. The tests check that TextToBitmap.PrintParagraphs
 * returns the text it could not fit and that GetPageBitmaps yields pages of the format's pixel
 * size. Preview reaches private MainForm members by reflection, swaps in a PreviewPrintController
 * and prints on its own thread, so the tests can count the preview pages and inspect their
 * bitmaps. One test checks that the print button of PrintOptions does not render into a preview
 * controller left on the document.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using Xunit;

namespace LORRATEC.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// Ein Abenteuer auf dem Originalbrett mit so vielen langen Bemerkungen, dass sie über eine
        /// Seite hinausgehen.
        /// </summary>
        internal static FantasyGame AdventureWithRemarks(string title, int count)
        {
            XmlDocument doc = new XmlDocument();
            // The resource is read as a byte array and parsed as XML; the map is then built from
            // it for this game.
            doc.Load(new MemoryStream((byte[])Properties.Resources.ResourceManager.GetObject("original")));
            FantasyGame game = new FantasyGame();
            game.Map = Map.LoadFromXmlFile(doc, game, null);
            game.Descriptions.Title = title;
            // Twenty repeats give an introduction long enough to take real space on the first
            // page.
            game.Descriptions.Introduction = string.Concat(Enumerable.Repeat("Die Helden steigen in die Gruft hinab. ", 20));
            for (int i = 0; i < count; i++)
            {
                // Each remark is named by a letter counting from 'A' and placed one field further
                // right, so count 3 gives A at (2,3), B at (3,3) and C at (4,3).
                FO_Remark remark = new FO_Remark(((char)('A' + i)).ToString(), new Point(2 + i, 3), game.Settings);
                // Eight repeats per explanation make every remark several lines long, so a handful
                // of remarks already overflows a page.
                remark.Erklaerung = string.Concat(Enumerable.Repeat("Knochen, ein rostiger Schild und zwanzig Goldstücke. ", 8));
                game.Map.AddRemark(remark);
            }
            return game;
        }

        [Fact]
        public void PrintParagraphsReturnsTheRestOfALongTextAndNothingOfAShortOne()
        {
            // 2480 x 3505 is the page size the theory below expects for format 0, so the text is
            // laid out on a full page.
            Bitmap page = new Bitmap(2480, 3505);
            Graphics graphics = Graphics.FromImage(page);
            RectangleF borders = new RectangleF(1.5f, 1.5f, 1.5f, 1.5f);
            // Two hundred identical paragraphs cannot fit on one page, so part of the text must
            // come back.
            string text = string.Join("\n", Enumerable.Repeat("Ein Absatz mit einigen Wörtern, die umbrochen werden müssen, weil die Zeile voll ist.", 200));

            string rest = TextToBitmap.PrintParagraphs(text, 36, graphics, borders, page.Size, "Gaze");

            Assert.NotEqual("", rest);
            Assert.True(rest.Length < text.Length);
            // Together with the two lines above, this shows the result is a non-empty proper tail
            // of the input, the part left for the next page.
            Assert.EndsWith(rest, text);
            // Text that fits is printed whole and leaves an empty rest.
            Assert.Equal("", TextToBitmap.PrintParagraphs("Kurz.\nNoch ein Absatz.", 36, graphics, borders, page.Size, "Gaze"));
        }

        [Theory]
        [InlineData(0, 2480, 3505)]
        [InlineData(1, 2480, 1752)]
        public void GetPageBitmapsGivesPagesOfTheFormatsSize(int format, int width, int height)
        {
            FantasyGame game = AdventureWithRemarks("Die Gruft", 16);

            var pages = game.GetPageBitmaps(36, new RectangleF(1.5f, 1.5f, 1.5f, 1.5f), format);

            // Sixteen remarks overflow a single page, so each page size is checked on several
            // pages.
            Assert.True(pages.Count > 1);
            Assert.All(pages, p => Assert.Equal(new Size(width, height), p.Size));
        }

        [Fact]
        public void PrintAfterAPreviewGoesToThePrinterNotIntoThePreview()
        {
            PrintOptions options = new PrintOptions { printFantasyGame = true, actualGame = AdventureWithRemarks("Die Gruft", 2) };
            // Shown, the dialog takes its paper size.
            options.Show();
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            ((System.Windows.Forms.TextBox)typeof(PrintOptions).GetField("tbDrucker", flags).GetValue(options)).Text = new PrinterSettings().PrinterName;
            PrintDocument document = (PrintDocument)typeof(PrintOptions).GetField("pdPages", flags).GetValue(options);
            // Under Mono the preview dialog leaves its controller on the document.
            PreviewPrintController preview = new PreviewPrintController();
            document.PrintController = preview;

            typeof(PrintOptions).GetMethod("BDrucken_Click", flags).Invoke(options, new object[] { null, EventArgs.Empty });
            options.Close();

            // An empty preview proves the pages were not rendered through the controller that had
            // been left on the document.
            Assert.Empty(preview.GetPreviewPageInfo());
        }

        /// <summary>
        /// Druckt das Abenteuer in die Vorschau und gibt ihre Seiten. Braucht eine Druckerwarteschlange
        /// (Mono liest die Papiergröße nur von einem installierten Drucker); .ci/run richtet eine ein.
        /// Ein Druck, der nicht endet, hört nach grenze Seiten auf oder wird nach einer Minute
        /// abgebrochen.
        /// </summary>
        private static PreviewPageInfo[] Preview(FantasyGame game, int grenze)
        {
            LORRATECStats.Programmpfad = AppDomain.CurrentDomain.BaseDirectory;
            MainForm form = new MainForm();
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // The game is put straight into the form's private field, so no loading through the
            // user interface is needed.
            typeof(MainForm).GetField("actualGame", flags).SetValue(form, game);
            PrintDocument document = (PrintDocument)typeof(MainForm).GetField("printDocument1", flags).GetValue(form);
            PreviewPrintController controller = new PreviewPrintController();
            document.PrintController = controller;
            int seiten = 0;
            // Counts the pages and clears HasMorePages from the grenze-th page on; with grenze 20,
            // a print that never ends stops after 20 pages.
            document.PrintPage += (s, e) => { if (++seiten >= grenze) e.HasMorePages = false; };

            typeof(MainForm).GetMethod("PrepareToPrint", flags).Invoke(form, new object[] { "" });
            // Printing runs on its own thread so a print that hangs can be stopped by the timeout
            // below.
            Thread druck = new Thread(() => document.Print());
            druck.Start();
            // After 60000 ms (one minute) the thread is aborted and the test fails, not blocked.
            if (!druck.Join(60000)) { druck.Abort(); Assert.Fail("Der Druck endet nicht."); }
            return controller.GetPreviewPageInfo();
        }

        [Fact]
        public void PrintPreviewRunsRemarksThatDoNotFitOntoPageTwo()
        {
            // Eight remarks do not fit beside the introduction on page one and run onto exactly
            // one more page.
            Assert.Equal(2, Preview(AdventureWithRemarks("Die Gruft", 8), 20).Length);
        }

        /// <summary>
        /// Symbolzeilen und Absätze, die über das Seitenende laufen, gehen auf der nächsten Seite
        /// weiter; unter dem unteren Rand steht auf den Folgeseiten nichts.
        /// </summary>
        [Theory]
        [InlineData(600, 0, 4)]
        [InlineData(0, 100, 4)]
        public void RemarksPastThePageEndGoOnOnTheNextPage(int symbolZeilen, int absaetze, int seitenzahl)
        {
            FantasyGame game = AdventureWithRemarks("Die Gruft", 1);
            // One case writes a bracketed list of 600 "6" entries and the other 100 separate
            // lines; both cases end with 60 words, so the remarks run past two page ends.
            game.Descriptions.AdditionalRemarks = "Anfang " + (symbolZeilen > 0 ? "[" + string.Join(",", Enumerable.Repeat("6", symbolZeilen)) + "] " : "")
                + string.Concat(Enumerable.Repeat("Zeile" + Environment.NewLine, absaetze))
                + string.Join(" ", Enumerable.Range(1, 60).Select(i => "Nachwort" + i));

            PreviewPageInfo[] pages = Preview(game, 20);

            Assert.Equal(seitenzahl, pages.Length);
            // Only the follow-on pages are checked, since these are where the overflowing text
            // goes on.
            foreach (PreviewPageInfo page in pages.Skip(1))
            {
                Bitmap bild = (Bitmap)page.Image;
                // 50 is the default bottom margin.
                for (int y = bild.Height - 50; y < bild.Height; y++)
                    for (int x = 0; x < bild.Width; x++)
                        Assert.True(bild.GetPixel(x, y).GetBrightness() > 0.5f, "Tinte bei " + x + "," + y);
            }
        }

        [Fact]
        public void ALastRemarkTooLongForThePageGoesOnOnTheNextPages()
        {
            FantasyGame game = AdventureWithRemarks("Die Gruft", 1);
            // A second remark with 300 repeats of the sentence is far longer than one page and
            // must be split over further pages.
            game.Map.AddRemark(new FO_Remark("Z", new Point(9, 3), game.Settings) { Erklaerung = string.Concat(Enumerable.Repeat("Knochen, ein rostiger Schild und zwanzig Goldstücke. ", 300)) });

            Assert.Equal(4, Preview(game, 20).Length);
        }

        /// <summary>
        /// Ein Wort, breiter als die Zeile, steht allein auf seiner Zeile, in der Einleitung wie in
        /// den Bemerkungen, und der Druck endet.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AWordWiderThanTheLineIsPrintedAndThePrintEnds(bool inEinleitung)
        {
            FantasyGame game = AdventureWithRemarks("Die Gruft", 2);
            // Fifteen copies of a 13-letter word with no space make one word of 195 letters, wider
            // than any line.
            string wort = string.Concat(Enumerable.Repeat("Gruftwaechter", 15));
            if (inEinleitung) game.Descriptions.Introduction += wort + " Ende.";
            else game.Descriptions.AdditionalRemarks = "Vorne " + wort + " hinten.";

            // Exactly two pages also shows the print ended by itself and was not cut off by the
            // 20-page limit.
            Assert.Equal(2, Preview(game, 20).Length);
        }
    }
}
