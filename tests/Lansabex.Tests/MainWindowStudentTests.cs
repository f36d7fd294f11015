using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lansabex;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Xunit;

// The Student window (search, drag onto a stage, registration) and the session tool windows (checklist, history, chart, monitor).
public partial class MainWindowTests
{
    // Acts on the modal dialog of type T once it shows, from a timer (the dialog's own loop keeps ticking it).
    static void OnDialog<T>(Action<T> act) where T : Form
    {
        Timer t = new Timer { Interval = 50 };
        t.Tick += (s, e) => { T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible); if (f != null) { t.Dispose(); act(f); } };
        t.Start();
    }

    static void CallOn(object o, string method, params object[] args) { o.GetType().GetMethod(method, Any).Invoke(o, args); }
    static T Member<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

    [Fact]
    public void Student_SearchDragOntoAStageAndRegistration()
    {
        Start();
        RadListView students = Get<RadListView>("radListViewStudent");
        Get<RadTextBox>("radTextBoxSearch").Text = "Ki";
        Assert.Equal(new[] { "1_Kim" }, Member<ListView>(students, "view").Items.Cast<ListViewItem>().Select(i => i.Text));
        // The drop as the stage gets it from the list's DoDragDrop.
        StagePanel stage = Get<StagePanel[]>("stagePanelList")[0];
        CallOn(stage, "OnDragDrop", new DragEventArgs(new DataObject("1_Kim"), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
        Assert.Equal("1_Kim", stage.Result.Student);
        Assert.Equal(StaticList.LINK_TEXT_COLOR, students.Items.First(i => i.Text == "1_Kim").ForeColor);
        // The names still unassigned, painted white for the list's dark cells, can be read.
        Get<RadTextBox>("radTextBoxSearch").Text = "";
        students.SelectedIndex = -1;
        ListViewItem.ListViewSubItem lee = Member<ListView>(students, "view").Items.Cast<ListViewItem>().First(i => i.Text == "2_Lee").SubItems[0];
        Assert.NotEqual(lee.BackColor.GetBrightness() < 0.5f, lee.ForeColor.GetBrightness() < 0.5f);

        bool opened = false;
        OnDialog<RadRibbonFormStudent>(f => { opened = true; f.Close(); });
        Get<RadMenuItem>("radMenuItemRegistration").PerformClick();
        Assert.True(opened);
    }

    [Fact]
    public void Monitor_ChecklistHistoryFilterChartAndPatientMonitor()
    {
        Start(Enumerable.Repeat("1 0 0 0 50 0 0 0 1 0 0 55", 200).ToArray());
        Do(Get<CommandBarToggleButton>("commandBarToggleButtonStart").PerformClick, DialogResult.Yes, () => Devices.All(d => d.Result.State == 1));
        StagePanel stage = Get<StagePanel[]>("stagePanelList")[0];
        CallOn(stage, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 50, stage.Height - 5, 0));
        Until(() => Get<int>("currentStage") == 0);
        Bluetooth device = Devices[0];

        // Ticking a checklist item records it in the history and scores it.
        ListViewDataItem item = Get<RadListView>("radListViewChecklist").Items[0];
        item.CheckState = ToggleState.On;
        Assert.Contains(device.Result.History.List, h => h.Id == 1 && h.Item == item.Text);
        // History shows each event's time and item.
        HistoryRow tick = device.Result.History.List.Last();
        Assert.Contains(Member<ListView>(Get<RadListView>("radListViewHistory"), "view").Items.Cast<ListViewItem>(), r => r.Text == tick.Time() && r.SubItems[1].Text == item.Text);
        RadLabel total = Get<RadLabel>("radLabelChecklistResult");
        Assert.Matches(@"^[1-9]\d* / \d+$", total.Text);
        Assert.InRange(total.Right, total.Width, total.Parent.ClientSize.Width);   // reads in full in its tool window

        // Filter: only manual events stay.
        OnDialog<RadFormFilter>(f => { Member<RadCheckBox>(f, "radCheckBoxFilterAuto").Checked = false; CallOn(f, "radButtonOk_Click", f, EventArgs.Empty); });
        Get<RadMenuItem>("radMenuItemHistoryFilter").PerformClick();
        Assert.False(StaticList.OPTION_FILTER_AUTO);
        Assert.NotEmpty(Get<RadListView>("radListViewHistory").FilterDescriptors);

        // The accuracy chart follows the frames; a click sets its reference line.
        UserChart chart = Get<UserChart>("userChartAccuracy");
        Until(() => device.Result.ScoreList.List[0].Accuracy > 0);
        OnDialog<RadFormReferenceLine>(f => { Member<RadSpinEditor>(f, "radSpinEditorLine").Value = 70; Member<RadButton>(f, "radButtonLine").PerformClick(); });
        CallOn(chart, "OnClick", EventArgs.Empty);
        Assert.Equal(70, chart.ReferenceLine);

        // Patient monitor: on/off and the volume.
        DrawSignal monitor = Get<DrawSignal>("drawSignalECG");
        bool on = monitor.On;
        Get<RadMenuItem>("radMenuItemPatientMonitorEnable").PerformClick();
        Assert.NotEqual(on, monitor.On);
        Until(() => monitor.beat != null);
        int volume = monitor.beat.soundPlayer.wplayer.settings.volume;
        Get<CommandBarButton>("commandBarButtonVolumeUp").PerformClick();
        Assert.Equal((volume + 10).ToString(), Get<CommandBarLabel>("commandBarLabelVolume").Text);
    }
}
