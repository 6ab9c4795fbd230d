namespace CommonTools
{
    partial class FrmExecuteSql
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExecuteSql));
            this.btnExecute = new System.Windows.Forms.Button();
            this.lbComment = new System.Windows.Forms.Label();
            this.txtExecuteSql = new System.Windows.Forms.TextBox();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnFindFilePath = new System.Windows.Forms.Button();
            this.panelBotton = new System.Windows.Forms.Panel();
            this.lbReturn = new System.Windows.Forms.Label();
            this.cbEditSql = new System.Windows.Forms.CheckBox();
            this.panelBotton.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExecute
            // 
            this.btnExecute.BackColor = System.Drawing.Color.FromArgb(32, 175, 254);
            this.btnExecute.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExecute.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExecute.ForeColor = System.Drawing.Color.White;
            this.btnExecute.Location = new System.Drawing.Point(555, 5);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(121, 33);
            this.btnExecute.TabIndex = 0;
            this.btnExecute.Text = "执行";
            this.btnExecute.UseVisualStyleBackColor = false;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // lbComment
            // 
            this.lbComment.AutoSize = true;
            this.lbComment.ForeColor = System.Drawing.Color.Red;
            this.lbComment.Location = new System.Drawing.Point(15, 57);
            this.lbComment.Name = "lbComment";
            this.lbComment.Size = new System.Drawing.Size(113, 12);
            this.lbComment.TabIndex = 1;
            this.lbComment.Text = "支持拖拽*.Sql文件.";
            // 
            // txtExecuteSql
            // 
            this.txtExecuteSql.AllowDrop = true;
            this.txtExecuteSql.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExecuteSql.Location = new System.Drawing.Point(13, 74);
            this.txtExecuteSql.Multiline = true;
            this.txtExecuteSql.Name = "txtExecuteSql";
            this.txtExecuteSql.ReadOnly = true;
            this.txtExecuteSql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtExecuteSql.Size = new System.Drawing.Size(777, 385);
            this.txtExecuteSql.TabIndex = 2;
            this.txtExecuteSql.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtExecuteSql_DragEnter);
            this.txtExecuteSql.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtExecuteSql_DragDrop);
            // 
            // txtFilePath
            // 
            this.txtFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilePath.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFilePath.Location = new System.Drawing.Point(13, 14);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(680, 26);
            this.txtFilePath.TabIndex = 3;
            // 
            // btnFindFilePath
            // 
            this.btnFindFilePath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFindFilePath.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFindFilePath.Location = new System.Drawing.Point(719, 12);
            this.btnFindFilePath.Name = "btnFindFilePath";
            this.btnFindFilePath.Size = new System.Drawing.Size(71, 30);
            this.btnFindFilePath.TabIndex = 4;
            this.btnFindFilePath.Text = "...";
            this.btnFindFilePath.UseVisualStyleBackColor = true;
            this.btnFindFilePath.Click += new System.EventHandler(this.btnFindFilePath_Click);
            // 
            // panelBotton
            // 
            this.panelBotton.Controls.Add(this.cbEditSql);
            this.panelBotton.Controls.Add(this.lbReturn);
            this.panelBotton.Controls.Add(this.btnExecute);
            this.panelBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotton.Location = new System.Drawing.Point(0, 467);
            this.panelBotton.Name = "panelBotton";
            this.panelBotton.Size = new System.Drawing.Size(804, 43);
            this.panelBotton.TabIndex = 5;
            // 
            // lbReturn
            // 
            this.lbReturn.AutoSize = true;
            this.lbReturn.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbReturn.ForeColor = System.Drawing.Color.CadetBlue;
            this.lbReturn.Location = new System.Drawing.Point(696, 16);
            this.lbReturn.Name = "lbReturn";
            this.lbReturn.Size = new System.Drawing.Size(82, 14);
            this.lbReturn.TabIndex = 5;
            this.lbReturn.Text = "返回上一步";
            this.lbReturn.Click += new System.EventHandler(this.lbReturn_Click);
            // 
            // cbEditSql
            // 
            this.cbEditSql.AutoSize = true;
            this.cbEditSql.Location = new System.Drawing.Point(13, 15);
            this.cbEditSql.Name = "cbEditSql";
            this.cbEditSql.Size = new System.Drawing.Size(114, 16);
            this.cbEditSql.TabIndex = 6;
            this.cbEditSql.Text = "允许编辑Sql文本";
            this.cbEditSql.UseVisualStyleBackColor = true;
            this.cbEditSql.Visible = false;
            this.cbEditSql.CheckedChanged += new System.EventHandler(this.cbEditSql_CheckedChanged);
            // 
            // FrmExecuteSql
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.ClientSize = new System.Drawing.Size(804, 510);
            this.Controls.Add(this.panelBotton);
            this.Controls.Add(this.btnFindFilePath);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.txtExecuteSql);
            this.Controls.Add(this.lbComment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExecuteSql";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "执行Sql";
            this.Load += new System.EventHandler(this.FrmExecuteSql_Load);
            this.panelBotton.ResumeLayout(false);
            this.panelBotton.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Label lbComment;
        private System.Windows.Forms.TextBox txtExecuteSql;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnFindFilePath;
        private System.Windows.Forms.Panel panelBotton;
        private System.Windows.Forms.Label lbReturn;
        private System.Windows.Forms.CheckBox cbEditSql;
    }
}
