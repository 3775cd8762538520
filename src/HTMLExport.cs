/*
 * Writes adventures and campaign story pages as XHTML through XmlWriter, and campaigns as XML.
 * StartDocument opens a UTF-8 writer with an XML declaration and, for html, a doctype. WriteHTML
 * and WriteHTML_Story then open the HTML root, write the head with the embedded style sheet and
 * build a body from helpers that open and close their own elements. WritePrevious leaves a table
 * cell open that WriteNext closes, so the introduction, remarks and wandering monster land in that
 * middle cell. Story and remark text passes through CreateHTMLTags, which turns *, _, { and [
 * markers into bold, underline, character entries and life bars.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Text;

namespace LORRATEC
{
    class HTMLExport
    {
        #region Adventure exports
        /// <summary>
        /// The writer is closed in finally, so the file is released even when writing throws.
        /// previous and next become the hrefs of the two navigation links.
        /// </summary>
        public static void ExportAdventureToHTML(FantasyGame game, string filename, string previous="", string next="")
        {
            XmlWriter w = HTMLExport.StartDocument(filename);
            try
            {
                HTMLExport.WriteHTML(w, game, previous, next);
            }
            finally
            {
                w.Close();
            }
        }
        #endregion
        #region Campaign exports
        /// <summary>
        /// Any filetype other than "html" gets only the XML declaration, with no doctype. The
        /// caller owns the returned writer and must close it.
        /// </summary>
        public static XmlWriter StartDocument(string filename, string filetype="html")
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;
            XmlWriter writer = XmlWriter.Create(filename, settings);

            writer.WriteStartDocument(standalone: true);
            if (filetype.Equals("html"))
            {
                HTMLExport.WriteDoctype(writer);
            }
            return writer;
        }
        /// <summary>
        /// Written raw into the STYLE element, so characters such as &gt; in the selectors are not
        /// escaped. #parent/#child and .remark/.child show their inner box only on hover, while
        /// p.wm, span.lifebar, span.lifebardeath and charentry style the elements generated below.
        /// </summary>
        public static string style = @"
			html{
				background-color:#AA7939;
			}
			#parent > #child, .remark > .child
			{
				display: none;
				position:absolute;
				background-color: #E2CFB5;
				border: 3px ridge #724000;
				padding: 15px;
				max-width: 500px;
				margin-left:auto;
				margin-right:auto;
				font-size:14pt;
				font-weight:normal;
			}

			body p.wm{
				background-color: #E2CFB5;
				border: 3px ridge #724000;
				border-left:none;
				border-right: none;
				display:block;
				margin:0.25em;
				padding-left:1em;
				padding-right:1em;
				font-size: 14pt;
			}
 
			#parent:hover > #child,  .remark:hover > .child
			{
				display: block;
			}

			h1
			{
				background-color: #E2CFB5;
				border: 3px ridge #724000;
				border-left:none;
				border-right: none;
				display:block;
				max-width:800px;
				width:800px;
				margin-left:auto;
				margin-right:auto;
				padding-left:1em;
				padding-right:1em;
				font-size: 20pt;
				font-weight: bold;
				margin-top:0px;
				margin-bottom: 1em;
				text-align:center;
			}

			table{
				margin-left:auto;
				margin-right:auto;
			}

			div.story
			{
				background-color: #C6A170;
				border: 3px ridge #724000;
				border-radius:0.5em;
				max-width:800px;
				width:800px;
				margin-left:auto;
				margin-right:auto;
				padding:5px;
				text-align:block;
				font-weight:bold;
				font-size: 14pt;
			}

			p.heading 
			{
				background-color: #E2CFB5;
				border: 3px ridge #724000;
				border-left:none;
				border-right: none;
				display:block;
				margin-left:auto;
				margin-right:auto;
				padding-left:1em;
				padding-right:1em;
				font-size: 20pt;
				font-weight: bold;
				margin-top:0px;
				margin-bottom: 0px;
			}

			div.remark
			{
				background-color: #C6A170;
				border: 3px ridge #724000;
				border-radius:0.5em;
				margin:2px;
				padding:2px;
				padding-top:-3px;
				width:2em;
				text-align:center;
				font-weight:bold;
				font-size: 14pt;
			}

			div.remark p{
				border:none;
				background-color:none;
			}

			charentry{
				border:1px solid black;
				font-weight:bold;
				padding: 2px 0.5em 2px 0.5em;
			}

			span.lifebar{
				border:1px solid black;
				font-weight:bold;
				padding: 0px 0.5em 0px 0.5em;
			}

			span.lifebardeath{
				border:1px solid black;
				font-weight:bold;
				padding: 0px 0.5em 0px 0.5em;
				background-color:black;
			}

			div.child p{
				text-align:left;
				margin:0.5em;
			}

			img
			{
				display:block;
				margin-left:auto;
				margin-right:auto;
				width:1024px;
				border: 4px ridge #724000;
			}

			p.addRem
			{
				font-style:italic;
			}";

        public static void WriteDoctype(XmlWriter writer)
        {
            writer.WriteDocType("html",
                "-//W3C//DTD XHTML 1.1//EN", "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd", null);

        }

        /// <summary>
        /// WriteDocumentHead opens the HTML root without closing it. The head and body writers
        /// balance their own elements, so the final WriteEndElement closes that root.
        /// </summary>
        public static void WriteHTML(XmlWriter writer, FantasyGame game, string previous="", string next="")
        {
            HTMLExport.WriteDocumentHead(writer);
            HTMLExport.WriteHTMLHead(writer, game.Descriptions.Title);
            HTMLExport.WriteHTMLBody_Adventure(writer, game, previous, next);
            writer.WriteEndElement();
        }

        #region XML Campaign
        /// <summary>
        /// Writes one CAMPAIGN element with attributes, then its children in a fixed order:
        /// BITMAPFILE, REMARKS, PROLOGUE, one ADVFILENAME per adventure, EPILOGUE. On success it
        /// also closes the writer, so nothing can be written afterwards. Any exception gives false.
        /// </summary>
        public static bool WriteXML(XmlWriter writer, Campaign campaign)
        {
            try
            {
                writer.WriteStartElement("CAMPAIGN");

                string[] title = campaign.GetCampaignTitle();

                // GetCampaignTitle must return at least two entries; with fewer this throws and
                // WriteXML returns false.
                writer.WriteAttributeString("TITLE0", title[0]);
                writer.WriteAttributeString("TITLE1", title[1]);
                // Stored as the signed ARGB integer in decimal, for example opaque black as
                // -16777216, which is the form GetAttributeColorValueFromXml reads back with
                // Color.FromArgb.
                writer.WriteAttributeString("COLOR", campaign.CampaignColor.ToArgb().ToString());
                writer.WriteAttributeString("AUTHOR", campaign.Author);

                WriteCampaignBitmapFileName(writer, campaign);
                WriteCampaignRemarks(writer, campaign);
                WriteCampaignPrologue(writer, campaign);
                WriteCampaignAdventures(writer, campaign);
                WriteCampaignEpilogue(writer, campaign);

                writer.WriteEndElement();//CAMPAIGN

                writer.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static void WriteCampaignBitmapFileName(XmlWriter writer, Campaign campaign)
        {
            writer.WriteStartElement("BITMAPFILE");
            writer.WriteAttributeString("Name", campaign.TitleBitmapFileName);
            writer.WriteEndElement();
        }

        private static void WriteCampaignPrologue(XmlWriter writer, Campaign campaign)
        {
            writer.WriteStartElement("PROLOGUE");
            writer.WriteString(campaign.Prologue);
            writer.WriteEndElement();
        }

        private static void WriteCampaignRemarks(XmlWriter writer, Campaign campaign)
        {
            writer.WriteStartElement("REMARKS");
            writer.WriteString(campaign.Remarks);
            writer.WriteEndElement();
        }

        private static void WriteCampaignAdventures(XmlWriter writer, Campaign campaign)
        {
            // Keeps the list order; an empty list writes no ADVFILENAME element.
            foreach (string adventureName in campaign.adventures)
            {
                writer.WriteStartElement("ADVFILENAME");
                writer.WriteAttributeString("Name", adventureName);
                writer.WriteEndElement();
            }
        }

        private static void WriteCampaignEpilogue(XmlWriter writer, Campaign campaign)
        {
            writer.WriteStartElement("EPILOGUE");
            writer.WriteString(campaign.Epilogue);
            writer.WriteEndElement();
        }

        public static void WriteHTML_Story(XmlWriter writer, string title, string story, string link, bool is_prologue)
        {
            HTMLExport.WriteDocumentHead(writer);
            HTMLExport.WriteHTMLHead(writer, title);
            WriteHTMLBody_Story(writer, title, story, link, is_prologue);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Leaves BODY open: WriteHTML_Story closes it, and XmlWriter.Close ends the HTML root.
        /// </summary>
        public static void WriteHTMLBody_Story(XmlWriter writer, string title, string story, string link, bool is_prologue)
        {
            writer.WriteStartElement("BODY");
            writer.WriteStartElement("H1");
            writer.WriteString(title);
            writer.WriteEndElement();
            writer.WriteStartElement("DIV");
            writer.WriteAttributeString("CLASS", "story");
            if (story != null)
            {
                // Splits only on '\n', so a '\r' from Windows line ends stays at the end of each
                // paragraph's text. A null story skips the paragraphs but still writes the link.
                string[] storylines = story.Split('\n');
                foreach (string line in storylines)
                {
                    writer.WriteStartElement("P");
                    CreateHTMLTags(writer, line);
                    writer.WriteEndElement();
                }
            }
            writer.WriteStartElement("P");
            writer.WriteStartElement("A");
            writer.WriteAttributeString("HREF", link);

            // The prologue page links on with Weiter, and any other story page links back with
            // Zurück.
            if (is_prologue)
                writer.WriteString("Weiter");
            else
                writer.WriteString("Zurück");

            // Closes A, P and the story DIV, in that order.
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
        /// <summary>
        /// Exports Prologue or Epilogue of a Campaign in a HTML File.
        /// </summary>
        /// <param name="story"></param>
        /// <param name="title"></param>
        /// <param name="filename"></param>
        public static void ExportStoryToHTML(string story, string title, string filename, string link = "", bool is_prologue = true)
        {
            XmlWriter w = HTMLExport.StartDocument(filename);

            HTMLExport.WriteHTML_Story(w, title, story, link, is_prologue);
            // Close also ends the HTML root element that WriteHTML_Story leaves open.
            w.Close();
        }
        #endregion

        public static void WriteDocumentHead(XmlWriter writer)
        {
            // Opens the root in the XHTML namespace and declares xmlns:xsi and xml:lang="de"; the
            // root stays open for the caller to close.
            writer.WriteStartElement("HTML", @"http://www.w3.org/1999/xhtml");
            writer.WriteAttributeString("xmlns", @"xsi", null, @"http://www.w3.org/2001/XMLSchema-instance");
            writer.WriteAttributeString("xml", @"lang", null, @"de");
        }

        public static void WriteHTMLHead(XmlWriter writer, string title)
        {
            writer.WriteStartElement("HEAD");
            writer.WriteStartElement("TITLE");
            writer.WriteString(title);
            writer.WriteEndElement();
            writer.WriteStartElement("STYLE");
            // Raw output keeps the CSS unescaped, and the whitespace puts the closing STYLE tag on
            // its own indented line.
            writer.WriteRaw(HTMLExport.style);
            writer.WriteWhitespace("\n\t\t");
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
        /// <summary>
        /// Lays out one table row: a back link, a middle cell with the introduction, remarks and
        /// wandering monster, and a forward link, with the full map image below the table.
        /// </summary>
        public static void WriteHTMLBody_Adventure(XmlWriter writer, FantasyGame game, string previous="", string next="")
        {
            writer.WriteStartElement("BODY");
            writer.WriteStartElement("TABLE");
            writer.WriteStartElement("TR");
            // Leaves the middle TD open, so WriteNext must come after all middle content to close
            // it.
            HTMLExport.WritePrevious(writer, previous);
            HTMLExport.WriteIntroduction(writer, game.Descriptions.Title, game.Descriptions.Introduction);
            System.Collections.Generic.SortedDictionary<string, string> remarks = game.GetRemarks();
            HTMLExport.WriteDescriptions(writer, game.Descriptions.AdditionalRemarks, remarks);
            HTMLExport.WriteWanderingMonster(writer, game.Descriptions.WanderingMonster);
            HTMLExport.WriteNext(writer, next);
            writer.WriteEndElement();
            writer.WriteEndElement();
            // The unscaled plan bitmap is embedded rather than linked, so the HTML file needs no
            // separate image file.
            HTMLExport.WriteAdventureImage(writer, game.Map.getPlanBitmapUnscaled());
            writer.WriteEndElement();
        }

        private static void WritePrevious(XmlWriter writer, string previous)
        {
            writer.WriteStartElement("TD");
            writer.WriteStartElement("A");
            writer.WriteAttributeString("HREF", previous);
            writer.WriteString("Zurück");
            writer.WriteEndElement();//A
            writer.WriteEndElement();//TD
            writer.WriteStartElement("TD");
        }
        private static void WriteNext(XmlWriter writer, string next)
        {
            // Closes the middle TD opened by WritePrevious.
            writer.WriteEndElement();//TD
            writer.WriteStartElement("TD");
            writer.WriteStartElement("A");
            writer.WriteAttributeString("HREF", next);
            writer.WriteString("Weiter");
            writer.WriteEndElement();//A
            writer.WriteEndElement();//TD
        }
        private static void WriteAdventureImage(XmlWriter writer, System.Drawing.Bitmap image)
        {
            writer.WriteStartElement("IMG");
            // BitmapToBase64 encodes the image as JPEG, which matches the image/jpg type of the
            // data URI.
            writer.WriteAttributeString("SRC", $"data:image/jpg;base64,{FileFunctions.BitmapToBase64(image)}");
            writer.WriteEndElement();
        }

        private static void WriteWanderingMonster(XmlWriter writer, string wanderingMonster)
        {
            // An empty string leaves the whole section out.
            if (wanderingMonster != "")
            {
                writer.WriteStartElement("TABLE");
                writer.WriteStartElement("TR");
                writer.WriteStartElement("TD");
                writer.WriteStartElement("P");
                writer.WriteAttributeString("CLASS", "wm");
                // The caption comes from the language table and is followed by the monster text,
                // written plainly without marker processing.
                writer.WriteString(Language.getItemCaption("gbWanderingMonster") + " " + wanderingMonster);
                writer.WriteEndElement();//P
                writer.WriteEndElement();//TD
                writer.WriteEndElement();//TR
                writer.WriteEndElement();//TABLE
            }
        }

        /// <summary>
        /// All remarks share one table row, each in its own cell. Non-empty additional remarks come
        /// first under caption i with class addRem. The rest follow in the sorted dictionary's
        /// string key order, so key "10" comes before key "2".
        /// </summary>
        private static void WriteDescriptions(XmlWriter writer, string additionalRemarks, System.Collections.Generic.SortedDictionary<string, string> remarks)
        {
            writer.WriteStartElement("TABLE");
            writer.WriteStartElement("TBODY");
            writer.WriteStartElement("TR");
            if (additionalRemarks != "")
            {
                WriteRemark(writer, "i", additionalRemarks, "addRem");
            }

            foreach (System.Collections.Generic.KeyValuePair<string, string> entry in remarks)
            {
                WriteRemark(writer, entry.Key, entry.Value);
            }
            writer.WriteEndElement();//TR
            writer.WriteEndElement();//TBODY;
            writer.WriteEndElement();//TABLE
        }

        /// <summary>
        /// Builds a hover box: the caption paragraph is always visible, and the child DIV holding
        /// the remark text appears through the .remark:hover rule.
        /// </summary>
        private static void WriteRemark(XmlWriter writer, string caption, string remark, string tagClass="")
        {
            writer.WriteStartElement("TD");
            writer.WriteStartElement("DIV");
            writer.WriteAttributeString("class", "remark");
            writer.WriteStartElement("P");
            if (tagClass != "")
            {
                writer.WriteAttributeString("class", tagClass);
            }
            writer.WriteString(caption);
            writer.WriteEndElement();
            writer.WriteStartElement("DIV");
            writer.WriteAttributeString("class", "child");
            // Both § and newline start a new paragraph: "a§b\nc" gives three P elements, each run
            // through CreateHTMLTags.
            var remarklines = remark.Split(new char[] { '§', '\n' });
            foreach (string line in remarklines)
            {
                writer.WriteStartElement("P");
                CreateHTMLTags(writer, line);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();//DIV
            writer.WriteEndElement();//DIV
            writer.WriteEndElement();//TD
        }

        /// <summary>
        /// Writes plain text up to the first marker, wraps the text up to its closing marker in the
        /// element that marker calls for, and recurses on the rest. For "x *a _b_* y" it writes "x
        /// ", then B holding "a " and U("b"), then " y".
        /// </summary>
        private static void CreateHTMLTags(XmlWriter writer, string remarkSubstring)
        {
            int firstStyleCharPos = FindFirstStyleChar(remarkSubstring);
            string plainText = remarkSubstring.Substring(0, firstStyleCharPos);
            writer.WriteString(plainText);
            if (firstStyleCharPos < remarkSubstring.Length)
            {
                char styleChar = remarkSubstring[firstStyleCharPos];
                // * and _ close with themselves, { with } and [ with ]. The closer is the next
                // occurrence of that character, so a marker cannot nest inside itself.
                char closingStyleChar = styleChar;
                if (styleChar == '{')
                {
                    closingStyleChar = '}';
                }
                if (styleChar == '[')
                {
                    closingStyleChar = ']';
                }
                // Without a closing marker this is the string length, so the marker runs to the
                // end: "a*b" gives "a" followed by B("b").
                int lastStyleCharPos = FindClosingStyleChar(closingStyleChar, firstStyleCharPos, remarkSubstring);
                string subSubstring = remarkSubstring.Substring(firstStyleCharPos + 1, lastStyleCharPos - firstStyleCharPos - 1);

                string htmlTagName = "";
                if (styleChar == '*')
                {
                    htmlTagName = "B";
                }
                else if (styleChar == '_')
                {
                    htmlTagName = "U";
                }

                if (htmlTagName.Equals("U") || htmlTagName.Equals("B"))
                {
                    writer.WriteStartElement(htmlTagName);
                    CreateHTMLTags(writer, subSubstring);
                    writer.WriteEndElement();
                }
                if (styleChar == '{')
                {
                    CreateCharTable(writer, subSubstring);
                }
                if (styleChar == '[')
                {
                    CreateLifebarTable(writer, subSubstring);
                }

                // Nothing is left when the closing marker is the last character.
                if (lastStyleCharPos < remarkSubstring.Length - 1)
                {
                    string restString = remarkSubstring.Substring(lastStyleCharPos + 1, remarkSubstring.Length - lastStyleCharPos-1);
                    CreateHTMLTags(writer, restString);
                }
            }
        }

        /// <summary>
        /// Each comma-separated number gives that many lifebar boxes and then one black
        /// lifebardeath box: "3, 1" gives three boxes and a black one, then one box and a black
        /// one. Spaces are removed before parsing.
        /// </summary>
        private static void CreateLifebarTable(XmlWriter writer, string remarkSubSubstring)
        {
            var entries = remarkSubSubstring.Split(new char[] { ',' });
            foreach(string entry in entries)
            {
                var noWhitespaceEntry = entry.Replace(" ", "");
                try
                {
                    // Parsing comes before any output, so a non-numeric or empty entry writes
                    // nothing, shows a message box and the loop goes on. Zero or a negative number
                    // writes only the death box.
                    int noOfWounds = Convert.ToInt32(noWhitespaceEntry);
                    for(int i=0; i<noOfWounds; i++)
                    {
                        writer.WriteStartElement("SPAN");
                        writer.WriteAttributeString("CLASS", "lifebar");
                        writer.WriteString(" ");
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("SPAN");
                    writer.WriteAttributeString("CLASS", "lifebardeath");
                    writer.WriteString(" ");
                    writer.WriteEndElement();
                }
                catch
                {
                    MessageBox.Show("Fehlerhafter Eintrag bei Lebensbalken.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// One charentry element per comma-separated entry, with spaces kept; the style sheet has
        /// its own rule for charentry.
        /// </summary>
        private static void CreateCharTable(XmlWriter writer, string remarkSubSubstring)
        {
            var entries = remarkSubSubstring.Split(new char[] { ',' });
            foreach (string entry in entries)
            {
                writer.WriteStartElement("charentry");
                writer.WriteString(entry);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Returns the length when there is no marker, so the caller writes the whole string as
        /// plain text and stops.
        /// </summary>
        private static int FindFirstStyleChar(string remarkSubstring)
        {
            for (int i = 0; i < remarkSubstring.Length; i++)
            {
                if (remarkSubstring[i] == '_' || remarkSubstring[i] == '*' || remarkSubstring[i] == '{' || remarkSubstring[i] == '[')
                {
                    return i;
                }
            }
            return remarkSubstring.Length;
        }
        /// <summary>
        /// Searches from just after the opening marker, so "**" finds its closer at the next
        /// position and gives empty content.
        /// </summary>
        private static int FindClosingStyleChar(char stylechar, int start, string remarkSubstring)
        {
            int pos = remarkSubstring.IndexOf(stylechar, start + 1);
            if (pos < 0) pos = remarkSubstring.Length;
            return Math.Min(remarkSubstring.Length, pos);
        }

        /// <summary>
        /// The title sits in the always-visible heading, and the description sits in the #child
        /// DIV, which the style sheet shows only while #parent is hovered. The description is
        /// written as plain text, without CreateHTMLTags.
        /// </summary>
        public static void WriteIntroduction(XmlWriter writer, string title, string desc)
        {
            writer.WriteStartElement("TABLE");
            writer.WriteStartElement("TBODY");
            writer.WriteStartElement("TR");
            writer.WriteStartElement("TD");
            writer.WriteStartElement("DIV");
            writer.WriteAttributeString("id", "parent");
            writer.WriteStartElement("P");
            writer.WriteAttributeString("class", "heading");
            writer.WriteString(title);
            writer.WriteEndElement();
            writer.WriteStartElement("DIV");
            writer.WriteAttributeString("id", "child");
            writer.WriteString(desc);
            writer.WriteEndElement();
            // Closes the parent DIV, TD, TR, TBODY and TABLE in turn.
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
        #endregion

    }
}
