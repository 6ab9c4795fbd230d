using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.IO;

namespace CommonTools
{
    public partial class FrmExecuteSql : Form
    {
        /// <summary>
        /// Filled only when Execute is clicked, from CommonMethod.GetHsHotelDBConfig, so each run
        /// picks up the current config.
        /// </summary>
        private string strConn = string.Empty;

        /// <summary>
        /// mSqlStatement is the file text shown in txtExecuteSql. mArrList is the statement list
        /// that btnExecute_Click runs; with cbEditSql checked it is split again from the box.
        /// </summary>
        private string mSqlStatement = string.Empty;
        private ArrayList mArrList = new ArrayList();

        #region 构造函数
        public FrmExecuteSql()
        {
            InitializeComponent();
        }
        #endregion

        private void FrmExecuteSql_Load(object sender, EventArgs e)
        {
            // The edit checkbox is hidden in the designer and the box starts read-only, so only
            // customer-service mode can unlock editing.
            if (EnvrionmentSettings.CurrentCustomerService)
            {
                cbEditSql.Visible = true;
            }
        }

        /// <summary>
        /// 拖拽文件：only a drag that carries file names may be dropped; plain text is refused.
        /// </summary>
        private void txtExecuteSql_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent("FileNameW") ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// 拖拽文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtExecuteSql_DragDrop(object sender, DragEventArgs e)
        {
            string fileName = string.Empty;
            string extension = string.Empty;
            try
            {
                // With several dropped files only the first is used.
                Array array = (Array)e.Data.GetData("FileNameW", true);
                fileName = array.GetValue(0).ToString();
                // The suffix is the file name's last one: "升级.v2.sql" gives ".sql", a name with no '.' gives "".
                extension = Path.GetExtension(fileName);
                if (!extension.ToLower().Contains("sql"))
                {
                    MessageBox.Show("仅支持后缀名为SQL的文件。例：好食好客升级.sql", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.txtFilePath.Text = fileName;
                // Replaces any previously loaded list and text.
                mArrList = CommonMethod.GetSqlFile(fileName, out mSqlStatement);
                this.txtExecuteSql.Text = mSqlStatement;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("执行Sql出错：" + ex.Message);
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 查询文件所在路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindFilePath_Click(object sender, EventArgs e)
        {
            string filePath = string.Empty;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = "D:\\Patch";
            dialog.Filter = "sql files (*.sql)|*.sql";
            dialog.FilterIndex = 1;
            // Puts the process working directory back after the dialog closes.
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                filePath = dialog.FileName;
                this.txtFilePath.Text = filePath;
                mArrList = CommonMethod.GetSqlFile(filePath, out mSqlStatement);
                this.txtExecuteSql.Text = mSqlStatement;
            }
            dialog.Dispose();
        }

        /// <summary>
        /// 执行Sql
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            if (this.cbEditSql.Checked)
            {
                mArrList = CommonMethod.SplitSql(this.txtExecuteSql.Text);
            }
            // Empty when no file has been loaded, the file produced no statements or the edited
            // box holds none.
            if (mArrList.Count <= 0)
            {
                MessageBox.Show("请检查选择的Sql文件是否存在问题。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                //联接服务器的连接字符串
                string currPath = Application.StartupPath + "\\HsHotelDAL.dll.config";
                //判断文件是否存在
                if (!File.Exists(currPath))
                {
                    MessageBox.Show("未能找到HsHotelDAL.dll.config文件，请将此文件放到好食好客安装目录下，然后再次运行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                strConn = CommonMethod.GetHsHotelDBConfig();
                //执行sql语句【批量更新】
                SqlHelper.ExecuteCommand(mArrList, strConn);
                MessageBox.Show("Sql语句执行完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LogHelper.WriteLog("执行Sql出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 返回上一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbEditSql_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked means read-only again.
            this.txtExecuteSql.ReadOnly = !this.cbEditSql.Checked;
        }
    }
}
