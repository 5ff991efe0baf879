/*
 * Holds a number stamped with its creation time, keyed by Id for Dapper.
 */
using System;
using Dapper;

namespace Zenlerix.Entity
{
    public class TotalOnline
    {
        [Key]
        public int Id { get; set; }
        public int Num { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
