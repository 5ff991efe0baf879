using System;
using Dapper;

namespace Zenlerix.Entity {
    /// <summary>
    ///     报警记录实体
    /// </summary>
    public class AlarmMessage
    {
        /// <summary>
        ///     主键（自增ID）
        /// </summary>
        [Key]
        public int id { get; set; }

        /// <summary>
        ///     异常时间
        /// </summary>
        public DateTime ErrorTime { get; set; }

        /// <summary>
        ///     监控点类型（域名解析，IP邮件Web）
        /// </summary>
        public string MonitorType { get; set; }

        /// <summary>
        ///     监控点事件（链接超时，死链检测）
        /// </summary>
        public string MonitorEvent { get; set; }

        /// <summary>
        ///     监控点时间（作为标识）
        /// </summary>
        public string MonitorTime { get; set; }

        /// <summary>
        ///     网站地址
        /// </summary>
        public string WebsiteUrl { get; set; }

        /// <summary>
        ///     网站域名
        /// </summary>
        public string WebsiteSq { get; set; }

        /// <summary>
        ///     创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        ///     创建者
        /// </summary>
        public string CreateUserId { get; set; }

        /// <summary>
        ///     网站名称
        /// </summary>
        public string WebsiteName { get; set; }

        /// <summary>
        ///     是否正常
        /// </summary>
        public bool IsNormal { get; set; }
    }
}
