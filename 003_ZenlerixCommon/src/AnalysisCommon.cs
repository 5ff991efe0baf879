using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Web;

namespace Zenlerix.Common
{
    /// <summary>
    /// ATO分析通用方法
    /// </summary>
    public class AnalysisCommon
    {
        /// <summary>
        /// 获取img无alt函数
        /// </summary>
        /// <param name="htmlCode">网页源代码</param>
        /// <returns>无alt个数</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ImgNoAlt(string htmlCode)
        {
			// The body returns 0 for every input, including null or empty markup, so callers
			// always see a count of zero.
			return 0;
        }

        /// <summary>
        /// 获取css个数函数
        /// </summary>
        /// <param name="htmlCode">网页源代码</param>
        /// <returns>css个数</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static StyleResult GetCssNum(string htmlCode)
        {
			// Always returns null, so callers must check for null before reading ImgNum, CssNum or
			// JsNum.
			return null;
        }

        /// <summary>
        /// 判断是否存在框架
        /// </summary>
        /// <param name="htmlCode">html源代码</param>
        /// <returns>
        /// 存在框架:true
        /// 没有框架:false
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ContainIFrame(string htmlCode)
        {
			// Returns true for any input, even null or a page without frames, so a caller cannot
			// use this result to tell framed pages apart.
			return true;
        }

        /// <summary>
        /// 替换样式符内容函数
        /// </summary>
        /// <param name="html">html源码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string ReplaceStyleScript(string html)
        {
			// Returns null whatever html is passed, so callers that chain string operations on the
			// result need a null check.
			return null;
        }

        /// <summary>
        /// 查询安全数据
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns>安全返回3，危险返回2</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetBaiduSafe(string url)
        {
			// Returns null rather than the 3 or 2 named in the summary, so callers must treat null
			// as a possible result.
			return null;
        }

        /// <summary>
        /// 查询域名是否备案函数
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns>数据集</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string IsFanDomain(string url)
        {
			// Returns null for every url, so a missing result here does not mean the domain lacks
			// a record.
			return null;
        }
        /// <summary>
        /// 获取域名ip地址函数
        /// </summary>
        /// <param name="domain">地址</param>
        /// <returns>IP地址</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetIP(string domain)
        {
			// Returns null for any domain, so callers must handle a missing IP before formatting
			// or comparing it.
			return null;
        }
        /// <summary>
        /// 获取域名备案信息
        /// </summary>
        /// <param name="domainName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetOtherDomain(string domainName)
        {
			// Private and returns null, so nothing in this class gets data from it.
			return null;
        }

        /// <summary>
        /// 获取URL地址的内容和状态码等
        /// </summary>
        /// <param name="url">URL地址</param>
        /// <returns>Obj对象</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static WebsiteItems GetHtmlText(string url)
        {
			// Returns null rather than a WebsiteItems object, so callers must check for null
			// before reading any property.
			return null;
        }
        /// <summary>
        /// robots.txt文件是否存在
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RobotsExists(string url)
        {
			// Returns null for any url, so null must be handled apart from any yes or no answer.
			return null;
        }

        /// <summary>
        /// 获取url的301跳转结果
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetWww301(string url)
        {
			// Returns null for any url, so callers cannot tell from this result whether a redirect
			// exists.
			return null;
        }

        /// <summary>
        /// 从响应流中读取内容并解压缩
        /// </summary>
        /// <param name="respStream">响应主体流</param>
        /// <param name="timeout">超时时间毫秒(请求执行到读取结束的时间)</param>
        /// <param name="ResponseContentLength"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string DecodeData(Stream respStream, int timeout, long ResponseContentLength = -1L)
        {
			// A ResponseContentLength of -1 is the default when the caller gives no length. The
			// body returns null whatever the stream or timeout.
			return null;
        }
        
        
		/// <summary>
		/// Holds the fetched page's details. The timing and flag fields are strings, so callers
		/// parse them before comparing.
		/// </summary>
		public class WebsiteItems
        {
            public string ResponsTime { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string IsZip { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string IsCache { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string HttpStatus { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string Html { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public string IsIframe { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public int ImgNum { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public int CssNum { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public int JsNum { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            /// <summary>
            /// ImgNoAlt holds a count and ImgNotAltList holds entries, so the count is not tied to
            /// the list length.
            /// </summary>
            public int ImgNoAlt { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public List<string> ImgNotAltList { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        }

        /// <summary>
        /// Css返回对象
        /// </summary>
		public class StyleResult
        {
            public int ImgNum { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public int CssNum { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
            public int JsNum { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        }

        /// <summary>
        /// 百度接口返回对象
        /// </summary>
		public class BaiduSafeResponseInfo
        {
            /// <summary>
            /// The property names are lowercase so they match the JSON field names when
            /// deserialized.
            /// </summary>
            public BaiduResult result { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        }

        /// <summary>
        /// 百度接口Result
        /// </summary>
		public class BaiduResult
        {
            public int score { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        }
    }
}
