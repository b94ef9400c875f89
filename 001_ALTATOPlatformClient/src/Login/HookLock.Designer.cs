namespace ALTATO.PlatformClient.Login
{
    partial class HookLock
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HookLock));
            this.label1 = new System.Windows.Forms.Label();
            this.txtPSD = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(53, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(273, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "系统已经进入屏保，请输入密码重新进入！";
            // 
            // txtPSD
            // 
            this.txtPSD.Location = new System.Drawing.Point(120, 69);
            this.txtPSD.Name = "txtPSD";
            this.txtPSD.PasswordChar = '*';
            this.txtPSD.Size = new System.Drawing.Size(100, 21);
            this.txtPSD.TabIndex = 1;
            // 
            // btnSubmit
            // 
            this.btnSubmit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSubmit.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnSubmit.FontColor = System.Drawing.Color.Black;
            this.btnSubmit.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnSubmit.Location = new System.Drawing.Point(138, 111);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnSubmit.Size = new System.Drawing.Size(63, 23);
            this.btnSubmit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSubmit.TabIndex = 3;
            this.btnSubmit.TabStop = false;
            this.btnSubmit.Text = "确 定";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // HookLock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._109;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(373, 159);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txtPSD);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HookLock";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "系统屏保";
            this.Load += new System.EventHandler(this.HookLock_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HookLock_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HookLock_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPSD;
        private System.Windows.Forms.ImageButton btnSubmit;
    }
}
