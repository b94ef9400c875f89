/*
 * Thin wrappers that forward equipment queries and a channel rename to Altato_Config_Para with the
 * current login handle InitializaClientPara.IntpLogin. Only a DataDefine.Success status becomes
 * true.
 */
using ALTATO.Utility;
using System.Windows.Forms;
using ALTATO.Tools;

namespace ALTATO.BLL
{
    public  static class HandleConfigEquip
    {
        /// <summary>
        /// 获取修改设备状态
        /// </summary>
        /// <returns></returns>
      public static bool Altato_GetCMSstatus()
      {
          if (Altato_Config_Para.Altato_GetCMSstatus(InitializaClientPara.IntpLogin) != DataDefine.Success)
          {
              return false;
          }
          return true;
      }

      /// <summary>
      /// 修改通道名称
      /// </summary>
      /// <param name="channeloid"></param>
      /// <param name="channelname"></param>
      /// <returns></returns>
      public static bool Altato_ModifyChannelName(string channeloid, string channelname)
      {
          // The name is passed on as given; no empty or length check happens here.
          int RetVal = Altato_Config_Para.Altato_ModifyChannelName(InitializaClientPara.IntpLogin, channeloid, channelname);
          if (RetVal != DataDefine.Success)
          {
              return false;
          }
          return true;
      }

      /// <summary>
      /// 获取录像机能开启的最大通道数
      /// </summary>
      /// <returns></returns>
      public static bool Altato_GetLimitChannel(ref int limitChannes)
      {         
          // limitChannes is filled by the call; read it only after true is returned.
          int RetVal = Altato_Config_Para.Altato_GetLimitChannel(InitializaClientPara.IntpLogin, ref limitChannes);
          if (RetVal != DataDefine.Success)
          {
              return false;
          }          
          return true;
      }

      /// <summary>
      /// 获取单位时间内投影最大时间
      /// </summary>
      /// <returns></returns>
      public static bool Altato_GetLimitTime(ref long LimitTime)
      {
          // As above, LimitTime is meaningful only when the method returns true.
          int RetVal = Altato_Config_Para.Altato_GetLimitTime(InitializaClientPara.IntpLogin, ref LimitTime);
          if (RetVal != DataDefine.Success)
          {
              return false;
          }
          return true;
      }
    }
}
