/*
 * Holds one monitored-site row as plain properties with no behaviour; the Key attribute from the
 * Dapper namespace marks id as the primary key.
 */
using Dapper;
using System;

namespace Zenlerix.Entity
{
    public class ContentMonitor
    {
        [Key]
        public int id { get; set; }

        public string WebsiteUrl { get; set; }

        public string WebsiteSq { get; set; }

        public DateTime CreateDate { get; set; }

        public string CreateUserId { get; set; }

        public string WebsiteName { get; set; }

        public string TaskType { get; set; }

        /// <summary>
        /// Stored as strings, so callers must parse before comparing.
        /// </summary>
        public string MonitorRate { get; set; }

        public string ResponseTime { get; set; }

        public bool IsMonitor { get; set; }

        /// <summary>
        /// Each size pairs by name with a CreateDate below; an unset DateTime reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public int FirstSize { get; set; }

        public int LastSize { get; set; }

        public string MonitorStatus { get; set; }

        public string MonitorEvent { get; set; }

        public bool IsChange { get; set; }

        public int SecondSize { get; set; }

        public int OrderNum { get; set; }

        public DateTime FirstCreateDate { get; set; }

        public DateTime SecondCreateDate { get; set; }

        public DateTime LastCreateDate { get; set; }
    }
}
