// Stand-in for Telerik UI for WinForms: RadGridView. A managed model of columns and rows (bound to the
// program's list or holding its own values), shown in a plain WinForms DataGridView hosted inside the control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Models Telerik's grid as column and row objects over a hosted DataGridView. Column
    /// collections mirror each insert and removal into the grid's columns, and the row collection
    /// mirrors its rows into the grid through ShowRow and HideRow. A row's cell values are read
    /// from and written to the bound item's property or, for an unbound row, its own list. User
    /// edits pass through CellValidating before the model stores them, and the sync flag keeps grid
    /// writes made by the model from being handled as user edits.
    /// </summary>
    public enum GridViewSelectionMode { CellSelect, FullRowSelect }
    public enum GridViewClipboardPasteMode { Disable, Enable, EnableWithNotifications }
    public enum GridViewAutoSizeColumnsMode { None, Fill }
    public enum SystemRowPosition { Top, Bottom }
    public enum ItemScrollerScrollModes { Discrete, Smooth, Deferred }
    public enum RadGridViewEnterKeyMode { None, EnterMovesToNextCell, EnterMovesToNextRow }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void CellValidatingEventHandler(object sender, CellValidatingEventArgs e);
    public delegate void GridViewRowEventHandler(object sender, GridViewRowEventArgs e);
    public delegate void GridViewClipboardEventHandler(object sender, GridViewClipboardEventArgs e);
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);
    public delegate void RowFormattingEventHandler(object sender, RowFormattingEventArgs e);
    public delegate void ContextMenuOpeningEventHandler(object sender, ContextMenuOpeningEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(int rowIndex, int columnIndex) { RowIndex = rowIndex; ColumnIndex = columnIndex; }
        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
    }

    public class CellValidatingEventArgs : CancelEventArgs
    {
        public CellValidatingEventArgs(int rowIndex, int columnIndex, object value) { RowIndex = rowIndex; ColumnIndex = columnIndex; Value = value; }
        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        public object Value { get; private set; }
    }

    public class GridViewRowEventArgs : EventArgs { }

    public class GridViewClipboardEventArgs : CancelEventArgs
    {
        public GridViewClipboardEventArgs(DataObject dataObject) { DataObject = dataObject; }
        public DataObject DataObject { get; private set; }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        public GridViewColumn Column { get; set; }
    }

    public class GridRowElement
    {
        public GridViewRowInfo RowInfo { get; set; }
    }

    public class RowFormattingEventArgs : EventArgs
    {
        public GridRowElement RowElement { get; set; }
    }

    public class ContextMenuOpeningEventArgs : CancelEventArgs
    {
        public RadDropDownMenu ContextMenu { get; set; }
    }

    public class GridViewColumn
    {
        internal readonly DataGridViewTextBoxColumn View = new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable };
        /// <summary>
        /// Alignment and ellipsis are stored only and do not change how the hosted grid draws its
        /// cells, unlike Telerik, where they do.
        /// </summary>
        public ContentAlignment TextAlignment { get; set; }
        public ContentAlignment HeaderTextAlignment { get; set; }
        public bool AutoEllipsis { get; set; }
    }

    public class GridViewDataColumn : GridViewColumn
    {
        internal PropertyDescriptor Property;  // the bound property, if any
        public string Name { get { return View.Name; } set { View.Name = value; } }
        public string HeaderText { get { return View.HeaderText; } set { View.HeaderText = value; } }
        public int Width { get { return View.Width; } set { View.Width = Math.Max(View.MinimumWidth, value); } }
        public bool ReadOnly { get { return View.ReadOnly; } set { View.ReadOnly = value; } }
        public bool IsVisible { get { return View.Visible; } set { View.Visible = value; } }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn { }

    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly DataGridView grid;
        internal GridViewColumnCollection(DataGridView grid) { this.grid = grid; }

        public GridViewDataColumn this[string name] { get { return this.FirstOrDefault(c => c.Name == name); } }
        public void AddRange(params GridViewDataColumn[] columns) { foreach (GridViewDataColumn c in columns) Add(c); }

        protected override void InsertItem(int index, GridViewDataColumn item) { base.InsertItem(index, item); grid.Columns.Insert(index, item.View); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); grid.Columns.RemoveAt(index); }
        protected override void ClearItems() { base.ClearItems(); grid.Columns.Clear(); }
    }

    public class GridViewTemplate : ISupportInitialize
    {
        private readonly DataGridView grid;
        private GridViewAutoSizeColumnsMode autoSize;

        internal GridViewTemplate(DataGridView grid) { this.grid = grid; Columns = new GridViewColumnCollection(grid); }

        public GridViewColumnCollection Columns { get; private set; }
        public NotifyCollection<SortDescriptor> SortDescriptors { get; } = new NotifyCollection<SortDescriptor>();
        public bool MultiSelect { get { return grid.MultiSelect; } set { grid.MultiSelect = value; } }
        public GridViewClipboardPasteMode ClipboardPasteMode { get; set; } = GridViewClipboardPasteMode.Enable;
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return autoSize; }
            set { autoSize = value; grid.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }
        // Stored only; sorting stays off so that row index = list index.
        public bool EnableGrouping { get; set; }
        public bool EnableSorting { get; set; }
        public bool EnableFiltering { get; set; }
        public bool AllowColumnChooser { get; set; }
        public bool AllowColumnReorder { get; set; }
        public bool AllowRowResize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // The view a new unbound row belongs to.
    public class GridViewInfo
    {
        internal GridViewInfo(RadGridView owner) { Owner = owner; }
        internal RadGridView Owner { get; private set; }
    }

    public class GridViewRowInfo
    {
        private readonly List<object> values = new List<object>();
        internal RadGridView Owner;

        internal GridViewRowInfo(RadGridView owner) { Owner = owner; Cells = new GridViewCellInfoCollection(this); }

        public GridViewCellInfoCollection Cells { get; private set; }
        public object DataBoundItem { get; internal set; }
        /// <summary>
        /// Stored only: the shown row keeps its height here, unlike Telerik, where this sets the
        /// row's height.
        /// </summary>
        public int Height { get; set; }

        private PropertyDescriptor Property(int c)
        {
            return DataBoundItem != null && c >= 0 && c < Owner.Columns.Count ? Owner.Columns[c].Property : null;
        }

        // A bound row reads and writes the bound object's property; an unbound row keeps its own values.
        internal object Get(int c)
        {
            PropertyDescriptor p = Property(c);
            if (p != null) return p.GetValue(DataBoundItem);
            return c >= 0 && c < values.Count ? values[c] : null;
        }

        internal void Set(int c, object value)
        {
            if (c < 0 || Equals(Get(c), value)) return;
            PropertyDescriptor p = Property(c);
            if (p != null) p.SetValue(DataBoundItem, value);
            else
            {
                while (values.Count <= c) values.Add(null);
                values[c] = value;
            }
            Owner?.OnCellChanged(this, c);
        }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        public GridViewDataRowInfo(GridViewInfo viewInfo) : base(viewInfo?.Owner) { }
    }

    public class GridViewCellInfo
    {
        private readonly GridViewRowInfo row;
        private readonly int column;
        internal GridViewCellInfo(GridViewRowInfo row, int column) { this.row = row; this.column = column; }
        public object Value { get { return row.Get(column); } set { row.Set(column, value); } }
    }

    public class GridViewCellInfoCollection
    {
        private readonly GridViewRowInfo row;
        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }
        public GridViewCellInfo this[int index] { get { return new GridViewCellInfo(row, index); } }
        public GridViewCellInfo this[string name] { get { return new GridViewCellInfo(row, row.Owner.Columns.IndexOf(row.Owner.Columns[name])); } }
    }

    public class GridViewRowCollection : Collection<GridViewRowInfo>
    {
        private readonly RadGridView owner;
        internal GridViewRowCollection(RadGridView owner) { this.owner = owner; }

        // Appends an empty row; a bound grid adds a new object to its list.
        public GridViewRowInfo AddNew() { return owner.AddNewRow(); }

        protected override void InsertItem(int index, GridViewRowInfo item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.ShowRow(index);
        }

        // Removing a bound row removes its object from the list.
        protected override void RemoveItem(int index)
        {
            GridViewRowInfo r = this[index];
            base.RemoveItem(index);
            if (r.DataBoundItem != null) owner.List?.Remove(r.DataBoundItem);
            owner.HideRow(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.HideRow(-1);
        }
    }

    public class GridRowScroller
    {
        public ItemScrollerScrollModes ScrollMode { get; set; }
        public RadElement Scrollbar { get; } = new RadElement();
        public event EventHandler ScrollerUpdated;
        internal void OnUpdated() { ScrollerUpdated?.Invoke(this, EventArgs.Empty); }
    }

    public class GridTableElement
    {
        private readonly RadGridView owner;
        internal GridTableElement(RadGridView owner) { this.owner = owner; }
        public GridRowScroller RowScroller { get; } = new GridRowScroller();
        /// <summary>
        /// A DataGridView's RowTemplate height applies only to rows made afterwards, so rows
        /// already shown keep their height, whereas Telerik resizes every row.
        /// </summary>
        public int RowHeight { get { return owner.Grid.RowTemplate.Height; } set { owner.Grid.RowTemplate.Height = value; } }
        public bool ShowTranslucentSelectionRectangle { get; set; }
        public void ScrollToRow(GridViewRowInfo row)
        {
            int i = owner.Rows.IndexOf(row);
            if (i >= 0 && i < owner.Grid.Rows.Count) owner.Grid.FirstDisplayedScrollingRowIndex = i;
        }
    }

    public class RadGridView : RadControl
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            RowHeadersVisible = false, MultiSelect = false
        };
        private object dataSource;
        private bool sync, adopting, validating, rejected;
        private SystemRowPosition addNewRowPosition = SystemRowPosition.Top;

        public RadGridView()
        {
            MasterTemplate = new GridViewTemplate(Grid);
            MasterView = new GridViewInfo(this);
            Rows = new GridViewRowCollection(this);
            TableElement = new GridTableElement(this);
            HostInner(Grid);
            Grid.CellValidating += (s, e) => ValidateEdit(e);
            Grid.CellEndEdit += (s, e) =>
            {
                if (e.RowIndex >= Rows.Count) return;
                if (rejected) { sync = true; Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Rows[e.RowIndex].Get(e.ColumnIndex); sync = false; }
                rejected = false;
                CellEndEdit?.Invoke(this, new GridViewCellEventArgs(e.RowIndex, e.ColumnIndex));
            };
            Grid.KeyDown += (s, e) => OnGridKey(e);
            Grid.Scroll += (s, e) => TableElement.RowScroller.OnUpdated();
        }

        internal IList List { get; private set; }
        public GridViewTemplate MasterTemplate { get; private set; }
        public GridViewInfo MasterView { get; private set; }
        public GridViewRowCollection Rows { get; private set; }
        public GridViewColumnCollection Columns { get { return MasterTemplate.Columns; } }
        public GridTableElement TableElement { get; private set; }
        public bool MultiSelect { get { return MasterTemplate.MultiSelect; } set { MasterTemplate.MultiSelect = value; } }
        public GridViewClipboardPasteMode ClipboardPasteMode { get { return MasterTemplate.ClipboardPasteMode; } set { MasterTemplate.ClipboardPasteMode = value; } }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get { return MasterTemplate.AutoSizeColumnsMode; } set { MasterTemplate.AutoSizeColumnsMode = value; } }
        public bool EnableFastScrolling { get; set; }
        /// <summary>
        /// Stored only: Enter keeps the DataGridView's own behaviour whatever the mode, unlike
        /// Telerik, where the mode chooses the move.
        /// </summary>
        public RadGridViewEnterKeyMode EnterKeyMode { get; set; }

        public GridViewSelectionMode SelectionMode
        {
            get { return Grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect ? GridViewSelectionMode.FullRowSelect : GridViewSelectionMode.CellSelect; }
            set { Grid.SelectionMode = value == GridViewSelectionMode.FullRowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect; }
        }

        // Bottom shows a new-row line at the end; typing in it adds a row (UserAddedRow).
        public SystemRowPosition AddNewRowPosition
        {
            // With Top, the default, no new-row line is shown here, unlike Telerik, which shows
            // the new-row line at the top of the grid.
            get { return addNewRowPosition; }
            set { addNewRowPosition = value; Grid.AllowUserToAddRows = value == SystemRowPosition.Bottom; }
        }

        public event GridViewCellEventHandler CellValueChanged;
        public event GridViewCellEventHandler CellEndEdit;
        public event CellValidatingEventHandler CellValidating;
        public event GridViewRowEventHandler UserAddedRow;
        public event GridViewRowEventHandler UserDeletedRow;
        public event GridViewClipboardEventHandler Pasting;
        // Styling only; not raised.
        public event CellFormattingEventHandler CellFormatting;
        public event RowFormattingEventHandler RowFormatting;
        /// <summary>
        /// Never raised, and no context menu opens, unlike Telerik, which raises this before
        /// showing its default grid menu.
        /// </summary>
        public event ContextMenuOpeningEventHandler ContextMenuOpening;

        // A list: one text column per browsable property of its items, one row per item. null clears the rows.
        public object DataSource
        {
            get { return dataSource; }
            // Only an IList binds here. A DataTable or other IListSource leaves the grid without
            // rows, and every browsable property becomes a text column, whereas Telerik binds such
            // sources and picks a column type for each property. Later changes to the list are not
            // followed, because no list-change event is handled.
            set
            {
                dataSource = value;
                List = value as IList;
                Rows.Clear();
                if (List == null) return;
                Columns.Clear();
                foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(List))
                    if (p.IsBrowsable) Columns.Add(new GridViewTextBoxColumn { Name = p.Name, HeaderText = p.DisplayName, Property = p });
                foreach (object item in List) Rows.Add(new GridViewRowInfo(this) { DataBoundItem = item });
            }
        }

        public GridViewRowInfo CurrentRow
        {
            get { int i = Grid.CurrentCell?.RowIndex ?? -1; return i >= 0 && i < Rows.Count ? Rows[i] : null; }
        }

        public GridViewDataColumn CurrentColumn
        {
            get { int i = Grid.CurrentCell?.ColumnIndex ?? -1; return i >= 0 && i < Columns.Count ? Columns[i] : null; }
            set { int r = Grid.CurrentCell?.RowIndex ?? -1; if (r >= 0 && value != null && value.IsVisible) Grid.CurrentCell = Grid.Rows[r].Cells[value.View.Index]; }
        }

        public void BeginEdit() { Grid.BeginEdit(true); }

        // Drops the edit in progress (a no-op while the value is being validated).
        public void CancelEdit()
        {
            if (validating || !Grid.IsCurrentCellInEditMode) return;
            Grid.CancelEdit();
            Grid.EndEdit();
        }

        internal GridViewRowInfo AddNewRow()
        {
            GridViewRowInfo r = new GridViewRowInfo(this);
            if (List != null)
            {
                r.DataBoundItem = Activator.CreateInstance(ListBindingHelper.GetListItemType(List));
                List.Add(r.DataBoundItem);
            }
            Rows.Add(r);
            GridViewDataColumn c = CurrentColumn ?? Columns.FirstOrDefault(x => x.IsVisible);
            if (c != null && !adopting) Grid.CurrentCell = Grid.Rows[Rows.Count - 1].Cells[c.View.Index];
            return r;
        }

        internal void ShowRow(int index)
        {
            if (adopting) return;
            sync = true;
            Grid.Rows.Insert(index, Enumerable.Range(0, Columns.Count).Select(c => Rows[index].Get(c)).ToArray());
            sync = false;
        }

        internal void HideRow(int index)
        {
            sync = true;
            if (index < 0) Grid.Rows.Clear(); else Grid.Rows.RemoveAt(index);
            sync = false;
        }

        internal void OnCellChanged(GridViewRowInfo row, int column)
        {
            int r = Rows.IndexOf(row);
            if (r < 0 || r >= Grid.Rows.Count || column >= Grid.Columns.Count) return;
            DataGridViewCell cell = Grid.Rows[r].Cells[column];
            object value = row.Get(column);
            bool editing = Grid.IsCurrentCellInEditMode && Grid.CurrentCell == cell;  // the grid commits that one itself
            if (!editing && !Equals(cell.Value, value)) { sync = true; cell.Value = value; sync = false; }
            CellValueChanged?.Invoke(this, new GridViewCellEventArgs(r, column));
        }

        // A value typed into the new-row line: the grid made that row, so the model (and list) gets it too.
        private void AdoptUserRows(int rowIndex)
        {
            if (rowIndex < Rows.Count) return;
            adopting = true;
            while (Rows.Count <= rowIndex) AddNewRow();
            adopting = false;
            UserAddedRow?.Invoke(this, new GridViewRowEventArgs());
        }

        // A user edit: CellValidating with the typed text, then (unless cancelled) the model takes it and raises
        // CellValueChanged; a cancelled value is not stored and the cell shows the old one again.
        private void ValidateEdit(DataGridViewCellValidatingEventArgs e)
        {
            rejected = false;
            if (sync || !Grid.IsCurrentCellInEditMode || e.RowIndex < 0) return;
            AdoptUserRows(e.RowIndex);
            CellValidatingEventArgs a = new CellValidatingEventArgs(e.RowIndex, e.ColumnIndex, e.FormattedValue);
            validating = true;
            try { CellValidating?.Invoke(this, a); }
            finally { validating = false; }
            rejected = a.Cancel;
            GridViewRowInfo row = Rows[e.RowIndex];
            if (!rejected && Convert.ToString(row.Get(e.ColumnIndex)) != Convert.ToString(e.FormattedValue)) row.Set(e.ColumnIndex, e.FormattedValue);
        }

        // Delete removes the selected rows (and their objects); Ctrl+V raises Pasting, then pastes tab/line text.
        private void OnGridKey(KeyEventArgs e)
        {
            if (e.Handled || Grid.IsCurrentCellInEditMode) return;
            if (e.KeyData == Keys.Delete)
            {
                int[] rows = Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Where(i => i < Rows.Count).Distinct().OrderByDescending(i => i).ToArray();
                foreach (int i in rows) Rows.RemoveAt(i);
                if (rows.Length > 0) UserDeletedRow?.Invoke(this, new GridViewRowEventArgs());
                e.Handled = true;
            }
            else if (e.KeyData == (Keys.Control | Keys.V) && ClipboardPasteMode != GridViewClipboardPasteMode.Disable)
            {
                GridViewClipboardEventArgs a = new GridViewClipboardEventArgs(new DataObject(DataFormats.UnicodeText, Clipboard.GetText()));
                if (ClipboardPasteMode == GridViewClipboardPasteMode.EnableWithNotifications) Pasting?.Invoke(this, a);
                if (!a.Cancel) Paste(a.DataObject.GetText());
                e.Handled = true;
            }
        }

        private void Paste(string text)
        {
            int row = Grid.CurrentCell?.RowIndex ?? 0, first = Grid.CurrentCell?.ColumnIndex ?? 0;
            string[] lines = text.TrimEnd('\r', '\n').Split('\n');
            for (int i = 0; i < lines.Length && row + i < Rows.Count; i++)
            {
                int c = first;
                foreach (string value in lines[i].TrimEnd('\r').Split('\t'))
                {
                    while (c < Columns.Count && !Columns[c].IsVisible) c++;
                    if (c >= Columns.Count) break;
                    if (!Columns[c].ReadOnly) Rows[row + i].Cells[c].Value = value;
                    c++;
                }
            }
        }
    }
}
