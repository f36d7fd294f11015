/*
 * A splash form sized to its intro image that shows the running version and, when given an
 * external progress bar element, mirrors that element's value until it collapses or this form is
 * hidden, then closes itself. The Shown handler polls in a loop that pumps messages with
 * Application.DoEvents, so the form keeps painting while other code updates the source bar. Escape
 * on the progress bar closes the form early. Without a source element, the progress bar is hidden
 * and the form stays open until closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Lansabex
{
    public class RadFormIntro : RadForm
    {
        private RadProgressBarElement progressBar;
        private IContainer components;
        private Label labelVersion;
        private RadProgressBar radProgressBarIntro;

        /// <summary>
        /// Only this constructor applies the shared small font to every child control, so the
        /// parameterless form keeps the designer fonts.
        /// </summary>
        public RadFormIntro(RadProgressBarElement progressBar)
        {
            InitializeComponent();
            Init();
            InitFont();
            this.progressBar = progressBar;
        }

        public RadFormIntro()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            Text = "";
            // The client size follows the background image and replaces the designer's 700x500.
            ClientSize = ResourceLib.intro.Size;
            labelVersion.Text = string.Format("Version {0}", ProgramInfo.RunningVersion().ToString());
        }

        private void InitFont()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
            }
        }

        private void RadFormIntro_Shown(object sender, EventArgs e)
        {
            if (progressBar != null)
            {
                // DoEvents between updates lets painting and the Escape handler run, so Close from
                // Escape makes Visible false and ends the loop; a source Value1 of 42 shows as
                // "42%".
                while (Visible && progressBar.Visibility != ElementVisibility.Collapsed)
                {
                    radProgressBarIntro.Value1 = progressBar.Value1;
                    radProgressBarIntro.Text = string.Format("{0}%", progressBar.Value1);
                    Application.DoEvents();
                }
                Close();
            }
            else
                radProgressBarIntro.Visible = false;
        }

        private void RadFormIntro_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                var graphics = e.Graphics;
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                // The title is drawn two points larger than the shared small font, at a fixed
                // position.
                using (Font font = new Font(StaticList.FONT_DEFAULT_SMALL.Name, StaticList.FONT_DEFAULT_SMALL.Size + 2, StaticList.FONT_DEFAULT_SMALL.Style))
                using (SolidBrush brush = new SolidBrush(StaticList.TEXT_COLOR))
                    graphics.DrawString(ResourceLib.mainTitle, font, brush, new PointF(158, 172), StaticList.SF_N_N.Format());
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        private void radProgressBarIntro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                Close();
        }

        private void RadFormIntro_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(RadFormIntro));
            this.labelVersion = new Label();
            this.radProgressBarIntro = new RadProgressBar();
            ((ISupportInitialize)(this.radProgressBarIntro)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            base.SuspendLayout();
            this.labelVersion.AutoSize = true;
            this.labelVersion.BackColor = Color.Transparent;
            this.labelVersion.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelVersion.ForeColor = Color.White;
            this.labelVersion.Location = new Point(31, 412);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(102, 20);
            this.labelVersion.TabIndex = 1;
            this.labelVersion.Text = "Version 1.0.0.0";
            this.radProgressBarIntro.Dock = DockStyle.Bottom;
            this.radProgressBarIntro.Location = new Point(0, 480);
            this.radProgressBarIntro.Name = "radProgressBarIntro";
            this.radProgressBarIntro.Size = new Size(700, 20);
            this.radProgressBarIntro.TabIndex = 2;
            this.radProgressBarIntro.Text = "0 %";
            this.radProgressBarIntro.KeyDown += new KeyEventHandler(radProgressBarIntro_KeyDown);
            base.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = ResourceLib.intro;
            this.BackgroundImageLayout = ImageLayout.Center;
            base.ClientSize = new Size(700, 500);
            base.Controls.Add(this.radProgressBarIntro);
            base.Controls.Add(this.labelVersion);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "RadFormIntro";
            base.RootElement.ApplyShapeToControl = true;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.ThemeName = "ControlDefault";
            base.FormClosing += new FormClosingEventHandler(RadFormIntro_FormClosing);
            base.Shown += new EventHandler(RadFormIntro_Shown);
            base.Paint += new PaintEventHandler(RadFormIntro_Paint);
            ((ISupportInitialize)(this.radProgressBarIntro)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
