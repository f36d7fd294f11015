using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lansabex;
using Telerik.WinControls.UI;
using Xunit;

// Stages (views, zoom, graph layers) and the scenario during a session, as the user drives them.
public partial class MainWindowTests
{
    StagePanel[] Shown { get { return Get<RadPanel>("radPanelStage").Controls.OfType<StagePanel>().ToArray(); } }

    void DoubleClick(StagePanel stage)
    {
        typeof(Control).GetMethod("OnMouseDoubleClick", Any).Invoke(stage, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, stage.Height - 10, 0) });
    }

    // Ctrl+key pressed on control c: Ctrl held in Mono's X11 keyboard state, the key down run through the message filters.
    static void Ctrl(Keys key, Control c)
    {
        object board = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", Any).GetValue(null);
        MethodInfo send = board.GetType().GetMethod("SendKeyboardInput", Any);
        Func<int, object[]> ctrl = up => new[] { Enum.ToObject(send.GetParameters()[0].ParameterType, 0x11), 0, 0, Enum.ToObject(send.GetParameters()[3].ParameterType, up), 0 };
        send.Invoke(board, ctrl(0));
        Message m = Message.Create(c.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
        try { Application.FilterMessage(ref m); } finally { send.Invoke(board, ctrl(2)); }
    }

    [Fact]
    public void Stage_ViewsSwitchByDoubleClickAndShortcutsZoomAndKeepOneGraphLayer()
    {
        Start();
        StagePanel[] stages = Get<StagePanel[]>("stagePanelList");
        DoubleClick(stages[1]);
        Assert.Equal(new[] { stages[1] }, Shown);
        // The view buttons are off the form since the session was built: their shortcuts still switch,
        // also from the stage that was just taken off the panel.
        Ctrl(Keys.D1, stages[1]);
        Assert.Equal(new[] { stages[0] }, Shown);
        Ctrl(Keys.M, stages[1]);
        Assert.Equal(-1, Get<int>("currentStage"));
        Assert.Equal(2, Shown.Length);

        for (int i = 0; i < 3; i++) Get<CommandBarButton>("commandBarButtonGraphZoomIn").PerformClick();
        Assert.Equal("x8", Get<CommandBarLabel>("commandBarLabelGraphXScale").Text);
        Assert.All(stages, s => Assert.Equal(8, s.XScale));
        CommandBarToggleButton[] layers = new[] { "Compression", "Respiration", "History" }.Select(n => Get<CommandBarToggleButton>("commandBarToggleButtonGraph" + n)).ToArray();
        foreach (CommandBarToggleButton t in layers) t.PerformClick();
        // The last layer shown stays on.
        Assert.Equal("Off Off On", string.Join(" ", layers.Select(t => t.ToggleState)));
    }

    [Fact]
    public void Stage_ScenarioAdvancesOnADeviceShockResetsShocksAndSendsTheMetronome()
    {
        // A device shock: shockCount rises in the last frame.
        Start(Enumerable.Repeat("0 0 0 0 100 0 0 0 1 0 0 55", 20).Concat(new[] { "0 0 0 0 100 0 0 0 1 0 1 55" }).ToArray());
        Do(Get<CommandBarToggleButton>("commandBarToggleButtonStart").PerformClick, DialogResult.Yes, () => Devices.All(d => d.Result.History.Index == 1 && d.Result.History.TotalCount == 1));
        History history = Devices[0].Result.History;
        StagePanel stage = Get<StagePanel[]>("stagePanelList")[0];
        DoubleClick(stage);
        Ctrl(Keys.R, stage);
        Assert.Equal(0, history.Index);
        Scenario scenario = Get<Scenario>("scenario");
        ((RadButton)typeof(Scenario).GetField("radButtonShock", Any).GetValue(scenario)).PerformClick();
        Assert.Equal(new[] { 1, 2 }, new[] { history.Index, history.TotalCount });
        Assert.Equal(2, history.List.Count);

        Get<CommandBarDropDownButton>("commandBarDropDownButtonMetronome").Items[2].PerformClick();
        Until(() => { lock (printed) return printed.Any(l => l.StartsWith("0:1 2 ")); });
    }
}
