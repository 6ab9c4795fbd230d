using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CommonTools.Tests
{
    /// <summary>
    /// The forms read HsHotelDAL.dll.config and CliCfg.ini from Application.StartupPath, which
    /// under the test host is the host's own folder: copy them there for the run and remove them
    /// after. The database stand-in must be running on the port of the config (see README).
    /// </summary>
    public sealed class ProgramFolder : IDisposable
    {
        private static readonly string[] Files = { "HsHotelDAL.dll.config", "CliCfg.ini" };
        public static string Output { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        public ProgramFolder()
        {
            foreach (string file in Files)
            {
                File.Copy(Path.Combine(Output, file), Path.Combine(Application.StartupPath, file), true);
            }
        }

        public void Dispose()
        {
            if (Path.GetFullPath(Application.StartupPath).TrimEnd('/') != Path.GetFullPath(Output).TrimEnd('/'))
            {
                foreach (string file in Files)
                {
                    File.Delete(Path.Combine(Application.StartupPath, file));
                }
            }
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFolder>
    {
    }

    /// <summary>
    /// Drives the forms as a user would: clicks through the controls' own Click events and
    /// answers the modal dialogs that open, each step waiting until a form of its type is the
    /// newest one shown. Message box texts are collected.
    /// </summary>
    internal sealed class Ui
    {
        private readonly List<Tuple<Func<Form, bool>, Action<Form>>> steps = new List<Tuple<Func<Form, bool>, Action<Form>>>();
        public readonly List<string> Messages = new List<string>();

        /// <summary>Opens the main window as the program starts it, in the given edition.</summary>
        public static FrmMain Start(string edition)
        {
            CommonMethod.SetVersion(edition);
            FrmMain main = new FrmMain();
            main.Show();
            return main;
        }

        /// <summary>Drops a file onto the SQL text box, as Explorer does.</summary>
        public static void Drop(FrmExecuteSql form, string file)
        {
            DragEventArgs drag = new DragEventArgs(new DataObject("FileNameW", new string[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            typeof(Control).GetMethod("OnDragEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<TextBox>(form, "txtExecuteSql"), new object[] { drag });
            Assert.Equal(DragDropEffects.Copy, drag.Effect);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<TextBox>(form, "txtExecuteSql"), new object[] { drag });
        }

        public static object Scalar(string sql, params System.Data.SqlClient.SqlParameter[] parameters)
        {
            return SqlHelper.ExecuteScalar(CommonMethod.GetHsHotelDBConfig(), System.Data.CommandType.Text, sql, parameters);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Raises the control's Click event, so the handler the designer wired runs.</summary>
        public static void Click(object owner, string control)
        {
            object target = Get<object>(owner, control);
            if (target is ToolStripItem)
            {
                ((ToolStripItem)target).PerformClick();
                return;
            }
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { EventArgs.Empty });
        }

        public Ui On<T>(Action<T> act) where T : Form
        {
            steps.Add(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f is T, f => act((T)f)));
            return this;
        }

        public Ui Answer(DialogResult answer)
        {
            steps.Add(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                Messages.Add(Get<string>(f, "msgbox_text"));
                f.DialogResult = answer;
            }));
            return this;
        }

        /// <summary>Runs the action; a dialog left unanswered after 30 s is cancelled and fails the test.</summary>
        public void Run(Action action)
        {
            Stopwatch watch = Stopwatch.StartNew();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (top == null)
                    {
                        return;
                    }
                    if (steps.Count > 0 && steps[0].Item1(top))
                    {
                        Action<Form> act = steps[0].Item2;
                        steps.RemoveAt(0);
                        top.BeginInvoke((Action)(() => act(top)));
                    }
                    else if (watch.Elapsed > TimeSpan.FromSeconds(30))
                    {
                        top.DialogResult = DialogResult.Abort;
                    }
                };
                timer.Start();
                action();
            }
            Assert.Empty(steps);
        }
    }
}
