/*
 * Drives the main window's Setting, Preferences and Help menu items and its result buttons through
 * the dialogs they open, using the shared Start, Do, Until and Get helpers. Inside clicks an item
 * whose modal dialog blocks the click; a timer that keeps ticking in that dialog's loop finds the
 * dialog, acts on it once and closes it. UserClick instead posts mouse messages to a menu
 * dropdown, so the handler runs from the message loop and its exceptions reach the error report.
 * Files written beside the program, the static fonts and the restart flag are put back in finally
 * blocks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lansabex;
using Lansabex.Score;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Xunit;

// The main window's Setting, Preferences, View, Window and Help menus, and the result buttons.
public partial class MainWindowTests
{
    // Clicks item; once the modal T it opens shows, runs inside on it, then closes it.
    static void Inside<T>(RadItem item, Action<T> inside = null) where T : Form
    {
        // Keeps the timer from acting twice, since it can tick again before the closed dialog
        // leaves OpenForms; it is also checked once the click returns.
        bool seen = false;
        // The timer is created before the click because PerformClick does not return until the
        // modal dialog closes, and only the dialog's own loop can tick it.
        using (Timer t = new Timer { Interval = 50 })
        {
            t.Tick += (s, e) =>
            {
                // Only a visible modal form counts, so a T that is still being built, or a
                // non-modal one, is skipped until a later tick.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && x.Modal);
                if (f == null || seen) return;
                seen = true;
                inside?.Invoke(f);
                // Skipped when inside has already disposed the dialog, for example through a save
                // button that closes it.
                if (!f.IsDisposed) f.Close();
            };
            t.Start();
            item.PerformClick();
        }
        // Fails when the click opened no modal T at all.
        Assert.True(seen);
    }

    /// <summary>
    /// Looks the field up on the runtime type with every binding flag, so private designer fields
    /// of the editors can be read.
    /// </summary>
    static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }
    static void Save(Form f) { Field<RadButtonElement>(f, "radButtonElementSave").PerformClick(); }

    // A click as the user makes it: the message loop, which hands what a handler throws to Application.ThreadException.
    void UserClick(string item)
    {
        // The RadMenu hosts a platform MenuStrip, and its top-level items own the dropdowns that
        // the messages are posted to.
        MenuStrip strip = Get<RadMenu>("radMenuMain").Controls.OfType<MenuStrip>().Single();
        // The top-level menu is found by matching the Rad item's text in its dropdown, so two
        // items sharing a text would pick the first menu that has one.
        ToolStripMenuItem menu = strip.Items.OfType<ToolStripMenuItem>().Single(m => m.DropDownItems.Cast<ToolStripItem>().Any(i => i.Text == Get<RadMenuItem>(item).Text));
        // The dropdown has to be shown so that it has a handle and laid-out item bounds.
        menu.ShowDropDown();
        Rectangle at = menu.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == Get<RadMenuItem>(item).Text).Bounds;
        // XplatUI and Msg are internal types of the WinForms assembly, so they are reached by name
        // through reflection.
        Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI"), msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
        MethodInfo post = xplat.GetMethod("PostMessage", Any, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
        // These are the standard mouse move, left button down and left button up messages, posted
        // in that order; wParam is 1 while the button is held and 0 on release.
        foreach (int m in new[] { 0x200, 0x201, 0x202 })
            post.Invoke(null, new object[] { menu.DropDown.Handle, Enum.ToObject(msg, m), (IntPtr)(m == 0x202 ? 0 : 1), (IntPtr)((at.Y + 5) << 16 | (at.X + 5)) });
    }

    [Fact]
    public void Setting_EditorsSaveWhatTheNextStartUsesAndTheResultWindowsOpen()
    {
        string[] files = { "guidelineList.txt", "scenarioList.txt", "scoreList.txt", "checkList.txt", "RadFormPreviousResult_dockPathRoot.xml", "RadFormPreviousResult_dockPathResult.xml" };
        try
        {
            // The scenario list holds only "x", which cannot be read as a saved list.
            File.WriteAllText(Path.Combine(Application.StartupPath, files[1]), "x");   // unreadable: the start and the editor take the default rows
            // One frame is enough for both devices to connect and for Start to be enabled.
            Start(new[] { "0 0 0 0 100 0 0 0 1 0 0 55" });
            Inside<RadRibbonFormGuideline>(Get<RadMenuItem>("radMenuItemGuideline"), f => { Field<GuidelineList>(f, "guidelineList").List[1].Value = new[] { 45, 55 }; Save(f); });
            Inside<RadRibbonFormScenario>(Get<RadMenuItem>("radMenuItemScenario"), f => { Field<RadButtonElement>(f, "radButtonElementAdd").PerformClick(); Save(f); });
            Inside<RadRibbonFormScore>(Get<RadMenuItem>("radMenuItemScore"), f => { Field<ScoreList>(f, "scoreList").List[0].Criteria = 7; Save(f); });
            Inside<RadRibbonFormChecklist>(Get<RadMenuItem>("radMenuItemChecklist"), f =>
            {
                Field<RadButtonElement>(f, "radButtonElementAdd").PerformClick();
                ListViewDataItem added = Field<RadListView>(f, "radListViewChecklist").Items.Last();
                added["Item"] = "Call for help";
                added["Criteria"] = 5;
                Save(f);
            });
            Inside<RadRibbonFormTime>(Get<RadMenuItem>("radMenuItemTime"), f => { Field<RadSpinEditor>(f, "radSpinEditorTime").Value = 2; Save(f); });
            // Still 50 after the save: editors write files, and Start is what reads them.
            Assert.Equal(50, Devices[0].Result.GuideLine.CompDepthMin);

            // Start reads them all.
            Do(Get<CommandBarToggleButton>("commandBarToggleButtonStart").PerformClick, DialogResult.Yes, () => Sent(1));
            Assert.Equal(2, Get<PracticeTime>("practiceTime").Time);
            Assert.All(Devices, d => Assert.Equal(45, d.Result.GuideLine.CompDepthMin));
            // Three rows: the two default rows the editor fell back to, plus the one added in the
            // editor.
            Assert.Equal(3, Get<ScenarioList>("scenarioList").List.Count);
            Assert.All(Devices, d => Assert.Equal(7, d.Result.ScoreList.List[0].Criteria));
            Assert.All(Devices, d => Assert.Equal("Call for help", d.Result.CheckList.List.Last().Item));

            Do(Get<CommandBarButton>("commandBarButtonStop").PerformClick, DialogResult.Yes, () => Sent(0) && Get<CommandBarButton>("commandBarButtonCurrentResult").Enabled);
            Inside<RadRibbonFormResult>(Get<CommandBarButton>("commandBarButtonCurrentResult"));
            Inside<RadFormPreviousResult>(Get<CommandBarButton>("commandBarButtonPreviousResult"));
            // The first recorded message is left out of the comparison; the rest are the start
            // question and the stop question, in that order.
            Assert.Equal(new[] { Msg(21), Msg(23) }, messages.Skip(1));
        }
        finally { foreach (string f in files) File.Delete(Path.Combine(Application.StartupPath, f)); }
    }

    [Fact]
    public void Preference_UnitFontViewDefaultLayoutAndLanguageRestart()
    {
        // Held so that the finally block can put the shared static font back for the tests that
        // follow.
        Font font = StaticList.FONT_DEFAULT_SMALL;
        string shipped = Path.Combine(Application.StartupPath, "DockingLayout");
        // A static field, so it is reset in finally to keep a later test from seeing a restart
        // request.
        FieldInfo restart = Program.GetType("Lansabex.Program").GetField("restart");
        try
        {
            Start();
            Inside<RadFormUnit>(Get<RadMenuItem>("radMenuItemUnit"), f => { Field<RadDropDownList>(f, "radDropDownListUnit").SelectedIndex = 1; Field<RadButton>(f, "radButtonOk").PerformClick(); });
            Assert.Equal(Lib.GetString("unit_comp_depth_inch"), Settings["unit_length"]);
            // 50 divided by 25.4 is 1.9685, shown as "1.97" to two places once the second unit is
            // chosen.
            Assert.Equal("1.97", Unit.ConvertLength(50));

            // The font dialog is a form of the platform's: its dialog gets the font and OK.
            Inside<Form>(Get<RadMenuItem>("radMenuItemFont"), f => { Field<FontDialog>(f, "owner").Font = new Font(FontFamily.GenericSansSerif, 14); f.DialogResult = DialogResult.OK; });
            Assert.Equal(14, StaticList.FONT_DEFAULT_SMALL.Size);
            Assert.Equal(14, Get<RadMenuItem>("radMenuItemBluetoothFind").Font.Size);

            ToolWindow history = Get<ToolWindow>("toolWindowHistory"), chart = Get<ToolWindow>("toolWindowChart");
            // History is floated first, so the View item has to dock it back.
            history.DockState = DockState.Floating;
            Get<RadMenuItem>("radMenuItemViewHistory").PerformClick();
            Get<RadMenuItem>("radMenuItemViewChart").PerformClick();
            Assert.Equal(new[] { DockState.Docked, DockState.TabbedDocument }, new[] { history.DockState, chart.DockState });
            // The layout the build ships beside the program (here the test host) puts them back.
            Directory.CreateDirectory(shipped);
            // The layout file is copied from the test's own output folder into the DockingLayout
            // folder that Restore reads beside the program.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DockingLayout", "RadFormMain_dockPathRoot.xml"), Path.Combine(shipped, "RadFormMain_dockPathRoot.xml"), true);
            Get<RadMenuItem>("radMenuItemRestore").PerformClick();
            Assert.Equal(new[] { DockState.AutoHide, DockState.AutoHide }, new[] { history.DockState, chart.DockState });

            // The third language is Russian; OK closes the main window and asks for a restart, so
            // the test waits for disposal.
            Inside<RadFormLanguage>(Get<RadMenuItem>("radMenuItemLanguage"), f => { Field<RadDropDownList>(f, "radDropDownListLanguage").SelectedIndex = 2; Field<RadButton>(f, "radButtonOk").PerformClick(); });
            Until(() => form.IsDisposed);
            Assert.True((bool)restart.GetValue(null));
            Assert.Equal("ru-RU", Settings["culture"]);
            Assert.Equal(new[] { Msg(15) }, messages);
        }
        finally
        {
            restart.SetValue(null, false);
            StaticList.FONT_NAME = font.Name;
            StaticList.FONT_STYLE = font.Style;
            StaticList.FONT_SIZE = font.Size;
            StaticList.UpdateFont();
            if (Directory.Exists(shipped)) Directory.Delete(shipped, true);
        }
    }

    [Fact]
    public void Preference_HelpShowsProductInformationAndReportsWhatItCannotOpen()
    {
        Start();
        Inside<RadFormIntro>(Get<RadMenuItem>("radMenuItemProductInformation"));
        // An absent report reads as empty, so the length taken before the clicks is zero in that
        // case.
        Func<string> report = () => File.Exists(StaticList.ERR_REPORT_PATH) ? File.ReadAllText(StaticList.ERR_REPORT_PATH) : "";
        int before = report().Length;
        UserClick("radMenuItemUserManual");
        // Only text added after the earlier length is searched, so older entries for the same
        // handler cannot satisfy the wait.
        Until(() => report().Substring(before).Contains("radMenuItemUserManual_Click"));
        UserClick("radMenuItemErrorReporting");
        Until(() => report().Substring(before).Contains("radMenuItemErrorReporting_Click"));
        // The window stays open after both handlers fail.
        Assert.True(form.Visible);
    }
}
