namespace Lansabex
{
    partial class RadRibbonFormScore
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(RadRibbonFormScore));
            this.radStatusStripMain = new Telerik.WinControls.UI.RadStatusStrip();
            this.radProgressBarElementMain = new Telerik.WinControls.UI.RadProgressBarElement();
            this.radListViewScore = new Telerik.WinControls.UI.RadListView();
            this.radRibbonBarMain = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTabSetting = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroupInit = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementInit = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroupSave = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementSave = new Telerik.WinControls.UI.RadButtonElement();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewScore)).BeginInit();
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
            this.radProgressBarElementMain.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // radListViewScore
            // 
            this.radListViewScore.AllowColumnReorder = false;
            this.radListViewScore.AllowRemove = false;
            this.radListViewScore.AutoScroll = true;
            this.radListViewScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radListViewScore.EnableCustomGrouping = true;
            this.radListViewScore.ItemSize = new System.Drawing.Size(200, 48);
            this.radListViewScore.ItemSpacing = -1;
            this.radListViewScore.Location = new System.Drawing.Point(0, 162);
            this.radListViewScore.Name = "radListViewScore";
            this.radListViewScore.SelectLastAddedItem = false;
            this.radListViewScore.ShowGridLines = true;
            this.radListViewScore.ShowGroups = true;
            this.radListViewScore.Size = new System.Drawing.Size(1358, 577);
            this.radListViewScore.TabIndex = 1;
            this.radListViewScore.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            this.radListViewScore.ItemMouseClick += new Telerik.WinControls.UI.ListViewItemEventHandler(this.radListViewScore_ItemMouseClick);
            this.radListViewScore.CellFormatting += new Telerik.WinControls.UI.ListViewCellFormattingEventHandler(this.radListViewScore_CellFormatting);
            this.radListViewScore.EditorRequired += new Telerik.WinControls.UI.ListViewItemEditorRequiredEventHandler(this.radListViewScore_EditorRequired);
            this.radListViewScore.ItemEditing += new Telerik.WinControls.UI.ListViewItemEditingEventHandler(this.radListViewScore_ItemEditing);
            this.radListViewScore.ItemEdited += new Telerik.WinControls.UI.ListViewItemEditedEventHandler(this.radListViewScore_ItemEdited);
            this.radListViewScore.SizeChanged += new System.EventHandler(this.radListViewScore_SizeChanged);
            this.radListViewScore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radListViewScore_KeyDown);
            // 
            // radRibbonBarMain
            // 
            this.radRibbonBarMain.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTabSetting});
            this.radRibbonBarMain.EnableKeyMap = false;
            this.radRibbonBarMain.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBarMain.Name = "radRibbonBarMain";
            this.radRibbonBarMain.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radRibbonBarMain.Size = new System.Drawing.Size(1358, 162);
            this.radRibbonBarMain.StartButtonImage = global::Lansabex.Properties.Resources.home;
            this.radRibbonBarMain.TabIndex = 0;
            this.radRibbonBarMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radRibbonBarMain_KeyDown);
            // 
            // ribbonTabSetting
            // 
            this.ribbonTabSetting.AccessibleDescription = ResourceLib.setup;
            this.ribbonTabSetting.AccessibleName = ResourceLib.setup;
            this.ribbonTabSetting.IsSelected = true;
            this.ribbonTabSetting.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroupInit,
            this.radRibbonBarGroupSave});
            this.ribbonTabSetting.Name = "ribbonTabSetting";
            this.ribbonTabSetting.Text = ResourceLib.setup;
            // 
            // radRibbonBarGroupInit
            // 
            this.radRibbonBarGroupInit.AccessibleDescription = ResourceLib.initialize;
            this.radRibbonBarGroupInit.AccessibleName = ResourceLib.initialize;
            this.radRibbonBarGroupInit.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementInit});
            this.radRibbonBarGroupInit.Name = "radRibbonBarGroupInit";
            this.radRibbonBarGroupInit.Text = ResourceLib.initialize;
            // 
            // radButtonElementInit
            // 
            this.radButtonElementInit.AccessibleDescription = ResourceLib.initialize;
            this.radButtonElementInit.AccessibleName = ResourceLib.initialize;
            this.radButtonElementInit.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonElementInit.Image = global::Lansabex.Properties.Resources.initialization;
            this.radButtonElementInit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementInit.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementInit.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementInit.Name = "radButtonElementInit";
            this.radButtonElementInit.Text = ResourceLib.initialize;
            this.radButtonElementInit.Click += new System.EventHandler(this.radButtonElementInit_Click);
            // 
            // radRibbonBarGroupSave
            // 
            this.radRibbonBarGroupSave.AccessibleDescription = ResourceLib.save;
            this.radRibbonBarGroupSave.AccessibleName = ResourceLib.save;
            this.radRibbonBarGroupSave.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementSave});
            this.radRibbonBarGroupSave.Name = "radRibbonBarGroupSave";
            this.radRibbonBarGroupSave.Text = ResourceLib.save;
            // 
            // radButtonElementSave
            // 
            this.radButtonElementSave.AccessibleDescription = ResourceLib.save;
            this.radButtonElementSave.AccessibleName = ResourceLib.save;
            this.radButtonElementSave.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonElementSave.Image = global::Lansabex.Properties.Resources.save;
            this.radButtonElementSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementSave.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementSave.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementSave.Name = "radButtonElementSave";
            this.radButtonElementSave.Text = ResourceLib.save;
            this.radButtonElementSave.Click += new System.EventHandler(this.radButtonElementSave_Click);
            // 
            // RadRibbonFormScore
            // 
            this.AllowAero = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1358, 763);
            this.Controls.Add(this.radListViewScore);
            this.Controls.Add(this.radStatusStripMain);
            this.Controls.Add(this.radRibbonBarMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = null;
            this.MinimizeBox = false;
            this.Name = "RadRibbonFormScore";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadRibbonFormScore_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
        private Telerik.WinControls.UI.RadRibbonBar radRibbonBarMain;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStripMain;
        private Telerik.WinControls.UI.RibbonTab ribbonTabSetting;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupSave;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementSave;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupInit;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementInit;
        private Telerik.WinControls.UI.RadListView radListViewScore;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElementMain;
    }
}
