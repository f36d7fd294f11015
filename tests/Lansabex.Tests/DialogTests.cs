using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using InTheHand.Net.Sockets;
using Lansabex;
using Telerik.WinControls.UI;
using Xunit;

// The small dialogs, each driven as a user would: set its controls, click its buttons, read what it wrote.
public class DialogTests
{
    static readonly ResourceManager Lib = new ResourceManager("Lansabex.ResourceLib", typeof(StaticList).Assembly);
    static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(StaticList).Assembly.GetType("Lansabex.Properties.Settings").GetProperty("Default").GetValue(null);

    static T Find<T>(Control c, string name) where T : Control { return (T)c.Controls.Find(name, true).Single(); }
    static void Click(Control c, string button) { Find<RadButton>(c, button).PerformClick(); }

    static T Open<T>(T form) where T : Form
    {
        form.Show();
        Application.DoEvents();
        return form;
    }

    // Runs act, then puts back the settings (lower case) and StaticList fields (upper case) it names.
    static void Keeping(string names, Action act)
    {
        string[] keys = names.Split(' ');
        Func<string, FieldInfo> field = k => typeof(StaticList).GetField(k);
        object[] old = keys.Select(k => char.IsUpper(k[0]) ? field(k).GetValue(null) : Settings[k]).ToArray();
        try { act(); }
        finally
        {
            for (int i = 0; i < keys.Length; i++)
                if (char.IsUpper(keys[i][0])) field(keys[i]).SetValue(null, old[i]); else Settings[keys[i]] = old[i];
        }
    }

    static StagePanel Stage(string device, int order, int width)
    {
        return new StagePanel(new Result { DeviceName = device }) { Order = order, Width = width };
    }

    [Fact]
    public void Unit_ShowsTheSavedUnitAndSavesTheChosenOne()
    {
        Keeping("unit_length", () =>
        {
            Settings["unit_length"] = "";
            using (RadFormUnit form = Open(new RadFormUnit()))
            {
                RadDropDownList list = Find<RadDropDownList>(form, "radDropDownListUnit");
                Assert.Equal("mm", list.SelectedItem.Text);
                list.SelectedIndex = 1;
                Click(form, "radButtonOk");
            }
            Assert.Equal(Lib.GetString("unit_comp_depth_inch"), Settings["unit_length"]);
            using (RadFormUnit form = Open(new RadFormUnit()))
                Assert.Equal("inch", Find<RadDropDownList>(form, "radDropDownListUnit").SelectedItem.Text);
        });
    }

    [Fact]
    public void Language_ShowsTheSavedCultureAndSavesTheChosenOne()
    {
        Keeping("culture", () =>
        {
            Settings["culture"] = "pl-PL";
            using (RadFormLanguage form = Open(new RadFormLanguage()))
            {
                RadDropDownList list = Find<RadDropDownList>(form, "radDropDownListLanguage");
                Assert.Equal(3, list.SelectedIndex);
                list.SelectedIndex = 9;
                Click(form, "radButtonOk");
            }
            Assert.Equal("tr-TR", Settings["culture"]);
        });
    }

    [Fact]
    public void Filter_OkSetsBothFlags_CancelLeavesThem()
    {
        Keeping("OPTION_FILTER_AUTO OPTION_FILTER_MANUAL", () =>
        {
            StaticList.OPTION_FILTER_AUTO = StaticList.OPTION_FILTER_MANUAL = true;
            using (RadFormFilter form = Open(new RadFormFilter()))
            {
                Find<RadCheckBox>(form, "radCheckBoxFilterAuto").Checked = false;
                Click(form, "radButtonOk");
            }
            Assert.Equal(new[] { false, true }, new[] { StaticList.OPTION_FILTER_AUTO, StaticList.OPTION_FILTER_MANUAL });
            using (RadFormFilter form = Open(new RadFormFilter()))
            {
                Assert.False(Find<RadCheckBox>(form, "radCheckBoxFilterAuto").Checked);
                Find<RadCheckBox>(form, "radCheckBoxFilterManual").Checked = false;
                Click(form, "radButtonCancel");
            }
            Assert.True(StaticList.OPTION_FILTER_MANUAL);
        });
    }

    // Each box switches its setting and flag at once; the status column and the table strip narrow every panel's graph.
    [Fact]
    public void Option_TurnsGraphOptionsOnAndOffForItsPanels()
    {
        Keeping("chk_depth chk_position chk_compVelocity chk_handsOffTime chk_volume chk_respTime chk_respVelocity chk_range chk_value chk_table chk_status "
            + "OPTION_MAX_DEPTH OPTION_MAX_POSITION OPTION_COMP_VELOCITY OPTION_HANDS_OFF_TIME OPTION_MAX_VOLUME OPTION_RESP_TIME OPTION_RESP_VELOCITY "
            + "OPTION_LEGEND_RANGE OPTION_LEGEND_VALUE WIDTH_GAP WIDTH_STATUS", () =>
        {
            Settings["chk_depth"] = true;
            Settings["chk_status"] = Settings["chk_table"] = false;
            StagePanel[] stages = { Stage("CPTA-01", 0, 1000), Stage("CPTA-02", 1, 1000) };
            RadFormOption form = Open(new RadFormOption(stages));
            RadCheckBox depth = Find<RadCheckBox>(form, "radCheckBoxDepth"), status = Find<RadCheckBox>(form, "radCheckBoxStatus");
            Assert.True(depth.Checked);
            Assert.False(status.Checked);

            depth.Checked = false;
            Assert.False(StaticList.OPTION_MAX_DEPTH);
            Assert.False((bool)Settings["chk_depth"]);
            status.Checked = true;
            Find<RadCheckBox>(form, "radCheckBoxTable").Checked = true;
            Assert.True((bool)Settings["chk_status"]);
            Assert.All(stages, s => Assert.Equal((1000 - 360 - StaticList.GAP) / 5, s.OffsetTime()));
            status.Checked = false;
            Assert.All(stages, s => Assert.Equal((1000 - StaticList.GAP) / 5, s.OffsetTime()));
            Click(form, "radButtonOk");
            Assert.True(form.IsDisposed);
        });
    }

    // Rows come in by Order; a dragged row moves, and OK gives each panel its row's position.
    [Fact]
    public void Placement_ReordersStagesByDragAndKeepsTheChosenAlignment()
    {
        StagePanel[] stages = { Stage("CPTA-01", 2, 300), Stage("CPTA-02", 0, 300), Stage("CPTA-03", 1, 300) };
        RadFormPlacement form = Open(new RadFormPlacement(stages, 1));
        RadListView list = Find<RadListView>(form, "radListViewManikin");
        Assert.Equal(new[] { "CPTA-02", "CPTA-03", "CPTA-01" }, list.Items.Select(i => i["Manikin"].ToString()));

        ListView view = list.Controls.OfType<ListView>().Single();
        Rectangle target = view.Items.Cast<ListViewItem>().Single(r => r.Tag == list.Items[2]).Bounds;
        Point drop = view.PointToScreen(new Point(target.X + 5, target.Y + target.Height / 2));
        typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(view, new object[] { new DragEventArgs(new DataObject(list.Items[0]), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move) });
        Find<RadCommandBar>(form, "radCommandBarMain").Rows[0].Strips[0].Items.Single(i => i.Name == "commandBarButtonGrid").PerformClick();
        Click(form, "radButtonOk");

        Assert.Equal(new[] { 1, 2, 0 }, stages.Select(s => s.Order));
        Assert.Equal(2, form.Alignment);
        form.Close();
    }

    // Save writes the three header texts into Settings and the shown logo to Logo\image.png beside the program.
    [Fact]
    public void Teacher_SavesTheHeaderTextsAndTheLoadedLogo()
    {
        string logo = Path.Combine(Application.StartupPath, "Logo", "image.png"), picked = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
        bool dir = Directory.Exists(Path.GetDirectoryName(logo)), had = File.Exists(logo);
        byte[] before = had ? File.ReadAllBytes(logo) : null;
        Directory.CreateDirectory(Path.GetDirectoryName(logo));
        using (Bitmap b = new Bitmap(3, 3)) b.Save(logo);
        using (Bitmap b = new Bitmap(7, 5)) { b.SetPixel(0, 0, Color.Blue); b.Save(picked); }
        try
        {
            Keeping("result_mainTitle result_title result_name", () =>
            {
                RadFormTeacher form = Open(new RadFormTeacher());
                Assert.Equal(new Size(3, 3), Find<PictureBox>(form, "pictureBoxImage").Image.Size);
                Find<RadTextBox>(form, "radTextBoxMainTitle").Text = "CPR course";
                Find<RadTextBox>(form, "radTextBoxTitle").Text = "Instructor";
                Find<RadTextBox>(form, "radTextBoxContent").Text = "Kim";
                Answer(() => Click(form, "radButtonLoad"), picked);
                Click(form, "radButtonSave");

                Assert.True(form.Saved);
                Assert.Equal(new object[] { "CPR course", "Instructor", "Kim" }, new[] { Settings["result_mainTitle"], Settings["result_title"], Settings["result_name"] });
                using (Bitmap saved = new Bitmap(new MemoryStream(File.ReadAllBytes(logo))))
                {
                    Assert.Equal(new Size(7, 5), saved.Size);
                    Assert.Equal(Color.Blue.ToArgb(), saved.GetPixel(0, 0).ToArgb());
                }
            });
        }
        finally
        {
            Settings.Save();
            File.Delete(picked);
            if (had) File.WriteAllBytes(logo, before); else if (dir) File.Delete(logo); else Directory.Delete(Path.GetDirectoryName(logo), true);
        }
    }

    // Picks a file in the open dialog that act shows, as a user types its path and presses Open.
    static void Answer(Action act, string file)
    {
        Timer timer = new Timer { Interval = 100 };
        bool typed = false;
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().DeclaringType == typeof(CommonDialog));
            if (dialog == null) return;
            // A path the dialog refused leaves it open: cancel it rather than hang.
            if (typed) { dialog.Close(); return; }
            typed = true;
            dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            dialog.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
        };
        timer.Start();
        try { act(); }
        finally { timer.Dispose(); }
    }

    // A range row: values stay inside the SpinProperty and the lower bound under the upper; OK closes only after validation.
    [Fact]
    public void Guideline_WritesTheEditorsIntoItsRowWithinLimits()
    {
        GuidelineRow row = new GuidelineRow(null, "depth", "mm", 50, 60);
        RadFormGuideline form = Open(new RadFormGuideline(new SpinProperty(10, 100, 5), row, null, 1));
        Assert.Equal(string.Format("{0} ({1})", StaticList.GUIDELINE_ITEMS[1], StaticList.GUIDELINE_UNITS[1]), form.Text);
        RadSpinEditor down = Find<RadSpinEditor>(form, "radSpinEditorDown"), up = Find<RadSpinEditor>(form, "radSpinEditorUp");

        down.Value = 70;
        Assert.Equal(new[] { 55, 60 }, row.Value);
        up.Value = 500;
        Assert.Equal(new[] { 55, 100 }, row.Value);
        Click(form, "radButtonOk");
        Assert.False(form.IsDisposed);

        form.ValidateChildren();
        down.Value = 5;
        Assert.Equal(new[] { 10, 100 }, row.Value);
        form.ValidateChildren();
        Assert.Equal(15m, up.Minimum);
        Click(form, "radButtonOk");
        Assert.True(form.IsDisposed);
    }

    // Find, called through AsyncMethodCaller as the main form calls it, lists the paired manikins of known names.
    [Fact]
    public void FindDevices_ReturnsTheNamedManikinsAndMovesTheProgress()
    {
        string old = Environment.GetEnvironmentVariable("MANIKINS");
        Environment.SetEnvironmentVariable("MANIKINS", "CPTA-01=5001;PHONE=5002;SEEM2-07=5003");
        try
        {
            RadProgressBarElement progress = new RadProgressBarElement();
            List<BluetoothDeviceInfo> found;
            AsyncMethodCaller caller = FindDevices.Find;
            IAsyncResult async = caller.BeginInvoke(0, out found, progress, null, null);
            Assert.Equal("2", caller.EndInvoke(out found, async));
            Assert.Equal(new[] { "CPTA-01", "SEEM2-07" }, found.Select(d => d.DeviceName));
            Assert.Equal(new object[] { 100, "100%" }, new object[] { progress.Value1, progress.Text });
        }
        finally { Environment.SetEnvironmentVariable("MANIKINS", old); }
    }

    // At the start the scan may end before the intro's Shown has run: the main window's DoEvents (EndFind's multi view)
    // then runs it, and the intro closes and disposes itself there. Its dialog must still end.
    [Fact]
    public void Intro_ClosedInsideAnotherDoEvents_EndsItsDialog()
    {
        RadProgressBarElement progress = new RadProgressBarElement { Visibility = Telerik.WinControls.ElementVisibility.Collapsed };
        RadFormIntro intro = new RadFormIntro(progress);
        using (Control main = new Control())
        using (Timer guard = new Timer { Interval = 10000 })
        {
            main.CreateControl();
            main.BeginInvoke((MethodInvoker)Application.DoEvents);
            guard.Tick += (s, e) => { guard.Stop(); throw new TimeoutException("the intro's dialog did not end"); };
            guard.Start();
            intro.ShowDialog();
        }
        Assert.False(intro.Visible);
    }
}
