/*
 * Data record for one site map result row, mapped through Dapper with Id as its key; it holds
 * values only.
 */
using Dapper;
using System;

namespace Zenlerix.Entity
{
    public class SiteMapResult
    {
        [Key]
        public int Id { get; set; }

        public string WebsiteUrl { get; set; }

        public string WebsiteName { get; set; }

        public string Weight { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset PreTime or PreTime2 holds DateTime.MinValue, never
        /// null.
        /// </summary>
        public DateTime PreTime { get; set; }

        public string Pinglv { get; set; }

        public string SiteType { get; set; }

        public string Remark { get; set; }

        public string Sq { get; set; }

        public int RTime { get; set; }

        public string RWeight { get; set; }

        public DateTime PreTime2 { get; set; }

        public string Pinglv2 { get; set; }

        public string SiteType2 { get; set; }
    }
}
