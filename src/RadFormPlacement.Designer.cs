namespace Lansabex
{
    partial class RadFormPlacement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormPlacement));
            this.radListViewManikin = new Telerik.WinControls.UI.RadListView();
            this.radButtonOk = new Telerik.WinControls.UI.RadButton();
            this.radCommandBarMain = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElementMain = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElementAlignment = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarButtonVertical = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarButtonHorizontal = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarButtonGrid = new Telerik.WinControls.UI.CommandBarButton();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewManikin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radListViewManikin
            // 
            this.radListViewManikin.AllowArbitraryItemHeight = true;
            this.radListViewManikin.AllowArbitraryItemWidth = true;
            this.radListViewManikin.AllowColumnReorder = false;
            this.radListViewManikin.AllowDragDrop = true;
            this.radListViewManikin.AllowEdit = false;
            this.radListViewManikin.AllowRemove = false;
            this.radListViewManikin.AutoScroll = true;
            this.radListViewManikin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radListViewManikin.ItemSpacing = 10;
            this.radListViewManikin.Location = new System.Drawing.Point(1, 41);
            this.radListViewManikin.Name = "radListViewManikin";
            this.radListViewManikin.ShowGridLines = true;
            this.radListViewManikin.Size = new System.Drawing.Size(1356, 664);
            this.radListViewManikin.TabIndex = 4;
            this.radListViewManikin.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            this.radListViewManikin.CellFormatting += new Telerik.WinControls.UI.ListViewCellFormattingEventHandler(this.radListViewManikin_CellFormatting);
            this.radListViewManikin.SizeChanged += new System.EventHandler(this.radListViewManikin_SizeChanged);
            this.radListViewManikin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radListViewManikin_KeyDown);
            // 
            // radButtonOk
            // 
            this.radButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.radButtonOk.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonOk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radButtonOk.Image = global::Lansabex.Properties.Resources.ok;
            this.radButtonOk.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonOk.Location = new System.Drawing.Point(1, 705);
            this.radButtonOk.Name = "radButtonOk";
            this.radButtonOk.Size = new System.Drawing.Size(1356, 32);
            this.radButtonOk.TabIndex = 5;
            this.radButtonOk.Text = global::Lansabex.ResourceLib.ok;
            this.radButtonOk.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonOk_ToolTipTextNeeded);
            this.radButtonOk.Click += new System.EventHandler(this.radButtonOk_Click);
            // 
            // radCommandBarMain
            // 
            this.radCommandBarMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.radCommandBarMain.Location = new System.Drawing.Point(1, 1);
            this.radCommandBarMain.Name = "radCommandBarMain";
            this.radCommandBarMain.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElementMain});
            this.radCommandBarMain.Size = new System.Drawing.Size(1356, 40);
            this.radCommandBarMain.TabIndex = 6;
            // 
            // commandBarRowElementMain
            // 
            this.commandBarRowElementMain.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarRowElementMain.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElementMain.ShowHorizontalLine = false;
            this.commandBarRowElementMain.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElementAlignment});
            this.commandBarRowElementMain.Text = "";
            this.commandBarRowElementMain.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // commandBarStripElementAlignment
            // 
            this.commandBarStripElementAlignment.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarStripElementAlignment.DisplayName = "commandBarStripElementAlignment";
            this.commandBarStripElementAlignment.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarButtonVertical,
            this.commandBarButtonHorizontal,
            this.commandBarButtonGrid});
            this.commandBarStripElementAlignment.Name = "commandBarStripElementAlignment";
            this.commandBarStripElementAlignment.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // commandBarButtonVertical
            // 
            this.commandBarButtonVertical.AccessibleDescription = Lansabex.ResourceLib.vertical;
            this.commandBarButtonVertical.AccessibleName = Lansabex.ResourceLib.vertical;
            this.commandBarButtonVertical.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarButtonVertical.DisplayName = Lansabex.ResourceLib.vertical;
            this.commandBarButtonVertical.DrawText = false;
            this.commandBarButtonVertical.Image = global::Lansabex.Properties.Resources.vertical;
            this.commandBarButtonVertical.Name = "commandBarButtonVertical";
            this.commandBarButtonVertical.Text = "";
            this.commandBarButtonVertical.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarButtonVertical.ToolTipText = Lansabex.ResourceLib.vertical;
            // 
            // commandBarButtonHorizontal
            // 
            this.commandBarButtonHorizontal.AccessibleDescription = Lansabex.ResourceLib.horizontal;
            this.commandBarButtonHorizontal.AccessibleName = Lansabex.ResourceLib.horizontal;
            this.commandBarButtonHorizontal.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarButtonHorizontal.DisplayName = Lansabex.ResourceLib.horizontal;
            this.commandBarButtonHorizontal.DrawText = false;
            this.commandBarButtonHorizontal.Image = global::Lansabex.Properties.Resources.horizontal;
            this.commandBarButtonHorizontal.Name = "commandBarButtonHorizontal";
            this.commandBarButtonHorizontal.Text = "";
            this.commandBarButtonHorizontal.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarButtonHorizontal.ToolTipText = Lansabex.ResourceLib.horizontal;
            // 
            // commandBarButtonGrid
            // 
            this.commandBarButtonGrid.AccessibleDescription = Lansabex.ResourceLib.grid;
            this.commandBarButtonGrid.AccessibleName = Lansabex.ResourceLib.grid;
            this.commandBarButtonGrid.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarButtonGrid.DisplayName = Lansabex.ResourceLib.grid;
            this.commandBarButtonGrid.DrawText = false;
            this.commandBarButtonGrid.Image = global::Lansabex.Properties.Resources.grid;
            this.commandBarButtonGrid.Name = "commandBarButtonGrid";
            this.commandBarButtonGrid.Text = "";
            this.commandBarButtonGrid.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarButtonGrid.ToolTipText = Lansabex.ResourceLib.grid;
            // 
            // RadFormPlacement
            // 
            this.AcceptButton = this.radButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1358, 738);
            this.Controls.Add(this.radListViewManikin);
            this.Controls.Add(this.radCommandBarMain);
            this.Controls.Add(this.radButtonOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "RadFormPlacement";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ThemeName = "ControlDefault";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadFormPlacement_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RadFormPlacement_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radListViewManikin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telerik.WinControls.UI.RadListView radListViewManikin;
        private Telerik.WinControls.UI.RadButton radButtonOk;
        private Telerik.WinControls.UI.RadCommandBar radCommandBarMain;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElementMain;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElementAlignment;
        private Telerik.WinControls.UI.CommandBarButton commandBarButtonVertical;
        private Telerik.WinControls.UI.CommandBarButton commandBarButtonHorizontal;
        private Telerik.WinControls.UI.CommandBarButton commandBarButtonGrid;
    }
}
