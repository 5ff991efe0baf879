/*
 * Carries one domain name record with its user, title, description and audit fields for Dapper
 * data access.
 */
using Dapper;
using System;

namespace Zenlerix.Entity
{
    public class DomainNameData
    {
        /// <summary>
        /// Dapper's Key attribute marks ID as the record key.
        /// </summary>
        [Key]
        public int ID { get; set; }
        public string DomainName { get; set; }
        public int UserId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string CreateUserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUserId { get; set; }
        public DateTime ModifyDate { get; set; }
    }
}
