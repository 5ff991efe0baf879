/*
 * Record pairing SCode with a remark, keyed on Id for Dapper.
 */
using Dapper;

namespace Zenlerix.Entity
{
    public class SpiderEx
    {
        [Key]
        public int Id { get; set; }

        public string SCode { get; set; }

        public string SRemark { get; set; }
    }
}
