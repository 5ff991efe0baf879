using System;
using Dapper;

namespace Zenlerix.Entity
{
    /// <summary>
    /// 网站信息管理表
    /// </summary>
    public class WebsiteManage
    {
        /// <summary>
        /// 主键自动增长
        /// </summary>
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// 启用百度收录
        /// </summary>
        public bool BaidushouluFlag { get; set; }
        /// <summary>
        /// 启用alexa排名
        /// </summary>
        public bool AlexaFlag { get; set; }
        /// <summary>
        /// 启用关键词
        /// </summary>
        public bool KeywordFlag { get; set; }
        /// <summary>
        /// 启用友情链接
        /// </summary>
        public bool FriendlinkFlag { get; set; }
        /// <summary>
        /// WebsiteMonitor has a property of the same name, documented there as the site's indexed
        /// phrase. As a string, it stays null on a new instance until it is set. The bool and int
        /// fields around it default to false and 0 instead.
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
        /// 网站首页地址
        /// </summary>
        public string WebsiteUrl { get; set; }
        /// <summary>
        /// 网站名称
        /// </summary>
        public string WebsiteName { get; set; }
        /// <summary>
        /// 文字链接数
        /// </summary>
        public int WordsLinkNum { get; set; }
        /// <summary>
        /// 图片链接数
        /// </summary>
        public int ImageLinkNum { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDelete { get; set; }
        /// <summary>
        /// 关键词更新时间
        /// </summary>
        public DateTime KeyWordUpdateTime { get; set; }
        /// <summary>
        /// 友情链接更新时间
        /// </summary>
        public DateTime FriendLinkUpdateTime { get; set; }
        /// <summary>
        /// 组名称
        /// </summary>
        public string GroupName { get; set; }
    }
}
