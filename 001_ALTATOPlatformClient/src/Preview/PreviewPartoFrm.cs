/*
 * Dialog for building a camera patrol route from preset points, each with a speed and a dwell
 * time. Each click on the add button appends a row to the in-memory table bound to the grid;
 * nothing goes to the device until save. On save, every row is sent as a patrol point for route
 * PATRO, then the patrol start command is issued, and the dialog closes with OK and the name in
 * strPatroName. Callers must set _playListItems, pl, PATRO and dgvPreSet1 before the form loads,
 * because Load and every command use them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using ALTATO.BLL;
using ALTATO.Utility;
using ALTATO.Tools;

namespace ALTATO.PlatformClient.Preview
{
    public partial class PreviewPartoFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Labels and headers are read from the language ini after InitializeComponent, replacing
        /// the designer text. When the loaded file path contains EN.ini, a second set of positions
        /// and sizes is applied. setFormFont runs last, after the layout is fixed.
        /// </summary>
        public PreviewPartoFrm()
        {
            InitializeComponent();

            label4.Text = Eng.Ini.IniReadvalue("PreviewPartoFrm", "label4");
            label1.Text = Eng.Ini.IniReadvalue("PreviewPartoFrm", "label1");
            Speed.HeaderText = Eng.Ini.IniReadvalue("PreviewPartoFrm", "Speed");
            StatyTime.HeaderText = Eng.Ini.IniReadvalue("PreviewPartoFrm", "StatyTime");
            this.label25.Text = Eng.Ini.IniReadvalue("PreviewPartoFrm", "label25");
            this.label24.Text = Eng.Ini.IniReadvalue("PreviewPartoFrm", "label24");
            this.label23.Text = Eng.Ini.IniReadvalue("PreviewPartoFrm", "label23");
            PointName.HeaderText = Eng.Ini.IniReadvalue("HandlePreviewXml", "show10");
            btnAddParto.Text = Eng.Ini.IniReadvalue("PreviewPartoFrm", "btnAddParto");
            this.btnReset.Text = Eng.Ini.IniReadvalue("PreviewPartoFrm", "btnReset");
            this.btnclose.Text = Eng.Ini.IniReadvalue("Common", "btnsave");
            this.groupBox2.Text = Eng.Ini.IniReadvalue("PreviewPartoFrm", "groupBox2");
            if (!(Eng.filePath0.IndexOf("EN.ini") == -1))
            {
                label1.Location = new System.Drawing.Point(95, 10);
                label1.Size = new System.Drawing.Size(107, 12);
                txtParto.Location = new System.Drawing.Point(205, 6);
                label25.Location = new System.Drawing.Point(5, 37);
                label25.Size = new System.Drawing.Size(47, 12);
                CbbVIEWPORT.Location = new System.Drawing.Point(52, 34);
                label24.Location = new System.Drawing.Point(129, 37);
                label24.Size = new System.Drawing.Size(85, 12);
                cbbSpeed.Location = new System.Drawing.Point(224, 34);
                label23.Location = new System.Drawing.Point(290, 37);
                label23.Size = new System.Drawing.Size(95, 12);
                dptStart.Location = new System.Drawing.Point(385, 34);
                btnAddParto.Location = new System.Drawing.Point(76, 75);
                btnAddParto.Size = new System.Drawing.Size(111, 22);
                btnclose.Location = new System.Drawing.Point(230, 75);
                btnReset.Location = new System.Drawing.Point(335, 75);
            }
            InitializaClientData.setFormFont(this);
        }

        private void PreviewParto_Load(object sender, System.EventArgs e)
        {
            // The preset list is filled from dgvPreSet1, so that grid must already be assigned.
            HandlePreviewXml.InitiaCbbVIEWPORTComboBox(CbbVIEWPORT,dgvPreSet1);
            HandlePreviewXml.InnitiacbbPATROSpeedComboBox(cbbSpeed);
            // The default dwell time is 10 seconds, written in the picker's custom format (its
            // leading space included), which Mono's picker requires of the text.
            dptStart.Text=" 00:00:10";
            // These names match the designer columns' DataPropertyName values, which is how the
            // grid binds to them; all four columns hold strings.
            dt.Columns.Add("Point", Type.GetType("System.String"));
            dt.Columns.Add("PointName",Type.GetType("System.String"));
            dt.Columns.Add("Speed",Type.GetType("System.String"));
            dt.Columns.Add("StatyTime",Type.GetType("System.String"));
            dgvParto.DataSource = dt;
            DataGridViewStyle s=new DataGridViewStyle();
            s.SetDataGridViewStyle(dgvParto);
            // ZoomStop and then StopOP are sent for this route before editing begins; their
            // results are ignored.
            HandlePreviewPanel.Altato_PTZPStartPATROLControl(_playListItems, pl, Cammer.ZoomStop, PATRO);
            HandlePreviewPanel.Altato_PTZPStartPATROLControl(_playListItems, pl, Cammer.StopOP, PATRO);

        }

        private void btnReset_Click(object sender, System.EventArgs e)
        {
            // The local rows are cleared only if the device accepts the delete. Clone copies the
            // schema without rows, so the grid is rebound to an empty table with the same columns.
            if (HandlePreviewPanel.Altato_PTZPStartPATROLControl(_playListItems, pl, Cammer.PRESETDEL, PATRO))
            {
                System.Data.DataTable s = dt.Clone();
                dt = s;
                dgvParto.DataSource = dt;
                DataGridViewStyle ss = new DataGridViewStyle();
                ss.SetDataGridViewStyle(dgvParto);
            }
        }
        /// <summary>
        /// Rejects a preset or speed entry whose ID is empty, showing a prompt and focusing that
        /// combo. It assumes each combo has a ListItem selected.
        /// </summary>
        private bool checkInput()
        {
            ListItem presetItem = (ListItem) CbbVIEWPORT.SelectedItem;
            if (presetItem.ID.Length == 0)
            {
                MessageBox.Show(this,Eng.Ini.IniReadvalue("PreviewPartoFrm","show1"),Eng.Ini.IniReadvalue("Common","Prompt"));
                CbbVIEWPORT.Focus();
                return false;
            }
            ListItem speedItem = (ListItem)cbbSpeed.SelectedItem;
            if (speedItem.ID.Length == 0)
            {
                MessageBox.Show(this,Eng.Ini.IniReadvalue("PreviewPartoFrm","show2"),Eng.Ini.IniReadvalue("Common","Prompt"));
                cbbSpeed.Focus();
                return false;
            }
            return true;
        }
        private void btnAddParto_Click(object sender, System.EventArgs e)
        {
            if (!checkInput())
                return;
            ListItem presetItem = (ListItem)CbbVIEWPORT.SelectedItem;
            // Point is stored one lower than the selected ID, while PointName keeps the ID itself:
            // ID "3" gives Point "2" and PointName "3".
            int point = int.Parse(presetItem.ID);
            point--;
            ListItem speedItem = (ListItem)cbbSpeed.SelectedItem;
            int speed = int.Parse(speedItem.ID);
            // Converts the picker's time to seconds: 00:01:30 gives 0*3600 + 1*60 + 30 = 90, and
            // the default 00:00:10 gives 10.
            int StatyTime = dptStart.Value.Hour * 3600 + dptStart.Value.Minute * 60 + dptStart.Value.Second;
            DataRow newRow = dt.NewRow();
            newRow["Point"] = point.ToString();
            newRow["PointName"] = (point + 1).ToString();
            newRow["StatyTime"] = StatyTime.ToString();
            newRow["Speed"] = speed;
            dt.Rows.Add(newRow);
            dgvParto.DataSource = dt;
            DataGridViewStyle s4 = new DataGridViewStyle();
            s4.SetDataGridViewStyle(dgvParto);
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnclose_Click(object sender, System.EventArgs e)
        {
            // An empty route name blocks saving, and nothing is sent.
            if (txtParto.Text == "")
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("PreviewFrm", "Show17"));
                return; 
            }
            if (dt.Rows.Count>0)
            {
                // Rows are sent in table order. At the first rejected row the method returns with
                // the dialog still open and no start command sent, and rows sent before it are not
                // undone. With zero rows it goes straight to the start command.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    if (!HandlePreviewPanel.Altato_PTZPAddPATROLControl(_playListItems, pl, Cammer.PATROLOP, PATRO,int.Parse(row["Point"].ToString()),int.Parse(row["StatyTime"].ToString()),int.Parse(row["Speed"].ToString())))
                    {
                        return;
                    }
                } 
            }
            // The start command's result is ignored, and the dialog closes with OK either way.
            HandlePreviewPanel.Altato_PTZPStartPATROLControl(_playListItems, pl, Cammer.PATROLSTART, PATRO);
            strPatroName = txtParto.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Closes without setting strPatroName or a DialogResult of OK, and sends no commands.
        /// </summary>
        private void btnClose1_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing mouse capture and sending a system move command with the caption hit code
            // lets the user drag the form by this title panel.
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }
    }
}
