/*
 * Splits text into words with one regex. ASCII letter-or-digit runs are kept whole, runs of CJK
 * ideographs from U+4E00 to U+9FA5 are cut into pairs from the start, and other characters only
 * separate words.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenlerix.Rank.Common
{
    /// <summary>
    /// 分词
    /// </summary>
    public class CommonLib
    {
        private static readonly Regex WordRegex = new Regex("[A-Za-z0-9]+|[\u4e00-\u9fa5]+", RegexOptions.Compiled);

        /// <summary>
        /// 分词：连续的字母或数字为一个词，连续的中文每两个字为一个词，其他字符只作分隔
        /// </summary>
        /// <param name="text">文本</param>
        /// <returns>按顺序的词</returns>
        public static List<string> GetSplit(string text)
        {
            var words = new List<string>();
            foreach (Match match in WordRegex.Matches(text))
            {
                // A match is all ASCII or all CJK, so its first character decides; 网站优化年 gives 网站,
                // 优化, 年.
                if (match.Value[0] < '\u4e00')
                {
                    words.Add(match.Value);
                    continue;
                }
                for (int i = 0; i < match.Value.Length; i += 2)
                {
                    words.Add(match.Value.Substring(i, System.Math.Min(2, match.Value.Length - i)));
                }
            }
            return words;
        }
    }
}
