namespace Lansabex
{
    partial class RadRibbonFormResult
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
            this.ribbonTabResult = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroupTeacher = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementTeacher = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroupSave = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElementSave = new Telerik.WinControls.UI.RadButtonElement();
            this.radScrollablePanelResult = new Telerik.WinControls.UI.RadScrollablePanel();
            this.SuspendLayout();
            // 
            // radStatusStripMain
            // 
            this.radStatusStripMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radProgressBarElementMain});
            this.radStatusStripMain.Name = "radStatusStripMain";
            this.radStatusStripMain.SizingGrip = false;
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
            this.ribbonTabResult});
            this.radRibbonBarMain.EnableKeyMap = false;
            this.radRibbonBarMain.Name = "radRibbonBarMain";
            this.radRibbonBarMain.Size = new System.Drawing.Size(840, 162);
            this.radRibbonBarMain.StartButtonImage = global::Lansabex.Properties.Resources.home;
            this.radRibbonBarMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radRibbonBarMain_KeyDown);
            // 
            // ribbonTabResult
            // 
            this.ribbonTabResult.IsSelected = true;
            this.ribbonTabResult.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroupTeacher,
            this.radRibbonBarGroupSave});
            this.ribbonTabResult.Name = "ribbonTabResult";
            this.ribbonTabResult.Text = ResourceLib.result;
            // 
            // radRibbonBarGroupTeacher
            // 
            this.radRibbonBarGroupTeacher.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementTeacher});
            this.radRibbonBarGroupTeacher.Name = "radRibbonBarGroupTeacher";
            this.radRibbonBarGroupTeacher.Text = ResourceLib.teacherInfo;
            // 
            // radButtonElementTeacher
            // 
            this.radButtonElementTeacher.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonElementTeacher.Image = global::Lansabex.Properties.Resources.user;
            this.radButtonElementTeacher.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementTeacher.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementTeacher.Name = "radButtonElementTeacher";
            this.radButtonElementTeacher.Text = ResourceLib.teacherInfo;
            this.radButtonElementTeacher.Click += new System.EventHandler(this.radButtonElementTeacher_Click);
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
            this.radButtonElementSave.Margin = new System.Windows.Forms.Padding(5);
            this.radButtonElementSave.MinSize = new System.Drawing.Size(120, 0);
            this.radButtonElementSave.Name = "radButtonElementSave";
            this.radButtonElementSave.Text = ResourceLib.save;
            this.radButtonElementSave.Click += new System.EventHandler(this.radButtonElementSave_Click);
            // 
            // radScrollablePanelResult
            // 
            this.radScrollablePanelResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radScrollablePanelResult.Name = "radScrollablePanelResult";
            // 
            // RadRibbonFormResult
            // 
            this.AllowAero = false;
            this.ClientSize = new System.Drawing.Size(840, 900);
            this.Controls.Add(this.radScrollablePanelResult);
            this.Controls.Add(this.radStatusStripMain);
            this.Controls.Add(this.radRibbonBarMain);
            this.Icon = global::Lansabex.Properties.Resources.lansabex;
            this.MainMenuStrip = null;
            this.MinimizeBox = false;
            this.Name = "RadRibbonFormResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadRibbonBar radRibbonBarMain;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStripMain;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElementMain;
        private Telerik.WinControls.UI.RibbonTab ribbonTabResult;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupTeacher;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementTeacher;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroupSave;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementSave;
        private Telerik.WinControls.UI.RadScrollablePanel radScrollablePanelResult;
    }
}
