/*
 * Tests the static Language class. The main window's private SetLanguage switches controls, menus,
 * messages and colour names between English and German. findLanguages offers one menu entry per
 * language file. A language file in a "Sprachen" subfolder that contains XML comments is found and
 * applied. The language state is static: languages, messages_N_items and language_code. So tests
 * clear the dictionary before listing, and the subfolder test restores the output folder and
 * German at its end.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LORRATEC.Tests
{
    public class LanguageTests
    {
        // Language finds "lang_xx.xml" under Programmpfad; the build copies the program's language
        // files into the test output folder.
        private static void UseTestOutputFolder()
        {
            // Both the working directory and Programmpfad are reset, because the subfolder test
            // moves both elsewhere.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            LORRATECStats.Programmpfad = AppDomain.CurrentDomain.BaseDirectory;
        }

        private static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        [Fact]
        public void SwitchingLanguageTranslatesControlsMenusMessagesAndColours()
        {
            UseTestOutputFolder();
            using (MainForm form = new MainForm())
            {
                MethodInfo setLanguage = typeof(MainForm).GetMethod("SetLanguage", BindingFlags.NonPublic | BindingFlags.Instance);
                ClrComboBox colours = Field<ClrComboBox>(form, "clrComboBox1");

                // language_code must be set before SetLanguage, which reads it.
                LORRATECStats.language_code = "en";
                setLanguage.Invoke(form, null);
                Assert.Equal("Create room", Field<Button>(form, "bCreateRoom").Text);
                Assert.Equal("Exit", Field<ToolStripMenuItem>(form, "tsmiExit").Text);
                Assert.Equal("Changes will be lost. Continue?", Language.messages_N_items["msgChangesLost"]);
                // The colour combo's names change with the language too.
                Assert.Contains("White", colours.Items.Cast<string>());

                LORRATECStats.language_code = "de";
                setLanguage.Invoke(form, null);
                Assert.Equal("Raum erstellen", Field<Button>(form, "bCreateRoom").Text);
                Assert.Equal("Beenden", Field<ToolStripMenuItem>(form, "tsmiExit").Text);
                Assert.Equal("Änderungen gehen verloren. Fortfahren?", Language.messages_N_items["msgChangesLost"]);
                // Exactly 13 German names show the colour list was replaced, not appended to.
                Assert.Equal(13, colours.Items.Count);
                Assert.Contains("Weiß", colours.Items.Cast<string>());
            }
        }

        [Fact]
        public void FindLanguagesListsBothFiles()
        {
            UseTestOutputFolder();
            // Entries left by another test, such as Testisch, would otherwise add menu items.
            Language.languages.Clear();
            ToolStripMenuItem menu = new ToolStripMenuItem();

            Language.findLanguages(menu, (s, e) => { });

            // Sorted before comparing, because the order in which files are found is not fixed.
            Assert.Equal(new[] { "Deutsch", "English" }, menu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(t => t));
            // The dictionary maps a display name to a language code.
            Assert.Equal("en", Language.languages["English"]);
        }

        [Fact]
        public void LanguageFileInASubfolderWithCommentsIsOfferedAndChosen()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(folder, "Sprachen"));
            // A minimal file: the language element gives the display name, and one item translates
            // tsmiExit. The comments between the elements must be skipped.
            File.WriteAllText(Path.Combine(folder, "Sprachen", "lang_tt.xml"),
                "<lang><!-- Test --><language name=\"Testisch\"/><!-- Menü --><item name=\"tsmiExit\" text=\"Raus\"/></lang>");
            // The working directory is moved away, so the file can only be found through
            // Programmpfad.
            Environment.CurrentDirectory = Path.GetTempPath();
            LORRATECStats.Programmpfad = folder;
            Language.languages.Clear();
            ToolStripMenuItem menu = new ToolStripMenuItem();

            Language.findLanguages(menu, (s, e) => { });
            LORRATECStats.language_code = Language.languages["Testisch"];
            Language.changeLanguage();
            // A fresh item with the same Name stands in for the menu entry, since setLanguage
            // looks items up by name.
            ToolStripMenuItem exit = new ToolStripMenuItem { Name = "tsmiExit" };
            Language.setLanguage(exit);

            Assert.Equal("Raus", exit.Text);
            // Restores the normal folder and German so later tests find the usual files.
            UseTestOutputFolder();
            LORRATECStats.language_code = "de";
            Language.changeLanguage();
        }
    }
}
