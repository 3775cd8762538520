/*
 * Tests saving an adventure and reading it back, its HTML export, opening it from the recent list,
 * rejecting a file that is not an adventure, and copying the map to the clipboard. MakeAdventure
 * builds the shared fixture: descriptions, a 12×10 map, one group "Keller" with two rooms, three
 * remarks that use letter A twice, and one coloured field. The main window's private handlers and
 * fields are reached through the reflection helpers at the end. ClosingMessageBoxes lets calls
 * that open a modal form finish without a user. LORRATECStats is static, so every test sets the
 * values it relies on, such as Programmpfad and gesichert, before it acts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LORRATEC.Tests
{
    public class AdventureFileTests
    {
        private static FantasyGame MakeAdventure()
        {
            LORRATECStats.RoomGroups = new ComboBox();
            FantasyGame game = new FantasyGame(new Point(12, 10));
            game.Descriptions.Title = "Die Gruft";
            game.Descriptions.Introduction = "Es war einmal";
            game.Descriptions.AdditionalRemarks = "Fallen";
            game.Descriptions.WanderingMonster = "Ork";
            Roomgroup group = new Roomgroup("Keller", game.Settings);
            game.Map.Roomgroups.Add(group);
            // The first point is the size and the second the position, so this room is 3×2 at
            // (1,1). The second room sits at (5,4), and after reloading the test expects it at
            // index 1 of the group.
            game.Map.AddRoom(new FO_Room(new Point(3, 2), new Point(1, 1), Color.Red, game.Settings), group);
            game.Map.AddRoom(new FO_Room(new Point(2, 2), new Point(5, 4), Color.Blue, game.Settings), group);
            // B is added first and A twice, with "Falle" before "zweite". GetRemarks must keep one
            // entry per letter with its first explanation.
            game.Map.AddRemark(new FO_Remark("B", new Point(2, 2), game.Settings) { Erklaerung = "Schatz" });
            game.Map.AddRemark(new FO_Remark("A", new Point(6, 5), game.Settings) { Erklaerung = "Falle" });
            game.Map.AddRemark(new FO_Remark("A", new Point(7, 5), game.Settings) { Erklaerung = "zweite" });
            // Only this field is coloured; an untouched field reads back as Gray after loading.
            game.Map.SetColor(new Point(4, 3), Color.Green);
            return game;
        }

        private static string TempFile(string ext)
        {
            // A Guid name makes every call unique; NewMainForm passes "" and uses the result as a
            // folder.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ext);
        }

        [Fact]
        public void AdventureSurvivesSaveAndLoad()
        {
            FantasyGame game = MakeAdventure();
            // Suchpfad is set before the symbol is made, so the symbol file lies under the search
            // path, in its "Moebel" subfolder.
            LORRATECStats.Suchpfad = SymbolTests.NeuerOrdner();
            string symbolFile = SymbolTests.SymbolMitEditor(Path.Combine(LORRATECStats.Suchpfad, "Moebel"), "Tisch");
            game.Map.Objects.Add(new FO_Symbol(symbolFile, new Point(8, 1), game.Settings));
            game.Map.AddText("Schatz", 30, new Point(1, 8));
            string file = TempFile(".fga");

            game.SaveToXmlFile(file);
            FantasyGame back = FantasyGame.LoadFromXmlFile(file, null);

            Assert.Equal("Die Gruft", back.Descriptions.Title);
            Assert.Equal("Es war einmal", back.Descriptions.Introduction);
            Assert.Equal("Fallen", back.Descriptions.AdditionalRemarks);
            Assert.Equal("Ork", back.Descriptions.WanderingMonster);
            Assert.Equal(new Point(12, 10), back.Settings.MapSize);
            // The group is looked up by name, not by its index in the reloaded list.
            Roomgroup keller = null;
            for (int i = 0; i < back.Map.Roomgroups.Count; i++)
                if (back.Map.Roomgroups[i].Name == "Keller") keller = back.Map.Roomgroups[i];
            Assert.Equal(2, keller.FieldObjects.Count);
            Assert.Equal(new Point(5, 4), ((FO_Room)keller.FieldObjects[1]).FeldPosition);
            // Colours are compared as ARGB values because Color equality also compares the
            // known-colour name, which a colour read back from a number lacks.
            Assert.Equal(Color.Blue.ToArgb(), ((FO_Room)keller.FieldObjects[1]).Color.ToArgb());
            Assert.Equal(game.GetRemarks(), back.GetRemarks());
            // Five objects: the symbol, the three remarks and the text. The reloaded list has the
            // symbol first and the text last.
            Assert.Equal(5, back.Map.Objects.Count);
            FO_Symbol symbol = (FO_Symbol)back.Map.Objects.GetObjectAtIndex(0);
            Assert.Equal("Tisch", symbol.Name);
            Assert.Equal(new Point(8, 1), symbol.FeldPosition);
            Assert.Equal("Schatz", ((FO_FieldText)back.Map.Objects.GetObjectAtIndex(4)).Text);
            Assert.Equal(Color.Green.ToArgb(), back.Map.FieldColors[4, 3].ToArgb());
            Assert.Equal(Color.Gray.ToArgb(), back.Map.FieldColors[0, 0].ToArgb());
        }

        [Fact]
        public void GetRemarksGivesEachLetterOnceWithItsFirstExplanation()
        {
            SortedDictionary<string, string> remarks = MakeAdventure().GetRemarks();

            // SortedDictionary orders its keys, so A comes before B even though B was added first.
            Assert.Equal(new[] { "A", "B" }, remarks.Keys);
            Assert.Equal("Falle", remarks["A"]);
            Assert.Equal("Schatz", remarks["B"]);
        }

        [Fact]
        public void HtmlHoldsTitleRemarksAndMapPicture()
        {
            string file = TempFile(".html");

            HTMLExport.ExportAdventureToHTML(MakeAdventure(), file);

            string html = File.ReadAllText(file);
            Assert.Contains("Die Gruft", html);
            Assert.Contains("Schatz", html);
            Assert.Contains("Falle", html);
            // The map is embedded in the page as a base64 JPEG data URI, not as a separate file.
            Assert.Contains("data:image/jpg;base64,", html);
        }

        [Fact]
        public void RecentEntryOpensItsAdventure()
        {
            string file = TempFile(".fga");
            MakeAdventure().SaveToXmlFile(file);
            MainForm form = NewMainForm();
            LORRATECStats.gesichert = true;

            // The sender is a menu item whose Text is the file path, as a recent-files entry would
            // carry it.
            Invoke(form, "VMIRecentlyUsed_Click", new ToolStripMenuItem(file), EventArgs.Empty);

            Assert.Equal("Die Gruft", Field<TextBox>(form, "tbTitel").Text);
            Assert.Equal("Ork", Field<TextBox>(form, "tbRoaming").Text);
            form.Dispose();
        }

        [Fact]
        public void FileThatIsNoAdventureKeepsTheCurrentOneAndStaysOutOfTheRecentList()
        {
            string file = TempFile(".fga");
            // Well-formed XML, but without any adventure content.
            File.WriteAllText(file, "<kein/>");
            MainForm form = NewMainForm();
            FantasyGame game = MakeAdventure();
            // The current game is set through reflection so the test can later check that it is
            // still the same object.
            typeof(MainForm).GetField("actualGame", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, game);
            ComboBox groups = Field<ComboBox>(form, "cbGroupList");
            // The group list is seeded so the test can show that the failed open leaves it
            // untouched.
            groups.Items.Add("Keller");
            Field<OpenFileDialog>(form, "openFileDialog1").FileName = file;
            LORRATECStats.gesichert = true;

            // Runs inside ClosingMessageBoxes so a modal form the failed open shows gets closed
            // and the call returns.
            ClosingMessageBoxes(() => typeof(MainForm).GetMethod("OpenAdventureFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));

            Assert.Same(game, Field<FantasyGame>(form, "actualGame"));
            Assert.DoesNotContain(file, LORRATECStats.RecentlyUsedFiles);
            Assert.Equal(new[] { "Keller" }, groups.Items.Cast<string>());
            form.Dispose();
        }

        [Fact]
        public void ClipboardGetsTheMapPicture()
        {
            MainForm form = NewMainForm();
            typeof(MainForm).GetField("actualGame", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, MakeAdventure());
            // Text is put on the clipboard first, so ContainsImage can only be true if the handler
            // replaced it.
            Clipboard.SetText("leer");

            Invoke(form, "TsmiCopyToClipboard_Click", form, EventArgs.Empty);

            // Mono's X11 clipboard tells that it holds an image but gives no image back.
            Assert.True(Clipboard.ContainsImage());
            form.Dispose();
        }

        /// <summary>
        /// Eine Meldung, die action zeigt, schließt ein Timer, sobald sie offen ist.
        /// </summary>
        internal static void ClosingMessageBoxes(Action action)
        {
            // A Forms timer ticks on the UI thread, and only while a message loop runs. A modal
            // form's own loop keeps it ticking while action is blocked. Every 200 ms it closes the
            // first modal form it finds.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.Close(); break; } };
            timer.Start();
            action();
            // Disposing stops the timer so it cannot close forms that later tests open.
            timer.Dispose();
        }

        private static MainForm NewMainForm()
        {
            // Each window gets a new, empty temp folder as its program path.
            LORRATECStats.Programmpfad = Directory.CreateDirectory(TempFile("")).FullName;
            return new MainForm();
        }

        private static void Invoke(MainForm form, string name, object sender, EventArgs e)
        {
            // Private handlers are called with a sender and EventArgs, as a click would call them.
            typeof(MainForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { sender, e });
        }

        private static T Field<T>(MainForm form, string name)
        {
            // A wrong field name makes GetField return null, and GetValue then throws.
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }
    }
}
