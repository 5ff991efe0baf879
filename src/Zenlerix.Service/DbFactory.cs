using Zenlerix.DataAccess;

namespace Zenlerix.Service
{
    /// <summary>
    /// 数据访问实例构造
    /// </summary>
    public class DbFactory
    {
        /// <summary>
        /// 数据库类型
        /// </summary>
        public static string dbType { get; set; }
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string dbConnectionString { get; set; }

        /// <summary>
        /// 调用数据访问类的默认数据库链接和默认数据库
        /// </summary>
        public static IDbHelper DbHelper()
        {
            return DataObject.Create(dbType ?? DbType.SqlServer, dbConnectionString ?? DbConnectionStringSetting.Default.ConnectionString);
        }

        /// <summary>
        /// 调用数据访问类的数据库链接要连接的数据库
        /// </summary>
        /// <param name="dbType">数据库类型</param>
        /// <param name="connectionString">数据库连接字符串</param>
        public static IDbHelper DbHelper(string dbType, string connectionString)
        {
            return DataObject.Create(dbType, connectionString);
        }
    }


    /// <summary>
    /// 连接字符串配置
    /// </summary>
    public class Db
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        public string DbConnectionString
        {
            get;
            set;
        }
        /// <summary>
        /// 数据库类型
        /// </summary>
        public string DbType
        {
            get;
            set;
        }
    }

}
