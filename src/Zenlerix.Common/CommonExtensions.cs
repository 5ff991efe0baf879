/*
 * Extension helpers for page-text analysis. TrimHTMLSuoyin reduces HTML to plain text,
 * SplitChineseWords passes that text to CommonLib.GetSplit, and SplitWords keeps words of two or
 * more characters; StepCheckHiddenKeyWord applies the three in that order. CountNum and CastTo
 * stand alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CommonLib = Zenlerix.Rank.Common.CommonLib;

namespace Zenlerix.Common
{
    /// <summary>
    /// 通用扩展方法
    /// </summary>
    public static class CommonExtensions
    {
        /// <summary>
        /// 去掉脚本、样式、标签和实体，得到网页的纯文本
        /// </summary>
        public static string TrimHTMLSuoyin(this string html)
        {
            // Script and style blocks go first, contents included, or the tag pass would leave
            // their code behind as text. \1 ties the closing tag to the opening name, and
            // Singleline lets a block span lines.
            string text = Regex.Replace(html, @"<(script|style)\b.*?</\1\s*>", " ", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, @"<[^>]*>|&#?\w+;", " ");
            return Regex.Replace(text, @"\s+", " ").Trim();
        }

        /// <summary>
        /// 中文分词
        /// </summary>
        public static List<string> SplitChineseWords(this string text)
        {
            return CommonLib.GetSplit(text);
        }

        /// <summary>
        /// 取出两个字符及以上的关键词，保留顺序和重复
        /// </summary>
        public static IEnumerable<string> SplitWords(this IEnumerable<string> words)
        {
            return words.Where(w => w.Length >= 2);
        }

        public static string ListToString<T>(this IEnumerable<T> list, string separator)
        {
            return string.Join(separator, list);
        }

        /// <summary>
        /// part 在 text 中出现的次数
        /// </summary>
        public static int CountNum(this string text, string part)
        {
            int count = 0;
            // The next search starts after the end of a match, so overlapping matches are not
            // counted: "aaaa".CountNum("aa") is 2.
            for (int index = text.IndexOf(part, StringComparison.Ordinal); index >= 0; index = text.IndexOf(part, index + part.Length, StringComparison.Ordinal))
            {
                count++;
            }
            return count;
        }

        /// <summary>
        /// 转换类型，为空或不能转换时返回 defaultValue
        /// </summary>
        public static T CastTo<T>(this object value, T defaultValue)
        {
            // DBNull.Value, as read from a null database column, is treated like null. A failed
            // conversion, e.g. "abc" to int, also yields defaultValue.
            if (value == null || value is DBNull)
            {
                return defaultValue;
            }
            try
            {
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
