/*
 * Passes the markup straight to Rank.AnalysisCheck.CheckHtmlComplexity and returns its string
 * result unchanged.
 */
using System.Runtime.CompilerServices;

namespace Zenlerix.Common
{
    /// <summary>
    /// 站长质检通用方法
    /// </summary>
    public class CommonCheck
    {
        /// <summary>
        /// 检查HTML复杂度
        /// </summary>
        /// <param name="htmlCode">网页源代码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CheckHtmlComplexity(string htmlCode)
        {
			return Rank.AnalysisCheck.CheckHtmlComplexity(htmlCode);
        }
    }
}
