using System;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Utility;
using static ALTATO.BLL.Eng;

namespace ALTATO.BrowseClient.UserControlMng
{
    /// <summary>
    /// 告警日志: queries the alarm log of the chosen days, history or current alarms only.
    /// </summary>
    public partial class NotesAlertControl : UserControl
    {
        public NotesAlertControl()
        {
            InitializeComponent();
            // Only the designer's columns show; the table's index column stays hidden.
            dgvAlert.AutoGenerateColumns = false;
            btnAlertQuery.Click += new EventHandler(btnAlertQuery_Click);
        }

        //查询告警日志
        private void btnAlertQuery_Click(object sender, EventArgs e)
        {
            if (dtpEnd.Value.Date < dtpStart.Value.Date)
            {
                MessageBox.Show(Ini.IniReadvalue("NotesAlertControl", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                dtpEnd.Focus();
                return;
            }
            AlarmLogSearch condition = new AlarmLogSearch();
            condition.Sort = (int)DataDefine.SortAlarm.SortAlarm_timehappen;
            condition.bUp = false;
            condition.tm_start = FormatString.GetStartTimeToInt(dtpStart.Value);
            condition.tm_end = FormatString.GetEndTimeToInt(dtpEnd.Value);
            // "1" (Yes) asks for every alarm of the days, "2" (No) for those still going on.
            condition.bHistoryAlarm = ((ListItem)cbbisHistory.SelectedItem).ID == "1";
            HandleNotesXml.GetAlertNote(condition, dgvAlert);
            DataGridViewStyle style = new DataGridViewStyle();
            style.SetDataGridView(dgvAlert);
        }
    }
}
