using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Lansabex;
using Lansabex.Score;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Xunit;

// The program's statics (StaticList.ROOT, the files beside the executable) and its modal windows are shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The setting editors and the student registration, each driven as a user would, reading the files they save.
public class EditorTests
{
    /// <summary>
    /// Designer fields and the On* methods are private or protected, so reflection reaches them.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// Messages are compared with the program's own resource strings, so the checks hold in any UI
    /// language.
    /// </summary>
    static readonly ResourceManager Lib = new ResourceManager("Lansabex.ResourceLib", typeof(Group).Assembly);

    /// <summary>
    /// The editors save beside the executable, and each test deletes its file first so the defaults
    /// load.
    /// </summary>
    static string Saved(string file) { return string.Format(@"{0}\{1}", Application.StartupPath, file); }
    /// <summary>
    /// The file must hold one object graph of type T, as the editor serialized it.
    /// </summary>
    static T Read<T>(string path) { using (Stream s = File.OpenRead(path)) return (T)new BinaryFormatter().Deserialize(s); }
    /// <summary>
    /// Single fails on no match or on two matches, so a renamed or duplicated control shows at
    /// once.
    /// </summary>
    static T Find<T>(Control c, string name) where T : Control { return (T)c.Controls.Find(name, true).Single(); }
    /// <summary>
    /// The method is found by the exact type of the event args, so the matching overload is raised.
    /// </summary>
    static void Raise(Control c, string on, EventArgs e) { typeof(Control).GetMethod(on, Any, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e }); }
    static void Key(Control c, Keys key) { Raise(c, "OnKeyDown", new KeyEventArgs(key)); }

    static void Until(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        // The message loop is pumped between checks so that timers, dialogs and handlers run.
        // After 10 s the assert fails.
        while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        Assert.True(done());
    }

    static T Open<T>(T form) where T : Form
    {
        form.Show();
        Until(() => form.IsHandleCreated);
        // One more pass runs what the window queued while loading.
        Application.DoEvents();
        return form;
    }

    static RadItem Button(Form f, string name)
    {
        // Ribbon items sit in groups inside tabs, and each name must occur once across the whole
        // ribbon.
        return Find<RadRibbonBar>(f, "radRibbonBarMain").CommandTabs.Cast<RibbonTab>().SelectMany(t => t.Items.Cast<RadRibbonBarGroup>())
            .SelectMany(g => g.Items.Cast<RadItem>()).Single(i => i.Name == name);
    }

    // Runs act while a timer answers what it opens: message boxes are read and closed, each dialog goes to answer once.
    static List<string> Answer(Action act, Action<Form> answer = null)
    {
        List<string> messages = new List<string>();
        // The timer ticks every 100 ms while a dialog stays open; seen keeps a dialog from being
        // answered twice.
        HashSet<Form> seen = new HashSet<Form>();
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // ToArray copies the list first, since closing a form changes OpenForms. Forms owned
            // by another thread are left alone.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !f.InvokeRequired && seen.Add(f)).ToArray())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                // Only the program's message box has msgbox_text. Its text is kept and the box is
                // closed; any other dialog goes to answer.
                if (text != null) { messages.Add((string)text.GetValue(f)); f.Close(); }
                else answer?.Invoke(f);
            }
        };
        timer.Start();
        // act blocks while a dialog is modal, and the timer ticks in that dialog's loop. Disposing
        // the timer in finally keeps it from answering a later test's dialogs.
        try { act(); }
        finally { timer.Dispose(); }
        return messages;
    }

    // A user's click on a cell: the row becomes the selection, then the mouse goes down on it and clicks.
    static void Click(RadListView list, ListViewDataItem item, string column)
    {
        ListView view = list.Controls.OfType<ListView>().Single();
        ListViewItem row = view.Items.Cast<ListViewItem>().Single(r => r.Tag == item);
        int x = 2;
        // x starts 2 px in and adds the width of each column before the named one, so it lands 2
        // px inside that column.
        for (int k = 0; view.Columns[k].Text != list.Columns[column].HeaderText; k++) x += view.Columns[k].Width;
        // Earlier selections are cleared so only this row ends up selected. ToList is needed
        // because unselecting changes SelectedItems.
        foreach (ListViewItem r in view.SelectedItems.Cast<ListViewItem>().ToList()) r.Selected = false;
        row.Selected = true;
        view.FocusedItem = row;
        // The click lands at the vertical middle of the row.
        MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, row.Bounds.Y + row.Bounds.Height / 2, 0);
        Raise(view, "OnMouseDown", e);
        Raise(view, "OnMouseClick", e);
    }

    // The editor open in the list; Enter commits it.
    static Control Editor(RadListView list) { return list.Controls.Cast<Control>().Single(c => !(c is ListView)); }

    [Fact]
    public void Guideline_ChangesTheDepthRangeAndSaves()
    {
        File.Delete(Saved("guidelineList.txt"));
        RadRibbonFormGuideline form = Open(new RadRibbonFormGuideline());
        RadListView list = Find<RadListView>(form, "radListViewGuideline");
        // The default guideline has 7 rows.
        Assert.Equal(7, list.Items.Count);
        Answer(() => Click(list, list.Items[1], "Range"), dialog =>
        {
            Find<RadSpinEditor>(dialog, "radSpinEditorUp").Value = 70;
            Find<RadSpinEditor>(dialog, "radSpinEditorDown").Value = 40;
            Find<RadButton>(dialog, "radButtonOk").PerformClick();
        });
        Assert.StartsWith("40 ~ 70", (string)list.Items[1]["Range"]);

        RadItem save = Button(form, "radButtonElementSave");
        save.PerformClick();
        Assert.False(save.Enabled);   // the progress runs, then Save is back
        // The file is read only after Save is enabled again, once it has been written.
        Until(() => save.Enabled);
        // The range is saved with the low value first: 40, then 70.
        Assert.Equal(new[] { 40, 70 }, Read<GuidelineList>(Saved("guidelineList.txt")).List[1].Value);
        form.Close();
        File.Delete(Saved("guidelineList.txt"));
    }

    [Fact]
    public void Time_SavesTwoMinutes()
    {
        RadRibbonFormTime form = Open(new RadRibbonFormTime());
        Find<RadSpinEditor>(form, "radSpinEditorTime").Value = 2;
        Button(form, "radButtonElementSave").PerformClick();
        Assert.Equal(2, Read<PracticeTime>(Saved("practiceTime.txt")).Time);
        form.Close();
        File.Delete(Saved("practiceTime.txt"));
    }

    [Fact]
    public void Checklist_AddsEditsAndDeletesAnItem()
    {
        File.Delete(Saved("checkList.txt"));
        RadRibbonFormChecklist form = Open(new RadRibbonFormChecklist());
        RadListView list = Find<RadListView>(form, "radListViewChecklist");
        string first = (string)list.Items[0]["Item"];
        // There are four default items, so this fifth row is Items[4].
        Button(form, "radButtonElementAdd").PerformClick();   // a new row, its Item in edit
        Editor(list).Text = "Airway";
        Key(Editor(list), Keys.Enter);
        Click(list, list.Items[4], "Criteria");
        Editor(list).Text = "5";   // typed over the new row's 0
        Key(Editor(list), Keys.Enter);
        Click(list, list.Items[1], "Item");   // each click on an item opens its editor
        Editor(list).Text = first;
        Assert.Equal(new[] { Lib.GetString("msg1") }, Answer(() => Key(Editor(list), Keys.Enter)));   // a duplicate is refused
        Click(list, list.Items[0], "Item");   // left unchanged: no duplicate of itself
        Assert.Empty(Answer(() =>
        {
            Button(form, "radButtonElementRemove").PerformClick();   // focuses the list and sends it Delete
            // Delete arrives through the message loop, so the new count is awaited. No message box
            // may appear meanwhile.
            Until(() => list.Items.Count == 4);
        }));
        Button(form, "radButtonElementSave").PerformClick();

        List<CheckListRow> rows = Read<CheckList>(Saved("checkList.txt")).List;
        Assert.Equal(4, rows.Count);
        // The first default item was removed, so the four left are three defaults and Airway.
        Assert.DoesNotContain(rows, r => r.Item == first);
        Assert.Equal(5, rows.Single(r => r.Item == "Airway").Criteria);
        form.Close();
        File.WriteAllText(Saved("checkList.txt"), "x");   // an unreadable file: the editor opens with the default items
        Assert.Equal(4, Find<RadListView>(Open(form = new RadRibbonFormChecklist()), "radListViewChecklist").Items.Count);
        form.Close();
        File.Delete(Saved("checkList.txt"));
    }

    [Fact]
    public void Scenario_AddsARowWithAllowedValues()
    {
        File.Delete(Saved("scenarioList.txt"));
        RadRibbonFormScenario form = Open(new RadRibbonFormScenario());
        RadListView list = Find<RadListView>(form, "radListViewScenario");
        Button(form, "radButtonElementAdd").PerformClick();
        // There are two default rows, so the added one is Items[2].
        Click(list, list.Items[2], "PULSE");
        ComboBox pulse = (ComboBox)Editor(list);
        Assert.Equal(new[] { "0", "80", "120" }, pulse.Items.Cast<string>());
        pulse.SelectedItem = "120";
        Key(pulse, Keys.Enter);
        Button(form, "radButtonElementSave").PerformClick();

        List<ScenarioRow> rows = Read<ScenarioList>(Saved("scenarioList.txt")).List;
        Assert.Equal(3, rows.Count);
        // Besides the pulse, the new row keeps its defaults: ECG(1), 12 and Pupil(1).
        Assert.Equal(new[] { ScenarioDescription.ECG(1), "120", "12", ScenarioDescription.Pupil(1) }, new[] { rows[2].Ecg, rows[2].Pulse, rows[2].Rr, rows[2].Pupil });
        form.Close();
        File.WriteAllText(Saved("scenarioList.txt"), "x");   // an unreadable file: the editor opens with the default rows
        Assert.Equal(2, Find<RadListView>(Open(form = new RadRibbonFormScenario()), "radListViewScenario").Items.Count);
        form.Close();
        File.Delete(Saved("scenarioList.txt"));
    }

    [Fact]
    public void Score_ChangesACriterionAndShowsTheTotal()
    {
        File.Delete(Saved("scoreList.txt"));
        RadRibbonFormScore form = Open(new RadRibbonFormScore());
        RadListView list = Find<RadListView>(form, "radListViewScore");
        Click(list, list.Items[0], "Criteria");
        ((NumericUpDown)Editor(list)).Value = 30;
        Key(Editor(list), Keys.Enter);
        List<string> messages = Answer(() => Button(form, "radButtonElementSave").PerformClick());

        List<ScoreRow> rows = Read<ScoreList>(Saved("scoreList.txt")).List;
        Assert.Equal(30, rows[0].Criteria);
        // Saving reports the total of all criteria, including the changed 30.
        Assert.Equal(new[] { string.Format(Lib.GetString("msg14"), rows.Sum(r => r.Criteria)) }, messages);
        form.Close();
        File.WriteAllText(Saved("scoreList.txt"), "x");   // an unreadable file: the editor opens with the default criteria
        // No row was added, so the default count equals the saved count.
        Assert.Equal(rows.Count, Find<RadListView>(Open(form = new RadRibbonFormScore()), "radListViewScore").Items.Count);
        form.Close();
        File.Delete(Saved("scoreList.txt"));
    }

    // Registration: a group with three students made at once, one renamed; the mistakes the form checks leave the data as it was.
    [Fact]
    public void Registration_CreatesAGroupOfThreeRenamesOneAndReopensUnchanged()
    {
        // A fresh temporary root keeps other runs' student folders out of the test, and it is
        // deleted at the end.
        StaticList.ROOT = Path.Combine(Path.GetTempPath(), "lansabex-root-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(StaticList.ROOT);
        RadRibbonFormStudent form = Open(new RadRibbonFormStudent(null));
        RadItem add = Button(form, "radButtonElementGroupAdd");
        // With auto creation on, 3 students are made, named 1, 2 and 3.
        Func<string, bool, List<string>> newGroup = (name, auto) => Answer(() => add.PerformClick(), d =>
        {
            Find<RadTextBox>(d, "radTextBoxGroup").Text = name;
            Find<RadCheckBox>(d, "radCheckBoxAutoCreation").Checked = auto;
            Find<RadSpinEditor>(d, "radSpinEditorCount").Value = 3;
            Find<RadButton>(d, "radButtonOk").PerformClick();
        });
        Assert.Empty(newGroup("A", true));
        RadGridView students = Find<RadGridView>(form, "radGridViewStudent");
        DataGridView grid = students.Controls.OfType<DataGridView>().Single();
        Assert.Equal(3, students.Rows.Count);
        Func<int, string, List<string>> type = (row, text) => Answer(() =>
        {
            // The edit goes through the grid's own editing control, as typing does, so the form's
            // checks run on EndEdit.
            grid.CurrentCell = grid.Rows[row].Cells["Name"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        });
        Assert.Empty(type(1, "Kim"));
        Button(form, "radButtonElementSave").PerformClick();

        string group = Path.Combine(StaticList.ROOT, "A");
        // There is one folder per student, named number, underscore, name; student 2 is now 2_Kim.
        Assert.Equal(new[] { "1_1", "2_Kim", "3_3" }, Directory.GetDirectories(group).Select(Path.GetFileName).OrderBy(n => n));
        // The group file keeps the names in row order.
        Assert.Equal(new[] { "1", "Kim", "3" }, Read<StudentList>(Path.Combine(group, "A.txt")).List.Select(r => r.Name));

        // a duplicate group, an illegal character and a name over 100 characters
        string before = string.Join(",", Directory.GetDirectories(StaticList.ROOT));
        Assert.Equal(new[] { Lib.GetString("msg1") }, newGroup("A", false));
        Assert.Equal(before, string.Join(",", Directory.GetDirectories(StaticList.ROOT)));
        // msg5 answers a character that a folder name cannot hold.
        Assert.Equal(new[] { Lib.GetString("msg5") }, type(0, "a/b"));
        // msg4 answers 101 characters, one over the limit of 100.
        Assert.Equal(new[] { Lib.GetString("msg4") }, type(2, new string('x', 101)));
        // The refused text is dropped, so the grid keeps the saved names.
        grid.CancelEdit();
        Assert.Equal(new[] { "1", "Kim", "3" }, Enumerable.Range(0, 3).Select(i => grid.Rows[i].Cells["Name"].Value));
        Assert.Empty(newGroup("B", true));
        form.Close();

        // Every .txt under the root is compared byte for byte: opening and closing without saving
        // must rewrite none of them.
        Dictionary<string, byte[]> files = Directory.GetFiles(StaticList.ROOT, "*.txt", SearchOption.AllDirectories).ToDictionary(f => f, File.ReadAllBytes);
        Open(new RadRibbonFormStudent(null)).Close();
        foreach (KeyValuePair<string, byte[]> f in files) Assert.Equal(f.Value, File.ReadAllBytes(f.Key));

        // B's file unreadable: B shows no students, not A's; saved with its file gone, B's file is written again
        string b = Path.Combine(StaticList.ROOT, "B", "B.txt");
        // An empty file cannot be deserialized.
        File.WriteAllBytes(b, new byte[0]);
        form = Open(new RadRibbonFormStudent(null));
        RadListView groups = Find<RadListView>(form, "radListViewGroup");
        groups.SelectedItem = groups.Items.Single(i => i.Text == "B");
        Assert.Empty(Find<RadGridView>(form, "radGridViewStudent").Rows);
        File.Delete(b);
        Button(form, "radButtonElementSave").PerformClick();
        Assert.True(File.Exists(b));
        // Saving B leaves A's file as it was.
        Assert.Equal(new[] { "1", "Kim", "3" }, Read<StudentList>(Path.Combine(group, "A.txt")).List.Select(r => r.Name));
        form.Close();
        Directory.Delete(StaticList.ROOT, true);
    }
}
