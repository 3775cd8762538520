/*
 * Event handlers of the main window for editing an adventure map, printing it, and managing files,
 * room groups, symbols and descriptions. Printing runs in a fixed order: PrepareToPrint fills
 * StringsToPrint and resets the page counter and the bold and underline toggles.
 * PrintDocument1_PrintPage is then called once per page; it draws the map, then the parchment with
 * title and introduction once, then consumes StringsToPrint through PrintText_left until it is
 * empty. Saving, loading and text edits keep LORRATECStats.gesichert current through SetGesichert
 * and UnsetGesichert. The flags SettingTexts and actualizing mute change handlers while
 * OpenAdventureFile fills the controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using LORRATEC.Properties;
namespace LORRATEC
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Trägt einen Randvermerk in Liste und Karte ein.
        /// </summary>
        private void BInsertRemark_Click(object sender, EventArgs e)
        {
            // The point lies half a field inside the scrolled-to corner, so Field returns the
            // top-left field still visible. For example, a field size of 40 and scroll offsets
            // (100, 60) give the pixel (120, 80).
            Point FieldZero = new Point(pMapPictureBox.HorizontalScroll.Value + (int)(actualGame.Settings.GetFieldSize() / 2), pMapPictureBox.VerticalScroll.Value + (int)(actualGame.Settings.GetFieldSize()) / 2);
            Point myField = actualGame.Settings.Field(FieldZero);
            // The letter must be one of the combo box items, compared by their string form; any
            // other typed text falls back to "A", and the box is set to show it.
            string buchstabe = ctrcbRemarks.Text;
            bool gefunden = false;
            for (int i = 0; i < ctrcbRemarks.Items.Count; i++)
            {
                if ((ctrcbRemarks.Items[i]).ToString().Equals(buchstabe)) { gefunden = true; break; }
            }
            if (!gefunden)
            {
                buchstabe = "A";
                ctrcbRemarks.Text = "A";
            }
            // The remark is built with the current settings and the chosen field, then handed to
            // the map.
            FO_Remark NewRemark = new FO_Remark(buchstabe, myField, actualGame.Settings);
            actualGame.Map.AddRemark(NewRemark);
        }

        /// <summary>
        /// zeigt Infoblatt an
        /// </summary>
        private void InfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal, so the main window waits until the info sheet is closed.
            InfoFormular.ShowDialog();
        }

        /// <summary>
        /// Beendet das Programm
        /// </summary>
        private void BeendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The user settings are saved before Close. MainForm_FormClosing can still cancel the
            // close for an unsaved adventure, but the settings are written in either case.
            Settings.Default.Save();
            Close();
        }

        /// <summary>
        /// The preview renders its pages through PrintDocument1_PrintPage, so PrepareToPrint must
        /// fill the print queue first. The parchment flag is cleared afterwards for the next print.
        /// </summary>
        private void TsmiDruckvorschau_Click(object sender, EventArgs e)
            {
            printPreviewDialog1.WindowState = FormWindowState.Maximized;
            PrepareToPrint(printOptions.drucker);
            printPreviewDialog1.ShowDialog();
            pergamentGedruckt = false;
        }

        /// <summary>
        /// Exportiert eine Grafik der Karte
        /// </summary>
        private void GrafikExportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The unscaled bitmap is exported, so the current screen zoom does not change the
            // image size.
            Bitmap mapGraphics = actualGame.Map.getPlanBitmapUnscaled();
            // Filter index 1 is JPEG and index 2 is PNG; the default extension is jpg.
            SaveFileDialog aSaveFileDialog = new SaveFileDialog { DefaultExt = "jpg", AddExtension = true, Filter = "Joint Photographic Experts Group (*.jpg)|*.jpg|Portable Network Graphics (*.png)|*.png", Title = Language.messages_N_items["titleExportMap"] };

            if (aSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string SaveAsFileName = aSaveFileDialog.FileName;
                // The file is written in the format of its extension (.png, otherwise JPEG).
                mapGraphics.Save(SaveAsFileName, Path.GetExtension(SaveAsFileName).ToLower() == ".png" ? System.Drawing.Imaging.ImageFormat.Png : System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Rebuilds the queue that PrintDocument1_PrintPage consumes. All FO_Remark objects on the
        /// map are collected, keyed by their text; for a letter used more than once, only the first
        /// explanation found is kept.
        /// </summary>
        private void PrepareToPrint(string PrinterName)
        {
            RemarksToPrint.Clear();
            pergamentGedruckt = false;
            for (int i = 0; i < actualGame.Map.Objects.Count; i++)
            {
                // Only map objects that are FO_Remark are used; the as-cast skips every other
                // object type.
                if ((actualGame.Map.Objects.GetObjectAtIndex(i) as FO_Remark) != null)
                {
                    FO_Remark aRemark = (actualGame.Map.Objects.GetObjectAtIndex(i) as FO_Remark);
                    string Text = aRemark.Text;
                    if (!RemarksToPrint.ContainsKey(Text)) { RemarksToPrint.Add(aRemark.Text, aRemark.Erklaerung); }
                }
            }
            // Queue order: the additional remarks, then one line per remark letter in sorted
            // order, then the wandering monster line.
            StringsToPrint.Clear();
            StringsToPrint.Add(actualGame.Descriptions.AdditionalRemarks);
            List<string> sortedList = new List<string>(RemarksToPrint.Keys);
            // Sorted with the default string comparer, so remarks B, A, C print as A, B, C.
            sortedList.Sort();
            for (int i = 0; i < sortedList.Count; i++)
            {
                // The lone asterisks become separate words after PrintText_left splits on spaces
                // and toggle bold there. "* A: * Trap" prints "A:" in bold and "Trap" in regular
                // type.
                string aString = "* " + sortedList[i] + ": * " + RemarksToPrint[sortedList[i]];
                StringsToPrint.Add(aString);
            }
            string wm = actualGame.Descriptions.WanderingMonster;
            // Only a non-empty wandering monster text adds a line; its label is bold and a period
            // is appended.
            if (!wm.Equals("")) StringsToPrint.Add("* " + Language.messages_N_items["gbWanderingMonster"] + " * " + wm + ".");

            // PrintText_left keeps the bold and underline toggles in fields across calls and
            // pages. Without this reset, a toggle left open by the previous job would start the
            // next one in bold or underlined.
            Seitenzahl = 1;
            fett = false;
            unterstrichen = false;
        }

        /// <summary>
        /// Called by the print system once per page while HasMorePages is true. Page 1 carries the
        /// map and, if room is left, the parchment; the parchment appears once per job; queued
        /// strings fill the rest. The zoom is forced to 100 % and restored on both exits.
        /// </summary>
        private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            float oldZoom = actualGame.Settings.Zoom;
            actualGame.Settings.Zoom = 1;//Drucken immer auf 100% Zoom
            // Paper size comes from the print options, rounded to whole units, and is written into
            // the document settings. It is then read back, so papierFormat holds the values the
            // document actually uses.
            papierFormat = new Point((int)Math.Round(printOptions.papierFormat.Width), (int)Math.Round(printOptions.papierFormat.Height));
            printDocument1.DefaultPageSettings.PaperSize = new PaperSize();
            printDocument1.DefaultPageSettings.PaperSize.Width = papierFormat.X;
            printDocument1.DefaultPageSettings.PaperSize.Height = papierFormat.Y;
            printDocument1.DefaultPageSettings.Landscape = printOptions.landscape;
            papierFormat.X = printDocument1.DefaultPageSettings.PaperSize.Width;
            papierFormat.Y = printDocument1.DefaultPageSettings.PaperSize.Height;

            e.PageSettings.PrinterSettings.PrinterName = printDocument1.DefaultPageSettings.PrinterSettings.PrinterName;
            e.PageSettings.Landscape = printOptions.landscape;
            // Left and top margins are reduced by the hard margin, while right and bottom are
            // increased by it. For example, rand_links 50 with HardMarginX 12 gives 38 on the left
            // and rand_rechts + 12 on the right.
            Margins newMargins = new Margins((int)Math.Round((printOptions.rand_links - printDocument1.DefaultPageSettings.HardMarginX)), (int)Math.Round((printOptions.rand_rechts + printDocument1.DefaultPageSettings.HardMarginX)), (int)Math.Round((printOptions.rand_oben - printDocument1.DefaultPageSettings.HardMarginY)), (int)Math.Round((printOptions.rand_unten + printDocument1.DefaultPageSettings.HardMarginY)));
            e.PageSettings.PaperSize = printDocument1.DefaultPageSettings.PaperSize;
            printDocument1.DefaultPageSettings.Margins = newMargins;
            e.PageSettings.Margins = printDocument1.DefaultPageSettings.Margins;
            // oben is the running vertical position on the page; it starts at the top margin.
            int oben = newMargins.Top;
            Font printFont;
            Brush brush;
            SizeF textDim;

            // breite is the printable width between the left and right margins; the parchment and
            // the text column are sized from it.
            int breite = papierFormat.X - newMargins.Left - newMargins.Right;
            // These defaults stay when the parchment is not drawn in this call. Their sum, 1070,
            // is then passed to PrintText_left as the parchment end.
            int PergamentTop = 625;
            int PergamentHoehe = 445;
            double faktor = 1;
            //Seite 1
            if (Seitenzahl == 1)
            {
                pergamentGedruckt = false;
                Bitmap Karte = actualGame.Map.getPlanBitmap();
                int hoehe;
                double druckhoehe;
                double druckbreite;
                Rectangle anordnung;
                double ursprungsbreite;

                // In landscape or with user-defined layout, the map may use the full printable
                // height. In portrait it gets the upper half page minus both margins. For example,
                // Y = 1169 and margins of 50 give 584 − 100 = 484.
                if (printOptions.userDefined || papierFormat.X > papierFormat.Y) { hoehe = papierFormat.Y - newMargins.Bottom - newMargins.Top; }
                else { hoehe = papierFormat.Y / 2 - newMargins.Top - newMargins.Bottom; }
                druckhoehe = hoehe;
                druckbreite = papierFormat.X - newMargins.Left - newMargins.Right;
                anordnung = e.MarginBounds;
                ursprungsbreite = druckbreite;
                anordnung.X = newMargins.Left;
                // The map's top is shifted up by the hard vertical margin.
                anordnung.Y = newMargins.Top - (int)Math.Round(printDocument1.DefaultPageSettings.HardMarginY);
                // Compares aspect ratios to choose which side limits the scaling. A 1000×500 map
                // (ratio 2) on a 727×484 area (ratio 1.5) is fitted to the width: factor 0.727,
                // height 363.
                if (((double)Karte.Width / Karte.Height) > (druckbreite / druckhoehe))
                {
                    anordnung.Width = (int)Math.Round(druckbreite);
                    faktor = (druckbreite / Karte.Width);
                    anordnung.Height = (int)(faktor * Karte.Height);
                }
                else
                {
                    anordnung.Height = (int)Math.Round(druckhoehe);
                    faktor = (druckhoehe / Karte.Height);
                    anordnung.Width = (int)(faktor * Karte.Width);
                }
                // The scaled map is centred horizontally within the printable width.
                anordnung.X += (int)((ursprungsbreite - anordnung.Width) / 2);
                e.Graphics.DrawImage(Karte, anordnung);
                // When the gap abstand below the map would cross the bottom margin, the parchment
                // and text move to page 2. The early return must restore the zoom itself.
                oben += anordnung.Height;
                if (oben + (int)printOptions.abstand > papierFormat.Y - newMargins.Bottom)
                {
                    Seitenzahl++;
                    e.HasMorePages = true;
                    actualGame.Settings.Zoom = oldZoom;
                    return;
                }
            }
            //Pergament
            if (!pergamentGedruckt)
            {
                // Drawn only once per job, at the full printable width. On page 1 it sits abstand
                // below the map with user-defined layout, or otherwise at half the paper height
                // plus the top margin. On a later page it starts at the top margin.
                Image pergament = LORRATEC.Properties.Resources.Pergament;
                // faktor now holds the parchment's scale instead of the map's; the title block,
                // the text offset and the narrowed text width below are all measured with it.
                faktor = (double)breite / pergament.Width;
                PergamentHoehe = (int)(faktor * pergament.Height);
                if (Seitenzahl == 1)
                {
                    if (printOptions.userDefined) { PergamentTop = oben + (int)printOptions.abstand; }
                    else { PergamentTop = (int)(papierFormat.Y / 2 + printOptions.rand_oben); }

                }
                else { PergamentTop = newMargins.Top; }
                oben = PergamentTop;
                e.Graphics.DrawImage(pergament, new Rectangle(newMargins.Left, PergamentTop, breite, PergamentHoehe));
                float schriftgroesse = 14f;
                float schriftfaktor = 1f;
                // Long introductions shrink the font, capped at full size. A length of 4000 gives
                // sqrt(484000/10000) ≈ 6.96, and 6.96/14 ≈ 0.5, so about 7 pt. An empty
                // introduction gives an infinite quotient, so the factor stays 1.
                schriftfaktor = Math.Min((float)Math.Sqrt(484000 / (2 * actualGame.Descriptions.Introduction.Length * 1.25)) / schriftgroesse, schriftfaktor);
                brush = new SolidBrush(Color.Black);
                printFont = new Font("Gaze", schriftgroesse * schriftfaktor, FontStyle.Bold);
                textDim = e.Graphics.MeasureString(actualGame.Descriptions.Title, printFont);
                // The title is centred on the whole paper width, not on the space between the
                // margins, and placed 15 units below the parchment's top.
                int titelLinks = (int)((papierFormat.X - textDim.Width) / 2);
                int titelOben = (int)(PergamentTop + 15d);
                e.Graphics.DrawString(actualGame.Descriptions.Title, printFont, brush, new Point(titelLinks, titelOben));
                printFont.Dispose();
                printFont = new Font("Gaze", 0.86f * schriftgroesse * schriftfaktor, FontStyle.Regular);
                // GetLines wraps the introduction to the parchment width less 30. Only the X of
                // the size point is used by GetLines.
                ArrayList Drucklinien = GetLines(actualGame.Descriptions.Introduction, new Point(breite - 30, (int)(120 * faktor)), printFont, e.Graphics);
                // The introduction starts 23 × schriftfaktor below the title. The returned end
                // position is not used.
                PrintLines_centered(Drucklinien, (int)Math.Round(titelOben + 23f * schriftfaktor), (int)(440 * faktor), e.Graphics, printFont, Color.Black);
                printFont.Dispose();
                brush.Dispose();
                // The text continues 530 × faktor below the parchment top, whether or not the
                // introduction used all of that space.
                oben += (int)(faktor * 440 + 90 * faktor);
                pergamentGedruckt = true;
                // Records the page carrying the parchment; only on that page is the text column
                // narrowed.
                pergamentOnPage = Seitenzahl;
            }
            printFont = new Font("Times New Roman", 10, FontStyle.Regular);
            Font boldFont = new Font("Times New Roman", 10, FontStyle.Bold);

            // Beside the parchment the text column is 240 × faktor narrower. On pages after the
            // parchment page, the full printable width is used.
            int textbreite = breite - (int)(240 * faktor);
            //Folgeseiten und Bemerkungen
            if (Seitenzahl > pergamentOnPage) { textbreite = papierFormat.X - newMargins.Left - newMargins.Right; }
            // Each entry is printed in turn. When PrintText_left returns -1, the unprinted rest
            // replaces the entry and another page is requested. Only when nothing is left of the
            // last entry is no page added.
            while (StringsToPrint.Count > 0)
            {
                string teil = StringsToPrint[0].ToString();
                oben = PrintText_left(ref teil, textbreite, new Point(newMargins.Left, oben), e.Graphics, printFont, Color.Black, PergamentTop + PergamentHoehe);
                if (oben != -1)
                {
                    // After each finished entry, half the height of a bold "W:" is added as
                    // spacing before the next one.
                    oben += (int)e.Graphics.MeasureString("W:", boldFont).Height / 2;
                    StringsToPrint.RemoveAt(0);
                }
                else
                {
                    // An entry emptied by PrintText_left (line nearly at the bottom) stays at the
                    // head of the queue when others follow. The next page then begins with it, and
                    // PrintText_left returns its start Y at once for an empty text.
                    if (StringsToPrint.Count > 1 || teil != "") { StringsToPrint[0] = teil; Seitenzahl++; e.HasMorePages = true; break; }
                    StringsToPrint.RemoveAt(0);
                }
            }
            printFont.Dispose();
            boldFont.Dispose();
            actualGame.Settings.Zoom = oldZoom;
        }

        /// <summary>
        /// Centres each line between the print option margins, spacing lines by their measured
        /// height minus 2. Returns the Y below the block, or -1 when the block is taller than
        /// maxHoehe.
        /// </summary>
        private int PrintLines_centered(ArrayList Lines, int top, int maxHoehe, Graphics graphics, Font font, Color color)
        {
            if (Lines.Count == 0) return (top);
            Brush brush = new SolidBrush(color);
            SizeF Ausmass = graphics.MeasureString(Lines[0].ToString(), font);
            for (int i = 0; i < Lines.Count; i++)
            {
                Ausmass = graphics.MeasureString(Lines[i].ToString(), font);
                int links = (int)((papierFormat.X - printOptions.rand_links - printOptions.rand_rechts - Ausmass.Width) / 2 + printOptions.rand_links);
                // Three lines of height 20 from top 100 land at 100, 118 and 136.
                int unten = (int)((top + i * (Ausmass.Height - 2)));

                graphics.DrawString(Lines[i].ToString(), font, brush, new Point(links, unten));
            }
            // The end uses the full height of the last measured line for every line: with the
            // numbers above, 100 + 3 × 20 = 160.
            int endGes = (int)(Lines.Count * Ausmass.Height) + top;
            brush.Dispose();
            if (endGes < maxHoehe + top) { return (endGes); } else { return (-1); }
        }
        /// <summary>
        /// Druckt den aktuellen Text linksbündig unter Berücksichtigung des gegebenen Layouts.
        /// Breite und linke obere Ecke müssen übergeben werden.
        /// Gibt die nächste freie Zeilenposition zurück, oder -1, wenn die Seite voll ist; der nicht gedruckte Rest steht dann in text.
        /// </summary>
        private int PrintText_left(ref string text, int Breite, Point TopLeft, Graphics graphics, Font font, Color color, int pergamentEnde)
        {
            // An empty text draws nothing and leaves the position unchanged, so the caller adds
            // only its spacing.
            if (text == "") { return (TopLeft.Y); }
            // LPLeer is drawn for each box of a symbol row and LPTot closes the row.
            Image LPLeer = LORRATEC.Properties.Resources.LPLeer;
            Image LPTot = LORRATEC.Properties.Resources.LPTot;
            Brush brush = new SolidBrush(color);
            // Each newline becomes the word "§", a forced line break. A "§" typed as its own word
            // acts the same way.
            text = text.Replace(Environment.NewLine, " § ");
            SizeF ausmass = graphics.MeasureString(text, font);
            // Line height comes from measuring the whole text in the base font, so bold or
            // underlined words do not change it.
            int Zeilenhoehe = (int)ausmass.Height;
            // YMax is the lowest Y at which a line may still start. VolleBreite is the full
            // printable width, used once the text is below the parchment.
            double YMax = papierFormat.Y - printOptions.rand_unten - Zeilenhoehe;
            double VolleBreite = papierFormat.X - printOptions.rand_links - printOptions.rand_rechts;
            ausmass.Width = 0;
            // Splitting on single spaces makes double spaces into empty words, which the loop
            // skips.
            string[] WordList = text.Split(' ');
            ArrayList DrList = new ArrayList();
            for (int i = 0; i < WordList.Count(); i++)
            {
                DrList.Add(WordList[i]);
            }
            // Lines start one unit right of the left edge. The checks X <= TopLeft.X + 1 detect a
            // line start, so an overlong word or symbol row is still drawn there instead of
            // wrapping forever.
            int X = TopLeft.X + 1;
            int Y = TopLeft.Y;
            // Below the parchment, the full printable width applies. This is checked only at
            // entry, not after wrapping inside the call.
            if (Y > pergamentEnde) { Breite = (int)VolleBreite; }

            bool seiteVoll = false;
            while (DrList.Count > 0)
            {
                string testWort = DrList[0].ToString();
                if (!(testWort.Equals("")))
                {
                    // The break marker is removed before the page check, so a full page does not
                    // repeat the break on the next page.
                    if (DrList[0].Equals("§")){ X = TopLeft.X; Y += Zeilenhoehe + 2; DrList.RemoveAt(0); if (Y > YMax) { seiteVoll = true; break; } continue; }
                    // "*" toggles bold and "_" toggles underline. The state lives in fields, so it
                    // carries on into the next entry and the next page until toggled back.
                    if (DrList[0].Equals("*")) { fett = !fett; DrList.RemoveAt(0); continue; }
                    if (DrList[0].Equals("_")) { unterstrichen = !unterstrichen; DrList.RemoveAt(0); continue; }
                    // A word like {Door,Trap} is drawn as boxed labels, one per comma-separated
                    // part, in bold at 90 % size. The braces are cut from the first and last
                    // parts.
                    if (testWort[0] == '{' && testWort[testWort.Length - 1] == '}')
                    {
                        FontStyle afs = FontStyle.Bold;
                        Font aFont = new Font(font.Name, font.Size * 0.9f, afs);
                        // Labels are drawn only while the line still starts above YMax. Otherwise
                        // the word stays in the list and moves to the next page.
                        if (Y <= YMax)
                        {
                            string[] words = testWort.Split(',');
                            words[0] = words[0].Substring(1, words[0].Length - 1);
                            words[words.Count() - 1] = words[words.Count() - 1].Substring(0, words[words.Count() - 1].Length - 1);
                            ausmass = graphics.MeasureString(words[0] + " ", aFont);
                            X += 4;
                            // Vertical offset that centres the smaller bold font within the line
                            // height.
                            int y = (int)((Zeilenhoehe - ausmass.Height) / 2);
                            for (int i = 0; i < words.Count(); i++)
                            {
                                Pen aStift = new Pen(brush, 2);
                                ausmass = graphics.MeasureString(words[i] + " ", aFont);
                                // Each box is 8 units wider than its label plus one space and 2
                                // taller than the line; X moves past it by that width.
                                graphics.DrawRectangle(aStift, new Rectangle(X - 1, Y - 1, (int)ausmass.Width + 8, Zeilenhoehe + 2));
                                aStift.Dispose();
                                graphics.DrawString(words[i], aFont, brush, new PointF(X + 2, Y + y + 1));
                                X += (int)ausmass.Width + 8;
                            }
                            DrList.RemoveAt(0);
                            X += 8;
                            aFont.Dispose();
                            continue;
                        }
                        else { aFont.Dispose(); seiteVoll = true; break; }
                    }
                    // A word like [3,5] draws, for each number, a row of empty boxes followed by
                    // one LPTot image. A number that cannot be parsed counts as 0, so only the
                    // LPTot is drawn.
                    if (testWort[0] == '[' && testWort[testWort.Length - 1] == ']')
                    {
                        string[] saZahlen = testWort.Substring(1, testWort.Length - 2).Split(',');
                        if (Y <= YMax)
                        {
                            DrList.RemoveAt(0);
                            for (int i = 0; i < saZahlen.Count(); i++)//Symbole
                            {
                                int SymbolZahl;
                                try { SymbolZahl = Convert.ToInt16(saZahlen[i]); }
                                catch (FormatException) { SymbolZahl = 0; }
                                // For example, with a line height of 15, the value 3 needs 3*17 =
                                // 51 pixels. A row wider than the whole text width is cut down to
                                // (Breite/(Zeilenhoehe+2))-1 symbols, which fit on a line. At the
                                // start of a line a row is always drawn.
                                int SymbolBreite = SymbolZahl * (Zeilenhoehe + 2);
                                if (SymbolBreite > Breite) { SymbolZahl = (Breite / (Zeilenhoehe + 2)) - 1; SymbolBreite = SymbolZahl * (Zeilenhoehe + 2); }
                                // A row is drawn if it ends before Breite plus the left margin, or
                                // if it starts a line.
                                if ((X + SymbolBreite) < Breite + printOptions.rand_links || X <= TopLeft.X + 1)
                                {
                                    for (int j = 0; j < SymbolZahl; j++)
                                    {
                                        // Each box is drawn twice: once at line height and once 2
                                        // units larger, offset by 1. Each box moves X by
                                        // Zeilenhoehe + 1.
                                        graphics.DrawImage(LPLeer, new Rectangle(X, Y, Zeilenhoehe, Zeilenhoehe));
                                        graphics.DrawImage(LPLeer, new Rectangle(X - 1, Y - 1, Zeilenhoehe + 2, Zeilenhoehe + 2));
                                        X += Zeilenhoehe + 1;
                                    }
                                    // After the boxes, LPTot closes the row, and X moves on by
                                    // Zeilenhoehe + 2.
                                    graphics.DrawImage(LPTot, new Rectangle(X, Y - 1, Zeilenhoehe + 2, Zeilenhoehe + 2));
                                    X += Zeilenhoehe + 2;
                                }
                                else
                                {
                                    // A row that does not fit at the current X wraps and is drawn
                                    // on the next line. Past the page end the group goes on from
                                    // this row on the next page.
                                    X = TopLeft.X + 1; Y += Zeilenhoehe + 2;
                                    // If the wrapped line falls past YMax, the numbers not yet
                                    // drawn are put back as a new bracket word. For [3,5,2]
                                    // failing at the 5, the next page starts with [5,2].
                                    if (Y > YMax) { seiteVoll = true; DrList.Insert(0, "[" + string.Join(",", saZahlen, i, saZahlen.Length - i) + "]"); break; }
                                    // The same number is tried again at the start of the new line.
                                    i--;
                                }
                            }
                            if (seiteVoll) break;
                            continue;
                        }
                        else { seiteVoll = true; break; }
                    }
                    //Text

                    FontStyle fs;
                    // Bold takes precedence: with both toggles on, only bold is used.
                    if (fett) fs = FontStyle.Bold;
                    else if (unterstrichen) fs = FontStyle.Underline;
                    else fs = FontStyle.Regular;

                    Font gFont = new Font(font.Name, font.Size, fs);

                    // The trailing space is measured too, so one space stands between words.
                    SizeF ausmassDR = graphics.MeasureString(testWort + " ", gFont, PointF.Empty, new StringFormat(StringFormatFlags.MeasureTrailingSpaces));
                    // A word is drawn only if it ends before the right edge (Breite plus the left
                    // margin) or starts a line, so a word wider than the line stands alone on it.
                    // Otherwise the line wraps and the same word is tried again.
                    if ((X + (int)ausmassDR.Width) < (Breite + printOptions.rand_links) || X <= TopLeft.X + 1)
                    {
                        // The word is drawn with its trailing space and removed from the list; X
                        // advances by the width measured with that space.
                        graphics.DrawString(testWort + " ", gFont, brush, new PointF(X, Y));
                        DrList.RemoveAt(0);
                        X += (int)ausmassDR.Width;
                        gFont.Dispose();
                        continue;
                    }
                    gFont.Dispose();
                    // The line wraps without removing the word, so the loop tries it again at the
                    // start of the next line.
                    X = TopLeft.X + 1; Y += Zeilenhoehe + 2;
                    if (Y > YMax) { seiteVoll = true; break; }
                }
                else { DrList.RemoveAt(0); }
            }
            // LPLeer and LPTot stay undisposed: under Mono a printer page still uses them when it ends.
            brush.Dispose();
            // When the page fills with words left, they are joined with single spaces into text
            // for the caller. Break markers return as "§" words and still act as breaks on the
            // next call. Empty words come back as doubled spaces.
            if (seiteVoll && DrList.Count > 0)
            {
                string save = "";
                while (DrList.Count > 0)
                {
                    if (DrList.Count == 1) { save += DrList[0]; }
                    else save += DrList[0] + " ";
                    DrList.RemoveAt(0);
                    text = save;
                }
                return (-1);
            }
            else
                if (Y + Math.Round(Zeilenhoehe * 0.75) + 2 > YMax)
            {
                // Text that is finished but ends closer than 0.75 of a line plus 2 to YMax counts
                // as filling the page. With height 16 and YMax 1000, Y 987 gives 987 + 12 + 2 =
                // 1001, so text becomes empty and -1 is returned. Otherwise the result is Y +
                // Zeilenhoehe + 2.
                text = ""; return (-1);
            }
            else
                return ((int)(Y + Math.Round(Zeilenhoehe * 1.0) + 2));
        }
        /// <summary>
        /// Word-wraps text into lines no wider than size.X, keeping each word's trailing space.
        /// Newlines become "§" breaks. Used for the introduction on the parchment.
        /// </summary>
        private ArrayList GetLines(string text, Point size, Font font, Graphics graphics)
        {
            if (text.Equals(""))
                return (new ArrayList());
            SizeF ausmas = graphics.MeasureString(text, font);
            ausmas.Width = 0;
            string ZZeile = "";
            ArrayList Zeilen = new ArrayList();
            text = text.Replace(Environment.NewLine, " § ");
            string[] WordList = text.Split(' ');
            ArrayList DrList = new ArrayList();
            for (int i = 0; i < WordList.Count(); i++)
            {
                DrList.Add(WordList[i]);
            }
            int n = 0;
            while (DrList.Count > 0)
            {
                string teil = DrList[0].ToString();
                bool umbruch = teil.Equals("§");
                // A break word is consumed here and contributes nothing, so the current line, even
                // an empty one, is closed. Two newlines in a row therefore yield a blank line.
                if (umbruch) { teil = ""; DrList.RemoveAt(0); }
                else { teil += " "; }
                string testZeile = ZZeile + teil;
                ausmas = graphics.MeasureString(testZeile, font);
                // When the word does not fit, the current line is closed and the same word starts
                // the next line; a word wider than a whole line stands alone on its line. A forced
                // break closes the line after "§" has been removed.
                if (((ausmas.Width > size.X) && !ZZeile.Equals(""))|umbruch)
                {
                    Zeilen.Add(ZZeile);
                    ZZeile = "";
                    n++;
                }
                else
                {
                    DrList.RemoveAt(0);
                    ZZeile = testZeile;
                }
            }//while
            // The last unfinished line is added only if it holds text.
            if (!(ZZeile.Equals(""))) Zeilen.Add(ZZeile);
            return (Zeilen);
        }

        private void DruckenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens with the printer last used.
            PrintDialog printDialog1 = new PrintDialog {UseEXDialog = true };
            printDialog1.PrinterSettings.PrinterName = printOptions.drucker;
            DialogResult result = printDialog1.ShowDialog();
            // The dialog's printer goes into the document settings, which PrintDocument1_PrintPage
            // copies to each page.
            printDocument1.DefaultPageSettings.PrinterSettings.PrinterName = printDialog1.PrinterSettings.PrinterName;

            printDialog1.Document = printDocument1;
            if (result == DialogResult.OK)
            {
                // On OK, the printer is remembered in the print options for the next preview and
                // print.
                printOptions.drucker = printDialog1.PrinterSettings.PrinterName;
                PrepareToPrint(printDialog1.PrinterSettings.PrinterName);
                // A preview before leaves its print controller on the document; the standard one
                // sends the pages to the printer.
                printDocument1.PrintController = new StandardPrintController();
                // Printing runs PrintDocument1_PrintPage for every page; any exception is shown as
                // a message and the job ends.
                try { printDocument1.Print(); }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
            pergamentGedruckt = false;
        }
        /// <summary>
        /// Keeps five recently used files, newest first. A file already in the list changes
        /// nothing, not even its position. A new one shifts the others down and drops the fifth:
        /// [a,b,c,d,e] plus f gives [f,a,b,c,d].
        /// </summary>
        private void InsertFileName_recentlyUsed(string FileName)
        {
            bool gesehen = false;
            for (int i = 0; i < 5; i++)
            {
                // Compared by exact string, so the same path in other letter case counts as a new
                // entry.
                if (FileName.Equals(LORRATECStats.RecentlyUsedFiles[i])) { gesehen = true; break; }
            }
            if (!gesehen)
            {
                for (int i = 4; i >= 1; i--)
                { LORRATECStats.RecentlyUsedFiles[i] = LORRATECStats.RecentlyUsedFiles[i - 1]; }
                LORRATECStats.RecentlyUsedFiles[0] = FileName;
                // The menu is rebuilt from the array, skipping empty slots; each item's text is
                // the file path that VMIRecentlyUsed_Click opens.
                tsmiRecentlyUsed.DropDownItems.Clear();
                for (int i = 0; i < 5; i++)
                {
                    if (LORRATECStats.RecentlyUsedFiles[i] != "")
                    {
                        var fileElement = new ToolStripMenuItem(LORRATECStats.RecentlyUsedFiles[i], null, VMIRecentlyUsed_Click);
                        tsmiRecentlyUsed.DropDownItems.Add(fileElement);
                    }
                }
                // The settings File0 to File4 mirror the array with the same shift and are saved
                // at once.
                Settings.Default.File4 = Settings.Default.File3;
                Settings.Default.File3 = Settings.Default.File2;
                Settings.Default.File2 = Settings.Default.File1;
                Settings.Default.File1 = Settings.Default.File0;
                Settings.Default.File0 = FileName;
                Settings.Default.Save();
            }
        }

        private void SpeichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.DefaultExt = "fga";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Title = Language.messages_N_items["msgSaveAdventureAs"];
            // "[Unbenannt]" marks an adventure never saved; it then gets an empty suggested name.
            if (LORRATECStats.fileName != "[Unbenannt]") { saveFileDialog1.FileName = LORRATECStats.fileName; }
            else { saveFileDialog1.FileName = ""; }

            saveFileDialog1.Filter = "Fantasy Game Adventure (*.fga)|*.fga";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string SaveAsFileName = saveFileDialog1.FileName;
                // The full path is stored so that later saves with
                // SpeichernToolStripMenuItem_Click write to the same file.
                LORRATECStats.filePath = Path.GetFullPath(SaveAsFileName);
                Speichern(SaveAsFileName);
            }
        }

        /// <summary>
        /// Speichert wenn möglich unter selben Name, ansonsten den Aufruf von SpeichernUnter
        /// </summary>
        private void SpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An adventure without a file name is routed to Save As.
            if (LORRATECStats.fileName == "[Unbenannt]") { SpeichernUnterToolStripMenuItem_Click(sender, e); return; }
            Speichern(LORRATECStats.filePath);
        }

        /// <summary>
        /// Speichert die Datei mit akt. Abenteuer
        /// </summary>
        private void Speichern(string FileName)
        {
            // The recent list is updated before the file is written, then the window is marked
            // saved under the bare file name.
            InsertFileName_recentlyUsed(FileName);
            actualGame.SaveToXmlFile(FileName);
            SetGesichert(Path.GetFileName(FileName));
        }

        /// <summary>
        /// Fragt nach ob akt. Abenteuer gelöscht werden darf,
        /// gibt dann die Entscheidung zurück
        /// </summary>
        private bool ContinueDeletingAdventure()
        {
            // A saved adventure may be replaced without asking; otherwise the user's Yes or No
            // decides.
            bool OK = true;
            if (!LORRATECStats.gesichert)
            {
                OK = (MessageBox.Show(Language.messages_N_items["msgAdvNotSaved"], Language.messages_N_items["titleNotSaved"], MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes);
            }
            return OK;
        }
        /// <summary>
        /// öffnet das in openFileDialog1 angegebene File
        /// </summary>
        private void OpenAdventureFile()
        {
            // The wait cursor covers the unsaved-changes question and the load.
            Cursor = Cursors.WaitCursor;
            if (ContinueDeletingAdventure())
            {
                // The group list is emptied before loading; after a successful load, its first
                // entry, if any, is selected.
                cbGroupList.Items.Clear();
                FantasyGame loadedGame = FantasyGame.LoadFromXmlFile(openFileDialog1.FileName, mapPictureBox);

                // A load that returns null changes nothing further: the file does not go into the
                // recently used list, and the group list again shows the current adventure's groups.
                if (loadedGame != null)
                {
                    InsertFileName_recentlyUsed(openFileDialog1.FileName);
                    actualGame = loadedGame;
                    actualGame.Map.Objects.ListObjectsInListBox(lbUsedTiles);

                    // While SettingTexts is set, BeschreibungGeaendert does not mark the adventure
                    // unsaved as the text boxes are filled.
                    LORRATECStats.SettingTexts = true;
                    if (cbGroupList.Items.Count > 0)
                        cbGroupList.Text = cbGroupList.Items[0].ToString();
                    tbTitel.Text = actualGame.Descriptions.Title;
                    tbDesc.Text = actualGame.Descriptions.Introduction;
                    tbRoaming.Text = actualGame.Descriptions.WanderingMonster;
                    tbAddRem.Text = actualGame.Descriptions.AdditionalRemarks;
                    LORRATECStats.SettingTexts = false;
                    mapPictureBox.SetGame(actualGame);
                    // actualizing keeps NudSpielfeldGroesse_ValueChanged from resizing the map
                    // while the size fields are set.
                    actualizing = true;
                    nudSpielfeldBreite.Value = actualGame.Map.Settings.MapSize.X;
                    nudSpielfeldHoehe.Value = actualGame.Map.Settings.MapSize.Y;
                    actualizing = false;
                    // The zoom is fitted to the new map before redrawing.
                    ZoomAnpassen();
                    mapPictureBox.Refresh();
                    LORRATECStats.filePath = Path.GetFullPath(openFileDialog1.FileName);
                    SetGesichert(Path.GetFileName(openFileDialog1.FileName));
                    // Setting the field runs NudPixelsPerField_ValueChanged when the value
                    // differs, which recalibrates the background with the loaded value.
                    nudPixelsPerField.Value = (decimal)actualGame.Map.GetBackgroundPpf();
                }
                else
                {
                    cbGroupList.Items.Clear();
                    // Rebuilt from the current adventure's groups, skipping the group at index 0.
                    for (int i = 1; i < actualGame.Map.Roomgroups.Count; i++)
                        cbGroupList.Items.Add(actualGame.Map.Roomgroups[i].Name);
                }
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// öffnet das in openFileDialog1 angegebene File
        /// </summary>
        private void TsmiOpen_click(object sender, EventArgs e)
        {
            openFileDialog1.DefaultExt = "fga";
            openFileDialog1.Title = Language.messages_N_items["msgLoadAdventure"];
            // The wildcard name makes the dialog open showing only .fga files.
            openFileDialog1.FileName = "*.fga";
            openFileDialog1.AddExtension = true;
            openFileDialog1.Filter = "Fantasy Game Adventure (*.fga)|*.fga";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                OpenAdventureFile();
            }
        }
        /// <summary>
        /// Wird beim Schliessen des Fensters aufgerufen, warnt falls noch nicht gespeichert
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
            {
            // Closing goes ahead when the adventure is saved or the user answers Yes; No keeps the
            // window open.
            if (!LORRATECStats.gesichert && (MessageBox.Show(Language.messages_N_items["msgAdventureNotSaved"], Language.messages_N_items["msgWarning"], MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)) { e.Cancel = true; }
        }
        private void LayoutSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.DefaultExt = "fgl";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Title = Language.messages_N_items["msgSaveRoomLayout"];
            saveFileDialog1.FileName = "";
            saveFileDialog1.Filter = "Fantasy Game Room Layout (*.fgl)|*.fgl";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDialog1.FileName;
                // Only the room groups are written to the layout file, not the whole adventure.
                actualGame.Map.Roomgroups.SaveRoomLayout(fileName);
                MessageBox.Show(Language.messages_N_items["msgLayoutSaved"]);
            }
        }

        private void LayoutLadenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dResult = DialogResult.Yes;
            // The question arises only if rooms exist. Yes deletes all groups before loading, No
            // loads on top of the existing ones, and Cancel stops. With no rooms, the result is
            // treated as Yes.
            if (actualGame.Map.Roomgroups.CountRooms() > 0)
            {
                dResult = MessageBox.Show(Language.messages_N_items["msgDeleteRooms"], Language.messages_N_items["msgWarning"], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
            }
            if (dResult != DialogResult.Cancel)
            {
                openFileDialog1.DefaultExt = "fgl";
                openFileDialog1.AddExtension = true;
                openFileDialog1.FileName = "";
                openFileDialog1.Title = Language.messages_N_items["msgLoadRoomLayout"];
                openFileDialog1.Filter = "Fantasy Game Room Layout (*.fgl)|*.fgl";
                openFileDialog1.Title = "Raumlayout laden";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (dResult == DialogResult.Yes)
                        actualGame.Map.Roomgroups.DeleteAllGroups();
                    actualGame.Map.LoadRoomLayout((openFileDialog1.FileName));
                }
            }
        }

        private void SymbolErstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The symbol editor starts in the current search folder; afterwards the search reruns
            // so a new symbol appears in the list.
            CreateSymbolFormular.Initial_Path = LORRATECStats.SuchSubPfad;
            CreateSymbolFormular.Clear();
            CreateSymbolFormular.ShowDialog();
            BStartSearch_Click(sender, e);//Suche erneut starten
        }

        private void CbSuchtext_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a search text from the list starts the search at once.
            BStartSearch_Click(sender, e);
        }
        /// <summary>
        /// Fügt aus den Eingaben einen Text im Adventure an
        /// </summary>
        private void BInsertText_Click(object sender, EventArgs e)
        {
            // The text goes onto the same top-left visible field as a remark; see
            // BInsertRemark_Click.
            Point myNewPos = new Point(pMapPictureBox.HorizontalScroll.Value + (int)(actualGame.Settings.GetFieldSize() / 2), pMapPictureBox.VerticalScroll.Value + (int)(actualGame.Settings.GetFieldSize()) / 2);
            Point myField = actualGame.Settings.Field(myNewPos);
            string Text = tbText.Text;
            if (Text != "")
            {
                try
                {
                    // A font size that is not a number raises FormatException and is reported by
                    // the message below; nothing is added.
                    int Fontsize = Convert.ToInt16(ccbFontSize.Text);

                    FO_FieldText NewText = new FO_FieldText(Text, myField, Fontsize, actualGame.Settings);
                    // Alignment and border are set before UpdateText, so the text is laid out with
                    // them.
                    int align = getTextAlign();
                    NewText.TextAlign = align;
                    NewText.Border = cbDrawBorder.Checked;
                    NewText.UpdateText();
                    UnsetGesichert(LORRATECStats.fileName);
                    actualGame.Map.AddText(NewText);
                    mapPictureBox.Refresh();
                }
                catch (FormatException) { MessageBox.Show(Language.messages_N_items["msgIllegalFontsize"], Language.messages_N_items["msgError"], MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// Liefert die Ausrichtungsart des Textes ( 0= Oben links, bis=8 unten rechts)
        /// </summary>
        private int getTextAlign()
        {
            // The first checked button of 0 to 7 wins; with none of them checked the result is 8.
            if (rbTextAlign0.Checked) return 0;
            if (rbTextAlign1.Checked) return 1;
            if (rbTextAlign2.Checked) return 2;
            if (rbTextAlign3.Checked) return 3;
            if (rbTextAlign4.Checked) return 4;
            if (rbTextAlign5.Checked) return 5;
            if (rbTextAlign6.Checked) return 6;
            if (rbTextAlign7.Checked) return 7;
            return 8;
        }

        /// <summary>
        /// Blendet auf Knopfdruck das Bemerkungsfenster aus bzw. ein
        /// </summary>
        private void BBemPanel_Click(object sender, EventArgs e)
            {
            // A width of 0 means hidden; showing it sets 300. The show and hide buttons swap
            // visibility to match.
            if (pBem.Width == 0) { pBem.Width = 300; bHideRemarks.Visible = true; bShowRemarks.Visible = false; }
            else { pBem.Width = 0; bHideRemarks.Visible = false; bShowRemarks.Visible = true; }
        }

        /// <summary>
        /// Beginnt das Ziehen des gewählten Symbols auf die Karte
        /// </summary>
        private void LvSymbols_MouseMove(object sender, MouseEventArgs e)
        {
            Point myPoint = new Point(0, 0);
            // The handler is attached to a ListView, whose sender is cast directly.
            ListView akt = (ListView)sender;
            // Only a drag with the left button alone starts, since combined buttons give another
            // string. It also needs a selected item and no drag already running.
            if ((e.Button.ToString() == "Left") && (akt.SelectedItems.Count >= 1) && !LORRATECStats.dragging)
            {
                // The symbol stored in the item's Tag is copied, so the list's template is not
                // changed. The copy gets the current settings and is repainted at the current
                // zoom.
                FO_Symbol symbol = new FO_Symbol((FO_Symbol)akt.SelectedItems[0].Tag) { settings = actualGame.Settings };
                symbol.Repaint();//Darstellungszoom anpassen
                // Centred on (0,0) before the map takes over its placement through
                // PrepareForDragging.
                symbol.CentreObjectIn(myPoint);
                LORRATECStats.chosenObject = symbol;
                mapPictureBox.PrepareForDragging(symbol.Position);
                // Die Karte übernimmt die Maus von der Liste, damit Bewegen und Loslassen sie erreichen.
                mapPictureBox.Capture = true;
                // Focus moves to the rotate button while the drag runs.
                bRotateChosenObject.Select();
                bRotateChosenObject.Focus();
            }
        }

        /// <summary>
        /// Passt den Zoom so an, dass die ganze Karte in pMapPictureBox passt.
        /// </summary>
        private void ZoomAnpassen()
        {
            // The map is measured at 100 % zoom and the real zoom is restored, so the fit factor
            // does not depend on the current zoom.
            float zoom = actualGame.Settings.Zoom;
            actualGame.Settings.Zoom = 1f;
            Point groesse = actualGame.Settings.GetPlanBitmapSize();
            actualGame.Settings.Zoom = zoom;
            // 8 Pixel für den Rahmen der PictureBox
            float faktor = Math.Min((pMapPictureBox.ClientSize.Width - 8f) / groesse.X, (pMapPictureBox.ClientSize.Height - 8f) / groesse.Y);
            // The factor becomes a percent clamped to the slider range. For example, a client area
            // of 808×608 and a map of 1600×1200 give min(0.5, 0.5) → 50.
            int wert = Math.Max(tbarZoom.Minimum, Math.Min(tbarZoom.Maximum, (int)(faktor * 100)));
            // Der Zoom gehört nicht zum Abenteuer: Einpassen lässt es gesichert
            bool gesichert = LORRATECStats.gesichert;
            // Setting the slider to its current value raises no ValueChanged, so the handler is
            // called directly to apply the zoom anyway.
            if (tbarZoom.Value != wert)
                tbarZoom.Value = wert;
            else
                TBarZoom_ValueChanged(this, EventArgs.Empty);
            if (gesichert) SetGesichert(LORRATECStats.fileName);
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Auto zoom refits on every resize once an adventure exists.
            if (actualGame != null && cbAutoZoom.Checked)
                ZoomAnpassen();
        }

        /// <summary>
        /// Der gewählte Ordner wird Suchordner, dann wird neu gesucht.
        /// </summary>
        private void SitvRootPath_AfterSelect(object sender, TreeViewEventArgs e)
        {
            DirectoryInfo wurzel = e.Node.Tag as DirectoryInfo;
            // A node holding a DirectoryInfo gives its full path; any other tag is used by its
            // string form.
            LORRATECStats.SuchSubPfad = wurzel != null ? wurzel.FullName : e.Node.Tag.ToString();
            BStartSearch_Click(sender, e);
        }

        /// <summary>
        /// Öffnet die Datei eines Eintrags der zuletzt verwendeten Dateien.
        /// </summary>
        private void VMIRecentlyUsed_Click(object sender, EventArgs e)
        {
            // The menu item's text is the file path, opened as if picked in the file dialog.
            openFileDialog1.FileName = ((ToolStripMenuItem)sender).Text;
            OpenAdventureFile();
        }

        #region Symbole

        /// <summary>
        /// Ein neues Suchverzeichnis wählen: es wird Suchpfad, bleibt in den Einstellungen
        /// gespeichert, der Baum wird neu aufgebaut und neu gesucht.
        /// </summary>
        private void BChangeSD_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // The new folder becomes both the root path and the current sub path, is stored in
                // the settings, and the directory tree is rebuilt before the search reruns.
                LORRATECStats.Suchpfad = folderBrowserDialog1.SelectedPath;
                LORRATECStats.SuchSubPfad = LORRATECStats.Suchpfad;
                Properties.Settings.Default.SearchPath = LORRATECStats.Suchpfad;
                Properties.Settings.Default.Save();
                sitvRootPath.Init_tvDirs(LORRATECStats.Suchpfad);
                BStartSearch_Click(sender, e);
            }
        }

        private void LlChangeSV_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link label forwards to the same folder selection.
            BChangeSD_Click(sender, e);
        }

        private void BColorSymbol_Click(object sender, EventArgs e)
        {
            // The shared color dialog starts at the current symbol color; the choice is shown in
            // the panel and used for new symbols.
            hqColorDialog.Color = pSymbolColor.BackColor;
            if (hqColorDialog.ShowDialog() == DialogResult.OK)
            {
                pSymbolColor.BackColor = hqColorDialog.Color;
                LORRATECStats.SymbolColor = pSymbolColor.BackColor;
            }
        }
        #endregion

        #region Texte und Beschreibungen

        private void TbTitel_TextChanged(object sender, EventArgs e)
        {
            // Nur eine echte Änderung zählt: ClearOldSettings leert die Felder, nachdem die
            // Beschreibungen schon geleert und das Abenteuer als gesichert markiert ist.
            if (actualGame.Descriptions.Title != tbTitel.Text)
            {
                // The description is updated first, then the adventure is marked unsaved unless
                // texts are being filled.
                actualGame.Descriptions.Title = tbTitel.Text;
                BeschreibungGeaendert();
            }
        }

        private void TbDesc_TextChanged(object sender, EventArgs e)
        {
            if (actualGame.Descriptions.Introduction != tbDesc.Text)
            {
                actualGame.Descriptions.Introduction = tbDesc.Text;
                BeschreibungGeaendert();
            }
        }

        private void TbAddRem_TextChanged(object sender, EventArgs e)
        {
            if (actualGame.Descriptions.AdditionalRemarks != tbAddRem.Text)
            {
                actualGame.Descriptions.AdditionalRemarks = tbAddRem.Text;
                BeschreibungGeaendert();
            }
        }

        private void TbRoaming_TextChanged(object sender, EventArgs e)
        {
            if (actualGame.Descriptions.WanderingMonster != tbRoaming.Text)
            {
                actualGame.Descriptions.WanderingMonster = tbRoaming.Text;
                BeschreibungGeaendert();
            }
        }

        /// <summary>
        /// Markiert das Abenteuer als ungesichert, außer während OpenAdventureFile die Felder füllt.
        /// </summary>
        private void BeschreibungGeaendert()
        {
            // OpenAdventureFile sets SettingTexts while it fills the text boxes, so loading does
            // not mark the adventure unsaved.
            if (!LORRATECStats.SettingTexts)
                UnsetGesichert(LORRATECStats.fileName);
        }
        #endregion

        #region Räume
        /// <summary>
        /// Füllt imageList1 und lvBorderStyle mit den 16 Rahmenbildern in der Reihenfolge von
        /// RoomSettings, so dass der Index die Rahmenart ist (links 1, oben 2, rechts 4, unten 8).
        /// </summary>
        private void InitBorderStyleList()
        {
            imageList1.Images.AddRange(new Image[] { Resources.RahmenNone, Resources.RahmenLeft, Resources.RahmenTop,
                Resources.RahmenLT, Resources.RahmenRight, Resources.RahmenLR, Resources.RahmenTR, Resources.RahmenNotBottom,
                Resources.RahmenBottom, Resources.RahmenLB, Resources.RahmenTB, Resources.RahmenNotRight, Resources.RahmenBR,
                Resources.RahmenNotTop, Resources.RahmenNotLeft, Resources.RahmenVoll });
            // Items have no text and use image index i, so an item's index equals its image index
            // and the border style. Left plus top is 3, RahmenLT; right plus bottom is 12,
            // RahmenBR.
            for (int i = 0; i < imageList1.Images.Count; i++)
                lvBorderStyle.Items.Add("", i);
        }

        /// <summary>
        /// Öffnet die Raumeinstellungen und übernimmt beim Schließen ihre Werte in den Raumreiter.
        /// </summary>
        private void BRoomColor_Click(object sender, EventArgs e)
        {
            // The dialog is disposed after its values are copied; they are copied whatever button
            // closed it.
            using (RoomSettings roomSettings = new RoomSettings())
            {
                roomSettings.ShowDialog();
                TakeRoomSettings(roomSettings);
            }
        }

        private void TakeRoomSettings(RoomSettings roomSettings)
        {
            // Die Transparenz steht im Schieberegler, die Farbe selbst bleibt deckend.
            bRoomColor.BackColor = Color.FromArgb(255, roomSettings.RoomColor);
            bBorderColor.BackColor = roomSettings.BorderColor;
            tbBorderWidth.Value = roomSettings.BorderWidth;
            // Transparency ist die Deckkraft in Prozent, der Regler zeigt die Transparenz.
            tbTransparency.Value = 100 - roomSettings.Transparency;
            LORRATECStats.BorderStyle = roomSettings.BorderStyle;
            // Selecting the item raises LvBorderStyle_SelectedIndexChanged, which sets the same
            // style again. The style must be 0 to 15.
            lvBorderStyle.Items[roomSettings.BorderStyle].Selected = true;
        }

        private void BBorderColor_Click(object sender, EventArgs e)
        {
            // Unlike BColorSymbol_Click, the dialog is not set to the current border color and
            // opens with its last color.
            if (hqColorDialog.ShowDialog() == DialogResult.OK)
                bBorderColor.BackColor = hqColorDialog.Color;
        }

        private void LvBorderStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Beim Wechsel der Auswahl ist zwischendurch nichts gewählt.
            if (lvBorderStyle.SelectedIndices.Count > 0)
                LORRATECStats.BorderStyle = lvBorderStyle.SelectedIndices[0];
        }

        private void TbBorderWidth_ValueChanged(object sender, EventArgs e)
        {
            // The labels mirror the slider values.
            lBorderWidthValue.Text = tbBorderWidth.Value.ToString();
        }

        private void TbTransparency_ValueChanged(object sender, EventArgs e)
        {
            lTransparencyValue.Text = tbTransparency.Value.ToString();
        }

        private void CbFixColors_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox states go into LORRATECStats, where the map editor reads them.
            LORRATECStats.FixColors = cbFixColors.Checked;
        }

        private void CbFixRooms_CheckedChanged(object sender, EventArgs e)
        {
            LORRATECStats.FixRooms = cbFixRooms.Checked;
        }

        private void CbShowGrid_CheckedChanged(object sender, EventArgs e)
        {
            // The grid setting takes effect with the redraw.
            LORRATECStats.ShowGrid = cbShowGrid.Checked;
            mapPictureBox.Refresh();
        }
        #endregion

        #region Spielfeld und Zoom
        /// <summary>
        /// Ändert die Kartengröße, die Farben der Felder bleiben erhalten.
        /// </summary>
        private void NudSpielfeldGroesse_ValueChanged(object sender, EventArgs e)
        {
            // Beim Füllen der Felder aus einer Karte nichts ändern
            if (actualizing) return;
            // The size fields supply width and height together, so either field changing resizes
            // the map to both values.
            actualGame.Map.ChangeMapSize((int)nudSpielfeldBreite.Value, (int)nudSpielfeldHoehe.Value, true);
            UnsetGesichert(LORRATECStats.fileName);
        }

        private void BRLlinks_Click(object sender, EventArgs e)
        {
            // Direction codes for LayoutVerschieben: 0 left, 1 up, 2 right, 3 down.
            LayoutVerschieben(0);
        }

        private void BRLhoch_Click(object sender, EventArgs e)
        {
            LayoutVerschieben(1);
        }

        private void BRLrechts_Click(object sender, EventArgs e)
        {
            LayoutVerschieben(2);
        }

        private void BRLrunter_Click(object sender, EventArgs e)
        {
            LayoutVerschieben(3);
        }

        /// <summary>
        /// Verschiebt alle Räume und Objekte um ein Feld (0 links, 1 hoch, 2 rechts, 3 runter).
        /// </summary>
        private void LayoutVerschieben(int richtung)
        {
            // Rooms and symbols move by the same step, so symbols keep their place within the
            // rooms.
            actualGame.Map.MoveAllRooms(richtung);
            actualGame.Map.MoveAllSymbols(richtung);
            UnsetGesichert(LORRATECStats.fileName);
        }

        // Jeder Rand setzt nur seine Seite, da die Felder nacheinander aus der Karte gefüllt werden.
        private void NudLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            // The margin redraws at once, without marking the adventure unsaved.
            FieldAttributes.Margin.Left = (int)nudLeftMargin.Value;
            mapPictureBox.Refresh();
        }

        private void NudRightMargin_ValueChanged(object sender, EventArgs e)
        {
            FieldAttributes.Margin.Right = (int)nudRightMargin.Value;
            mapPictureBox.Refresh();
        }

        private void NudTopMargin_ValueChanged(object sender, EventArgs e)
        {
            FieldAttributes.Margin.Top = (int)nudTopMargin.Value;
            mapPictureBox.Refresh();
        }

        private void NudBottomMargin_ValueChanged(object sender, EventArgs e)
        {
            FieldAttributes.Margin.Bottom = (int)nudBottomMargin.Value;
            mapPictureBox.Refresh();
        }

        /// <summary>
        /// Wählt ein Bild als eigenes Spielbrett unter dem Raster.
        /// </summary>
        private void BBrowseOwnBoards_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = Language.messages_N_items["ImageFileType"] + "|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The new background is calibrated with the current pixels per field before the
                // redraw.
                actualGame.Map.SetBackground(openFileDialog1.FileName);
                actualGame.Map.CalibrateBackground((float)nudPixelsPerField.Value);
                tbOwnBoardFileName.Text = openFileDialog1.FileName;
                mapPictureBox.Refresh();
                UnsetGesichert(LORRATECStats.fileName);
            }
        }

        private void NudPixelsPerField_ValueChanged(object sender, EventArgs e)
        {
            // Calibration changes only the display; the adventure stays marked as it was.
            actualGame.Map.CalibrateBackground((float)nudPixelsPerField.Value);
            mapPictureBox.Refresh();
        }

        private void BDeleteBackgroundImage_Click(object sender, EventArgs e)
        {
            actualGame.Map.DeleteBackgroundImage();
            tbOwnBoardFileName.Text = "";
            // The margin fields take the values now in FieldAttributes.Margin. Each changed value
            // runs its handler, which writes the same value back and redraws.
            nudLeftMargin.Value = FieldAttributes.Margin.Left;
            nudRightMargin.Value = FieldAttributes.Margin.Right;
            nudTopMargin.Value = FieldAttributes.Margin.Top;
            nudBottomMargin.Value = FieldAttributes.Margin.Bottom;
            mapPictureBox.Refresh();
            UnsetGesichert(LORRATECStats.fileName);
        }

        /// <summary>
        /// Speichert die Karte ohne Objekte als standard.fgm im Programmordner (Datei › Neu › Standard).
        /// </summary>
        private void BSaveStandard_Click(object sender, EventArgs e)
        {
            // The file goes into the program folder, overwriting any previous standard map.
            System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(Path.Combine(LORRATECStats.Programmpfad, "standard.fgm"), System.Text.Encoding.UTF8);
            writer.Formatting = System.Xml.Formatting.Indented;
            writer.WriteStartDocument();
            // The false flag is passed to SaveMapToXmlFile; the summary states that the map is
            // saved without objects.
            actualGame.Map.SaveMapToXmlFile(writer, false);
            writer.Close();
        }

        private void BZoomFit_Click(object sender, EventArgs e)
        {
            ZoomAnpassen();
        }

        private void TsmiOriginalBoard_Click(object sender, EventArgs e)
        {
            // The built-in layouts are resources read through a memory stream, the same way as a
            // .fgl file.
            actualGame.Map.LoadRoomLayout(new MemoryStream(Resources.original));
            UnsetGesichert(LORRATECStats.fileName);
        }

        private void TsmiWideFloors_Click(object sender, EventArgs e)
        {
            actualGame.Map.LoadRoomLayout(new MemoryStream(Resources.breiteFlureL));
            UnsetGesichert(LORRATECStats.fileName);
        }
        #endregion

        #region Raumgruppen
        /// <summary>
        /// Legt eine leere Raumgruppe mit dem eingegebenen Namen an.
        /// </summary>
        private void BCreateGroup_Click(object sender, EventArgs e)
        {
            string name = tbGroupName.Text;
            // An empty name or one already used by a group is rejected with a message.
            if (name == "" || actualGame.Map.Roomgroups.Find(g => g.Name == name) != null)
            {
                MessageBox.Show(Language.messages_N_items["msgIllegalGroupName"]);
                return;
            }
            // The new group is added to the map and to the list, then selected, so the group
            // buttons act on it.
            actualGame.Map.Roomgroups.Add(new Roomgroup(name, actualGame.Settings));
            cbGroupList.Items.Add(name);
            cbGroupList.Text = name;
            UnsetGesichert(LORRATECStats.fileName);
        }

        /// <summary>
        /// Die in cbGroupList gewählte Gruppe; gibt es sie nicht, kommt eine Meldung und null.
        /// </summary>
        private Roomgroup GewaehlteGruppe()
        {
            // Looked up by the name shown in the combo box; the message tells the user why nothing
            // happens.
            Roomgroup gruppe = actualGame.Map.Roomgroups.Find(g => g.Name == cbGroupList.Text);
            if (gruppe == null)
                MessageBox.Show(Language.messages_N_items["msgGroupNotFound"]);
            return gruppe;
        }

        /// <summary>
        /// Wendet die Aktion auf die gewählte Gruppe an, zeichnet neu und markiert als ungesichert.
        /// </summary>
        private void GruppeAendern(Action<Roomgroup> aktion)
        {
            Roomgroup gruppe = GewaehlteGruppe();
            // Without a group, nothing changes; the message has already been shown.
            if (gruppe == null) return;
            aktion(gruppe);
            mapPictureBox.Refresh();
            UnsetGesichert(LORRATECStats.fileName);
        }

        private void BMoveGroupLeft_Click(object sender, EventArgs e)
        {
            GruppeAendern(g => g.moveLeft());
        }

        private void BMoveGroupUp_Click(object sender, EventArgs e)
        {
            GruppeAendern(g => g.moveUp());
        }

        private void BMoveGroupRight_Click(object sender, EventArgs e)
        {
            GruppeAendern(g => g.moveRight());
        }

        private void BMoveGroupDown_Click(object sender, EventArgs e)
        {
            GruppeAendern(g => g.moveDown());
        }

        private void BRotateGroup_Click(object sender, EventArgs e)
        {
            GruppeAendern(g => g.RotateGroup());
        }

        /// <summary>
        /// Löscht die gewählte Gruppe mit ihren Räumen.
        /// </summary>
        private void BDeleteGroup_Click(object sender, EventArgs e)
        {
            GruppeAendern(g =>
            {
                // The group is removed from the map and its name from the list; GruppeAendern then
                // redraws and marks unsaved.
                actualGame.Map.Roomgroups.DeleteRoomGroup(g);
                cbGroupList.Items.Remove(g.Name);
            });
        }

        private void BSaveGroup_Click(object sender, EventArgs e)
        {
            Roomgroup gruppe = GewaehlteGruppe();
            if (gruppe == null) return;
            saveFileDialog1.DefaultExt = "fgr";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Title = Language.messages_N_items["msgSaveRoomGroup"];
            // The group's name is suggested as the file name.
            saveFileDialog1.FileName = gruppe.Name;
            saveFileDialog1.Filter = "Fantasy Game Room Group (*.fgr)|*.fgr";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                gruppe.Save(saveFileDialog1.FileName);
        }

        /// <summary>
        /// Lädt eine Raumgruppe in die Karte; Roomgroup.Open trägt ihren Namen selbst in die Liste ein.
        /// </summary>
        private void BLoadGroup_Click(object sender, EventArgs e)
        {
            openFileDialog1.DefaultExt = "fgr";
            openFileDialog1.AddExtension = true;
            openFileDialog1.Title = Language.messages_N_items["msgLoadRoomGroup"];
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Fantasy Game Room Group (*.fgr)|*.fgr";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A null result from Open leaves the map unchanged.
                Roomgroup gruppe = Roomgroup.Open(openFileDialog1.FileName, actualGame.Settings);
                if (gruppe == null) return;
                // A group whose name is already used is not added; the name Open appended last is
                // removed from the list again.
                if (actualGame.Map.Roomgroups.Find(g => g.Name == gruppe.Name) != null)
                {
                    // FromXML hat den Namen schon ans Ende der Liste gesetzt.
                    cbGroupList.Items.RemoveAt(cbGroupList.Items.Count - 1);
                    MessageBox.Show(Language.messages_N_items["msgIllegalGroupName"]);
                    return;
                }
                actualGame.Map.Roomgroups.Add(gruppe);
                cbGroupList.Text = gruppe.Name;
                mapPictureBox.Refresh();
                UnsetGesichert(LORRATECStats.fileName);
            }
        }
        #endregion

        #region Dateien und Export
        /// <summary>
        /// Legt die ungezoomte Grafik der Karte in die Zwischenablage
        /// </summary>
        private void TsmiCopyToClipboard_Click(object sender, EventArgs e)
        {
            // The unscaled bitmap goes to the clipboard, independent of the screen zoom.
            Clipboard.SetImage(actualGame.Map.getPlanBitmapUnscaled());
        }

        /// <summary>
        /// Exportiert das Abenteuer als HTML-Seite
        /// </summary>
        private void TsmiSaveToHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog aSaveFileDialog = new SaveFileDialog { DefaultExt = "html", AddExtension = true, Filter = "HTML (*.html)|*.html" };
            if (aSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The whole adventure is handed to the HTML export with the chosen path.
                HTMLExport.ExportAdventureToHTML(actualGame, aSaveFileDialog.FileName);
            }
        }
        #endregion

        #region Drucken
        private void TsmiPrintOptions_Click(object sender, EventArgs e)
        {
            // Das aktuelle Abenteuer, denn der Konstruktor kopierte nur das erste.
            printOptions.printFantasyGame = true;
            // The dialog works on the current adventure and the print options it holds, which
            // preview and printing then use.
            printOptions.actualGame = actualGame;
            printOptions.ShowDialog();
        }
        #endregion

        #region Kampagne
        private void KampagneErstellenÄndernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each call opens a new campaign dialog modally.
            new CampaignDialogue().ShowDialog();
        }
        #endregion
    }
}
