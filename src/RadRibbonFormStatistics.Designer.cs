namespace Lansabex
{
    partial class RadRibbonFormStatistics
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
            this.radGridViewStatistics = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // radGridViewStatistics
            // 
            this.radGridViewStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridViewStatistics.Name = "radGridViewStatistics";
            this.radGridViewStatistics.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radGridViewStatistics_KeyDown);
            // 
            // RadRibbonFormStatistics
            // 
            this.AllowAero = false;
            this.ClientSize = new System.Drawing.Size(1200, 600);
            this.Controls.Add(this.radGridViewStatistics);
            this.Icon = global::Lansabex.Properties.Resources.lansabex;
            this.MainMenuStrip = null;
            this.MinimizeBox = false;
            this.Name = "RadRibbonFormStatistics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGridView radGridViewStatistics;
    }
}
