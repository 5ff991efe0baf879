/*
 * Minimal Dapper record: a [Key] Id plus a Name string, which stays null until set.
 */
using Dapper;


namespace Zenlerix.Entity
{
    public class TestUser
    {
        [Key]
        public int Id
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }
    }
}
