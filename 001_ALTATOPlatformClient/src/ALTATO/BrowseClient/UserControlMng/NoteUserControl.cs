/*
 * Hosts two log views, alerts and operations, under a black strip of two image buttons, and shows
 * one view at a time. The constructor builds the controls and wires the button clicks. Each click
 * calls HandleNoteSwitch, which swaps the button images and sets Dock and Visible on the two child
 * views. Language is a separate public call. It overwrites the design-time Chinese texts, the grid
 * headers and the history combo items with strings read from the INI file, writing directly to
 * public members of both child views.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.Tools;
using static ALTATO.BLL.Eng;
using ALTATO.Utility;

namespace ALTATO.BrowseClient.UserControlMng
{
    public class NoteUserControl : UserControl
    {
        /// <summary>
        /// Top strip docked above the views; it holds the two switch buttons, each docked left.
        /// </summary>
        private System.Windows.Forms.Panel PlLeftTop;
        private System.Windows.Forms.ImageButton ImgBtnOperate;
        private System.Windows.Forms.ImageButton ImgBtnAlert;
        /// <summary>
        /// Not docked at design time; HandleNoteSwitch(2) gives it DockStyle.Fill and hides the
        /// alert view.
        /// </summary>
        private NotesOperatorControl NotesOperatorControl;
        private NotesAlertControl NotesAlertControl;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// PlLeftTop is added to Controls last, so WinForms docks it first and the Fill-docked
        /// alert view takes the area below the 24-pixel strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.PlLeftTop = new System.Windows.Forms.Panel();
            this.ImgBtnOperate = new System.Windows.Forms.ImageButton();
            this.ImgBtnAlert = new System.Windows.Forms.ImageButton();
            this.NotesAlertControl = new NotesAlertControl();
            this.NotesOperatorControl = new NotesOperatorControl();
            this.PlLeftTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnOperate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAlert)).BeginInit();
            this.SuspendLayout();
            // 
            // PlLeftTop
            // 
            this.PlLeftTop.BackColor = System.Drawing.Color.Black;
            this.PlLeftTop.Controls.Add(this.ImgBtnOperate);
            this.PlLeftTop.Controls.Add(this.ImgBtnAlert);
            this.PlLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlLeftTop.Location = new System.Drawing.Point(0, 0);
            this.PlLeftTop.Name = "PlLeftTop";
            this.PlLeftTop.Size = new System.Drawing.Size(991, 24);
            this.PlLeftTop.TabIndex = 10;
            // 
            // ImgBtnOperate
            // 
            this.ImgBtnOperate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnOperate.Dock = System.Windows.Forms.DockStyle.Left;
            this.ImgBtnOperate.DownImage = null;
            this.ImgBtnOperate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnOperate.FontColor = System.Drawing.Color.White;
            this.ImgBtnOperate.HoverImage = null;
            this.ImgBtnOperate.Location = new System.Drawing.Point(74, 0);
            this.ImgBtnOperate.Name = "ImgBtnOperate";
            this.ImgBtnOperate.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._63;
            this.ImgBtnOperate.Size = new System.Drawing.Size(82, 24);
            this.ImgBtnOperate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnOperate.TabIndex = 10;
            this.ImgBtnOperate.TabStop = false;
            this.ImgBtnOperate.Text = "操作日志";
            // 
            // ImgBtnAlert
            // 
            this.ImgBtnAlert.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnAlert.Dock = System.Windows.Forms.DockStyle.Left;
            this.ImgBtnAlert.DownImage = null;
            this.ImgBtnAlert.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnAlert.FontColor = System.Drawing.Color.White;
            this.ImgBtnAlert.HoverImage = null;
            this.ImgBtnAlert.Location = new System.Drawing.Point(0, 0);
            this.ImgBtnAlert.Name = "ImgBtnAlert";
            this.ImgBtnAlert.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._62;
            this.ImgBtnAlert.Size = new System.Drawing.Size(82, 24);
            this.ImgBtnAlert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnAlert.TabIndex = 9;
            this.ImgBtnAlert.TabStop = false;
            this.ImgBtnAlert.Text = "告警日志";
            // 
            // NotesAlertControl
            // 
            this.NotesAlertControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.NotesAlertControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotesAlertControl.Location = new System.Drawing.Point(0, 24);
            this.NotesAlertControl.Name = "NotesAlertControl";
            this.NotesAlertControl.Size = new System.Drawing.Size(991, 523);
            this.NotesAlertControl.TabIndex = 15;
            // 
            // NotesOperatorControl
            // 
            this.NotesOperatorControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.NotesOperatorControl.Location = new System.Drawing.Point(56, 69);
            this.NotesOperatorControl.Name = "NotesOperatorControl";
            this.NotesOperatorControl.Size = new System.Drawing.Size(667, 196);
            this.NotesOperatorControl.TabIndex = 14;
            // 
            // NoteUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NotesAlertControl);
            this.Controls.Add(this.NotesOperatorControl);
            this.Controls.Add(this.PlLeftTop);
            this.Name = "NoteUserControl";
            this.Size = new System.Drawing.Size(991, 547);
            this.PlLeftTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnOperate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAlert)).EndInit();
            this.ResumeLayout(false);
        }

        public NoteUserControl()
        {
            // Must run before the handler hookups below, because the buttons are created there and
            // would otherwise still be null.
            InitializeComponent();
            //注册相应事件
            ImgBtnAlert.Click += new EventHandler(ImgBtnAlert_Click);
            ImgBtnOperate.Click += new EventHandler(ImgBtnOperate_Click);
            this.Load += new EventHandler(NoteUserControl_Load);
        }

        //多语言处理
        public void Language()
        {
            //1.1 初始化数据,图片按钮
            ImgBtnAlert.Text = Ini.IniReadvalue("NoteUserControl", "ImgBtnAlert");
            ImgBtnOperate.Text = Ini.IniReadvalue("NoteUserControl", "ImgBtnOperate");
            //1.2 操作日志
            this.NotesOperatorControl.label2.Text = Ini.IniReadvalue("NotesAlertControl", "label4");
            // The operation view's labels and query button reuse entries from the
            // NotesAlertControl section, so one INI change relabels both views.
            this.NotesOperatorControl.label3.Text = Ini.IniReadvalue("NotesAlertControl", "label1");
            this.NotesOperatorControl.btnOperatorQuery.Text = Ini.IniReadvalue("NotesAlertControl", "btnAlertQuery");

            this.NotesOperatorControl.user.HeaderText = Ini.IniReadvalue("NotesOperatorControl", "user");
            this.NotesOperatorControl.host.HeaderText = Ini.IniReadvalue("NotesOperatorControl", "host");
            this.NotesOperatorControl.time.HeaderText = Ini.IniReadvalue("NotesOperatorControl", "time");
            this.NotesOperatorControl.name.HeaderText = Ini.IniReadvalue("NotesOperatorControl", "name");
            this.NotesOperatorControl.info.HeaderText = Ini.IniReadvalue("NotesOperatorControl", "info");

            //1.3 告警日志
            this.NotesAlertControl.label4.Text = Ini.IniReadvalue("NotesAlertControl", "label4");
            this.NotesAlertControl.label1.Text = Ini.IniReadvalue("NotesAlertControl", "label1");
            this.NotesAlertControl.label5.Text = Ini.IniReadvalue("NotesAlertControl", "label5");
            this.NotesAlertControl.btnAlertQuery.Text = Ini.IniReadvalue("NotesAlertControl", "btnAlertQuery");

            this.NotesAlertControl.source.HeaderText = Ini.IniReadvalue("NotesAlertControl", "source");
            this.NotesAlertControl.type.HeaderText = Ini.IniReadvalue("NotesAlertControl", "type");
            this.NotesAlertControl.starttime.HeaderText = Ini.IniReadvalue("NotesAlertControl", "starttime");
            this.NotesAlertControl.endtime.HeaderText = Ini.IniReadvalue("NotesAlertControl", "endtime");
            // Clearing first keeps repeated Language calls from stacking duplicate Yes/No items.
            this.NotesAlertControl.cbbisHistory.Items.Clear();
            // Item values are "1" for Yes and "2" for No; setting index 0 leaves Yes selected
            // after every language reload.
            this.NotesAlertControl.cbbisHistory.Items.Add(new ListItem("1", Ini.IniReadvalue("Common","Yes")));
            this.NotesAlertControl.cbbisHistory.Items.Add(new ListItem("2", Ini.IniReadvalue("Common", "No")));
            this.NotesAlertControl.cbbisHistory.SelectedIndex = 0;
        }

        private void NoteUserControl_Load(object sender, EventArgs e)
        {
        }

        #region 控制界面
        /// <summary>
        /// Type 1 shows the alert view and type 2 the operation view; any other value changes
        /// nothing. The active button gets image _62 and the other gets _63, so the images mark
        /// which view is showing.
        /// </summary>
        private void HandleNoteSwitch(int type)
        {
            switch (type)
            {
                //告警日志
                case 1:
                    this.ImgBtnAlert.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._62;
                    this.ImgBtnOperate.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._63;
                    this.NotesAlertControl.Dock = DockStyle.Fill;
                    this.NotesAlertControl.Visible = true;
                    this.NotesOperatorControl.Dock = DockStyle.None;
                    this.NotesOperatorControl.Visible = false;
                    break;
                //操作日志
                case 2:
                    this.ImgBtnAlert.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._63;
                    this.ImgBtnOperate.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._62;
                    this.NotesAlertControl.Dock = DockStyle.None;
                    this.NotesAlertControl.Visible = false;
                    this.NotesOperatorControl.Dock = DockStyle.Fill;
                    this.NotesOperatorControl.Visible = true;
                    break;
            }
        }
        #endregion



        #region 按钮事例处理

        //告警日志
        private void ImgBtnAlert_Click(object sender, EventArgs e)
        {
            // Clicking the button of the view already shown just reapplies the same state.
            HandleNoteSwitch(1);
        }

        //操作日志
        private void ImgBtnOperate_Click(object sender, EventArgs e)
        {
            HandleNoteSwitch(2);
        }
        #endregion

    }
}
