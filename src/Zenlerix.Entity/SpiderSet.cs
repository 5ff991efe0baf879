/*
 * Record pairing SpiderWord with SpiderName, keyed on Id for Dapper.
 */
using Dapper;

namespace Zenlerix.Entity
{
    public class SpiderSet
    {
        [Key]
        public int Id { get; set; }

        public string SpiderWord { get; set; }

        public string SpiderName { get; set; }
    }
}
