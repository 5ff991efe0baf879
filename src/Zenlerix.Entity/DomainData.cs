using System;
using Dapper;

namespace Zenlerix.Entity{
    /// <summary>
    ///     查站工具版-域名管理实体类
    /// </summary>
    public class DomainData{
        /// <summary>
        ///     主键（自增）
        /// </summary>
        [Key]
        public int ID { get; set; }

        /// <summary>
        ///     域名
        /// </summary>
        public string DomainName { get; set; }

        /// <summary>
        ///     关键词
        /// </summary>
        public string DomainSq { get; set; }

        /// <summary>
        ///     创建者
        /// </summary>
        public string CreateUserId { get; set; }

        /// <summary>
        ///     创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        ///     修改者
        /// </summary>
        public string ModifyUserId { get; set; }

        /// <summary>
        ///     修改日期
        /// </summary>
        public DateTime ModifyDate { get; set; }
    }
}
