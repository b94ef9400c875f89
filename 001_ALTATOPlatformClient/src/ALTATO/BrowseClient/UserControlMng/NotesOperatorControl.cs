using System;
using System.Windows.Forms;

namespace ALTATO.BrowseClient.UserControlMng
{
    /// <summary>
    /// 操作日志: queries the operator log.
    /// </summary>
    public partial class NotesOperatorControl : UserControl
    {
        public Label label2;
        public Label label3;
        public Button btnOperatorQuery;
        public DataGridViewTextBoxColumn user;
        public DataGridViewTextBoxColumn host;
        public DataGridViewTextBoxColumn time;
        public DataGridViewTextBoxColumn name;
        public DataGridViewTextBoxColumn info;

        public NotesOperatorControl()
        {
        }
    }
}
