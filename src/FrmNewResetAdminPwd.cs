/*
 * Resets the password of user 001 in dbo.HotelUsers once the dynamic password matches
 * CommonMethod.GetResetAdminPwd. Both boxes must be filled. The update runs with parameters
 * through SqlHelper on the connection string from GetHsHotelDBConfig, and any exception is shown
 * and logged while the form stays open for another try.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CommonTools
{
    public partial class FrmNewResetAdminPwd : Form
    {
        public FrmNewResetAdminPwd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 凭动态密码重置001管理员密码
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDynamicPwd.Text) || string.IsNullOrEmpty(txtNewPwd.Text))
            {
                MessageBox.Show("请输入动态密码和新密码。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // 动态密码锁 shows the code of the current or, until its next refresh, the previous 10-minute window.
            DateTime now = DateTime.Now;
            // A code for slot k passes during slots k and k+1, so it stays valid for ten to twenty
            // minutes. At 00:05 the second check uses 23:55 on the previous date, which is slot
            // 143.
            if (txtDynamicPwd.Text != CommonMethod.GetResetAdminPwd(now) && txtDynamicPwd.Text != CommonMethod.GetResetAdminPwd(now.AddMinutes(-10)))
            {
                MessageBox.Show("动态密码错误，请向客服获取动态密码。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                SqlHelper.ExecuteNonQuery(CommonMethod.GetHsHotelDBConfig(),
                    "UPDATE dbo.HotelUsers SET Password = @Password WHERE UserCode = @UserCode",
                    new SqlParameter("@Password", SqlDbType.NVarChar, 50) { Value = txtNewPwd.Text },
                    new SqlParameter("@UserCode", SqlDbType.NVarChar, 20) { Value = "001" });
                // The log entry and the success message come only after the update returns without
                // an exception.
                LogHelper.WriteLog("重置001密码");
                MessageBox.Show("重置001密码成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LogHelper.WriteLog("重置001密码出错：" + ex.Message);
            }
        }

        private void lbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
