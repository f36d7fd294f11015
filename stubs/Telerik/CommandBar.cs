// Stand-in for Telerik UI for WinForms: the command bar. Rows, strips and items are elements; the bar shows
// each row as a plain ToolStrip with one ToolStripItem per item.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    // Rows of a bar, strips of a row: sets Parent and tells the host to rebuild.
    public class CommandBarCollection<T> : Collection<T> where T : RadElement
    {
        private readonly RadElement owner;
        public CommandBarCollection(RadElement owner) { this.owner = owner; }
        public void AddRange(params T[] items) { foreach (T i in items) Add(i); }
        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
            (owner.FindHost() as RadControl)?.OnElementTreeChanged();
        }
    }

    public class RadCommandBar : RadControl
    {
        public RadCommandBar()
        {
            Rows = new CommandBarCollection<CommandBarRowElement>(RootElement);
            Dock = DockStyle.Top;
        }
        protected override Size DefaultSize { get { return new Size(200, 30); } }
        public CommandBarCollection<CommandBarRowElement> Rows { get; private set; }
        public RadDropDownMenu CustomizeContextMenu { get; } = new RadDropDownMenu();
        public Size ImageSize { get; set; }
        public RenderMode RenderMode { get; set; }

        protected internal override void OnElementTreeChanged() { RebuildLater(Rebuild); }

        private void Rebuild()
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            // Each row becomes a plain ToolStrip with its grip hidden, so strips cannot be
            // dragged, moved to another row or floated, as Telerik's command bar strips can. The
            // strips simply follow their collection order.
            for (int r = Rows.Count - 1; r >= 0; r--)
            {
                ToolStrip bar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
                foreach (CommandBarStripElement strip in Rows[r].Strips)
                {
                    strip.Changed -= StripChanged;
                    strip.Changed += StripChanged;
                    // A hidden strip is left out of the rebuilt row. Changed is hooked before that
                    // check, so showing the strip again triggers another rebuild.
                    if (strip.Visibility != ElementVisibility.Visible) continue;
                    if (bar.Items.Count > 0) bar.Items.Add(new ToolStripSeparator());
                    foreach (RadItem item in strip.Items)
                    {
                        ToolStripItem t = Make(item);
                        if (t != null) bar.Items.Add(t);
                    }
                }
                Controls.Add(bar);
            }
            ResumeLayout();
        }
        private void StripChanged(object sender, EventArgs e) { RebuildLater(Rebuild); }

        private ToolStripItem Make(RadItem item)
        {
            if (item is CommandBarSeparator) return ToolItems.Bind(new ToolStripSeparator(), item, this);
            if (item is CommandBarLabel) return ToolItems.Bind(new ToolStripLabel(), item, this);
            CommandBarDropDownButton drop = item as CommandBarDropDownButton;
            if (drop != null)
            {
                ToolStripDropDownButton t = new ToolStripDropDownButton();
                foreach (RadItem i in drop.Items) t.DropDownItems.Add(ToolItems.Menu(i, this));
                return ToolItems.Bind(t, item, this);
            }
            CommandBarDropDownList list = item as CommandBarDropDownList;
            if (list != null) return BindList(list);
            CommandBarHostItem host = item as CommandBarHostItem;
            // Only a hosted RadItem is shown, and it always becomes a button that repeats clicks
            // while held, whatever kind of item it is. Any other hosted element gives no tool item
            // and is not shown. Telerik's host item shows the hosted element itself.
            if (host != null) return host.HostedItem is RadItem ? BindRepeat((RadItem)host.HostedItem) : null;
            ToolStripButton b = new ToolStripButton();
            b.Click += (s, e) => item.PerformClick();
            return ToolItems.Bind(b, item, this);
        }

        private ToolStripItem BindList(CommandBarDropDownList list)
        {
            ToolStripComboBox box = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            bool syncing = false;
            Action show = () =>
            {
                syncing = true;
                box.Items.Clear();
                foreach (ListDataItem i in list.Items) box.Items.Add(i.Text);
                box.SelectedIndex = list.SelectedIndex < box.Items.Count ? list.SelectedIndex : -1;
                box.Enabled = list.Enabled;
                box.Available = list.Visibility == ElementVisibility.Visible;
                syncing = false;
            };
            show();
            // A user choice goes through the element, whose Changing handler may refuse it.
            box.SelectedIndexChanged += (s, e) => { if (!syncing) { list.SelectedIndex = box.SelectedIndex; show(); } };
            EventHandler changed = (s, e) => RunOnUi(show);
            list.Changed += changed;
            box.Disposed += (s, e) => list.Changed -= changed;
            return box;
        }

        // Clicks the element once on press and then repeatedly while the mouse is held; release ends it.
        private ToolStripItem BindRepeat(RadItem element)
        {
            ToolStripButton b = new ToolStripButton();
            // The repeat timing is fixed here: 400 ms before the first repeat, then every 50 ms.
            // It ignores any delay or interval set on the hosted element.
            Timer timer = new Timer { Interval = 400 };
            timer.Tick += (s, e) => { timer.Interval = 50; element.PerformClick(); };
            b.MouseDown += (s, e) => { if (element.Enabled) { element.PerformClick(); timer.Interval = 400; timer.Start(); } };
            b.MouseUp += (s, e) => { timer.Stop(); element.OnLostMouseCapture(e); };
            b.MouseEnter += (s, e) => element.OnMouseEnter(e);
            b.MouseLeave += (s, e) => element.OnMouseLeave(e);
            b.Disposed += (s, e) => timer.Dispose();
            return ToolItems.Bind(b, element, this);
        }
    }

    public class CommandBarRowElement : RadElement
    {
        public CommandBarRowElement() { Strips = new CommandBarCollection<CommandBarStripElement>(this); }
        public CommandBarCollection<CommandBarStripElement> Strips { get; private set; }
        public string DisplayName { get; set; }
        public bool ShowHorizontalLine { get; set; }
        public string Text { get; set; }
        public System.Drawing.Text.TextRenderingHint TextRenderingHint { get; set; }
        public System.Drawing.Text.TextRenderingHint DisabledTextRenderingHint { get; set; }
    }

    public class CommandBarStripElement : VisualElement
    {
        public CommandBarStripElement() { Items = new RadItemOwnerCollection(this); }
        public RadItemOwnerCollection Items { get; private set; }
        public PointF DesiredLocation { get; set; }
        public string DisplayName { get; set; }
        public bool DrawBorder { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public System.Drawing.Text.TextRenderingHint TextRenderingHint { get; set; }
        public System.Drawing.Text.TextRenderingHint DisabledTextRenderingHint { get; set; }
    }

    public class CommandBarButton : RadItem
    {
        public string DisplayName { get; set; }
        public bool DrawText { get; set; }
        public int SortOrder { get; set; }
    }

    // ToggleState changes raise ToggleStateChanging (cancellable) and ToggleStateChanged, from code too;
    // a click toggles first and then raises Click.
    public class CommandBarToggleButton : RadItem
    {
        private ToggleState state;

        public ToggleState ToggleState
        {
            get { return state; }
            set
            {
                if (state == value) return;
                StateChangingEventArgs a = new StateChangingEventArgs();
                ToggleStateChanging?.Invoke(this, a);
                if (a.Cancel) return;
                state = value;
                OnChanged();
                ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(value));
            }
        }
        public bool Checked { get { return state == ToggleState.On; } set { ToggleState = value ? ToggleState.On : ToggleState.Off; } }
        public CheckState CheckState { get { return state == ToggleState.On ? CheckState.Checked : CheckState.Unchecked; } }
        public event StateChangingEventHandler ToggleStateChanging;
        public event StateChangedEventHandler ToggleStateChanged;
        public string DisplayName { get; set; }
        public bool DrawText { get; set; }
        public int SortOrder { get; set; }

        public override void PerformClick()
        {
            ToggleState = state == ToggleState.On ? ToggleState.Off : ToggleState.On;
            base.PerformClick();
        }
    }

    public class CommandBarLabel : RadItem
    {
        public ContentAlignment TextAlignment { get; set; }
        public bool TextVisible { get; set; } = true;
        public string DisplayName { get; set; }
        public int SortOrder { get; set; }
    }

    public class ListDataItemCollection : Collection<ListDataItem>
    {
        private readonly RadItem owner;
        internal ListDataItemCollection(RadItem owner) { this.owner = owner; }
        public void AddRange(params ListDataItem[] items) { foreach (ListDataItem i in items) base.InsertItem(Count, i); owner.OnChanged(); }
        protected override void InsertItem(int index, ListDataItem item) { base.InsertItem(index, item); owner.OnChanged(); }
    }

    // Setting SelectedIndex raises SelectedIndexChanging (cancellable) and then SelectedIndexChanged.
    public class CommandBarDropDownList : RadItem
    {
        private int selectedIndex = -1;

        public CommandBarDropDownList() { Items = new ListDataItemCollection(this); }
        public ListDataItemCollection Items { get; private set; }
        public ListDataItem SelectedItem { get { return selectedIndex >= 0 && selectedIndex < Items.Count ? Items[selectedIndex] : null; } }
        public event PositionChangingEventHandler SelectedIndexChanging;
        public event PositionChangedEventHandler SelectedIndexChanged;
        public bool DropDownAnimationEnabled { get; set; }
        public SizingMode DropDownSizingMode { get; set; }
        public string DisplayName { get; set; }
        public int SortOrder { get; set; }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                PositionChangingCancelEventArgs a = new PositionChangingCancelEventArgs();
                SelectedIndexChanging?.Invoke(this, a);
                if (a.Cancel) return;
                selectedIndex = value;
                OnChanged();
                SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs());
            }
        }
    }

    public enum ButtonTextPosition { Left, Right, Top, Bottom }

    public class CommandBarDropDownButton : RadItem
    {
        public CommandBarDropDownButton() { Items = new RadItemOwnerCollection(this); }
        public RadItemOwnerCollection Items { get; private set; }
        public ButtonTextPosition TextPosition { get; set; }
        public string DisplayName { get; set; }
    }

    public class CommandBarHostItem : RadItem
    {
        private RadElement hostedItem;
        public RadElement HostedItem
        {
            get { return hostedItem; }
            set { hostedItem = value; if (value != null) value.Parent = this; (FindHost() as RadControl)?.OnElementTreeChanged(); }
        }
        public string DisplayName { get; set; }
        public int SortOrder { get; set; }
    }

    public class CommandBarSeparator : RadItem
    {
        public int SortOrder { get; set; }
    }
}

namespace Telerik.WinControls.Data
{
    // Items of CommandBarDropDownList.
    public class ListDataItem
    {
        public ListDataItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; set; }
        public object Value { get; set; }
        public Font Font { get; set; }
    }
}
