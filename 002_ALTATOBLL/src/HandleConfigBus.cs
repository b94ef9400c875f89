/*
 * Fetches user permission XML from the native layer and loads it into the caller's XmlDocument.
 * Both overloads follow one order: read the native buffer into a managed string, release the
 * buffer, then parse. On a failing code they return false and leave doc untouched.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

using ALTATO.Utility;

namespace ALTATO.BLL
{
    public static class HandleConfigBus
    {
        /// <summary>
        /// 获取用户权限
        /// </summary>
        /// <param name="doc">xml数据</param>
        public static bool GetUserPurview(ref XmlDocument doc)
        {
            IntPtr ppOutBuf = IntPtr.Zero;
            int iRet = Altato_Config_Para.Altato_GetSelfUserInfo(InitializaClientPara.IntpLogin, ref ppOutBuf);
            if (iRet != DataDefine.Success)
            {
                return false;
            }
            else
            {
                string resultXml = Marshal.PtrToStringAnsi(ppOutBuf);
                // The string is already a managed copy, so the native buffer is freed here, before
                // parsing, and ppOutBuf must not be read after this line.
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ppOutBuf);
                // A null resolver keeps LoadXml from fetching external DTDs or entities.
                doc.XmlResolver = null;
                doc.LoadXml(resultXml);
                return true;
            }
        }
        /// <summary>
        /// 获取因用户对区域的权限不同二相应显示相应的角色
        /// </summary>
        /// <param name="strCurUserArea">用户所在区域</param>
        public static bool GetUserPurview(ref XmlDocument doc, string strCurUserArea)
        {
            IntPtr ppOutBuf = IntPtr.Zero;
            // Unlike the self-info overload, this one asks for user info scoped to the given area
            // string.
            int iRet = Altato_Config_Para.Altato_GetUserInfo(InitializaClientPara.IntpLogin, strCurUserArea, ref ppOutBuf);
            if (iRet != DataDefine.Success)
            {
                return false;
            }
            else
            {
                string resultXml = Marshal.PtrToStringAnsi(ppOutBuf);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ppOutBuf);
                doc.XmlResolver = null;
                doc.LoadXml(resultXml);
                return true;
            }
        }
    }
}
