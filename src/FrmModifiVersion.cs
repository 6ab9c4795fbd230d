/*
 * Lets the user switch the software edition between single-machine, network and trial. Load reads
 * CommonMethod.SoftVersion into OldVersion and checks the matching box. The three boxes share one
 * CheckedChanged handler, which keeps at most one box checked and records that box's text in
 * NowVersion. Save compares NowVersion with OldVersion, asks for confirmation, passes an edition
 * key to CommonMethod.SetVersion and logs the switch.
 */
using System;
using System.Windows.Forms;

namespace CommonTools
{
    public partial class FrmModifiVersion : Form
    {
        private void FrmModifiVersion_Load(object sender, EventArgs e)
        {
            // Each Checked = true below fires cbTrialVersion_CheckedChanged, so NowVersion already
            // holds the checked box's text when Load ends. For example, "单机版" gives NowVersion
            // "单机版", while "单机试用版" and "网络试用版" both give "试用版". A value that matches no case
            // checks no box and leaves NowVersion empty.
            OldVersion = CommonMethod.SoftVersion;
            this.lbVersion.Text = "软件当前版本：" + CommonMethod.SoftVersion;
            switch (CommonMethod.SoftVersion)
            {
                case "单机版":
                    this.cbSingleVersion.Checked = true;
                    this.cbTrialVersion.Checked = false;
                    this.cbNetVersion.Checked = false;
                    break;
                case "单机试用版":
                    this.cbTrialVersion.Checked = true;
                    this.cbSingleVersion.Checked = false;
                    this.cbNetVersion.Checked = false;
                    break;
                case "网络版":
                    this.cbTrialVersion.Checked = false;
                    this.cbNetVersion.Checked = true;
                    this.cbSingleVersion.Checked = false;
                    break;
                case "网络试用版":
                    this.cbTrialVersion.Checked = true;
                    this.cbSingleVersion.Checked = false;
                    this.cbNetVersion.Checked = false;
                    break;
            }
        }

        /// <summary>
        /// OldVersion is the edition read at load. NowVersion is the Text of the box most recently
        /// checked and stays empty until a box is checked.
        /// </summary>
        private string OldVersion = string.Empty;
        private string NowVersion = string.Empty;

        public FrmModifiVersion()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // When no box was ever checked, or the edition equals the one read at load, the
                // form closes with no prompt and no save, and DialogResult is not set to OK.
                if (string.IsNullOrEmpty(NowVersion) || this.OldVersion == NowVersion)
                {
                    this.Close();
                    return;
                }

                // The form closes whether this prompt is confirmed or cancelled; DialogResult is
                // OK only when the edition was switched.
                if (MessageBox.Show("您确定要将“" + this.OldVersion + "”改成“" + this.NowVersion + "”吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Saves the edition the prompt asked about: 试用版 saves "NetTrialVersion".
                    if (this.NowVersion == "单机版")
                    {
                        CommonMethod.SetVersion("SingleVersion");
                    }
                    else if (this.NowVersion == "网络版")
                    {
                        CommonMethod.SetVersion("NetVersion");
                    }
                    else
                    {
                        CommonMethod.SetVersion("NetTrialVersion");
                    }
                    LogHelper.WriteLog("软件版本切换：[" + this.OldVersion + "] 切换为 [" + this.NowVersion + "]");
                    this.DialogResult = DialogResult.OK;
                }
                this.Close();
            }
            catch (Exception ex)
            {
                // A failure in SetVersion or in logging is reported, and the form stays open so
                // the user can retry or close it.
                LogHelper.WriteLog("切换版本出错：" + ex.Message);
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void lbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by all three boxes and dispatched on their Text, so renaming a box changes what
        /// it does. Checking one clears the other two. The re-entrant calls this causes see Checked
        /// false and do nothing. Unchecking leaves NowVersion unchanged, so with all boxes clear the
        /// last box checked is the edition that is saved.
        /// </summary>
        private void cbTrialVersion_CheckedChanged(object sender, EventArgs e)
        {
            // The cast assumes the sender is one of the three CheckBox controls wired to this
            // handler in InitializeComponent.
            CheckBox ckBox = (CheckBox)sender;
            switch (ckBox.Text)
            {
                case "试用版":
                    if (ckBox.Checked)
                    {
                        this.cbSingleVersion.Checked = false;
                        this.cbNetVersion.Checked = false;
                        this.NowVersion = "试用版";
                    }
                    break;
                case "单机版":
                    if (ckBox.Checked)
                    {
                        this.cbTrialVersion.Checked = false;
                        this.cbNetVersion.Checked = false;
                        this.NowVersion = "单机版";
                    }
                    break;
                case "网络版":
                    if (ckBox.Checked)
                    {
                        this.cbTrialVersion.Checked = false;
                        this.cbSingleVersion.Checked = false;
                        this.NowVersion = "网络版";
                    }
                    break;
                default:
                    // Reached only for a box whose Text matches no case. Checking the trial box
                    // re-enters this handler as "试用版", which clears the other two boxes and sets
                    // NowVersion to "试用版".
                    this.cbTrialVersion.Checked = true;
                    this.cbSingleVersion.Checked = false;
                    this.cbNetVersion.Checked = false;
                    break;
            }
        }

        private void FrmModifiVersion_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

    }
}
