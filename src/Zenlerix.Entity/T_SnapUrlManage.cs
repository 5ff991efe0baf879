using Dapper;
namespace Zenlerix.Entity
{
    /// <summary>
    /// 快照抓取地址表
    /// </summary> 
    public class T_SnapUrlManage
    {
        /// <summary>
        /// Primary key for Dapper.SimpleCRUD. CreateDate is an int, as in T_SeoWebsite, rather than
        /// a DateTime.
        /// </summary>
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// url
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 创建者(UserID)
        /// </summary>
        public int CreateUserId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public int CreateDate { get; set; }
        /// <summary>
        /// 站点属区
        /// </summary>
        public string WebsiteSq { get; set; }
        /// <summary>
        /// 属于快照服务器的哪个xix 
        /// </summary>
        public string Sq { get; set; }

    }
}
