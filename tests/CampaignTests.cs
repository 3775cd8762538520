/*
 * Tests campaigns. One test writes a campaign with two titles, an author, a colour, its texts and
 * three saved adventures with HTMLExport.WriteXML, then reads it back with Campaign.LoadFromXml
 * and checks the order and every property. Another writes a prologue page and an adventure page
 * directly and checks their neighbour links and embedded map. A third checks the sheets
 * GetPageBitmaps builds in booklet format 2. Adventures come from PrintTests.AdventureWithRemarks.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Xunit;

namespace LORRATEC.Tests
{
    public class CampaignTests
    {
        [Fact]
        public void CampaignWithAdventuresSurvivesSaveAndLoadInOrder()
        {
            // The folder name is fixed, so runs reuse it; CreateDirectory accepts an existing
            // folder and the saves overwrite the old files.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "campaigntest")).FullName;
            Campaign campaign = new Campaign("");
            campaign.SetCampaignTitle(new[] { "Die Rückkehr", "The Dark Tower" });
            campaign.Author = "Anna";
            campaign.CampaignColor = Color.FromArgb(255, 20, 40, 120);
            campaign.Prologue = "Vorher";
            campaign.Epilogue = "Nachher";
            campaign.Remarks = "Regeln";
            foreach (string title in new[] { "Tor", "Treppe", "Spitze" })
            {
                string file = Path.Combine(folder, title + ".fga");
                FantasyGame game = PrintTests.AdventureWithRemarks(title, 1);
                game.SaveToXmlFile(file);
                // AddAdventure receives the saved path together with the game built for it.
                campaign.AddAdventure(file, game);
            }
            // The assertion below expects Spitze, Tor, Treppe from Tor, Treppe, Spitze. The entry
            // at index 2 goes to index 0 and the other two move down one place in their order.
            campaign.SwapPositions(2, 0);
            string campaignFile = Path.Combine(folder, "tower.xml");

            // WriteXML returns true when the campaign was written to the document StartDocument
            // opened.
            Assert.True(HTMLExport.WriteXML(HTMLExport.StartDocument(campaignFile, "xml"), campaign));
            Campaign loaded = Campaign.LoadFromXml(campaignFile);

            Assert.Equal(new[] { "Spitze", "Tor", "Treppe" }, loaded.GetAdventures());
            Assert.Equal(campaign.adventures, loaded.adventures);
            Assert.Equal(new[] { "Die Rückkehr", "The Dark Tower" }, loaded.GetCampaignTitle());
            Assert.Equal(("Anna", "Vorher", "Nachher", "Regeln"), (loaded.Author, loaded.Prologue, loaded.Epilogue, loaded.Remarks));
            // Colours are compared as ARGB values, so differences in colour names cannot break the
            // test.
            Assert.Equal(campaign.CampaignColor.ToArgb(), loaded.CampaignColor.ToArgb());
        }

        [Fact]
        public void HtmlPagesLinkToTheirNeighboursAndShowTheMap()
        {
            // SaveToHTML ends with a message box, so the test writes its pages with the calls it makes.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "campaignhtml")).FullName;
            // The pages point at each other by bare file name, so both live in the same folder.
            string prologue = Path.Combine(folder, "00-T.html"), adventure = Path.Combine(folder, "01-T.html");

            HTMLExport.ExportStoryToHTML("Es war einmal", "T", prologue, "01-T.html", true);
            // The page gets a back link to the prologue and a forward link to 02-T.html. That file
            // is never written; only the link text is checked.
            HTMLExport.ExportAdventureToHTML(PrintTests.AdventureWithRemarks("Tor", 2), adventure, "00-T.html", "02-T.html");

            string story = File.ReadAllText(prologue), page = File.ReadAllText(adventure);
            Assert.Contains("HREF=\"01-T.html\">Weiter", story);
            Assert.Contains("HREF=\"00-T.html\">Zurück", page);
            Assert.Contains("HREF=\"02-T.html\">Weiter", page);
            Assert.Contains("SRC=\"data:image/jpg;base64,", page);
        }

        [Fact]
        public void GetPageBitmapsInFormat2GivesSheetsInBookletOrder()
        {
            Campaign campaign = new Campaign("Turm") { CampaignColor = Color.Red, Prologue = "Vorher", Epilogue = "Nachher" };

            // Umschlag, leer, Prolog, Epilog, drei leere und die Rückseite: 8 halbe Seiten.
            List<Bitmap> sheets = campaign.GetPageBitmaps(36, new RectangleF(1.5f, 1.5f, 1.5f, 1.5f), 2);

            // Eight half pages placed two to a sheet give four sheets.
            Assert.Equal(4, sheets.Count);
            // The first sheet is red near its left edge in both halves; the halves start at rows 0
            // and 1752.
            Assert.Equal(Color.Red.ToArgb(), sheets[0].GetPixel(5, 5).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), sheets[0].GetPixel(5, 1760).ToArgb());
            // Sheet 1 is blank in both halves, sheet 2 has ink only in its lower half, and sheet 3
            // only in its upper half.
            Assert.Equal(new[] { false, false }, new[] { HasInk(sheets[1], 0), HasInk(sheets[1], 1752) });
            Assert.Equal(new[] { false, true }, new[] { HasInk(sheets[2], 0), HasInk(sheets[2], 1752) });
            Assert.Equal(new[] { true, false }, new[] { HasInk(sheets[3], 0), HasInk(sheets[3], 1752) });
        }

        /// <summary>
        /// Scans a band of 1752 rows and 2480 columns from top on a 6-pixel grid, and returns true
        /// at the first sample darker than brightness 0.5. Marks thinner than the grid can fall
        /// between samples.
        /// </summary>
        private static bool HasInk(Bitmap sheet, int top)
        {
            for (int y = top; y < top + 1752; y += 6)
                for (int x = 0; x < 2480; x += 6)
                    if (sheet.GetPixel(x, y).GetBrightness() < 0.5f) return true;
            return false;
        }
    }
}
