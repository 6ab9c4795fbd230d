namespace CommonTools
{
    partial class FrmMain
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.panelShowDialog = new System.Windows.Forms.Panel();
            this.panelCustomerService = new System.Windows.Forms.Panel();
            this.lbCustomerService = new System.Windows.Forms.Label();
            this.picCustomerService = new System.Windows.Forms.PictureBox();
            this.panelCommonTools = new System.Windows.Forms.Panel();
            this.lbCommonTools = new System.Windows.Forms.Label();
            this.picCommonTools = new System.Windows.Forms.PictureBox();
            this.panelRepairBug = new System.Windows.Forms.Panel();
            this.lbRepairBug = new System.Windows.Forms.Label();
            this.picRepairBug = new System.Windows.Forms.PictureBox();
            this.panelReSetPwd = new System.Windows.Forms.Panel();
            this.picResetPwd = new System.Windows.Forms.PictureBox();
            this.lbResetPwd = new System.Windows.Forms.Label();
            this.panelGetHostDogIP = new System.Windows.Forms.Panel();
            this.picGetSoftDogIP = new System.Windows.Forms.PictureBox();
            this.lbGetSoftDogIP = new System.Windows.Forms.Label();
            this.timerCodedLock = new System.Windows.Forms.Timer(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lbDatabaseVersion = new System.Windows.Forms.Label();
            this.lbTelPhone = new System.Windows.Forms.Label();
            this.lbCodedLock = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSwitchover = new System.Windows.Forms.ToolStripMenuItem();
            this.panelTop = new System.Windows.Forms.Panel();
            this.picMenuStrip = new System.Windows.Forms.PictureBox();
            this.picMini = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.opaqueLayerMenu = new ToolsDecryption.OpaqueLayer();
            this.opaqueLayerMini = new ToolsDecryption.OpaqueLayer();
            this.opaqueLayerClose = new ToolsDecryption.OpaqueLayer();
            this.lbSoftWareVersion = new System.Windows.Forms.Label();
            this.panelShowDialog.SuspendLayout();
            this.panelCustomerService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCustomerService)).BeginInit();
            this.panelCommonTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCommonTools)).BeginInit();
            this.panelRepairBug.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRepairBug)).BeginInit();
            this.panelReSetPwd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picResetPwd)).BeginInit();
            this.panelGetHostDogIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGetSoftDogIP)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuStrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panelShowDialog
            // 
            this.panelShowDialog.Controls.Add(this.panelCustomerService);
            this.panelShowDialog.Controls.Add(this.panelCommonTools);
            this.panelShowDialog.Controls.Add(this.panelRepairBug);
            this.panelShowDialog.Controls.Add(this.panelReSetPwd);
            this.panelShowDialog.Controls.Add(this.panelGetHostDogIP);
            this.panelShowDialog.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelShowDialog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShowDialog.Location = new System.Drawing.Point(0, 70);
            this.panelShowDialog.Name = "panelShowDialog";
            this.panelShowDialog.Size = new System.Drawing.Size(818, 440);
            this.panelShowDialog.TabIndex = 3;
            // 
            // panelCustomerService
            // 
            this.panelCustomerService.Controls.Add(this.lbCustomerService);
            this.panelCustomerService.Controls.Add(this.picCustomerService);
            this.panelCustomerService.Location = new System.Drawing.Point(406, 10);
            this.panelCustomerService.Name = "panelCustomerService";
            this.panelCustomerService.Size = new System.Drawing.Size(84, 85);
            this.panelCustomerService.TabIndex = 7;
            this.panelCustomerService.Visible = false;
            // 
            // lbCustomerService
            // 
            this.lbCustomerService.AutoSize = true;
            this.lbCustomerService.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCustomerService.Location = new System.Drawing.Point(17, 70);
            this.lbCustomerService.Name = "lbCustomerService";
            this.lbCustomerService.Size = new System.Drawing.Size(53, 12);
            this.lbCustomerService.TabIndex = 2;
            this.lbCustomerService.Text = "客服协助";
            // 
            // picCustomerService
            // 
            this.picCustomerService.BackColor = System.Drawing.Color.Transparent;
            this.picCustomerService.BackgroundImage = global::CommonTools.Properties.Resources.serviceassist1;
            this.picCustomerService.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picCustomerService.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCustomerService.Location = new System.Drawing.Point(11, 3);
            this.picCustomerService.Name = "picCustomerService";
            this.picCustomerService.Size = new System.Drawing.Size(64, 64);
            this.picCustomerService.TabIndex = 3;
            this.picCustomerService.TabStop = false;
            this.picCustomerService.Click += new System.EventHandler(this.picCustomerService_Click);
            // 
            // panelCommonTools
            // 
            this.panelCommonTools.Controls.Add(this.lbCommonTools);
            this.panelCommonTools.Controls.Add(this.picCommonTools);
            this.panelCommonTools.Location = new System.Drawing.Point(307, 10);
            this.panelCommonTools.Name = "panelCommonTools";
            this.panelCommonTools.Size = new System.Drawing.Size(84, 85);
            this.panelCommonTools.TabIndex = 6;
            // 
            // lbCommonTools
            // 
            this.lbCommonTools.AutoSize = true;
            this.lbCommonTools.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCommonTools.Location = new System.Drawing.Point(4, 70);
            this.lbCommonTools.Name = "lbCommonTools";
            this.lbCommonTools.Size = new System.Drawing.Size(77, 12);
            this.lbCommonTools.TabIndex = 2;
            this.lbCommonTools.Text = "软件常用工具";
            // 
            // picCommonTools
            // 
            this.picCommonTools.BackColor = System.Drawing.Color.Transparent;
            this.picCommonTools.BackgroundImage = global::CommonTools.Properties.Resources.repairBug;
            this.picCommonTools.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picCommonTools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCommonTools.Image = global::CommonTools.Properties.Resources.tools;
            this.picCommonTools.Location = new System.Drawing.Point(11, 3);
            this.picCommonTools.Name = "picCommonTools";
            this.picCommonTools.Size = new System.Drawing.Size(64, 64);
            this.picCommonTools.TabIndex = 3;
            this.picCommonTools.TabStop = false;
            this.picCommonTools.Click += new System.EventHandler(this.picCommonTools_Click);
            // 
            // panelRepairBug
            // 
            this.panelRepairBug.Controls.Add(this.lbRepairBug);
            this.panelRepairBug.Controls.Add(this.picRepairBug);
            this.panelRepairBug.Location = new System.Drawing.Point(208, 10);
            this.panelRepairBug.Name = "panelRepairBug";
            this.panelRepairBug.Size = new System.Drawing.Size(84, 85);
            this.panelRepairBug.TabIndex = 5;
            // 
            // lbRepairBug
            // 
            this.lbRepairBug.AutoSize = true;
            this.lbRepairBug.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRepairBug.Location = new System.Drawing.Point(4, 70);
            this.lbRepairBug.Name = "lbRepairBug";
            this.lbRepairBug.Size = new System.Drawing.Size(77, 12);
            this.lbRepairBug.TabIndex = 2;
            this.lbRepairBug.Text = "修复常见问题";
            // 
            // picRepairBug
            // 
            this.picRepairBug.BackColor = System.Drawing.Color.Transparent;
            this.picRepairBug.BackgroundImage = global::CommonTools.Properties.Resources.repairBug;
            this.picRepairBug.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picRepairBug.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRepairBug.Location = new System.Drawing.Point(11, 3);
            this.picRepairBug.Name = "picRepairBug";
            this.picRepairBug.Size = new System.Drawing.Size(64, 64);
            this.picRepairBug.TabIndex = 3;
            this.picRepairBug.TabStop = false;
            this.picRepairBug.Click += new System.EventHandler(this.picRepairBug_Click);
            // 
            // panelReSetPwd
            // 
            this.panelReSetPwd.Controls.Add(this.picResetPwd);
            this.panelReSetPwd.Controls.Add(this.lbResetPwd);
            this.panelReSetPwd.Location = new System.Drawing.Point(109, 10);
            this.panelReSetPwd.Name = "panelReSetPwd";
            this.panelReSetPwd.Size = new System.Drawing.Size(84, 85);
            this.panelReSetPwd.TabIndex = 4;
            // 
            // picResetPwd
            // 
            this.picResetPwd.BackColor = System.Drawing.Color.Transparent;
            this.picResetPwd.BackgroundImage = global::CommonTools.Properties.Resources.resetPassword;
            this.picResetPwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picResetPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picResetPwd.Location = new System.Drawing.Point(10, 3);
            this.picResetPwd.Name = "picResetPwd";
            this.picResetPwd.Size = new System.Drawing.Size(64, 64);
            this.picResetPwd.TabIndex = 1;
            this.picResetPwd.TabStop = false;
            this.picResetPwd.Click += new System.EventHandler(this.picResetPwd_Click);
            // 
            // lbResetPwd
            // 
            this.lbResetPwd.AutoSize = true;
            this.lbResetPwd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbResetPwd.Location = new System.Drawing.Point(4, 70);
            this.lbResetPwd.Name = "lbResetPwd";
            this.lbResetPwd.Size = new System.Drawing.Size(71, 12);
            this.lbResetPwd.TabIndex = 2;
            this.lbResetPwd.Text = "重置001密码";
            // 
            // panelGetHostDogIP
            // 
            this.panelGetHostDogIP.Controls.Add(this.picGetSoftDogIP);
            this.panelGetHostDogIP.Controls.Add(this.lbGetSoftDogIP);
            this.panelGetHostDogIP.Location = new System.Drawing.Point(10, 10);
            this.panelGetHostDogIP.Name = "panelGetHostDogIP";
            this.panelGetHostDogIP.Size = new System.Drawing.Size(84, 85);
            this.panelGetHostDogIP.TabIndex = 3;
            // 
            // picGetSoftDogIP
            // 
            this.picGetSoftDogIP.BackColor = System.Drawing.Color.Transparent;
            this.picGetSoftDogIP.BackgroundImage = global::CommonTools.Properties.Resources.getHostDogIp;
            this.picGetSoftDogIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picGetSoftDogIP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGetSoftDogIP.Location = new System.Drawing.Point(10, 3);
            this.picGetSoftDogIP.Name = "picGetSoftDogIP";
            this.picGetSoftDogIP.Size = new System.Drawing.Size(64, 64);
            this.picGetSoftDogIP.TabIndex = 1;
            this.picGetSoftDogIP.TabStop = false;
            this.picGetSoftDogIP.Click += new System.EventHandler(this.picGetSoftDogIP_Click);
            this.picGetSoftDogIP.MouseEnter += new System.EventHandler(this.picIcon_MouseEnter);
            // 
            // lbGetSoftDogIP
            // 
            this.lbGetSoftDogIP.AutoSize = true;
            this.lbGetSoftDogIP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGetSoftDogIP.Location = new System.Drawing.Point(4, 70);
            this.lbGetSoftDogIP.Name = "lbGetSoftDogIP";
            this.lbGetSoftDogIP.Size = new System.Drawing.Size(77, 12);
            this.lbGetSoftDogIP.TabIndex = 2;
            this.lbGetSoftDogIP.Text = "获取加密狗IP";
            // 
            // timerCodedLock
            // 
            this.timerCodedLock.Enabled = true;
            this.timerCodedLock.Interval = 600000;
            this.timerCodedLock.Tick += new System.EventHandler(this.timerCodedLock_Tick);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            this.panelBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelBottom.Controls.Add(this.lbSoftWareVersion);
            this.panelBottom.Controls.Add(this.lbDatabaseVersion);
            this.panelBottom.Controls.Add(this.lbTelPhone);
            this.panelBottom.Controls.Add(this.lbCodedLock);
            this.panelBottom.Controls.Add(this.lbVersion);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 510);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(818, 32);
            this.panelBottom.TabIndex = 2;
            // 
            // lbDatabaseVersion
            // 
            this.lbDatabaseVersion.AutoSize = true;
            this.lbDatabaseVersion.Font = new System.Drawing.Font("楷体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDatabaseVersion.Location = new System.Drawing.Point(304, 9);
            this.lbDatabaseVersion.Name = "lbDatabaseVersion";
            this.lbDatabaseVersion.Size = new System.Drawing.Size(91, 14);
            this.lbDatabaseVersion.TabIndex = 3;
            this.lbDatabaseVersion.Text = "数据库版本：";
            // 
            // lbTelPhone
            // 
            this.lbTelPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTelPhone.AutoSize = true;
            this.lbTelPhone.Font = new System.Drawing.Font("楷体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTelPhone.Location = new System.Drawing.Point(649, 9);
            this.lbTelPhone.Name = "lbTelPhone";
            this.lbTelPhone.Size = new System.Drawing.Size(161, 14);
            this.lbTelPhone.TabIndex = 2;
            this.lbTelPhone.Text = "客服电话:0000-00000000";
            // 
            // lbCodedLock
            // 
            this.lbCodedLock.AutoSize = true;
            this.lbCodedLock.Font = new System.Drawing.Font("楷体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCodedLock.Location = new System.Drawing.Point(482, 9);
            this.lbCodedLock.Name = "lbCodedLock";
            this.lbCodedLock.Size = new System.Drawing.Size(133, 14);
            this.lbCodedLock.TabIndex = 1;
            this.lbCodedLock.Text = "动态密码锁：555666";
            this.lbCodedLock.Visible = false;
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.Font = new System.Drawing.Font("楷体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbVersion.Location = new System.Drawing.Point(13, 9);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(0, 14);
            this.lbVersion.TabIndex = 0;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSwitchover});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(125, 26);
            // 
            // tsmSwitchover
            // 
            this.tsmSwitchover.Image = global::CommonTools.Properties.Resources.CustomerService;
            this.tsmSwitchover.Name = "tsmSwitchover";
            this.tsmSwitchover.Size = new System.Drawing.Size(124, 22);
            this.tsmSwitchover.Text = "客服模式";
            this.tsmSwitchover.Click += new System.EventHandler(this.tsmSwitchover_Click);
            // 
            // panelTop
            // 
            this.panelTop.BackgroundImage = global::CommonTools.Properties.Resources.Title;
            this.panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.opaqueLayerMenu);
            this.panelTop.Controls.Add(this.opaqueLayerMini);
            this.panelTop.Controls.Add(this.opaqueLayerClose);
            this.panelTop.Controls.Add(this.picMenuStrip);
            this.panelTop.Controls.Add(this.picMini);
            this.panelTop.Controls.Add(this.picClose);
            this.panelTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(818, 70);
            this.panelTop.TabIndex = 1;
            this.panelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // picMenuStrip
            // 
            this.picMenuStrip.BackColor = System.Drawing.Color.Transparent;
            this.picMenuStrip.BackgroundImage = global::CommonTools.Properties.Resources.menu;
            this.picMenuStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picMenuStrip.Location = new System.Drawing.Point(705, 4);
            this.picMenuStrip.Name = "picMenuStrip";
            this.picMenuStrip.Size = new System.Drawing.Size(32, 32);
            this.picMenuStrip.TabIndex = 16;
            this.picMenuStrip.TabStop = false;
            this.picMenuStrip.Click += new System.EventHandler(this.picMenuStrip_Click);
            this.picMenuStrip.MouseEnter += new System.EventHandler(this.picIcon_MouseEnter);
            // 
            // picMini
            // 
            this.picMini.BackColor = System.Drawing.Color.Transparent;
            this.picMini.BackgroundImage = global::CommonTools.Properties.Resources.minus;
            this.picMini.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picMini.Location = new System.Drawing.Point(741, 4);
            this.picMini.Name = "picMini";
            this.picMini.Size = new System.Drawing.Size(32, 32);
            this.picMini.TabIndex = 15;
            this.picMini.TabStop = false;
            this.picMini.Click += new System.EventHandler(this.picMini_Click);
            this.picMini.MouseEnter += new System.EventHandler(this.picIcon_MouseEnter);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.BackgroundImage = global::CommonTools.Properties.Resources.close;
            this.picClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picClose.Location = new System.Drawing.Point(777, 4);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(32, 32);
            this.picClose.TabIndex = 14;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseEnter += new System.EventHandler(this.picIcon_MouseEnter);
            // 
            // opaqueLayerMenu
            // 
            this.opaqueLayerMenu.Alpha = 125;
            this.opaqueLayerMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.opaqueLayerMenu.Location = new System.Drawing.Point(705, 4);
            this.opaqueLayerMenu.Name = "opaqueLayerMenu";
            this.opaqueLayerMenu.Size = new System.Drawing.Size(32, 32);
            this.opaqueLayerMenu.TabIndex = 19;
            this.opaqueLayerMenu.TransparentBG = true;
            this.opaqueLayerMenu.Visible = false;
            this.opaqueLayerMenu.MouseLeave += new System.EventHandler(this.opaqueLayer_MouseLeave);
            this.opaqueLayerMenu.Click += new System.EventHandler(this.picMenuStrip_Click);
            // 
            // opaqueLayerMini
            // 
            this.opaqueLayerMini.Alpha = 125;
            this.opaqueLayerMini.Cursor = System.Windows.Forms.Cursors.Hand;
            this.opaqueLayerMini.Location = new System.Drawing.Point(741, 4);
            this.opaqueLayerMini.Name = "opaqueLayerMini";
            this.opaqueLayerMini.Size = new System.Drawing.Size(32, 32);
            this.opaqueLayerMini.TabIndex = 18;
            this.opaqueLayerMini.TransparentBG = true;
            this.opaqueLayerMini.Visible = false;
            this.opaqueLayerMini.MouseLeave += new System.EventHandler(this.opaqueLayer_MouseLeave);
            this.opaqueLayerMini.Click += new System.EventHandler(this.picMini_Click);
            // 
            // opaqueLayerClose
            // 
            this.opaqueLayerClose.Alpha = 125;
            this.opaqueLayerClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.opaqueLayerClose.Location = new System.Drawing.Point(777, 4);
            this.opaqueLayerClose.Name = "opaqueLayerClose";
            this.opaqueLayerClose.Size = new System.Drawing.Size(32, 32);
            this.opaqueLayerClose.TabIndex = 17;
            this.opaqueLayerClose.TransparentBG = true;
            this.opaqueLayerClose.Visible = false;
            this.opaqueLayerClose.MouseLeave += new System.EventHandler(this.opaqueLayer_MouseLeave);
            this.opaqueLayerClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // lbSoftWareVersion
            // 
            this.lbSoftWareVersion.AutoSize = true;
            this.lbSoftWareVersion.Font = new System.Drawing.Font("楷体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSoftWareVersion.Location = new System.Drawing.Point(134, 9);
            this.lbSoftWareVersion.Name = "lbSoftWareVersion";
            this.lbSoftWareVersion.Size = new System.Drawing.Size(77, 14);
            this.lbSoftWareVersion.TabIndex = 4;
            this.lbSoftWareVersion.Text = "软件版本：";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(818, 542);
            this.ControlBox = false;
            this.Controls.Add(this.panelShowDialog);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            this.panelShowDialog.ResumeLayout(false);
            this.panelCustomerService.ResumeLayout(false);
            this.panelCustomerService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCustomerService)).EndInit();
            this.panelCommonTools.ResumeLayout(false);
            this.panelCommonTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCommonTools)).EndInit();
            this.panelRepairBug.ResumeLayout(false);
            this.panelRepairBug.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRepairBug)).EndInit();
            this.panelReSetPwd.ResumeLayout(false);
            this.panelReSetPwd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picResetPwd)).EndInit();
            this.panelGetHostDogIP.ResumeLayout(false);
            this.panelGetHostDogIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGetSoftDogIP)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMenuStrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
