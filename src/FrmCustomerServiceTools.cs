/*
 * Opens FrmExecuteSql modally and disposes it once it closes, following the same steps as the Sql
 * button of FrmCommonSystemTools but without a version switch; the return label closes this
 * dialog.
 */
using System;
using System.Windows.Forms;

namespace CommonTools
{
    public partial class FrmCustomerServiceTools : Form
    {
        public FrmCustomerServiceTools()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 执行Sql（客服模式下可编辑Sql文本）
        /// </summary>
        private void btnExecuteSql_Click(object sender, EventArgs e)
        {
            FrmExecuteSql frmExecuteSql = new FrmExecuteSql();
            frmExecuteSql.ShowDialog(this);
            frmExecuteSql.Dispose();
        }

        private void lbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
