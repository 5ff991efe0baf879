using Dapper;
using System;

namespace Zenlerix.Entity
{
    /// <summary>
    ///用户表
    /// </summary>
    public class Base_User
    {
        /// <summary>
        ///UserId
        /// </summary>
		[Key]
        public int UserId { get; set; }

        /// <summary>
        ///用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        ///真实姓名
        /// </summary>
        public string Realname { get; set; }

        /// <summary>
        ///邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        ///1验证邮箱
        /// </summary>
        public int EmailValidated { get; set; }

        /// <summary>
        ///动态
        /// </summary>
        public string Doing { get; set; }

        /// <summary>
        ///动态更新时间
        /// </summary>
        public DateTime? DoingDate { get; set; }

        /// <summary>
        ///头像url
        /// </summary>
        public string AvatarSrc { get; set; }

        /// <summary>
        ///性别 1男0女
        /// </summary>
        public int Gender { get; set; }

        /// <summary>
        ///创建IP
        /// </summary>
        public string CreateIP { get; set; }

        /// <summary>
        ///最后访问IP
        /// </summary>
        public string LastVisitIP { get; set; }

        /// <summary>
        ///最后登录时间
        /// </summary>
        public DateTime? LastVisitDate { get; set; }

        /// <summary>
        ///最后提交时间
        /// </summary>
        public DateTime? LastPostDate { get; set; }

        /// <summary>
        ///创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        ///修改时间
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        ///IsActive
        /// </summary>
        public int IsActive { get; set; }

        /// <summary>
        ///验证手机
        /// </summary>
        public string ValidatePhone { get; set; }

        /// <summary>
        ///IsValidatePhone
        /// </summary>
        public int IsValidatePhone { get; set; }

        /// <summary>
        ///剩余积分
        /// </summary>
        public int Points { get; set; }
        /// <summary>
        ///密码
        /// </summary>
        public string Pwd { get; set; }
    }
}
