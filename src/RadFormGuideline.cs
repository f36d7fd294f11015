/*
 * Shows a small dialog that edits one guideline value, or a range of two, through Telerik spin
 * editors and writes each change back into the row's Value array. Init loads the values and bounds
 * from the spin property and sets the title from the guideline lists at the given index. It hooks
 * the editor events only after that loading. For a range, each editor's limit stays one increment
 * away from the other's value. OK closes the form only after a Validated event has followed the
 * latest change; Escape in an editor closes it at once.
 */
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System;
using System.Windows.Forms;

namespace Lansabex
{
    public class RadFormGuideline : RadForm
    {
        GuidelineRow guidelineRow;
        SpinProperty spinProperty;
        /// <summary>
        /// Starts false, becomes true when an editor raises Validated and goes back to false on
        /// every value change; the OK button closes the form only while it is true.
        /// </summary>
        bool validated;

        private System.ComponentModel.IContainer components;
        private RadSpinEditor radSpinEditorDown;
        private RadSpinEditor radSpinEditorUp;
        private RadLabel radLabelTilde;
        private RadButton radButtonOk;

        public RadFormGuideline(SpinProperty spinProperty, GuidelineRow guidelineRow, System.Drawing.Font font, int index)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it reads, resizes and hides the controls that
            // method creates.
            Init(spinProperty, guidelineRow, index);
            InitFont();
        }

        void Init(SpinProperty spinProperty, GuidelineRow guidelineRow, int index)
        {
            (radLabelTilde.GetChildAt(0).GetChildAt(0) as Telerik.WinControls.Primitives.FillPrimitive).BackColor = BackColor;
            this.spinProperty = spinProperty;
            this.guidelineRow = guidelineRow;
            // Values are loaded before the handlers below are attached, so these assignments do
            // not write back into the row or reset the validated flag.
            Update(this.guidelineRow.Value);
            // With a non-empty unit the title becomes the item name followed by the unit in
            // brackets; both are taken from the lists at the same index.
            if (this.guidelineRow.Unit != string.Empty)
            {
                this.Text = string.Format("{0} ({1})", StaticList.GUIDELINE_ITEMS[index], StaticList.GUIDELINE_UNITS[index]);
            }
            else
            {
                this.Text = string.Format("{0}", StaticList.GUIDELINE_ITEMS[index]);
            }
            radSpinEditorDown.ValueChanged += new EventHandler(radSpinEditor_ValueChanged);
            radSpinEditorUp.ValueChanged += new EventHandler(radSpinEditor_ValueChanged);
            radSpinEditorDown.Validated += new EventHandler(radSpinEditor_Validated);
            radSpinEditorUp.Validated += new EventHandler(radSpinEditor_Validated);
            radSpinEditorDown.KeyDown += new KeyEventHandler(radSpinEditor_KeyDown);
            radSpinEditorUp.KeyDown += new KeyEventHandler(radSpinEditor_KeyDown);
        }

        void InitFont()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                // The two editors and the tilde between them get the large font; every other child
                // control, here only the OK button, gets the small one.
                if (this.Controls[i] == radSpinEditorDown || this.Controls[i] == radLabelTilde || this.Controls[i] == radSpinEditorUp)
                {
                    this.Controls[i].Font = StaticList.FONT_DEFAULT_LARGE;
                }
                else
                {
                    this.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }
            }
        }

        /// <summary>
        /// One value gives a single wide editor; two values give a lower and an upper editor with
        /// limits that keep them apart. Any other length changes nothing.
        /// </summary>
        void Update(params int[] value)
        {
            try
            {
                if (value != null)
                {
                    if (value.Length == 1)
                    {
                        radSpinEditorDown.Increment = spinProperty.Increment;
                        radSpinEditorDown.Minimum = spinProperty.Minimum;
                        radSpinEditorDown.Maximum = spinProperty.Maximum;
                        radSpinEditorDown.Value = value[0];
                        // Widens the lone editor to the full 284-pixel row, the same width as the
                        // OK button, because the second editor and the tilde are hidden.
                        radSpinEditorDown.Size = new System.Drawing.Size(284, 32);
                        radSpinEditorUp.Visible = false;
                        radLabelTilde.Visible = false;
                    }
                    else if (value.Length == 2)
                    {
                        radSpinEditorDown.Size = new System.Drawing.Size(100, 32);
                        radSpinEditorDown.Increment = spinProperty.Increment;
                        radSpinEditorDown.Minimum = spinProperty.Minimum;
                        radSpinEditorDown.Maximum = spinProperty.Maximum;
                        radSpinEditorUp.Increment = spinProperty.Increment;
                        radSpinEditorUp.Minimum = spinProperty.Minimum;
                        radSpinEditorUp.Maximum = spinProperty.Maximum;
                        radSpinEditorDown.Value = value[0];
                        radSpinEditorUp.Value = value[1];
                        if (spinProperty != null)
                        {
                            // For example, with increment 5 and values 10 and 30, the lower editor
                            // can go up to 25 and the upper editor down to 15, so the lower value
                            // stays below the upper one.
                            radSpinEditorDown.Maximum = radSpinEditorUp.Value - spinProperty.Increment;
                            radSpinEditorUp.Minimum = radSpinEditorDown.Value + spinProperty.Increment;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to the shared reporter instead of escaping the constructor.
                ErrorTrapper.ReportError(ex, null);
            }
        }

        void radSpinEditor_Validated(object sender, EventArgs e)
        {
            if (guidelineRow != null)
            {
                validated = true;
                // Recomputes the mutual limits from the values just confirmed, in the same way
                // Update does.
                if (guidelineRow.Value.Length == 2 && spinProperty != null)
                {
                    radSpinEditorDown.Maximum = radSpinEditorUp.Value - spinProperty.Increment;
                    radSpinEditorUp.Minimum = radSpinEditorDown.Value + spinProperty.Increment;
                }
            }
        }

        void radSpinEditor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender is RadSpinEditor)
                {
                    if (guidelineRow != null)
                    {
                        // Any edit clears the flag, so OK is ignored until this editor passes
                        // validation again.
                        validated = false;
                        if (guidelineRow.Value.Length == 1)
                        {
                            guidelineRow.Value[0] = (int)radSpinEditorDown.Value;
                        }
                        else
                        {
                            // Covers every length except one, so both editors are copied for a
                            // range row.
                            guidelineRow.Value[0] = (int)radSpinEditorDown.Value;
                            guidelineRow.Value[1] = (int)radSpinEditorUp.Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        void radButtonOk_Click(object sender, EventArgs e)
        {
            // If no Validated event has fired since the last change, the click leaves the form
            // open.
            if (validated)
            {
                Close();
            }
        }

        private void radButtonOk_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = ResourceLib.ok;
        }

        void radSpinEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        void RadFormGuideline_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is disposed while it closes, so its controls cannot be used after it
            // closes; the collection calls then force finalizers to run before closing continues.
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormGuideline));
            this.radSpinEditorDown = new RadSpinEditor();
            this.radSpinEditorUp = new RadSpinEditor();
            this.radLabelTilde = new RadLabel();
            this.radButtonOk = new RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelTilde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radSpinEditorDown
            // 
            this.radSpinEditorDown.AutoSize = false;
            this.radSpinEditorDown.Location = new System.Drawing.Point(14, 27);
            this.radSpinEditorDown.Name = "radSpinEditorDown";
            this.radSpinEditorDown.Size = new System.Drawing.Size(100, 32);
            this.radSpinEditorDown.TabIndex = 0;
            this.radSpinEditorDown.TabStop = false;
            this.radSpinEditorDown.TextAlignment = HorizontalAlignment.Center;
            // 
            // radSpinEditorUp
            // 
            this.radSpinEditorUp.AutoSize = false;
            this.radSpinEditorUp.Location = new System.Drawing.Point(198, 27);
            this.radSpinEditorUp.Name = "radSpinEditorUp";
            this.radSpinEditorUp.Size = new System.Drawing.Size(100, 32);
            this.radSpinEditorUp.TabIndex = 1;
            this.radSpinEditorUp.TabStop = false;
            this.radSpinEditorUp.TextAlignment = HorizontalAlignment.Center;
            // 
            // radLabelTilde
            // 
            this.radLabelTilde.AutoSize = false;
            this.radLabelTilde.Location = new System.Drawing.Point(140, 27);
            this.radLabelTilde.Name = "radLabelTilde";
            this.radLabelTilde.Size = new System.Drawing.Size(32, 32);
            this.radLabelTilde.TabIndex = 8;
            this.radLabelTilde.Text = "~";
            this.radLabelTilde.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radButtonOk
            // 
            this.radButtonOk.DialogResult = DialogResult.OK;
            this.radButtonOk.DisplayStyle = DisplayStyle.Text;
            this.radButtonOk.Image = Lansabex.Properties.Resources.ok;
            this.radButtonOk.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonOk.Location = new System.Drawing.Point(14, 86);
            this.radButtonOk.Name = "radButtonOk";
            this.radButtonOk.Size = new System.Drawing.Size(284, 32);
            this.radButtonOk.TabIndex = 2;
            this.radButtonOk.Text = ResourceLib.ok;
            this.radButtonOk.ToolTipTextNeeded += new ToolTipTextNeededEventHandler(this.radButtonOk_ToolTipTextNeeded);
            this.radButtonOk.Click += new EventHandler(this.radButtonOk_Click);
            // 
            // RadFormGuideline
            // 
            this.AcceptButton = this.radButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 130);
            this.ControlBox = false;
            this.Controls.Add(this.radSpinEditorUp);
            this.Controls.Add(this.radButtonOk);
            this.Controls.Add(this.radLabelTilde);
            this.Controls.Add(this.radSpinEditorDown);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RadFormGuideline";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ThemeName = "ControlDefault";
            this.FormClosing += new FormClosingEventHandler(this.RadFormGuideline_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelTilde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
