/*
 * Starts the main window against two Manikin processes listening on loopback ports and checks
 * start-up, quitting, a live session and the Bluetooth menu. The constructor snapshots the
 * application settings, writes a one-group student file under a random temp root and starts a
 * timer that records and answers every message box from the replies queue; Dispose closes the
 * window and restores what the constructor and Start changed. Each test calls Start first, because
 * Get, Devices and Sent read the form and the manikin output that Start sets up. Do queues a reply
 * before acting, then waits with Until.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Lansabex;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Xunit;

// The main window as Program starts it, with Manikin stand-ins on loopback: start, quit, a live session, the Bluetooth menu.
public partial class MainWindowTests : IDisposable
{
    /// <summary>
    /// Every visibility and both instance and static members, so private fields and internal
    /// methods of both WinForms and the program can be reached.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    static readonly Assembly Program = typeof(StaticList).Assembly;
    static readonly ResourceManager Lib = new ResourceManager("Lansabex.ResourceLib", Program);
    /// <summary>
    /// The program's settings singleton, read through reflection; its values are saved to disk,
    /// which is why the constructor snapshots them and Dispose saves them back.
    /// </summary>
    static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)Program.GetType("Lansabex.Properties.Settings").GetProperty("Default").GetValue(null);
    static readonly string Layout = Path.Combine(Application.StartupPath, "RadFormMain_dockPathRoot.xml");
    static readonly string Time = Path.Combine(Application.StartupPath, "practiceTime.txt");

    readonly Dictionary<string, object> settings = new Dictionary<string, object>();
    /// <summary>
    /// The random root keeps each test's student data apart, and the earlier MANIKINS value is kept
    /// so that Dispose can restore the variable Start overwrites.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), manikinsBefore = Environment.GetEnvironmentVariable("MANIKINS");
    readonly List<Process> manikins = new List<Process>();
    readonly List<string> printed = new List<string>(), messages = new List<string>();
    readonly Queue<DialogResult> replies = new Queue<DialogResult>();
    readonly Timer answer = new Timer { Interval = 50 };
    /// <summary>
    /// A single delegate instance, so that Dispose can unhook the same handler Start added.
    /// </summary>
    readonly System.Threading.ThreadExceptionEventHandler report = (s, e) => ErrorTrapper.ReportError(e.Exception, null);
    RadFormMain form;

    // A fresh data root with the last group "G1" of two students, no saved layout, and a timer that answers message boxes.
    public MainWindowTests()
    {
        // Snapshot of every setting, written back and saved in Dispose.
        foreach (SettingsProperty p in Settings.Properties) settings[p.Name] = Settings[p.Name];
        StudentList students = new StudentList(false) { Group = "G1" };
        students.List.Add(new StudentRow { Number = "1", Name = "Kim", Group = "G1" });
        students.List.Add(new StudentRow { Number = "2", Name = "Lee", Group = "G1" });
        Directory.CreateDirectory(Path.Combine(root, "G1"));
        // The student list is saved with BinaryFormatter as G1/G1.txt under the root, the place
        // the window reads the group from at start.
        using (Stream s = File.Create(Path.Combine(root, "G1", "G1.txt"))) new BinaryFormatter().Serialize(s, students);
        Settings["root"] = root;
        Settings["group"] = "G1";
        // Without a saved layout the window falls back to its default docking, which the start
        // test checks.
        File.Delete(Layout);
        answer.Tick += (s, e) =>
        {
            // Only modal forms owned by this thread are touched, and the array copy keeps
            // OpenForms from changing during the loop when a box closes.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !f.InvokeRequired).ToArray())
            {
                // Only message box forms have a msgbox_text field; other modal dialogs are skipped
                // and left to the tests' own helpers.
                FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                if (text == null) continue;
                messages.Add((string)text.GetValue(f));
                // Setting DialogResult ends the modal box; with no reply queued it gets OK.
                f.DialogResult = replies.Count > 0 ? replies.Dequeue() : DialogResult.OK;
            }
        };
        answer.Start();
    }

    public void Dispose()
    {
        if (form != null && !form.IsDisposed)
        {
            // Any unused reply is dropped, and Yes is queued so the quit confirmation lets the
            // window close.
            replies.Clear();
            replies.Enqueue(DialogResult.Yes);
            form.Close();
        }
        answer.Dispose();
        Application.ThreadException -= report;
        // Manikins are killed only after the window has closed, so it can still send its stop
        // commands.
        foreach (Process p in manikins.Where(p => !p.HasExited)) p.Kill();
        Environment.SetEnvironmentVariable("MANIKINS", manikinsBefore);
        foreach (KeyValuePair<string, object> p in settings) Settings[p.Key] = p.Value;
        Settings.Save();
        File.Delete(Layout);
        File.Delete(Time);
        // Removes the whole temp root, including the student file and the frame files.
        Directory.Delete(root, true);
    }

    static void Until(Func<bool> done)
    {
        // Waits for up to 60 seconds, pumping the message loop so that timers, handlers and
        // marshalled callbacks run meanwhile.
        DateTime end = DateTime.Now.AddSeconds(60);
        while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        // Checked once more, so a timeout fails the test instead of passing silently.
        Assert.True(done());
    }

    /// <summary>
    /// Reads a private field of the running main window; it needs Start to have set form.
    /// </summary>
    T Get<T>(string name) { return (T)typeof(RadFormMain).GetField(name, Any).GetValue(form); }
    Bluetooth[] Devices { get { return Get<Bluetooth[]>("bluetooth"); } }
    static string Msg(int n) { return Lib.GetString("msg" + n); }
    // What the program adds to its error report while act runs.
    static string Reported(Action act)
    {
        // An absent report reads as empty, so the difference is the whole file once one appears.
        Func<string> text = () => File.Exists(StaticList.ERR_REPORT_PATH) ? File.ReadAllText(StaticList.ERR_REPORT_PATH) : "";
        int before = text().Length;
        act();
        // Relies on the report only growing while act runs; a shorter file would make Substring
        // throw.
        return text().Substring(before);
    }

    // Each manikin prints the commands it gets: true once each has printed times commands starting with cmd.
    bool Sent(int cmd, int times = 1)
    {
        // With two manikins and cmd 1, this is true once both "0:1 … 255" and "1:1 … 255" lines
        // have each arrived at least times times.
        lock (printed) return Enumerable.Range(0, manikins.Count).All(i => printed.Count(l => l.StartsWith(i + ":" + cmd + " ") && l.EndsWith(" 255")) >= times);
    }

    // Two manikins named as the stand-in discovery reads them, a Manikin stand-in on each port playing frames (idle without).
    void Start(string[] frames = null)
    {
        List<string> named = new List<string>();
        for (int i = 1; i <= 2; i++)
        {
            // Binding port 0 lets the system pick a free port; the listener is stopped at once so
            // that the manikin can bind it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // Entries look like "CPTA-01=40123" and are joined with ";" into MANIKINS, which the
            // window reads when it builds its device list.
            named.Add(string.Format("CPTA-0{0}={1}", i, port));
            string file = Path.Combine(root, i + ".txt");
            // Without frames the file is empty and the manikin stays idle.
            File.WriteAllLines(file, frames ?? new string[0]);
            // The Manikin build output is found by replacing the tests folder with the stubs
            // folder in this test's base directory.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.Replace(Path.Combine("tests", "Lansabex.Tests"), Path.Combine("stubs", "Manikin")), "Manikin.exe");
            Process manikin = new Process { StartInfo = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", exe, port, file)) { UseShellExecute = false, RedirectStandardOutput = true } };
            // Captured now, so each output line is tagged with this manikin's index, for example
            // "0:listening".
            int index = manikins.Count;
            manikin.OutputDataReceived += (s, e) => { if (e.Data != null) lock (printed) printed.Add(index + ":" + e.Data); };
            manikin.Start();
            manikin.BeginOutputReadLine();
            manikins.Add(manikin);
        }
        // The window is not built until every manikin has printed that it is listening, so its
        // connections find an open port.
        Until(() => { lock (printed) return printed.Count(l => l.Contains(":listening")) == manikins.Count; });
        Environment.SetEnvironmentVariable("MANIKINS", string.Join(";", named));
        // As Program.Main: errors on the UI thread go to the error report, then the main window runs.
        Application.ThreadException += report;
        // The error handler is hooked before the form is built, so failures during construction
        // reach the report too.
        form = new RadFormMain();
        form.Show();
        // Start becomes enabled once the device scan has finished building the stages.
        Until(() => Get<CommandBarToggleButton>("commandBarToggleButtonStart").Enabled);
    }

    // Answers the message box that act raises with reply, then waits until done.
    void Do(Action act, DialogResult reply, Func<bool> done)
    {
        // Queued before act, because act can raise its box synchronously and block until the timer
        // answers it.
        replies.Enqueue(reply);
        act();
        Until(done);
    }

    [Fact]
    public void Start_ShowsOneStagePerManikinTheLastGroupAndTheDefaultLayout()
    {
        // The error report gains no entries naming the program's forms while the window starts.
        Assert.DoesNotContain("Lansabex.RadForm", Reported(() => Start()));
        StagePanel[] stages = Get<RadPanel>("radPanelStage").Controls.OfType<StagePanel>().ToArray();
        Assert.Equal(new[] { "CPTA-01", "CPTA-02" }, stages.Select(p => p.Result.DeviceName).OrderBy(n => n));
        // Built on the window's thread (the scan's callback is marshalled), else they would never be painted.
        Assert.All(stages, p => Assert.False(p.InvokeRequired));
        RadListView students = Get<RadListView>("radListViewStudent");
        Assert.Equal(new[] { "1_Kim", "2_Lee" }, students.Items.Select(i => i.Text).OrderBy(t => t));
        Assert.Equal("G1", students.Columns["Group"].HeaderText);
        // Multi view hides the tool windows after noting where InitDocking put them.
        Assert.Equal(DockState.Docked, Get<ToolWindow>("toolWindowStudent").DockState);
        Assert.Equal("Docked AutoHide AutoHide AutoHide AutoHide",
            string.Join(" ", new[] { "Scenario", "Chart", "PatientMonitor", "Checklist", "History" }.Select(w => Get<DockState>("dockState" + w))));
        Assert.Empty(messages);
    }

    [Fact]
    public void Quit_AsksThenSavesLayoutAndSettingsAndStopsEachManikin()
    {
        Start(new[] { "0 0 0 0 100 0 0 0 1 0 0 55" });
        Do(Get<CommandBarToggleButton>("commandBarToggleButtonStart").PerformClick, DialogResult.Yes, () => Devices.All(d => d.Result.State == 1));
        Get<CommandBarToggleButton>("commandBarToggleButtonGraphHistory").PerformClick();

        // Two messages: the start question and the first quit question, answered No.
        Do(form.Close, DialogResult.No, () => messages.Count == 2);
        Assert.False(form.IsDisposed);
        Do(form.Close, DialogResult.Yes, () => form.IsDisposed && Sent(0));
        Assert.Equal(new[] { Msg(21), Msg(8), Msg(8) }, messages);
        Assert.True(File.Exists(Layout));
        Settings.Reload();
        // The graph history toggle earlier turned history_view off, and Reload shows it was saved
        // on quit.
        Assert.False((bool)Settings["history_view"]);
    }

    [Fact]
    public void Session_DrawsLivePausesResumesStopsAndStopsItselfAfterThePracticeTime()
    {
        List<string> frames = Enumerable.Repeat("0 0 0 0 100 0 0 0 1 0 0 55", 3).ToList();
        // A value that rises and falls: k=0 gives 50-20*5/2=0, k=1 gives 50-95/2=3, k=20 gives 50,
        // and k=40 gives 0 again.
        for (int k = 0; k <= 40; k++) frames.Add(string.Format("0 0 0 0 100 0 {0} 0 1 0 0 55", 50 - Math.Abs(20 - k) * 5 / 2));
        for (int c = 0; c < 3; c++)
            frames.AddRange(new[] { 100, 86, 72, 59, 45, 59, 72, 86, 100, 100, 100 }.Select(d => string.Format("1 0 0 0 {0} 0 0 0 1 0 0 55", d)));
        Start(frames.ToArray());
        CommandBarToggleButton start = Get<CommandBarToggleButton>("commandBarToggleButtonStart");
        CommandBarButton stop = Get<CommandBarButton>("commandBarButtonStop");

        Do(start.PerformClick, DialogResult.Yes, () => Sent(1) && Devices.All(d => d.Result.Compression.CompressionData.getCount() == 3));
        Assert.All(Devices, d => Assert.Equal(1, d.Result.Respiration.RespirationData.getCount()));
        Assert.All(Devices, d => Assert.True(d.Result.ScoreList.List[0].Accuracy > 0));
        // Clicking again without a queued reply pauses; the session reports state 2 and sends
        // command 2.
        start.PerformClick();
        Until(() => Sent(2) && Devices.All(d => d.Result.State == 2));
        Do(start.PerformClick, DialogResult.Yes, () => Sent(1, 2) && Devices.All(d => d.Result.State == 1));
        Do(stop.PerformClick, DialogResult.Yes, () => Sent(0) && Get<CommandBarButton>("commandBarButtonCurrentResult").Enabled);
        Assert.All(Devices, d => Assert.Equal(0, d.Result.State));
        Assert.Equal(new[] { Msg(21), Msg(22), Msg(23) }, messages);

        // A zero practice time makes the next session stop itself, so a second stop command
        // arrives without the stop button.
        using (Stream s = File.Create(Time)) new BinaryFormatter().Serialize(s, new PracticeTime(0));
        Do(start.PerformClick, DialogResult.Yes, () => Sent(0, 2) && start.Enabled);
        Assert.Equal(Msg(21), messages.Last());
    }

    [Fact]
    public void BluetoothFind_AsksThenClosesForARestart()
    {
        Start();
        // The restart flag is static, so finally clears it for the following tests.
        FieldInfo restart = Program.GetType("Lansabex.Program").GetField("restart");
        RadMenuItem find = Get<RadMenuItem>("radMenuItemBluetoothFind");
        try
        {
            Do(find.PerformClick, DialogResult.No, () => messages.Count == 1);
            Assert.False(form.IsDisposed);
            Do(find.PerformClick, DialogResult.Yes, () => form.IsDisposed);
            Assert.True((bool)restart.GetValue(null));
            // Find asks twice, once answered No and once Yes, and the Yes leads to the restart
            // message.
            Assert.Equal(new[] { Msg(18), Msg(18), Msg(15) }, messages);
        }
        finally { restart.SetValue(null, false); }
    }

    [Fact]
    public void BluetoothAddRemove_ReportTheMissingWindowsToolAndKeepRunning()
    {
        Start();
        string added = Reported(() =>
        {
            // Both handlers fail, and their errors go to the report while the window keeps
            // running.
            Get<RadMenuItem>("radMenuItemBluetoothAdd").PerformClick();
            Get<RadMenuItem>("radMenuItemBluetoothRemove").PerformClick();
        });
        Assert.Contains("BluetoothSetting.Add", added);
        Assert.Contains("BluetoothSetting.Remove", added);
        Assert.True(form.Visible);
    }
}
