using System;

namespace Zenlerix.AutoUpdate
{
    /// <summary>
    /// 更新文件信息（UpdateInfo.xml 中的一个 File 元素）
    /// </summary>
    public class UpdateFileInfo
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 文件版本
        /// </summary>
        public Version Version { get; set; }
    }
}
