/*
 * Confirms the switch to support mode: the OK button sets the shared
 * EnvrionmentSettings.CurrentCustomerService flag, logs the switch and closes with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace CommonTools
{
    public partial class FrmSwitchOver : Form
    {
        public FrmSwitchOver()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 切换到客服模式
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            EnvrionmentSettings.CurrentCustomerService = true;
            LogHelper.WriteLog("切换到客服模式");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closes without touching the flag, so a dialog shown modally reports Cancel.
        /// </summary>
        private void lbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
