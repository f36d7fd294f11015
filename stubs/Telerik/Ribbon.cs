// Stand-in for Telerik UI for WinForms: the ribbon bar, shown plainly as a TabControl with one page per tab;
// each page is a ToolStrip holding its groups' buttons, the groups set apart by separators.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RibbonTab : RadItem
    {
        public RibbonTab() { Items = new RadItemOwnerCollection(this); }
        public RadItemOwnerCollection Items { get; private set; }
        /// <summary>
        /// Setting it does not select the tab's page, unlike Telerik.
        /// </summary>
        public bool IsSelected { get; set; }
    }

    public class RadRibbonBarGroup : RadItem
    {
        public RadRibbonBarGroup() { Items = new RadItemOwnerCollection(this); }
        public RadItemOwnerCollection Items { get; private set; }
    }

    public class RadRibbonBar : RadControl
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public RadRibbonBar()
        {
            CommandTabs = new RadItemOwnerCollection(RootElement);
            Controls.Add(tabs);
            tabs.KeyDown += (s, e) => OnKeyDown(e);
            Dock = DockStyle.Top;
        }
        protected override Size DefaultSize { get { return new Size(200, 120); } }
        public RadItemOwnerCollection CommandTabs { get; private set; }
        /// <summary>
        /// These four are stored only: no key tips, start button image, expand button or collapse
        /// on a tab double-click appear here, as they do in Telerik when set.
        /// </summary>
        public bool EnableKeyMap { get; set; }
        public Image StartButtonImage { get; set; }
        public bool ShowExpandButton { get; set; }
        public bool CollapseRibbonOnTabDoubleClick { get; set; }

        protected internal override void OnElementTreeChanged() { RebuildLater(Rebuild); }

        private void Rebuild()
        {
            while (tabs.TabPages.Count > 0) tabs.TabPages[0].Dispose();
            foreach (RadItem tab in CommandTabs)
            {
                TabPage page = new TabPage(tab.Text);
                ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
                foreach (RadItem group in ((RibbonTab)tab).Items)
                {
                    group.Changed -= GroupChanged;
                    group.Changed += GroupChanged;
                    if (group.Visibility != ElementVisibility.Visible) continue;
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (RadItem item in ((RadRibbonBarGroup)group).Items)
                    {
                        ToolStripButton b = new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText };
                        b.Click += (s, e) => item.PerformClick();
                        strip.Items.Add(ToolItems.Bind(b, item, this));
                    }
                }
                page.Controls.Add(strip);
                tabs.TabPages.Add(page);
            }
        }
        private void GroupChanged(object sender, EventArgs e) { RebuildLater(Rebuild); }
    }
}
