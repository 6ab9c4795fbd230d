namespace CommonTools
{
    partial class FrmCommonSystemTools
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
            this.btnExecuteSql = new System.Windows.Forms.Button();
            this.btnModifiVersion = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lbReturn = new System.Windows.Forms.Label();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExecuteSql
            // 
            this.btnExecuteSql.BackColor = System.Drawing.Color.FromArgb(32, 175, 254);
            this.btnExecuteSql.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExecuteSql.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExecuteSql.ForeColor = System.Drawing.Color.White;
            this.btnExecuteSql.Location = new System.Drawing.Point(36, 40);
            this.btnExecuteSql.Name = "btnExecuteSql";
            this.btnExecuteSql.Size = new System.Drawing.Size(150, 40);
            this.btnExecuteSql.TabIndex = 0;
            this.btnExecuteSql.Text = "执行Sql";
            this.btnExecuteSql.UseVisualStyleBackColor = false;
            this.btnExecuteSql.Click += new System.EventHandler(this.btnExecuteSql_Click);
            // 
            // btnModifiVersion
            // 
            this.btnModifiVersion.BackColor = System.Drawing.Color.FromArgb(32, 175, 254);
            this.btnModifiVersion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModifiVersion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnModifiVersion.ForeColor = System.Drawing.Color.White;
            this.btnModifiVersion.Location = new System.Drawing.Point(206, 40);
            this.btnModifiVersion.Name = "btnModifiVersion";
            this.btnModifiVersion.Size = new System.Drawing.Size(150, 40);
            this.btnModifiVersion.TabIndex = 1;
            this.btnModifiVersion.Text = "软件版本切换";
            this.btnModifiVersion.UseVisualStyleBackColor = false;
            this.btnModifiVersion.Click += new System.EventHandler(this.btnModifiVersion_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBottom.Controls.Add(this.lbReturn);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 123);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(394, 37);
            this.panelBottom.TabIndex = 2;
            // 
            // lbReturn
            // 
            this.lbReturn.AutoSize = true;
            this.lbReturn.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbReturn.ForeColor = System.Drawing.Color.CadetBlue;
            this.lbReturn.Location = new System.Drawing.Point(302, 10);
            this.lbReturn.Name = "lbReturn";
            this.lbReturn.Size = new System.Drawing.Size(82, 14);
            this.lbReturn.TabIndex = 0;
            this.lbReturn.Text = "返回上一步";
            this.lbReturn.Click += new System.EventHandler(this.lbReturn_Click);
            // 
            // FrmCommonSystemTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.ClientSize = new System.Drawing.Size(394, 160);
            this.Controls.Add(this.btnExecuteSql);
            this.Controls.Add(this.btnModifiVersion);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCommonSystemTools";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "软件常用工具";
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnExecuteSql;
        private System.Windows.Forms.Button btnModifiVersion;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label lbReturn;
    }
}
