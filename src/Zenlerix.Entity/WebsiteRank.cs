using System;
using Dapper;

namespace Zenlerix.Entity
{
    /// <summary>
    /// 排名数据存储
    /// </summary>
    public class WebsiteRank
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// 百度权重
        /// </summary>
        public int Baidushoulu { get; set; }

        /// <summary>
        /// Alexa世界排名
        /// </summary>
        public int AlexaRank { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public string CreateUserId { get; set; }

        /// <summary>
        /// 百度权重上升/下降值
        /// </summary>
        public int BaiduChanageNum { get; set; }

        /// <summary>
        /// 网站收录
        /// </summary>
        public string WebsiteSq { get; set; }

        /// <summary>
        /// 趋势
        /// </summary>
        public int Trend { get; set; }

        /// <summary>
        /// 收录类型
        /// </summary>
        public string ShouLuType { get; set; }


    }
}
