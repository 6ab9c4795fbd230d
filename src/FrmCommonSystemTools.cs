/*
 * Offers two tools from one dialog: FrmExecuteSql for running Sql and FrmModifiVersion for
 * switching the version code. The caller may set mdisPlayVersion, which is invoked only after the
 * user confirms a switch with OK.
 */
using System;
using System.Windows.Forms;

namespace CommonTools
{
    public partial class FrmCommonSystemTools : Form
    {
        /// <summary>
        /// 软件版本切换后通知主窗体重新排列功能按钮
        /// </summary>
        public delegate void DisPlayVersion();
        public DisPlayVersion mdisPlayVersion;

        public FrmCommonSystemTools(FrmMain main)
        {
            InitializeComponent();
            this.Owner = main;
        }

        /// <summary>
        /// 执行Sql
        /// </summary>
        private void btnExecuteSql_Click(object sender, EventArgs e)
        {
            FrmExecuteSql frmExecuteSql = new FrmExecuteSql();
            frmExecuteSql.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            frmExecuteSql.Dispose();
        }

        /// <summary>
        /// 软件版本切换
        /// </summary>
        private void btnModifiVersion_Click(object sender, EventArgs e)
        {
            FrmModifiVersion frmModifiVersion = new FrmModifiVersion();
            if (frmModifiVersion.ShowDialog(this) == DialogResult.OK && mdisPlayVersion != null)
            {
                mdisPlayVersion();
            }
        }

        private void lbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
