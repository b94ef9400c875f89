using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Utility;
using static ALTATO.BLL.Eng;

namespace ALTATO.PlatformClient.Playback
{
    /// <summary>
    /// 录像下载: lists the recordings a playback search found and downloads the checked ones, one
    /// platform task per channel, into DownLoadPath\&lt;channel name&gt;. Progress comes from the
    /// platform's download callback.
    /// </summary>
    public partial class DownLoadFrm : Form
    {
        /// <summary>The search result, one entry per channel (PlayBackControl's PlayVideo).</summary>
        public PlayBack[] DownLoadVideo;
        /// <summary>The record type searched (a DataDefine.ERecordType value).</summary>
        public int RecordType;
        /// <summary>Centre or device recordings.</summary>
        public DataDefine.ERecordPlace EcRecordPlace;
        /// <summary>The searched day; the recordings' times are seconds of this day.</summary>
        public DateTime dtSelect;

        /// <summary>
        /// Held in a static field so the delegate stays reachable for as long as it is registered.
        /// </summary>
        private static Downloadcallback callbackDownload;

        /// <summary>The grid rows of each channel, in the order of its recordings.</summary>
        private Dictionary<string, List<DataGridViewRow>> channelRows = new Dictionary<string, List<DataGridViewRow>>();
        /// <summary>Per running task: its rows and the progress of each of its files (fId = index).</summary>
        private Dictionary<int, List<DataGridViewRow>> taskRows = new Dictionary<int, List<DataGridViewRow>>();
        private Dictionary<int, BarProcess[]> taskProcess = new Dictionary<int, BarProcess[]>();
        private bool isDownLoading = false;

        public DownLoadFrm()
        {
            InitializeComponent();
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            this.Text = Ini.IniReadvalue("DownLoadFrm", "DownLoadFrm");
            Channel.HeaderText = Ini.IniReadvalue("DownLoadFrm", "Channel");
            BeginTime.HeaderText = Ini.IniReadvalue("DownLoadFrm", "BeginTime");
            EndTime.HeaderText = Ini.IniReadvalue("DownLoadFrm", "EndTime");
            FileSize.HeaderText = Ini.IniReadvalue("DownLoadFrm", "FileSize");
            Progress.HeaderText = Ini.IniReadvalue("DownLoadFrm", "Progress");
            label1.Text = Ini.IniReadvalue("DownLoadFrm", "label1");
            ImgBtnDownLoad.Text = Ini.IniReadvalue("DownLoadFrm", "ImgBtnDownLoad");
            ImgBtnCancel.Text = Ini.IniReadvalue("Common", "btnClose");
        }

        /// <summary>
        /// One row per recording of every channel that has some; all are checked at first.
        /// </summary>
        private void DownLoadFrm_Load(object sender, EventArgs e)
        {
            Language();
            new DataGridViewStyle().SetDataGridViewStyle(dgvFiles);
            lblPath.Text = InitializaClientPara.DownLoadPath;
            if (DownLoadVideo != null)
            {
                foreach (PlayBack video in DownLoadVideo)
                {
                    if (video.Item == null)
                        continue;
                    List<DataGridViewRow> rows = new List<DataGridViewRow>();
                    string name = InitializaClientData.GetNameByOid(video.Oid);
                    foreach (VideoInfo item in video.Item)
                    {
                        int i = dgvFiles.Rows.Add(true, name,
                            FormatString.ConvertSecondsToDataTime(item.RecordBegin, dtSelect).ToString("yyyy-MM-dd HH:mm:ss"),
                            FormatString.ConvertSecondsToDataTime(item.RecordEnd, dtSelect).ToString("yyyy-MM-dd HH:mm:ss"),
                            (Convert.ToDouble(item.RecordSize) / 1048576).ToString("0.0") + " MB", "");
                        rows.Add(dgvFiles.Rows[i]);
                    }
                    channelRows[video.Oid] = rows;
                }
            }
            chbAllSel.Checked = true;
            callbackDownload = new Downloadcallback(DownloadCallBack);
            HandlePlayBackPanel.Altato_RegisterDownloadProcessCB(callbackDownload);
        }

        private void chbAllSel_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvFiles.Rows)
                row.Cells["chk"].Value = chbAllSel.Checked;
        }

        /// <summary>
        /// Starts one download task per channel with checked recordings: the channel's file list
        /// from the search, less the unchecked files, into DownLoadPath\&lt;channel name&gt;.
        /// </summary>
        private void ImgBtnDownLoad_Click(object sender, EventArgs e)
        {
            dgvFiles.EndEdit();
            bool isChecked = false;
            foreach (DataGridViewRow row in dgvFiles.Rows)
                if (Convert.ToBoolean(row.Cells["chk"].Value)) isChecked = true;
            if (!isChecked)
            {
                MessageBox.Show(this, Ini.IniReadvalue("DownLoadFrm", "Show1"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }

            taskRows.Clear();
            taskProcess.Clear();
            foreach (DataGridViewRow row in dgvFiles.Rows)
                row.Cells["Progress"].Value = "";
            pbDownLoad.Value = 0;
            foreach (PlayBack video in DownLoadVideo)
            {
                if (video.Item == null)
                    continue;
                int num = 0;
                XmlDocument xd = HandlePlaybackXml.DownLoadxmlfile(DownLoadVideo, video.Oid, EcRecordPlace, dtSelect, ref num);
                // The file list holds every recording of the channel, in the rows' order; the
                // unchecked ones are taken out.
                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                List<BarProcess> process = new List<BarProcess>();
                XmlNodeList files = xd.GetElementsByTagName("ListItem");
                List<XmlNode> uncheckedFiles = new List<XmlNode>();
                for (int j = 0; j < num; j++)
                {
                    DataGridViewRow row = channelRows[video.Oid][j];
                    if (Convert.ToBoolean(row.Cells["chk"].Value))
                    {
                        BarProcess bar;
                        bar.taskId = (uint)rows.Count;
                        bar.fileSize = Convert.ToUInt64(video.Item[j].RecordSize);
                        bar.fCurSize = 0;
                        process.Add(bar);
                        rows.Add(row);
                    }
                    else
                        uncheckedFiles.Add(files[j]);
                }
                if (rows.Count == 0)
                    continue;
                foreach (XmlNode file in uncheckedFiles)
                    file.ParentNode.RemoveChild(file);

                // Centre recordings are fetched from their storage server, device recordings from
                // the channel's device.
                string strDevice = (video.Nru != null && video.Nru != "") ? video.Nru : FormatString.getDevicePlayPath(video.Oid);
                int devType = int.Parse(HandlePlaybackXml.GetTypeByOid(strDevice));
                HandlePlayBackPanel.Altato_SetDownloadFolder(InitializaClientData.GetNameByOid(video.Oid));
                IntPtr xmlfile = Marshal.StringToHGlobalAnsi(xd.InnerXml);
                int taskId = -1;
                HandlePlayBackPanel.Altato_StartDownloadTask(strDevice, video.Oid, devType, (int)EcRecordPlace, xmlfile, ref taskId);
                Marshal.FreeHGlobal(xmlfile);
                if (taskId == -1)
                {
                    foreach (DataGridViewRow row in rows)
                        row.Cells["Progress"].Value = Ini.IniReadvalue("DownLoadFrm", "Show2");
                    continue;
                }
                taskRows[taskId] = rows;
                taskProcess[taskId] = process.ToArray();
                foreach (DataGridViewRow row in rows)
                    row.Cells["Progress"].Value = "0%";
            }

            if (taskRows.Count == 0)
            {
                MessageBox.Show(this, Ini.IniReadvalue("DownLoadFrm", "Show2"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            isDownLoading = true;
            ImgBtnDownLoad.Enabled = false;
            chbAllSel.Enabled = false;
            chk.ReadOnly = true;
            lblState.Text = Ini.IniReadvalue("DownLoadFrm", "Show4");
        }

        /// <summary>
        /// The platform's progress report, on its own thread: handed to the UI thread.
        /// </summary>
        private void DownloadCallBack(ref VideoDownLoadProcess process, uint nUser)
        {
            VideoDownLoadProcess p = process;
            try
            {
                if (!this.IsDisposed && this.IsHandleCreated)
                    this.BeginInvoke(new MethodInvoker(delegate { HandleProcess(p); }));
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// Shows a file's progress in its row and the whole download's in the bar; when every
        /// file is complete the download is done.
        /// </summary>
        private void HandleProcess(VideoDownLoadProcess p)
        {
            int taskId = (int)p.taskId;
            if (!taskProcess.ContainsKey(taskId) || p.fId >= taskProcess[taskId].Length)
                return;
            BarProcess[] process = taskProcess[taskId];
            process[p.fId].fCurSize = p.fCurSize;
            taskRows[taskId][(int)p.fId].Cells["Progress"].Value = Percent(process[p.fId].fCurSize, process[p.fId].fileSize) + "%";

            ulong size = 0, cur = 0;
            foreach (BarProcess[] bars in taskProcess.Values)
                foreach (BarProcess bar in bars)
                {
                    size += bar.fileSize;
                    cur += Math.Min(bar.fCurSize, bar.fileSize);
                }
            pbDownLoad.Value = Percent(cur, size);
            if (isDownLoading && cur == size)
            {
                isDownLoading = false;
                lblState.Text = Ini.IniReadvalue("DownLoadFrm", "Show3");
                ImgBtnDownLoad.Enabled = true;
                chbAllSel.Enabled = true;
                chk.ReadOnly = false;
            }
        }

        private static int Percent(ulong cur, ulong size)
        {
            return size == 0 ? 100 : (int)(Math.Min(cur, size) * 100 / size);
        }

        private void ImgBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closing during a download cancels its unfinished tasks.
        /// </summary>
        private void DownLoadFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDownLoading)
            {
                foreach (KeyValuePair<int, BarProcess[]> task in taskProcess)
                {
                    foreach (BarProcess bar in task.Value)
                    {
                        if (bar.fCurSize < bar.fileSize)
                        {
                            HandlePlayBackPanel.Altato_CancelDownloadTask(task.Key);
                            break;
                        }
                    }
                }
                isDownLoading = false;
            }
        }
    }
}
