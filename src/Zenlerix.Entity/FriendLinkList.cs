/*
 * Holds one row of link statistics as plain properties; the Key attribute from the Dapper
 * namespace marks ID as the primary key.
 */
using Dapper;
using System;

namespace Zenlerix.Entity
{
    public class FriendLinkList
    {
        [Key]
        public int ID { get; set; }

        public string WebsiteUrl { get; set; }

        public DateTime CreateDate { get; set; }

        public string FriendLinkSq { get; set; }

        /// <summary>
        /// These counts and weights are strings, so no numeric range is enforced.
        /// </summary>
        public string ImageLinkNum { get; set; }

        public string WordLinkNum { get; set; }

        public string BaiduWeight { get; set; }

        public string HaosouWeight { get; set; }

        public string BaiduFlow { get; set; }

        public string BaiduShouluAll { get; set; }

        public string BaidushouluTolday { get; set; }
    }
}
