using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MyGeniusClient
{
    /// <summary>
    /// News window: lists the articles of listaFeed and shows the selected one. An article shown
    /// is marked read in the registry (CRegKey.SetIDFeedRSS, read back by CRSS at the next fetch)
    /// and in the list itself (isNew), which frmMain counts again after the window closes.
    /// </summary>
    public partial class RSS : Form
    {
        /// <summary>
        /// Index in listaFeed of the article shown when the window opens.
        /// </summary>
        public int indiceFeedSelezionato = 0;

        public List<RssArticle> listaFeed = new List<RssArticle>();

        public RSS()
        {
            InitializeComponent();
        }

        private void RSS_Load(object sender, EventArgs e)
        {
            foreach (RssArticle articolo in listaFeed)
            {
                ListViewItem lviArticolo = new ListViewItem(articolo.pubDate.ToShortDateString());
                lviArticolo.SubItems.Add(articolo.title);
                // Unread articles are listed in bold.
                if (articolo.isNew)
                {
                    lviArticolo.Font = new Font(lvFeed.Font, FontStyle.Bold);
                }
                lvFeed.Items.Add(lviArticolo);
            }

            lvFeed.Items[indiceFeedSelezionato].Selected = true;
            lvFeed.Items[indiceFeedSelezionato].EnsureVisible();
        }

        private void lvFeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvFeed.SelectedIndices.Count > 0)
            {
                MostraArticolo(lvFeed.SelectedIndices[0]);
            }
        }

        private void MostraArticolo(int indice)
        {
            RssArticle articolo = listaFeed[indice];

            lblTitolo.Text = articolo.title;
            lblData.Text = articolo.pubDate.ToLongDateString();
            txtTesto.Text = TestoSemplice(articolo.description);

            foreach (PictureBox pbFoto in flpFoto.Controls)
            {
                pbFoto.CancelAsync();
            }
            while (flpFoto.Controls.Count > 0)
            {
                flpFoto.Controls[0].Dispose();
            }
            if (articolo.images != null)
            {
                // The photos are URLs, loaded in the background.
                foreach (string cUrl in articolo.images)
                {
                    PictureBox pbFoto = new PictureBox();
                    pbFoto.Size = new Size(128, 96);
                    pbFoto.SizeMode = PictureBoxSizeMode.Zoom;
                    pbFoto.LoadCompleted += new AsyncCompletedEventHandler(pbFoto_LoadCompleted);
                    flpFoto.Controls.Add(pbFoto);
                    pbFoto.LoadAsync(cUrl);
                }
            }

            if (articolo.isNew)
            {
                CRegKey.SetIDFeedRSS(articolo.id);
                articolo.isNew = false;
                lvFeed.Items[indice].Font = lvFeed.Font;
            }
        }

        private void pbFoto_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A photo that cannot be loaded is left out.
            if (e.Error != null)
            {
                ((PictureBox)sender).Visible = false;
            }
        }

        /// <summary>
        /// The article text without its HTML: line breaks for br and the end of paragraphs, tags
        /// removed, entities decoded.
        /// </summary>
        private static string TestoSemplice(string cHtml)
        {
            string cTesto = Regex.Replace(cHtml, @"<br\s*/?>|</p>", "\r\n", RegexOptions.IgnoreCase);
            cTesto = Regex.Replace(cTesto, "<.*?>", string.Empty);
            return WebUtility.HtmlDecode(cTesto).Trim();
        }
    }
}
