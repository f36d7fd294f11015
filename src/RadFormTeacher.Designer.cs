namespace Lansabex
{
    partial class RadFormTeacher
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormTeacher));
            this.radTextBoxContent = new Telerik.WinControls.UI.RadTextBox();
            this.radTextBoxTitle = new Telerik.WinControls.UI.RadTextBox();
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            this.radButtonLoad = new Telerik.WinControls.UI.RadButton();
            this.radButtonSave = new Telerik.WinControls.UI.RadButton();
            this.radScrollablePanelImage = new Telerik.WinControls.UI.RadScrollablePanel();
            this.radButtonAutoSize = new Telerik.WinControls.UI.RadButton();
            this.radButtonFit = new Telerik.WinControls.UI.RadButton();
            this.radTextBoxMainTitle = new Telerik.WinControls.UI.RadTextBox();
            this.radSeparator1 = new Telerik.WinControls.UI.RadSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radScrollablePanelImage)).BeginInit();
            this.radScrollablePanelImage.PanelContainer.SuspendLayout();
            this.radScrollablePanelImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonAutoSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonFit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxMainTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radTextBoxContent
            // 
            this.radTextBoxContent.Location = new System.Drawing.Point(185, 625);
            this.radTextBoxContent.Name = "radTextBoxContent";
            this.radTextBoxContent.Size = new System.Drawing.Size(140, 20);
            this.radTextBoxContent.TabIndex = 2;
            this.radTextBoxContent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.radTextBoxContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radTextBoxContent_KeyDown);
            // 
            // radTextBoxTitle
            // 
            this.radTextBoxTitle.Location = new System.Drawing.Point(81, 625);
            this.radTextBoxTitle.Name = "radTextBoxTitle";
            this.radTextBoxTitle.Size = new System.Drawing.Size(98, 20);
            this.radTextBoxTitle.TabIndex = 1;
            this.radTextBoxTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.radTextBoxTitle.WordWrap = false;
            this.radTextBoxTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radTextBoxTitle_KeyDown);
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxImage.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new System.Drawing.Size(160, 45);
            this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxImage.TabIndex = 4;
            this.pictureBoxImage.TabStop = false;
            // 
            // radButtonLoad
            // 
            this.radButtonLoad.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonLoad.Image = global::Lansabex.Properties.Resources.load;
            this.radButtonLoad.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonLoad.Location = new System.Drawing.Point(189, 30);
            this.radButtonLoad.Name = "radButtonLoad";
            this.radButtonLoad.Size = new System.Drawing.Size(187, 36);
            this.radButtonLoad.TabIndex = 4;
            this.radButtonLoad.Text = ResourceLib.load;
            this.radButtonLoad.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonLoad_ToolTipTextNeeded);
            this.radButtonLoad.Click += new System.EventHandler(this.radButtonLoad_Click);
            // 
            // radButtonSave
            // 
            this.radButtonSave.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonSave.Image = global::Lansabex.Properties.Resources.save;
            this.radButtonSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonSave.Location = new System.Drawing.Point(583, 30);
            this.radButtonSave.Name = "radButtonSave";
            this.radButtonSave.Size = new System.Drawing.Size(187, 36);
            this.radButtonSave.TabIndex = 3;
            this.radButtonSave.Text = ResourceLib.save;
            this.radButtonSave.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonSave_ToolTipTextNeeded);
            this.radButtonSave.Click += new System.EventHandler(this.radButtonSave_Click);
            // 
            // radScrollablePanelImage
            // 
            this.radScrollablePanelImage.Location = new System.Drawing.Point(608, 598);
            this.radScrollablePanelImage.Name = "radScrollablePanelImage";
            // 
            // radScrollablePanelImage.PanelContainer
            // 
            this.radScrollablePanelImage.PanelContainer.Controls.Add(this.pictureBoxImage);
            this.radScrollablePanelImage.PanelContainer.Size = new System.Drawing.Size(160, 45);
            this.radScrollablePanelImage.Size = new System.Drawing.Size(162, 47);
            this.radScrollablePanelImage.TabIndex = 5;
            // 
            // radButtonAutoSize
            // 
            this.radButtonAutoSize.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonAutoSize.Image = global::Lansabex.Properties.Resources.original;
            this.radButtonAutoSize.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonAutoSize.Location = new System.Drawing.Point(135, 30);
            this.radButtonAutoSize.Name = "radButtonAutoSize";
            this.radButtonAutoSize.Size = new System.Drawing.Size(36, 36);
            this.radButtonAutoSize.TabIndex = 6;
            this.radButtonAutoSize.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonAutoSize_ToolTipTextNeeded);
            this.radButtonAutoSize.Click += new System.EventHandler(this.radButtonAutoSize_Click);
            // 
            // radButtonFit
            // 
            this.radButtonFit.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonFit.Image = global::Lansabex.Properties.Resources.fit;
            this.radButtonFit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonFit.Location = new System.Drawing.Point(81, 30);
            this.radButtonFit.Name = "radButtonFit";
            this.radButtonFit.Size = new System.Drawing.Size(36, 36);
            this.radButtonFit.TabIndex = 5;
            this.radButtonFit.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonFit_ToolTipTextNeeded);
            this.radButtonFit.Click += new System.EventHandler(this.radButtonFit_Click);
            // 
            // radTextBoxMainTitle
            // 
            this.radTextBoxMainTitle.Location = new System.Drawing.Point(81, 167);
            this.radTextBoxMainTitle.Name = "radTextBoxMainTitle";
            this.radTextBoxMainTitle.Size = new System.Drawing.Size(400, 20);
            this.radTextBoxMainTitle.TabIndex = 0;
            this.radTextBoxMainTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radTextBoxMainTitle_KeyDown);
            // 
            // radSeparator1
            // 
            this.radSeparator1.Location = new System.Drawing.Point(0, 95);
            this.radSeparator1.Name = "radSeparator1";
            this.radSeparator1.Size = new System.Drawing.Size(850, 10);
            this.radSeparator1.TabIndex = 7;
            this.radSeparator1.Text = "radSeparator1";
            // 
            // RadFormTeacher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::Lansabex.Properties.Resources.bg_teacher_info;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(842, 700);
            this.Controls.Add(this.radSeparator1);
            this.Controls.Add(this.radTextBoxMainTitle);
            this.Controls.Add(this.radButtonFit);
            this.Controls.Add(this.radButtonAutoSize);
            this.Controls.Add(this.radScrollablePanelImage);
            this.Controls.Add(this.radButtonSave);
            this.Controls.Add(this.radButtonLoad);
            this.Controls.Add(this.radTextBoxTitle);
            this.Controls.Add(this.radTextBoxContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RadFormTeacher";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadFormTeacher_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonSave)).EndInit();
            this.radScrollablePanelImage.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radScrollablePanelImage)).EndInit();
            this.radScrollablePanelImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radButtonAutoSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonFit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxMainTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadTextBox radTextBoxContent;
        private Telerik.WinControls.UI.RadTextBox radTextBoxTitle;
        private System.Windows.Forms.PictureBox pictureBoxImage;
        private Telerik.WinControls.UI.RadButton radButtonLoad;
        private Telerik.WinControls.UI.RadButton radButtonSave;
        private Telerik.WinControls.UI.RadScrollablePanel radScrollablePanelImage;
        private Telerik.WinControls.UI.RadButton radButtonAutoSize;
        private Telerik.WinControls.UI.RadButton radButtonFit;
        private Telerik.WinControls.UI.RadTextBox radTextBoxMainTitle;
        private Telerik.WinControls.UI.RadSeparator radSeparator1;
    }
}
