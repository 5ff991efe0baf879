using System;
using Dapper;

namespace Zenlerix.Entity{
    /// <summary>
    ///     查站工具版-友情链接日志实体类
    /// </summary>
    public class FriendLinkLog{
        /// <summary>
        ///     主键（自增）
        /// </summary>
        [Key]
        public int ID { get; set; }

        /// <summary>
        ///     友情链接域名
        /// </summary>
        public string FriendLinkSq { get; set; }

        /// <summary>
        ///     创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        ///     日志类型（30=友链待审核联系站长，40=友链重要停止监控）
        /// </summary>
        public string LogType { get; set; }

        /// <summary>
        ///     网站名称!URL!域名!权重!标签，后面几个为标记
        /// </summary>
        public string WebsiteNameInfo { get; set; }

        /// <summary>
        ///     真实网址
        /// </summary>
        public string WebsiteRealUrl { get; set; }

        /// <summary>
        ///     日志信息
        /// </summary>
        public string LogInfo { get; set; }
    }
}
