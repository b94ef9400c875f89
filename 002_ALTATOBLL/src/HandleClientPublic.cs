/*
 * Each method passes the login handle InitializaClientPara.IntpLogin to Altato_Client_Para, to
 * register a device-info callback, read the CMS status or read the CMS limits. It returns true
 * only when the status equals DataDefine.Success. No state is kept here, and any other status
 * becomes false.
 */
using System;
using ALTATO.Utility;

namespace ALTATO.BLL
{
    /// <summary>
    /// 公共方法类
    /// 主 要 处 理ClientPublic的操作
    /// 包括：回调函数，网络，界面显示管理类
    /// 设备管理，时间设置，升级
    /// </summary>
    public static class HandleClientPublic
    {
        /// <summary>
        /// 注册设备信息变化的通知回调
        /// </summary>
        public static bool Altato_RegisterDeviceTreeInfoCB(DeviceInfoCallback callback)
        {
            if (Altato_Client_Para.Altato_RegisterDeviceInfoCB(InitializaClientPara.IntpLogin, callback) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取CMS状态（登陆成功后调用）
        /// </summary>
        public static bool Altato_GetCMSstatus()
        {
            if (Altato_Client_Para.Altato_GetCMSstatus(InitializaClientPara.IntpLogin) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取当前cms连接最大通道数限制时间段
        /// </summary>
        /// <returns>成功时为true的布尔型数值</returns>
        public static bool Altato_GetCmsLimit(ref Int64 limitChannes, ref Int64 LimitTime)
        {
            // limitChannes and LimitTime are passed by ref straight through, so on false their
            // contents are whatever Altato_Client_Para left in them.
            int irst = Altato_Client_Para.Altato_GetCmsLimit(InitializaClientPara.IntpLogin, ref limitChannes, ref LimitTime);
            if (irst != DataDefine.Success)
            {
                return false;
            }
            return true;
        }
    }
}
