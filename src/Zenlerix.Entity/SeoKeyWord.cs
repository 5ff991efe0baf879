using Dapper;
using System;

namespace Zenlerix.Entity
{
    /// <summary>
    /// Row mapped by Dapper.SimpleCRUD, with ID as the key that Insert leaves to the database.
    /// CreateDate is a non-nullable DateTime, so an unset value is saved as DateTime.MinValue.
    /// </summary>
    public class SeoKeyWord
    {
        /// <summary>
        /// ID
        /// </summary>
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// KeyWordName
        /// </summary>
        public string KeyWordName { get; set; }
        /// <summary>
        /// CreateUserId
        /// </summary>
        public string CreateUserId { get; set; }
        /// <summary>
        /// CreateDate
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// WebsiteUrl
        /// </summary>
        public string WebsiteUrl { get; set; }
    }
}
