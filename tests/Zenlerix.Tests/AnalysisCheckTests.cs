/*
 * xUnit facts that call the AnalysisCheck checks, CommonLib.GetSplit and CastTo with small literal
 * inputs and compare the returned strings character for character, messages and HTML fragments
 * included, so any change to a check's wording or markup fails them. The facts share no state and
 * can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zenlerix.Common;
using Zenlerix.Common.Rank;
using CommonLib = Zenlerix.Rank.Common.CommonLib;

namespace Zenlerix.Tests
{
    public class AnalysisCheckTests
    {
        [Fact]
        public void CheckTDKStripsTagsAndFlagsAStuffedTitle()
        {
            var plain = AnalysisCheck.CheckTDK("<title>网站优化</title>");
            Assert.Equal("网站优化", plain.TitleName);
            Assert.Equal("网站优化", AnalysisCheck.CheckTDK("网站优化").TitleName);
            Assert.Equal("", plain.IsMH1);
            var stuffed = AnalysisCheck.CheckTDK("<title>a b c d e f g h i j k</title>");
            Assert.Equal("a b c d e f g h i j k", stuffed.TitleName);
            Assert.Equal("关键词被堆砌", stuffed.IsMH1);
        }

        [Fact]
        public void CheckKeyWordFlagsMoreThanTenWords()
        {
            Assert.Equal("", AnalysisCheck.CheckKeyWord("a b c d e f g h i-j"));
            Assert.Equal("关键词被堆砌", AnalysisCheck.CheckKeyWord("a b c d e f g h i-j_k"));
        }

        [Fact]
        public void CheckDescriptionFlagsRepeatedKeywords()
        {
            Assert.Equal("重复覆盖关键词", AnalysisCheck.CheckDescription("网站优化关键排名搜索引擎，网站优化关键排名搜索引擎", null));
            Assert.Equal("", AnalysisCheck.CheckDescription("网站优化关键排名搜索引擎", null));
        }

        [Fact]
        public void CheckContentKeyWordEnsityNamesTheWordsLeftAfterTheKeywords()
        {
            string html = "<p>hello world 网站优化</p>";
            // hello world 网站优化 splits into hello, world, 网站 and 优化; with the keyword hello set
            // aside, three words remain, and the expected message lists those three.
            Assert.Equal("(关键词提取词组0：world，网站，优化，3个<br />)", AnalysisCheck.CheckContentKeyWordEnsity(html, new List<string> { "hello" }));
        }

        [Fact]
        public void TagStatisticsCountTheTags()
        {
            Assert.Equal("<div>html页面中包含<div>标签 2个<br />", AnalysisCheck.TripLink_HtmlTag("<div>a</div><span title=\":)\">b</span><div>c</div>"));
            Assert.Equal("<a>html页面中包含<a>标签 2个<br/>,<b>html页面中包含<b>标签 1个<br/>,<div>html页面中包含<div>标签 1个<br/>", AnalysisCheck.TripLink_HtmlTag2("<body><a>x</a><div>y</div><b>z</b><br/><a>z</a></body>"));
            Assert.Equal("html页面中包含<p>标签 3个<br />", AnalysisCheck.ReplaceEmpty("<p>1</p><P>2</P><p>3</p>", "<p>"));
        }

        [Fact]
        public void HiddenKeywordsAreThoseThePageWordsContain()
        {
            string page = "<p>网站优化很重要</p><script>var 排名 = 1;</script>";
            // The script block is removed before splitting, so the page words are 网站, 优化 and 很重,
            // the lone 要 being too short. 优化 is contained in one of them, while 排名 appears only in
            // the script and gives an empty result.
            Assert.Equal("关键词“优化”与1个词可能有隐藏关系<br />", AnalysisCheck.CheckHiddenKeyWord(page, new List<string> { "优化" }));
            Assert.Equal("", AnalysisCheck.CheckHiddenKeyWord(page, new List<string> { "排名" }));
            // Among the words 化工, 优化 and 优化, 化 is contained in all three and 优 in two, giving
            // weights 3 and 2.
            var found = AnalysisCheck.GetHiddenKeyWord("化工 优化 优化", new List<string> { "化", "优" });
            Assert.Equal(new[] { "化:3", "优:2" }, found.Select(k => k.Words + ":" + k.Weight));
        }

        [Fact]
        public void TripHtmlRemovesLinks()
        {
            Assert.Equal("before  after", AnalysisCheck.TripHtml("before <a href='x'>link</a> after"));
        }

        [Fact]
        public void CheckHtmlComplexityRatesByTagCount()
        {
            string small = "<div><p>x</p></div>";
            Assert.Equal("页面级别为：HTML标签少，极可能为极简页面，请仔细核对！</p><p>()</div><div>(<p>,</p>)", AnalysisCheck.CheckHtmlComplexity(small));
            Assert.Equal(AnalysisCheck.CheckHtmlComplexity(small), CommonCheck.CheckHtmlComplexity(small));
            Assert.StartsWith("页面级别为：中等页面</p><p>()", AnalysisCheck.CheckHtmlComplexity(string.Concat(Enumerable.Repeat("<p>x</p>", 76))));
        }

        [Fact]
        public void GetSplitKeepsLatinRunsAndPairsChinese()
        {
            // SEO and 2024 stay whole, 优化 is one pair, 年 is the odd end of its run, and the comma,
            // hyphen and space only separate words.
            Assert.Equal(new[] { "SEO", "优化", "2024", "年", "网站", "a", "b", "中" }, CommonLib.GetSplit("SEO优化2024年，网站a-b 中"));
        }

        [Fact]
        public void CastToFallsBackWhenTheValueIsNotOne()
        {
            // 42L converts to int through Convert.ChangeType; "abc" makes it throw
            // FormatException, which CastTo turns into the default 7.
            Assert.Equal(42, 42L.CastTo(0));
            Assert.Equal(7, ((object)null).CastTo(7));
            Assert.Equal(7, DBNull.Value.CastTo(7));
            Assert.Equal(7, "abc".CastTo(7));
        }
    }
}
