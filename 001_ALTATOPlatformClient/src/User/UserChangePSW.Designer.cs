using System.Windows.Forms;
using ALTATO.PlatformClient.Properties;

namespace ALTATO.PlatformClient.User
{
    partial class UserChangePSW
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOldPSD = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNewPSD = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPSDConfirm = new System.Windows.Forms.TextBox();
            this.btnsave = new System.Windows.Forms.ImageButton();
            this.btncancel = new System.Windows.Forms.ImageButton();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnsave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncancel)).BeginInit();
            this.SuspendLayout();
            //
            // PanelTitle
            //
            this.PanelTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelTitle.BackgroundImage = Resources.login_top;
            this.PanelTitle.Controls.Add(this.label11);
            this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitle.Location = new System.Drawing.Point(0, 0);
            this.PanelTitle.Name = "PanelTitle";
            this.PanelTitle.Size = new System.Drawing.Size(330, 29);
            this.PanelTitle.TabIndex = 0;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label11.Location = new System.Drawing.Point(12, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "修改密码";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(24, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "旧密码：";
            //
            // txtOldPSD
            //
            this.txtOldPSD.Location = new System.Drawing.Point(150, 48);
            this.txtOldPSD.Name = "txtOldPSD";
            this.txtOldPSD.PasswordChar = '*';
            this.txtOldPSD.Size = new System.Drawing.Size(150, 21);
            this.txtOldPSD.TabIndex = 2;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(24, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "新密码：";
            //
            // txtNewPSD
            //
            this.txtNewPSD.Location = new System.Drawing.Point(150, 84);
            this.txtNewPSD.Name = "txtNewPSD";
            this.txtNewPSD.PasswordChar = '*';
            this.txtNewPSD.Size = new System.Drawing.Size(150, 21);
            this.txtNewPSD.TabIndex = 4;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(24, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "确认密码：";
            //
            // txtPSDConfirm
            //
            this.txtPSDConfirm.Location = new System.Drawing.Point(150, 120);
            this.txtPSDConfirm.Name = "txtPSDConfirm";
            this.txtPSDConfirm.PasswordChar = '*';
            this.txtPSDConfirm.Size = new System.Drawing.Size(150, 21);
            this.txtPSDConfirm.TabIndex = 6;
            //
            // btnsave
            //
            this.btnsave.DialogResult = DialogResult.None;
            this.btnsave.DownImage = Resources.btn_Down;
            this.btnsave.FontColor = System.Drawing.Color.Black;
            this.btnsave.HoverImage = Resources.btn_Hover;
            this.btnsave.Location = new System.Drawing.Point(90, 162);
            this.btnsave.Name = "btnsave";
            this.btnsave.NormalImage = Resources.btn_Nomal;
            this.btnsave.Size = new System.Drawing.Size(60, 22);
            this.btnsave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnsave.TabIndex = 7;
            this.btnsave.TabStop = false;
            this.btnsave.Text = "保 存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            //
            // btncancel
            //
            this.btncancel.DialogResult = DialogResult.None;
            this.btncancel.DownImage = Resources.btn_Down;
            this.btncancel.FontColor = System.Drawing.Color.Black;
            this.btncancel.HoverImage = Resources.btn_Hover;
            this.btncancel.Location = new System.Drawing.Point(180, 162);
            this.btncancel.Name = "btncancel";
            this.btncancel.NormalImage = Resources.btn_Nomal;
            this.btncancel.Size = new System.Drawing.Size(60, 22);
            this.btncancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btncancel.TabIndex = 8;
            this.btncancel.TabStop = false;
            this.btncancel.Text = "取消";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            //
            // UserChangePSW
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(330, 200);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.txtPSDConfirm);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNewPSD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOldPSD);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PanelTitle);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UserChangePSW";
            this.Text = "修改密码";
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnsave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOldPSD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNewPSD;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPSDConfirm;
        private System.Windows.Forms.ImageButton btnsave;
        private System.Windows.Forms.ImageButton btncancel;
    }
}
