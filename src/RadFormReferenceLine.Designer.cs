namespace Lansabex
{
    partial class RadFormReferenceLine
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormReferenceLine));
            this.radButtonLine = new Telerik.WinControls.UI.RadButton();
            this.radSpinEditorLine = new Telerik.WinControls.UI.RadSpinEditor();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radButtonLine
            // 
            this.radButtonLine.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonLine.Image = global::Lansabex.Properties.Resources.ok;
            this.radButtonLine.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonLine.Location = new System.Drawing.Point(9, 76);
            this.radButtonLine.Name = "radButtonLine";
            this.radButtonLine.Size = new System.Drawing.Size(254, 32);
            this.radButtonLine.TabIndex = 2;
            this.radButtonLine.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonLine_ToolTipTextNeeded);
            this.radButtonLine.Click += new System.EventHandler(this.radButtonLine_Click);
            this.radButtonLine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radButtonLine_KeyDown);
            // 
            // radSpinEditorLine
            // 
            this.radSpinEditorLine.AutoSize = false;
            this.radSpinEditorLine.Location = new System.Drawing.Point(9, 12);
            this.radSpinEditorLine.Name = "radSpinEditorLine";
            this.radSpinEditorLine.Size = new System.Drawing.Size(254, 32);
            this.radSpinEditorLine.TabIndex = 3;
            this.radSpinEditorLine.TabStop = false;
            this.radSpinEditorLine.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.radSpinEditorLine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radSpinEditorLine_KeyDown);
            // 
            // RadFormReferenceLine
            // 
            this.AcceptButton = this.radButtonLine;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 120);
            this.Controls.Add(this.radSpinEditorLine);
            this.Controls.Add(this.radButtonLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RadFormReferenceLine";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadFormReferenceLine_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radButtonLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadButton radButtonLine;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditorLine;
    }
}
