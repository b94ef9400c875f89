using System;
using System.Windows.Forms;

namespace ALTATO.BrowseClient.UserControlMng
{
    /// <summary>
    /// 告警日志: queries the alarm log.
    /// </summary>
    public partial class NotesAlertControl : UserControl
    {
        public Label label1;
        public Label label4;
        public Label label5;
        public Button btnAlertQuery;
        public ComboBox cbbisHistory;
        public DataGridViewTextBoxColumn source;
        public DataGridViewTextBoxColumn type;
        public DataGridViewTextBoxColumn starttime;
        public DataGridViewTextBoxColumn endtime;

        public NotesAlertControl()
        {
        }
    }
}
