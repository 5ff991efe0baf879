/*
 * Holds one keyword ranking record for a domain on a search engine, with the found page's address
 * and title, a snapshot link and fields for who created or changed it and when. It carries data
 * only and has no behavior.
 */
using System;
using Dapper;

namespace Zenlerix.Entity
{
    public class KeyWordRankResult
    {
        public int PCIndexNum { get; set; }
        public int MobileIndexNum { get; set; }
        public int HaosouIndexNum { get; set; }
        public string RealSiteTitle { get; set; }
        public string WebsiteSq { get; set; }
        /// <summary>
        /// Marks Id as the row key for the Dapper mapping, so each record is identified by it.
        /// </summary>
        [Key]
        public int Id { get; set; }
        public string DomainName { get; set; }
        public string KeyWordName { get; set; }
        public string SearchEngine { get; set; }
        public int Rank { get; set; }
        public string RealSiteAddress { get; set; }
        public int UserId { get; set; }
        public int SearchTime { get; set; }
        public string SnapshotAddress { get; set; }
        public string CreateUserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUserId { get; set; }
        public DateTime ModifyDate { get; set; }
    }
}
