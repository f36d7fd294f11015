namespace Lansabex
{
    partial class RadRibbonFormGuideline
    {
        private System.ComponentModel.IContainer components;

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
            this.radStatusStripMain = new Telerik.WinControls.UI.RadStatusStrip();
            this.radProgressBarElementMain = new Telerik.WinControls.UI.RadProgressBarElement();
            this.radListViewGuideline = new Telerik.WinControls.UI.RadListView();
            this.radRibbonBarMain = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTabSetting = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroupSave = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementSave = new Telerik.WinControls.UI.RadButtonElement();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewGuideline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radStatusStripMain
            // 
            this.radStatusStripMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radProgressBarElementMain});
            this.radStatusStripMain.Location = new System.Drawing.Point(0, 739);
            this.radStatusStripMain.Name = "radStatusStripMain";
            this.radStatusStripMain.Size = new System.Drawing.Size(1358, 24);
            this.radStatusStripMain.SizingGrip = false;
            this.radStatusStripMain.TabIndex = 1;
            // 
            // radProgressBarElementMain
            // 
            this.radProgressBarElementMain.Maximum = 10;
            this.radProgressBarElementMain.Name = "radProgressBarElementMain";
            this.radStatusStripMain.SetSpring(this.radProgressBarElementMain, true);
            this.radProgressBarElementMain.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // radListViewGuideline
            // 
            this.radListViewGuideline.AllowColumnReorder = false;
            this.radListViewGuideline.AllowEdit = false;
            this.radListViewGuideline.AllowRemove = false;
            this.radListViewGuideline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radListViewGuideline.ItemSize = new System.Drawing.Size(200, 48);
            this.radListViewGuideline.ItemSpacing = -1;
            this.radListViewGuideline.Location = new System.Drawing.Point(0, 162);
            this.radListViewGuideline.Name = "radListViewGuideline";
            this.radListViewGuideline.SelectLastAddedItem = false;
            this.radListViewGuideline.ShowGridLines = true;
            this.radListViewGuideline.Size = new System.Drawing.Size(1358, 577);
            this.radListViewGuideline.TabIndex = 2;
            this.radListViewGuideline.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            this.radListViewGuideline.ItemMouseClick += new Telerik.WinControls.UI.ListViewItemEventHandler(this.radListViewGuideline_ItemMouseClick);
            this.radListViewGuideline.CellFormatting += new Telerik.WinControls.UI.ListViewCellFormattingEventHandler(this.radListViewGuideline_CellFormatting);
            this.radListViewGuideline.SizeChanged += new System.EventHandler(this.radListViewGuideline_SizeChanged);
            this.radListViewGuideline.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radRibbonBarMain_KeyDown);
            // 
            // radRibbonBarMain
            // 
            this.radRibbonBarMain.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTabSetting});
            this.radRibbonBarMain.EnableKeyMap = false;
            this.radRibbonBarMain.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBarMain.Name = "radRibbonBarMain";
            this.radRibbonBarMain.Size = new System.Drawing.Size(1358, 162);
            this.radRibbonBarMain.StartButtonImage = global::Lansabex.Properties.Resources.home;
            this.radRibbonBarMain.TabIndex = 0;
            this.radRibbonBarMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radRibbonBarMain_KeyDown);
            // 
            // ribbonTabSetting
            // 
            this.ribbonTabSetting.IsSelected = true;
            this.ribbonTabSetting.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroupSave});
            this.ribbonTabSetting.Name = "ribbonTabSetting";
            this.ribbonTabSetting.Text = ResourceLib.setup;
            // 
            // radRibbonBarGroupSave
            // 
            this.radRibbonBarGroupSave.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementSave});
            this.radRibbonBarGroupSave.Name = "radRibbonBarGroupSave";
            this.radRibbonBarGroupSave.Text = ResourceLib.save;
            // 
            // radButtonElementSave
            // 
            this.radButtonElementSave.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonElementSave.Image = global::Lansabex.Properties.Resources.save;
            this.radButtonElementSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementSave.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementSave.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementSave.Name = "radButtonElementSave";
            this.radButtonElementSave.Text = ResourceLib.save;
            this.radButtonElementSave.Click += new System.EventHandler(this.radButtonElementSave_Click);
            // 
            // RadRibbonFormGuideline
            // 
            this.AllowAero = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1358, 763);
            this.Controls.Add(this.radListViewGuideline);
            this.Controls.Add(this.radStatusStripMain);
            this.Controls.Add(this.radRibbonBarMain);
            this.Icon = global::Lansabex.Properties.Resources.lansabex;
            this.MainMenuStrip = null;
            this.MinimizeBox = false;
            this.Name = "RadRibbonFormGuideline";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadRibbonFormGuideline_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewGuideline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadRibbonBar radRibbonBarMain;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStripMain;
        private Telerik.WinControls.UI.RibbonTab ribbonTabSetting;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupSave;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementSave;
        private Telerik.WinControls.UI.RadListView radListViewGuideline;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElementMain;
    }
}
