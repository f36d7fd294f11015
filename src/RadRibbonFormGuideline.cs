/*
 * Reads a binary-serialized GuidelineList from the application's startup folder, or creates a
 * default list and saves it when the file is absent. It then shows one detail row per entry, with
 * the item label, a unit-formatted range and an icon. Clicking a row opens a modal editor for that
 * entry, and the list is refreshed afterwards. Row index i links guidelineList.List,
 * StaticList.GUIDELINE_ITEMS, StaticList.GUIDELINE_UNITS and SPIN, so all of them must stay in the
 * same order. The Save button writes the whole list back and starts the progress indicator.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Lansabex
{
    /// <summary>
    /// Lists the 7 guideline rows, edits the chosen one in RadFormGuideline and saves guidelineList.txt,
    /// where RadFormMain reads it.
    /// </summary>
    public partial class RadRibbonFormGuideline : RadRibbonForm
    {
        private static string fileName = "guidelineList.txt";
        // Spin limits per row, in GuidelineList order: minimum, maximum, increment.
        private static readonly int[,] SPIN = { { 60, 180, 1 }, { 10, 100, 1 }, { 1, 60, 1 }, { 100, 3000, 100 }, { 100, 1500, 10 }, { 10, 1000, 1 }, { 1, 100, 1 } };
        private ProgressTimer progressTimer;
        private GuidelineList guidelineList;

        public RadRibbonFormGuideline()
        {
            InitializeComponent();
            Text = ResourceLib.guideline;
            radRibbonBarMain.ShowExpandButton = false;
            radRibbonBarMain.CollapseRibbonOnTabDoubleClick = false;
            progressTimer = new ProgressTimer(this, radButtonElementSave, radProgressBarElementMain);
            radListViewGuideline.Columns.AddRange(new ListViewDetailColumn[] {
                new ListViewDetailColumn("Category", ResourceLib.category),
                new ListViewDetailColumn("Item", ResourceLib.item),
                new ListViewDetailColumn("Range", ResourceLib.range) });
            // OpenFile must run before UpdateList, which reads guidelineList; if reading fails,
            // the error is reported and the field is left unset.
            OpenFile();
            UpdateList();
            radListViewGuideline.Font = StaticList.FONT_DEFAULT_LARGE;
        }

        private void UpdateList()
        {
            // The list is rebuilt from scratch on each call, so values changed by the dialog
            // appear after UpdateList runs.
            radListViewGuideline.Items.Clear();
            for (int i = 0; i < guidelineList.List.Count; i++)
            {
                // The first column's text is left empty because that cell shows the entry's icon
                // instead.
                radListViewGuideline.Items.Add(new ListViewDataItem(guidelineList.List[i].Item,
                    new string[] { string.Empty, StaticList.GUIDELINE_ITEMS[i], guidelineList.List[i].Range(StaticList.GUIDELINE_UNITS[i]) })
                    {
                        Image = guidelineList.List[i].Icon
                    });
            }
        }

        private void radListViewGuideline_CellFormatting(object sender, ListViewCellFormattingEventArgs e)
        {
            e.CellElement.TextAlignment = ContentAlignment.MiddleCenter;
            e.CellElement.ImageAlignment = ContentAlignment.MiddleCenter;
            e.CellElement.BorderColor = StaticList.COLUMN_BORDER_COLOR;
            e.CellElement.BackColor = StaticList.COLUMN_BG_COLOR;
        }

        private void radListViewGuideline_SizeChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < radListViewGuideline.Columns.Count; i++)
            {
                // Each column gets an equal share of the width, computed in float; for example,
                // 1358 wide with 3 columns gives about 452.67 each.
                radListViewGuideline.Columns[i].Width = (float)radListViewGuideline.Width / radListViewGuideline.Columns.Count;
            }
        }

        // The dialog writes the new limits straight into the row.
        private void radListViewGuideline_ItemMouseClick(object sender, ListViewItemEventArgs e)
        {
            int i = radListViewGuideline.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, so no dialog opens.
            if (i == -1) return;
            // Row i of SPIN supplies the minimum, maximum and step; for example, row 3 allows 100
            // to 3000 in steps of 100. Edits stay in memory until Save is clicked.
            new RadFormGuideline(new SpinProperty(SPIN[i, 0], SPIN[i, 1], SPIN[i, 2]), guidelineList.List[i], StaticList.FONT_DEFAULT_LARGE, i).ShowDialog(this);
            UpdateList();
        }

        private void OpenFile()
        {
            try
            {
                // Save builds this same path, so both methods read and write one file.
                string filePath = string.Format(@"{0}\{1}", Application.StartupPath, fileName);
                if (File.Exists(filePath))
                {
                    using (Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite))
                    {
                        guidelineList = (GuidelineList)new BinaryFormatter().Deserialize(stream);
                    }
                }
                else
                {
                    // The default list is written at once, so the next start finds the file.
                    guidelineList = new GuidelineList(false);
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
                // FileMode.Create truncates any existing file, so the serialized list replaces its
                // whole content.
                using (Stream stream = new FileStream(string.Format(@"{0}\{1}", Application.StartupPath, fileName), FileMode.Create, FileAccess.ReadWrite))
                {
                    new BinaryFormatter().Serialize(stream, guidelineList);
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void radButtonElementSave_Click(object sender, EventArgs e)
        {
            Save();
            // The timer starts even when Save has caught and reported an error.
            progressTimer.Begin();
        }

        private void radRibbonBarMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Both the ribbon and the list view route KeyDown here, so Escape closes the form from
            // either.
            if (e.KeyData == Keys.Escape) Close();
        }

        private void RadRibbonFormGuideline_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
