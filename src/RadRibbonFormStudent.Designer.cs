namespace Lansabex
{
    partial class RadRibbonFormStudent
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
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadRibbonFormStudent));
            this.radRibbonBarMain = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTabSetting = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroupFile = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementLoad = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroupMake = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementGroupAdd = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElementGroupRemove = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroupStudent = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementStudentAdd = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElementStudentRemove = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroupSave = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementSave = new Telerik.WinControls.UI.RadButtonElement();
            this.radStatusStripMain = new Telerik.WinControls.UI.RadStatusStrip();
            this.radProgressBarElementMain = new Telerik.WinControls.UI.RadProgressBarElement();
            this.radGridViewStudent = new Telerik.WinControls.UI.RadGridView();
            this.radListViewGroup = new Telerik.WinControls.UI.RadListView();
            this.folderBrowserDialogStudent = new System.Windows.Forms.FolderBrowserDialog();
            this.radSplitContainerMain = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanelGroup = new Telerik.WinControls.UI.SplitPanel();
            this.splitPanelStudent = new Telerik.WinControls.UI.SplitPanel();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewStudent.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainerMain)).BeginInit();
            this.radSplitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelGroup)).BeginInit();
            this.splitPanelGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelStudent)).BeginInit();
            this.splitPanelStudent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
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
            this.radRibbonBarGroupFile,
            this.radRibbonBarGroupMake,
            this.radRibbonBarGroupStudent,
            this.radRibbonBarGroupSave});
            this.ribbonTabSetting.Name = "ribbonTabSetting";
            this.ribbonTabSetting.Text = ResourceLib.setup;
            // 
            // radRibbonBarGroupFile
            // 
            this.radRibbonBarGroupFile.AccessibleDescription = "File";
            this.radRibbonBarGroupFile.AccessibleName = "File";
            this.radRibbonBarGroupFile.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementLoad});
            this.radRibbonBarGroupFile.Name = "radRibbonBarGroupFile";
            this.radRibbonBarGroupFile.Text = ResourceLib.filePath;
            // 
            // radButtonElementLoad
            // 
            this.radButtonElementLoad.AccessibleDescription = ResourceLib.filePath;
            this.radButtonElementLoad.AccessibleName = ResourceLib.filePath;
            this.radButtonElementLoad.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButtonElementLoad.Image = global::Lansabex.Properties.Resources.import;
            this.radButtonElementLoad.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementLoad.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementLoad.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementLoad.Name = "radButtonElementLoad";
            this.radButtonElementLoad.Text = ResourceLib.filePath;
            this.radButtonElementLoad.ToolTipText = ResourceLib.msg16;
            this.radButtonElementLoad.Click += new System.EventHandler(this.radButtonElementLoad_Click);
            // 
            // radRibbonBarGroupMake
            // 
            this.radRibbonBarGroupMake.AccessibleDescription = ResourceLib.group;
            this.radRibbonBarGroupMake.AccessibleName = ResourceLib.group;
            this.radRibbonBarGroupMake.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementGroupAdd,
            this.radButtonElementGroupRemove});
            this.radRibbonBarGroupMake.Name = "radRibbonBarGroupMake";
            this.radRibbonBarGroupMake.Text = ResourceLib.group;
            // 
            // radButtonElementGroupAdd
            // 
            this.radButtonElementGroupAdd.AccessibleDescription = ResourceLib.add;
            this.radButtonElementGroupAdd.AccessibleName = ResourceLib.add;
            this.radButtonElementGroupAdd.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButtonElementGroupAdd.Image = global::Lansabex.Properties.Resources.plus;
            this.radButtonElementGroupAdd.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementGroupAdd.Name = "radButtonElementGroupAdd";
            this.radButtonElementGroupAdd.Text = ResourceLib.add;
            this.radButtonElementGroupAdd.ToolTipText = ResourceLib.add;
            this.radButtonElementGroupAdd.Click += new System.EventHandler(this.radButtonElementGroupAdd_Click);
            // 
            // radButtonElementGroupRemove
            // 
            this.radButtonElementGroupRemove.AccessibleDescription = ResourceLib.remove;
            this.radButtonElementGroupRemove.AccessibleName = ResourceLib.remove;
            this.radButtonElementGroupRemove.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButtonElementGroupRemove.Image = global::Lansabex.Properties.Resources.minus;
            this.radButtonElementGroupRemove.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementGroupRemove.Name = "radButtonElementGroupRemove";
            this.radButtonElementGroupRemove.Text = ResourceLib.remove;
            this.radButtonElementGroupRemove.ToolTipText = ResourceLib.remove;
            this.radButtonElementGroupRemove.Click += new System.EventHandler(this.radButtonElementGroupRemove_Click);
            // 
            // radRibbonBarGroupStudent
            // 
            this.radRibbonBarGroupStudent.AccessibleDescription = ResourceLib.student;
            this.radRibbonBarGroupStudent.AccessibleName = ResourceLib.student;
            this.radRibbonBarGroupStudent.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementStudentAdd,
            this.radButtonElementStudentRemove});
            this.radRibbonBarGroupStudent.Name = "radRibbonBarGroupStudent";
            this.radRibbonBarGroupStudent.Text = ResourceLib.student;
            // 
            // radButtonElementStudentAdd
            // 
            this.radButtonElementStudentAdd.AccessibleDescription = ResourceLib.add;
            this.radButtonElementStudentAdd.AccessibleName = ResourceLib.add;
            this.radButtonElementStudentAdd.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButtonElementStudentAdd.Image = global::Lansabex.Properties.Resources.plus;
            this.radButtonElementStudentAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButtonElementStudentAdd.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementStudentAdd.Name = "radButtonElementStudentAdd";
            this.radButtonElementStudentAdd.Text = ResourceLib.add;
            this.radButtonElementStudentAdd.ToolTipText = ResourceLib.add;
            this.radButtonElementStudentAdd.Click += new System.EventHandler(this.radButtonElementStudentAdd_Click);
            // 
            // radButtonElementStudentRemove
            // 
            this.radButtonElementStudentRemove.AccessibleDescription = ResourceLib.remove;
            this.radButtonElementStudentRemove.AccessibleName = ResourceLib.remove;
            this.radButtonElementStudentRemove.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButtonElementStudentRemove.Image = global::Lansabex.Properties.Resources.minus;
            this.radButtonElementStudentRemove.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementStudentRemove.Name = "radButtonElementStudentRemove";
            this.radButtonElementStudentRemove.Text = ResourceLib.remove;
            this.radButtonElementStudentRemove.ToolTipText = ResourceLib.remove;
            this.radButtonElementStudentRemove.Click += new System.EventHandler(this.radButtonElementStudentRemove_Click);
            // 
            // radRibbonBarGroupSave
            // 
            this.radRibbonBarGroupSave.AccessibleDescription = ResourceLib.saveAndExit;
            this.radRibbonBarGroupSave.AccessibleName = ResourceLib.saveAndExit;
            this.radRibbonBarGroupSave.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementSave});
            this.radRibbonBarGroupSave.Name = "radRibbonBarGroupSave";
            this.radRibbonBarGroupSave.Text = ResourceLib.saveAndExit;
            // 
            // radButtonElementSave
            // 
            this.radButtonElementSave.AccessibleDescription = ResourceLib.save;
            this.radButtonElementSave.AccessibleName = ResourceLib.save;
            this.radButtonElementSave.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButtonElementSave.Image = global::Lansabex.Properties.Resources.save;
            this.radButtonElementSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElementSave.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementSave.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementSave.Name = "radButtonElementSave";
            this.radButtonElementSave.Text = ResourceLib.save;
            this.radButtonElementSave.ToolTipText = ResourceLib.saveAndExit;
            this.radButtonElementSave.Click += new System.EventHandler(this.radButtonElementSave_Click);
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
            // radGridViewStudent
            // 
            this.radGridViewStudent.AutoScroll = true;
            this.radGridViewStudent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.radGridViewStudent.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridViewStudent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridViewStudent.EnableFastScrolling = true;
            this.radGridViewStudent.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.radGridViewStudent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.radGridViewStudent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridViewStudent.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radGridViewStudent.MasterTemplate.AllowColumnReorder = false;
            this.radGridViewStudent.MasterTemplate.AllowRowResize = false;
            this.radGridViewStudent.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridViewStudent.MasterTemplate.ClipboardPasteMode = Telerik.WinControls.UI.GridViewClipboardPasteMode.EnableWithNotifications;
            this.radGridViewStudent.MasterTemplate.MultiSelect = true;
            sortDescriptor1.PropertyName = "columnNumber";
            this.radGridViewStudent.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.radGridViewStudent.Name = "radGridViewStudent";
            this.radGridViewStudent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridViewStudent.Size = new System.Drawing.Size(1054, 577);
            this.radGridViewStudent.TabIndex = 1;
            // 
            // radListViewGroup
            // 
            this.radListViewGroup.AllowArbitraryItemHeight = true;
            this.radListViewGroup.AllowArbitraryItemWidth = true;
            this.radListViewGroup.AllowColumnReorder = false;
            this.radListViewGroup.AllowColumnResize = false;
            this.radListViewGroup.AllowEdit = false;
            this.radListViewGroup.AllowRemove = false;
            this.radListViewGroup.AutoScroll = true;
            this.radListViewGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radListViewGroup.ItemSpacing = -1;
            this.radListViewGroup.Location = new System.Drawing.Point(0, 0);
            this.radListViewGroup.Name = "radListViewGroup";
            this.radListViewGroup.Size = new System.Drawing.Size(300, 577);
            this.radListViewGroup.TabIndex = 0;
            this.radListViewGroup.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            // 
            // radSplitContainerMain
            // 
            this.radSplitContainerMain.Controls.Add(this.splitPanelGroup);
            this.radSplitContainerMain.Controls.Add(this.splitPanelStudent);
            this.radSplitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainerMain.Location = new System.Drawing.Point(0, 162);
            this.radSplitContainerMain.Name = "radSplitContainerMain";
            // 
            // 
            // 
            this.radSplitContainerMain.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainerMain.Size = new System.Drawing.Size(1358, 577);
            this.radSplitContainerMain.TabIndex = 0;
            this.radSplitContainerMain.TabStop = false;
            // 
            // splitPanelGroup
            // 
            this.splitPanelGroup.Controls.Add(this.radListViewGroup);
            this.splitPanelGroup.Location = new System.Drawing.Point(0, 0);
            this.splitPanelGroup.Name = "splitPanelGroup";
            // 
            // 
            // 
            this.splitPanelGroup.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelGroup.Size = new System.Drawing.Size(300, 577);
            this.splitPanelGroup.SizeInfo.AbsoluteSize = new System.Drawing.Size(300, 200);
            this.splitPanelGroup.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanelGroup.TabIndex = 0;
            this.splitPanelGroup.TabStop = false;
            // 
            // splitPanelStudent
            // 
            this.splitPanelStudent.Controls.Add(this.radGridViewStudent);
            this.splitPanelStudent.Location = new System.Drawing.Point(304, 0);
            this.splitPanelStudent.Name = "splitPanelStudent";
            // 
            // 
            // 
            this.splitPanelStudent.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelStudent.Size = new System.Drawing.Size(1054, 577);
            this.splitPanelStudent.TabIndex = 1;
            this.splitPanelStudent.TabStop = false;
            // 
            // RadRibbonFormStudent
            // 
            this.AllowAero = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1358, 763);
            this.Controls.Add(this.radSplitContainerMain);
            this.Controls.Add(this.radStatusStripMain);
            this.Controls.Add(this.radRibbonBarMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "RadRibbonFormStudent";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadRibbonFormStudent_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewStudent.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainerMain)).EndInit();
            this.radSplitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelGroup)).EndInit();
            this.splitPanelGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelStudent)).EndInit();
            this.splitPanelStudent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadRibbonBar radRibbonBarMain;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStripMain;
        private Telerik.WinControls.UI.RibbonTab ribbonTabSetting;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupStudent;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementSave;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupMake;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementGroupAdd;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementGroupRemove;
        private Telerik.WinControls.UI.RadGridView radGridViewStudent;
        private Telerik.WinControls.UI.RadListView radListViewGroup;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElementMain;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementStudentAdd;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupFile;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementLoad;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogStudent;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementStudentRemove;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainerMain;
        private Telerik.WinControls.UI.SplitPanel splitPanelGroup;
        private Telerik.WinControls.UI.SplitPanel splitPanelStudent;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupSave;
    }
}
