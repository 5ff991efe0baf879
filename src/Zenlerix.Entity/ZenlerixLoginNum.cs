using System;
using Dapper;

namespace Zenlerix.Entity
{
    /// <summary>
    /// The table name comes from the class name, ZenlerixLoginNum, not from the file name.
    /// </summary>
    public class ZenlerixLoginNum
    {
        [Key]
        public int Id
        {
            get;
            set;
        }

        public int Num
        {
            get;
            set;
        }

        public DateTime CreateDate
        {
            get;
            set;
        }
    }
}
