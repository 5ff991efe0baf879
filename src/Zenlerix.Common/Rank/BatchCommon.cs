/*
 * Holds a nested Website type with one string property, alexa.
 */
namespace Zenlerix.Common.Rank;

#region 批量抓取公共方法
/// <summary>
///批量抓取公共方法
/// </summary>
public class BatchCommon
{
    public class Website
    {
        public string alexa { get; set; }
    }
}
#endregion
