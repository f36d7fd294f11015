// Stand-in for Telerik UI for WinForms: docking. A RadDock lays its tool strips at its sides with splitters
// around the document container, keeps auto-hidden windows as tabs in an edge bar, floats windows in small
// owned forms and saves its layout in its own plain XML.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;

namespace Telerik.WinControls.UI.Docking
{
    /// <summary>
    /// Telerik's RadDock lets windows be dragged between positions with docking guides. Here the
    /// designer's split containers are hidden and the strips are docked straight onto the RadDock
    /// with plain splitters, so a window changes place only through DockState, ActiveWindow and the
    /// tab context menu.
    /// </summary>
    public enum DockState { Docked, TabbedDocument, Hidden, AutoHide, Floating }

    // Names match DockState; the context menu offers only the allowed states.
    [Flags]
    public enum AllowedDockState { Docked = 1, TabbedDocument = 2, Hidden = 4, AutoHide = 8, Floating = 16 }

    [Flags]
    public enum ToolStripCaptionButtons { None = 0, Close = 1 }

    public enum SplitPanelSizeMode { Auto, Absolute }

    public delegate void DockWindowEventHandler(object sender, DockWindowEventArgs e);

    public class DockWindowEventArgs : EventArgs
    {
        public DockWindowEventArgs(DockWindow window) { DockWindow = window; }
        public DockWindow DockWindow { get; private set; }
    }

    public class TabStripItem
    {
        public Font Font { get; set; }
    }

    public class ContextMenuService
    {
        public bool AllowDocumentContextMenu { get; set; } = true;
    }

    public class RedockService
    {
        /// <summary>
        /// defaultAction is ignored, and the window only takes the state through DockState.
        /// Telerik's redock service puts the window back where it last was in that state.
        /// </summary>
        public void RestoreState(DockWindow window, DockState state, bool defaultAction) { window.DockState = state; }
    }

    public class DockWindowPlaceholder { }

    // A panel holding the user's controls; Text is its tab caption.
    public class DockWindow : Panel
    {
        internal DockState state;
        internal DockTabStrip home;
        internal bool onRight;
        internal RadDock manager;
        internal Form floatForm;

        public DockState DockState
        {
            get { return state; }
            set { RadDock d = DockManager; if (d != null) d.SetState(this, value); else state = value; }
        }
        public AllowedDockState AllowedDockState { get; set; } = (AllowedDockState)31;
        public new void Hide() { DockState = DockState.Hidden; }
        public RadDock DockManager
        {
            get
            {
                for (Control c = Parent; manager == null && c != null; c = c.Parent)
                    if (c is RadDock) return (RadDock)c;
                return manager;
            }
        }
        public TabStripItem TabStripItem { get; } = new TabStripItem();
        public string Caption { get; set; }
        public string Id { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
        public Rectangle ControlBounds { get; set; }
        public ToolStripCaptionButtons ToolCaptionButtons { get; set; }
        public Size DefaultFloatingSize { get; set; }
        public Size MinSize { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Parent != null) Parent.Invalidate();
            if (floatForm != null) floatForm.Text = Text;
            if (manager != null) manager.InvalidateBars();
        }
    }

    public class ToolWindow : DockWindow { }

    public class DocumentWindow : DockWindow, ISupportInitialize
    {
        public DocumentWindow() { state = DockState.TabbedDocument; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // A strip of tabs: the selected window fills it below the tab row, the others are hidden.
    public class DockTabStrip : Panel, ISupportInitialize
    {
        internal const int TabRowHeight = 24;
        private DockWindow selected;

        public DockTabStrip()
        {
            Padding = new Padding(0, TabRowHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public int SelectedIndex
        {
            get { return Windows.IndexOf(selected); }
            set { List<DockWindow> l = Windows; if (value >= 0 && value < l.Count) Select(l[value]); }
        }

        internal List<DockWindow> Windows
        {
            get
            {
                List<DockWindow> l = new List<DockWindow>();
                foreach (Control c in Controls) if (c is DockWindow) l.Add((DockWindow)c);
                return l;
            }
        }

        internal void Select(DockWindow w)
        {
            selected = w;
            foreach (DockWindow x in Windows) x.Visible = x == w;
            Invalidate();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            DockWindow w = e.Control as DockWindow;
            if (w != null) { w.Dock = DockStyle.Fill; Select(w); }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control == selected) { List<DockWindow> l = Windows; Select(l.Count > 0 ? l[0] : null); }
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, 0, 0, Width, TabRowHeight);
            PaintTabs(e.Graphics, Windows, selected, false, Font);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            List<DockWindow> l = Windows;
            int i = Hit(l, false, Font, e.Location);
            if (i < 0 || l[i].DockManager == null) return;
            if (e.Button == MouseButtons.Right) l[i].DockManager.ShowMenu(l[i], this, e.Location);
            else l[i].DockManager.ActiveWindow = l[i];
        }

        internal static Rectangle[] Tabs(List<DockWindow> l, bool vertical, Font f)
        {
            Rectangle[] r = new Rectangle[l.Count];
            int p = 2;
            for (int i = 0; i < r.Length; i++)
            {
                int len = TextRenderer.MeasureText(l[i].Text, l[i].TabStripItem.Font ?? f).Width + 10;
                r[i] = vertical ? new Rectangle(1, p, TabRowHeight - 3, len) : new Rectangle(p, 2, len, TabRowHeight - 3);
                p += len + 2;
            }
            return r;
        }

        internal static int Hit(List<DockWindow> l, bool vertical, Font f, Point p)
        {
            Rectangle[] r = Tabs(l, vertical, f);
            for (int i = 0; i < r.Length; i++) if (r[i].Contains(p)) return i;
            return -1;
        }

        internal static void PaintTabs(Graphics g, List<DockWindow> l, DockWindow selected, bool vertical, Font f)
        {
            Rectangle[] r = Tabs(l, vertical, f);
            for (int i = 0; i < r.Length; i++)
            {
                Font font = l[i].TabStripItem.Font ?? f;
                g.FillRectangle(l[i] == selected ? SystemBrushes.Window : SystemBrushes.Control, r[i]);
                g.DrawRectangle(SystemPens.ControlDarkDark, r[i]);
                if (!vertical) { TextRenderer.DrawText(g, l[i].Text, font, r[i], SystemColors.ControlText); continue; }
                g.TranslateTransform(r[i].Right - 2, r[i].Y + 5);
                g.RotateTransform(90);
                g.DrawString(l[i].Text, font, SystemBrushes.ControlText, 0, 0);
                g.ResetTransform();
            }
        }
    }

    public class ToolTabStrip : DockTabStrip { }

    public class DocumentTabStrip : DockTabStrip { }

    public class DocumentContainer : RadControl
    {
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Dock = DockStyle.Fill;
        }
    }

    // The edge bar of auto-hidden windows: a click slides the window out beside it, a second click hides it.
    internal class AutoHideBar : Control
    {
        internal readonly List<DockWindow> Windows = new List<DockWindow>();
        private readonly RadDock dock;

        public AutoHideBar(RadDock dock, DockStyle side)
        {
            this.dock = dock;
            Dock = side;
            Width = DockTabStrip.TabRowHeight;
            Visible = false;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        internal void Changed() { Visible = Windows.Count > 0; Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DockTabStrip.PaintTabs(e.Graphics, Windows, null, true, Font);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int i = DockTabStrip.Hit(Windows, true, Font, e.Location);
            if (i < 0) return;
            if (e.Button == MouseButtons.Right) dock.ShowMenu(Windows[i], this, e.Location);
            else dock.TogglePopup(Windows[i]);
        }
    }

    // Dragging moves the edge of the strip beside it, leaving the document at least 25 pixels. (Mono's Splitter counts
    // hidden strips in its limits and finds the control it moves only on its own layout.)
    internal class DockSplitter : Control
    {
        private readonly Control part;
        private int from;

        public DockSplitter(Control part, DockStyle side)
        {
            this.part = part;
            Dock = side;
            Width = 4;
            Cursor = Cursors.VSplit;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            from = e.X;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left) return;
            int room = 0;
            foreach (Control c in Parent.Controls) if (c.Dock == DockStyle.Fill && c.Visible) room = c.Width - 25;
            part.Width = Math.Max(25, part.Width + Math.Min(room, Dock == DockStyle.Right ? from - e.X : e.X - from));
        }
    }

    public class RadDock : RadControl
    {
        private readonly List<DockWindow> windows = new List<DockWindow>();
        private readonly List<Control> parts = new List<Control>();
        private readonly Dictionary<Control, DockSplitter> splitters = new Dictionary<Control, DockSplitter>();
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        private readonly AutoHideBar left, right;
        private readonly Panel popup = new Panel { BorderStyle = BorderStyle.FixedSingle };
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private DockWindow popupWindow, active;
        private bool arranged;

        public RadDock()
        {
            left = new AutoHideBar(this, DockStyle.Left);
            right = new AutoHideBar(this, DockStyle.Right);
            popup.Leave += delegate { if (IsHandleCreated) BeginInvoke((MethodInvoker)HidePopup); };
        }

        public event DockWindowEventHandler DockStateChanged;
        public event DockWindowEventHandler DockWindowClosed;

        public DocumentContainer MainDocumentContainer { get; set; }
        public bool IsCleanUpTarget { get; set; }

        public IEnumerable<DockWindow> DockWindows { get { Arrange(); return windows.ToArray(); } }

        public DockWindow ActiveWindow
        {
            get { return active; }
            set
            {
                Arrange();
                active = value;
                if (value == null) return;
                if (value.state == DockState.AutoHide) { if (popupWindow != value) ShowPopup(value); return; }
                HidePopup();
                DockTabStrip s = value.Parent as DockTabStrip;
                if (s != null) s.Select(value);
                if (value.floatForm != null && value.floatForm.Visible) value.floatForm.Activate();
            }
        }

        public T GetService<T>() where T : class, new()
        {
            object s;
            if (!services.TryGetValue(typeof(T), out s)) services[typeof(T)] = s = new T();
            return (T)s;
        }

        public override void EndInit() { base.EndInit(); Arrange(); }

        // Takes the strips and the document container out of the designer's split containers and docks them
        // directly here: strips before the document container to the left, those after it to the right.
        private void Arrange()
        {
            if (arranged) return;
            arranged = true;
            List<Control> l = new List<Control>(), r = new List<Control>();
            List<KeyValuePair<DockWindow, DockState>> wanted = new List<KeyValuePair<DockWindow, DockState>>();
            Control main = null;
            Walk(this, l, r, ref main, wanted);
            List<Control> order = new List<Control>();
            if (main != null) { main.Dock = DockStyle.Fill; order.Add(main); }
            foreach (Control p in r) Side(p, DockStyle.Right, order);
            for (int i = l.Count - 1; i >= 0; i--) Side(l[i], DockStyle.Left, order);
            order.Add(left);
            order.Add(right);
            for (int i = 0; i < order.Count; i++) { Controls.Add(order[i]); Controls.SetChildIndex(order[i], i); }
            UpdateParts();
            foreach (KeyValuePair<DockWindow, DockState> p in wanted) SetState(p.Key, p.Value);
        }

        private void Walk(Control c, List<Control> l, List<Control> r, ref Control main, List<KeyValuePair<DockWindow, DockState>> wanted)
        {
            Control[] a = new Control[c.Controls.Count];
            c.Controls.CopyTo(a, 0);
            foreach (Control x in a)
            {
                if (x is DockWindow || x is RadDock || x is AutoHideBar) continue;
                bool isMain = x is DocumentContainer && main == null && (MainDocumentContainer == null || x == MainDocumentContainer);
                if (isMain || x is DockTabStrip || x is DocumentContainer)
                {
                    if (isMain) main = x; else (main == null ? l : r).Add(x);
                    foreach (DockTabStrip s in Strips(x))
                        foreach (DockWindow w in s.Windows)
                        {
                            windows.Add(w);
                            w.manager = this;
                            w.home = s;
                            w.onRight = main != null && !isMain;
                            DockState want = w.state;
                            w.state = s is DocumentTabStrip ? DockState.TabbedDocument : DockState.Docked;
                            if (want != DockState.Docked && want != DockState.TabbedDocument) wanted.Add(new KeyValuePair<DockWindow, DockState>(w, want));
                        }
                }
                else
                {
                    Walk(x, l, r, ref main, wanted);
                    x.Visible = false;
                }
            }
        }

        private static List<DockTabStrip> Strips(Control c)
        {
            List<DockTabStrip> l = new List<DockTabStrip>();
            if (c is DockTabStrip) l.Add((DockTabStrip)c);
            else foreach (Control x in c.Controls) if (x is DockTabStrip) l.Add((DockTabStrip)x);
            return l;
        }

        private void Side(Control p, DockStyle side, List<Control> order)
        {
            int width = 200;
            if (p is DockTabStrip)
                foreach (DockWindow w in ((DockTabStrip)p).Windows) width = Math.Max(width, w.ControlBounds.Width);
            p.Dock = side;
            p.Width = width;
            DockSplitter sp = new DockSplitter(p, side);
            splitters[p] = sp;
            parts.Add(p);
            order.Add(sp);
            order.Add(p);
        }

        // A tool strip shows only while it holds a window. Its splitter follows what is wanted, not Visible,
        // which stays false until the form is shown.
        private void UpdateParts()
        {
            foreach (Control p in parts)
            {
                bool show = !(p is ToolTabStrip) || ((ToolTabStrip)p).Windows.Count > 0;
                p.Visible = splitters[p].Visible = show;
            }
            left.Changed();
            right.Changed();
        }

        internal void InvalidateBars() { left.Invalidate(); right.Invalidate(); }

        private DockTabStrip MainStrip
        {
            get
            {
                Control m = MainDocumentContainer;
                if (m == null) foreach (Control p in Controls) if (p is DocumentContainer && p.Dock == DockStyle.Fill) m = p;
                return m == null ? null : Strips(m).Find(s => s is DocumentTabStrip);
            }
        }

        internal void SetState(DockWindow w, DockState s)
        {
            Arrange();
            if (w.state == s) return;
            DockTabStrip host = s == DockState.Docked ? w.home ?? MainStrip : s == DockState.TabbedDocument ? MainStrip ?? w.home : null;
            if (w.floatForm != null)
            {
                Form f = w.floatForm;
                w.floatForm = null;
                f.Controls.Remove(w);
                f.Dispose();
            }
            if (popupWindow == w) HidePopup();
            left.Windows.Remove(w);
            right.Windows.Remove(w);
            if (w.Parent != null && w.Parent != host) w.Parent.Controls.Remove(w);
            w.state = s;
            if (host != null)
            {
                if (w.Parent != host) host.Controls.Add(w);
                host.Select(w);
            }
            else if (s == DockState.AutoHide) (w.onRight ? right : left).Windows.Add(w);
            else if (s == DockState.Floating) Float(w);
            UpdateParts();
            DockStateChanged?.Invoke(this, new DockWindowEventArgs(w));
        }

        // The floating form takes the window's floating size, else the size it was designed with.
        private void Float(DockWindow w)
        {
            Form o = FindForm();
            Form f = new Form
            {
                Text = w.Text, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual, Location = Cursor.Position, Owner = o,
                ClientSize = !w.DefaultFloatingSize.IsEmpty ? w.DefaultFloatingSize : !w.ControlBounds.IsEmpty ? w.ControlBounds.Size : new Size(300, 200)
            };
            w.Dock = DockStyle.Fill;
            w.Visible = true;
            f.Controls.Add(w);
            w.floatForm = f;
            // The user's close hides the window; when the owner closes, the window only leaves the form.
            f.FormClosing += delegate (object sender, FormClosingEventArgs e)
            {
                if (w.floatForm != f) return;
                f.Controls.Remove(w);
                if (e.CloseReason == CloseReason.UserClosing) { w.floatForm = null; Close(w); }
            };
            // A window manager may stack the owner above it (openbox does when the owner is modal): it stays on top
            // while its owner is the active window and not behind a dialog (Mono's ShowDialog disables the other forms,
            // and they get no Deactivate or Activated around it).
            if (o != null)
            {
                EventHandler above = delegate { f.TopMost = o.Enabled; }, below = delegate { f.TopMost = false; };
                o.Activated += above;
                o.EnabledChanged += above;
                o.Deactivate += below;
                above(o, EventArgs.Empty);
                f.Disposed += delegate { o.Activated -= above; o.EnabledChanged -= above; o.Deactivate -= below; };
            }
            if (o == null || o.Visible) { f.Show(); return; }
            // Shown once the owner's loop runs: Mono's dialog loop disables every window shown before it but the dialog.
            EventHandler shown = null;
            shown = delegate
            {
                if (!o.Visible) return;
                o.VisibleChanged -= shown;
                o.BeginInvoke((MethodInvoker)delegate { if (w.floatForm == f) f.Show(); });
            };
            o.VisibleChanged += shown;
        }

        internal void TogglePopup(DockWindow w)
        {
            if (popupWindow == w) HidePopup(); else ActiveWindow = w;
        }

        private void ShowPopup(DockWindow w)
        {
            HidePopup();
            AutoHideBar bar = w.onRight ? right : left;
            int width = w.home != null && w.home.Width > 0 ? w.home.Width : 250;
            popup.Bounds = new Rectangle(w.onRight ? bar.Left - width : bar.Right, 0, width, ClientSize.Height);
            popup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (w.onRight ? AnchorStyles.Right : AnchorStyles.Left);
            w.Dock = DockStyle.Fill;
            w.Visible = true;
            popup.Controls.Add(w);
            Controls.Add(popup);
            popup.BringToFront();
            popupWindow = w;
            w.SelectNextControl(w, true, true, true, true);
        }

        private void HidePopup()
        {
            if (popupWindow == null) return;
            popupWindow = null;
            popup.Controls.Clear();
            Controls.Remove(popup);
        }

        private void Close(DockWindow w)
        {
            // Closing only hides the window, for document windows too. In Telerik a window whose
            // close action disposes it is disposed here.
            w.DockState = DockState.Hidden;
            DockWindowClosed?.Invoke(this, new DockWindowEventArgs(w));
        }

        // Right-click on a tab: the states the window allows (document tabs only when the service lets them).
        internal void ShowMenu(DockWindow w, Control c, Point p)
        {
            if (w.Parent is DocumentTabStrip && !GetService<ContextMenuService>().AllowDocumentContextMenu) return;
            RadDockLocalizationProvider text = LocalizationProvider<RadDockLocalizationProvider>.CurrentProvider;
            menu.Items.Clear();
            foreach (DockState s in new[] { DockState.Docked, DockState.TabbedDocument, DockState.AutoHide, DockState.Floating, DockState.Hidden })
            {
                if (s == w.state || !w.AllowedDockState.HasFlag((AllowedDockState)Enum.Parse(typeof(AllowedDockState), s.ToString()))) continue;
                DockState to = s;
                string id = s.ToString();
                menu.Items.Add(text != null ? text.GetLocalizedString(id) ?? id : id, null, delegate
                {
                    if (to == DockState.Hidden) Close(w); else w.DockState = to;
                });
            }
            if (menu.Items.Count > 0) menu.Show(c, p);
        }

        // Own format: <DockLayout><Part Name Width/>...<Window Name State/>...</DockLayout>.
        public void SaveToXml(string path)
        {
            Arrange();
            XElement x = new XElement("DockLayout");
            foreach (Control p in parts) x.Add(new XElement("Part", new XAttribute("Name", p.Name), new XAttribute("Width", p.Width)));
            foreach (DockWindow w in windows) x.Add(new XElement("Window", new XAttribute("Name", w.Name), new XAttribute("State", w.state)));
            x.Save(path);
        }

        // A file that cannot be read or is not in this format is ignored.
        public void LoadFromXml(string path)
        {
            Arrange();
            XElement x;
            try { x = XElement.Load(path); }
            catch (Exception) { return; }
            if (x.Name != "DockLayout") return;
            foreach (XElement e in x.Elements())
            {
                string name = (string)e.Attribute("Name");
                Control p = parts.Find(c => c.Name == name);
                DockWindow w = windows.Find(c => c.Name == name);
                int width;
                DockState s;
                if (e.Name == "Part" && p != null && int.TryParse((string)e.Attribute("Width"), out width)) p.Width = width;
                if (e.Name == "Window" && w != null && Enum.TryParse((string)e.Attribute("State"), out s) && Enum.IsDefined(typeof(DockState), s)) w.DockState = s;
            }
        }
    }
}
