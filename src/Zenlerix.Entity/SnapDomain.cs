using Dapper;
using System;

namespace Zenlerix.Entity
{
    public class SnapDomain
    {
        /// <summary>
        /// Dapper.SimpleCRUD treats an int key as database-generated, so Insert leaves ID out and
        /// returns the new value.
        /// </summary>
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// 域名
        /// </summary>
        public string DomainName { get; set; }
        /// <summary>
        /// 后缀
        /// </summary>
        public string DomainSq { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifyUserId { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }

    }

}
