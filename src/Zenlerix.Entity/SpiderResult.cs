/*
 * Record pairing DateName with FileName, keyed on Id for Dapper.
 */
using Dapper;

namespace Zenlerix.Entity
{
    public class SpiderResult
    {
        [Key]
        public int Id { get; set; }

        public string DateName { get; set; }

        public string FileName { get; set; }
    }
}
