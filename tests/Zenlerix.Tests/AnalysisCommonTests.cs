/*
 * Tests for the page-analysis helpers in AnalysisCommon, run against the local server that StandIn
 * starts over the sample folder and against a fixed markup string. Network helpers get URLs on
 * that server, on a port where nothing listens, or on an unknown host, and the tests check the
 * strings or nulls they return. The tests replace the two static query-URL settings with paths on
 * the same server, and those values stay in place for later tests. The markup helpers are checked
 * on Markup alone, so they need no server.
 */
using System.IO;
using Xunit;
using Zenlerix.Common;

namespace Zenlerix.Tests
{
    public class AnalysisCommonTests
    {
        /// <summary>
        /// The markup has three images: one with an alt text, one without an alt attribute, and one
        /// with an empty alt. It has two link tags (one stylesheet, one icon), an inline style
        /// block, one external script and one inline script.
        /// </summary>
        private const string Markup = "<html><head><link rel=\"stylesheet\" href=\"a.css\"><link rel=\"icon\" href=\"i.ico\">"
            + "<style>p{}</style><script src=\"a.js\"></script><script>var x;</script></head>"
            + "<body><img src=\"1.png\" alt=\"one\"><img src=\"2.png\"><img src=\"3.png\" alt=\"\"><p>text</p></body></html>";

        [Fact]
        public void GetHtmlTextReadsTheZippedPageAndCountsItsParts()
        {
            var page = AnalysisCommon.GetHtmlText(StandIn.Url + "/index.html");
            Assert.Equal("200", page.HttpStatus);
            Assert.Equal("True", page.IsZip);
            Assert.Equal("True", page.IsCache);
            Assert.Equal("True", page.IsIframe);
            Assert.Equal(File.ReadAllText(Path.Combine(StandIn.Sample, "index.html")), page.Html);
            // The order is images, stylesheets, scripts, then images without alt text, all counted
            // from the sample index page.
            Assert.Equal(new[] { 3, 1, 1, 2 }, new[] { page.ImgNum, page.CssNum, page.JsNum, page.ImgNoAlt });
            Assert.Equal(new[] { "banner.png", "photo.png" }, page.ImgNotAltList);
            Assert.True(int.Parse(page.ResponsTime) >= 0);

            Assert.Equal("404", AnalysisCommon.GetHtmlText(StandIn.Url + "/missing.html").HttpStatus);
            // A port probed free and left unbound has nothing listening, so the fetch fails and
            // the result is null rather than a status.
            Assert.Null(AnalysisCommon.GetHtmlText("http://localhost:" + StandIn.FreePort() + "/"));
        }

        [Fact]
        public void RobotsExistsAsksTheHostsRoot()
        {
            Assert.Equal("True", AnalysisCommon.RobotsExists(StandIn.Url + "/about/"));
            // This server serves the about folder as its root, where no robots file is expected,
            // so the same question gives False.
            Assert.Equal("False", AnalysisCommon.RobotsExists(StandIn.Start(Path.Combine(StandIn.Sample, "about")) + "/index.html"));
        }

        [Fact]
        public void GetWww301GivesTheLocationOfAPermanentRedirect()
        {
            // A request for the folder path without its trailing slash yields the Location header
            // of the redirect. A page with no redirect yields an empty string, not null.
            Assert.Equal("/about/", AnalysisCommon.GetWww301(StandIn.Url + "/about"));
            Assert.Equal("", AnalysisCommon.GetWww301(StandIn.Url + "/index.html"));
        }

        [Fact]
        public void GetIPResolvesNamesAndUrls()
        {
            Assert.Equal("127.0.0.1", AnalysisCommon.GetIP("localhost"));
            Assert.Equal("127.0.0.1", AnalysisCommon.GetIP(StandIn.Url + "/index.html"));
            Assert.Null(AnalysisCommon.GetIP("no-such-host.invalid"));
        }

        [Fact]
        public void ServicesAnswerForTheUrlsDomain()
        {
            // Each query URL ends in "?domain=", so the helper appends only the URL's domain. For
            // example, the first call below sends "unsafe.example.com", not the full page address.
            AnalysisCommon.SafeQueryUrl = StandIn.Url + "/safe?domain=";
            AnalysisCommon.IcpQueryUrl = StandIn.Url + "/icp?domain=";
            Assert.Equal("2", AnalysisCommon.GetBaiduSafe("http://unsafe.example.com/page.html"));
            Assert.Equal("3", AnalysisCommon.GetBaiduSafe("http://safe.example.com/"));
            Assert.Equal("ICP-12345678", AnalysisCommon.IsFanDomain("http://filed.example.com/"));
            Assert.Equal("", AnalysisCommon.IsFanDomain("http://unfiled.example.com/"));
        }

        [Fact]
        public void MarkupChecksCountImagesStylesScriptsAndFrames()
        {
            // The result is 2 because the empty alt counts as missing, the same as an absent alt.
            Assert.Equal(2, AnalysisCommon.ImgNoAlt(Markup));
            var style = AnalysisCommon.GetCssNum(Markup);
            // Only one of the two links counts as a stylesheet, and only one of the two script
            // tags counts as a script.
            Assert.Equal(new[] { 3, 1, 1 }, new[] { style.ImgNum, style.CssNum, style.JsNum });
            Assert.False(AnalysisCommon.ContainIFrame(Markup));
            Assert.True(AnalysisCommon.ContainIFrame("<frameset><frame src=\"a.html\"></frameset>"));
            string stripped = AnalysisCommon.ReplaceStyleScript(Markup);
            Assert.DoesNotContain("<style", stripped);
            Assert.DoesNotContain("<script", stripped);
            Assert.Contains("<p>text</p>", stripped);
        }
    }
}
