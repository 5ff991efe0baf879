/*
 * Creates an IDbHelper. Only the exact, case-sensitive names SqlServer and MySql are accepted and
 * both get a DapperDbHelper; any other name, Oracle included, throws NotSupportedException
 * carrying that name.
 */
using System;

namespace Zenlerix.DataAccess
{
    /// <summary>
    /// 数据访问实例
    /// </summary>
    public class DataObject
    {
        /// <summary>
        /// 取得指定数据库的数据访问实例
        /// </summary>
        /// <param name="dbType">数据库类型（SqlServer、MySql）</param>
        /// <param name="connectionString">数据库连接字符串</param>
        public static IDbHelper Create(string dbType, string connectionString)
        {
            if (dbType != DbType.SqlServer && dbType != DbType.MySql)
            {
                throw new NotSupportedException(dbType);
            }
            return new DapperDbHelper(dbType, connectionString);
        }
    }
}
