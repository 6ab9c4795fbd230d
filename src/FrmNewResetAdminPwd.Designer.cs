namespace CommonTools
{
    partial class FrmNewResetAdminPwd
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lbDynamicPwd = new System.Windows.Forms.Label();
            this.txtDynamicPwd = new System.Windows.Forms.TextBox();
            this.lbNewPwd = new System.Windows.Forms.Label();
            this.txtNewPwd = new System.Windows.Forms.TextBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnReset = new System.Windows.Forms.Button();
            this.lbReturn = new System.Windows.Forms.Label();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbDynamicPwd
            // 
            this.lbDynamicPwd.AutoSize = true;
            this.lbDynamicPwd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDynamicPwd.Location = new System.Drawing.Point(40, 30);
            this.lbDynamicPwd.Name = "lbDynamicPwd";
            this.lbDynamicPwd.Size = new System.Drawing.Size(88, 16);
            this.lbDynamicPwd.TabIndex = 0;
            this.lbDynamicPwd.Text = "动态密码：";
            // 
            // txtDynamicPwd
            // 
            this.txtDynamicPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDynamicPwd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDynamicPwd.Location = new System.Drawing.Point(134, 26);
            this.txtDynamicPwd.MaxLength = 6;
            this.txtDynamicPwd.Name = "txtDynamicPwd";
            this.txtDynamicPwd.Size = new System.Drawing.Size(200, 26);
            this.txtDynamicPwd.TabIndex = 1;
            // 
            // lbNewPwd
            // 
            this.lbNewPwd.AutoSize = true;
            this.lbNewPwd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNewPwd.Location = new System.Drawing.Point(56, 76);
            this.lbNewPwd.Name = "lbNewPwd";
            this.lbNewPwd.Size = new System.Drawing.Size(72, 16);
            this.lbNewPwd.TabIndex = 2;
            this.lbNewPwd.Text = "新密码：";
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewPwd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNewPwd.Location = new System.Drawing.Point(134, 72);
            this.txtNewPwd.MaxLength = 50;
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.Size = new System.Drawing.Size(200, 26);
            this.txtNewPwd.TabIndex = 3;
            // 
            // panelBottom
            // 
            this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBottom.Controls.Add(this.btnReset);
            this.panelBottom.Controls.Add(this.lbReturn);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 123);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(394, 37);
            this.panelBottom.TabIndex = 4;
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(32, 175, 254);
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReset.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(193, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(100, 27);
            this.btnReset.TabIndex = 0;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbReturn
            // 
            this.lbReturn.AutoSize = true;
            this.lbReturn.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbReturn.ForeColor = System.Drawing.Color.CadetBlue;
            this.lbReturn.Location = new System.Drawing.Point(302, 10);
            this.lbReturn.Name = "lbReturn";
            this.lbReturn.Size = new System.Drawing.Size(82, 14);
            this.lbReturn.TabIndex = 1;
            this.lbReturn.Text = "返回上一步";
            this.lbReturn.Click += new System.EventHandler(this.lbReturn_Click);
            // 
            // FrmNewResetAdminPwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.ClientSize = new System.Drawing.Size(394, 160);
            this.Controls.Add(this.lbDynamicPwd);
            this.Controls.Add(this.txtDynamicPwd);
            this.Controls.Add(this.lbNewPwd);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewResetAdminPwd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "重置001密码";
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbDynamicPwd;
        private System.Windows.Forms.TextBox txtDynamicPwd;
        private System.Windows.Forms.Label lbNewPwd;
        private System.Windows.Forms.TextBox txtNewPwd;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lbReturn;
    }
}
