using System.Configuration;

namespace Zenlerix.DataAccess
{
    /// <summary>
    /// 默认连接字符串，取自程序 .config 文件 connectionStrings 中名为 ConnectionString 的一项
    /// </summary>
    public class DbConnectionStringSetting
    {
        public static DbConnectionStringSetting Default { get; } = new DbConnectionStringSetting();

        public string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["ConnectionString"]?.ConnectionString; }
        }
    }
}
