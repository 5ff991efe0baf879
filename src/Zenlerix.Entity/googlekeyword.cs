/*
 * Dapper-mapped row holding a keyword's PC, mobile and Haosou index numbers, keyed by ID.
 */
using Dapper;

namespace Zenlerix.Entity
{
    public class googlekeyword
    {
        [Key]
        public int ID { get; set; }

        public string KeyWordName { get; set; }

        public int PCIndexNum { get; set; }

        public int MobileIndexNum { get; set; }

        public int HaosouIndexNum { get; set; }

        /// <summary>
        /// SearchDate is kept as a string, not a DateTime.
        /// </summary>
        public string SearchDate { get; set; }

    }
}
