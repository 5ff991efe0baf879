/*
 * Holds per-site link totals with create and modify audit fields; the Key attribute from the
 * Dapper namespace marks ID as the primary key.
 */
using Dapper;
using System;

namespace Zenlerix.Entity
{
    public class FriendLinkManage
    {
        [Key]
        public int ID { get; set; }

        public string WebsiteName { get; set; }

        /// <summary>
        /// These two counts are ints and read as 0 when unset.
        /// </summary>
        public int AllLinkNum { get; set; }

        public int NormalLinkNum { get; set; }

        public string FriendLinkSq { get; set; }

        public DateTime CreateDate { get; set; }

        public string CreateUserId { get; set; }

        public DateTime ModifyDate { get; set; }

        public string ModifyUserId { get; set; }

        public string WebsiteUrl { get; set; }
    }
}
