namespace Lansabex
{
    using Telerik.WinControls;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.UI;
    
    
    public partial class RadRibbonFormChecklist : RadRibbonForm
    {
        private System.ComponentModel.IContainer components = null;
        
        private RadRibbonBar radRibbonBarMain;
        
        private RadStatusStrip radStatusStripMain;
        
        private RibbonTab ribbonTabSetting;
        
        private RadRibbonBarGroup radRibbonBarGroupAdd;
        
        private RadRibbonBarGroup radRibbonBarGroupRemove;
        
        private RadListView radListViewChecklist;

        private RadButtonElement radButtonElementAdd;

        private RadButtonElement radButtonElementRemove;

        private RadRibbonBarGroup radRibbonBarGroupSave;

        private RadButtonElement radButtonElementSave;

        private RadProgressBarElement radProgressBarElementMain;

        private RadRibbonBarGroup radRibbonBarGroupInit;

        private RadButtonElement radButtonElementInit;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadRibbonFormChecklist));
            this.radRibbonBarMain = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTabSetting = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroupInit = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementInit = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroupSave = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementSave = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroupAdd = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementAdd = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroupRemove = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementRemove = new Telerik.WinControls.UI.RadButtonElement();
            this.radStatusStripMain = new Telerik.WinControls.UI.RadStatusStrip();
            this.radProgressBarElementMain = new Telerik.WinControls.UI.RadProgressBarElement();
            this.radListViewChecklist = new Telerik.WinControls.UI.RadListView();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewChecklist)).BeginInit();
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
            this.radRibbonBarMain.StartButtonImage = Lansabex.Properties.Resources.home;
            this.radRibbonBarMain.TabIndex = 0;
            this.radRibbonBarMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radRibbonBarMain_KeyDown);
            // 
            // ribbonTabSetting
            // 
            this.ribbonTabSetting.AccessibleDescription = Lansabex.ResourceLib.setup;
            this.ribbonTabSetting.AccessibleName = Lansabex.ResourceLib.setup;
            this.ribbonTabSetting.IsSelected = true;
            this.ribbonTabSetting.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroupInit,
            this.radRibbonBarGroupSave,
            this.radRibbonBarGroupAdd,
            this.radRibbonBarGroupRemove});
            this.ribbonTabSetting.Name = "ribbonTabSetting";
            this.ribbonTabSetting.Text = Lansabex.ResourceLib.setup;
            // 
            // radRibbonBarGroupInit
            // 
            this.radRibbonBarGroupInit.AccessibleDescription = Lansabex.ResourceLib.initialize;
            this.radRibbonBarGroupInit.AccessibleName = Lansabex.ResourceLib.initialize;
            this.radRibbonBarGroupInit.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementInit});
            this.radRibbonBarGroupInit.Name = "radRibbonBarGroupInit";
            this.radRibbonBarGroupInit.Text = Lansabex.ResourceLib.initialize;
            // 
            // radButtonElementInit
            // 
            this.radButtonElementInit.AccessibleDescription = Lansabex.ResourceLib.initialize;
            this.radButtonElementInit.AccessibleName = Lansabex.ResourceLib.initialize;
            this.radButtonElementInit.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButtonElementInit.Image = Lansabex.Properties.Resources.initialization;
            this.radButtonElementInit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementInit.Margin = new System.Windows.Forms.Padding(0);
            this.radButtonElementInit.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementInit.Name = "radButtonElementInit";
            this.radButtonElementInit.Padding = new System.Windows.Forms.Padding(0);
            this.radButtonElementInit.Text = Lansabex.ResourceLib.initialize;
            this.radButtonElementInit.Click += new System.EventHandler(this.radButtonElementInit_Click);
            // 
            // radRibbonBarGroupSave
            // 
            this.radRibbonBarGroupSave.AccessibleDescription = Lansabex.ResourceLib.save;
            this.radRibbonBarGroupSave.AccessibleName = Lansabex.ResourceLib.save;
            this.radRibbonBarGroupSave.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementSave});
            this.radRibbonBarGroupSave.Name = "radRibbonBarGroupSave";
            this.radRibbonBarGroupSave.Text = Lansabex.ResourceLib.save;
            // 
            // radButtonElementSave
            // 
            this.radButtonElementSave.AccessibleDescription = Lansabex.ResourceLib.save;
            this.radButtonElementSave.AccessibleName = Lansabex.ResourceLib.save;
            this.radButtonElementSave.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButtonElementSave.Image = Lansabex.Properties.Resources.save;
            this.radButtonElementSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementSave.Margin = new System.Windows.Forms.Padding(0);
            this.radButtonElementSave.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementSave.Name = "radButtonElementSave";
            this.radButtonElementSave.Text = Lansabex.ResourceLib.save;
            this.radButtonElementSave.Click += new System.EventHandler(this.radButtonElementSave_Click);
            // 
            // radRibbonBarGroupAdd
            // 
            this.radRibbonBarGroupAdd.AccessibleDescription = Lansabex.ResourceLib.add;
            this.radRibbonBarGroupAdd.AccessibleName = Lansabex.ResourceLib.add;
            this.radRibbonBarGroupAdd.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementAdd});
            this.radRibbonBarGroupAdd.Name = "radRibbonBarGroupAdd";
            this.radRibbonBarGroupAdd.Text = Lansabex.ResourceLib.add;
            // 
            // radButtonElementAdd
            // 
            this.radButtonElementAdd.AccessibleDescription = Lansabex.ResourceLib.add;
            this.radButtonElementAdd.AccessibleName = Lansabex.ResourceLib.add;
            this.radButtonElementAdd.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButtonElementAdd.Image = Lansabex.Properties.Resources.plus;
            this.radButtonElementAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementAdd.Margin = new System.Windows.Forms.Padding(0);
            this.radButtonElementAdd.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementAdd.Name = "radButtonElementAdd";
            this.radButtonElementAdd.Text = Lansabex.ResourceLib.add;
            this.radButtonElementAdd.Click += new System.EventHandler(this.radButtonElementAdd_Click);
            // 
            // radRibbonBarGroupRemove
            // 
            this.radRibbonBarGroupRemove.AccessibleDescription = Lansabex.ResourceLib.remove;
            this.radRibbonBarGroupRemove.AccessibleName = Lansabex.ResourceLib.remove;
            this.radRibbonBarGroupRemove.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementRemove});
            this.radRibbonBarGroupRemove.Name = "radRibbonBarGroupRemove";
            this.radRibbonBarGroupRemove.Text = Lansabex.ResourceLib.remove;
            // 
            // radButtonElementRemove
            // 
            this.radButtonElementRemove.AccessibleDescription = Lansabex.ResourceLib.remove;
            this.radButtonElementRemove.AccessibleName = Lansabex.ResourceLib.remove;
            this.radButtonElementRemove.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButtonElementRemove.Image = Lansabex.Properties.Resources.minus;
            this.radButtonElementRemove.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementRemove.Margin = new System.Windows.Forms.Padding(0);
            this.radButtonElementRemove.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementRemove.Name = "radButtonElementRemove";
            this.radButtonElementRemove.Text = Lansabex.ResourceLib.remove;
            this.radButtonElementRemove.Click += new System.EventHandler(this.radButtonElementRemove_Click);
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
            this.radProgressBarElementMain.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // radListViewChecklist
            // 
            this.radListViewChecklist.AllowColumnReorder = false;
            this.radListViewChecklist.AllowDragDrop = true;
            this.radListViewChecklist.AutoScroll = true;
            this.radListViewChecklist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radListViewChecklist.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radListViewChecklist.ItemSize = new System.Drawing.Size(200, 48);
            this.radListViewChecklist.ItemSpacing = 10;
            this.radListViewChecklist.Location = new System.Drawing.Point(0, 162);
            this.radListViewChecklist.Margin = new System.Windows.Forms.Padding(0);
            this.radListViewChecklist.MultiSelect = true;
            this.radListViewChecklist.Name = "radListViewChecklist";
            this.radListViewChecklist.ShowGridLines = true;
            this.radListViewChecklist.Size = new System.Drawing.Size(1358, 577);
            this.radListViewChecklist.TabIndex = 3;
            this.radListViewChecklist.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            this.radListViewChecklist.ItemMouseClick += new Telerik.WinControls.UI.ListViewItemEventHandler(this.radListViewChecklist_ItemMouseClick);
            this.radListViewChecklist.CellFormatting += new Telerik.WinControls.UI.ListViewCellFormattingEventHandler(this.radListViewChecklist_CellFormatting);
            this.radListViewChecklist.EditorRequired += new Telerik.WinControls.UI.ListViewItemEditorRequiredEventHandler(this.radListViewChecklist_EditorRequired);
            this.radListViewChecklist.ItemEditing += new Telerik.WinControls.UI.ListViewItemEditingEventHandler(this.radListViewChecklist_ItemEditing);
            this.radListViewChecklist.ItemValidating += new Telerik.WinControls.UI.ListViewItemValidatingEventHandler(this.radListViewChecklist_ItemValidating);
            this.radListViewChecklist.SizeChanged += new System.EventHandler(this.radListViewChecklist_SizeChanged);
            // 
            // RadRibbonFormChecklist
            // 
            this.AllowAero = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1358, 763);
            this.Controls.Add(this.radListViewChecklist);
            this.Controls.Add(this.radStatusStripMain);
            this.Controls.Add(this.radRibbonBarMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimizeBox = false;
            this.Name = "RadRibbonFormChecklist";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadRibbonFormChecklist_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewChecklist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
