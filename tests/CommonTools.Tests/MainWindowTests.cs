/*
 * Checks FrmMain's startup and its mode switches: the edition, database and software version
 * labels, the UpdateAuto.exe replacement and log tidying done at start, support mode with its
 * dynamic password, and the edition switch that shows or hides the dongle panel and repacks the
 * visible panels into evenly spaced slots.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CommonTools.Tests
{
    [Collection("Program")]
    public class MainWindowTests
    {
        /// <summary>
        /// The config whose connection string decides whether the database version is shown.
        /// </summary>
        private static readonly string Config = Path.Combine(ProgramFolder.Output, "HsHotelDAL.dll.config");

        [Fact]
        public void StartShowsEditionAndVersionsAndTidiesTheProgramFolder()
        {
            // A downloaded UpdateAuto.exe holding "new" and an installed one holding "old": after
            // start the installed copy must read "new" and the download be gone, as
            // MainUpdate.Init does.
            string download = Path.Combine(ProgramFolder.Output, "Update", "UpdateAuto.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(download));
            File.WriteAllText(download, "new");
            File.WriteAllText(Path.Combine(ProgramFolder.Output, "UpdateAuto.exe"), "old");
            CommonMethod.SetVersion("NetVersion");
            using (FrmMain main = new FrmMain())
            {
                // The test host's base folder has no trailing separator, so take the folder as FrmMain builds it.
                string logs = Ui.Get<string>(main, "pathToolsLog").Replace('\\', Path.DirectorySeparatorChar);
                Directory.CreateDirectory(logs);
                // Of these two logs only the date-named one may survive the startup tidy.
                File.WriteAllText(Path.Combine(logs, "Logs-unplugged.txt"), "old");
                File.WriteAllText(Path.Combine(logs, "2000-01-01.txt"), "kept");
                main.Show();
                Assert.Equal("网络版", Ui.Get<Label>(main, "lbVersion").Text);
                Assert.Equal("数据库版本：1.0.0.0", Ui.Get<Label>(main, "lbDatabaseVersion").Text);
                Assert.Equal("软件版本：" + typeof(FrmMain).Assembly.GetName().Version, Ui.Get<Label>(main, "lbSoftWareVersion").Text);
                Assert.Equal(new[] { Path.Combine(logs, "2000-01-01.txt") }, Directory.GetFiles(logs));
            }
            // Startup logs the server database version into today's yyyy-MM-dd file in ToolLogs,
            // the file LogHelper.WriteLog writes to.
            Assert.Contains("服务端数据库版本：1.0.0.0", File.ReadAllText(Path.Combine(ProgramFolder.Output, "ToolLogs", DateTime.Now.ToString("yyyy-MM-dd") + ".txt")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(ProgramFolder.Output, "UpdateAuto.exe")));
            Assert.False(File.Exists(download));
        }

        [Fact]
        public void StartWithoutConnectionStringHidesTheDatabaseVersionButShowsTheSoftwareVersion()
        {
            string saved = File.ReadAllText(Config);
            try
            {
                // A config with no connection string: the database version label must be hidden
                // while the software version still shows.
                File.WriteAllText(Config, "<configuration><appSettings><add key=\"Version\" value=\"NetVersion\" /></appSettings></configuration>");
                using (FrmMain main = Ui.Start("SingleVersion"))
                {
                    Assert.Equal("单机版", Ui.Get<Label>(main, "lbVersion").Text);
                    Assert.False(Ui.Get<Label>(main, "lbDatabaseVersion").Visible);
                    Assert.Equal("软件版本：" + typeof(FrmMain).Assembly.GetName().Version, Ui.Get<Label>(main, "lbSoftWareVersion").Text);
                }
            }
            finally
            {
                File.WriteAllText(Config, saved);
            }
        }

        [Fact]
        public void SupportModeShowsDynamicPasswordAndOpensSupportTools()
        {
            // Starts outside support mode so the first switch is checked from a known state.
            EnvrionmentSettings.CurrentCustomerService = false;
            using (FrmMain main = Ui.Start("NetVersion"))
            {
                // Leaving through the return label must keep support mode off and its panel
                // hidden.
                new Ui().On<FrmSwitchOver>(f => Ui.Click(f, "lbReturn")).Run(() => Ui.Click(main, "tsmSwitchover"));
                Assert.False(EnvrionmentSettings.CurrentCustomerService);
                Assert.False(Ui.Get<Panel>(main, "panelCustomerService").Visible);

                new Ui().On<FrmSwitchOver>(f => Ui.Click(f, "btnOK")).Run(() => Ui.Click(main, "tsmSwitchover"));
                Assert.True(EnvrionmentSettings.CurrentCustomerService);
                Assert.True(Ui.Get<Panel>(main, "panelCustomerService").Visible);
                Assert.True(Ui.Get<Label>(main, "lbCodedLock").Visible);
                // The coded-lock label shows the current dynamic password, the same value the
                // reset-password dialog accepts.
                Assert.Equal("动态密码锁：" + CommonMethod.GetResetAdminPwd(), Ui.Get<Label>(main, "lbCodedLock").Text);

                bool editable = false;
                // In support mode the SQL dialog offers the edit checkbox.
                new Ui().On<FrmCustomerServiceTools>(f => Ui.Click(f, "btnExecuteSql"))
                    .On<FrmExecuteSql>(f => { editable = Ui.Get<CheckBox>(f, "cbEditSql").Visible; f.Close(); })
                    .On<FrmCustomerServiceTools>(f => Ui.Click(f, "lbReturn"))
                    .Run(() => Ui.Click(main, "picCustomerService"));
                Assert.True(editable);
            }
            // Clears the flag the OK click set, so later tests start outside support mode.
            EnvrionmentSettings.CurrentCustomerService = false;
        }

        [Fact]
        public void EditionSwitchSavesTheEditionItAsksAboutAndKeepsPanelsInConsecutiveSlots()
        {
            using (FrmMain main = Ui.Start("SingleVersion"))
            {
                // Support mode is turned on first, which is why panelCustomerService fills the
                // last slot in both layouts.
                new Ui().On<FrmSwitchOver>(f => Ui.Click(f, "btnOK")).Run(() => Ui.Click(main, "tsmSwitchover"));
                string[] single = { "panelReSetPwd", "panelRepairBug", "panelCommonTools", "panelCustomerService" };
                string[] network = { "panelGetHostDogIP", "panelReSetPwd", "panelRepairBug", "panelCommonTools", "panelCustomerService" };
                AssertSlots(main, single);

                // Saving the network edition stores NetVersion, relabels the form and puts
                // panelGetHostDogIP in slot 0, moving each other panel one slot right.
                SwitchEdition(main, "cbNetVersion", DialogResult.OK);
                Assert.Equal("NetVersion", CommonMethod.GetVersion());
                Assert.Equal("网络版", Ui.Get<Label>(main, "lbVersion").Text);
                AssertSlots(main, network);

                // Cancelling the prompt must leave both the stored edition and the layout
                // unchanged.
                SwitchEdition(main, "cbSingleVersion", DialogResult.Cancel);
                Assert.Equal("NetVersion", CommonMethod.GetVersion());
                AssertSlots(main, network);

                // 单机版 checked and cleared again: the edition saved is still the one the prompt names.
                Assert.Equal(new[] { "您确定要将“网络版”改成“单机版”吗？" }, SwitchEdition(main, "cbSingleVersion", DialogResult.OK, true));
                Assert.Equal("SingleVersion", CommonMethod.GetVersion());
                Assert.Equal("单机版", Ui.Get<Label>(main, "lbVersion").Text);
                Assert.False(Ui.Get<Panel>(main, "panelGetHostDogIP").Visible);
                AssertSlots(main, single);
            }
            // Undoes the support mode switched on above before the second start.
            EnvrionmentSettings.CurrentCustomerService = false;

            // 网络版 at start, the config set to 单机版 outside the program, then 网络版 again: the panels are already in place.
            using (FrmMain main = Ui.Start("NetVersion"))
            {
                // The stored edition is changed behind the running form; switching back to network
                // must still give four consecutive slots, without panelCustomerService since
                // support mode is now off.
                CommonMethod.SetVersion("SingleVersion");
                SwitchEdition(main, "cbNetVersion", DialogResult.OK);
                AssertSlots(main, new[] { "panelGetHostDogIP", "panelReSetPwd", "panelRepairBug", "panelCommonTools" });
            }
        }

        /// <summary>
        /// Opens the edition dialog through the common tools, ticks box, passes answer for the
        /// confirmation prompt and returns the messages shown; with clearAgain the box is ticked
        /// and then cleared before saving.
        /// </summary>
        private static List<string> SwitchEdition(FrmMain main, string box, DialogResult answer, bool clearAgain = false)
        {
            Ui ui = new Ui().On<FrmCommonSystemTools>(f => Ui.Click(f, "btnModifiVersion"))
                .On<FrmModifiVersion>(f =>
                {
                    Ui.Get<CheckBox>(f, box).Checked = true;
                    // Ticked first so that clearAgain makes a real change from checked to cleared;
                    // without it the box simply stays checked.
                    Ui.Get<CheckBox>(f, box).Checked = !clearAgain;
                    Ui.Click(f, "btnSave");
                })
                .Answer(answer)
                .On<FrmCommonSystemTools>(f => Ui.Click(f, "lbReturn"));
            ui.Run(() => Ui.Click(main, "picCommonTools"));
            return ui.Messages;
        }

        private static void AssertSlots(FrmMain main, string[] panels)
        {
            // The designer's slots are 99 px apart from x = 10, scaled with the form's font.
            SizeF scale = new SizeF(main.CurrentAutoScaleDimensions.Width / 6F, main.CurrentAutoScaleDimensions.Height / 12F);
            for (int i = 0; i < panels.Length; i++)
            {
                Panel panel = Ui.Get<Panel>(main, panels[i]);
                Assert.True(panel.Visible, panels[i]);
                // Slot i sits at x = (10 + 99 × i) scaled, allowing one pixel either way for
                // rounding: at scale 1 the slots are 10, 109, 208, 307 and 406; at a width ratio
                // of 7/6 slot 1 is 127, with 126 to 128 accepted.
                Assert.InRange(panel.Location.X, (int)((10 + 99 * i) * scale.Width) - 1, (int)((10 + 99 * i) * scale.Width) + 1);
                // Every slot shares the scaled y of 10, rounded to the nearest pixel.
                Assert.Equal((int)Math.Round(10 * scale.Height), panel.Location.Y);
            }
        }
    }
}
