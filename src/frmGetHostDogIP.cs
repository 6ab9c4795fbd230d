/*
 * Shows the lock IP returned by CommonMethod.GetSoftDogId in a read-only box. Once the IP passes a
 * dotted IPv4 check, Save writes it to CliCfg.ini in the startup folder under TCPUDP and
 * SearchList. Load fixes the ini path that Save then uses, so Save depends on Load having run. A
 * test handler, whose button is hidden at design time, finds and opens the lock through Rocky
 * using CommonMethod.Version.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace CommonTools
{
    public partial class frmGetHostDogIP : Form
    {
        public frmGetHostDogIP()
        {
            InitializeComponent();
        }

        private string dogCfgName = string.Empty;
        private void frmGetHostDogIP_Load(object sender, EventArgs e)
        {
            try
            {
                
                // The path is set before GetSoftDogId runs, so it is kept even when that call
                // throws.
                dogCfgName = Application.StartupPath + "\\CliCfg.ini";
                this.txtSoftDogIP.Text = CommonMethod.GetSoftDogId();
                
            }
            catch (Exception ex)
            {

                MessageBox.Show("获取加密狗IP失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LogHelper.WriteLog(ex.Message);
            }
         
        }

        /// <summary>
        /// 保存加密狗IP至CliCfg.ini文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!File.Exists(dogCfgName))
                {
                    MessageBox.Show("保存失败：请查看文件夹中是否含有“CliCfg.ini”文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (!Regex.IsMatch(this.txtSoftDogIP.Text, @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$"))
                {
                    MessageBox.Show("IP地址格式错误，无法保存", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                CommonMethod.Write("TCPUDP", "SearchList", this.txtSoftDogIP.Text, dogCfgName);
                MessageBox.Show("保存加密狗IP成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LogHelper.WriteLog("保存加密狗IP");

                // Closes only after a successful write; each failure above leaves the form open.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存加密狗IP时出错：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LogHelper.WriteLog(ex.Message);
            }
        }

        /// <summary>
        /// 加密狗测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTest_Click(object sender, EventArgs e)
        {

            Rocky rocky = new Rocky();
            // A return of 0 from FindLock, and then from OpenLock, counts as success; any other
            // value stops with the same not-found message.
            int lRet = rocky.FindLock(CommonMethod.Version);
            if (lRet != 0)
            {
                MessageBox.Show("检测加密狗失败，未找到加密狗", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            lRet = rocky.OpenLock(CommonMethod.Version);
            if (lRet != 0)
            {
                rocky.CloseLock(CommonMethod.Version);
                MessageBox.Show("检测加密狗失败，未找到加密狗", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
                MessageBox.Show("检测加密狗成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
    }
}
