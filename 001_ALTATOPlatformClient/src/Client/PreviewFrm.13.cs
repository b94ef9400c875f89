using System.Windows.Forms;
using System.Timers;
using System.Threading;
using ALTATO.PlatformClient.UControls;
using ALTATO.BLL;
using ALTATO.BLL.Eng;
using ALTATO.BLL.Common;
using ALTATO.BLL.bos;
using ALTATO.BLL.dbo;
using ALTATO.PlatformClient.ClientCtrl.PTZ;
using ALTATO.Tools.PTZ;
using ALTATO.PlatformClient.Properties;
using ALTATO.FireWall;
using ALTATO.Utility;
using ALTATO.Utility.ServerModels;
namespace ALTATO.PlatformClient.Client
{
    public partial class PreviewFrm : Form
    {
        /// <summary>
        /// Per-preview state: a preview id, the preview control it belongs to, and a state code.
        /// </summary>
        public struct PreVState
        {
            public int iPrevId;
            public UcPreviewCtl uc;
            public int iState;
        }
        static PlayList[] PlayListItems = new PlayList[64]; //客户端播放器的数量是64个
        /// <summary>
        /// Starts with no free count, so any WaitOne blocks until a Release; releasing past 500
        /// outstanding counts throws SemaphoreFullException.
        /// </summary>
        static Semaphore s1 = new Semaphore(0, 500);
        private delegate void TimerCPURateElapsedCallback(string text);
        private delegate void deleGetDVROid();
        private delegate void timerDVRStateElapsedCallback();
    }
}
