/*
 * Dapper-mapped record whose only field, Name, is marked as its key.
 */
using Dapper;

namespace Zenlerix.Entity
{
     public class Email
    {
        [Key]
        public string Name { get; set; }
    }
}
