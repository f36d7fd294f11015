// Stand-in for Telerik UI for WinForms: RadListView. A managed model of items, columns, groups, filters and
// selection, shown in a plain WinForms ListView (details view) hosted inside the control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls
{
    public partial class RadControl
    {
        // Shows an inner WinForms control filling this one; its keys and mouse reach this control's own events.
        internal void HostInner(Control c)
        {
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.MouseDown += (s, e) => OnMouseDown(Outer(c, e));
            c.MouseWheel += (s, e) => OnMouseWheel(Outer(c, e));
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            // Mono keeps the mouse captured while a button is held and sends no MouseLeave then: leaving is seen on the move.
            c.MouseMove += (s, e) => { if (e.Button != MouseButtons.None && !c.ClientRectangle.Contains(e.Location)) OnMouseLeave(e); };
            GotFocus += (s, e) => c.Focus();
        }

        // The program removes rows by focusing a list or grid and sending it {DELETE} with SendKeys. Under Mono's X11
        // driver that key had no X key (it arrived as '.'): the Delete key's keysym is put in its table. SendKeys goes to
        // the window named active on the X root, which only a window manager writes: where none runs (none has set
        // _NET_SUPPORTING_WM_CHECK on the root) and none is active, the control's form is named there when the program
        // focuses it, until the messages queued meanwhile have run (Mono takes that name for the active form too: it
        // would refuse to close a dialog over it, and centre dialogs on it). A window manager's name is left alone.
        private static readonly Type X11 = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11");
        private const BindingFlags NonPublicStatic = BindingFlags.NonPublic | BindingFlags.Static;

        static RadControl()
        {
            int[] keys = X11?.Assembly.GetType("System.Windows.Forms.X11Keyboard").GetField("nonchar_vkey_key", NonPublicStatic).GetValue(null) as int[];
            if (keys != null && keys[(int)Keys.Delete] == 0) keys[(int)Keys.Delete] = 0xFFFF;
        }

        public new bool Focus()
        {
            Form form = FindForm();
            if (X11 != null && form != null && (IntPtr)X11.Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("GetActive", NonPublicStatic).Invoke(null, null) == IntPtr.Zero)
            {
                Func<string, object> field = name => X11.GetField(name, NonPublicStatic).GetValue(null);
                object[] check = { field("DisplayHandle"), field("RootWindow"), X11.GetMethod("XInternAtom", NonPublicStatic).Invoke(null, new[] { field("DisplayHandle"), "_NET_SUPPORTING_WM_CHECK", false }), IntPtr.Zero, (IntPtr)1, false, (IntPtr)33, null, null, null, null, IntPtr.Zero };
                X11.GetMethod("XGetWindowProperty", NonPublicStatic).Invoke(null, check);
                if ((IntPtr)check[11] != IntPtr.Zero) X11.GetMethod("XFree", NonPublicStatic).Invoke(null, new[] { check[11] });
                if ((IntPtr)check[9] != IntPtr.Zero) return base.Focus();
                Type mode = X11.Assembly.GetType("System.Windows.Forms.PropertyMode");
                X11.GetMethod("XChangeProperty", NonPublicStatic, null, new[] { typeof(IntPtr), typeof(IntPtr), typeof(IntPtr), typeof(IntPtr), typeof(int), mode, typeof(IntPtr[]), typeof(int) }, null)
                    .Invoke(null, new[] { field("DisplayHandle"), field("RootWindow"), field("_NET_ACTIVE_WINDOW"), (IntPtr)33, 32, Enum.ToObject(mode, 0), new[] { form.Handle }, 1 });
                form.BeginInvoke((MethodInvoker)(() => X11.GetMethod("XDeleteProperty", NonPublicStatic).Invoke(null, new[] { field("DisplayHandle"), field("RootWindow"), field("_NET_ACTIVE_WINDOW") })));
            }
            return base.Focus();
        }

        private MouseEventArgs Outer(Control c, MouseEventArgs e)
        {
            Point p = PointToClient(c.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }
    }
}

namespace Telerik.WinControls.UI
{
    public enum ListViewType { ListView, IconsView, DetailsView }

    public delegate void ListViewItemEventHandler(object sender, ListViewItemEventArgs e);
    public delegate void ListViewItemCancelEventHandler(object sender, ListViewItemCancelEventArgs e);
    public delegate void ListViewItemEditingEventHandler(object sender, ListViewItemEditingEventArgs e);
    public delegate void ListViewItemEditedEventHandler(object sender, ListViewItemEditedEventArgs e);
    public delegate void ListViewItemValidatingEventHandler(object sender, ListViewItemValidatingEventArgs e);
    public delegate void ListViewItemEditorRequiredEventHandler(object sender, ListViewItemEditorRequiredEventArgs e);
    public delegate void ListViewCellFormattingEventHandler(object sender, ListViewCellFormattingEventArgs e);
    public delegate void ListViewVisualItemEventHandler(object sender, ListViewVisualItemEventArgs e);

    public class ListViewItemEventArgs : EventArgs
    {
        public ListViewItemEventArgs(ListViewDataItem item, RadListViewElement element) { Item = item; ListViewElement = element; }
        public ListViewDataItem Item { get; private set; }
        public RadListViewElement ListViewElement { get; private set; }
    }

    public class ListViewItemCancelEventArgs : ListViewItemEventArgs
    {
        public ListViewItemCancelEventArgs(ListViewDataItem item, RadListViewElement element) : base(item, element) { }
        public bool Cancel { get; set; }
    }

    public class ListViewItemEditingEventArgs : ListViewItemCancelEventArgs
    {
        public ListViewItemEditingEventArgs(ListViewDataItem item, RadListViewElement element) : base(item, element) { }
    }

    public class ListViewItemValidatingEventArgs : ListViewItemCancelEventArgs
    {
        public ListViewItemValidatingEventArgs(ListViewDataItem item, RadListViewElement element, object oldValue, object newValue)
            : base(item, element) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public class ListViewItemEditedEventArgs : ListViewItemEventArgs
    {
        public ListViewItemEditedEventArgs(ListViewDataItem item, RadListViewElement element) : base(item, element) { }
    }

    // A handler picks the editor for the current column: an EditorType (a Control type with a default
    // constructor, e.g. ListViewSpinEditor) or a ready Editor control. Without either, a text box edits.
    public class ListViewItemEditorRequiredEventArgs : ListViewItemEventArgs
    {
        public ListViewItemEditorRequiredEventArgs(ListViewDataItem item, RadListViewElement element) : base(item, element) { }
        public Type EditorType { get; set; }
        /// <summary>
        /// Editor is a WinForms Control laid over the cell here. In Telerik it is an input editor
        /// (IInputEditor), and the stock list view editors there are not WinForms controls.
        /// </summary>
        public Control Editor { get; set; }
    }

    public class ListViewTextBoxEditor : TextBox { }
    public class ListViewSpinEditor : NumericUpDown { }
    public class ListViewDropDownListEditor : ComboBox
    {
        public ListViewDropDownListEditor() { DropDownStyle = ComboBoxStyle.DropDownList; }
    }

    public class ListViewCellFormattingEventArgs : EventArgs
    {
        public DetailListViewCellElement CellElement { get; set; }
    }

    public class ListViewVisualItemEventArgs : EventArgs
    {
        public BaseListViewVisualItem VisualItem { get; set; }
    }

    public class BaseListViewVisualItem : VisualElement
    {
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public int NumberOfColors { get; set; }
    }

    public class DetailListViewCellElement : VisualElement
    {
        public ContentAlignment TextAlignment { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public Color BorderColor { get; set; }
        public bool AutoEllipsis { get; set; }
    }

    // The data cell under a point (RadListView.ElementTree.GetElementAtPoint).
    public class DetailListViewDataCellElement : DetailListViewCellElement
    {
        internal DetailListViewDataCellElement(string text) { Text = text; }
        public string Text { get; private set; }
    }

    public class ListViewDetailColumn
    {
        private string headerText;
        private float width = 100;
        private bool visible = true;
        internal RadListView Owner;
        internal ColumnHeader Header;

        public ListViewDetailColumn(string name, string headerText) { Name = name; this.headerText = headerText; }
        public string Name { get; private set; }
        public string HeaderText { get { return headerText; } set { headerText = value; if (Header != null) Header.Text = value; } }
        public float Width { get { return width; } set { width = value; if (Header != null) Header.Width = (int)value; } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.Rebuild(); } }
    }

    public class ListViewDataItem
    {
        private readonly List<object> values;
        private string text;
        private ToggleState checkState = ToggleState.Off;
        private Color foreColor;
        private Font font;
        private Image image;
        internal RadListView Owner;
        internal ListViewItem Row;  // the shown row, null while hidden

        public ListViewDataItem(object value, string[] values)
        {
            Value = value;
            text = value?.ToString();
            this.values = new List<object>(values ?? new string[0]);
        }

        // A cell by column index (the order of the values given) or by column name.
        public object this[int columnIndex]
        {
            get { return columnIndex >= 0 && columnIndex < values.Count ? values[columnIndex] : null; }
            set
            {
                while (values.Count <= columnIndex) values.Add(null);
                values[columnIndex] = value;
                Owner?.Fill(this);
            }
        }
        public object this[string columnName]
        {
            get { return Owner == null ? null : this[Owner.Columns.IndexOf(Owner.Columns[columnName])]; }
            set { if (Owner != null) this[Owner.Columns.IndexOf(Owner.Columns[columnName])] = value; }
        }

        public object Value { get; set; }
        public string Text { get { return text; } set { text = value; Owner?.Fill(this); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Owner?.Fill(this); } }
        public Font Font { get { return font; } set { font = value; Owner?.Fill(this); } }
        public Image Image { get { return image; } set { image = value; Owner?.Fill(this); } }
        /// <summary>
        /// TextAlignment is never read when rows are filled, so it does not align the text as it
        /// does in Telerik.
        /// </summary>
        public ContentAlignment TextAlignment { get; set; }
        /// <summary>
        /// Setting Group refreshes nothing, so the item stays under its old header until some other
        /// change rebuilds the list. Telerik moves it to the new group at once.
        /// </summary>
        public ListViewDataItemGroup Group { get; set; }
        public RadListViewElement ListView { get { return Owner?.ListViewElement; } }

        // Changing the state of an item in a list raises the list's ItemCheckedChanged.
        public ToggleState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState == value) return;
                checkState = value;
                Owner?.Fill(this);
                Owner?.OnItemChecked(this);
            }
        }
    }

    public class ListViewDataItemGroup : ListViewDataItem
    {
        public ListViewDataItemGroup(string text) : base(text, null) { }
    }

    public class ListViewDataItemCollection : Collection<ListViewDataItem>
    {
        private readonly RadListView owner;
        internal ListViewDataItemCollection(RadListView owner) { this.owner = owner; }

        // Raised on add, remove, clear and drag reorder.
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        // Removing anything that is not an item of the list does nothing.
        public bool Remove(object item)
        {
            ListViewDataItem i = item as ListViewDataItem;
            return i != null && base.Remove(i);
        }

        internal void Move(int from, int to)
        {
            ListViewDataItem i = Items[from];
            Items.RemoveAt(from);
            Items.Insert(to, i);
            owner.Rebuild();
            Changed();
        }

        private void Changed() { CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs()); }

        protected override void InsertItem(int index, ListViewDataItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.OnAdded(item, index == Count - 1);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            ListViewDataItem i = this[index];
            base.RemoveItem(index);
            owner.OnRemoved(i);
            i.Owner = null;
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (ListViewDataItem i in this) { i.Owner = null; i.Row = null; }
            base.ClearItems();
            owner.OnRemoved(null);
            Changed();
        }
    }

    public class ListViewColumnCollection : NotifyCollection<ListViewDetailColumn>
    {
        public ListViewDetailColumn this[string name] { get { return this.FirstOrDefault(c => c.Name == name); } }
    }

    public class ListViewViewElement
    {
        // Visual items are not kept; the program checks for null.
        public BaseListViewVisualItem GetElement(ListViewDataItem item) { return null; }
    }

    public class RadListViewElement : RadElement
    {
        private readonly RadListView owner;
        internal RadListViewElement(RadListView owner) { this.owner = owner; }
        public int SelectedIndex { get { return owner.SelectedIndex; } }
        public ListViewDetailColumn CurrentColumn { get { return owner.CurrentColumn; } }
        public ListViewViewElement ViewElement { get; } = new ListViewViewElement();
        public override bool Focus() { return owner.Focus(); }
    }

    public class ListViewElementTree
    {
        private readonly RadListView owner;
        internal ListViewElementTree(RadListView owner) { this.owner = owner; }
        // The details-view data cell under the point (in the list's coordinates), or null.
        public RadElement GetElementAtPoint(Point point) { return owner.CellAt(point); }
    }

    public class RadListView : RadControl
    {
        private readonly ListView view = new ListView
        {
            View = View.Details, BackColor = SystemColors.Window, FullRowSelect = true, HideSelection = false, MultiSelect = false,
            SmallImageList = new ImageList { ImageSize = new Size(24, 24), ColorDepth = ColorDepth.Depth32Bit }
        };
        private readonly List<ListViewDetailColumn> shown = new List<ListViewDetailColumn>();
        private readonly List<ListViewDataItem> selected = new List<ListViewDataItem>();
        private ListViewDataItem current;
        private ListViewType viewType;
        private bool sync, showGroups, customGrouping;
        private int updating;
        private Control editor;
        private ListViewDataItem editItem;
        private ListViewDetailColumn editColumn;

        public RadListView()
        {
            Items = new ListViewDataItemCollection(this);
            Columns = new ListViewColumnCollection();
            Columns.Changed += (s, e) => Rebuild();
            Groups = new NotifyCollection<ListViewDataItemGroup>();
            Groups.Changed += (s, e) => Rebuild();
            FilterDescriptors = new NotifyCollection<FilterDescriptor>();
            FilterDescriptors.Changed += (s, e) => Rebuild();
            ListViewElement = new RadListViewElement(this);
            ElementTree = new ListViewElementTree(this);
            HostInner(view);
            view.SelectedIndexChanged += (s, e) => { if (!sync) FromView(); };
            // A click on a box toggles it natively (Mono raises no MouseClick for it): the item's state follows.
            view.ItemChecked += (s, e) => { if (!sync && e.Item.Tag is ListViewDataItem i) i.CheckState = e.Item.Checked ? ToggleState.On : ToggleState.Off; };
            view.MouseDown += (s, e) => { CurrentColumn = ColumnAt(e.X) ?? CurrentColumn; };
            view.MouseClick += (s, e) => ItemMouse(ItemMouseClick, e);
            view.MouseDoubleClick += (s, e) => ItemMouse(ItemMouseDoubleClick, e);
            view.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && AllowRemove && !e.Handled) RemoveSelected(); };
            view.Resize += (s, e) => { if (viewType != ListViewType.DetailsView && view.Columns.Count > 0) view.Columns[0].Width = view.ClientSize.Width; };
            view.ItemDrag += (s, e) => { if (AllowDragDrop && current != null) view.DoDragDrop(current, DragDropEffects.Move); };
            view.DragOver += (s, e) => e.Effect = e.Data.GetDataPresent(typeof(ListViewDataItem)) ? DragDropEffects.Move : DragDropEffects.None;
            view.DragDrop += (s, e) => DropAt(e);
            Rebuild();
        }

        public ListViewDataItemCollection Items { get; private set; }
        public ListViewColumnCollection Columns { get; private set; }
        public NotifyCollection<ListViewDataItemGroup> Groups { get; private set; }
        public NotifyCollection<FilterDescriptor> FilterDescriptors { get; private set; }
        /// <summary>
        /// Sort and group descriptors are only stored and nothing here reads them. Items keep their
        /// collection order and only custom groups are shown, while Telerik sorts and groups by
        /// them when EnableSorting or EnableGrouping is on.
        /// </summary>
        public NotifyCollection<SortDescriptor> SortDescriptors { get; } = new NotifyCollection<SortDescriptor>();
        public NotifyCollection<GroupDescriptor> GroupDescriptors { get; } = new NotifyCollection<GroupDescriptor>();
        public RadListViewElement ListViewElement { get; private set; }
        public ListViewElementTree ElementTree { get; private set; }

        // Filters always apply; the flag is kept for the designer.
        public bool EnableFiltering { get; set; }
        public bool SelectLastAddedItem { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool AllowRemove { get; set; } = true;
        public bool AllowDragDrop { get { return view.AllowDrop; } set { view.AllowDrop = value; } }
        public bool MultiSelect { get { return view.MultiSelect; } set { view.MultiSelect = value; } }
        public bool ShowCheckBoxes { get { return view.CheckBoxes; } set { view.CheckBoxes = value; Rebuild(); } }
        public bool ShowGridLines { get { return view.GridLines; } set { view.GridLines = value; } }
        public BorderStyle BorderStyle { get { return view.BorderStyle; } set { view.BorderStyle = value; } }
        public bool EnableCustomGrouping { get { return customGrouping; } set { customGrouping = value; Rebuild(); } }
        public bool ShowGroups { get { return showGroups; } set { showGroups = value; Rebuild(); } }
        /// <summary>
        /// Any type but DetailsView shows a single full-width column of item text with no headers,
        /// so IconsView draws no icon tiles as it does in Telerik.
        /// </summary>
        public ListViewType ViewType { get { return viewType; } set { viewType = value; Rebuild(); } }
        public ListViewDetailColumn CurrentColumn { get; set; }
        /// <summary>
        /// These size, spacing, column reorder, column resize and alternating colour settings are
        /// stored but never read, so the shown list ignores them. Telerik applies them to its
        /// layout.
        /// </summary>
        public bool AllowArbitraryItemHeight { get; set; }
        public bool AllowArbitraryItemWidth { get; set; }
        public bool AllowColumnReorder { get; set; }
        public bool AllowColumnResize { get; set; }
        public bool EnableAlternatingRowColor { get; set; }
        public Size ItemSize { get; set; }
        public int ItemSpacing { get; set; }

        public event EventHandler SelectedItemChanged;
        public event ListViewItemEventHandler ItemMouseClick;
        public event ListViewItemEventHandler ItemMouseDoubleClick;
        public event ListViewItemEventHandler ItemCheckedChanged;
        public event ListViewItemEditingEventHandler ItemEditing;
        public event ListViewItemEditedEventHandler ItemEdited;
        public event ListViewItemValidatingEventHandler ItemValidating;
        public event ListViewItemCancelEventHandler ItemRemoving;
        public event ListViewItemEditorRequiredEventHandler EditorRequired;
        // Raised for each shown cell of a details row when the row is filled; its colours are drawn.
        public event ListViewCellFormattingEventHandler CellFormatting;
        // Styling only; not raised.
        public event ListViewVisualItemEventHandler VisualItemFormatting;

        public ListViewDataItem SelectedItem { get { return current; } set { Select(value); } }
        public int SelectedIndex
        {
            get { return current == null ? -1 : Items.IndexOf(current); }
            set { Select(value >= 0 && value < Items.Count ? Items[value] : null); }
        }
        public ReadOnlyCollection<ListViewDataItem> SelectedItems { get { return selected.AsReadOnly(); } }

        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0 && --updating == 0) Rebuild(); }

        private bool Grouped { get { return showGroups && customGrouping; } }

        /// <summary>
        /// FilterDescriptors are checked whatever EnableFiltering holds. In Telerik they filter
        /// only while EnableFiltering is true.
        /// </summary>
        private bool Passes(ListViewDataItem item)
        {
            foreach (FilterDescriptor f in FilterDescriptors)
                if (!f.Matches(item[f.PropertyName])) return false;
            return true;
        }

        // Shows the model again: columns, then the items that pass the filters (under their group headers).
        internal void Rebuild()
        {
            if (updating > 0) return;
            sync = true;
            view.BeginUpdate();
            view.Items.Clear();
            view.Columns.Clear();
            view.SmallImageList.Images.Clear();
            shown.Clear();
            bool details = viewType == ListViewType.DetailsView;
            view.HeaderStyle = details ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
            foreach (ListViewDetailColumn c in Columns)
            {
                c.Owner = this;
                c.Header = null;
                if (!details || !c.Visible) continue;
                shown.Add(c);
                c.Header = view.Columns.Add(c.HeaderText, (int)c.Width);
            }
            if (!details) view.Columns.Add("", view.ClientSize.Width);
            foreach (ListViewDataItem i in Items) i.Row = null;
            foreach (ListViewDataItemGroup g in Groups) { g.Owner = this; g.Row = null; }
            if (Grouped)
            {
                foreach (ListViewDataItemGroup g in Groups)
                {
                    AddRow(g);
                    foreach (ListViewDataItem i in Items) if (i.Group == g && Passes(i)) AddRow(i);
                }
            }
            foreach (ListViewDataItem i in Items) if ((!Grouped || !Groups.Contains(i.Group)) && Passes(i)) AddRow(i);
            view.EndUpdate();
            sync = false;
        }

        private void AddRow(ListViewDataItem item)
        {
            item.Row = new ListViewItem { Tag = item };
            Fill(item);
            bool s = sync;
            sync = true;
            view.Items.Add(item.Row);
            if (selected.Contains(item)) item.Row.Selected = true;
            sync = s;
        }

        // Writes an item's text, cells, colours, image and check box into its row.
        internal void Fill(ListViewDataItem item)
        {
            ListViewItem r = item.Row;
            if (r == null) return;
            bool s = sync;
            sync = true;
            bool plain = shown.Count == 0 || item is ListViewDataItemGroup;
            for (int k = 0; k < Math.Max(1, shown.Count); k++)
            {
                string t = plain ? (k == 0 ? item.Text : "") : Convert.ToString(item[Columns.IndexOf(shown[k])]);
                if (k == 0) r.Text = t;
                else if (k < r.SubItems.Count) r.SubItems[k].Text = t;
                else r.SubItems.Add(t);
            }
            r.ForeColor = item.ForeColor;
            r.Font = item.Font;
            if (item is ListViewDataItemGroup) r.BackColor = SystemColors.ControlLight;
            else if (!plain && CellFormatting != null) Format(r, item);
            if (view.CheckBoxes) r.Checked = item.CheckState == ToggleState.On;
            if (item.Image != null)
            {
                string key = RuntimeHelpers.GetHashCode(item.Image).ToString();
                if (!view.SmallImageList.Images.ContainsKey(key)) view.SmallImageList.Images.Add(key, item.Image);
                r.ImageKey = key;
            }
            sync = s;
        }

        // Each cell takes the colours its CellFormatting handlers set; text with no colour of its own stays readable.
        // A selected row is drawn by the list (highlight, or the control colour without focus): its text is plain.
        private void Format(ListViewItem r, ListViewDataItem item)
        {
            r.UseItemStyleForSubItems = false;
            for (int k = 0; k < shown.Count; k++)
            {
                // Each handler call gets a new cell element that names neither the item nor the
                // column, and only its BackColor and ForeColor are drawn. Telerik passes the
                // actual cell, whose row and column can be read and whose alignment and border
                // settings are applied.
                ListViewCellFormattingEventArgs e = new ListViewCellFormattingEventArgs { CellElement = new DetailListViewCellElement() };
                CellFormatting(this, e);
                Color back = e.CellElement.BackColor.IsEmpty ? view.BackColor : e.CellElement.BackColor;
                Color fore = selected.Contains(item) ? view.ForeColor : !e.CellElement.ForeColor.IsEmpty ? e.CellElement.ForeColor
                    : !item.ForeColor.IsEmpty ? item.ForeColor : back.GetBrightness() < 0.5f ? Color.White : view.ForeColor;
                r.SubItems[k].BackColor = back;
                r.SubItems[k].ForeColor = fore;
                if (item.Font != null) r.SubItems[k].Font = item.Font;
            }
        }

        internal void OnAdded(ListViewDataItem item, bool last)
        {
            if (Grouped || !last) Rebuild();
            else if (updating == 0 && Passes(item)) AddRow(item);
            if (SelectLastAddedItem) Select(item);
        }

        internal void OnRemoved(ListViewDataItem item)
        {
            if (item == null) { selected.Clear(); Rebuild(); }
            else
            {
                selected.Remove(item);
                if (item.Row != null) { sync = true; view.Items.Remove(item.Row); item.Row = null; sync = false; }
            }
            if (current != null && !Items.Contains(current)) { current = null; SelectedItemChanged?.Invoke(this, EventArgs.Empty); }
        }

        internal void OnItemChecked(ListViewDataItem item)
        {
            ItemCheckedChanged?.Invoke(this, new ListViewItemEventArgs(item, ListViewElement));
        }

        // Makes one item (or none) the selection and raises SelectedItemChanged when it changed.
        private void Select(ListViewDataItem item)
        {
            ListViewDataItem[] was = selected.ToArray();
            selected.Clear();
            if (item != null) selected.Add(item);
            bool changed = current != item;
            current = item;
            sync = true;
            foreach (ListViewItem r in view.Items) if (r.Selected && r != item?.Row) r.Selected = false;
            if (item?.Row != null)
            {
                item.Row.Selected = true;
                view.FocusedItem = item.Row;
                if (view.IsHandleCreated) item.Row.EnsureVisible();
            }
            sync = false;
            Refill(was);
            if (changed) SelectedItemChanged?.Invoke(this, EventArgs.Empty);
        }

        // Rows whose selection changed are filled again (their text colour), with the selected ones.
        private void Refill(ListViewDataItem[] was)
        {
            foreach (ListViewDataItem i in was.Union(selected).ToArray()) Fill(i);
        }

        // Takes the selection made by the user in the shown list.
        private void FromView()
        {
            ListViewDataItem[] was = selected.ToArray();
            selected.Clear();
            foreach (ListViewItem r in view.SelectedItems)
            {
                ListViewDataItem i = r.Tag as ListViewDataItem;
                if (i != null && !(i is ListViewDataItemGroup)) selected.Add(i);
            }
            ListViewDataItem f = view.FocusedItem?.Tag as ListViewDataItem;
            ListViewDataItem c = selected.Contains(f) ? f : selected.LastOrDefault();
            Refill(was);
            if (c == current) return;
            current = c;
            SelectedItemChanged?.Invoke(this, EventArgs.Empty);
        }

        private ListViewDetailColumn ColumnAt(int x)
        {
            int right = 0;
            foreach (ListViewDetailColumn c in shown)
            {
                right += c.Header.Width;
                if (x < right) return c;
            }
            return null;
        }

        internal RadElement CellAt(Point point)
        {
            Point p = view.PointToClient(PointToScreen(point));
            ListViewDataItem i = view.GetItemAt(p.X, p.Y)?.Tag as ListViewDataItem;
            ListViewDetailColumn c = ColumnAt(p.X);
            // Headers, group rows and empty space all give null here. Telerik returns whatever
            // element lies under the point, such as a header cell or a visual item.
            if (i == null || c == null || i is ListViewDataItemGroup) return null;
            return new DetailListViewDataCellElement(Convert.ToString(i[Columns.IndexOf(c)]));
        }

        private void ItemMouse(ListViewItemEventHandler handler, MouseEventArgs e)
        {
            ListViewDataItem i = view.GetItemAt(e.X, e.Y)?.Tag as ListViewDataItem;
            if (i == null) return;
            FromView();
            handler?.Invoke(this, new ListViewItemEventArgs(i, ListViewElement));
        }

        private void RemoveSelected()
        {
            foreach (ListViewDataItem i in selected.ToArray())
            {
                ListViewItemCancelEventArgs e = new ListViewItemCancelEventArgs(i, ListViewElement);
                ItemRemoving?.Invoke(this, e);
                if (!e.Cancel) Items.Remove(i);
            }
        }

        private void DropAt(DragEventArgs e)
        {
            ListViewDataItem i = e.Data.GetData(typeof(ListViewDataItem)) as ListViewDataItem;
            Point p = view.PointToClient(new Point(e.X, e.Y));
            ListViewDataItem target = view.GetItemAt(p.X, p.Y)?.Tag as ListViewDataItem;
            int from = Items.IndexOf(i), to = target == null ? Items.Count - 1 : Items.IndexOf(target);
            if (from < 0 || to < 0 || from == to) return;
            Items.Move(from, to);
            Select(i);
        }

        // Edits the current column of the selected item in place: ItemEditing, EditorRequired, then on
        // Enter or leaving the editor ItemValidating and ItemEdited where the value shown changed; Escape cancels.
        public void BeginEdit()
        {
            ListViewDataItem item = current;
            ListViewDetailColumn column = CurrentColumn;
            if (!AllowEdit || editor != null || item?.Row == null || column?.Header == null) return;
            ListViewItemEditingEventArgs editing = new ListViewItemEditingEventArgs(item, ListViewElement);
            ItemEditing?.Invoke(this, editing);
            if (editing.Cancel) return;
            ListViewItemEditorRequiredEventArgs required = new ListViewItemEditorRequiredEventArgs(item, ListViewElement);
            EditorRequired?.Invoke(this, required);
            Control ed = required.Editor ?? (Control)Activator.CreateInstance(required.EditorType ?? typeof(ListViewTextBoxEditor));
            string text = Convert.ToString(item[Columns.IndexOf(column)]);
            NumericUpDown spin = ed as NumericUpDown;
            ComboBox box = ed as ComboBox;
            decimal d;
            if (spin != null) spin.Value = decimal.TryParse(text, out d) ? Math.Max(spin.Minimum, Math.Min(spin.Maximum, d)) : spin.Minimum;
            else if (box != null && box.DropDownStyle == ComboBoxStyle.DropDownList) box.SelectedIndex = box.FindStringExact(text);
            else ed.Text = text;
            Rectangle row = item.Row.Bounds;
            int x = row.X;
            foreach (ListViewDetailColumn c in shown) { if (c == column) break; x += c.Header.Width; }
            ed.Bounds = new Rectangle(view.Left + x, view.Top + row.Y, column.Header.Width, row.Height);
            editor = ed;
            editItem = item;
            editColumn = column;
            ed.KeyDown += (s, e) =>
            {
                if (editor != ed || (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape)) return;
                e.SuppressKeyPress = true;
                EndEdit(e.KeyCode == Keys.Enter);
                view.Focus();
            };
            ed.Leave += (s, e) => { if (editor == ed) EndEdit(true); };
            Controls.Add(ed);
            ed.BringToFront();
            ed.Focus();
        }

        public void CancelEdit() { EndEdit(false); }

        private void EndEdit(bool commit)
        {
            Control ed = editor;
            if (ed == null) return;
            editor = null;
            // A spin box's typed text: Mono's Value may not have taken it yet.
            NumericUpDown spin = ed as NumericUpDown;
            decimal typed;
            object value = spin == null ? (object)ed.Text
                : decimal.TryParse(spin.Text, out typed) ? Math.Max(spin.Minimum, Math.Min(spin.Maximum, typed)) : spin.Value;
            Controls.Remove(ed);
            if (IsHandleCreated) BeginInvoke((Action)ed.Dispose); else ed.Dispose();
            int k = Columns.IndexOf(editColumn);
            if (!commit || k < 0 || !Items.Contains(editItem) || Convert.ToString(value) == Convert.ToString(editItem[k])) return;
            ListViewDetailColumn was = CurrentColumn;
            CurrentColumn = editColumn;
            ListViewItemValidatingEventArgs validating = new ListViewItemValidatingEventArgs(editItem, ListViewElement, editItem[k], value);
            ItemValidating?.Invoke(this, validating);
            if (!validating.Cancel)
            {
                editItem[k] = validating.NewValue;
                ItemEdited?.Invoke(this, new ListViewItemEditedEventArgs(editItem, ListViewElement));
            }
            CurrentColumn = was;
        }
    }
}
