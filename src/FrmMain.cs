/*
 * Main window of a support-tools launcher with five icon tiles, each opening its own modal form.
 * On load it hides the dongle-IP tile unless CommonMethod.GetVersion returns "NetVersion" and
 * slides the other tiles left to close the gap, starts the updater, cleans logs and shows the
 * database version read through SqlHelper. The common-tools form gets disPlayVersion as a
 * callback, so the tiles can be laid out again after that form closes. The window has no control
 * box: dragging goes through a system move command, and the top-bar icons show hover overlays that
 * also take the clicks.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ToolsDecryption;
using CommonTools.Properties;
using System.Data;
namespace CommonTools
{
    public partial class FrmMain : Form
    {
        [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
        private static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
        /// <summary>
        /// Passed together to AnimateWindow, these make the window shrink toward its centre while
        /// hiding.
        /// </summary>
        public const int AW_CENTER = 1 << 4;
        public const int AW_HIDE = 1 << 16;
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// The move command is sent as SC_MOVE + HTCAPTION (0xF012), so the window follows the
        /// mouse as if its caption were being dragged.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        private Panel panelTop;
        private Panel panelBottom;
        private Panel panelShowDialog;
        private PictureBox picClose;
        private PictureBox picMini;
        private PictureBox picCommonTools;
        private Label lbCommonTools;
        private PictureBox picMenuStrip;
        private OpaqueLayer opaqueLayerMenu;
        private OpaqueLayer opaqueLayerMini;
        private OpaqueLayer opaqueLayerClose;
        private Panel panelCustomerService;
        private Label lbCustomerService;
        private PictureBox picCustomerService;
        private Panel panelCommonTools;
        private PictureBox picGetSoftDogIP;
        private Label lbGetSoftDogIP;
        private Label lbVersion;
        private Label lbCodedLock;
        private Timer timerCodedLock;
        private Panel panelGetHostDogIP;
        private Panel panelReSetPwd;
        private PictureBox picResetPwd;
        private Label lbResetPwd;
        private PictureBox picRepairBug;
        private Panel panelRepairBug;
        private Label lbRepairBug;
        private Label lbTelPhone;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem tsmSwitchover;
        private Label lbDatabaseVersion;
        private Label lbSoftWareVersion;
        /// <summary>
        /// log日志文件中的程序拔出出现异常的日志
        /// </summary>
        string[] strToolsLog = new string[] {
        "Logs"
        };
        /// <summary>
        /// Folder beside the executable, ending in a backslash, that is handed with strToolsLog to
        /// LogHelper.DeleteTxtLogs.
        /// </summary>
        string pathToolsLog = AppDomain.CurrentDomain.BaseDirectory + "ToolLogs\\";
        public FrmMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each step has its own try block, so a failure is only logged and the later steps still
        /// run; the one early return comes last, where nothing remains to skip.
        /// </summary>
        void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                /* 根据版本隐藏获取加密狗IP按钮 */
                if (CommonMethod.GetVersion() != "NetVersion")
                {
                    // Each panel takes the location of its left neighbour, working from right to
                    // left so every read happens before that neighbour moves. With X values 10,
                    // 109, 208, 307 and 406, reset password ends at 10, repair at 109, common
                    // tools at 208 and customer service at 307. Run in the opposite order, all
                    // four would end at 10.
                    panelGetHostDogIP.Visible = false;
                    panelCustomerService.Location = panelCommonTools.Location;
                    panelCommonTools.Location = panelRepairBug.Location;
                    panelRepairBug.Location = panelReSetPwd.Location;
                    panelReSetPwd.Location = panelGetHostDogIP.Location;
                }
                /*  动态获取软件版本号 */
                lbVersion.Text = CommonMethod.SoftVersion;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("获取软件版本失败：" + ex.Message);
            }
            /* UpdateAuto.exe升级 */
            try
            {
                MainUpdate mainUpdate = new MainUpdate();
                mainUpdate.Init();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("UpdateAuto.exe升级失败：" + ex.Message);
            }
            /* 删除日志log文件中关于程序拔出的异常日志 */
            try
            {
                LogHelper.DeleteTxtLogs(pathToolsLog, strToolsLog);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("删除无效的日志文件失败：" + ex.Message);
            }

            /* 加载数据库的软件版本 */
            try
            {
                lbSoftWareVersion.Text = "软件版本：" + CommonMethod.GetSoftwareVersion();
                // With no connection string the database-version label is hidden instead of
                // keeping its placeholder text.
                string strConn = CommonMethod.GetHsHotelDBConfig();
                if (String.IsNullOrEmpty(strConn))
                {
                    LogHelper.WriteLog("获取数据库中的软件版本失败：因Hshotel.dll.config文件出现异常。");
                    this.lbDatabaseVersion.Visible = false;
                    return;
                }
                // The scalar from this query is joined into the label text as it is returned.
                object objResult = SqlHelper.ExecuteScalar(strConn, CommandType.Text,
                    "SELECT ParamValue FROM dbo.HotelEnvironmentSettings WHERE ParamCode ='DatabaseVersion'");
                LogHelper.WriteLog("服务端数据库版本：" + objResult);
                lbDatabaseVersion.Text = "数据库版本：" + objResult;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("获取数据库中的软件版本失败：" + ex.Message);
            }
        }
        /// <summary>
        /// 关闭工具
        /// </summary>
        void picClose_Click(object sender, EventArgs e)
        {
            // The 500 ms hide animation blocks before Application.Exit is called.
            AnimateWindow(this.Handle, 500, AW_CENTER | AW_HIDE);
            Application.Exit();
        }
        /// <summary>
        /// 最小化工具
        /// </summary>
        void picMini_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        void picMenuStrip_Click(object sender, EventArgs e)
        {
            // Coordinates are relative to the form and place the menu just below the menu icon,
            // which sits at (705, 4) and is 32 pixels square.
            contextMenuStrip.Show(this, 700, 40);
        }
        private void tsmSwitchover_Click(object sender, EventArgs e)
        {
            FrmSwitchOver frmSwitchOver = new FrmSwitchOver();
            frmSwitchOver.ShowDialog();
            // Only an OK result switches on customer-service mode: the dynamic lock label and the
            // customer-service tile become visible. Nothing in this class hides them again.
            if (frmSwitchOver.DialogResult == DialogResult.OK)
            {
                this.lbCodedLock.Visible = true;
                lbCodedLock.Text = "动态密码锁：" + CommonMethod.GetResetAdminPwd();
                panelCustomerService.Visible = true;
            }
        }
        /// <summary>
        /// 获取加密狗IP
        /// </summary>
        void picGetSoftDogIP_Click(object sender, EventArgs e)
        {
            frmGetHostDogIP frmGetHostDogIP = new frmGetHostDogIP();
            frmGetHostDogIP.ShowDialog();
        }
        /// <summary>
        /// 重置001管理系统密码
        /// </summary>
        void picResetPwd_Click(object sender, EventArgs e)
        {
            FrmNewResetAdminPwd frmResetPassword = new FrmNewResetAdminPwd();
            frmResetPassword.ShowDialog();
            frmResetPassword.Dispose();
        }
        /// <summary>
        ///常见问题
        /// </summary>
        void picRepairBug_Click(object sender, EventArgs e)
        {
            FrmFrequentlyAskedQuestions frmFrequently = new FrmFrequentlyAskedQuestions();
            frmFrequently.ShowDialog();
        }
        /// <summary>
        ///常用工具
        /// </summary>
        void picCommonTools_Click(object sender, EventArgs e)
        {
            FrmCommonSystemTools frmCommonSystemTools = new FrmCommonSystemTools(this);
            // Subscribing lets the tools form ask this form to show or hide tiles after it changes
            // the version.
            frmCommonSystemTools.mdisPlayVersion += new FrmCommonSystemTools.DisPlayVersion(disPlayVersion);
            frmCommonSystemTools.ShowDialog();
        }
        ///<summary>
        ///客服协助
        ///</summary>
        private void picCustomerService_Click(object sender, EventArgs e)
        {
            FrmCustomerServiceTools frmCustomerServiceTools = new FrmCustomerServiceTools();
            frmCustomerServiceTools.ShowDialog();
        }
        ///
        ///获取动态密码
        ///
        private void timerCodedLock_Tick(object sender, EventArgs e)
        {
            // Runs every 600000 ms (ten minutes) from start-up, so the text stays current even
            // while the label is still hidden.
            lbCodedLock.Text = "动态密码锁：" + CommonMethod.GetResetAdminPwd();
        }
        /// <summary>
        /// 体验工具可移动
        /// </summary>
        private void FrmMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse capture is released first so the system move started by the message can take
            // over the drag; this handler serves both the form and the top panel.
            ReleaseCapture(); //释放鼠标的此次点击
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);//模拟发送鼠标保持移动状态
        }
        private void picIcon_MouseEnter(object sender, EventArgs e)
        {
            // The hard cast requires a PictureBox sender. picGetSoftDogIP is also wired here, but
            // its name matches none of the branches below, so hovering it shows no overlay.
            PictureBox pic = (PictureBox)sender;
            if (pic.Name == "picClose")
            {
                this.opaqueLayerClose.Visible = true;
            }
            else if (pic.Name == "picMini")
            {
                this.opaqueLayerMini.Visible = true;
            }
            else if (pic.Name == "picMenuStrip")
            {
                this.opaqueLayerMenu.Visible = true;
            }
        }
        /// <summary>
        /// When an overlay appears, it covers its icon and receives the mouse, so leaving any
        /// overlay hides all three. The overlays' Click events go to the same handlers as the
        /// icons.
        /// </summary>
        private void opaqueLayer_MouseLeave(object sender, EventArgs e)
        {
            this.opaqueLayerClose.Visible = false;
            this.opaqueLayerMini.Visible = false;
            this.opaqueLayerMenu.Visible = false;
        }
        /// <summary>
        /// 显示或隐藏某些版本的功能
        /// </summary>
        private void disPlayVersion()
        {
            /*  根据版本隐藏获取加密狗IP按钮 */
            if (CommonMethod.GetVersion() != "NetVersion")
            {
                // The Visible check makes the left shift happen only once; calling again with the
                // same version changes nothing.
                if (panelGetHostDogIP.Visible)
                {
                    panelGetHostDogIP.Visible = false;
                    panelCustomerService.Location = panelCommonTools.Location;
                    panelCommonTools.Location = panelRepairBug.Location;
                    panelRepairBug.Location = panelReSetPwd.Location;
                    panelReSetPwd.Location = panelGetHostDogIP.Location;
                }
            }
            else if (!panelGetHostDogIP.Visible)
            {
                // Reverse of the load-time shift, moving from left to right so each panel takes
                // its right neighbour's location before that neighbour moves on.
                panelGetHostDogIP.Visible = true;
                panelGetHostDogIP.Location = panelReSetPwd.Location;
                panelReSetPwd.Location = panelRepairBug.Location;
                panelRepairBug.Location = panelCommonTools.Location;
                panelCommonTools.Location = panelCustomerService.Location;
                // This undoes the left shift: customer service moves one slot (the step from repair bug
                // to common tools) further right, for example from 307 to 406.
                panelCustomerService.Location = new System.Drawing.Point(2 * panelCommonTools.Location.X - panelRepairBug.Location.X, panelCommonTools.Location.Y);
            }
            // Refreshed so the footer shows the version after the tools form has changed it.
            lbVersion.Text = CommonMethod.SoftVersion;
        }
    }
}
