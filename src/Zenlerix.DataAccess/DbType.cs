/*
 * String constants naming database kinds, compared elsewhere by exact string equality.
 */
namespace Zenlerix.DataAccess
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public class DbType
    {
        public const string SqlServer = "SqlServer";
        public const string MySql = "MySql";
        public const string Oracle = "Oracle";
    }
}
