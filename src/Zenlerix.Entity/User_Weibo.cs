using Dapper;
using System;

namespace Zenlerix.Entity
{
    /// <summary>
    /// Links one Sina Weibo login to a site account through UserId. Weibo_OpenId identifies the
    /// Weibo side.
    /// </summary>
    public class User_Weibo
    {
        /// <summary>
        ///Id
        /// </summary>
        [Key]
        public int Id { get; set; }

        /// <summary>
        ///主站用户Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Time this Weibo binding was made. It is non-nullable, so a record read with no value
        /// holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime AddTime { get; set; }

        /// <summary>
        ///新浪微博OpenId
        /// </summary>
        public string Weibo_OpenId { get; set; }

        /// <summary>
        ///新浪微博昵称
        /// </summary>
        public string Weibo_NickName { get; set; }
    }
}
