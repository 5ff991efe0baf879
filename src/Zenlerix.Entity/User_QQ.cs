using Dapper;
using System;

namespace Zenlerix.Entity
{
    /// <summary>
    /// Links one QQ login to a site account through UserId. Id is the key from Dapper.SimpleCRUD's
    /// [Key]. QQ_OpenId identifies the QQ side of the binding.
    /// </summary>
    public class User_QQ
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
        ///QQOpenId
        /// </summary>
        public string QQ_OpenId { get; set; }

        /// <summary>
        ///QQ绑定时间
        /// </summary>
        public DateTime AddTime { get; set; }

        /// <summary>
        ///QQ昵称
        /// </summary>
        public string QQ_NickName { get; set; }
    }
}
