using System;

namespace ALTATO.Utility
{
    /// <summary>
    /// USB热插拔事件回调函数
    /// </summary>
    /// <param name="info">热插拔部件信息</param>
    /// <param name="len">信息长度</param>
    /// <param name="dwuser">用户自定义参数</param>
    public delegate void ChidUsbCallback(IntPtr info, int len, uint dwuser);
}
