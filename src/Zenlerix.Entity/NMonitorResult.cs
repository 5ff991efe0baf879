using System;
using Dapper;
namespace Zenlerix.Entity
{
    /// <summary>
    ///网站监控结果表
    /// </summary> 
    public class NMonitorResult
    {
        /// <summary>
        /// Dapper.SimpleCRUD treats this property as the primary key, so it is left out of inserts
        /// and used to match rows on update, get and delete. Each row holds one availability check
        /// of one site.
        /// </summary>
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// 站长表的ID
        /// </summary>
        public string WebsiteUrl { get; set; }

        /// <summary>
        /// 站点说区
        /// </summary>
        public string WebsiteSq { get; set; }
        /// <summary>
        /// 生成时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 此自动生成的程序用户
        /// </summary>
        public string CreateUserId { get; set; }

        /// <summary>
        /// 监控名
        /// </summary>
        public string MonitorName { get; set; }

        /// <summary>
        /// 监控IP
        /// </summary>
        public string IP { get; set; }

        /// <summary>
        /// 错误描述
        /// </summary>
        public string ErrorContent { get; set; }

        /// <summary>
        /// 监控状态（1正常，2错误）
        /// </summary>
        public string MonitorStatus { get; set; }

        /// <summary>
        /// 是否监控
        /// </summary>
        public bool IsMonitor { get; set; }

        /// <summary>
        /// 响应时间
        /// </summary>
        public string ResponseTime { get; set; }

        /// <summary>
        /// 事件备注
        /// </summary>
        public string EventRemark { get; set; }
    }
}
