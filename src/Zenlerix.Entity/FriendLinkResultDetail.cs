/*
 * Plain record keyed on ID that has exactly the same properties as FriendLinkResult, so a row can
 * be copied between the two one property at a time.
 */
namespace Zenlerix.Entity
{
    using Dapper;
    using System;

    public class FriendLinkResultDetail
    {
        [Key]
        public int ID { get; set; }

        public string WebsiteRealUrl { get; set; }

        public string WebsiteInfo { get; set; }

        public string Rank { get; set; }

        public string BaiduWeight { get; set; }

        public DateTime CreateDate { get; set; }

        public string CreateUserId { get; set; }

        /// <summary>
        /// Non-nullable, so a value left unset stays DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ModifyDate { get; set; }

        public string ModifyUserId { get; set; }

        public string FriendLinkSq { get; set; }

        public string WebsiteType { get; set; }

        public string PR { get; set; }

        public string BaiduShoulu { get; set; }

        public string WebsiteNameInfo { get; set; }
    }
}
