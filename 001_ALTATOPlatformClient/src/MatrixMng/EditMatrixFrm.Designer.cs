namespace ALTATO.PlatformClient.MatrixMng
{
    partial class EditMatrixFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.ImgBtnSubmit = new System.Windows.Forms.ImageButton();
            this.ImgBtnCancel = new System.Windows.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "矩阵名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 23);
            this.txtName.MaxLength = 64;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(170, 21);
            this.txtName.TabIndex = 1;
            // 
            // ImgBtnSubmit
            // 
            this.ImgBtnSubmit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnSubmit.DownImage = Properties.Resources.btn_Down;
            this.ImgBtnSubmit.FontColor = System.Drawing.Color.Black;
            this.ImgBtnSubmit.HoverImage = Properties.Resources.btn_Hover;
            this.ImgBtnSubmit.Location = new System.Drawing.Point(80, 64);
            this.ImgBtnSubmit.Name = "ImgBtnSubmit";
            this.ImgBtnSubmit.NormalImage = Properties.Resources.btn_Nomal;
            this.ImgBtnSubmit.Size = new System.Drawing.Size(66, 26);
            this.ImgBtnSubmit.TabIndex = 2;
            this.ImgBtnSubmit.TabStop = false;
            this.ImgBtnSubmit.Text = "确  定";
            this.ImgBtnSubmit.Click += new System.EventHandler(this.ImgBtnSubmit_Click);
            // 
            // ImgBtnCancel
            // 
            this.ImgBtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCancel.DownImage = Properties.Resources.btn_Down;
            this.ImgBtnCancel.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCancel.HoverImage = Properties.Resources.btn_Hover;
            this.ImgBtnCancel.Location = new System.Drawing.Point(170, 64);
            this.ImgBtnCancel.Name = "ImgBtnCancel";
            this.ImgBtnCancel.NormalImage = Properties.Resources.btn_Nomal;
            this.ImgBtnCancel.Size = new System.Drawing.Size(66, 26);
            this.ImgBtnCancel.TabIndex = 3;
            this.ImgBtnCancel.TabStop = false;
            this.ImgBtnCancel.Text = "取  消";
            this.ImgBtnCancel.Click += new System.EventHandler(this.ImgBtnCancel_Click);
            // 
            // EditMatrixFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 106);
            this.Controls.Add(this.ImgBtnCancel);
            this.Controls.Add(this.ImgBtnSubmit);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EditMatrixFrm";
            this.Text = "编辑矩阵名称";
            this.Load += new System.EventHandler(this.EditMatrixFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ImageButton ImgBtnSubmit;
        private System.Windows.Forms.ImageButton ImgBtnCancel;
    }
}
