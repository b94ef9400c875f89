namespace ALTATO.Utility.TopoBase
{
    /// <summary>
    /// 日志输出: the part of the client a log or event belongs to, by its window slot.
    /// </summary>
    public enum LogOutType
    {
        视频监控日志 = 3
    }
}
