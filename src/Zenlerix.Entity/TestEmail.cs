/*
 * Minimal Dapper record: a [Key] Id plus an integer UserId, both zero until set.
 */
using Dapper;

namespace Zenlerix.Entity
{
    public class TestEmail
    {
        [Key]
        public int Id
        {
            get;
            set;
        }


        public int UserId
        {
            get;
            set;
        }
    }
}
