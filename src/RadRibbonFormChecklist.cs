/*
 * Lets the user edit a short checklist of named items, each with an integer criteria value, in a
 * list view, and stores it as a binary-serialized CheckList in a file beside the executable. The
 * constructor builds the columns, loads the file (creating and saving an empty list when the file
 * is absent), fills the view, then applies fonts. Editing happens in place: clicking an item
 * starts an edit, Category cells refuse edits, Criteria gets a spin editor, and validation rejects
 * blank, over-long or duplicate Item text. checkList and the list view hold the same rows only
 * after Init, Add or Save rebuild one from the other, so the view is what the user actually edits.
 */
namespace Lansabex
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.UI;
    
    public partial class RadRibbonFormChecklist : RadRibbonForm
    {
        /// <summary>
        /// Resolved against Application.StartupPath by both OpenFile and Save; it is static, so
        /// every instance of the form reads and writes the same file.
        /// </summary>
        private static string fileName = "checkList.txt";

        /// <summary>
        /// Bound in Init to the Save button and the status-bar progress element; Begin is called
        /// only after Save returns true.
        /// </summary>
        private ProgressTimer progressTimer;

        /// <summary>
        /// Replaced on load and by the Init button, and rebuilt from the view by UpdateList and the
        /// Add button; other edits to the view do not reach it until one of those runs.
        /// </summary>
        private CheckList checkList;

        public RadRibbonFormChecklist()
        {
            // Order matters: Init uses designer fields, and OpenFile must set checkList before
            // InitList reads checkList.List.
            this.InitializeComponent();

            this.Init();

            // Must run before InitList, because AddItem supplies three values that map onto these
            // three columns.
            this.InitColumn();

            this.OpenFile();

            this.InitList();

            this.InitFont();
        }

        private void Init() 
        {
            this.Text = ResourceLib.checklist;

            this.radRibbonBarMain.ShowExpandButton = false;
            this.radRibbonBarMain.CollapseRibbonOnTabDoubleClick = false;

            this.progressTimer = new ProgressTimer(this, this.radButtonElementSave, this.radProgressBarElementMain);
        }

        private void InitColumn()
        {
            // The first argument is the column name, which is used as the key in Items[i]["Item"],
            // Columns["Criteria"] and the editing handlers; the second is the header text.
            ListViewDetailColumn columnCategory = new ListViewDetailColumn("Category", ResourceLib.category);
            ListViewDetailColumn columnItem = new ListViewDetailColumn("Item", ResourceLib.item);
            ListViewDetailColumn columnAssignment = new ListViewDetailColumn("Criteria", ResourceLib.assignment);

            this.radListViewChecklist.Columns.AddRange(new ListViewDetailColumn[] { columnCategory, columnItem, columnAssignment });
        }

        private void InitFont()
        {
            // The list view gets the large font and every other top-level control gets the small
            // one; running last overrides the designer's fonts.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i] == this.radListViewChecklist)
                {
                    this.Controls[i].Font = StaticList.FONT_DEFAULT_LARGE;
                }
                else
                {
                    this.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }
            }
        }

        private void InitList()
        {
            // Clearing first keeps the Init button from appending a second copy of the rows.
            this.radListViewChecklist.Items.Clear();

            for (int i = 0; i < this.checkList.List.Count; i++)
            {
                this.AddItem(this.checkList.List[i], null);
            }
        }

        private void AddItem(CheckListRow checkListRow, ListViewDataItemGroup dataItemGroup)
        {
            // The value array follows the column order, with Category left empty, Item as text and
            // Criteria as a string; UpdateList converts Criteria back with Convert.ToInt32.
            ListViewDataItem item = new ListViewDataItem(checkListRow.Item, new string[] {
                                                                                        string.Empty,
                                                                                        checkListRow.Item, 
                                                                                        checkListRow.Criteria.ToString() 
                                                                                      });

            item.Image = checkListRow.Icon;

            // Every caller in this class passes null, so the group is left unset.
            if (dataItemGroup != null)
            {
                item.Group = dataItemGroup;
            }

            this.radListViewChecklist.Items.Add(item);
        }

        private void UpdateList()
        {
            try
            {
                if (this.radListViewChecklist.Items.Count != 0)
                {
                    // Walking backwards keeps RemoveAt from shifting rows not yet visited: with
                    // rows 0..2 and row 1 blank, removing 1 after checking 2 leaves row 0 at its
                    // index. Blank rows are typically left over from Add.
                    for (int i = this.radListViewChecklist.Items.Count - 1; i > -1; i--)
                    {
                        if (this.radListViewChecklist.Items[i]["Item"].ToString() == string.Empty)
                        {
                            this.radListViewChecklist.Items.RemoveAt(i);
                        }
                    }
                }

                // Each rebuilt row gets the manual icon, whatever icon it was loaded with. If a
                // Criteria value fails to convert, the catch below leaves the list holding only
                // the rows added before the failure.
                this.checkList.List.Clear();

                for (int i = 0; i < this.radListViewChecklist.Items.Count; i++)
                {
                    this.checkList.List.Add(new CheckListRow(Properties.Resources.manual,
                                                             this.radListViewChecklist.Items[i]["Item"].ToString(),
                                                             Convert.ToInt32(this.radListViewChecklist.Items[i]["Criteria"])));
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        private void radListViewChecklist_SizeChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.radListViewChecklist.Columns.Count; i++)
            {
                // The division happens before the +1, so with a width of 1358 and 3 columns each
                // column gets 452.67 + 1 = 453.67.
                this.radListViewChecklist.Columns[i].Width = (float)this.radListViewChecklist.Width / this.radListViewChecklist.Columns.Count + 1;
            }
        }

        private void radListViewChecklist_CellFormatting(object sender, ListViewCellFormattingEventArgs e)
        {
            e.CellElement.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            e.CellElement.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;

            e.CellElement.BorderColor = StaticList.COLUMN_BORDER_COLOR;
            e.CellElement.BackColor = StaticList.COLUMN_BG_COLOR;
        }

        private void radListViewChecklist_ItemMouseClick(object sender, ListViewItemEventArgs e)
        {
            // Which cell is edited depends on CurrentColumn; EditorRequired then picks the editor
            // and ItemEditing decides whether the edit may go ahead.
            this.radListViewChecklist.BeginEdit();
        }

        private void radListViewChecklist_EditorRequired(object sender, ListViewItemEditorRequiredEventArgs e)
        {
            // Criteria holds an integer, so it gets a spin editor; every other column gets a plain
            // text box.
            e.EditorType = e.ListViewElement.CurrentColumn.Name == "Criteria" ? typeof(ListViewSpinEditor) : typeof(ListViewTextBoxEditor);
        }
        
        private void radListViewChecklist_ItemEditing(object sender, ListViewItemEditingEventArgs e)
        {
            // Category is always cancelled, so that column stays empty as AddItem created it.
            if (e.ListViewElement.CurrentColumn != this.radListViewChecklist.Columns["Category"])
            {
                e.Cancel = false;
            }
            else 
            {
                e.Cancel = true;
            }
        }

        private void radListViewChecklist_ItemValidating(object sender, ListViewItemValidatingEventArgs e)
        {
            // A null value passes through unchecked. Blank text is rejected silently, while text
            // over 100 characters is rejected with a message; the length check uses the untrimmed
            // text.
            if (e.NewValue != null)
            {
                if (e.NewValue.ToString().Trim() == string.Empty)
                {
                    e.Cancel = true;
                }
                else if (e.NewValue.ToString().Length > 100)
                {
                    e.Cancel = true;
                    MessageBox.Show(ResourceLib.msg4, ResourceLib.information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else 
                {
                    // The duplicate check applies only to the Item column. It compares the trimmed
                    // new value with each row's stored Item text, and break stops the loop at the
                    // first match, so Cancel stays true.
                    if (e.ListViewElement.CurrentColumn.Name == "Item")
                    {
                        for(int i=0; i<this.radListViewChecklist.Items.Count; i++)
                        {
                            if (this.radListViewChecklist.Items[i]["Item"].ToString() == e.NewValue.ToString().Trim())
                            {
                                e.Cancel = true;
                                MessageBox.Show(ResourceLib.msg1, ResourceLib.information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);                                
                                break;
                            }
                            else 
                            {
                                e.Cancel = false;
                            }
                        }
                    }
                }
            }
        }

        private void OpenFile()
        {
            try
            {
                // 실행파일 경로를 이용해서 checkList.txt 파일을 오픈한다.
                string filePath = System.Windows.Forms.Application.StartupPath + "\\" + RadRibbonFormChecklist.fileName;
                
                // When the file is missing, an empty list is written at once so the file exists
                // afterwards. When reading or deserializing fails, the error is reported and an
                // empty list is used without touching the file.
                if (File.Exists(filePath))
                {
                    using (Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        IFormatter formatter = new BinaryFormatter();

                        this.checkList = (CheckList)formatter.Deserialize(stream);
                    }
                }
                else
                {
                    this.checkList = new CheckList(false);
                    this.Save();
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
                this.checkList = new CheckList(false);
            }
        }

        private bool Save()
        {
            try
            {
                // FileMode.Create creates the file or truncates an existing one before writing.
                // The bool result lets the caller skip the progress indicator when writing fails.
                using (Stream stream = new FileStream(Application.StartupPath + "\\" + RadRibbonFormChecklist.fileName, FileMode.Create, FileAccess.ReadWrite))
                {
                    IFormatter formatter = new BinaryFormatter();

                    formatter.Serialize(stream, this.checkList);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
                return false;
            }
        }

        private void radButtonElementInit_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering Yes resets only the in-memory list and the view; the file keeps its
                // old contents until Save is clicked.
                if (MessageBox.Show(ResourceLib.msg13, ResourceLib.question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.checkList = new CheckList(false);

                    this.InitList();
                }
            }
            catch (System.Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        private void radButtonElementSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs first so the file reflects the view's edits and drops blank rows.
                // UpdateList catches its own errors, so Save still runs after a conversion
                // failure.
                this.UpdateList();

                if (this.Save())
                    this.progressTimer.Begin();
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        private void radButtonElementAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The check happens before adding, so the view holds at most 10 rows. checkList is
                // re-synced from the view, then the same blank row is added to both.
                if (this.radListViewChecklist.Items.Count < 10)
                {
                    this.checkList.List.Clear();

                    for (int i = 0; i < this.radListViewChecklist.Items.Count; i++)
                    {
                        this.checkList.List.Add(new CheckListRow(Properties.Resources.manual,
                                                                this.radListViewChecklist.Items[i]["Item"].ToString(),
                                                                Convert.ToInt32(this.radListViewChecklist.Items[i]["Criteria"])));
                    }

                    this.AddItem(new CheckListRow(Properties.Resources.manual, string.Empty, 0), null);
                    
                    this.checkList.List.Add(new CheckListRow(Properties.Resources.manual, string.Empty, 0));

                    // The new row is selected and its Item cell opened for editing only when some
                    // row is already selected.
                    if (this.radListViewChecklist.SelectedIndex != -1)
                    {
                        this.radListViewChecklist.SelectedItem = this.radListViewChecklist.Items[this.radListViewChecklist.Items.Count - 1];
                        this.radListViewChecklist.CurrentColumn = this.radListViewChecklist.Columns["Item"];
                        this.radListViewChecklist.BeginEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        private void radButtonElementRemove_Click(object sender, EventArgs e)
        {
            try
            {
                this.radListViewChecklist.Focus();

                // Removal relies on the list view's own Delete-key handling of the selected items;
                // checkList is not changed until the next Save or Add.
                System.Windows.Forms.SendKeys.Send("{DELETE}");
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        private void radRibbonBarMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }

        private void RadRibbonFormChecklist_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the form while it is still closing, then forces a full collection and waits
            // for finalizers.
            this.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
