/*
 * Plain record for one friend link result row, with ID marked as its key by the Dapper [Key]
 * attribute. Beside the site fields it carries user ids and dates for creation and change.
 */
namespace Zenlerix.Entity
{
    using Dapper;
    using System;

    public class FriendLinkResult
    {
        [Key]
        public int ID { get; set; }

        public string WebsiteRealUrl { get; set; }

        public string WebsiteInfo { get; set; }

        /// <summary>
        /// Rank, BaiduWeight and PR are strings, so ordering by them compares text: "10" sorts
        /// before "9".
        /// </summary>
        public string Rank { get; set; }

        public string BaiduWeight { get; set; }

        public DateTime CreateDate { get; set; }

        public string CreateUserId { get; set; }

        public DateTime ModifyDate { get; set; }

        public string ModifyUserId { get; set; }

        public string FriendLinkSq { get; set; }

        public string WebsiteType { get; set; }

        public string PR { get; set; }

        public string BaiduShoulu { get; set; }

        public string WebsiteNameInfo { get; set; }
    }
}
