/*
 * Downloads the vendor's RSS feed for the configured language, optionally for a client code, and
 * turns it into RssArticle objects. getRSS walks the XML node by node with a forward-only reader.
 * It remembers the name of the last opened element and stores each text or CDATA value in the
 * matching per-item variable. At each closing item tag it decides whether to keep the item, then
 * clears those variables. Items are kept only if they are complete, not duplicated and linked to a
 * requested product, and each is marked new or read through the registry flags kept by CRegKey.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using MyGeniusClient.Properties;

namespace MyGeniusClient
{
    public class RssArticle
    {
        public string id;
        public Boolean isNew;
        public string title;
        public string description;
        public System.DateTime pubDate;
        public List<string> images;
        public List<string> products;
        /// <summary>
        /// Sequence number from 1 in the order items were accepted; it is assigned before the final
        /// sort by date, so it need not follow list order.
        /// </summary>
        public int progressivo;
    }

    class CRSS
    {

        /// <summary>
        /// Restituisce le ultime feed
        /// </summary>
        /// <param name="numFeed">Numero notizie da restituire</param>
        /// <returns>Numero di notizie richieste</returns>
        public List<RssArticle> getRSS(int numFeed, List<string> prodottiRichiesti, string codCli)
        {
            List<RssArticle> rssRet = new List<RssArticle>();

            // getFeedLanguageCode falls back to eng, so the lang parameter is always present.
            String lang = "lang=" + getFeedLanguageCode();

            string cCodCli = "";
            // Only codes starting with an uppercase C are sent; for example C123 adds
            // &codice=C123&swtype=c, while null or any other code leaves the query with the
            // language only.
            if (codCli != null && codCli.StartsWith("C"))
            {
                cCodCli = "&codice=" + codCli + "&swtype=c";
            }

            //-- Url da chiamare
            string urlRSSFeed = @"http://www.vendor.example/utils/feed.php?" + lang + cCodCli;

            string sourceType = "";
            string sourceName = "";
            string sourceValue = "";
            string element = "";
            string photo = "";
            string id = "";
            string title = "";
            string description = "";
            string pubDate = "";

            List<string> photos = new List<string>();
            List<string> products = new List<string>();
            int iProgressivo = 0;

            XmlReader reader;
            try
            {
                // Any exception here leaves reader null, and the method then returns an empty
                // list.
                reader = XmlReader.Create(urlRSSFeed);
            }
            catch (WebException)
            { reader = null; }
            catch { reader = null; }

            if (reader != null)
            {
                while (reader.Read())
                {
                    sourceType += reader.NodeType.ToString().Trim() + "\n";
                    sourceName += reader.Name.Trim() + "\n";         //-- <tag>
                    sourceValue += reader.Value.Trim() + "\n";       //-- valore del tag

                    switch (reader.NodeType)
                    {
                        //-- Stiamo in apertura di un tag
                        case XmlNodeType.Element:
                            // The element name stays set after its closing tag, so the text cases
                            // below attribute values to the most recently opened element.
                            element = reader.Name.Trim();
                            break;

                        //-- Siamo al momento di valutazione del tag e relativo valore
                        case XmlNodeType.Text:
                        case XmlNodeType.CDATA:
                            // id is tested on its own, then the remaining names form one else-if
                            // chain; photo and product may occur several times per item and are
                            // collected in lists.
                            if (element == "id")
                            {
                                id = reader.Value;
                            }
                            if (element == "title")
                            {
                                title = reader.Value;
                            }
                            else if (element == "description")
                            {
                                description = reader.Value;
                            }
                            else if (element == "pubDate")
                            {
                                pubDate = reader.Value;
                            }
                            else if (element == "photo")
                            {
                                photos.Add(reader.Value);
                            }
                            else if (element == "product")
                            {
                                products.Add(reader.Value);
                            }
                            break;

                        case XmlNodeType.Attribute:
                            break;

                        //-- Stiamo in chiusura di un tag
                        case XmlNodeType.EndElement:
                            break;
                    }

                    //-- Verifico eventuale messaggio di errore di accesso
                    if (reader.NodeType == XmlNodeType.EndElement && reader.Name.Trim() == "channel")
                    {
                        // At the end of the channel, a description reading Access Denied or No
                        // Result, in any case and with surrounding spaces ignored, stops reading;
                        // the articles gathered so far are still sorted and returned.
                        if (description != null && description != "" && (description.Trim().ToUpper() == "ACCESS DENIED" || description.Trim().ToUpper() == "NO RESULT"))
                            break;
                    }

                    //-- Verifico se ho finito di esaminare un item
                    if (reader.NodeType == XmlNodeType.EndElement && reader.Name.Trim() == "item")
                    {
                        // id, title, description and pubDate are reset at the end of each item
                        // below, so an item lacking one of these tags inherits no earlier value.
                        RssArticle article = new RssArticle();
                        //-- In caso (title e desc) siano diversi da 0 allora creo l'elemento RSSArticle
                        if (title != null && description != null && id != null && title != "" && description != "" && id != "")
                        {
                            //-- Evitare elementi uguali
                            Boolean uguale = false;
                            // Treats two items as duplicates when the titles and the descriptions
                            // match.
                            foreach (RssArticle art in rssRet)
                            {
                                // Comparison is exact and case-sensitive and the id is not
                                // compared, so of two items with different ids but identical text
                                // only the first is kept.
                                if (art.title == title && art.description == description)
                                {
                                    uguale = true;
                                    break;
                                }
                            }

                            if (uguale == false)
                            {
                                // An item is accepted only if it carries at least one product and
                                // either no products were requested or one of its products equals
                                // a requested code, so an item without product tags is always
                                // rejected. The article keeps all of the item's products, not only
                                // the matching ones. A null list of requested products throws
                                // inside the try and rejects the item.
                                Boolean prodottoValido = false;
                                try
                                {
                                    if (products != null && products.Count > 0)
                                    {
                                        article.products = new List<string>();
                                        foreach (string prod in products)
                                        {
                                            article.products.Add(prod);
                                            if (prodottiRichiesti.Count > 0)
                                            {
                                                foreach (string prodRich in prodottiRichiesti)
                                                {
                                                    if (prod == prodRich)
                                                    {
                                                        prodottoValido = true;
                                                        break;
                                                    }
                                                }
                                            }
                                            else prodottoValido = true;
                                        }
                                    }
                                }
                                catch { prodottoValido = false; }

                                //-- Popolamento item RSS
                                if (prodottoValido)
                                {
                                    // The counter grows only for accepted items, so skipped or
                                    // duplicate items leave no gaps.
                                    iProgressivo++;
                                    article.progressivo = iProgressivo;
                                    article.id = id;
                                    article.title = title;
                                    article.description = description;
                                    try
                                    {
                                        // The date must match this pattern exactly, with English
                                        // day and month abbreviations and an offset written with a
                                        // colon such as +01:00; otherwise the catch leaves pubDate
                                        // at DateTime.MinValue, which puts the article last after
                                        // the descending sort.
                                        article.pubDate = DateTime.ParseExact(pubDate, "ddd, dd MMM yyyy HH:mm:ss zzz", CultureInfo.InvariantCulture);
                                    }
                                    catch { }
                                    if (photos != null && photos.Count > 0)
                                    {
                                        article.images = new List<string>();
                                        foreach (string photoUrl in photos)
                                        {
                                            article.images.Add(photoUrl);
                                        }
                                    }

                                    // Only reads the flag; marking an article as read is done
                                    // through CRegKey.SetIDFeedRSS.
                                    if (CRegKey.GetIDFeedRSS(id) == true)
                                        article.isNew = false;
                                    else
                                        article.isNew = true;

                                    //-- Add
                                    rssRet.Add(article);
                                }
                            }
                        }
                        // Photos, products and the other fields are per item, so they are cleared
                        // at every item end, whether the item was accepted or not.
                        photos.Clear();
                        products.Clear();
                        id = title = description = pubDate = "";
                    }

                    // A numFeed of zero or less means no limit; otherwise reading stops as soon as
                    // enough articles are accepted, so the result holds the first numFeed valid
                    // items in feed order, sorted only afterwards.
                    if (rssRet.Count >= numFeed && numFeed > 0)
                    {
                        break;
                    }
                }

                // ---> Ordine le feed in ordine di data in modo decrescente
                rssRet.Sort(delegate(RssArticle x, RssArticle y) { return y.pubDate.CompareTo(x.pubDate); });
                // Closing the reader releases the connection to the feed.
                reader.Close();
            }

            return rssRet;
        }

        private String getFeedLanguageCode()
        {
            // Culture names from the settings are mapped to the feed's three-letter codes; any
            // other or missing value gives eng.
            String lan = Settings.Default.Lingua;
            String langCode = "";
            if (lan == "it-IT") langCode = "ita";
            else if (lan == "de-DE") langCode = "ted";
            else if (lan == "en-GB") langCode = "eng";
            else if (lan == "es-ES") langCode = "spa";
            else if (lan == "fr-FR") langCode = "fra";
            else if (lan == "pt-PT") langCode = "por";
            else langCode = "eng";
            return langCode;
        }

        /// <summary>
        /// Counts articles whose isNew is false, that is those already marked in the registry; an
        /// empty list gives 0.
        /// </summary>
        public int getNumFeedLetti(List<RssArticle> listaRSS)
        {
            int ret = 0;
            foreach (RssArticle r in listaRSS)
            {
                if (r.isNew == false)
                    ret++;
            }
            return ret;
        }

    }
}
