/*
 * Edits one Campaign object through the form's controls. Each text box writes its text into the
 * campaign on every change. The adventure list box is kept in step with the campaign's adventure
 * list by index. The cover preview is redrawn from the campaign's bitmap. The campaign is created
 * when the form is shown, and loading a file replaces it and refills every control, while saving,
 * HTML export and printing pass the current campaign on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;


namespace LORRATEC
{
    public partial class CampaignDialogue : Form
    {
        /// <summary>
        /// Created in CampaignDialogue_Shown and replaced in BLoadCampaign_Click; every handler
        /// reads it, so it has to exist before any of them runs.
        /// </summary>
        private Campaign campaign;
        /// <summary>
        /// One options dialog kept for the form's lifetime; PrintButtonClick switches it to
        /// campaign mode and hands over the current campaign before each showing.
        /// </summary>
        private PrintOptions printOptions = new PrintOptions();

        public CampaignDialogue()
        {
            InitializeComponent();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Appends to the list box and the campaign together so their indexes stay aligned; a file
        /// that loads as null adds nothing to either.
        /// </summary>
        private void BAdd_Click(object sender, EventArgs e)
        {
            if (ofdAdventure.ShowDialog() == DialogResult.OK)
            {
                string path = ofdAdventure.FileName;
                FantasyGame game = FantasyGame.LoadFromXmlFile(path,null);
                if (game != null)
                {
                    // The game's title is shown when it has one, otherwise the bare file name with
                    // its extension.
                    if (!game.Descriptions.Title.Equals(""))
                    {
                        lbAdventures.Items.Add(game.Descriptions.Title);
                    }
                    else
                    {
                        string filename = System.IO.Path.GetFileName(path);
                        lbAdventures.Items.Add(filename == null ? "" : filename);
                    }
                    campaign.AddAdventure(path, game);
                }
            }
        }

        /// <summary>
        /// The i &gt; 0 check skips both the first entry and no selection (-1); with entry 2
        /// selected, entries 2 and 1 swap in both lists and entry 1 becomes selected.
        /// </summary>
        private void bUp_Click(object sender, EventArgs e)
        {
            int i = lbAdventures.SelectedIndex;
            if (i > 0) {
                int new_i = i - 1;
                swapPositions(lbAdventures.Items, i, new_i);
                campaign.SwapPositions(i,new_i);
                lbAdventures.SelectedIndex=new_i;
            }
        }

        private void bDown_Click(object sender, EventArgs e)
        {
            int i = lbAdventures.SelectedIndex;
            // With 3 entries only indexes 0 and 1 pass, so the last entry can't move past the end.
            if (i >= 0 && i < lbAdventures.Items.Count - 1)
            {
                int newindex = i + 1;
                swapPositions(lbAdventures.Items, i, newindex);
                campaign.SwapPositions(i,newindex);
                lbAdventures.SelectedIndex = newindex;
            }
        }

        /// <summary>
        /// Remove then insert swaps neighbours: for [A,B,C], oldIndex 1 and newIndex 0 first give
        /// [A,C], then inserting B at 0 gives [B,A,C].
        /// </summary>
        private void swapPositions(System.Windows.Forms.ListBox.ObjectCollection list, int oldIndex, int newIndex)
        {
            Object item = list[oldIndex];
            list.RemoveAt(oldIndex);
            list.Insert(newIndex, item);
        }

        /// <summary>
        /// Removes the same index from the list box and the campaign, which keeps both lists
        /// aligned; nothing happens when no entry is selected.
        /// </summary>
        private void bRemove_Click(object sender, EventArgs e)
        {
            int i = lbAdventures.SelectedIndex;
            if (i >= 0)
            {
                lbAdventures.Items.RemoveAt(i);
                campaign.RemoveAdventure(i);
            }
        }

        /// <summary>
        /// The folder is asked for before the name is checked, so a campaign without a second title
        /// part shows an error only after a folder is chosen, and nothing is written.
        /// </summary>
        private void bSaveHtml_Click(object sender, EventArgs e)
        {
            DialogResult result = fbdDestFolder.ShowDialog();
            if (result == DialogResult.OK && !TBTitle2.Text.Equals(""))
            {
                string path = fbdDestFolder.SelectedPath;
                campaign.SaveToHTML(path);
            }
            if (result  == DialogResult.OK && TBTitle2.Text.Equals("")) {
                MessageBox.Show("Die Kampagne braucht einen Namen.","Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        private void PrintButtonClick(object sender, EventArgs e)
        {
            printOptions.printFantasyGame = false;
            printOptions.campaign = campaign;
            printOptions.ShowDialog();
        }

        /// <summary>
        /// A new, empty campaign is built each time the form is shown, and its default color is
        /// shown on the color button.
        /// </summary>
        private void CampaignDialogue_Shown(object sender, EventArgs e)
        {
            campaign = new Campaign("");
            BChangeColor.BackColor = campaign.CampaignColor;
        }

        private void tbTitle_TextChanged(object sender, EventArgs e)
        {
            // Both title boxes use this handler, so an edit to either stores both parts together
            // as a two-element array.
            campaign.SetCampaignTitle(new string[]{TBTitle1.Text,TBTitle2.Text});
        }

        private void tbPrologue_TextChanged(object sender, EventArgs e)
        {
            campaign.Prologue = tbPrologue.Text;
        }

        private void tbEpilogue_TextChanged(object sender, EventArgs e)
        {
            campaign.Epilogue = tbEpilogue.Text;
        }

        private void TBAuthor_TextChanged(object sender, EventArgs e)
        {
            campaign.Author = TBAuthor.Text;
        }

        private void BChangeColor_Click(object sender, EventArgs e)
        {
            if (CDChangeColor.ShowDialog() == DialogResult.OK)
            {
                Color color = CDChangeColor.Color;
                BChangeColor.BackColor = color;
                campaign.CampaignColor = color;
            }
            // The cover is redrawn even when the color dialog is cancelled.
            RefreshCover();
        }

        private void BLoadImage_Click(object sender, EventArgs e)
        {
            if (OFDLoadImage.ShowDialog() == DialogResult.OK)
            {
                campaign.SetBitmap(OFDLoadImage.FileName);
            }
            RefreshCover();        
        }

        /// <summary>
        /// Scales the campaign's cover by the factor from BitmapTools.GetOptScale, centres it on a
        /// white canvas the size of the picture box, and shows the result.
        /// </summary>
        private void RefreshCover()
        {
            Bitmap original = campaign.GetCover();
            double zoom = BitmapTools.GetOptScale(original.Size, PBCover.Size);
            Bitmap cover = new Bitmap(PBCover.Width, PBCover.Height);
            Graphics graphics = Graphics.FromImage(cover);
            graphics.Clear(Color.White);
            // If the box is 221x284, the image is 442x300 and zoom is 0.5, the drawn size is
            // 221x150, left is 0 and top is (284-150)/2 = 67.
            int left = (int)(PBCover.Width - original.Width * zoom) / 2;
            int top = (int)(PBCover.Height - original.Height * zoom) / 2;
            graphics.DrawImage(original, new Rectangle(left, top, (int)Math.Ceiling(original.Width * zoom), (int)Math.Ceiling(original.Height * zoom)));
            graphics.Dispose();
            // The bitmap from GetCover is disposed here after drawing, so this method treats each
            // one it gets as its own.
            original.Dispose();
            // The previous preview is disposed before it is replaced, so repeated redraws don't
            // keep old canvases alive.
            if (PBCover.Image != null) PBCover.Image.Dispose();
            PBCover.Image = cover;
        }

        private void bSaveCampaign_Click(object sender, EventArgs e)
        {
            // Saves only when the dialog is confirmed with a non-empty file name.
            if (SFDSaveCampaign.ShowDialog() == DialogResult.OK && !SFDSaveCampaign.FileName.Equals(""))
            {
                string path = SFDSaveCampaign.FileName;
                campaign.SaveCampaign(path);
            }
        }

        private void BLoadCampaign_Click(object sender, EventArgs e)
        {
            if (OFDOpenCampaign.ShowDialog() == DialogResult.OK && !OFDOpenCampaign.FileName.Equals(""))
            {
                // A file that can't be read gives null; the current campaign then stays. From here
                // on every handler edits the loaded campaign, so it must be assigned before any
                // text box below is filled.
                Campaign geladen = Campaign.LoadFromXml(OFDOpenCampaign.FileName);
                if (geladen == null) return;
                campaign = geladen;
                string title1 = "";
                string title2 = "";
                // The title is read into locals before either text box changes. Setting TBTitle1
                // fires tbTitle_TextChanged, which would otherwise store the old TBTitle2 text as
                // the second part. If the title has fewer than two parts, the exception is
                // swallowed and the titles stay empty.
                try
                {
                    string[] title = campaign.GetCampaignTitle();
                    title1 = title[0];
                    title2 = title[1];
                }
                catch { }
                if (campaign != null)
                {
                    lbAdventures.Items.Clear();

                    TBTitle1.Text = title1;
                    TBTitle2.Text = title2;
                    this.BChangeColor.BackColor = campaign.CampaignColor;
                    TBRemarks.Text = campaign.Remarks;
                    TBAuthor.Text = campaign.Author;
                    tbEpilogue.Text = campaign.Epilogue;
                    tbPrologue.Text = campaign.Prologue;
                    foreach (string path in campaign.adventures)
                    {
                        // Loaded entries show the file name without its extension, unlike
                        // BAdd_Click, which prefers the game's title.
                        lbAdventures.Items.Add(System.IO.Path.GetFileNameWithoutExtension(System.IO.Path.GetFileName(path)));
                    }
                    RefreshCover();
                }
            }
        }

        private void TBRemarks_TextChanged(object sender, EventArgs e)
        {
            campaign.Remarks = TBRemarks.Text;
        }

        /// <summary>
        /// Focus leaving the remarks box or the second title box redraws the cover preview.
        /// </summary>
        private void TBRemarks_Leave(object sender, EventArgs e)
        {
            RefreshCover();
        }

        private void TBTitle2_Leave(object sender, EventArgs e)
        {
            RefreshCover();
        }

        private void tbEpilogue_TextChanged_1(object sender, EventArgs e)
        {
            campaign.Epilogue = tbEpilogue.Text;
        }
    }
}
