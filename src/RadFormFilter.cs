/*
 * Lets the user edit two shared filter options through a pair of check boxes. The constructor
 * builds the controls, copies the current StaticList.OPTION_FILTER_AUTO and OPTION_FILTER_MANUAL
 * values into the boxes, and applies the small default font. Only the OK handler writes the box
 * states back to those static fields before closing, so Cancel or Escape leaves them untouched.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Lansabex
{
    public class RadFormFilter : Telerik.WinControls.UI.RadForm
    {
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadButton radButtonCancel;
        private Telerik.WinControls.UI.RadButton radButtonOk;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxFilterAuto;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxFilterManual;

        public RadFormFilter()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it reads into check boxes that exist
            // only once that method has created them.
            Init();
            InitFont();
        }

        private void Init()
        {
            this.Text = ResourceLib.filter;

            radCheckBoxFilterAuto.Checked = StaticList.OPTION_FILTER_AUTO;
            radCheckBoxFilterManual.Checked = StaticList.OPTION_FILTER_MANUAL;
        }

        private void InitFont()
        {
            // Walks only the form's direct children, which here are the two check boxes and the
            // two buttons; a nested control would keep its own font.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
            }
        }

        private void radButtonOk_Click(object sender, EventArgs e)
        {
            // The two options are written independently, so both, either or neither may end up
            // set.
            StaticList.OPTION_FILTER_AUTO = radCheckBoxFilterAuto.Checked;
            StaticList.OPTION_FILTER_MANUAL = radCheckBoxFilterManual.Checked;

            this.Close();
        }

        private void radButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void radButtonOk_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = ResourceLib.ok;
        }

        private void radButtonCancel_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = ResourceLib.cancel;
        }

        #region [Windows Form Designer generated code]
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormFilter));
            this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
            this.radButtonOk = new Telerik.WinControls.UI.RadButton();
            this.radCheckBoxFilterAuto = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBoxFilterManual = new Telerik.WinControls.UI.RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxFilterAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxFilterManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonCancel.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonCancel.Image = global::Lansabex.Properties.Resources.cancel;
            this.radButtonCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonCancel.Location = new System.Drawing.Point(164, 106);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(136, 32);
            this.radButtonCancel.TabIndex = 7;
            this.radButtonCancel.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonCancel_ToolTipTextNeeded);
            this.radButtonCancel.Click += new System.EventHandler(this.radButtonCancel_Click);
            // 
            // radButtonOk
            // 
            this.radButtonOk.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonOk.Image = global::Lansabex.Properties.Resources.ok;
            this.radButtonOk.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonOk.Location = new System.Drawing.Point(13, 106);
            this.radButtonOk.Name = "radButtonOk";
            this.radButtonOk.Size = new System.Drawing.Size(136, 32);
            this.radButtonOk.TabIndex = 6;
            this.radButtonOk.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonOk_ToolTipTextNeeded);
            this.radButtonOk.Click += new System.EventHandler(this.radButtonOk_Click);
            // 
            // radCheckBoxFilterAuto
            // 
            this.radCheckBoxFilterAuto.AutoSize = false;
            this.radCheckBoxFilterAuto.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radCheckBoxFilterAuto.Image = global::Lansabex.Properties.Resources.auto;
            this.radCheckBoxFilterAuto.Location = new System.Drawing.Point(13, 12);
            this.radCheckBoxFilterAuto.Name = "radCheckBoxFilterAuto";
            this.radCheckBoxFilterAuto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radCheckBoxFilterAuto.Size = new System.Drawing.Size(287, 32);
            this.radCheckBoxFilterAuto.TabIndex = 10;
            this.radCheckBoxFilterAuto.Text = global::Lansabex.ResourceLib.autoChecklist;
            this.radCheckBoxFilterAuto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // radCheckBoxFilterManual
            // 
            this.radCheckBoxFilterManual.AutoSize = false;
            this.radCheckBoxFilterManual.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radCheckBoxFilterManual.Image = global::Lansabex.Properties.Resources.manual;
            this.radCheckBoxFilterManual.Location = new System.Drawing.Point(13, 54);
            this.radCheckBoxFilterManual.Name = "radCheckBoxFilterManual";
            this.radCheckBoxFilterManual.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radCheckBoxFilterManual.Size = new System.Drawing.Size(287, 32);
            this.radCheckBoxFilterManual.TabIndex = 11;
            this.radCheckBoxFilterManual.Text = global::Lansabex.ResourceLib.checklist;
            this.radCheckBoxFilterManual.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // RadFormFilter
            // 
            this.AcceptButton = this.radButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.radButtonCancel;
            this.ClientSize = new System.Drawing.Size(312, 150);
            this.ControlBox = false;
            this.Controls.Add(this.radCheckBoxFilterManual);
            this.Controls.Add(this.radCheckBoxFilterAuto);
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.radButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RadFormFilter";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxFilterAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxFilterManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
