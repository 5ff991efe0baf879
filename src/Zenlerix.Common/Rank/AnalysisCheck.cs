/*
 * Static helpers that turn page HTML or text into short Chinese report strings: tag counts,
 * keyword-stuffing flags, per-chunk word listings, hidden-keyword notes and a complexity level
 * based on tag count. The class has no fields, so calls share no state and may run in any order.
 * CheckTDK strips tags and passes the remaining text to CheckKeyWord, storing both results in a
 * CheckTDKModel. The description and hidden-keyword checks hand word splitting and scoring to
 * StepCheckHiddenKeyWord, a five-argument CheckHiddenKeyWord overload and string extension
 * helpers, then only format or threshold what comes back. Most report entries end in a br tag so
 * the text can be shown as HTML.
 */
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CommonLib = Zenlerix.Rank.Common.CommonLib;

namespace Zenlerix.Common.Rank;

/// <summary>
/// SEO分析
/// </summary>
public partial class AnalysisCheck
{
    /// <summary>
    /// 分析TDK
    /// </summary>
    /// <param name="htmlText"></param>
    /// <returns></returns>
    public static AnalysisCheck.CheckTDKModel CheckTDK(string htmlText)
    {
        // The three name fields start empty, so a model returned after an exception holds strings,
        // not null, for them.
        var model = new AnalysisCheck.CheckTDKModel();
        model.TitleName = string.Empty;
        model.KeyWordName = string.Empty;
        model.DesName = string.Empty;
        try
        {

            // Matches a tag-like run that starts with < not followed by ! or ?, and treats quoted
            // attribute values as opaque so a > inside quotes does not end the match. Comments,
            // doctype and processing instructions therefore survive the strip. Example: <a
            // title="x>y">Hi</a> reduces to Hi.
            Regex reg = new Regex(@"<(?!\!|\?)(?:""[^""]*""['""]*|'[^']*'['""]*|[^>])+>", RegexOptions.Compiled | RegexOptions.IgnoreCase);//正则表达式
            // A null htmlText throws inside IsMatch and goes to the catch, so the model comes back
            // with the three names empty and IsMH1 null.
            if (reg.IsMatch(htmlText))
            {
                htmlText = reg.Replace(htmlText, "");//过滤HTML标签
            }
            // TitleName holds the text left after stripping, or the whole input when no tag
            // matched.
            model.TitleName = htmlText.Trim();

            // CheckKeyWord runs on the stripped text before trimming, and its result is trimmed
            // before it is stored.
            var isMH = CheckKeyWord(htmlText);
            model.IsMH1 = isMH.Trim();
        }
        catch(Exception ex)
        {

        }
        return model;
    }

    /// <summary>
    /// 分析关键词是否被堆砌
    /// </summary>
    /// <param name="keyword">网页关键词</param>
    /// <returns></returns>
    public static string CheckKeyWord(string keyword)
    {
        string msg = string.Empty;
        // Counts the pieces separated by space, hyphen or underscore. Empty pieces are dropped, so
        // a run of separators counts once, and tabs or newlines do not split. Example: "seo-tools
        // seo_tips  rank" gives 5 pieces.
        var wordCount = keyword.Split(new string[] { " ", "-", "_", "" }, StringSplitOptions.RemoveEmptyEntries).Length;
        // The stuffing threshold is more than ten pieces: ten pieces return empty, eleven return
        // the message.
        if (wordCount > 10)
        {
            msg = "关键词被堆砌";
        }
        // The result is either empty or the fixed message, with no count attached.
        return msg;
    }

    /// <summary>
    /// 分析描述是否被堆砌
    /// </summary>
    /// <param name="description">描述</param>
    /// <returns>重复覆盖关键词-堆砌|空-不堆砌</returns>
    public static string CheckDescription(string description, List<string> keywordList)
    {
        // Extension helpers strip and split the description, then SplitWords turns the pieces into
        // the word list that is scored.
        var desList = description.TrimHTMLSuoyin().SplitChineseWords();
        var keywordsList = desList.SplitWords().ToList();
        var keywordsCount = keywordsList.Count();
        var keywordSortBase = new List<KeywordSortBase>();

        // The scoring sees only words taken from the description itself. The two zeros and the
        // empty list are starting arguments, and the returned list replaces the local one.
        keywordSortBase = CheckHiddenKeyWord(keywordsCount, 0, 0, keywordsList, keywordSortBase);

        // More than five returned entries count as repeated keyword coverage; five or fewer return
        // empty.
        if (keywordSortBase.Count > 5)
        {
            return "重复覆盖关键词";
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// 关键词密度
    /// </summary>
    /// <param name="htmlCode"></param>
    /// <returns></returns>
    public static string CheckContentKeyWordEnsity(string htmlCode, List<string> keywordList)
    {
        if (htmlCode == null)
        {
            return string.Empty;
        }
        string result = string.Empty;
        try
        {
            //0-过滤关键词
            htmlCode = Regex.Replace(Regex.Replace(htmlCode, "\\<.*?\\>", ""), "<[^>]*>", "");
            // Every keyword is cut from the text before splitting, so the listing shows only the
            // surrounding words. An empty keyword makes Replace throw, and a null list throws here
            // too; either way the catch returns result, which is still empty at this point.
            foreach (string keyword in keywordList)
            {
                htmlCode = htmlCode.Replace(keyword, "");
            }
            //0-分词
            var step0html = htmlCode.TrimHTMLSuoyin();

            // Words are handled in chunks of 512. step1RowNum moves each chunk's end one chunk
            // past its start.
            var step1totalwordlength = 512;
            var step1RowNum = 1;
            var step1RunTimes = 0;
            List<string> step1matcheslist = null;
            step1matcheslist = CommonLib.GetSplit(step0html);
            var step1matchescount = step1matcheslist.Count();
            // The chunk count is the ceiling of words / 512: 1024 words give 2 chunks, 1030 give
            // 3, and 0 give none, which leaves the result empty.
            if (step1matchescount % step1totalwordlength == 0)
            {
                step1RunTimes = step1matchescount / step1totalwordlength;
            }
            else
            {
                step1RunTimes = (step1matchescount / step1totalwordlength) + 1;
            }

            //1-分词第一遍，使用完整词组
            for (int i = 0; i < step1RunTimes; i++)
            {
                var et = ((i + step1RowNum) * step1totalwordlength);
                // The last chunk's end is pushed past the list length. Take stops at the end of
                // the list, so it returns just what remains. Example with 1030 words: chunk 2
                // skips 1024, asks for 7 and gets the last 6.
                if (i == step1RunTimes - 1)
                {
                    et = step1matchescount + 1;
                }
                var currentlist = step1matcheslist.Skip(i * step1totalwordlength).Take(et - (i * step1totalwordlength)).ToList();
                var keywordsList = currentlist.SplitWords().ToList();
                var keywordsCount = keywordsList.Count();

                // Each chunk adds one bracketed entry with its zero-based index, its words joined
                // by a full-width comma, and the number of words SplitWords produced from them.
                result = string.Concat(new object[] { result, "(关键词提取词组", i, "：", currentlist.ListToString<string>("，"), "，", keywordsCount, "个<br />)" });
            }
        }
        catch (Exception ex)
        {
        }
        return result;
    }

    /// <summary>
    /// 统计标签
    /// </summary>
    /// <param name="htmlCode"></param>
    public static string TripLink_HtmlTag(string htmlCode)
    {
        if (htmlCode == null)
        {
            return string.Empty;
        }
        // The lazy <.*?> yields each tag's text in order, opening and closing tags alike, without
        // crossing line breaks.
        Regex regex = new Regex("<.*?>", RegexOptions.Compiled);
        MatchCollection matches = regex.Matches(htmlCode);
        // seenTags is a plain concatenation of the tag texts already handled. A tag is skipped
        // when its text already occurs anywhere in that string, so each distinct tag text is
        // counted once.
        string seenTags = "";
        string result = "";

        for (int i = 0; i < matches.Count; i++)
        {
            if (!seenTags.Contains(matches[i].Value))
            {
                seenTags = seenTags + matches[i].Value;
                int count = 0;
                try
                {
                    Regex tagRegex = new Regex(string.Concat(new object[] { "<", matches[i].Value.Substring(1, matches[i].Value.Length - 2), "/*>" }), RegexOptions.IgnoreCase);
                    count = tagRegex.Matches(htmlCode.ToLower()).Count;
                }
                catch (Exception)
                {
                    count = 0;

                }
                // The report keys on the full inner text, so only bare tags reach a case. <p>
                // gives p, while <p class=x> gives p class=x and </p> gives /p, and neither of
                // those is reported. Example: <p>x</p><p>y</p> reports <p> once with count 2.
                string tagName = matches[i].Value.Substring(1, matches[i].Value.Length - 2);
                if (count > 0)
                {
                    // Each tag name appears in exactly one of the following switches, so a tag
                    // adds at most one line; splitting the cases across several switches does not
                    // change the output.
                    switch (tagName.ToLower())
                    {
                        case "a":
                            result = result + "<a>html页面中包含<a>标签 " + count.ToString() + "个<br />";
                            break;

                        case "h1":
                            result = result + "<h1>html页面中包含<h1>标签 " + count.ToString() + "个<br />";
                            break;

                        case "h2":
                            result = result + "<h2>html页面中包含<h2>标签 " + count.ToString() + "个<br />";
                            break;

                        case "b":
                            result = result + "<b>html页面中包含<b>标签 " + count.ToString() + "个<br />";
                            break;

                        case "strong":
                            result = result + "<strong>html页面中包含<strong>标签 " + count.ToString() + "个<br />";
                            break;
                    }

                    switch (tagName.ToLower())
                    {
                        case "hi":
                            result = result + "<hi>html页面中包含<hi>标签 " + count.ToString() + "个<br />";
                            break;

                        case "link":
                            result = result + "<link/>html页面中包含<link/>标签 " + count.ToString() + "个<br />";
                            break;

                        case "pre":
                            result = result + "<pre>html页面中包含<pre>标签 " + count.ToString() + "个<br />";
                            break;

                        case "h3":
                            result = result + "<h3>html页面中包含<h3>标签 " + count.ToString() + "个<br />";
                            break;

                        case "title":
                            result = result + "<title>html页面中包含<title>标签 " + count.ToString() + "个<br />";
                            break;
                    }
                    switch (tagName.ToLower())
                    {
                        case "em":
                            result = result + "<em>html页面中包含<em>标签 " + count.ToString() + "个<br />";
                            break;

                        case "big":
                            result = result + "<big>html页面中包含<big>标签 " + count.ToString() + "个<br />";
                            break;

                        case "var":
                            result = result + "<var>html页面中包含<var>标签 " + count.ToString() + "个<br />";
                            break;

                        case "rt":
                            result = result + "<rt>html页面中包含<rt>标签 " + count.ToString() + "个<br />";
                            break;

                        case "tr":
                            result = result + "<tr>html页面中包含<tr>标签 " + count.ToString() + "个<br />";
                            break;

                        case "th":
                            result = result + "<th>html页面中包含<th>标签 " + count.ToString() + "个<br />";
                            break;
                    }
                    switch (tagName.ToLower())
                    {
                        case "div":
                            result = result + "<div>html页面中包含<div>标签 " + count.ToString() + "个<br />";
                            break;

                        case "td":
                            result = result + "<td>html页面中包含<td>标签 " + count.ToString() + "个<br />";
                            break;

                        case "hr":
                            result = result + "<hr/>html页面中包含<hr/>标签 " + count.ToString() + "个<br />";
                            break;

                        case "ul":
                            result = result + "<ul>html页面中包含<ul>标签 " + count.ToString() + "个<br />";
                            break;

                        case "li":
                            result = result + "<li>html页面中包含<li>标签 " + count.ToString() + "个<br />";
                            break;

                        case "p":
                            result = result + "<p>html页面中包含<p>标签 " + count.ToString() + "个<br />";
                            break;

                        case "dd":
                            result = result + "<dd>html页面中包含<dd>标签 " + count.ToString() + "个<br />";
                            break;
                    }
                    switch (tagName.ToLower())
                    {
                        case "dt":
                            result = result + "<dt>html页面中包含<dt>标签 " + count.ToString() + "个<br />";
                            break;

                        case "dl":
                            result = result + "<dl>html页面中包含<dl>标签 " + count.ToString() + "个<br />";
                            break;

                        case "form":
                            result = result + "<form>html页面中包含<form>标签 " + count.ToString() + "个<br />";
                            break;

                        case "select":
                            result = result + "<select>html页面中包含<select>标签 " + count.ToString() + "个<br />";
                            break;

                        case "option":
                            result = result + "<option>html页面中包含<option>标签 " + count.ToString() + "个<br />";
                            break;

                        case "iframe":
                            result = result + "<iframe>html页面中包含<iframe>标签 " + count.ToString() + "个<br />";
                            break;

                        case "address":
                            result = result + "<address>html页面中包含<address>标签 " + count.ToString() + "个<br />";
                            break;
                    }
                    switch (tagName.ToLower())
                    {
                        case "textarea":
                            result = result + "<textarea>html页面中包含<textarea>标签 " + count.ToString() + "个<br />";
                            break;

                        case "h4":
                            result = result + "<h4>html页面中包含<h4>标签 " + count.ToString() + "个<br />";
                            break;

                        case "h5":
                            result = result + "<h5>html页面中包含<h5>标签 " + count.ToString() + "个<br />";
                            break;

                        case "h6":
                            result = result + "<h6>html页面中包含<h6>标签 " + count.ToString() + "个<br />";
                            break;

                        case "img":
                            result = result + "<img/>html页面中包含<img/>标签 " + count.ToString() + "个<br />";
                            break;

                        case "alt":
                            result = result + "<alt>html页面中包含<alt>标签 " + count.ToString() + "个<br />";
                            break;
                    }
                    switch (tagName.ToLower())
                    {
                        case "td|th":
                            result = result + "<td|th>html页面中包含<td|th>标签 " + count.ToString() + "个<br />";
                            break;

                        case "blockquote":
                            result = result + "<blockquote>html页面中包含<blockquote>标签 " + count.ToString() + "个<br />";
                            break;

                        case "ol":
                            result = result + "<ol>html页面中包含<ol>标签 " + count.ToString() + "个<br />";
                            break;

                        case "pre|code":
                            result = result + "<pre|code>html页面中包含<pre|code>标签 " + count.ToString() + "个<br />";
                            break;

                        case "object":
                            result = result + "<object>html页面中包含<object>标签 " + count.ToString() + "个<br />";
                            break;

                        case "figure":
                            result = result + "<figure>html页面中包含<figure>标签 " + count.ToString() + "个<br />";
                            break;
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// 统计标签【优化】
    /// </summary>
    /// <param name="htmlCode"></param>
    public static string TripLink_HtmlTag2(string htmlCode)
    {
        if (htmlCode == null)
        {
            return string.Empty;
        }
        // Dictionary.Add throws on a repeated key, so each tag label below must stay unique.
        var result = new Dictionary<string, long>();
        // The lowercased copy is searched for each tag below.
        var lowerHtmlCode = htmlCode.ToLower();
        // The first three tags are added with their raw counts; the rest count only when the
        // lowercased page contains the tag.
        var iA = htmlCode.CountNum("<a>");
        result.Add("<a>", iA);

        var iH1 = htmlCode.CountNum("<h1>");
        result.Add("<h1>", iH1);

        var iH2 = htmlCode.CountNum("<h2>");
        result.Add("<h2>", iH2);
        // The bold total adds the CountNum results for <b> and for <b followed by a space. The
        // entry still stays zero unless the lowercased page contains a bare <b>.
        var iBO = htmlCode.CountNum("<b>") + htmlCode.CountNum("<b ");
        result.Add("<b>", lowerHtmlCode.Contains("<b>") ? iBO : 0);

        // <strong is counted without its closing bracket, while the gate still requires a bare
        // <strong>.
        var istrong = htmlCode.CountNum("<strong");
        result.Add("<strong>", lowerHtmlCode.Contains("<strong>") ? istrong : 0);

        // The <hi and <link entries are keyed and gated without >, so a tag such as <link rel=...>
        // passes the gate, and the label is printed without a bracket.
        var ihi = htmlCode.CountNum("<hi");
        result.Add("<hi", lowerHtmlCode.Contains("<hi") ? ihi : 0);

        var ilink = htmlCode.CountNum("<link");
        result.Add("<link", lowerHtmlCode.Contains("<link") ? ilink : 0);

        var ipre = htmlCode.CountNum("<pre>");
        result.Add("<pre>", lowerHtmlCode.Contains("<pre>") ? ipre : 0);

        var ih3 = htmlCode.CountNum("<h3>");
        result.Add("<h3>", lowerHtmlCode.Contains("<h3>") ? ih3 : 0);

        var ititle = htmlCode.CountNum("<title>");
        result.Add("<title>", lowerHtmlCode.Contains("<title>") ? ititle : 0);

        var iem = htmlCode.CountNum("<em>");
        result.Add("<em>", lowerHtmlCode.Contains("<em>") ? iem : 0);

        var ibig = htmlCode.CountNum("<big>");
        result.Add("<big>", lowerHtmlCode.Contains("<big>") ? ibig : 0);

        var ivar = htmlCode.CountNum("<var>");
        result.Add("<var>", lowerHtmlCode.Contains("<var>") ? ivar : 0);

        var irt = htmlCode.CountNum("<rt>");
        result.Add("<rt>", lowerHtmlCode.Contains("<rt>") ? irt : 0);

        var itr = htmlCode.CountNum("<tr>");
        result.Add("<tr>", lowerHtmlCode.Contains("<tr>") ? itr : 0);

        var ith = htmlCode.CountNum("<th>");
        result.Add("<th>", lowerHtmlCode.Contains("<th>") ? ith : 0);

        var idiv = htmlCode.CountNum("<div>");
        result.Add("<div>", lowerHtmlCode.Contains("<div>") ? idiv : 0);

        var itd = htmlCode.CountNum("<td>");
        result.Add("<td>", lowerHtmlCode.Contains("<td>") ? itd : 0);

        var ihr = htmlCode.CountNum("<hr/>");
        result.Add("<hr/>", lowerHtmlCode.Contains("<hr/>") ? ihr : 0);

        var iul = htmlCode.CountNum("<ul>");
        result.Add("<ul>", lowerHtmlCode.Contains("<ul>") ? iul : 0);

        var ili = htmlCode.CountNum("<li>");
        result.Add("<li>", lowerHtmlCode.Contains("<li>") ? ili : 0);

        var ip = htmlCode.CountNum("<p>");
        result.Add("<p>", lowerHtmlCode.Contains("<p>") ? ip : 0);

        var idd = htmlCode.CountNum("<dd>");
        result.Add("<dd>", lowerHtmlCode.Contains("<dd>") ? idd : 0);

        var idt = htmlCode.CountNum("<dt>");
        result.Add("<dt>", lowerHtmlCode.Contains("<dt>") ? idt : 0);

        var idl = htmlCode.CountNum("<dl>");
        result.Add("<dl>", lowerHtmlCode.Contains("<dl>") ? idl : 0);

        var iform = htmlCode.CountNum("<form>");
        result.Add("<form>", lowerHtmlCode.Contains("<form>") ? iform : 0);

        var iselect = htmlCode.CountNum("<select>");
        result.Add("<select>", lowerHtmlCode.Contains("<select>") ? iselect : 0);

        var ioption = htmlCode.CountNum("<option>");
        result.Add("<option>", lowerHtmlCode.Contains("<option>") ? ioption : 0);

        var iframe = htmlCode.CountNum("<iframe>");
        result.Add("<iframe>", lowerHtmlCode.Contains("<iframe>") ? iframe : 0);

        var iaddress = htmlCode.CountNum("<address>");
        result.Add("<address>", lowerHtmlCode.Contains("<address>") ? iaddress : 0);

        var itextarea = htmlCode.CountNum("<textarea>");
        result.Add("<textarea>", lowerHtmlCode.Contains("<textarea>") ? itextarea : 0);

        var ih4 = htmlCode.CountNum("<h4>");
        result.Add("<h4>", lowerHtmlCode.Contains("<h4>") ? ih4 : 0);

        var ih5 = htmlCode.CountNum("<h5>");
        result.Add("<h5>", lowerHtmlCode.Contains("<h5>") ? ih5 : 0);

        var ih6 = htmlCode.CountNum("<h6>");
        result.Add("<h6>", lowerHtmlCode.Contains("<h6>") ? ih6 : 0);

        var iimg = htmlCode.CountNum("<img/>");
        result.Add("<img/>", lowerHtmlCode.Contains("<img/>") ? iimg : 0);

        var ialt = htmlCode.CountNum("<alt>");
        result.Add("<alt>", lowerHtmlCode.Contains("<alt>") ? ialt : 0);

        var itdth = htmlCode.CountNum("<td|th>");
        result.Add("<td|th>", lowerHtmlCode.Contains("<td|th>") ? itdth : 0);

        var iblockquote = htmlCode.CountNum("<blockquote>");
        result.Add("<blockquote>", lowerHtmlCode.Contains("<blockquote>") ? iblockquote : 0);

        var iol = htmlCode.CountNum("<ol>");
        result.Add("<ol>", lowerHtmlCode.Contains("<ol>") ? iol : 0);

        var ipc = htmlCode.CountNum("<pre|code>");
        result.Add("<pre|code>", lowerHtmlCode.Contains("<pre|code>") ? ipc : 0);

        var iobject = htmlCode.CountNum("<object>");
        result.Add("<object>", lowerHtmlCode.Contains("<object>") ? iobject : 0);

        var ifigure = htmlCode.CountNum("<figure>");
        result.Add("<figure>", lowerHtmlCode.Contains("<figure>") ? ifigure : 0);

        // Zero entries are dropped and the rest are joined with commas. Example: {"<h1>": 2} gives
        // <h1>html页面中包含<h1>标签 2个<br/>, and a page with nothing counted gives an empty string.
        result = result.Where(p => p.Value > 0).ToDictionary(p => p.Key, p => p.Value);
        return string.Join(",", result.Select(p => p.Key + "html页面中包含" + p.Key + "" + "标签 " + p.Value + "个<br/>"));
    }

    /// <summary>
    /// 统计标签
    /// </summary>
    /// <param name="htmlCode"></param>
    public static string ReplaceEmpty(string HtmlString, string RegexString)
    {
        if (HtmlString == null)
        {
            return string.Empty;
        }
        // RegexString is the caller's pattern and is compiled outside the try, so an invalid
        // pattern throws to the caller. Only failures during matching fall back to a count of
        // zero.
        Regex regex = new Regex(RegexString, RegexOptions.IgnoreCase);
        int count = 0;
        try
        {
            // Matching runs on the lowercased page with IgnoreCase, so the case of the pattern
            // does not matter.
            count = regex.Matches(HtmlString.ToLower()).Count;
        }
        catch (Exception) { }
        // The raw pattern text is echoed into the message as the tag label.
        return "html页面中包含" + RegexString + "标签 " + count + "个<br />";
    }

    /// <summary>
    /// 隐藏关键词
    /// </summary>
    /// <param name="html">网页文本</param>
    /// <param name="keywordList">关键词列表</param>
    /// <returns></returns>
    public static string CheckHiddenKeyWord(string html, List<string> keywordList)
    {
        var stepResult = StepCheckHiddenKeyWord(html, keywordList);
        var result = "";
        // A null or empty list from StepCheckHiddenKeyWord gives an empty string.
        if (stepResult == null || stepResult.Count == 0) { return ""; }
        foreach (var item in stepResult)
        {
            // Each entry becomes one line naming its Words, with Weight shown as the number of
            // related words.
            result += "关键词“" + item.Words + "”与" + item.Weight + "个词可能有隐藏关系<br />";
        }
        return result;
    }

    /// <summary>
    /// Returns the StepCheckHiddenKeyWord list without formatting, so its Words and Weight values
    /// stay available.
    /// </summary>
    public static List<KeywordSortBase> GetHiddenKeyWord(string html, List<string> keywordList)
    {
        return StepCheckHiddenKeyWord(html, keywordList);
    }

    /// <summary>
    /// 剔除超链接中包含的文本
    /// </summary>
    /// <param name="linkText"></param>
    /// <returns></returns>
    public static string TripHtml(string linkText)
    {
        if (linkText == null)
        {
            return string.Empty;
        }
        // The lazy groups match an opening a tag, its text and the nearest </a>. The pattern is
        // case-sensitive and . does not cross newlines, so uppercase tags or links that span lines
        // stay in the text.
        Regex regex = new Regex(@"(<a.*?>)(.*?)(</a>)");
        foreach (Match match in regex.Matches(linkText))
        {
            // Replace removes every occurrence of the matched text, so repeated identical links
            // all go on the first pass and later identical matches find nothing left.
            linkText = (match.Value != "") ? linkText.Replace(match.Value, "") : linkText;
        }
        return linkText;
    }

    /// <summary>
    /// 分析页面代码复杂度
    /// </summary>
    /// <param name="htmlCode"></param>
    /// <returns></returns>
    public static string CheckHtmlComplexity(string htmlCode)
    {
        if (htmlCode == null)
        {
            return string.Empty;
        }
        // Collects the text of each tag in order, opening and closing, each within a single line.
        Regex regex = new Regex("(<.*?>)|(</.*?>)");
        MatchCollection matches = regex.Matches(htmlCode.Trim());

        string result = "页面级别为：";
        string pairs = "";


        // The tag count picks the label: over 150 gives 中等, 121–150 gives 简易, 101–120 gives 简单,
        // and 50 or fewer gives the minimal-page warning. 51–100 returns an empty string with no
        // pairing. Example: 130 tags give 简易.
        int length = matches.Count;

        if (length > 150)
        {
            result = result + "中等页面";
            // For each tag at i, every earlier tag j is paired with it when i's inner text equals
            // j's with a leading slash, and the tags between them are listed in brackets. Every
            // matching opener is paired, not only the nearest, and openers with attributes never
            // match. Example: <div><p></p></div> yields </p><p>() then </div><div>(<p>,</p>). The
            // scan is quadratic in the tag count.
            for (int i = 0; i < length; i++)
            {
                for (int j = 0; j < length; j++)
                {
                    if (j < i && matches[i].Value.Substring(1, matches[i].Value.Length - 2).Equals("/" + matches[j].Value.Substring(1, matches[j].Value.Length - 2)))
                    {
                        pairs = pairs + matches[i].Value + matches[j].Value + "(" + string.Join(",", Enumerable.Range(j + 1, i - j - 1).Select(s => matches[s].Value)) + ")";
                    }
                }
            }

            return result + pairs;
        }
        else if (length > 120)
        {
            result = result + "简易页面";
            for (int i = 0; i < length; i++)
            {
                for (int j = 0; j < length; j++)
                {
                    if (j < i && matches[i].Value.Substring(1, matches[i].Value.Length - 2).Equals("/" + matches[j].Value.Substring(1, matches[j].Value.Length - 2)))
                    {
                        pairs = pairs + matches[i].Value + matches[j].Value + "(" + string.Join(",", Enumerable.Range(j + 1, i - j - 1).Select(s => matches[s].Value)) + ")";
                    }
                }
            }

            return result + pairs;
        }
        else if (length > 100)
        {
            result = result + "简单页面";
            for (int i = 0; i < length; i++)
            {
                for (int j = 0; j < length; j++)
                {
                    if (j < i && matches[i].Value.Substring(1, matches[i].Value.Length - 2).Equals("/" + matches[j].Value.Substring(1, matches[j].Value.Length - 2)))
                    {
                        pairs = pairs + matches[i].Value + matches[j].Value + "(" + string.Join(",", Enumerable.Range(j + 1, i - j - 1).Select(s => matches[s].Value)) + ")";
                    }
                }
            }

            return result + pairs;
        }
        else if (length <= 50)
        {
            // This branch also covers zero tags, and it pairs the same way as the branches above.
            result = result + "HTML标签少，极可能为极简页面，请仔细核对！";
            for (int i = 0; i < matches.Count; i++)
            {
                for (int j = 0; j < matches.Count; j++)
                {
                    if (j < i && matches[i].Value.Substring(1, matches[i].Value.Length - 2).Equals("/" + matches[j].Value.Substring(1, matches[j].Value.Length - 2)))
                    {
                        pairs = pairs + matches[i].Value + matches[j].Value + "(" + string.Join(",", Enumerable.Range(j + 1, i - j - 1).Select(s => matches[s].Value)) + ")";
                    }
                }
            }

            return result + pairs;
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// The result holder returned by CheckTDK. Of its properties, CheckTDK sets only TitleName,
    /// KeyWordName, DesName and IsMH1.
    /// </summary>
    public class CheckTDKModel
    {
        public string Title { get; set; }
        public string Des { get; set; }
        public string KeyWord { get; set; }
        public string KeyWordDen { get; set; }
        public string KeyWordHide { get; set; }

        /// <summary>
        /// Holds the trimmed CheckKeyWord message for the stripped text: empty or the stuffing
        /// notice.
        /// </summary>
        public string IsMH1 { get; set; }

        public string TitleName { get; set; }
        public string KeyWordName { get; set; }
        public string DesName { get; set; }

        /// <summary>
        /// title分词的关键词的权重
        /// </summary>
        public List<KeywordSortBase> TitlekeyWordSortBase { get; set; }
        /// <summary>
        /// keyword分词的关键词的权重
        /// </summary>
        public List<KeywordSortBase> KeyWordDenkeyWordSortBase { get; set; }
        /// <summary>
        /// 描述分词的关键词的权重
        /// </summary>
        public List<KeywordSortBase> DeskeyWordSortBase { get; set; }
    }
}
