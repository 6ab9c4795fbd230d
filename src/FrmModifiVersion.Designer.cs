namespace CommonTools
{
    partial class FrmModifiVersion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModifiVersion));
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.lbReturn = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.cbNetVersion = new System.Windows.Forms.CheckBox();
            this.cbSingleVersion = new System.Windows.Forms.CheckBox();
            this.cbTrialVersion = new System.Windows.Forms.CheckBox();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.Controls.Add(this.lbReturn);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 195);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(494, 37);
            this.panelBottom.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(32, 175, 254);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(293, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lbReturn
            // 
            this.lbReturn.AutoSize = true;
            this.lbReturn.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbReturn.ForeColor = System.Drawing.Color.CadetBlue;
            this.lbReturn.Location = new System.Drawing.Point(402, 10);
            this.lbReturn.Name = "lbReturn";
            this.lbReturn.Size = new System.Drawing.Size(82, 14);
            this.lbReturn.TabIndex = 4;
            this.lbReturn.Text = "返回上一步";
            this.lbReturn.Click += new System.EventHandler(this.lbReturn_Click);
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbVersion.Location = new System.Drawing.Point(36, 23);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(156, 20);
            this.lbVersion.TabIndex = 9;
            this.lbVersion.Text = "当前软件版本：";
            // 
            // cbNetVersion
            // 
            this.cbNetVersion.AutoSize = true;
            this.cbNetVersion.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbNetVersion.Location = new System.Drawing.Point(359, 100);
            this.cbNetVersion.Name = "cbNetVersion";
            this.cbNetVersion.Size = new System.Drawing.Size(98, 25);
            this.cbNetVersion.TabIndex = 10;
            this.cbNetVersion.Text = "网络版";
            this.cbNetVersion.UseVisualStyleBackColor = true;
            this.cbNetVersion.CheckedChanged += new System.EventHandler(this.cbTrialVersion_CheckedChanged);
            // 
            // cbSingleVersion
            // 
            this.cbSingleVersion.AutoSize = true;
            this.cbSingleVersion.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSingleVersion.Location = new System.Drawing.Point(207, 100);
            this.cbSingleVersion.Name = "cbSingleVersion";
            this.cbSingleVersion.Size = new System.Drawing.Size(98, 25);
            this.cbSingleVersion.TabIndex = 10;
            this.cbSingleVersion.Text = "单机版";
            this.cbSingleVersion.UseVisualStyleBackColor = true;
            this.cbSingleVersion.CheckedChanged += new System.EventHandler(this.cbTrialVersion_CheckedChanged);
            // 
            // cbTrialVersion
            // 
            this.cbTrialVersion.AutoSize = true;
            this.cbTrialVersion.Font = new System.Drawing.Font("楷体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbTrialVersion.Location = new System.Drawing.Point(55, 100);
            this.cbTrialVersion.Name = "cbTrialVersion";
            this.cbTrialVersion.Size = new System.Drawing.Size(98, 25);
            this.cbTrialVersion.TabIndex = 11;
            this.cbTrialVersion.Text = "试用版";
            this.cbTrialVersion.UseVisualStyleBackColor = true;
            this.cbTrialVersion.CheckedChanged += new System.EventHandler(this.cbTrialVersion_CheckedChanged);
            // 
            // FrmModifiVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.ClientSize = new System.Drawing.Size(494, 232);
            this.Controls.Add(this.cbTrialVersion);
            this.Controls.Add(this.cbSingleVersion);
            this.Controls.Add(this.cbNetVersion);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmModifiVersion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件版本切换";
            this.Load += new System.EventHandler(this.FrmModifiVersion_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmModifiVersion_FormClosing);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label lbReturn;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.CheckBox cbNetVersion;
        private System.Windows.Forms.CheckBox cbSingleVersion;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox cbTrialVersion;
    }
}
