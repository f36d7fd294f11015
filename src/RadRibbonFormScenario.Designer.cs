namespace Lansabex
{
    partial class RadRibbonFormScenario
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadRibbonBar radRibbonBarMain;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStripMain;
        private Telerik.WinControls.UI.RibbonTab ribbonTabSetting;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupAdd;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupRemove;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementAdd;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementRemove;
        private Telerik.WinControls.UI.RadListView radListViewScenario;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupSave;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementSave;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElementMain;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadRibbonFormScenario));
            this.radRibbonBarMain = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTabSetting = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroupAdd = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementAdd = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroupRemove = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementRemove = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroupSave = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementSave = new Telerik.WinControls.UI.RadButtonElement();
            this.radStatusStripMain = new Telerik.WinControls.UI.RadStatusStrip();
            this.radProgressBarElementMain = new Telerik.WinControls.UI.RadProgressBarElement();
            this.radListViewScenario = new Telerik.WinControls.UI.RadListView();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewScenario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radRibbonBarMain
            // 
            this.radRibbonBarMain.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTabSetting});
            this.radRibbonBarMain.EnableKeyMap = false;
            this.radRibbonBarMain.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBarMain.Margin = new System.Windows.Forms.Padding(0);
            this.radRibbonBarMain.Name = "radRibbonBarMain";
            this.radRibbonBarMain.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radRibbonBarMain.Size = new System.Drawing.Size(1358, 162);
            this.radRibbonBarMain.StartButtonImage = global::Lansabex.Properties.Resources.home;
            this.radRibbonBarMain.TabIndex = 0;
            this.radRibbonBarMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radRibbonBarMain_KeyDown);
            // 
            // ribbonTabSetting
            // 
            this.ribbonTabSetting.AccessibleDescription = global::Lansabex.ResourceLib.setup;
            this.ribbonTabSetting.AccessibleName = global::Lansabex.ResourceLib.setup;
            this.ribbonTabSetting.IsSelected = true;
            this.ribbonTabSetting.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroupAdd,
            this.radRibbonBarGroupRemove,
            this.radRibbonBarGroupSave});
            this.ribbonTabSetting.Name = "ribbonTabSetting";
            this.ribbonTabSetting.Text = global::Lansabex.ResourceLib.setup;
            // 
            // radRibbonBarGroupAdd
            // 
            this.radRibbonBarGroupAdd.AccessibleDescription = global::Lansabex.ResourceLib.add;
            this.radRibbonBarGroupAdd.AccessibleName = global::Lansabex.ResourceLib.add;
            this.radRibbonBarGroupAdd.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementAdd});
            this.radRibbonBarGroupAdd.Name = "radRibbonBarGroupAdd";
            this.radRibbonBarGroupAdd.Text = global::Lansabex.ResourceLib.add;
            // 
            // radButtonElementAdd
            // 
            this.radButtonElementAdd.AccessibleDescription = global::Lansabex.ResourceLib.add;
            this.radButtonElementAdd.AccessibleName = global::Lansabex.ResourceLib.add;
            this.radButtonElementAdd.DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            this.radButtonElementAdd.Image = global::Lansabex.Properties.Resources.plus;
            this.radButtonElementAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementAdd.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementAdd.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementAdd.Name = "radButtonElementAdd";
            this.radButtonElementAdd.Text = global::Lansabex.ResourceLib.add;
            this.radButtonElementAdd.Click += new System.EventHandler(this.radButtonElementAdd_Click);
            // 
            // radRibbonBarGroupRemove
            // 
            this.radRibbonBarGroupRemove.AccessibleDescription = global::Lansabex.ResourceLib.remove;
            this.radRibbonBarGroupRemove.AccessibleName = global::Lansabex.ResourceLib.remove;
            this.radRibbonBarGroupRemove.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementRemove});
            this.radRibbonBarGroupRemove.Name = "radRibbonBarGroupRemove";
            this.radRibbonBarGroupRemove.Text = global::Lansabex.ResourceLib.remove;
            // 
            // radButtonElementRemove
            // 
            this.radButtonElementRemove.AccessibleDescription = global::Lansabex.ResourceLib.remove;
            this.radButtonElementRemove.AccessibleName = global::Lansabex.ResourceLib.remove;
            this.radButtonElementRemove.DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            this.radButtonElementRemove.Image = global::Lansabex.Properties.Resources.minus;
            this.radButtonElementRemove.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementRemove.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementRemove.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementRemove.Name = "radButtonElementRemove";
            this.radButtonElementRemove.Text = global::Lansabex.ResourceLib.remove;
            this.radButtonElementRemove.Click += new System.EventHandler(this.radButtonElementRemove_Click);
            // 
            // radRibbonBarGroupSave
            // 
            this.radRibbonBarGroupSave.AccessibleDescription = global::Lansabex.ResourceLib.save;
            this.radRibbonBarGroupSave.AccessibleName = global::Lansabex.ResourceLib.save;
            this.radRibbonBarGroupSave.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementSave});
            this.radRibbonBarGroupSave.Name = "radRibbonBarGroupSave";
            this.radRibbonBarGroupSave.Text = global::Lansabex.ResourceLib.save;
            // 
            // radButtonElementSave
            // 
            this.radButtonElementSave.AccessibleDescription = global::Lansabex.ResourceLib.save;
            this.radButtonElementSave.AccessibleName = global::Lansabex.ResourceLib.save;
            this.radButtonElementSave.DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            this.radButtonElementSave.Image = global::Lansabex.Properties.Resources.save;
            this.radButtonElementSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementSave.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementSave.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementSave.Name = "radButtonElementSave";
            this.radButtonElementSave.Text = global::Lansabex.ResourceLib.save;
            this.radButtonElementSave.Click += new System.EventHandler(this.radButtonElementSave_Click);
            // 
            // radStatusStripMain
            // 
            this.radStatusStripMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radProgressBarElementMain});
            this.radStatusStripMain.Location = new System.Drawing.Point(0, 739);
            this.radStatusStripMain.Margin = new System.Windows.Forms.Padding(0);
            this.radStatusStripMain.Name = "radStatusStripMain";
            this.radStatusStripMain.Size = new System.Drawing.Size(1358, 24);
            this.radStatusStripMain.SizingGrip = false;
            this.radStatusStripMain.TabIndex = 1;
            this.radStatusStripMain.Text = "radStatusStripMain";
            // 
            // radProgressBarElementMain
            // 
            this.radProgressBarElementMain.Maximum = 10;
            this.radProgressBarElementMain.Name = "radProgressBarElementMain";
            this.radProgressBarElementMain.SeparatorColor1 = System.Drawing.Color.White;
            this.radProgressBarElementMain.SeparatorColor2 = System.Drawing.Color.White;
            this.radProgressBarElementMain.SeparatorColor3 = System.Drawing.Color.White;
            this.radProgressBarElementMain.SeparatorColor4 = System.Drawing.Color.White;
            this.radProgressBarElementMain.SeparatorGradientAngle = 0;
            this.radProgressBarElementMain.SeparatorGradientPercentage1 = 0.4F;
            this.radProgressBarElementMain.SeparatorGradientPercentage2 = 0.6F;
            this.radProgressBarElementMain.SeparatorNumberOfColors = 2;
            this.radStatusStripMain.SetSpring(this.radProgressBarElementMain, true);
            this.radProgressBarElementMain.StepWidth = 14;
            this.radProgressBarElementMain.SweepAngle = 90;
            this.radProgressBarElementMain.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // radListViewScenario
            // 
            this.radListViewScenario.AllowArbitraryItemHeight = true;
            this.radListViewScenario.AllowArbitraryItemWidth = true;
            this.radListViewScenario.AllowColumnReorder = false;
            this.radListViewScenario.AllowDragDrop = true;
            this.radListViewScenario.AutoScroll = true;
            this.radListViewScenario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radListViewScenario.ItemSpacing = -1;
            this.radListViewScenario.Location = new System.Drawing.Point(0, 162);
            this.radListViewScenario.Margin = new System.Windows.Forms.Padding(0);
            this.radListViewScenario.MultiSelect = true;
            this.radListViewScenario.Name = "radListViewScenario";
            this.radListViewScenario.ShowGridLines = true;
            this.radListViewScenario.Size = new System.Drawing.Size(1358, 577);
            this.radListViewScenario.TabIndex = 4;
            this.radListViewScenario.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            this.radListViewScenario.ItemMouseClick += new Telerik.WinControls.UI.ListViewItemEventHandler(this.radListViewScenario_ItemMouseClick);
            this.radListViewScenario.CellFormatting += new Telerik.WinControls.UI.ListViewCellFormattingEventHandler(this.radListViewScenario_CellFormatting);
            this.radListViewScenario.ItemEdited += new Telerik.WinControls.UI.ListViewItemEditedEventHandler(this.radListViewScenario_ItemEdited);
            this.radListViewScenario.ItemRemoving += new Telerik.WinControls.UI.ListViewItemCancelEventHandler(this.radListViewScenario_ItemRemoving);
            this.radListViewScenario.EditorRequired += new Telerik.WinControls.UI.ListViewItemEditorRequiredEventHandler(this.radListViewScenario_EditorRequired);
            this.radListViewScenario.SizeChanged += new System.EventHandler(this.radListViewScenario_SizeChanged);
            // 
            // RadRibbonFormScenario
            // 
            this.AllowAero = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1358, 763);
            this.Controls.Add(this.radListViewScenario);
            this.Controls.Add(this.radStatusStripMain);
            this.Controls.Add(this.radRibbonBarMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimizeBox = false;
            this.Name = "RadRibbonFormScenario";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadRibbonFormScenario_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewScenario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
