/*
 * Tests that drive CWebServicesDS and CRSS against a running web service for one fixed device
 * serial and manager pair. Each test checks the boolean result, the out error code and the
 * getLastError details. Expected MD5 values are computed from the same files under the stub tree
 * that the service serves, using the DeviceCopy helpers. The brand-change test depends on service
 * state that persists between runs. The RSS test swaps the process-wide default proxy and restores
 * it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using MyGeniusClient;
using Xunit;

namespace MyGeniusClient.Tests
{
    /// <summary>
    /// Through CWebServicesDS against the FileService stand-in (stubs/FileService, started by .ci/run on
    /// http://127.0.0.1:5080). Device 3100042872 of manager C00418 from its seed data.
    /// </summary>
    public class WebServiceTests
    {
        /// <summary>
        /// Serial and Manager must match a device record that the service knows.
        /// UnknownDeviceIsRefusedWithE21 keeps this serial and changes only the manager to get a
        /// refusal.
        /// </summary>
        const string Serial = "3100042872", Manager = "C00418";

        /// <summary>
        /// Hashes the bytes of the file on disk, so an expected MD5 follows whatever file the
        /// service currently serves and is never a fixed value.
        /// </summary>
        static string Md5Of(string relPath)
        {
            return DeviceCopy.Md5(File.ReadAllBytes(DeviceCopy.StubFile(relPath)));
        }

        [Fact]
        public void BrandChangeRequestStaysPendingAndCannotBeRepeated()
        {
            CWebServicesDS ws = new CWebServicesDS();
            // Sets the status first. The later calls reuse the same identifiers and the same
            // family byte.
            Assert.True(ws.SetMyGeniusStatus(Serial, Manager, "", "", 0x0B, "0308_1", "0308", "0021", 0, "5.1.02 Build 1187"));

            string strErrore;
            // A run less than a minute earlier may have left the change pending already.
            bool bRichiesta = ws.ReqMyGeniusChangeFam(Serial, Manager, "", "", 0x0B, out strErrore);
            // A fresh request succeeds. A request that is still pending reports E28, so either
            // outcome is accepted here.
            Assert.True(bRichiesta || strErrore == "E28");

            bool bInAttesa;
            Assert.True(ws.IsMyGeniusAttesaCambio(Serial, Manager, "", "", 0x0B, out bInAttesa));
            Assert.True(bInAttesa);

            // A request is now pending in every case, so a repeat has to fail. E28 reaches the
            // caller as message number 928 in getLastError.
            Assert.False(ws.ReqMyGeniusChangeFam(Serial, Manager, "", "", 0x0B, out strErrore));
            Assert.Equal("E28", strErrore);
            Assert.Equal(928, ws.getLastError().MessageNumber);
        }

        [Fact]
        public void UnknownDeviceIsRefusedWithE21()
        {
            CWebServicesDS ws = new CWebServicesDS();
            // Manager C00417 is not paired with this serial. The call fails with errCode 21, and
            // the error is attributed to the web service rather than to a local source.
            Assert.False(ws.SetMyGeniusStatus(Serial, "C00417", "", "", 0x0B, "0308_1", "0308", "0021", 0, ""));
            Assert.Equal(21, ws.getLastError().errCode);
            Assert.Equal(ErrorSource.WEBSERVICE, ws.getLastError().ESource);
        }

        [Fact]
        public void FamilyNameOfKnownAndUnknownCode()
        {
            CWebServicesDS ws = new CWebServicesDS();
            string famName = "", sErrore;
            Assert.True(ws.GetFamilyNameByFamCod(Serial, Manager, "", "", "0308_2", ref famName, out sErrore));
            Assert.Equal("Standard", famName);

            // famName is passed by ref and is left untouched on failure, so it still holds
            // "Standard" from the previous call.
            Assert.False(ws.GetFamilyNameByFamCod(Serial, Manager, "", "", "0999_9", ref famName, out sErrore));
            Assert.Equal("E14", sErrore);
            Assert.Equal("Standard", famName);
        }

        [Fact]
        public void GetManualListsTheSoftwareManualWithItsMD5()
        {
            // Exactly one manual is expected. dateFieldSpecified confirms that the date was
            // present in the reply.
            List<CWebStructures.DSAggInfo> manuali = new CWebServicesDS().GetManual("1040", true);
            CWebStructures.DSAggInfo info = Assert.Single(manuali);
            Assert.Equal("mygenius_client_1040.PDF", info.ftpNameField);
            Assert.Equal(Md5Of("ftp/DOCS/SOFTWARE/mygenius_client_1040.PDF"), info.fileMD5Field);
            Assert.True(info.dateFieldSpecified);
        }

        [Fact]
        public void GetMultipleDocInfoJoinsSerialDocsOfEveryName()
        {
            // Results for all the requested names go into one list. "NOTHING" contributes no
            // entries, so FLASH_0021 supplies the only document.
            List<CWebStructures.DSAggInfo> docs = new CWebServicesDS().GetMultipleDocInfo(new List<string> { "FLASH_0021", "NOTHING" }, "1033", "SERIAL", true);
            Assert.Equal("FLASH_0021_MYG_1033.PDF", Assert.Single(docs).aliasNameField);
        }

        [Fact]
        public void LocalUpdateMD5IsThatOfTheServersFileOrE01()
        {
            CWebServicesDS ws = new CWebServicesDS();
            Assert.Equal(Md5Of("ftp/UPDATE/MYGClientUpdate.txt"), ws.GetLocalUpdateMD5("MYGClientUpdate.txt"));
            // The method returns a string either way: a hash for an existing file, or the code
            // "E01" for a missing one.
            Assert.Equal("E01", ws.GetLocalUpdateMD5("Missing.txt"));
        }

        [Fact]
        public void RssFeedThroughTheProxyGivesTheProductsItemsNewestFirst()
        {
            // As http_proxy/no_proxy would: the feed's host through the stand-in, 127.0.0.1 direct.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:5080", false, new[] { @"127\.0\.0\.1" });
            List<RssArticle> feed;
            try
            {
                feed = new CRSS().getRSS(0, new List<string> { "RACE - MyGenius" }, "C00417");
            }
            finally
            {
                // DefaultWebProxy is static and shared by every test in the process. It is
                // restored even if getRSS throws.
                WebRequest.DefaultWebProxy = proxy;
            }
            // The ids come back newest first: 2002 before 2001.
            Assert.Equal(new[] { "2002", "2001" }, feed.ConvertAll(a => a.id).ToArray());
            Assert.True(feed[0].pubDate > feed[1].pubDate);
        }
    }
}
