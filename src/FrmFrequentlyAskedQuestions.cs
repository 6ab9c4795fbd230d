/*
 * Shows the answer for the question picked in lstQuestions, using the list's selected index to
 * look it up in answers.
 */
using System;
using System.Windows.Forms;

namespace CommonTools
{
    public partial class FrmFrequentlyAskedQuestions : Form
    {
        /// <summary>
        /// 常见问题及解决办法，与 lstQuestions 中的问题一一对应
        /// </summary>
        private readonly string[] answers = new string[] {
            "网络版的加密狗插在数据库服务器上。请在本工具中点击“获取加密狗IP”，确认显示的IP后点击“保存”，然后重新打开软件。",
            "请到“软件常用工具”中点击“执行Sql”，选择与软件版本对应的升级脚本后点击“执行”，完成后重新打开软件。",
            "请联系客服获取动态密码，然后在本工具中点击“重置001密码”，输入动态密码和新密码。",
            "请到“软件常用工具”中点击“软件版本切换”，选择正确的版本后点击“保存”。"
        };

        public FrmFrequentlyAskedQuestions()
        {
            InitializeComponent();
        }

        private void lstQuestions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared; the check keeps the previous
            // answer showing instead of indexing out of range.
            if (lstQuestions.SelectedIndex >= 0)
            {
                txtAnswer.Text = answers[lstQuestions.SelectedIndex];
            }
        }

        private void lbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
