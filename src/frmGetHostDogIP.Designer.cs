namespace CommonTools
{
    partial class frmGetHostDogIP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGetHostDogIP));
            this.btnSave = new System.Windows.Forms.Button();
            this.lbsoftDog = new System.Windows.Forms.Label();
            this.txtSoftDogIP = new System.Windows.Forms.TextBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(208, 72);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lbsoftDog
            // 
            this.lbsoftDog.AutoSize = true;
            this.lbsoftDog.Location = new System.Drawing.Point(12, 36);
            this.lbsoftDog.Name = "lbsoftDog";
            this.lbsoftDog.Size = new System.Drawing.Size(65, 12);
            this.lbsoftDog.TabIndex = 1;
            this.lbsoftDog.Text = "加密狗IP：";
            // 
            // txtSoftDogIP
            // 
            this.txtSoftDogIP.Location = new System.Drawing.Point(79, 32);
            this.txtSoftDogIP.Name = "txtSoftDogIP";
            this.txtSoftDogIP.ReadOnly = true;
            this.txtSoftDogIP.Size = new System.Drawing.Size(214, 21);
            this.txtSoftDogIP.TabIndex = 2;
            // 
            // btnTest
            // 
            this.btnTest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTest.Location = new System.Drawing.Point(117, 72);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(85, 27);
            this.btnTest.TabIndex = 3;
            this.btnTest.Text = "测试";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Visible = false;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // frmGetHostDogIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.ClientSize = new System.Drawing.Size(307, 107);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.txtSoftDogIP);
            this.Controls.Add(this.lbsoftDog);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetHostDogIP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "获取加密狗IP";
            this.Load += new System.EventHandler(this.frmGetHostDogIP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lbsoftDog;
        private System.Windows.Forms.TextBox txtSoftDogIP;
        private System.Windows.Forms.Button btnTest;
    }
}
