/*
 * Site map entry record for Dapper, keyed on Id, with no logic.
 */
using Dapper;

namespace Zenlerix.Entity
{
    public class SiteMap
    {
        [Key]
        public int Id { get; set; }

        public string MapName { get; set; }

        /// <summary>
        /// Non-nullable, so an unset ParentId reads as zero.
        /// </summary>
        public int ParentId { get; set; }

        public string Sq { get; set; }

        public string SiteType { get; set; }

        public int Dep { get; set; }

        public string Url { get; set; }
    }
}
