/*
 * Shows a small notification window that starts a timer when it loads. After the 3000 ms designer
 * interval, the first tick slides the window downward and closes it. Hovering over the form or its
 * label stretches the interval so the box stays up, and leaving the form shrinks it so the box
 * slides away almost at once. Double-clicking the label passes picPath to explorer.exe.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.UControls
{
    /// <summary>
    /// 添加进程运行提示
    /// </summary>
    public class MsgBox : Form
    {
        /// <summary>
        /// Empty by default; whatever it holds is handed unchanged to explorer.exe when the label
        /// is double-clicked.
        /// </summary>
        public string picPath = "";
        public MsgBox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 向下滑出并关闭的动画效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerCapture_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the tick one-shot, so the slide and Close run only once even
            // though the loop below blocks for a while.
            timerCapture.Enabled = false;
            // Each pass moves the form i more pixels from where the previous pass left it, so the
            // steps grow 0, 1, 2 and so on; a form 100 pixels tall drops 5050 pixels in total
            // before closing.
            for (int i = 0; i <= this.Height; i++)
            {
                Point ClientPoint = new Point(Location.X, Location.Y + i);
                PointToScreen(ClientPoint);
                Location = ClientPoint;
                System.Threading.Thread.Sleep(4);
            }
            Close();
        }

        private void MsgBox_Load(object sender, EventArgs e)
        {
            timerCapture.Enabled = true;
        }

        private void lblMsg_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", picPath);
        }

        private void MsgBox_MouseEnter(object sender, EventArgs e)
        {
            // 300000 ms is five minutes, which keeps the box open while the pointer rests on it.
            timerCapture.Interval = 300000;
        }

        private void MsgBox_MouseLeave(object sender, EventArgs e)
        {
            // 2 ms makes the pending tick fire almost at once, so the box slides away soon after
            // the pointer leaves.
            timerCapture.Interval = 2;
        }

        private void lblMsg_MouseEnter(object sender, EventArgs e)
        {
            timerCapture.Interval = 300000;
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timerCapture;
        protected internal System.Windows.Forms.LinkLabel lblMsg;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerCapture = new System.Windows.Forms.Timer(this.components);
            this.lblMsg = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // timerCapture
            // 
            this.timerCapture.Interval = 3000;
            this.timerCapture.Tick += new System.EventHandler(this.timerCapture_Tick);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(12, 18);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(65, 12);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.TabStop = true;
            this.lblMsg.Text = "linkLabel1";
            this.lblMsg.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblMsg_MouseDoubleClick_1);
            this.lblMsg.MouseEnter += new System.EventHandler(this.lblMsg_MouseEnter);
            // 
            // MsgBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.ClientSize = new System.Drawing.Size(449, 89);
            this.Controls.Add(this.lblMsg);
            this.Name = "MsgBox";
            this.Text = "MsgBox";
            this.Load += new System.EventHandler(this.MsgBox_Load);
            this.MouseEnter += new System.EventHandler(this.MsgBox_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.MsgBox_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
