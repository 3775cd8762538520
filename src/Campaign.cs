/*
 * Holds a campaign: a two-part title, author, colour, title image, remarks, prologue and epilogue
 * texts, plus parallel lists of adventure file names and loaded games. It turns the campaign into
 * linked HTML files, into printable page bitmaps, or into an XML file, and loads it back from XML.
 * GetPageBitmaps drives rendering in a fixed order: cover, remarks, prologue, each game's own
 * pages, epilogue, back page. In booklet format (Format 2) it inserts blank pages between sections
 * and finally pairs the pages onto sheets. Save and load failures are reported in message boxes
 * and are not rethrown.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Drawing;

namespace LORRATEC
{
  public class Campaign
  {
    public string Remarks { get => remarks; set => remarks = value; }
    public string Prologue   { get => prologue; set => prologue = value; }
    public string Epilogue   { get => epilogue; set => epilogue = value; }
    public string Author { get => author; set => author = value; }

    private string prologue;
    private string epilogue;
    private string author;
    private string remarks;

    /// <summary>
    /// Index-aligned with fantasyGames: entry i is the file name of game i. AddAdventure,
    /// SwapPositions and RemoveAdventure change both lists together, and SaveToHTML numbers pages
    /// from this list's count while it iterates the games.
    /// </summary>
    public List<string> adventures = new List<string>();
    public List<FantasyGame> fantasyGames = new List<FantasyGame>();

    /// <summary>
    /// Index 0 is the smaller upper line and index 1 the main title. The constructor sets only
    /// index 1, so index 0 stays null until SetCampaignTitle runs.
    /// </summary>
    private string[] campaignTitle = new string[2];

    ProgressForm progressForm = new ProgressForm();

    public Color CampaignColor = Color.Brown;

    /// <summary>
    /// A 1x1 placeholder lets GetCover scale and draw even without a chosen image. It becomes a
    /// 2000x2000 white-framed square whose top edge is at 3325 - 2000 = 1325.
    /// </summary>
    public Bitmap TitleBitmap = new Bitmap(1,1);

    public string TitleBitmapFileName = "";



    public Campaign(string title)
    {
      campaignTitle[1] = title;
    }

    /// <summary>
    /// Copies the first two elements instead of keeping the caller's array; a shorter array throws
    /// IndexOutOfRangeException.
    /// </summary>
    public void SetCampaignTitle(string[] title)
    {
      campaignTitle[0] = title[0];
      campaignTitle[1] = title[1];
    }

    /// <summary>
    /// Returns the internal array itself, so writing into it changes the title, as LoadFromXml
    /// does.
    /// </summary>
    public string[] GetCampaignTitle()
    {
      return campaignTitle;
    }

    /// <summary>
    /// Titles come from the loaded games, not from the stored file names.
    /// </summary>
    public List<string> GetAdventures()
    {
      List<string> adv = new List<string>();

      foreach (FantasyGame fantasyGame in fantasyGames)
      {
        adv.Add(fantasyGame.Descriptions.Title);
      }

      return adv;
    }

    public void AddAdventure(string fileName, FantasyGame game)
    {
      adventures.Add(fileName);
      fantasyGames.Add(game);
    }

    /// <summary>
    /// Despite the name, this moves one item rather than exchanging two. For example, [A,B,C,D]
    /// with (0,2) becomes [B,C,D] after the removal and then [B,C,A,D]. Both lists get the same
    /// move, so they stay aligned.
    /// </summary>
    public void SwapPositions(int oldIndex, int newIndex)
    {
      swapPositions(adventures, oldIndex, newIndex);
      swapPositions(fantasyGames, oldIndex, newIndex);
    }

    

    private void swapPositions(List<string> list, int oldIndex, int newIndex)
    {
      string item = list[oldIndex];
      list.RemoveAt(oldIndex);
      list.Insert(newIndex, item);
    }

    private void swapPositions(List<FantasyGame> list, int oldIndex, int newIndex)
    {
      FantasyGame item = list[oldIndex];
      list.RemoveAt(oldIndex);
      list.Insert(newIndex, item);
    }

    public void RemoveAdventure(int index)
    {
      adventures.RemoveAt(index);
      fantasyGames.RemoveAt(index);
    }

    /// <summary>
    /// Pads to two digits for file name prefixes: 7 gives "07", 12 stays "12" and 100 gives "100".
    /// </summary>
    private string getString(int zahl)
    {
      if (zahl < 10)
      {
        return "0" + zahl;
      }
      return zahl.ToString();
    }

    /// <summary>
    /// Writes one file per section, named "NN-" plus the title, each linked to its neighbours. With
    /// two adventures: the prologue is 00 with next 01; adventure 1 is 01 with previous 00 and next
    /// 02; adventure 2 is 02 with previous 01 and next 03; the epilogue is 03 with previous 02. A
    /// null title part adds nothing to the concatenation, so the title then starts with a space.
    /// </summary>
    public void SaveToHTML(string folderName)
    {
      try
      {
        string title = campaignTitle[0] + " " + campaignTitle[1];

        string previousStory = "00-" + title + ".html";
        // The full path goes to the exporter, while previousStory keeps only the bare file name
        // used as a link target.
        string folderPreviousStory = folderName + @"\" + previousStory; // for extracting image files
        string nextAdventure = "01-" + title + ".html";
        HTMLExport.ExportStoryToHTML(prologue, title, folderPreviousStory, nextAdventure, true);

        // epilogue
        int ind = adventures.Count +1;

        // The epilogue number comes from the adventures count, while the adventure numbers come
        // from iterating fantasyGames; the two agree only while the lists are the same length.
        string folderEpilogue = folderName + @"\" + getString(ind) + "-" + title + ".html";

        // adventures    
        int richtigerZaehler = 0;
        foreach (FantasyGame fantasyGame in fantasyGames)
        {
          richtigerZaehler++;
          string folderAdventure = folderName + @"\" + getString(richtigerZaehler) + "-" + title + ".html";
          // The next link is built before previousStory moves on to this adventure's name.
          nextAdventure = getString(richtigerZaehler + 1) + "-" + title + ".html";
          HTMLExport.ExportAdventureToHTML(fantasyGame, folderAdventure, previousStory, nextAdventure);
          previousStory = getString(richtigerZaehler) + "-" + title + ".html";
        }
        // Passes the last adventure's name (00 when there are none) in the slot that held the next
        // page for the prologue call, and passes the final flag as false instead of true.
        HTMLExport.ExportStoryToHTML(epilogue, title , folderEpilogue, previousStory, false);

        MessageBox.Show("Kampagne wurde gespeichert.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception e)
      {
        // Files already written before the exception stay on disk.
        MessageBox.Show("Kampagne konnte nicht gespeichert werden. Meldung des Systems: " + e.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Format 0 keeps portrait pages. Any positive Format rotates each page through
    /// RotateScaledBitmap, Format 1 also enlarges the story text, and Format 2 adds blank padding
    /// and returns booklet sheets instead of pages.
    /// </summary>
    internal List<Bitmap> GetPageBitmaps(int StandardFontSize, RectangleF Borders, int Format)
    {
      // Five fixed steps (cover, remarks, prologue, epilogue, back page) plus one per game,
      // matching the StepProgress calls below.
      progressForm = new ProgressForm("Bilder werden erstellt ...", 5 + fantasyGames.Count);
      progressForm.Show();
      try
      {
        List<Bitmap> pages = new List<Bitmap>();

        // schutzumschlag
        Bitmap tempPage = GetCover();
        // The cover is copied onto a fresh bitmap of the same size, and the original is disposed.
        Bitmap page = new Bitmap(tempPage.Width, tempPage.Height);
        Graphics graphics = Graphics.FromImage(page);
        graphics.DrawImage(tempPage, 0, 0);
        graphics.Dispose();
        tempPage.Dispose();

        if (Format > 0)
        {
          tempPage = page;
          page = RotateScaledBitmap(tempPage);
          tempPage.Dispose();
        }

        pages.Add(page);
        progressForm.StepProgress();

        //vorwort
        if (Format == 2)
        {
          // With even false this adds a blank page only when the count is odd. After the single
          // cover the count is 1, so a blank is added and the remarks start at index 2.
          FillToFit(pages,2, false);
        }

        // Remarks use a different font from the prologue and epilogue. Empty text adds no pages,
        // and the false result is ignored.
        GetStoryPages(StandardFontSize, Borders, pages, Format, remarks, "Helvetica");
        progressForm.StepProgress();

        //Prolog
        if (Format == 2)
        {
          FillToFit(pages, 2, false);
        }

        GetStoryPages(StandardFontSize, Borders, pages, Format, prologue);
        progressForm.StepProgress();

        //Abenteuer

        foreach (FantasyGame fantasyGame in fantasyGames)
        {
          if (Format == 2)
          {
            // With even true and number 2, an even count gets one blank page and an odd count gets
            // none. A count of 4 becomes 5 and 5 stays 5, so each adventure starts at an odd
            // index.
            FillToFit(pages, 2, true);
          }

          List<Bitmap> gamePages = fantasyGame.GetPageBitmaps(StandardFontSize, Borders, Format);

          foreach (Bitmap gamePage in gamePages)
          {
            pages.Add(gamePage);
          }

          progressForm.StepProgress();
        }

        //Epilog
        GetStoryPages(StandardFontSize, Borders, pages, Format, epilogue);
        progressForm.StepProgress();

        if (Format == 2)
        {
          // Pads the count up to one less than a multiple of 4, so that the back page completes a
          // full booklet sheet set. For example, 9 pages gets 2 blanks (11, then 12 with the back
          // page), 8 gets 3, and 11 gets none.
          FillToFit(pages,4);
        }

        // hinteres cover
        Bitmap lastPage = GetBackPage(StandardFontSize, Borders, pages, Format);
        page = new Bitmap(lastPage.Width, lastPage.Height);
        graphics = Graphics.FromImage(page);
        graphics.DrawImage(lastPage, 0, 0);
        graphics.Dispose();
        lastPage.Dispose();

        if (Format > 0)
        {
          tempPage = page;
          page = RotateScaledBitmap(tempPage);
          tempPage.Dispose();
        }

        pages.Add(page);
        progressForm.StepProgress();

        if (Format == 2)
        {
          // ArrangePagesForBooklet empties this list and disposes every page it places.
          pages = new List<Bitmap>(ArrangePagesForBooklet(pages));
        }

        return pages;
      }
      finally
      {
        // The progress window also closes when a page fails to render.
        progressForm.Close();
      }
    }

    /// <summary>
    /// Each pass takes four pages from the outside in and puts two page images on each sheet, one
    /// at y 0 and one at y 1752. For pages p0 to p7: sheet 1 holds p7 and p0, sheet 2 holds p1 and
    /// p6, sheet 3 holds p5 and p2, sheet 4 holds p3 and p4. Count/4 truncates, so leftover pages
    /// stay in the input list.
    /// </summary>
    public List<Bitmap> ArrangePagesForBooklet(List<Bitmap> pages)
    {
      int j = pages.Count/4;
      List<Bitmap> sheets = new List<Bitmap>();

      for (int i = 0;i < j; i++)
      {
        Bitmap sheet = new Bitmap(2480, 3505);
        Graphics graphics = Graphics.FromImage(sheet);
        graphics.DrawImage(pages[pages.Count - 1], 0, 0);
        pages[pages.Count - 1].Dispose();
        pages.RemoveAt(pages.Count - 1);
        graphics.DrawImage(pages[0], 0, 1752);
        pages[0].Dispose();
        pages.RemoveAt(0);
        graphics.Dispose();
        sheets.Add(sheet);

        sheet = new Bitmap(2480, 3505);
        graphics = Graphics.FromImage(sheet);
        graphics.DrawImage(pages[0], 0, 0);
        pages[0].Dispose();
        pages.RemoveAt(0);
        graphics.DrawImage(pages[pages.Count - 1], 0, 1752);
        pages[pages.Count - 1].Dispose();
        pages.RemoveAt(pages.Count - 1);
        graphics.Dispose();
        sheets.Add(sheet);
      }

      return sheets;
    }
    private void FillToFit(List<Bitmap> pages, int number = 4, bool even = true)
    {
      int count = pages.Count;

      // When the count plus one is not a multiple of number, this adds number-1-count%number
      // blanks. The count then ends one short of a multiple of number.
      if (even && (pages.Count + 1) % number != 0)
      {
        for (int i = 0; i < number -1 - count % number; i++)
        {
          AddEmptyPage(pages);
        }

      }
      else if (!even && (pages.Count + 1) % 2 == 0)
      {
        AddEmptyPage(pages);
      }
    }

    private void AddEmptyPage(List<Bitmap> pages)
    {
      // Same size as a rotated page, 2480 by 1752, so blanks line up with rotated pages on booklet
      // sheets.
      Bitmap page = new Bitmap(2480, 1752);
      Graphics graphics = Graphics.FromImage(page);

      graphics.Clear(Color.White);
      graphics.Dispose();
      pages.Add(page);
    }

    public Bitmap GetBackPage(int StandardFontSize, RectangleF Borders, List<Bitmap> pages, int Format)
    {
      Bitmap page = new Bitmap(2480, 3505);
      Graphics graphics = Graphics.FromImage(page);

      graphics.Clear(CampaignColor);

      // The cast truncates: size 12 gives 18 and 11 gives 16.
      Font font = new Font("Caslon Antique", (int)(StandardFontSize * 1.5));
      SizeF authorSize = graphics.MeasureString("Author:", font);
      Brush brush = new SolidBrush(Color.White);
      // Places the author line above the bottom border, 2.4 line heights up. The credit line goes
      // 1.2 line heights below it, and the left border sets the shared x.
      int y = (int)(3505 - Borders.Height * 118.11023622047244 - 2.4 * authorSize.Height);
      int x = (int)(Borders.X * 118.11023622047244);
      graphics.DrawString("Author: " + Author, font, brush, new Point(x, y));

      int y2 = (int)(y + (1.2*authorSize.Height));

      font = new Font("Caslon Antique", StandardFontSize);
      graphics.DrawString("Created with Fantasy Game Quest Creator (https://www.quest-creator.example)", font, brush, new Point(x, y2));
      graphics.Dispose();
      return page;
    }

    /// <summary>
    /// The returned string becomes the text still to print, and the loop ends only when it comes
    /// back empty; each pass adds one page. StandardFontSize is a local copy, so the Format 1
    /// enlargement (10 becomes 14) does not reach the caller.
    /// </summary>
    private bool GetStoryPages(int StandardFontSize, RectangleF Borders, List<Bitmap> pages, int Format, string TextToPrint, string fontName = "Gaze")
    {
      if (TextToPrint is null || TextToPrint.Length == 0)
      {
        return false;
      }
      // extra space for not flipping pages (prolog and epilog
      if (Format == 1)
      {
        StandardFontSize = (int)(StandardFontSize * 1.4);
      }
      while (TextToPrint.Length > 0)
      {
        Bitmap nextPage = new Bitmap(2480, 3505);
        Graphics graphics = Graphics.FromImage(nextPage);
        graphics.Clear(Color.White);

        TextToPrint = TextToBitmap.PrintParagraphs(TextToPrint, StandardFontSize, graphics, Borders, nextPage.Size, fontName);
        graphics.Dispose();
        if (Format > 0)
        {
          Bitmap unrotated = nextPage;
          nextPage = RotateScaledBitmap(unrotated);
          unrotated.Dispose();
        }

        pages.Add(nextPage);
      }

      return true;
    }

    internal static Bitmap RotateScaledBitmap(Bitmap bitmap)
    {
      // Stretches the bitmap to 1752 by 2480 without keeping its proportions. A 2480 by 3505 page
      // shrinks by about 0.71 on both axes and is then turned 90 degrees clockwise to 2480 by
      // 1752.
      Bitmap newBitmap = new Bitmap(1752, 2480);

      Graphics gr = Graphics.FromImage(newBitmap);
      gr.DrawImage(bitmap, 0, 0, 1752, 2480);
      gr.Dispose();
      newBitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
      return newBitmap;
    }

    public Bitmap GetCover()
    {
      Bitmap bitmap = new Bitmap(2480, 3505);
      Graphics graphics = Graphics.FromImage(bitmap);

      graphics.Clear(CampaignColor);

      int width = 2000;
      // The logo is scaled to width 2000 with its aspect ratio kept, and drawn at (240,240).
      double scale = (double)width / Properties.Resources.gamelogo.Width;
      int newWidth = (int)(Properties.Resources.gamelogo.Width * scale);
      int newHeight = (int)(Properties.Resources.gamelogo.Height * scale);
      graphics.DrawImage(Properties.Resources.gamelogo, new Rectangle(240, 240, newWidth, newHeight));

      scale = (double)width / TitleBitmap.Width;
      newWidth = (int)(TitleBitmap.Width * scale);
      newHeight = (int)(TitleBitmap.Height * scale);
      // The title image is bottom-aligned at 3325 and centred: x = (2480 - 2000) / 2 = 240.
      int y = 3325 - newHeight;
      int x = (2480 - newWidth) / 2;
      graphics.DrawImage(TitleBitmap, new Rectangle(x, y, newWidth, newHeight));
      graphics.DrawRectangle(new Pen(new SolidBrush(Color.White), 5), new Rectangle(x, y, newWidth, newHeight));


      Font font = new Font("Caslon Antique", 84);
      Brush brush = new SolidBrush(Color.White);


      if (!(campaignTitle[0] == null) && campaignTitle[0].Length > 0)
      {
        SizeF size = graphics.MeasureString(campaignTitle[0], font);


        // The float width is truncated before the integer halving, which centres the text
        // horizontally.
        x = (int)(2480 - size.Width) / 2;
        y = 820;

        graphics.DrawString(campaignTitle[0], font, brush, new Point(x, y));
      }

      if (!(campaignTitle[1] == null) && campaignTitle[1].Length > 0)
      { 
        font = new Font("Caslon Antique", 150);

        SizeF size = graphics.MeasureString(campaignTitle[1], font);

        x = (int)(2480 - size.Width) / 2;
        y = 930;

        graphics.DrawString(campaignTitle[1], font, brush, new Point(x, y));
      }

      graphics.Dispose();
      return bitmap;
    }

    public void SaveCampaign(string FileName)
    {
      XmlWriter xmlTextWriter = HTMLExport.StartDocument(FileName, "xml");

      // WriteXML reports success as a bool; this method shows a message instead of returning it.
      if (HTMLExport.WriteXML(xmlTextWriter, this))
      {
        MessageBox.Show("Kampagne gespeichert.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        MessageBox.Show("Fehler beim Speichern der Kampagne.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    public void SetBitmap(string FileName)
    {
      // A copy of the file's image, so that the file is not kept locked; the previous image is
      // released.
      Bitmap previous = TitleBitmap;
      using (Bitmap file = new Bitmap(FileName))
      {
        TitleBitmap = new Bitmap(file);
      }
      // The old image is released only after the new file has loaded, so a failing load leaves
      // TitleBitmap unchanged.
      previous.Dispose();
      TitleBitmapFileName = FileName;
    }

    public static Campaign LoadFromXml(string FileName)
    {
      XmlDocument doc = new XmlDocument();
      try
      {
        doc.Load(FileName);

        XmlNodeList list = doc.GetElementsByTagName("CAMPAIGN");

        Campaign loadedCampaign = new Campaign(FileFunctions.GetAttributeValueFromXml(list, "TITLE1"));
        string[] title = loadedCampaign.GetCampaignTitle();
        title[0] = FileFunctions.GetAttributeValueFromXml(list, "TITLE0");
        loadedCampaign.SetCampaignTitle(title);
        loadedCampaign.Author = FileFunctions.GetAttributeValueFromXml(list, "AUTHOR");
        // The default 165,42,42 is the RGB of Color.Brown, the field's initial value.
        loadedCampaign.CampaignColor = FileFunctions.GetAttributeColorValueFromXml(list[0], "COLOR",Color.FromArgb(165,42,42));

        list = doc.GetElementsByTagName("BITMAPFILE");

        string fileName = FileFunctions.GetAttributeValueFromXml(list, "Name");

        // When the name read is empty, the 1x1 placeholder is kept.
        if (fileName != "")
        {
          loadedCampaign.SetBitmap(fileName);
        }

        // REMARKS is optional: a missing element makes list[0] null, the exception is swallowed,
        // and Remarks stays null.
        try
        {
          list = doc.GetElementsByTagName("REMARKS");
          loadedCampaign.Remarks = list[0].InnerText;
        }
        catch  // for version 2.0.3
        {

        }

        // PROLOGUE and EPILOGUE are required: a missing element throws into the outer catch, and
        // the whole load returns null.
        list = doc.GetElementsByTagName("PROLOGUE");
        loadedCampaign.Prologue = list[0].InnerText;

        list = doc.GetElementsByTagName("EPILOGUE");
        loadedCampaign.Epilogue = list[0].InnerText;

        list = doc.GetElementsByTagName("ADVFILENAME");

        foreach (XmlNode currentNode in list)
        {
          string name = FileFunctions.GetAttributeValueFromXml(currentNode, "Name");
          // Games that load as null are skipped, so the campaign can hold fewer adventures than
          // the file lists, and the later ones move up.
          FantasyGame loadedGame = FantasyGame.LoadFromXmlFile(name, null);

          if (loadedGame != null)
          {
            loadedCampaign.AddAdventure(name, loadedGame);
          }
        }

        return loadedCampaign;
      }
      catch (Exception e)
      {
        // Covers an unreadable file, malformed XML, missing required elements and a failing title
        // image load.
        MessageBox.Show("Fehler beim Laden der Campagne " + FileName + ".\nFehlermeldung des Systems: " + e.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return null;
      }
    }
  }
}
