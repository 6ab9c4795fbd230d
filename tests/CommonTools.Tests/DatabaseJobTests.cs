/*
 * Drives the database tools end to end through the program's forms: running a dropped .sql script
 * from the common tools and from support mode, refusing missing, non-SQL or failing scripts, and
 * resetting user 001's password with a dynamic password. Each test makes its own temp files and
 * uniquely named tables, then checks the expected message texts and the resulting rows in the
 * database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CommonTools.Tests
{
    /// <summary>
    /// Members of one xUnit collection run one at a time; these tests share static settings, config
    /// files and the database with the other classes marked the same way.
    /// </summary>
    [Collection("Program")]
    public class DatabaseJobTests
    {
        private static string SqlFile(string name, string text, Encoding encoding)
        {
            // The name is appended after a 32-digit GUID, so it also sets the extension, for
            // example a GUID followed by 升级.sql.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + name);
            File.WriteAllText(path, text, encoding);
            return path;
        }

        private static string Password001()
        {
            // Reads the stored password of user 001 so tests can compare it before and after a
            // reset.
            return (string)Ui.Scalar("SELECT Password FROM dbo.HotelUsers WHERE UserCode = @UserCode", new SqlParameter("@UserCode", "001"));
        }

        [Fact]
        public void SqlFileFromCommonToolsRunsAllItsStatements()
        {
            string table = "dbo.Upgrade" + Guid.NewGuid().ToString("N");
            // The separators vary in case and padding ("go", "  GO  ") with a blank line between;
            // the count of 2 checked below requires both INSERTs to run after them.
            string text = "CREATE TABLE " + table + " (Name NVARCHAR(20))\r\ngo\r\n\r\n  GO  \r\nINSERT INTO " + table +
                " VALUES ('升级');\r\nINSERT INTO " + table + " VALUES (N'完成')\r\nGO\r\n";
            // Written as UTF-8 with a byte order mark, yet the box must show exactly text, without
            // the mark.
            string file = SqlFile("升级.sql", text, new UTF8Encoding(true));
            string shown = null;
            FrmExecuteSql dialog = null;
            Ui ui = new Ui().On<FrmCommonSystemTools>(f => Ui.Click(f, "btnExecuteSql"))
                .On<FrmExecuteSql>(f =>
                {
                    dialog = f;
                    Ui.Drop(f, file);
                    shown = Ui.Get<TextBox>(f, "txtExecuteSql").Text;
                    Ui.Click(f, "btnExecute");
                })
                .Answer(DialogResult.OK)
                .On<FrmExecuteSql>(f => Ui.Click(f, "lbReturn"))
                .On<FrmCommonSystemTools>(f => Ui.Click(f, "lbReturn"));
            using (FrmMain main = Ui.Start("NetVersion"))
            {
                ui.Run(() => Ui.Click(main, "picCommonTools"));
                // The execute dialog must be disposed once its return label has closed it.
                Assert.True(dialog.IsDisposed);
            }
            File.Delete(file);
            Assert.Equal(new[] { "Sql语句执行完成。" }, ui.Messages);
            Assert.Equal(text, shown);
            Assert.Equal(2L, Ui.Scalar("SELECT COUNT(*) FROM " + table));
            // The row other than '升级' must read '完成', so the N-prefixed Chinese literal
            // round-trips.
            Assert.Equal("完成", Ui.Scalar("SELECT Name FROM " + table + " WHERE Name <> @Name", new SqlParameter("@Name", "升级")));
        }

        [Fact]
        public void SupportModeRunsTheSqlAsEditedInTheBox()
        {
            string edited = "编辑" + Guid.NewGuid().ToString("N");
            // The file sets UserName to '文件', but the assertion below expects the edited text, so
            // the box's contents, not the file's, must be what runs.
            string file = SqlFile(".sql", "UPDATE dbo.HotelUsers SET UserName = N'文件' WHERE UserCode = '001'\r\nGO\r\n", Encoding.UTF8);
            FrmExecuteSql dialog = null;
            // Confirming FrmSwitchOver turns on support mode, after which picCustomerService leads
            // to FrmCustomerServiceTools.
            Ui ui = new Ui().On<FrmSwitchOver>(f => Ui.Click(f, "btnOK"))
                .On<FrmCustomerServiceTools>(f => Ui.Click(f, "btnExecuteSql"))
                .On<FrmExecuteSql>(f =>
                {
                    dialog = f;
                    Ui.Drop(f, file);
                    Ui.Get<CheckBox>(f, "cbEditSql").Checked = true;
                    Ui.Get<TextBox>(f, "txtExecuteSql").Text = "UPDATE dbo.HotelUsers SET UserName = N'" + edited + "' WHERE UserCode = '001'\r\nGO";
                    Ui.Click(f, "btnExecute");
                })
                .Answer(DialogResult.OK)
                .On<FrmExecuteSql>(f => Ui.Click(f, "lbReturn"))
                .On<FrmCustomerServiceTools>(f => Ui.Click(f, "lbReturn"));
            using (FrmMain main = Ui.Start("NetVersion"))
            {
                ui.Run(() =>
                {
                    Ui.Click(main, "tsmSwitchover");
                    Ui.Click(main, "picCustomerService");
                });
                Assert.True(dialog.IsDisposed);
            }
            // Reset because the OK click above set the shared flag, which would otherwise leave
            // later tests in support mode.
            EnvrionmentSettings.CurrentCustomerService = false;
            File.Delete(file);
            Assert.Equal(new[] { "Sql语句执行完成。" }, ui.Messages);
            Assert.Equal(edited, Ui.Scalar("SELECT UserName FROM dbo.HotelUsers WHERE UserCode = @UserCode", new SqlParameter("@UserCode", "001")));
        }

        [Fact]
        public void SqlFileIsRefusedWhenMissingNotSqlOrFailing()
        {
            string table = "dbo.Partial" + Guid.NewGuid().ToString("N");
            // Three batches with bare newline line ends; the third inserts into a table that does
            // not exist, and the table made by the first must be absent afterwards.
            string failing = SqlFile(".sql", "CREATE TABLE " + table + " (Id INT)\nGO\nINSERT INTO " + table +
                " VALUES (1)\nGO\nINSERT INTO dbo.Missing VALUES (1)\nGO\n", Encoding.Default);
            string notSql = SqlFile(".txt", "SELECT 1", Encoding.Default);
            // One OK for each of the three messages expected below.
            Ui ui = new Ui().Answer(DialogResult.OK).Answer(DialogResult.OK).Answer(DialogResult.OK);
            using (FrmExecuteSql form = new FrmExecuteSql())
            {
                ui.Run(() =>
                {
                    // The messages arrive in this order: executing with no file, dropping a .txt
                    // file, then executing the failing script; dropping the .sql file itself
                    // raises none.
                    Ui.Click(form, "btnExecute");
                    Ui.Drop(form, notSql);
                    Ui.Drop(form, failing);
                    Ui.Click(form, "btnExecute");
                });
            }
            File.Delete(failing);
            File.Delete(notSql);
            Assert.Equal("请检查选择的Sql文件是否存在问题。", ui.Messages[0]);
            Assert.Equal("仅支持后缀名为SQL的文件。例：好食好客升级.sql", ui.Messages[1]);
            Assert.Contains("no such table: dbo.Missing", ui.Messages[2]);
            // Querying the table created by the first batch must fail, showing that none of the
            // script's batches were kept.
            SqlException ex = Assert.Throws<SqlException>(() => Ui.Scalar("SELECT COUNT(*) FROM " + table));
            Assert.Contains("no such table", ex.Message);
        }

        /// <summary>
        /// Dynamic passwords from now and from ten minutes ago must both be accepted; the next test
        /// expects one from twenty minutes ago to be refused.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(-10)]
        public void ResetPasswordWithCurrentOrPreviousDynamicPasswordSetsUser001Password(int minutes)
        {
            string password = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            FrmNewResetAdminPwd dialog = null;
            Ui ui = new Ui().On<FrmNewResetAdminPwd>(f =>
            {
                dialog = f;
                Ui.Get<TextBox>(f, "txtDynamicPwd").Text = CommonMethod.GetResetAdminPwd(DateTime.Now.AddMinutes(minutes));
                Ui.Get<TextBox>(f, "txtNewPwd").Text = password;
                Ui.Click(f, "btnReset");
            }).Answer(DialogResult.OK);
            using (FrmMain main = Ui.Start("NetVersion"))
            {
                ui.Run(() => Ui.Click(main, "picResetPwd"));
                Assert.True(dialog.IsDisposed);
            }
            Assert.Equal(new[] { "重置001密码成功。" }, ui.Messages);
            Assert.Equal(password, Password001());
        }

        [Fact]
        public void ResetPasswordRefusesEmptyFieldsAndWrongOrTwoWindowsOldDynamicPassword()
        {
            string before = Password001();
            // Shifts the current code by one while keeping six digits, so it can never match:
            // "004321" gives "004322" and "999999" wraps to "000000".
            string wrong = ((int.Parse(CommonMethod.GetResetAdminPwd()) + 1) % 1000000).ToString("D6");
            Ui ui = new Ui().Answer(DialogResult.OK).Answer(DialogResult.OK).Answer(DialogResult.OK);
            using (FrmNewResetAdminPwd form = new FrmNewResetAdminPwd())
            {
                Ui.Get<TextBox>(form, "txtNewPwd").Text = "changed";
                ui.Run(() =>
                {
                    // The dynamic-password box is still empty here, which yields the first
                    // message.
                    Ui.Click(form, "btnReset");
                    Ui.Get<TextBox>(form, "txtDynamicPwd").Text = wrong;
                    Ui.Click(form, "btnReset");
                    Ui.Get<TextBox>(form, "txtDynamicPwd").Text = CommonMethod.GetResetAdminPwd(DateTime.Now.AddMinutes(-20));
                    Ui.Click(form, "btnReset");
                });
            }
            Assert.Equal(new[] { "请输入动态密码和新密码。", "动态密码错误，请向客服获取动态密码。", "动态密码错误，请向客服获取动态密码。" }, ui.Messages);
            // After three refusals the stored password is unchanged.
            Assert.Equal(before, Password001());
        }
    }
}
