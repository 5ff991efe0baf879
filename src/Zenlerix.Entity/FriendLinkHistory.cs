/*
 * Plain record for one friend link entry together with the time it was cancelled; it has no
 * behaviour of its own, and the Dapper [Key] attribute marks ID as its key.
 */
namespace Zenlerix.Entity
{
    using Dapper;
    using System;

    public class FriendLinkHistory
    {
        [Key]
        public int ID { get; set; }

        public string WebsiteNameInfo { get; set; }

        /// <summary>
        /// Non-nullable, so a value left unset stays DateTime.MinValue.
        /// </summary>
        public DateTime CancelTime { get; set; }

        public string Rank { get; set; }

        public string BaiduWeight { get; set; }

        public string FriendLinkSq { get; set; }

        public DateTime CreateDate { get; set; }

        public string WebsiteRealUrl { get; set; }

        public string PR { get; set; }

        public string BaiduShoulu { get; set; }
    }
}
