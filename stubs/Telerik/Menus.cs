// Stand-in for Telerik UI for WinForms: menus. Menu items are elements; a plain MenuStrip / ContextMenuStrip
// shows them, one ToolStripMenuItem per item, and a click on it clicks the item.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    // Makes and binds the ToolStripItems that show elements (menus, command bar, ribbon).
    internal static class ToolItems
    {
        public static void Fill(ToolStripItemCollection target, RadItemOwnerCollection items, Control host)
        {
            while (target.Count > 0) target[0].Dispose();
            foreach (RadItem i in items) target.Add(Menu(i, host));
        }

        public static ToolStripItem Menu(RadItem item, Control host)
        {
            if (item is RadMenuSeparatorItem) return Bind(new ToolStripSeparator(), item, host);
            ToolStripMenuItem t = new ToolStripMenuItem();
            RadMenuItem m = item as RadMenuItem;
            if (m != null) foreach (RadItem c in m.Items) t.DropDownItems.Add(Menu(c, host));
            t.Click += (s, e) => item.PerformClick();
            return Bind(t, item, host);
        }

        // Keeps t showing the item's text, image, tooltip, font, colour, enabled state and visibility.
        public static ToolStripItem Bind(ToolStripItem t, RadItem item, Control host)
        {
            Action update = () =>
            {
                t.Text = item.Text;
                t.Image = item.Image;
                t.ToolTipText = item.ToolTipText;
                t.Enabled = item.Enabled;
                t.Available = item.Visibility == ElementVisibility.Visible;
                if (item.Font != null) t.Font = item.Font;
                if (!item.ForeColor.IsEmpty) t.ForeColor = item.ForeColor;
                // A menu entry always shows its text: Mono sizes an image-only entry without it, then draws it over its neighbours.
                t.DisplayStyle = t is ToolStripMenuItem ? ToolStripItemDisplayStyle.ImageAndText
                    : item.DisplayStyle == DisplayStyle.Image || !DrawsText(item) ? ToolStripItemDisplayStyle.Image
                    : item.DisplayStyle == DisplayStyle.Text ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
                CommandBarToggleButton toggle = item as CommandBarToggleButton;
                if (toggle != null) ((ToolStripButton)t).Checked = toggle.ToggleState == Enumerations.ToggleState.On;
            };
            update();
            EventHandler changed = (s, e) => RadControl.RunOnUi(host, update);
            item.Changed += changed;
            t.Disposed += (s, e) => item.Changed -= changed;
            return t;
        }

        private static bool DrawsText(RadItem item)
        {
            CommandBarButton b = item as CommandBarButton;
            CommandBarToggleButton t = item as CommandBarToggleButton;
            return b != null ? b.DrawText : t != null ? t.DrawText : true;
        }
    }

    public class RadMenuItem : RadItem
    {
        public RadMenuItem() { Items = new RadItemOwnerCollection(this); }
        public RadItemOwnerCollection Items { get; private set; }
        public bool AutoToolTip { get; set; }
        public bool AutoCheckOnClick { get; set; }
    }

    public class RadMenuSeparatorItem : RadItem { }

    // Menu bar, docked at the top.
    public class RadMenu : RadControl
    {
        private readonly MenuStrip strip = new MenuStrip { Dock = DockStyle.Fill };

        public RadMenu()
        {
            Items = new RadItemOwnerCollection(RootElement);
            Controls.Add(strip);
            Dock = DockStyle.Top;
        }
        protected override Size DefaultSize { get { return new Size(200, 24); } }
        public RadItemOwnerCollection Items { get; private set; }
        protected internal override void OnElementTreeChanged() { RebuildLater(() => ToolItems.Fill(strip.Items, Items, this)); }
    }

    // A pop-up menu of items; DropDownOpening can cancel it.
    public class RadDropDownMenu
    {
        private readonly RootRadElement root = new RootRadElement();
        public RadDropDownMenu() { Items = new RadItemOwnerCollection(root); }
        public RadItemOwnerCollection Items { get; private set; }
        public event CancelEventHandler DropDownOpening;

        public void Show(Control control, Point location)
        {
            CancelEventArgs e = new CancelEventArgs();
            DropDownOpening?.Invoke(this, e);
            if (e.Cancel) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolItems.Fill(menu.Items, Items, control);
            menu.Closed += (s, a) => control.BeginInvoke((Action)menu.Dispose);
            menu.Show(control, location);
        }
    }

    public class RadContextMenu : Component
    {
        public RadDropDownMenu DropDown { get; } = new RadDropDownMenu();
        public RadItemOwnerCollection Items { get { return DropDown.Items; } }
        public void Show(Control control, Point location) { DropDown.Show(control, location); }
    }
}
