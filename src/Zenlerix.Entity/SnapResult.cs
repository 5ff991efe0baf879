using Dapper;
using System;

namespace Zenlerix.Entity
{
    /// <summary>
    /// Row mapped by Dapper.SimpleCRUD, with ID as the key that Insert leaves out and the database
    /// assigns. SnapTime, CreateDate and ModifyDate are non-nullable DateTimes, so a record never
    /// modified still carries a ModifyDate, DateTime.MinValue unless it is set. The Snap* and
    /// Website* fields come in matching pairs for Biaoti, KeyWord and Miaoshu, so renaming one side
    /// without the other breaks that pairing. All other fields are strings, so empty and null text
    /// stay distinct when stored.
    /// </summary>
    public class SnapResult
    {
        /// <summary>
        /// ID
        /// </summary>
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// DomainName
        /// </summary>
        public string DomainName { get; set; }

        /// <summary>
        /// Url
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Shoulu
        /// </summary>
        public string Shoulu { get; set; }

        /// <summary>
        /// SnapTime
        /// </summary>
        public DateTime SnapTime { get; set; }
        /// <summary>
        /// CreateDate
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// CreateUserId
        /// </summary>
        public string CreateUserId { get; set; }
        /// <summary>
        /// ModifyDate
        /// </summary>
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// ModifyUserId
        /// </summary>
        public string ModifyUserId { get; set; }
        /// <summary>
        /// WebsiteSq
        /// </summary>
        public string WebsiteSq { get; set; }
        /// <summary>
        /// SearchEngine
        /// </summary>
        public string SearchEngine { get; set; }
        /// <summary>
        /// SnapUrl
        /// </summary>
        public string SnapUrl { get; set; }
        /// <summary>
        /// SnapState
        /// </summary>
        public string SnapState { get; set; }
        /// <summary>
        /// SnapZhuangkuan
        /// </summary>
        public string SnapZhuangkuan { get; set; }
        /// <summary>
        /// SnapBiaoti
        /// </summary>
        public string SnapBiaoti { get; set; }
        /// <summary>
        /// SnapKeyWord
        /// </summary>
        public string SnapKeyWord { get; set; }
        /// <summary>
        /// SnapMiaoshu
        /// </summary>
        public string SnapMiaoshu { get; set; }
        /// <summary>
        /// WebsiteBiaoti
        /// </summary>
        public string WebsiteBiaoti { get; set; }
        /// <summary>
        /// WebsiteKeyWord
        /// </summary>
        public string WebsiteKeyWord { get; set; }
        /// <summary>
        /// WebsiteMiaoshu
        /// </summary>
        public string WebsiteMiaoshu { get; set; }
    }
}
