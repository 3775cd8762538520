using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.IO;
using System.Linq;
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
            doc.Load(new MemoryStream((byte[])Properties.Resources.ResourceManager.GetObject("original")));
            FantasyGame game = new FantasyGame();
            game.Map = Map.LoadFromXmlFile(doc, game, null);
            game.Descriptions.Title = title;
            game.Descriptions.Introduction = string.Concat(Enumerable.Repeat("Die Helden steigen in die Gruft hinab. ", 20));
            for (int i = 0; i < count; i++)
            {
                FO_Remark remark = new FO_Remark(((char)('A' + i)).ToString(), new Point(2 + i, 3), game.Settings);
                remark.Erklaerung = string.Concat(Enumerable.Repeat("Knochen, ein rostiger Schild und zwanzig Goldstücke. ", 8));
                game.Map.AddRemark(remark);
            }
            return game;
        }

        [Fact]
        public void PrintParagraphsReturnsTheRestOfALongTextAndNothingOfAShortOne()
        {
            Bitmap page = new Bitmap(2480, 3505);
            Graphics graphics = Graphics.FromImage(page);
            RectangleF borders = new RectangleF(1.5f, 1.5f, 1.5f, 1.5f);
            string text = string.Join("\n", Enumerable.Repeat("Ein Absatz mit einigen Wörtern, die umbrochen werden müssen, weil die Zeile voll ist.", 200));

            string rest = TextToBitmap.PrintParagraphs(text, 36, graphics, borders, page.Size, "Gaze");

            Assert.NotEqual("", rest);
            Assert.True(rest.Length < text.Length);
            Assert.EndsWith(rest, text);
            Assert.Equal("", TextToBitmap.PrintParagraphs("Kurz.\nNoch ein Absatz.", 36, graphics, borders, page.Size, "Gaze"));
        }

        [Theory]
        [InlineData(0, 2480, 3505)]
        [InlineData(1, 2480, 1752)]
        public void GetPageBitmapsGivesPagesOfTheFormatsSize(int format, int width, int height)
        {
            FantasyGame game = AdventureWithRemarks("Die Gruft", 16);

            var pages = game.GetPageBitmaps(36, new RectangleF(1.5f, 1.5f, 1.5f, 1.5f), format);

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

            Assert.Empty(preview.GetPreviewPageInfo());
        }

        /// <summary>
        /// Needs a printer queue (Mono reads the paper size only from an installed printer);
        /// .ci/run sets up a dummy one.
        /// </summary>
        [Fact]
        public void PrintPreviewRunsRemarksThatDoNotFitOntoPageTwo()
        {
            LORRATECStats.Programmpfad = AppDomain.CurrentDomain.BaseDirectory;
            MainForm form = new MainForm();
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(MainForm).GetField("actualGame", flags).SetValue(form, AdventureWithRemarks("Die Gruft", 8));
            PrintDocument document = (PrintDocument)typeof(MainForm).GetField("printDocument1", flags).GetValue(form);
            PreviewPrintController controller = new PreviewPrintController();
            document.PrintController = controller;

            typeof(MainForm).GetMethod("PrepareToPrint", flags).Invoke(form, new object[] { "" });
            document.Print();

            Assert.Equal(2, controller.GetPreviewPageInfo().Length);
        }
    }
}
