/*
 * Drives the result pages end to end. Two manikin sessions are built by invoking Bluetooth's
 * private Update frame by frame, saved through the current-result form into a fresh temporary
 * root, and then read back from disk or through the previous-result form. Private controls and
 * fields are reached by reflection and clicked or ticked directly. SaveTwoResults runs first in
 * each test, since it also points the application's root setting at the new folder, and each test
 * deletes that folder at its end.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Lansabex.Score;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Xunit;

namespace Lansabex.Tests
{
    public class ResultTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a private instance field by its exact name; a wrong name makes GetField return
        /// null and the call throw.
        /// </summary>
        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Private).GetValue(o); }

        // A manikin's session as Bluetooth.Read feeds it: 30 good compressions, 2 breaths, one shock.
        static Bluetooth Session(string device, string student)
        {
            Bluetooth bluetooth = new Bluetooth(null, device, 0);
            Result result = bluetooth.Result;
            result.GuideLine = new GuideLine(100, 120, 50, 60, 10, 10, 500, 1500, 400, 700, 1000, 100, 150, 10);
            result.ScenarioList = new ScenarioList(false);
            result.CheckList = new CheckList(false);
            result.ScoreList = new ScoreList(false);
            result.Group = "Class A";
            result.Student = student;
            result.Date = DateTime.Now;
            // Update is private, so each frame is pushed through it by reflection with the device
            // name, after the frame is appended and timed.
            MethodInfo update = typeof(Bluetooth).GetMethod("Update", Private);
            Action<int, int, int> frame = (depth, volume, shock) =>
            {
                DataList data = new DataList { depth = (byte)depth, volume = (byte)volume, power = 1, shockCount = (byte)shock, stopBit = 55 };
                result.dList.Add(data);
                result.TimeInfo.setTime();
                update.Invoke(bluetooth, new object[] { device });
            };
            for (int i = 0; i < 20; i++) frame(100, 0, 0);
            for (int c = 0; c < 30; c++)
                foreach (int depth in new[] { 100, 86, 72, 59, 45, 59, 72, 86, 100, 100, 100 }) frame(depth, 0, 0);
            for (int i = 0; i < 25; i++) frame(100, 0, 0);
            for (int b = 0; b < 2; b++)
                for (int k = 0; k <= 42; k++) frame(100, Math.Max(0, 50 - Math.Abs(20 - k) * 5 / 2), 0);
            // The shock count goes from 0 to 1 halfway through the last ten frames, a single rise
            // that becomes the one history item the review shows.
            for (int i = 0; i < 10; i++) frame(100, 0, i < 5 ? 0 : 1);
            return bluetooth;
        }

        // Current result → Save, as RadFormMain opens it after Stop: returns the root the results went to.
        static string SaveTwoResults()
        {
            // Each call gets a unique folder, so repeated runs do not share saved files.
            string root = Path.Combine(Path.GetTempPath(), "Root" + Guid.NewGuid().ToString("N"));
            StaticList.ROOT = root;
            StudentList students = new StudentList(false) { Group = "Class A" };
            students.List.Add(new StudentRow { Number = "1", Name = "Kim", Remark = "left-handed", Group = "Class A" });
            students.List.Add(new StudentRow { Number = "2", Name = "Lee", Group = "Class A" });
            // Clicking Save writes one file per session under root, group and student, which the
            // first test checks.
            using (RadRibbonFormResult form = new RadRibbonFormResult(new[] { Session("CPTA-01", "1_Kim"), Session("CPTA-02", "2_Lee") }, students))
            {
                Field<RadButtonElement>(form, "radButtonElementSave").PerformClick();
            }
            // The application's root setting is pointed at the same folder so the previous-result
            // form, which reads from it, finds these files.
            object settings = typeof(Result).Assembly.GetType("Lansabex.Properties.Settings").GetProperty("Default").GetValue(null);
            settings.GetType().GetProperty("root").SetValue(settings, root);
            return root;
        }

        static Result Open(string file)
        {
            using (Stream stream = File.OpenRead(file)) return (Result)new BinaryFormatter().Deserialize(stream);
        }

        // A click on the node (its check box ticks it): the tree selects it first.
        static TreeNode Select(RadTreeNode node)
        {
            // The RadTreeNode's private View field holds the underlying TreeNode. Setting
            // SelectedNode first mirrors a click before the tick changes Checked.
            TreeNode view = Field<TreeNode>(node, "View");
            view.TreeView.SelectedNode = view;
            return view;
        }

        [Fact]
        public void CurrentResult_SavesEachStudentsResultWithItsStatisticsAndPages()
        {
            string root = SaveTwoResults();
            string[] kim = Directory.GetFiles(Path.Combine(root, "Class A", "1_Kim"));
            Assert.Single(kim);
            Assert.Single(Directory.GetFiles(Path.Combine(root, "Class A", "2_Lee")));

            Result result = Open(kim[0]);
            Statistics s = result.Statistics;
            Assert.Equal(new[] { Path.GetFileName(kim[0]), "Class A", "1", "Kim", "30", "55", "2" },
                new[] { s.File, s.Group, s.Number, s.Name, s.CompCount, s.AverageDepth, s.RespCount });
            Assert.Equal("100", s.CorrectDepth);
            // The remark comes from the matching row in the student list passed to the form, not
            // from the session.
            Assert.Equal("left-handed", result.Remark);
            Assert.Equal(new System.Drawing.Size(794, 1123), result.ResultImage.Size);
            Assert.Equal(result.ResultImage.Size, result.PrintImage.Size);
            Directory.Delete(root, true);
        }

        [Fact]
        public void PreviousResult_ListsSavedResults_ShowsACheckedOne_DeletesOne_TotalsTheChecked()
        {
            string root = SaveTwoResults();
            // As on the program's UI thread: the worker's completion comes back to this thread's message loop.
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (RadFormPreviousResult form = new RadFormPreviousResult())
            {
                form.Show();
                // The first root node's first child is the group; its children are the student
                // folders, each holding one saved file node.
                RadTreeNode group = Field<RadTreeView>(form, "radTreeViewResultList").Nodes[0].Nodes[0];
                Assert.Equal(new[] { "1_Kim", "2_Lee" }, group.Nodes.Select(n => n.Text).OrderBy(t => t));
                RadTreeNode kim = group.Nodes.First(n => n.Text == "1_Kim").Nodes[0], lee = group.Nodes.First(n => n.Text == "2_Lee").Nodes[0];

                // Ticking a result loads it into the stage, the result picture, the accuracy
                // chart, the history list and the cycle grid.
                Select(kim).Checked = true;
                StagePanel stage = (StagePanel)Field<ToolWindow>(form, "toolWindowStage").Controls[0];
                Assert.Equal(30, stage.Result.Compression.CompressionData.getCount());
                Assert.True(stage.OffsetTime() > 0);   // at the window's own size the stage has room for its curves
                Assert.NotNull(Field<PictureBox>(form, "picResult").Image);
                Assert.NotNull(Field<object>(Field<UserChart>(form, "userChartAccuracy"), "collection"));
                Assert.Single(Field<RadListView>(form, "radListViewHistory").Items);
                RadGridView cycles = Field<RadGridView>(form, "radGridViewCycle");
                Assert.Single(cycles.Rows);
                // The single cycle row holds the session's 30 compressions and 2 breaths.
                Assert.Equal(new object[] { 30, 2 }, new[] { cycles.Rows[0].Cells[1].Value, cycles.Rows[0].Cells[2].Value });

                // Statistics opens modally once the worker has read the checked files; a timer reads and closes it.
                Select(lee).Checked = true;
                object[] row = null;
                // The timer is started before the click because the statistics form, once shown
                // modally, runs its own message loop. Each tick polls every 100 ms, and once the
                // form exists it reads the grid and closes the form so the loop returns.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    RadRibbonFormStatistics statistics = Application.OpenForms.OfType<RadRibbonFormStatistics>().FirstOrDefault();
                    if (statistics == null) return;
                    timer.Stop();
                    RadGridView grid = Field<RadGridView>(statistics, "radGridViewStatistics");
                    // Names are sorted so the grid's row order does not matter. Both sessions have
                    // 30 compressions, so Rows[1] gives 30 either way.
                    row = new object[] { string.Join(",", grid.Rows.Select(r => r.Cells["Name"].Value).OrderBy(n => n)), grid.Rows[1].Cells["CompCount"].Value };
                    statistics.Close();
                };
                timer.Start();
                Field<CommandBarButton>(form, "commandBarButtonStatistics").PerformClick();
                // DoEvents pumps the worker's completion and the timer. If the form never appears,
                // the 20 s limit leaves row null and the assertion fails.
                DateTime limit = DateTime.Now.AddSeconds(20);
                while (row == null && DateTime.Now < limit) Application.DoEvents();
                Assert.Equal(new object[] { "Kim,Lee", "30" }, row);

                // Kim unticked: its tab goes and Lee's is shown; Lee's file, emptied, loads no result and leaves no image.
                string file = lee.FullPath;
                File.WriteAllBytes(file, new byte[0]);
                Select(kim).Checked = false;
                // Each result tab in the single view is a control named by its file path, so only
                // the second file's path remains.
                Assert.Equal(new[] { file }, Field<RadScrollablePanel>(form, "radScrollablePanelSingleView").PanelContainer.Controls.Cast<Control>().Select(c => c.Name));
                Assert.Null(Field<PictureBox>(form, "picResult").Image);

                Select(lee);
                // Delete acts on the selected node: the file goes from disk and its node from the
                // student folder.
                Field<RadMenuItem>(form, "radMenuItemDelete").PerformClick();
                Assert.False(File.Exists(file));
                Assert.Empty(group.Nodes.First(n => n.Text == "2_Lee").Nodes);
            }
            // The previous context is restored so later tests on this thread are unaffected.
            System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            Directory.Delete(root, true);
        }

        // Closed with its Result List floating, the review opens with the list floating again: it must take input
        // although the review is modal (Mono's dialog loop disables the windows shown before the loop runs).
        [Fact]
        public void PreviousResult_ReopenedWithItsResultListFloating_TheListTakesInput()
        {
            string root = SaveTwoResults();
            // XplatUI.IsEnabled is an internal Mono call that reports whether a window handle
            // accepts input.
            MethodInfo enabled = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("IsEnabled", BindingFlags.NonPublic | BindingFlags.Static);
            bool? takesInput = null;
            try
            {
                // The first pass floats the list and closes, saving the layout. The second pass
                // opens with the list already floating and records whether its window is enabled.
                foreach (bool reopened in new[] { false, true })
                    using (RadFormPreviousResult form = new RadFormPreviousResult())
                    {
                        ToolWindow list = Field<ToolWindow>(form, "toolWindowResultList");
                        form.Shown += delegate
                        {
                            // BeginInvoke defers the work until the ShowDialog loop is running,
                            // which is when that loop's disabling of earlier windows would already
                            // have happened.
                            form.BeginInvoke((MethodInvoker)delegate
                            {
                                if (reopened) takesInput = list.DockState == DockState.Floating && (bool)enabled.Invoke(null, new object[] { list.FindForm().Handle });
                                else list.DockState = DockState.Floating;
                                form.Close();
                            });
                        };
                        form.ShowDialog();
                    }
                // takesInput stays null, and this fails, if the second pass never reaches the
                // check.
                Assert.True(takesInput);
            }
            finally
            {
                // The layout files the form writes into the start-up folder are removed so that
                // later runs start with the list docked.
                foreach (string layout in Directory.GetFiles(Application.StartupPath, "RadFormPreviousResult_dockPath*.xml")) File.Delete(layout);
                Directory.Delete(root, true);
            }
        }
    }
}
