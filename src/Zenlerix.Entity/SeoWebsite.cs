/*
 * Carries one website entry with its URL, name, WebsiteSq value and creation audit fields for
 * Dapper data access.
 */
using System;
using Dapper;

namespace Zenlerix.Entity
{
    public class SeoWebsite
    {
        [Key]
        public int ID { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUserId { get; set; }
        public string WebsiteUrl { get; set; }

        public string WebsiteName { get; set; }
        public string WebsiteSq { get; set; }
    }
}
