/*
 * Holds one website record as plain properties, with ID marked as the key for the Dapper-based
 * mapping imported here.
 */
using Dapper;

namespace Zenlerix.Entity
{
    public class T_WebsiteManage
    {
        [Key]
        public int ID { get; set; }

        public int KeywordFlag { get; set; }

        public int FriendlinkFlag { get; set; }

        public string WebsiteSq { get; set; }

        /// <summary>
        /// Dates here are ints, not DateTime, so callers decide how a date is encoded.
        /// </summary>
        public int CreateDate { get; set; }

        public int CreateUserId { get; set; }

        public string WebsiteUrl { get; set; }

        public string WebsiteName { get; set; }

        public int WordsLinkNum { get; set; }

        public int ImageLinkNum { get; set; }

        public int KeyWordUpdateTime { get; set; }

        public int FriendLinkUpdateTime { get; set; }

        public string GroupName { get; set; }
    }
}
