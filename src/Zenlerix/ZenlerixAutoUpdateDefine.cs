namespace Zenlerix
{
    /// <summary>
    /// 自动更新的默认值
    /// </summary>
    public static class ZenlerixAutoUpdateDefine
    {
        /// <summary>
        /// config.json 没有 http 地址时使用的更新主机
        /// </summary>
        public const string UpdateFileHost = "update.example.com";

        /// <summary>
        /// 更新程序的版本
        /// </summary>
        public const string CurrentAppVersion = "1.0.0.0";
    }
}
