namespace ALTATO.Player
{
    partial class UcPreviewCtl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.Panel = new System.Windows.Forms.Panel();
            this.LabStatus = new System.Windows.Forms.Label();
            this.Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel
            // 
            this.Panel.AllowDrop = true;
            this.Panel.BackColor = System.Drawing.Color.Transparent;
            this.Panel.Controls.Add(this.LabStatus);
            this.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel.Location = new System.Drawing.Point(0, 0);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(349, 242);
            this.Panel.TabIndex = 0;
            // 
            // LabStatus
            // 
            this.LabStatus.BackColor = System.Drawing.Color.Transparent;
            this.LabStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabStatus.ForeColor = System.Drawing.Color.Silver;
            this.LabStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabStatus.Location = new System.Drawing.Point(0, 0);
            this.LabStatus.Name = "LabStatus";
            this.LabStatus.Size = new System.Drawing.Size(349, 242);
            this.LabStatus.TabIndex = 1;
            // 
            // UcPreviewCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel);
            this.Name = "UcPreviewCtl";
            this.Size = new System.Drawing.Size(349, 242);
            this.Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel Panel;
        public System.Windows.Forms.Label LabStatus;
    }
}
