/*
 * Weights keywords by how many page words contain them. StepCheckHiddenKeyWord puts the keywords
 * first and the page's words after them in one list. It then calls CheckHiddenKeyWord with
 * positions chosen so that only keywords are checked and only page words are compared.
 */
using System.Collections.Generic;
using System.Linq;

namespace Zenlerix.Common.Rank;

public partial class AnalysisCheck
{
    /// <summary>
    /// 关键词及其权重
    /// </summary>
    public class KeywordSortBase
    {
        public string Words { get; set; }
        public int Weight { get; set; }
    }

    /// <summary>
    /// 隐藏关键词：位置 i 到 keywordsCount-1 的每个词，在 j 之后的其他位置中被包含的次数
    /// </summary>
    /// <param name="keywordsCount">要检查的词数</param>
    /// <param name="i">要检查的第一个位置</param>
    /// <param name="j">比较的第一个位置</param>
    /// <param name="keywordsList">词列表</param>
    /// <param name="keywordSortBase">结果列表</param>
    /// <returns>加入了有隐藏关系的词的结果列表</returns>
    public static List<KeywordSortBase> CheckHiddenKeyWord(int keywordsCount, int i, int j, List<string> keywordsList, List<KeywordSortBase> keywordSortBase)
    {
        for (int p = i; p < keywordsCount; p++)
        {
            var word = keywordsList[p];
            // A keyword already in the result is skipped, so a repeated keyword keeps its first
            // weight.
            if (keywordSortBase.Any(k => k.Words == word))
            {
                continue;
            }
            // Contains is a substring test, so an equal word counts too: for keyword 优化 and page
            // words 网站, 优化, 很重 the weight is 1. A weight of zero is left out below.
            var weight = Enumerable.Range(j, keywordsList.Count - j).Count(q => q != p && keywordsList[q].Contains(word));
            if (weight > 0)
            {
                keywordSortBase.Add(new KeywordSortBase { Words = word, Weight = weight });
            }
        }
        return keywordSortBase;
    }

    /// <summary>
    /// 检查关键词与网页中的词的隐藏关系
    /// </summary>
    /// <param name="html">网页文本</param>
    /// <param name="keywordList">关键词列表</param>
    public static List<KeywordSortBase> StepCheckHiddenKeyWord(string html, List<string> keywordList)
    {
        var list = keywordList.Concat(html.TrimHTMLSuoyin().SplitChineseWords().SplitWords()).ToList();
        return CheckHiddenKeyWord(keywordList.Count, 0, keywordList.Count, list, new List<KeywordSortBase>());
    }
}
