/*
 * Fetches web pages and looks up domain data over HTTP, then measures page markup with
 * HtmlAgilityPack. Every network call goes through Request, which asks for gzip but turns off
 * automatic decompression. GetText and GetHtmlText then pass the body stream to DecodeData, which
 * reads it within the shared Timeout and unzips it by its leading bytes. Each markup check parses
 * the string again through Load, so GetHtmlText parses one page several times. URL arguments are
 * cut to a host by GetDomain before DNS or the query services are called, and the service base
 * addresses are static properties shared by all callers.
 */
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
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
        /// 安全查询服务地址，后接URL编码的域名
        /// </summary>
        public static string SafeQueryUrl { get; set; } = "http://localhost:8090/safe?domain=";

        /// <summary>
        /// 备案查询服务地址，后接URL编码的域名
        /// </summary>
        public static string IcpQueryUrl { get; set; } = "http://localhost:8090/icp?domain=";

        /// <summary>
        /// 请求和读取的超时时间（毫秒）
        /// </summary>
        private const int Timeout = 30000;

        /// <summary>
        /// 获取img无alt函数
        /// </summary>
        /// <param name="htmlCode">网页源代码</param>
        /// <returns>无alt个数</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ImgNoAlt(string htmlCode)
        {
			// An img counts when its alt attribute is missing or empty; an alt holding only spaces
			// is not empty, so it is not counted.
			return NoAltImages(htmlCode).Count();
        }

        /// <summary>
        /// 获取css个数函数
        /// </summary>
        /// <param name="htmlCode">网页源代码</param>
        /// <returns>css个数</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static StyleResult GetCssNum(string htmlCode)
        {
			// One parse and one materialized node list serve all three counts.
			var nodes = Load(htmlCode).DocumentNode.Descendants().ToList();
			// A link is counted only when rel equals stylesheet ignoring case, so a rel with
			// several words does not match; a script is counted only with a src attribute, so
			// inline scripts are left out.
			return new StyleResult
			{
				ImgNum = nodes.Count(n => n.Name == "img"),
				CssNum = nodes.Count(n => n.Name == "link" && string.Equals(n.GetAttributeValue("rel", ""), "stylesheet", StringComparison.OrdinalIgnoreCase)),
				JsNum = nodes.Count(n => n.Name == "script" && n.Attributes["src"] != null)
			};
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
			// Both iframe and the older frame element count, and Any stops at the first match.
			return Load(htmlCode).DocumentNode.Descendants().Any(n => n.Name == "iframe" || n.Name == "frame");
        }

        /// <summary>
        /// 替换样式符内容函数
        /// </summary>
        /// <param name="html">html源码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string ReplaceStyleScript(string html)
        {
			var doc = Load(html);
			// ToList copies the matches first, because removing nodes while enumerating
			// Descendants would change the tree being walked.
			foreach (var node in doc.DocumentNode.Descendants().Where(n => n.Name == "style" || n.Name == "script").ToList())
			{
				node.Remove();
			}
			// The result is the document serialized again by HtmlAgilityPack, so its formatting
			// can differ from the input in more than the removed elements.
			return doc.DocumentNode.OuterHtml;
        }

        /// <summary>
        /// 查询安全数据
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns>安全返回3，危险返回2</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetBaiduSafe(string url)
        {
			// The service receives only the URL-encoded host of url; json is null only when
			// Request got no response at all, and an error status that still returns a body is
			// parsed like a success.
			string json = GetText(SafeQueryUrl + HttpUtility.UrlEncode(GetDomain(url)));
			return json == null ? null : JsonConvert.DeserializeObject<BaiduSafeResponseInfo>(json).result.score.ToString();
        }

        /// <summary>
        /// 查询域名是否备案函数
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns>数据集</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string IsFanDomain(string url)
        {
			// Returns the ICP service's response text unparsed, or null when there was no
			// response.
			return GetOtherDomain(GetDomain(url));
        }
        /// <summary>
        /// 获取域名ip地址函数
        /// </summary>
        /// <param name="domain">地址</param>
        /// <returns>IP地址</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetIP(string domain)
        {
			try
			{
				// Only the first IPv4 address is returned: a host with only IPv6 addresses gives
				// null, as does a failed lookup caught below.
				return Dns.GetHostAddresses(GetDomain(domain)).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork)?.ToString();
			}
			catch (SocketException)
			{
				return null;
			}
        }
        /// <summary>
        /// 获取域名备案信息
        /// </summary>
        /// <param name="domainName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetOtherDomain(string domainName)
        {
			return GetText(IcpQueryUrl + HttpUtility.UrlEncode(domainName));
        }

        /// <summary>
        /// 获取URL地址的内容和状态码等
        /// </summary>
        /// <param name="url">URL地址</param>
        /// <returns>Obj对象</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static WebsiteItems GetHtmlText(string url)
        {
			// The stopwatch covers the request and the body read and is stopped before any
			// parsing, so ResponsTime leaves out the markup checks.
			var watch = Stopwatch.StartNew();
			// Redirects are followed, so status and headers come from the final response; an error
			// status such as 404 still yields a response object from Request.
			using (var response = Request(url, true))
			{
				if (response == null)
				{
					return null;
				}
				var html = DecodeData(response.GetResponseStream(), Timeout, response.ContentLength);
				watch.Stop();
				var style = GetCssNum(html);
				// Holds the src of each image without alt, or an empty string when that img has no
				// src; both the count and the list set below come from this one list.
				var noAlt = NoAltImages(html).Select(n => n.GetAttributeValue("src", "")).ToList();
				// IsZip reads Content-Encoding, which still says gzip because Request turns off
				// automatic decompression; IsCache is True when any one of the four caching
				// headers is present.
				return new WebsiteItems
				{
					ResponsTime = watch.ElapsedMilliseconds.ToString(),
					IsZip = (response.ContentEncoding ?? "").Contains("gzip").ToString(),
					IsCache = new[] { "Cache-Control", "Expires", "ETag", "Last-Modified" }.Any(h => response.Headers[h] != null).ToString(),
					HttpStatus = ((int)response.StatusCode).ToString(),
					Html = html,
					IsIframe = ContainIFrame(html).ToString(),
					ImgNum = style.ImgNum,
					CssNum = style.CssNum,
					JsNum = style.JsNum,
					ImgNoAlt = noAlt.Count,
					ImgNotAltList = noAlt
				};
			}
        }
        /// <summary>
        /// robots.txt文件是否存在
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RobotsExists(string url)
        {
			using (var response = Request(new Uri(new Uri(url), "/robots.txt").ToString(), true))
			{
				return (response != null && response.StatusCode == HttpStatusCode.OK).ToString();
			}
        }

        /// <summary>
        /// 获取url的301跳转结果
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetWww301(string url)
        {
			// Redirects are not followed, so the first response's status stays visible; only a 301
			// returns its Location header, and every other status, including 302, or no response
			// gives an empty string.
			using (var response = Request(url, false))
			{
				return response != null && response.StatusCode == HttpStatusCode.MovedPermanently ? response.Headers["Location"] : "";
			}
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
			// A ResponseContentLength of -1 is the default when the caller gives no length.
			var watch = Stopwatch.StartNew();
			var data = new MemoryStream();
			var buffer = new byte[8192];
			// ReadTimeout bounds each single Read, while the loop condition bounds the total
			// elapsed time.
			if (respStream.CanTimeout)
			{
				respStream.ReadTimeout = timeout;
			}
			int read;
			// The loop stops at whichever comes first: the declared length is reached, the time
			// budget is spent, or Read returns 0 at end of stream. The time check runs before each
			// Read, so one blocking Read can still run up to ReadTimeout past the budget. Example:
			// with ContentLength 20000 and an 8192 buffer, data grows to 8192, then 16384, and
			// reads go on until it reaches 20000.
			while ((ResponseContentLength < 0 || data.Length < ResponseContentLength) && watch.ElapsedMilliseconds < timeout
				&& (read = respStream.Read(buffer, 0, buffer.Length)) > 0)
			{
				data.Write(buffer, 0, read);
			}
			var bytes = data.ToArray();
			// The bytes 0x1f 0x8b are the gzip signature, so compression is detected from the
			// content rather than from headers.
			if (bytes.Length > 2 && bytes[0] == 0x1f && bytes[1] == 0x8b)
			{
				var unzipped = new MemoryStream();
				using (var gzip = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
				{
					gzip.CopyTo(unzipped);
				}
				bytes = unzipped.ToArray();
			}
			// The bytes are decoded as UTF-8 whatever charset the response declares.
			return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// 发送GET请求（接受gzip，不自动解压），返回响应；没有响应时返回null
        /// </summary>
        private static HttpWebResponse Request(string url, bool allowRedirect)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.AllowAutoRedirect = allowRedirect;
            // With decompression off, the raw gzip bytes reach DecodeData and ContentEncoding
            // still reports gzip for IsZip.
            request.AutomaticDecompression = DecompressionMethods.None;
            request.Headers[HttpRequestHeader.AcceptEncoding] = "gzip";
            // This limits the wait for the response, and DecodeData applies the same value to the
            // body read.
            request.Timeout = Timeout;
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                // An error status raises WebException carrying the server response, which is
                // returned so callers can read its status; failures with no response, such as DNS
                // errors or timeouts, give null.
                return ex.Response as HttpWebResponse;
            }
        }

        /// <summary>
        /// 读取url的响应文本；没有响应时返回null
        /// </summary>
        private static string GetText(string url)
        {
            // The body is read in full before the using block disposes the response and closes its
            // stream.
            using (var response = Request(url, true))
            {
                return response == null ? null : DecodeData(response.GetResponseStream(), Timeout, response.ContentLength);
            }
        }

        /// <summary>
        /// url的主机名；不是url时原样返回
        /// </summary>
        private static string GetDomain(string url)
        {
            // Text containing :// is parsed as a URI and cut to its host, dropping scheme, port
            // and path; other text comes back unchanged, so a bare domain followed by a path keeps
            // the path.
            return url.Contains("://") ? new Uri(url).Host : url;
        }

        private static HtmlDocument Load(string htmlCode)
        {
            var doc = new HtmlDocument();
            // A null input becomes an empty document, so the counts give 0 and ContainIFrame gives
            // false instead of throwing.
            doc.LoadHtml(htmlCode ?? "");
            return doc;
        }

        /// <summary>
        /// 没有alt或alt为空的img
        /// </summary>
        private static IEnumerable<HtmlNode> NoAltImages(string htmlCode)
        {
            // The query is lazy; GetAttributeValue returns the empty default when alt is absent,
            // so missing and empty alt both match.
            return Load(htmlCode).DocumentNode.Descendants("img").Where(n => string.IsNullOrEmpty(n.GetAttributeValue("alt", "")));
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
            /// <summary>
            /// Holds the numeric status code as text, such as 404.
            /// </summary>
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
            /// <summary>
            /// Holds src values, with an empty string for each img that has no src.
            /// </summary>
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
            /// <summary>
            /// GetBaiduSafe returns this value as text.
            /// </summary>
            public int score { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        }
    }
}
