/*
 * Dapper-mapped record of one website monitoring row, with ID tagged [Key] as its identifier.
 * Title, keywords and description each come as a First and Second string pair, beside the site
 * URL, WebsiteSq and a creation stamp; the class holds values only and compares nothing.
 */
using System;
using Dapper;

namespace Zenlerix.Entity
{
    public class WebsiteContentMonitor
    {
        [Key]
        public int ID
        {
            get;
            set;
        }
        public string WebsiteSq
        {
            get;
            set;
        }
        public string TitleFirst
        {
            get;
            set;
        }
        public string TitleSecond
        {
            get;
            set;
        }
        public string KeywordsFirst
        {
            get;
            set;
        }
        public string KeywordsSecond
        {
            get;
            set;
        }
        public string DescriptionFirst
        {
            get;
            set;
        }
        public string DescriptionSecond
        {
            get;
            set;
        }
        public string WebsiteUrl
        {
            get;
            set;
        }
        public string CreateUserId
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so it reads as DateTime.MinValue if never set.
        /// </summary>
        public DateTime CreateDate
        {
            get;
            set;
        }
    }
}
