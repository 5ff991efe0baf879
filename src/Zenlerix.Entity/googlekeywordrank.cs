/*
 * Dapper-mapped record of one keyword ranking entry for a domain, with ID tagged [Key] as its
 * identifier. It carries the keyword, the ranked position, the matched site's address and title,
 * three integer counts and the time of the search.
 */
using System;
using Dapper;

namespace Zenlerix.Entity
{
    /// <summary>
    /// 谷歌关键词排名表
    /// </summary>
    public class googlekeywordrank
    {
        [Key]
        public int ID
        {
            get;
            set;
        }
        public string DomainName
        {
            get;
            set;
        }
        public string KeyWordName
        {
            get;
            set;
        }
        /// <summary>
        /// Plain integer with no range check here; an unset value is zero.
        /// </summary>
        public int Rank
        {
            get;
            set;
        }
        public string RealSiteAddress
        {
            get;
            set;
        }
        public string RealSiteTitle
        {
            get;
            set;
        }
        public int PCIndexNum
        {
            get;
            set;
        }
        public int MobileIndexNum
        {
            get;
            set;
        }
        public int HaosouIndexNum
        {
            get;
            set;
        }
        public DateTime SearchTime
        {
            get;
            set;
        }
    }
}
