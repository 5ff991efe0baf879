using System;
using Dapper;

namespace Zenlerix.Entity {
    /// <summary>
    ///     中站分组实体类
    /// </summary>
    public class GroupWebsite {
        /// <summary>
        ///     主键（自增）
        /// </summary>
        [Key]
        public int id { get; set; }

        /// <summary>
        ///     网址
        /// </summary>
        public string WebsiteUrl { get; set; }

        /// <summary>
        ///     关键词
        /// </summary>
        public string WebsiteSq { get; set; }

        /// <summary>
        ///     创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        ///     创建者ID
        /// </summary>
        public string CreateUserId { get; set; }

        /// <summary>
        ///     修改者ID
        /// </summary>
        public string ModifyUserId { get; set; }

        /// <summary>
        ///     修改日期
        /// </summary>
        public DateTime ModifyDate { get; set; }
    }
}
