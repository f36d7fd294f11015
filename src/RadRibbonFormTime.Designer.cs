namespace Lansabex
{
    partial class RadRibbonFormTime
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
            this.radRibbonBarMain = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTabSetting = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroupSave = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementSave = new Telerik.WinControls.UI.RadButtonElement();
            this.radLabelTime = new Telerik.WinControls.UI.RadLabel();
            this.radSpinEditorTime = new Telerik.WinControls.UI.RadSpinEditor();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radStatusStripMain
            // 
            this.radStatusStripMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radProgressBarElementMain});
            this.radStatusStripMain.Location = new System.Drawing.Point(0, 276);
            this.radStatusStripMain.Name = "radStatusStripMain";
            this.radStatusStripMain.Size = new System.Drawing.Size(480, 24);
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
            // radRibbonBarMain
            // 
            this.radRibbonBarMain.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTabSetting});
            this.radRibbonBarMain.EnableKeyMap = false;
            this.radRibbonBarMain.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBarMain.Name = "radRibbonBarMain";
            this.radRibbonBarMain.Size = new System.Drawing.Size(480, 162);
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
            // radLabelTime
            // 
            this.radLabelTime.AutoSize = false;
            this.radLabelTime.Location = new System.Drawing.Point(24, 200);
            this.radLabelTime.Name = "radLabelTime";
            this.radLabelTime.Size = new System.Drawing.Size(216, 32);
            this.radLabelTime.TabIndex = 2;
            this.radLabelTime.Text = ResourceLib.time + " (min)";
            // 
            // radSpinEditorTime
            // 
            this.radSpinEditorTime.AutoSize = false;
            this.radSpinEditorTime.Location = new System.Drawing.Point(256, 200);
            this.radSpinEditorTime.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.radSpinEditorTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.radSpinEditorTime.Name = "radSpinEditorTime";
            this.radSpinEditorTime.Size = new System.Drawing.Size(200, 32);
            this.radSpinEditorTime.TabIndex = 3;
            this.radSpinEditorTime.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.radSpinEditorTime.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // RadRibbonFormTime
            // 
            this.AllowAero = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.radSpinEditorTime);
            this.Controls.Add(this.radLabelTime);
            this.Controls.Add(this.radStatusStripMain);
            this.Controls.Add(this.radRibbonBarMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::Lansabex.Properties.Resources.lansabex;
            this.MainMenuStrip = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RadRibbonFormTime";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadRibbonFormTime_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadRibbonBar radRibbonBarMain;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStripMain;
        private Telerik.WinControls.UI.RibbonTab ribbonTabSetting;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupSave;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementSave;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElementMain;
        private Telerik.WinControls.UI.RadLabel radLabelTime;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditorTime;
    }
}
