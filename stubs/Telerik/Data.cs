// Stand-in for Telerik UI for WinForms: filter, sort and group descriptors and the collection-changed event
// used by the list view. (ListDataItem of this namespace sits in CommandBar.cs.)
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Telerik.WinControls.Data
{
    public enum FilterOperator { Contains }

    // A filter on one column: an item is shown when its value there contains Value (case-insensitive).
    public class FilterDescriptor
    {
        private object value;
        internal NotifyCollection<FilterDescriptor> Owner;

        public FilterDescriptor(string propertyName, FilterOperator filterOperator, object value)
        {
            PropertyName = propertyName;
            Operator = filterOperator;
            this.value = value;
        }

        public string PropertyName { get; set; }
        public FilterOperator Operator { get; set; }
        // Changing the value filters the owning list again at once.
        public object Value { get { return value; } set { this.value = value; Owner?.OnChanged(); } }

        internal bool Matches(object cell)
        {
            string v = Convert.ToString(value) ?? "";
            return (Convert.ToString(cell) ?? "").IndexOf(v, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    // Stored only: the program never turns sorting on.
    public class SortDescriptor
    {
        public string PropertyName { get; set; }
        public ListSortDirection Direction { get; set; }
    }

    public class GroupDescriptor
    {
        public NotifyCollection<SortDescriptor> GroupNames { get; } = new NotifyCollection<SortDescriptor>();
    }

    public delegate void NotifyCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e);
    public class NotifyCollectionChangedEventArgs : EventArgs { }

    // A collection with AddRange that tells its owner of every change.
    public class NotifyCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public void AddRange(params T[] items) { foreach (T i in items) Add(i); }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            FilterDescriptor f = item as FilterDescriptor;
            if (f != null) f.Owner = this as NotifyCollection<FilterDescriptor>;
            OnChanged();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
    }
}
