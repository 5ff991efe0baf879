namespace Zenlerix.AutoUpdate
{
    /// <summary>
    /// 更新文件信息
    /// </summary>
    public class UpdateFileInfo
    {
    }
}
