using System;
using Dapper;

namespace Zenlerix.Entity {
    /// <summary>
    ///     查站工具版-用户管理实体类
    /// </summary>
    public class ZenlerixSeoUser {
        /// <summary>
        ///     主键（自增）
        /// </summary>
        [Key]
        public int Id { get; set; }

        /// <summary>
        ///     IP
        /// </summary>
        public string IP { get; set; }

        /// <summary>
        ///     MAC
        /// </summary>
        public string MAC { get; set; }

        /// <summary>
        ///     是否在线（0=否，1=是）
        /// </summary>
        public int IsOnline { get; set; }

        /// <summary>
        ///     创建者ID
        /// </summary>
        public string CreateUserId { get; set; }

        /// <summary>
        ///     创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        ///     修改者ID
        /// </summary>
        public string ModifyUserId { get; set; }

        /// <summary>
        ///     修改日期
        /// </summary>
        public DateTime ModifyDate { get; set; }
    }
}
