using System;
using System.Windows.Forms;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Playback
{
    /// <summary>
    /// 录像下载: downloads the chosen recordings.
    /// </summary>
    public partial class DownLoadFrm : Form
    {
        public PlayBack[] DownLoadVideo;
        public int RecordType;
        public DataDefine.ERecordPlace EcRecordPlace;
        public DateTime dtSelect;

        public DownLoadFrm()
        {
        }
    }
}
