/*
 * Holds one system user row: account, password, role name and create and modify audit fields,
 * mapped through Dapper with UserId as key.
 */
using System;
using Dapper;

namespace Zenlerix.Entity
{
    public class SystemUser
    {
        [Key]
        public Int32 UserId { get; set; }
        public string Account { get; set; }
        public string Password { get; set; }
        public string CreateUserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUserId { get; set; }
        public DateTime ModifyDate { get; set; }
        public string RoleName { get; set; }
    }
}
