/*
 * Declares state shared by the preview form: a struct tying a preview id and state to its preview
 * control, a static 64-entry play-list table, a counting semaphore, and callback delegate types.
 */
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using ALTATO.PlatformClient.UControls;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.PlatformClient.Properties;
using ALTATO.Utility;
namespace ALTATO.PlatformClient.Client
{
    public partial class PreviewFrm : Form
    {
        public struct PreVState
        {
            public int iPrevId;
            public UcPreviewCtl uc;
            public int iState;
        }
        static PlayList[] PlayListItems = new PlayList[64]; //客户端播放器的数量是64个
        /// <summary>
        /// The count starts at zero, so a Wait blocks until some Release; it cannot exceed 500.
        /// </summary>
        static Semaphore s1 = new Semaphore(0, 500);
        private delegate void TimerCPURateElapsedCallback(string text);
        private delegate void deleGetDVROid();
        private delegate void timerDVRStateElapsedCallback();
    }
}
