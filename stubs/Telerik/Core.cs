// Stand-in for Telerik UI for WinForms: the element tree base (RadControl, RadElement, RadItem, primitives),
// shortcuts and the shared enums/delegates, written plainly on System.Windows.Forms from the program's calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls
{
    /// <summary>
    /// Telerik's RadControl paints and lays out its element tree itself, but here elements raise
    /// Changed and item collections call OnElementTreeChanged, so that a host control can rebuild
    /// what it shows.
    /// </summary>
    public enum ElementVisibility { Visible, Hidden, Collapsed }
    public enum DisplayStyle { None, Image, Text, ImageAndText }
    public enum RadAutoSizeMode { Auto, FitToAvailableSize, WrapAroundChildren }
    public enum RadFitToSizeMode { FitToParentBounds, FitToParentPadding, FitToParentContent }
    public enum RadDropDownStyle { DropDown, DropDownList }
    [Flags] public enum SizingMode { None = 0, RightBottom = 1, UpDown = 2 }
    public enum RenderMode { Classic, Modern }

    public delegate void ToolTipTextNeededEventHandler(object sender, ToolTipTextNeededEventArgs e);
    public class ToolTipTextNeededEventArgs : EventArgs
    {
        public string ToolTipText { get; set; }
    }

    // Base of all elements. Not a Control: a host control shows it and listens to Changed.
    public partial class RadElement
    {
        private bool enabled = true;
        private ElementVisibility visibility;

        public RadElement() { Children = new RadElementCollection(this); }

        public RadElementCollection Children { get; private set; }
        public RadElement Parent { get; internal set; }
        internal Control Host;  // set on the top element of a control's tree

        // Raised when something a host shows (text, image, enabled, visibility, ...) changes.
        internal event EventHandler Changed;
        protected internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        internal Control FindHost()
        {
            for (RadElement e = this; e != null; e = e.Parent) if (e.Host != null) return e.Host;
            return null;
        }

        public RadElement GetChildAt(int index) { return Children[index]; }

        public string Name { get; set; }
        public object Tag { get; set; }

        public ElementVisibility Visibility
        {
            get { return visibility; }
            set { if (visibility != value) { visibility = value; OnChanged(); } }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                OnChanged();
                EnabledChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EnabledChanged;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event MouseEventHandler LostMouseCapture;
        protected internal void OnMouseEnter(EventArgs e) { MouseEnter?.Invoke(this, e); }
        protected internal void OnMouseLeave(EventArgs e) { MouseLeave?.Invoke(this, e); }
        protected internal void OnLostMouseCapture(MouseEventArgs e) { LostMouseCapture?.Invoke(this, e); }

        public bool AutoSize { get; set; }
        public ContentAlignment Alignment { get; set; }
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size Size { get; set; }
        public Point Location { get; set; }
        public bool StretchHorizontally { get; set; }
        public bool StretchVertically { get; set; }

        public virtual bool Focus()
        {
            Control c = FindHost();
            return c != null && c.Focus();
        }
    }

    public class RadElementCollection : Collection<RadElement>
    {
        private readonly RadElement owner;
        public RadElementCollection(RadElement owner) { this.owner = owner; }
        protected override void InsertItem(int index, RadElement item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public partial class VisualElement : RadElement
    {
        private Color backColor, foreColor;
        private Font font;
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
    }

    public partial class RadItem : VisualElement
    {
        private string text = "";
        private Image image;
        private string toolTipText;
        private RadShortcutCollection shortcuts;

        public string Text { get { return text; } set { text = value ?? ""; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; OnChanged(); } }
        public DisplayStyle DisplayStyle { get; set; } = DisplayStyle.ImageAndText;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public System.Drawing.Text.TextRenderingHint TextRenderingHint { get; set; }
        public System.Drawing.Text.TextRenderingHint DisabledTextRenderingHint { get; set; }

        // Key combinations that click this item while its form is active (anywhere, if its control is on no form).
        public RadShortcutCollection Shortcuts { get { return shortcuts ?? (shortcuts = new RadShortcutCollection(this)); } }

        public event EventHandler Click;
        protected virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }
        public virtual void PerformClick() { OnClick(EventArgs.Empty); }
    }

    // Items of every Items member; sets Parent and tells the host to rebuild.
    public class RadItemOwnerCollection : Collection<RadItem>
    {
        private readonly RadElement owner;
        public RadItemOwnerCollection(RadElement owner) { this.owner = owner; }
        internal event EventHandler Changed;
        public void AddRange(params RadItem[] items)
        {
            foreach (RadItem i in items) { i.Parent = owner; base.InsertItem(Count, i); }
            OnChanged();
        }
        protected override void InsertItem(int index, RadItem item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
            OnChanged();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
            (owner == null ? null : owner.FindHost() as RadControl)?.OnElementTreeChanged();
        }
    }

    public partial class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
        public RadAutoSizeMode AutoSizeMode { get; set; }
        public RadFitToSizeMode FitToSizeMode { get; set; }
    }

    // Base of every Rad* control: a plain (scrollable) Control holding an element tree under RootElement.
    public partial class RadControl : ScrollableControl, ISupportInitialize
    {
        private RootRadElement root;

        public string ThemeName { get; set; }
        public RootRadElement RootElement
        {
            get { if (root == null) { root = new RootRadElement(); root.Host = this; } return root; }
        }
        public RadElement GetChildAt(int index) { return RootElement.Children[index]; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        // Called when an item collection below RootElement changes; hosts that show items rebuild here.
        protected internal virtual void OnElementTreeChanged() { }

        // Runs a on this control's thread (BeginInvoke from a worker thread, e.g. progress set while scanning).
        internal void RunOnUi(Action a) { RunOnUi(this, a); }

        // Runs a host's rebuild now, or once soon after if the control is shown (never inside an item's own click).
        private bool rebuildPending;
        internal void RebuildLater(Action rebuild)
        {
            if (!IsHandleCreated) { if (!InvokeRequired) rebuild(); return; }
            if (rebuildPending) return;
            rebuildPending = true;
            BeginInvoke((Action)(() => { rebuildPending = false; rebuild(); }));
        }
        internal static void RunOnUi(Control c, Action a)
        {
            if (!c.InvokeRequired) a();
            else if (c.IsHandleCreated && !c.IsDisposed) c.BeginInvoke(a);
        }
    }

    public class RadShortcut
    {
        public RadShortcut(Keys modifiers, params Keys[] keys) { Modifiers = modifiers; KeyMappings = keys; }
        public Keys Modifiers { get; private set; }
        public Keys[] KeyMappings { get; private set; }

        internal bool Matches(Keys keyData)
        {
            // Only the first key of KeyMappings is compared, and the modifiers must match exactly.
            // Telerik's RadShortcut also accepts a sequence of keys pressed one after another.
            return KeyMappings.Length > 0 && keyData == (Modifiers | KeyMappings[0]);
        }

        public string GetDisplayText()
        {
            string s = "";
            if ((Modifiers & Keys.Control) != 0) s += "Ctrl+";
            if ((Modifiers & Keys.Shift) != 0) s += "Shift+";
            if ((Modifiers & Keys.Alt) != 0) s += "Alt+";
            foreach (Keys k in KeyMappings)
                s += k >= Keys.D0 && k <= Keys.D9 ? (k - Keys.D0).ToString() : k.ToString();
            return s;
        }
    }

    // Shortcuts of one item. A message filter clicks the item when its combination is pressed in its own form,
    // or anywhere in the program when its control is on no form (taken off its panel): shortcuts are application-wide.
    public class RadShortcutCollection : Collection<RadShortcut>, IMessageFilter
    {
        private static readonly List<RadShortcutCollection> all = new List<RadShortcutCollection>();
        private readonly RadItem owner;

        public RadShortcutCollection(RadItem owner) { this.owner = owner; }

        protected override void InsertItem(int index, RadShortcut item)
        {
            base.InsertItem(index, item);
            lock (all)
            {
                if (all.Count == 0) Application.AddMessageFilter(this);
                if (!all.Contains(this)) all.Add(this);
            }
        }

        public string GetDisplayText()
        {
            return Count > 0 ? this[0].GetDisplayText() : "";
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (m.Msg != 0x100 && m.Msg != 0x104) return false;  // WM_KEYDOWN, WM_SYSKEYDOWN
            Keys keyData = (Keys)(int)m.WParam & Keys.KeyCode | Control.ModifierKeys;
            Control target = Control.FromChildHandle(m.HWnd);
            Form form = target == null ? Form.ActiveForm : target.FindForm();
            RadShortcutCollection[] list;
            lock (all) { all.RemoveAll(c => { Control h = c.owner.FindHost(); return h != null && h.IsDisposed; }); list = all.ToArray(); }
            // The latest item given a combination takes it, not one left from an earlier window.
            for (int i = list.Length - 1; i >= 0; i--)
            {
                RadShortcutCollection c = list[i];
                Control host = c.owner.FindHost();
                if (host == null || host.FindForm() != null && host.FindForm() != form) continue;
                foreach (RadShortcut s in c)
                    if (s.Matches(keyData))
                    {
                        if (!c.owner.Enabled || !host.Enabled) return false;
                        c.owner.PerformClick();
                        return true;
                    }
            }
            return false;
        }
    }

    public class RadTypeResolver
    {
        public static RadTypeResolver Instance { get; } = new RadTypeResolver();
        public bool ResolveTypesInCurrentAssembly { get; set; }
    }

    public static class ThemeResolutionService
    {
        public static string ApplicationThemeName { get; set; }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.Primitives
{
    public class FillPrimitive : VisualElement
    {
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
    }

    public class TextPrimitive : VisualElement
    {
        public bool AutoEllipsis { get; set; }
    }

    public class BorderPrimitive : VisualElement
    {
        public Color ForeColor2 { get; set; }
        public Color ForeColor3 { get; set; }
        public Color ForeColor4 { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);
    public delegate void StateChangingEventHandler(object sender, StateChangingEventArgs args);

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState state) { ToggleState = state; }
        public ToggleState ToggleState { get; private set; }
    }

    public class StateChangingEventArgs : CancelEventArgs { }
}
