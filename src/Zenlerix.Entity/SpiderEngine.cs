/*
 * Data record for one spider engine entry, mapped through Dapper with Id as its key and no logic.
 */
using Dapper;

namespace Zenlerix.Entity
{
    public class SpiderEngine
    {
        [Key]
        public int Id { get; set; }

        public string SName { get; set; }

        public string SAddress { get; set; }

        public string SKeyWord { get; set; }

        public string SCode { get; set; }
    }
}
