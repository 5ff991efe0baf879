using System;
using Dapper;
namespace Zenlerix.Entity
{
    /// <summary>
    /// 爬虫中遇到的错误网站
    /// </summary>
    public class ErrorWebsite
    {
        /// <summary>
        /// The attribute makes this the key despite the lowercase name.
        /// </summary>
        [Key]
        public int id { get; set; }

        /// <summary>
        /// 网站
        /// </summary>
        public string WebsiteUrl { get; set; }

        /// <summary>
        /// sq
        /// </summary>
        public string WebsiteSq { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// New instances start as true; rows read through Dapper take the stored column value
        /// instead.
        /// </summary>
        public bool IsSearch { get; set; } = true;
    }
}
