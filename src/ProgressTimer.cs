using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Lansabex
{
    /// <summary>
    /// After a save: shows the status bar's progress element, runs it to Maximum with Save disabled,
    /// then collapses it and enables Save again.
    /// </summary>
    public class ProgressTimer
    {
        private RadButtonElement save;
        private RadProgressBarElement bar;
        private Timer timer = new Timer() { Interval = 50 };

        public ProgressTimer(Form owner, RadButtonElement save, RadProgressBarElement bar)
        {
            this.save = save;
            this.bar = bar;
            timer.Tick += Timer_Tick;
            owner.Disposed += (s, e) => timer.Dispose();
        }

        public void Begin()
        {
            bar.Value1 = 0;
            bar.Visibility = ElementVisibility.Visible;
            save.Enabled = false;
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (bar.Value1 < bar.Maximum)
            {
                bar.Value1++;
            }
            else
            {
                timer.Stop();
                bar.Visibility = ElementVisibility.Collapsed;
                save.Enabled = true;
            }
        }
    }
}
