/*
 * Edits a list of scenario rows, each four strings for ECG, pulse, RR and pupil, shown one item
 * per row in a details-view list and stored as a ScenarioList serialized with BinaryFormatter to
 * scenarioList.txt beside the executable. The constructor builds the ribbon and columns, loads the
 * file and fills the view from it. The list view is the working copy: scenarioList is cleared and
 * rebuilt from its items after an edit, before an add and before a save. Saving overwrites the
 * whole file and starts the progress timer only when the write succeeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Export;

namespace Lansabex
{
    public partial class RadRibbonFormScenario : RadRibbonForm
    {
        /// <summary>
        /// Only the file name; OpenFile and Save join it to Application.StartupPath, so the data
        /// lives in the executable's folder rather than the working directory.
        /// </summary>
        private static string fileName = "scenarioList.txt";
        /// <summary>
        /// Built with the form, the Save button and the progress bar, which the designer starts
        /// hidden; Begin is called only after a successful save.
        /// </summary>
        private ProgressTimer progressTimer;
        private ScenarioList scenarioList;

        public RadRibbonFormScenario()
        {
            InitializeComponent();
            Init();
            InitColumn();
            // OpenFile must run before InitScenario, which reads scenarioList.List; if loading
            // fails, scenarioList is an empty list.
            OpenFile();
            InitScenario();
            InitFont();
        }

        private void Init()
        {
            Text = ResourceLib.scenario;
            radRibbonBarMain.ShowExpandButton = false;
            radRibbonBarMain.CollapseRibbonOnTabDoubleClick = false;
			progressTimer = new ProgressTimer(this, radButtonElementSave, radProgressBarElementMain);
        }

		private void InitColumn()
        {
            // The names ECG, PULSE, RR and PUPIL are the keys that UpdateList and the Add handler
            // read cells by, and the order added here fixes the indices 0 to 3 that ItemEdited
            // reads by and the ECG-first width split in SizeChanged.
            ListViewDetailColumn col_ecg = new ListViewDetailColumn("ECG", ResourceLib.ecg);
            ListViewDetailColumn col_pulse = new ListViewDetailColumn("PULSE", ResourceLib.pulse);
            ListViewDetailColumn col_rr = new ListViewDetailColumn("RR", ResourceLib.rr);
            ListViewDetailColumn col_pupil = new ListViewDetailColumn("PUPIL", ResourceLib.pupil);
            radListViewScenario.Columns.AddRange(new ListViewDetailColumn[] { col_ecg, col_pulse, col_rr, col_pupil });
        }

        private void InitFont()
        {
            // Only the form's direct child controls are set: the list view gets the large default
            // font, the ribbon and status strip the small one.
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] == radListViewScenario)
                {
                    Controls[i].Font = StaticList.FONT_DEFAULT_LARGE;
                }
                else
                {
                    Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }
            }
        }

		private void InitScenario()
        {
            radListViewScenario.Items.Clear();
            for (int i = 0; i < scenarioList.List.Count; i++)
            {
                AddItem(scenarioList.List[i], null);
            }
        }

        private void AddItem(ScenarioRow scenarioRow, ListViewDataItemGroup dataItemGroup)
        {
            // The ECG value is both the item's text and its first cell; the row's Icon becomes the
            // item image.
            ListViewDataItem item = new ListViewDataItem(scenarioRow.Ecg, new string[] { scenarioRow.Ecg, scenarioRow.Pulse, scenarioRow.Rr, scenarioRow.Pupil });
            item.Image = scenarioRow.Icon;
            item.TextAlignment = ContentAlignment.MiddleCenter;
            if (dataItemGroup != null)
            {
                item.Group = dataItemGroup;
            }
            radListViewScenario.Items.Add(item);
        }
		
        private void UpdateList()
        {
            // Replaces the list's contents with the view's items in their shown order, so the file
            // is saved in the order the user sees.
            scenarioList.List.Clear();
            for (int i = 0; i < radListViewScenario.Items.Count; i++)
            {
                scenarioList.List.Add(new ScenarioRow(
                    radListViewScenario.Items[i]["ECG"].ToString(),
                    radListViewScenario.Items[i]["PULSE"].ToString(),
                    radListViewScenario.Items[i]["RR"].ToString(),
                    radListViewScenario.Items[i]["PUPIL"].ToString()));
            }
        }
		
        private void radListViewScenario_SizeChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < radListViewScenario.Columns.Count; i++)
            {
                // Makes the first column twice as wide as each other one: with 4 columns and width
                // 1358, column 0 gets 1358*2/5 = 543.2 and each of the other three (1358 -
                // 543.2)/3 = 271.6, which together fill 1358. The float cast keeps the fraction.
                if (i == 0)
                {
                    radListViewScenario.Columns[i].Width = (float)(radListViewScenario.Width * 2) / (radListViewScenario.Columns.Count + 1);
                }
                else
                {
                    radListViewScenario.Columns[i].Width = (radListViewScenario.Width - radListViewScenario.Columns["ECG"].Width) / (radListViewScenario.Columns.Count - 1);
                }
            }
        }

        private void radListViewScenario_CellFormatting(object sender, ListViewCellFormattingEventArgs e)
        {
            e.CellElement.TextAlignment = ContentAlignment.MiddleCenter;
            e.CellElement.ImageAlignment = ContentAlignment.MiddleLeft;
            e.CellElement.BorderColor = StaticList.COLUMN_BORDER_COLOR;
            e.CellElement.BackColor = StaticList.COLUMN_BG_COLOR;
        }
		
        private void radListViewScenario_ItemMouseClick(object sender, ListViewItemEventArgs e)
        {
            // A single click on an item opens the editor, which raises EditorRequired for the
            // current column.
            radListViewScenario.BeginEdit();
        }

        // Offers only the values each column allows: the int overloads give null for any other index.
        private void radListViewScenario_EditorRequired(object sender, ListViewItemEditorRequiredEventArgs e)
        {
            // Any column name other than ECG, PULSE or RR falls through to the pupil values; a
            // fresh drop-down is built for each edit from indices 0 through 120.
            string column = e.ListViewElement.CurrentColumn.Name;
            ListViewDropDownListEditor editor = new ListViewDropDownListEditor();
            for (int i = 0; i <= 120; i++)
            {
                string value = column == "ECG" ? ScenarioDescription.ECG(i) : column == "PULSE" ? ScenarioDescription.Pulse(i) : column == "RR" ? ScenarioDescription.RR(i) : ScenarioDescription.Pupil(i);
                if (value != null) editor.Items.Add(value);
            }
            e.Editor = editor;
        }

        private void radListViewScenario_ItemEdited(object sender, ListViewItemEditedEventArgs e)
        {
            // Rebuilds the list after every edit, reading cells by index, which matches the column
            // order from InitColumn; nothing is written to the file here.
            scenarioList.List.Clear();
            for (int i = 0; i < radListViewScenario.Items.Count; i++)
            {
                scenarioList.List.Add(new ScenarioRow(
                    radListViewScenario.Items[i][0].ToString(),
                    radListViewScenario.Items[i][1].ToString(),
                    radListViewScenario.Items[i][2].ToString(),
                    radListViewScenario.Items[i][3].ToString()));
            }
        }
		
        private void OpenFile()
        {
            try
            {
                string path = string.Format("{0}\\{1}", Application.StartupPath, fileName);
                if (File.Exists(path))
                {
                    // A deserialize failure is reported and leaves an empty list.
                    using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        IFormatter formatter = new BinaryFormatter();
                        scenarioList = (ScenarioList)formatter.Deserialize(stream);
                    }
                }
                else
                {
                    // With no file yet, starts from an empty list and writes it so the file exists
                    // from the first run; if that write fails, Save reports it and the empty list
                    // is kept.
                    scenarioList = new ScenarioList(false);
                    Save();
                }
            }
            catch (Exception ex)
            {
				// A file that holds some other type also ends here, since the cast to ScenarioList
				// throws.
				ErrorTrapper.ReportError(ex, null);
                scenarioList = new ScenarioList(false);
            }
        }

        private bool Save()
        {
            try
            {
                string path = string.Format("{0}\\{1}", Application.StartupPath, fileName);
                // FileMode.Create truncates an existing file, so each save replaces the whole file
                // with the current list.
                using (Stream stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
                {
                    IFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(stream, scenarioList);
                }
                // False means the error was already reported; the Save button handler uses the
                // result to decide whether to start the progress timer.
                return true;
            }
            catch (Exception ex)
            {
				ErrorTrapper.ReportError(ex, null);
                return false;
            }
        }
        
        private void radButtonElementAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Resyncs the list with the view before appending, so both end with the new row in
                // the same place.
                scenarioList.List.Clear();
                for (int i = 0; i < radListViewScenario.Items.Count; i++)
                {
                    scenarioList.List.Add(new ScenarioRow(
                        radListViewScenario.Items[i]["ECG"].ToString(),
                        radListViewScenario.Items[i]["PULSE"].ToString(),
                        radListViewScenario.Items[i]["RR"].ToString(),
                        radListViewScenario.Items[i]["PUPIL"].ToString()));
                }
                // A new row starts at ECG 1, Pulse 80, RR 1 and Pupil 1; the view and scenarioList
                // each get their own ScenarioRow with these values.
                AddItem(new ScenarioRow(ScenarioDescription.ECG(1), ScenarioDescription.Pulse(80), ScenarioDescription.RR(1), ScenarioDescription.Pupil(1)), null);
                scenarioList.List.Add(new ScenarioRow(ScenarioDescription.ECG(1), ScenarioDescription.Pulse(80), ScenarioDescription.RR(1), ScenarioDescription.Pupil(1)));
                radListViewScenario.SelectedIndex = radListViewScenario.Items.Count - 1;
                radListViewScenario.SelectedItem.ListView.Focus();
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        private void radListViewScenario_ItemRemoving(object sender, ListViewItemCancelEventArgs e)
        {
            // Counted before the removal: with 3 items one may go, leaving 2; with 2 or fewer the
            // removal is cancelled.
            if (radListViewScenario.Items.Count < 3)
            {
                e.Cancel = true;
            }
        }

        private void radButtonElementRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Proceeds only if at least 2 items would stay: with 5 items and 3 selected, 5 - 3
                // = 2 passes. Focus must come first so the Delete key reaches the list view, whose
                // own key handling removes the selection, so ItemRemoving still applies.
                if (radListViewScenario.Items.Count - radListViewScenario.SelectedItems.Count >= 2)
                {
                    radListViewScenario.Focus();
                    SendKeys.Send("{DELETE}");
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        private void radButtonElementSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the view into the list first so the file matches the values and order
                // shown at this moment.
                UpdateList();
                if (Save())
                    progressTimer.Begin();
            }
            catch (Exception ex)
            {
				ErrorTrapper.ReportError(ex, null);
            }
        }

        private void radRibbonBarMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        private void RadRibbonFormScenario_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
