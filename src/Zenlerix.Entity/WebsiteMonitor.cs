using Dapper;
using System;

namespace Zenlerix.Entity
{
    /// <summary>
    /// Monitor record for one site. IsHttp and IsContent are single yes/no flags, so a row keeps
    /// only one state per check. CreateDate is its only timestamp.
    /// </summary>
    public class WebsiteMonitor
    {
        /// <summary>
        /// The [Key] attribute, not the lowercase name, marks this as the primary key.
        /// </summary>
        [Key]
        public int id { get; set; }
        /// <summary>
        /// 网站首页地址
        /// </summary>
        public string WebsiteUrl { get; set; }
        /// <summary>
        /// 网站收录词组
        /// </summary>
        public string WebsiteSq { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 创建者Id
        /// </summary>
        public string CreateUserId { get; set; }
        /// <summary>
        /// 网站名称
        /// </summary>
        public string WebsiteName { get; set; }
        /// <summary>
        /// http状态
        /// </summary>
        public bool IsHttp { get; set; }
        /// <summary>
        /// 内容变动
        /// </summary>
        public bool IsContent { get; set; }
    }
}
