/*
 * Asks the native configuration layer, through Altato_Config_Para, for CMS status, a channel
 * rename, the channel limit and the trial-mode playback time. Each method passes the shared login
 * handle InitializaClientPara.IntpLogin and turns the returned code into a bool that is true only
 * when it equals DataDefine.Success. Any values read come back through ref parameters.
 */
using ALTATO.Utility;

namespace ALTATO.BLL.Config
{
    public static class HandleEquip
    {
        /// <summary>
        /// 获取CMS状态
        /// </summary>
        public static bool Altato_GetCMSstatus()
        {

            int iRet = Altato_Config_Para.Altato_GetCMSstatus(InitializaClientPara.IntpLogin);
            if (iRet != DataDefine.Success)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 修改通道名称
        /// </summary>
        /// <param name="channeloid">通道oid</param>
        /// <param name="channelname">修改得通道名称</param>
        public static bool Altato_ModifyChannelName(string channeloid, string channelname)
        {
            // Both strings go to the native call unchanged, with no empty or null check here.
            int iRet = Altato_Config_Para.Altato_ModifyChannelName(InitializaClientPara.IntpLogin, channeloid, channelname);
            if (iRet != DataDefine.Success)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 获取通道最大限制数
        /// </summary>
        /// <param name="limitChannes">通道最大限制数</param>
        public static bool Altato_GetLimitChannel(ref int limitChannes)
        {
            // The bool, not limitChannes, tells whether the count is usable, so on false the
            // caller should ignore whatever the ref variable holds.
            int iRet = Altato_Config_Para.Altato_GetLimitChannel(InitializaClientPara.IntpLogin, ref limitChannes);
            if (iRet != DataDefine.Success)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 试用期模式下 客户端偷看录像的时间
        /// </summary>
        /// <param name="LimitTime">试用期模式下 客户端偷看录像的时间</param>
        public static bool Altato_GetLimitTime(ref long LimitTime)
        {
            // As with the channel limit, LimitTime is meaningful only when this returns true.
            int iRet = Altato_Config_Para.Altato_GetLimitTime(InitializaClientPara.IntpLogin, ref LimitTime);
            if (iRet != DataDefine.Success)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
