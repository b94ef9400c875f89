using System;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Utility;
using static ALTATO.BLL.Eng;

namespace ALTATO.BrowseClient.UserControlMng
{
    /// <summary>
    /// 操作日志: queries the operator log of the chosen days.
    /// </summary>
    public partial class NotesOperatorControl : UserControl
    {
        public NotesOperatorControl()
        {
            InitializeComponent();
            // Only the designer's columns show; the table's index column stays hidden.
            dgvOperator.AutoGenerateColumns = false;
            btnOperatorQuery.Click += new EventHandler(btnOperatorQuery_Click);
        }

        //查询操作日志
        private void btnOperatorQuery_Click(object sender, EventArgs e)
        {
            if (dtpEnd.Value.Date < dtpStart.Value.Date)
            {
                // The operator view shares the alarm view's wording (see NoteUserControl.Language).
                MessageBox.Show(Ini.IniReadvalue("NotesAlertControl", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                dtpEnd.Focus();
                return;
            }
            OperatorLogSearch condition = new OperatorLogSearch();
            condition.Sort = (int)DataDefine.SortLog.SortLog_time;
            condition.BUp = false;
            condition.Begin = FormatString.GetStartTimeToInt(dtpStart.Value);
            condition.End = FormatString.GetEndTimeToInt(dtpEnd.Value);
            HandleNotesXml.GetOperatorNote(condition, dgvOperator);
            DataGridViewStyle style = new DataGridViewStyle();
            style.SetDataGridView(dgvOperator);
        }
    }
}
