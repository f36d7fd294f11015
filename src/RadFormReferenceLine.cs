/*
 * Dialog for editing one integer percentage with a spin editor. The constructor stores the
 * starting value and shows it in the editor. The button copies the editor value into the backing
 * field and closes the form. Esc closes without copying, so ReferenceLine then returns the
 * starting value.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Lansabex
{
    public partial class RadFormReferenceLine : RadForm
    {
        private int referenceLine;
        /// <summary>
        /// Read after the form closes; it stays readable after the form disposes itself because it
        /// only returns a field.
        /// </summary>
        public int ReferenceLine
        {
            get { return referenceLine; }
        }
        public RadFormReferenceLine(int referenceLine)
        {
            InitializeComponent();
            Init(referenceLine);
            InitFont();
        }
        private void Init(int referenceLine)
        {
            this.Text = ResourceLib.referenceLine + " (%)";
            this.referenceLine = referenceLine;
            radSpinEditorLine.Value = this.referenceLine;
        }
        private void InitFont()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                // The spin editor gets the large font and the button gets the small one.
                if (this.Controls[i] == radSpinEditorLine)
                {
                    this.Controls[i].Font = StaticList.FONT_DEFAULT_LARGE;
                }
                else
                {
                    this.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }
            }
        }
        private void radButtonLine_Click(object sender, EventArgs e)
        {
            // The cast truncates the editor's decimal value toward zero, e.g. 37.9 becomes 37.
            referenceLine = (int)radSpinEditorLine.Value;
            this.Close();
        }
        private void radButtonLine_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = ResourceLib.ok;
        }
        private void radSpinEditorLine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                // Esc leaves referenceLine at the value passed to the constructor.
                this.Close();
            }
        }
        private void radButtonLine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }
        private void RadFormReferenceLine_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form disposes itself, then forces a collection and waits for finalizers.
            this.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
