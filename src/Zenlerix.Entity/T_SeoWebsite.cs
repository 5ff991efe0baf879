using System;
using Dapper;
namespace Zenlerix.Entity
{
    /// <summary>
    ///站长表
    /// </summary> 
    public class T_SeoWebsite
    {
        /// <summary>
        /// Primary key for Dapper.SimpleCRUD. Unlike the check results, creation time and creating
        /// user are stored as int here, so values are not interchangeable with NMonitorResult's
        /// DateTime and string fields without conversion.
        /// </summary>
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// 创入时间
        /// </summary>
        public int CreateDate { get; set; }
        /// <summary>
        /// 创入用户ID
        /// </summary>
        public int CreateUserId { get; set; }
        /// <summary>
        /// 网址
        /// </summary>
        public string WebsiteUrl { get; set; }
        /// <summary>
        /// 网站标题
        /// </summary>
        public string WebsiteName { get; set; }
        /// <summary>
        /// 站点属区
        /// </summary>
        public string WebsiteSq { get; set; }
        /// <summary>
        /// 图片外链数量
        /// </summary>
        public string ImageLinkNum { get; set; }
        /// <summary>
        /// 文字外链数量
        /// </summary>
        public string WordLinkNum { get; set; }
        /// <summary>
        /// 百度权重
        /// </summary>
        public string BaiduWeight { get; set; }
        /// <summary>
        /// 360权重
        /// </summary>
        public string HaosouWeight { get; set; }
        /// <summary>
        ///网站流量
        /// </summary>
        public string BaiduFlow { get; set; }

        /// <summary>
        ///百度整体收录
        /// </summary>
        public string BaiduShouluAll { get; set; }

        /// <summary>
        ///百度今日 收录
        /// </summary>
        public string BaidushouluTolday { get; set; }
        /// <summary>
        /// Weight, link, traffic and indexing figures are kept as strings, so comparing or sorting
        /// them needs parsing first, and a value that is not a number has to be handled by the
        /// caller.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        ///分组
        /// </summary>
        public string GroupName { get; set; }
    }
}
