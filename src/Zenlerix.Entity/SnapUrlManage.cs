/*
 * Holds one stored URL row for Dapper-based data access: ID, tagged [Key], identifies it, and the
 * remaining auto-properties carry the URL, DomainSq and paired creator and modifier stamps.
 */
using System;
using Dapper;

namespace Zenlerix.Entity
{
    public class SnapUrlManage
    {
        [Key]
        public int ID
        {
            get;
            set;
        }
        public string Url
        {
            get;
            set;
        }
        public string CreateUserId
        {
            get;
            set;
        }
        public DateTime CreateDate
        {
            get;
            set;
        }
        public string ModifyUserId
        {
            get;
            set;
        }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime ModifyDate
        {
            get;
            set;
        }
        public string DomainSq
        {
            get;
            set;
        }
    }
}
