using Dapper;
using System;

namespace Zenlerix.Entity
{
    /// <summary>
    /// Links one WeiXin login to a site account through UserId. Id is the [Key] column.
    /// WeiXin_OpenId identifies the WeiXin side of the binding.
    /// </summary>
    public class User_WeiXin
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
        ///创建时间
        /// </summary>
        public DateTime AddTime { get; set; }

        /// <summary>
        ///微信OpenId
        /// </summary>
        public string WeiXin_OpenId { get; set; }

        /// <summary>
        ///微信昵称
        /// </summary>
        public string WeiXin_NickName { get; set; }
    }
}
