/*
 * Checks the dongle host IP dialog, the INI writer behind it and the FAQ window: the IP is taken
 * from the database connection string, checked for format, and saved into the TCPUDP section of
 * CliCfg.ini, with specific messages for host names and a missing file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CommonTools.Tests
{
    [Collection("Program")]
    public class DialogTests
    {
        /// <summary>
        /// CliCfg.ini is read and written in the program's startup folder.
        /// </summary>
        private static readonly string CliCfg = Path.Combine(Application.StartupPath, "CliCfg.ini");

        [Fact]
        public void DongleHostIpIsSavedIntoCliCfg()
        {
            // SearchList appears in two sections; only the one under [TCPUDP] may change, and the
            // other lines must keep their order.
            File.WriteAllLines(CliCfg, new[] { "[General]", "SearchList=keep", "[TCPUDP]", "SearchList=", "Port=3152" });
            string shown = null;
            Ui ui = new Ui().On<frmGetHostDogIP>(f =>
            {
                shown = Ui.Get<TextBox>(f, "txtSoftDogIP").Text;
                Ui.Click(f, "btnSave");
            }).Answer(DialogResult.OK);
            using (FrmMain main = Ui.Start("NetVersion"))
            {
                ui.Run(() => Ui.Click(main, "picGetSoftDogIP"));
            }
            Assert.Equal("127.0.0.1", shown);
            Assert.Equal(new[] { "保存加密狗IP成功" }, ui.Messages);
            Assert.Equal(new[] { "[General]", "SearchList=keep", "[TCPUDP]", "SearchList=127.0.0.1", "Port=3152" }, File.ReadAllLines(CliCfg));
        }

        [Fact]
        public void DongleHostIpRefusesHostNamesAndMissingCliCfg()
        {
            string config = Path.Combine(ProgramFolder.Output, "HsHotelDAL.dll.config");
            string saved = File.ReadAllText(config);
            File.WriteAllLines(CliCfg, new[] { "[TCPUDP]", "SearchList=" });
            Ui ui = new Ui().Answer(DialogResult.OK).Answer(DialogResult.OK);
            try
            {
                // A named-instance host name rather than an IP, so the first save must be refused
                // for its format.
                File.WriteAllText(config, saved.Replace("127.0.0.1,14330", "dbserver\\SQL2008"));
                using (frmGetHostDogIP form = new frmGetHostDogIP())
                {
                    form.Show();
                    Assert.Equal("dbserver", Ui.Get<TextBox>(form, "txtSoftDogIP").Text);
                    ui.Run(() =>
                    {
                        Ui.Click(form, "btnSave");
                        // With the file gone, the second save must report that CliCfg.ini is
                        // missing.
                        File.Delete(CliCfg);
                        Ui.Click(form, "btnSave");
                    });
                }
            }
            finally
            {
                // Restores the connection string and CliCfg.ini even on failure, since later tests
                // in the collection read them.
                File.WriteAllText(config, saved);
                File.WriteAllLines(CliCfg, new[] { "[TCPUDP]", "SearchList=" });
            }
            Assert.Equal(new[] { "IP地址格式错误，无法保存", "保存失败：请查看文件夹中是否含有“CliCfg.ini”文件" }, ui.Messages);
        }

        [Fact]
        public void IniWriteAddsMissingKeyToItsSectionAndMissingSectionAtTheEnd()
        {
            string file = Path.GetTempFileName();
            // The section is written in lower case and ends with a blank line: the new key must
            // land after Port inside it, so the section lookup ignores case, and the absent
            // [Server] section is appended at the end.
            File.WriteAllLines(file, new[] { "; dongle client", "[tcpudp]", "Port=3152", "", "[Other]", "Port=1" });
            CommonMethod.Write("TCPUDP", "SearchList", "127.0.0.1", file);
            CommonMethod.Write("Server", "Port", "3152", file);
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Equal(new[] { "; dongle client", "[tcpudp]", "Port=3152", "SearchList=127.0.0.1", "", "[Other]", "Port=1", "[Server]", "Port=3152" }, lines);
        }

        [Fact]
        public void FrequentlyAskedQuestionsPointAtTheToolsOwnFunctions()
        {
            // Each of the first four answers must name one of the tool's functions: getting the
            // dongle IP, executing SQL, resetting the 001 password and switching the software
            // version.
            string[] answers = new string[4];
            Ui ui = new Ui().On<FrmFrequentlyAskedQuestions>(f =>
            {
                ListBox questions = Ui.Get<ListBox>(f, "lstQuestions");
                for (int i = 0; i < answers.Length; i++)
                {
                    questions.SelectedIndex = i;
                    answers[i] = Ui.Get<TextBox>(f, "txtAnswer").Text;
                }
                Ui.Click(f, "lbReturn");
            });
            using (FrmMain main = Ui.Start("NetVersion"))
            {
                ui.Run(() => Ui.Click(main, "picRepairBug"));
            }
            Assert.Contains("获取加密狗IP", answers[0]);
            Assert.Contains("执行Sql", answers[1]);
            Assert.Contains("重置001密码", answers[2]);
            Assert.Contains("软件版本切换", answers[3]);
        }
    }
}
