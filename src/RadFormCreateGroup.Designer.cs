namespace Lansabex
{
    partial class RadFormCreateGroup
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
            this.radLabelGroup = new Telerik.WinControls.UI.RadLabel();
            this.radTextBoxGroup = new Telerik.WinControls.UI.RadTextBox();
            this.radCheckBoxAutoCreation = new Telerik.WinControls.UI.RadCheckBox();
            this.radSpinEditorCount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radButtonOk = new Telerik.WinControls.UI.RadButton();
            this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxAutoCreation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabelGroup
            // 
            this.radLabelGroup.AutoSize = false;
            this.radLabelGroup.Image = global::Lansabex.Properties.Resources.group;
            this.radLabelGroup.Location = new System.Drawing.Point(13, 12);
            this.radLabelGroup.Name = "radLabelGroup";
            this.radLabelGroup.Size = new System.Drawing.Size(32, 32);
            this.radLabelGroup.TabIndex = 4;
            // 
            // radTextBoxGroup
            // 
            this.radTextBoxGroup.AutoSize = false;
            this.radTextBoxGroup.Location = new System.Drawing.Point(60, 14);
            this.radTextBoxGroup.Name = "radTextBoxGroup";
            this.radTextBoxGroup.Size = new System.Drawing.Size(200, 28);
            this.radTextBoxGroup.TabIndex = 0;
            // 
            // radCheckBoxAutoCreation
            // 
            this.radCheckBoxAutoCreation.Location = new System.Drawing.Point(13, 58);
            this.radCheckBoxAutoCreation.Name = "radCheckBoxAutoCreation";
            this.radCheckBoxAutoCreation.Size = new System.Drawing.Size(160, 24);
            this.radCheckBoxAutoCreation.TabIndex = 1;
            this.radCheckBoxAutoCreation.Text = ResourceLib.autoCreation;
            // 
            // radSpinEditorCount
            // 
            this.radSpinEditorCount.AutoSize = false;
            this.radSpinEditorCount.Location = new System.Drawing.Point(180, 56);
            this.radSpinEditorCount.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.radSpinEditorCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.radSpinEditorCount.Name = "radSpinEditorCount";
            this.radSpinEditorCount.Size = new System.Drawing.Size(80, 28);
            this.radSpinEditorCount.TabIndex = 2;
            this.radSpinEditorCount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.radSpinEditorCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // radButtonOk
            // 
            this.radButtonOk.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonOk.Image = global::Lansabex.Properties.Resources.ok;
            this.radButtonOk.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonOk.Location = new System.Drawing.Point(13, 100);
            this.radButtonOk.Name = "radButtonOk";
            this.radButtonOk.Size = new System.Drawing.Size(116, 32);
            this.radButtonOk.TabIndex = 3;
            this.radButtonOk.Click += new System.EventHandler(this.radButtonOk_Click);
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonCancel.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonCancel.Image = global::Lansabex.Properties.Resources.cancel;
            this.radButtonCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonCancel.Location = new System.Drawing.Point(144, 100);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(116, 32);
            this.radButtonCancel.TabIndex = 5;
            this.radButtonCancel.Click += new System.EventHandler(this.radButtonCancel_Click);
            // 
            // RadFormCreateGroup
            // 
            this.AcceptButton = this.radButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.radButtonCancel;
            this.ClientSize = new System.Drawing.Size(272, 144);
            this.ControlBox = false;
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.radButtonOk);
            this.Controls.Add(this.radSpinEditorCount);
            this.Controls.Add(this.radCheckBoxAutoCreation);
            this.Controls.Add(this.radTextBoxGroup);
            this.Controls.Add(this.radLabelGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "RadFormCreateGroup";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.radLabelGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxAutoCreation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadLabel radLabelGroup;
        private Telerik.WinControls.UI.RadTextBox radTextBoxGroup;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxAutoCreation;
        private Telerik.WinControls.UI.RadSpinEditor radSpinEditorCount;
        private Telerik.WinControls.UI.RadButton radButtonOk;
        private Telerik.WinControls.UI.RadButton radButtonCancel;
    }
}
