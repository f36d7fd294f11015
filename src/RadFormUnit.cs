/*
 * Lets the user choose the length unit, millimetres or inches, in a small fixed dialog and stores
 * the choice in the application settings. The constructor builds the controls, then selects the
 * list entry matching the saved unit, then applies fonts. Each selection change copies the
 * matching unit string into the unit field. OK writes that field to the unit_length setting and
 * closes; Cancel closes without writing.
 */
namespace Lansabex
{
    #region
    using System;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    #endregion

    public class RadFormUnit : RadForm
    {
        #region Constructor
        /// <summary>
        /// Init has to run after InitializeComponent, because ChangeUnit sets the index on a
        /// dropdown that must already exist with its items and change handler attached.
        /// </summary>
        public RadFormUnit()
        {
            this.InitializeComponent();
            this.Init();
            this.InitFont();
        }
        #endregion

        #region private function
        private void Init()
        {
            this.Text = ResourceLib.unit;
            this.ChangeUnit(Properties.Settings.Default.unit_length);
        }
        /// <summary>
        /// Only controls placed directly on the form are visited; the dropdown and its items get
        /// the large font and every other control gets the small one.
        /// </summary>
        private void InitFont()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i] == this.radDropDownListUnit)
                {
                    this.Controls[i].Font = StaticList.FONT_DEFAULT_LARGE;
                }
                else
                {
                    this.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }
            }
            for (int i = 0; i < this.radDropDownListUnit.Items.Count; i++)
            {
                this.radDropDownListUnit.Items[i].Font = StaticList.FONT_DEFAULT_LARGE;
            }
        }
        /// <summary>
        /// The indexes follow the item order built in InitializeComponent, 0 for mm and 1 for inch.
        /// For example, a saved value equal to the inch string gives index 1, while any unmatched
        /// value, including an empty one, falls back to index 0.
        /// </summary>
        private void ChangeUnit(string unit)
        {
            if (unit == ResourceLib.unit_comp_depth_mm)
            {
                this.radDropDownListUnit.SelectedIndex = 0;
            }
            else if (unit == ResourceLib.unit_comp_depth_inch)
            {
                this.radDropDownListUnit.SelectedIndex = 1;
            }
            else
            {
                this.radDropDownListUnit.SelectedIndex = 0;
            }
        }
        #endregion

        #region event
        /// <summary>
        /// Starts empty and is filled only by the selection handler; OK saves whatever it holds.
        /// </summary>
        private string unit = string.Empty;
        private void radDropDownListUnit_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // An index of -1 means nothing is selected, so the last recorded unit stays.
            if (this.radDropDownListUnit.SelectedIndex != -1)
            {
                if (this.radDropDownListUnit.SelectedIndex == 0)
                {
                    this.unit = ResourceLib.unit_comp_depth_mm;
                }
                else if (this.radDropDownListUnit.SelectedIndex == 1)
                {
                    this.unit = ResourceLib.unit_comp_depth_inch;
                }
            }
        }
        private void radButtonOk_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.unit_length = unit;
            this.Close();
        }
        /// <summary>
        /// Nothing is written to the setting on this path, so the saved unit stays as it was.
        /// </summary>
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
        #endregion

        #region Designer
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormUnit));
            this.radButtonOk = new Telerik.WinControls.UI.RadButton();
            this.radDropDownListUnit = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabelUnit = new Telerik.WinControls.UI.RadLabel();
            this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radButtonOk
            // 
            this.radButtonOk.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonOk.Image = global::Lansabex.Properties.Resources.ok;
            this.radButtonOk.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonOk.Location = new System.Drawing.Point(13, 76);
            this.radButtonOk.Name = "radButtonOk";
            this.radButtonOk.Size = new System.Drawing.Size(116, 32);
            this.radButtonOk.TabIndex = 6;
            this.radButtonOk.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonOk_ToolTipTextNeeded);
            this.radButtonOk.Click += new System.EventHandler(this.radButtonOk_Click);
            // 
            // radDropDownListUnit
            // 
            this.radDropDownListUnit.AutoSize = false;
            this.radDropDownListUnit.AutoSizeItems = true;
            this.radDropDownListUnit.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "mm";
            radListDataItem1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radListDataItem2.Text = "inch";
            radListDataItem2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radDropDownListUnit.Items.Add(radListDataItem1);
            this.radDropDownListUnit.Items.Add(radListDataItem2);
            this.radDropDownListUnit.Location = new System.Drawing.Point(70, 16);
            this.radDropDownListUnit.Name = "radDropDownListUnit";
            this.radDropDownListUnit.Size = new System.Drawing.Size(190, 24);
            this.radDropDownListUnit.TabIndex = 5;
            this.radDropDownListUnit.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownListUnit_SelectedIndexChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.radDropDownListUnit.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // radLabelUnit
            // 
            this.radLabelUnit.AutoSize = false;
            this.radLabelUnit.Image = global::Lansabex.Properties.Resources.unit;
            this.radLabelUnit.Location = new System.Drawing.Point(13, 12);
            this.radLabelUnit.Name = "radLabelUnit";
            this.radLabelUnit.Size = new System.Drawing.Size(32, 32);
            this.radLabelUnit.TabIndex = 4;
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonCancel.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonCancel.Image = global::Lansabex.Properties.Resources.cancel;
            this.radButtonCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonCancel.Location = new System.Drawing.Point(144, 76);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(116, 32);
            this.radButtonCancel.TabIndex = 7;
            this.radButtonCancel.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonCancel_ToolTipTextNeeded);
            this.radButtonCancel.Click += new System.EventHandler(this.radButtonCancel_Click);
            // 
            // RadFormUnit
            // 
            this.AcceptButton = this.radButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.radButtonCancel;
            this.ClientSize = new System.Drawing.Size(272, 120);
            this.ControlBox = false;
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.radButtonOk);
            this.Controls.Add(this.radDropDownListUnit);
            this.Controls.Add(this.radLabelUnit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RadFormUnit";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowItemToolTips = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadButton radButtonOk;
        private Telerik.WinControls.UI.RadDropDownList radDropDownListUnit;
        private Telerik.WinControls.UI.RadLabel radLabelUnit;
        private Telerik.WinControls.UI.RadButton radButtonCancel;
        #endregion

        /// <summary>
        /// Frees the components container, if one exists, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
