/*
 * Opens the RSS window on the second of two unread articles and checks that showing it marks only
 * that article read, both in the registry and in the list. getNumFeedLetti must then count exactly
 * one read article.
 */
using System;
using System.Collections.Generic;
using MyGeniusClient;
using Xunit;

namespace MyGeniusClient.Tests
{
    public class RssWindowTests
    {
        [Fact]
        public void ShowingAnUnreadArticleMarksOnlyThatOneRead()
        {
            RssArticle mostrato = new RssArticle { id = "t" + Guid.NewGuid().ToString("N"), isNew = true, title = "Shown", description = "<p>One &amp; two</p>" };
            RssArticle altro = new RssArticle { id = "t" + Guid.NewGuid().ToString("N"), isNew = true, title = "Other", description = "Other text" };

            RSS rss = new RSS();
            rss.listaFeed = new List<RssArticle> { altro, mostrato };
            // Index 1 picks mostrato. Show alone is enough for it to be marked, before any user
            // action.
            rss.indiceFeedSelezionato = 1;
            rss.Show();
            rss.Close();

            Assert.True(CRegKey.GetIDFeedRSS(mostrato.id));
            Assert.False(mostrato.isNew);
            Assert.False(CRegKey.GetIDFeedRSS(altro.id));
            Assert.Equal(1, new CRSS().getNumFeedLetti(rss.listaFeed));
        }
    }
}
