/*
 * Loads the practice time from a binary-serialized PracticeTime stored in practiceTime.txt in the
 * application folder. It shows the value in a spin editor limited to 1–60 minutes and writes it
 * back when Save is clicked. The constructor must call OpenFile before reading practiceTime.Time,
 * since OpenFile is the only place that assigns the field.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Lansabex
{
    /// <summary>
    /// Edits the practice time in minutes and saves it to practiceTime.txt, where RadFormMain reads it.
    /// </summary>
    public partial class RadRibbonFormTime : RadRibbonForm
    {
        /// <summary>
        /// Relative to Application.StartupPath; OpenFile and Save build the full path the same way.
        /// </summary>
        private static string fileName = "practiceTime.txt";
        private ProgressTimer progressTimer;
        private PracticeTime practiceTime;

        public RadRibbonFormTime()
        {
            InitializeComponent();
            Text = ResourceLib.practiceTime;
            radRibbonBarMain.ShowExpandButton = false;
            radRibbonBarMain.CollapseRibbonOnTabDoubleClick = false;
            progressTimer = new ProgressTimer(this, radButtonElementSave, radProgressBarElementMain);
            OpenFile();
            radSpinEditorTime.Value = practiceTime.Time;
            radLabelTime.Font = radSpinEditorTime.Font = StaticList.FONT_DEFAULT_LARGE;
        }

        private void OpenFile()
        {
            try
            {
                string filePath = string.Format(@"{0}\{1}", Application.StartupPath, fileName);
                if (File.Exists(filePath))
                {
                    using (Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite))
                    {
                        practiceTime = (PracticeTime)new BinaryFormatter().Deserialize(stream);
                    }
                }
                else
                {
                    // With no file yet, the 30-minute default is written at once, so the file
                    // exists for later reads.
                    practiceTime = new PracticeTime(30);
                    Save();
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void Save()
        {
            try
            {
                // FileMode.Create replaces the whole file on each save.
                using (Stream stream = new FileStream(string.Format(@"{0}\{1}", Application.StartupPath, fileName), FileMode.Create, FileAccess.ReadWrite))
                {
                    new BinaryFormatter().Serialize(stream, practiceTime);
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void radButtonElementSave_Click(object sender, EventArgs e)
        {
            // The spin editor holds a decimal limited to 1–60; the cast keeps the whole minutes.
            practiceTime.Time = (int)radSpinEditorTime.Value;
            Save();
            // Runs even if Save reported an error, since Save catches its own exceptions.
            progressTimer.Begin();
        }

        private void radRibbonBarMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape) Close();
        }

        private void RadRibbonFormTime_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
