using Dapper;
using System;

namespace Zenlerix.Entity
{
    /// <summary>
    /// Links one Baidu login to a site account through UserId. Id is the [Key] column. Baidu_OpenId
    /// identifies the Baidu side of the binding.
    /// </summary>
    public class User_Baidu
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
        ///百度OpenId
        /// </summary>
        public string Baidu_OpenId { get; set; }

        /// <summary>
        ///百度昵称
        /// </summary>
        public string Baidu_NickName { get; set; }
    }
}
