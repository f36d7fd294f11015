/*
 * Edits the student roster of a group, where each group is a folder under StaticList.ROOT that
 * holds a binary-serialized StudentList in a file named after the group with a ".txt" extension.
 * Selecting a group in the list view loads that file into the studentList field and binds its List
 * to the grid. Grid edits update each row's CurrentStudent as "Number_Name". Saving reconciles the
 * per-student subfolders with the list: it deletes folders of removed students, renames changed
 * ones and creates new ones, then writes the file. The studentList field is shared state that
 * OpenFile replaces and every handler reads, so any handler touching it needs a group to have been
 * opened first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace Lansabex
{
    public partial class RadRibbonFormStudent : RadRibbonForm
    {
        /// <summary>
        /// The roster of the currently selected group. OpenFile replaces it, the grid is bound to
        /// its List, and it is set to null when no groups remain.
        /// </summary>
        StudentList studentList;
        /// <summary>
        /// Drives the save button and the status-bar progress bar after a successful save; created
        /// in Init.
        /// </summary>
        ProgressTimer progressTimer;
        /// <summary>
        /// True after an accepted paste, so ScrollerUpdated keeps the current row in view. It is
        /// cleared when the user scrolls by wheel or scrollbar, so their scrolling is not pulled
        /// back.
        /// </summary>
        bool pasted;

        /// <summary>
        /// The parameter is used only to pick the initially selected group by its Group name. The
        /// studentList field itself is filled from disk when that selection fires
        /// SelectedItemChanged.
        /// </summary>
        public RadRibbonFormStudent(StudentList studentList)
        {
            // Must run first, because every later step uses the designer-created controls.
            InitializeComponent();
            // Init creates progressTimer, which Save_Click later relies on.
            Init();
            // Selecting a group here already loads and binds its roster, before InitStudent has
            // configured the grid.
            InitGroup(studentList);
            InitStudent();
            // Runs last so its fonts override any set by the earlier steps.
            InitFont();
        }

        private void Init()
        {
            Text = ResourceLib.registration;
            radRibbonBarMain.ShowExpandButton = false;
            radRibbonBarMain.CollapseRibbonOnTabDoubleClick = false;

            progressTimer = new ProgressTimer(this, radButtonElementSave, radProgressBarElementMain);
        }

        private void InitFont()
        {
            // Walks only two levels, the form's controls and their direct children, so deeper
            // controls keep their own fonts. The two views are then enlarged.
            for (int j = 0; j < Controls.Count; j++)
            {
                Controls[j].Font = StaticList.FONT_DEFAULT_SMALL;
                if (Controls[j].HasChildren)
                {
                    for (int k = 0; k < Controls[j].Controls.Count; k++)
                    {
                        Controls[j].Controls[k].Font = StaticList.FONT_DEFAULT_SMALL;
                    }
                }
            }

            radListViewGroup.Font = StaticList.FONT_DEFAULT_LARGE;
            radGridViewStudent.Font = StaticList.FONT_DEFAULT_LARGE;
        }

        private void InitGroup(StudentList studentList)
        {
            //group
            ListViewDetailColumn columnGroup = new ListViewDetailColumn("Group", ResourceLib.group);
            // A single detail column; its width is kept equal to the list view's width by
            // radListViewGroup_SizeChanged.
            radListViewGroup.Columns.AddRange(new ListViewDetailColumn[] { columnGroup });
            radListViewGroup.SizeChanged += radListViewGroup_SizeChanged;
            radListViewGroup.CellFormatting += radListViewGroup_CellFormatting;
            radListViewGroup.ItemMouseDoubleClick += radListViewGroup_ItemMouseDoubleClick;
            radListViewGroup.SelectedItemChanged += radListViewGroup_SelectedItemChanged;
            // Fills the list from the folders under ROOT before the matching loop below searches
            // it.
            UpdateGroup();

            if (studentList != null)
            {
                // If several items shared the name, the last match would win. Folder names are
                // unique, so at most one matches.
                for (int i = 0; i < radListViewGroup.Items.Count; i++)
                {
                    if (radListViewGroup.Items[i].Text == studentList.Group)
                    {
                        radListViewGroup.SelectedIndex = i;
                    }
                }
            }
        }

        private void radButtonElementGroupAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancels any open grid edit so an uncommitted cell value does not survive into
                // the group switch that follows.
                radGridViewStudent.CancelEdit();

                RadFormCreateGroup dialog = new RadFormCreateGroup();
                dialog.ShowDialog();
                // A null name means the dialog produced no group, so nothing is created. The
                // selection loop below still runs but finds no match.
                if (dialog.Group.Name != null)
                {
                    for (int i = 0; i < radListViewGroup.Items.Count; i++)
                    {
                        // Compares exact text against existing groups; a duplicate name shows a
                        // message and stops before any folder is made.
                        if (radListViewGroup.Items[i].Text == dialog.Group.Name)
                        {
                            MessageBox.Show(ResourceLib.msg1, ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    // Creates ROOT\name, then UpdateGroup re-reads the folders so the new group
                    // appears in the list.
                    AddDirectory(StaticList.ROOT, dialog.Group.Name);
                    UpdateGroup();

                    if (dialog.IsAutoCreation == true)
                    {
                        string path = string.Format("{0}\\{1}", StaticList.ROOT, dialog.Group.Name);
                        // The new folder has no roster file yet, so OpenFile creates an empty
                        // StudentList and writes it.
                        OpenFile(path, dialog.Group.Name);
                        Text = path;

                        // Pre-fills rows whose Number and Name are both the 1-based index. For
                        // example, AutoCreationCount 3 gives rows "1"/"1", "2"/"2" and "3"/"3".
                        for (int i = 0; i < dialog.AutoCreationCount; i++)
                        {
                            StudentRow row = new StudentRow();
                            row.Number = string.Format("{0}", i + 1);
                            row.Name = string.Format("{0}", i + 1);
                            studentList.List.Add(row);
                        }

                        // Writes the pre-filled rows to ROOT\name\name.txt before binding, so the
                        // file matches the grid.
                        Save(string.Format("{0}\\{1}", StaticList.ROOT, dialog.Group.Name), dialog.Group.Name);
                        radGridViewStudent.DataSource = studentList.List;

                        studentList.Group = dialog.Group.Name;
                        radGridViewStudent.Columns["Number"].HeaderText = ResourceLib.number;
                        radGridViewStudent.Columns["Name"].HeaderText = ResourceLib.name;
                        radGridViewStudent.Columns["Remark"].HeaderText = ResourceLib.remark;
                        radGridViewStudent.Columns["Group"].HeaderText = ResourceLib.group;

                        radGridViewStudent.Columns["Number"].ReadOnly = true;
                        radGridViewStudent.Columns["Group"].ReadOnly = true;

                        radGridViewStudent.Columns["Group"].IsVisible = false;
                        radGridViewStudent.Columns["Group"].IsVisible = false;
                    }
                }

                // Selecting the new group fires SelectedItemChanged, which reloads its roster from
                // the file just written.
                for (int i = 0; i < radListViewGroup.Items.Count; i++)
                {
                    if (radListViewGroup.Items[i].Text == dialog.Group.Name)
                    {
                        radListViewGroup.SelectedIndex = i;
                        radGridViewStudent.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void radButtonElementGroupRemove_Click(object sender, EventArgs e)
        {
            try
            {
                radGridViewStudent.CancelEdit();

                // Sized to the selection count first; the items are copied only after the user
                // confirms.
                ListViewDataItem[] item = new ListViewDataItem[radListViewGroup.SelectedItems.Count];
                if (item.Length != 0)
                {
                    if (MessageBox.Show(ResourceLib.msg2, ResourceLib.question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        radListViewGroup.SelectedItems.CopyTo(item, 0);
                        // Removes from the end of the copied array. Each entry deletes both the
                        // list item and the group folder with everything inside it.
                        for (int i = item.Length - 1; i >= 0; i--)
                        {
                            radListViewGroup.Items.Remove(item[i]);
                            RemoveDirectory(StaticList.ROOT, item[i].Text);
                        }

                        // With no groups left there is nothing to show, so the roster is dropped
                        // and the grid unbound.
                        if (radListViewGroup.Items.Count == 0)
                        {
                            studentList = null;
                            radGridViewStudent.DataSource = studentList;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        /// <summary>
        /// Creates path\name. Failures are reported through ErrorTrapper and not rethrown, so
        /// callers carry on.
        /// </summary>
        private void AddDirectory(string path, string name)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(path);
                dir.CreateSubdirectory(string.Format("{0}", name));
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        /// <summary>
        /// Deletes path\name recursively, including the roster file and every student folder.
        /// Errors are reported and swallowed.
        /// </summary>
        private void RemoveDirectory(string path, string name)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(string.Format("{0}\\{1}", path, name));
                dir.Delete(true);
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        /// <summary>
        /// Rebuilds the group list from the subfolders of ROOT, oldest last-write time first.
        /// </summary>
        private void UpdateGroup()
        {
            try
            {
                if (Directory.Exists(StaticList.ROOT))
                {
                    DirectoryInfo dir = new DirectoryInfo(StaticList.ROOT);
                    radListViewGroup.Items.Clear();

                    // OrderBy on LastWriteTime puts the oldest folder at the top of the list.
                    List<DirectoryInfo> dirs = dir.GetDirectories().OrderBy(f => f.LastWriteTime).ToList();
                    for (int i = 0; i < dirs.Count; i++)
                    {
                        // Items get no list-view group because null is passed.
                        AddItem(dirs[i].Name, null);
                        Save(string.Format("{0}\\{1}", StaticList.ROOT, dirs[i].Name), dirs[i].Name);
                    }

                    // The group and student ribbon groups are only usable when ROOT exists.
                    // Otherwise they are collapsed and the user is told.
                    radRibbonBarGroupMake.Visibility = ElementVisibility.Visible;
                    radRibbonBarGroupStudent.Visibility = ElementVisibility.Visible;
                }
                else
                {
                    radRibbonBarGroupMake.Visibility = ElementVisibility.Collapsed;
                    radRibbonBarGroupStudent.Visibility = ElementVisibility.Collapsed;
                    MessageBox.Show(ResourceLib.msg6, ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void AddItem(string name, ListViewDataItemGroup dataItemGroup)
        {
            ListViewDataItem item = new ListViewDataItem(name, new string[] { name });
            item.Image = Properties.Resources.group;
            if (dataItemGroup != null) item.Group = dataItemGroup;
            radListViewGroup.Items.Add(item);
        }

        /// <summary>
        /// Renames a group folder and the roster file inside it. For example, ROOT\A holding A.txt
        /// renamed to B becomes ROOT\B holding B.txt.
        /// </summary>
        public void RenameGroup(DirectoryInfo dir, string name)
        {
            try
            {
                // A null folder or a blank name does nothing.
                if (dir != null && !string.IsNullOrWhiteSpace(name))
                {
                    // Refuses a name that already exists next to the folder and shows the
                    // duplicate-name message instead.
                    if (Directory.Exists(Path.Combine(dir.Parent.FullName, name)) == false)
                    {
                        string previous = dir.Name;
                        // MoveTo repoints dir at the new location, so GetFiles below lists the
                        // moved folder's contents.
                        dir.MoveTo(Path.Combine(dir.Parent.FullName, name));
                        FileInfo[] files = dir.GetFiles();
                        for (int i = 0; i < files.Length; i++)
                        {
                            // Only the file named after the old group is renamed; other files keep
                            // their names.
                            if (files[i].Name == previous + ".txt")
                                File.Move(files[i].FullName, string.Format("{0}\\{1}.txt", dir.FullName, name));
                        }
                    }
                    else
                    {
                        MessageBox.Show(ResourceLib.msg1, ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void radListViewGroup_SizeChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < radListViewGroup.Columns.Count; i++)
            {
                // Splits the width evenly. With the single column this view has, that column takes
                // the full width.
                radListViewGroup.Columns[i].Width = (float)radListViewGroup.Width / radListViewGroup.Columns.Count;
            }
        }

        private void radListViewGroup_CellFormatting(object sender, ListViewCellFormattingEventArgs e)
        {
            // Applied on every cell paint, so all group cells look the same.
            e.CellElement.TextAlignment = ContentAlignment.MiddleCenter;
            e.CellElement.ImageAlignment = ContentAlignment.MiddleLeft;
            e.CellElement.BorderColor = StaticList.COLUMN_BORDER_COLOR;
            e.CellElement.BackColor = StaticList.COLUMN_BG_COLOR;
            e.CellElement.AutoEllipsis = true;
        }

        private void radListViewGroup_ItemMouseDoubleClick(object sender, ListViewItemEventArgs e)
        {
            try
            {
                radGridViewStudent.CancelEdit();

                // Opens the group dialog pre-filled with the clicked name. Any returned name
                // different from it is treated as a rename.
                RadFormCreateGroup dialog = new RadFormCreateGroup(new Group(e.Item.Text));
                dialog.ShowDialog();
                if (dialog.Group.Name != e.Item.Text)
                {
                    // The folder is located through SelectedItem, not e.Item, so it relies on the
                    // double-clicked item being the selected one.
                    RenameGroup(new DirectoryInfo(string.Format("{0}\\{1}", StaticList.ROOT, radListViewGroup.SelectedItem.Text)), dialog.Group.Name);
                    // Refreshes the list so it shows the renamed folder.
                    UpdateGroup();
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void radListViewGroup_SelectedItemChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignores a cleared selection and an item with empty text.
                if (radListViewGroup.SelectedItem != null && radListViewGroup.SelectedItem.Text != string.Empty)
                {
                    string path = string.Format("{0}\\{1}", StaticList.ROOT, radListViewGroup.SelectedItem.Text);
                    // Loads ROOT\group\group.txt into studentList, or creates it if missing. The
                    // title bar then shows the folder path.
                    OpenFile(path, radListViewGroup.SelectedItem.Text);
                    Text = path;

                    // Rebinding regenerates the columns, so the header texts and flags below must
                    // be set again after each bind.
                    radGridViewStudent.DataSource = studentList.List;
                    studentList.Group = radListViewGroup.SelectedItem.Text;
                    radGridViewStudent.Columns["Number"].HeaderText = ResourceLib.number;
                    radGridViewStudent.Columns["Name"].HeaderText = ResourceLib.name;
                    radGridViewStudent.Columns["Remark"].HeaderText = ResourceLib.remark;
                    radGridViewStudent.Columns["Group"].HeaderText = ResourceLib.group;

                    // Number is set by Numbering and Group by the selection, so users may edit
                    // neither.
                    radGridViewStudent.Columns["Number"].ReadOnly = true;
                    radGridViewStudent.Columns["Group"].ReadOnly = true;

                    radGridViewStudent.Columns["Group"].IsVisible = false;
                    radGridViewStudent.Columns["Group"].IsVisible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void InitStudent()
        {
            //student
            radGridViewStudent.MultiSelect = true;
            // Full-row selection with multiselect lets the Remove button delete several whole rows
            // at once.
            radGridViewStudent.SelectionMode = GridViewSelectionMode.FullRowSelect;
            radGridViewStudent.ClipboardPasteMode = GridViewClipboardPasteMode.EnableWithNotifications;
            radGridViewStudent.TableElement.ShowTranslucentSelectionRectangle = false;
            radGridViewStudent.MasterTemplate.EnableGrouping = false;
            radGridViewStudent.MasterTemplate.EnableSorting = false;
            radGridViewStudent.MasterTemplate.AllowColumnChooser = false;
            radGridViewStudent.MasterTemplate.EnableFiltering = false;
            radGridViewStudent.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            // A new-row slot at the bottom lets users add a student by typing.
            radGridViewStudent.AddNewRowPosition = SystemRowPosition.Bottom;
            radGridViewStudent.TableElement.RowScroller.ScrollMode = ItemScrollerScrollModes.Smooth;
            radGridViewStudent.TableElement.RowHeight = 32;

            // Mouse entry on the scrollbar and the wheel both clear pasted, so manual scrolling is
            // not overridden by ScrollerUpdated.
            radGridViewStudent.TableElement.RowScroller.Scrollbar.MouseEnter += new EventHandler(Scrollbar_MouseEnter);
            radGridViewStudent.MouseWheel += new MouseEventHandler(radGridViewStudent_MouseWheel);
            radGridViewStudent.TableElement.RowScroller.ScrollerUpdated += new EventHandler(RowScroller_ScrollerUpdated);
            // Pasting checks clipboard text before it reaches cells; CellValidating applies the
            // same rules to typed values.
            radGridViewStudent.Pasting += radGridViewStudent_Pasting;
            this.radGridViewStudent.SizeChanged += radGridViewStudent_SizeChanged;
            radGridViewStudent.CellFormatting += radGridViewStudent_CellFormatting;
            radGridViewStudent.ContextMenuOpening += radGridViewStudent_ContextMenuOpening;
            radGridViewStudent.CellValueChanged += radGridViewStudent_CellValueChanged;
            radGridViewStudent.CellValidating += radGridViewStudent_CellValidating;
            radGridViewStudent.CellEndEdit += radGridViewStudent_CellEndEdit;
            radGridViewStudent.UserAddedRow += radGridViewStudent_UserAddedRow;
            radGridViewStudent.UserDeletedRow += radGridViewStudent_UserDeletedRow;
        }

        private void Scrollbar_MouseEnter(object sender, EventArgs e)
        {
            pasted = false;
        }

        private void radGridViewStudent_MouseWheel(object sender, MouseEventArgs e)
        {
            pasted = false;
        }

        private void RowScroller_ScrollerUpdated(object sender, EventArgs e)
        {
            // After an accepted paste, each scroller update scrolls back to the current row until
            // the user scrolls.
            if (pasted == true) radGridViewStudent.TableElement.ScrollToRow(radGridViewStudent.CurrentRow);
        }

        private void radGridViewStudent_Pasting(object sender, GridViewClipboardEventArgs e)
        {
            // The characters that cannot appear in a folder name; student names become folder
            // names in Save_Click.
            char[] invalidChars = new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };
            // Splits the clipboard text into lines. Cells within a line stay joined by tabs, which
            // is why tab is absent from this list but present in CellValidating.
            string[] clips = e.DataObject.GetText().Split(new char[] { '\n' });

            for (int i = 0; i < clips.Length; i++)
            {
                for (int j = 0; j < invalidChars.Length; j++)
                {
                    // Any forbidden character in any line cancels the whole paste and shows the
                    // invalid-character message.
                    if (clips[i].Contains(invalidChars[j].ToString()))
                    {
                        e.Cancel = true;
                        radGridViewStudent.CancelEdit();
                        pasted = false;
                        MessageBox.Show(ResourceLib.msg5, ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }

            for (int i = 0; i < clips.Length; i++)
            {
                // The 100-character limit applies to a whole line, tabs included. Three
                // 40-character cells on one line (122 characters) are rejected even though each
                // cell is short.
                if (clips[i].Length > 100)
                {
                    e.Cancel = true;
                    radGridViewStudent.CancelEdit();
                    pasted = false;
                    MessageBox.Show(ResourceLib.msg4, ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            pasted = true;
        }

        private void radGridViewStudent_SizeChanged(object sender, EventArgs e)
        {
            // Uses integer division by one less than the column count, leaving out the hidden
            // Group column. For example, width 1054 with 4 columns gives 351 each.
            for (int i = 0; i < radGridViewStudent.Columns.Count; i++) radGridViewStudent.Columns[i].Width = this.radGridViewStudent.Width / (radGridViewStudent.Columns.Count - 1);
        }

        private void radGridViewStudent_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Centers cell and header text on every formatting pass.
            e.Column.TextAlignment = ContentAlignment.MiddleCenter;
            e.Column.HeaderTextAlignment = ContentAlignment.MiddleCenter;
        }

        private void radGridViewStudent_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            for (int i = 0; i < e.ContextMenu.Items.Count; i++)
            {
                // Hides built-in menu entries by their English captions; entries shown under other
                // captions are not matched.
                if (e.ContextMenu.Items[i].Text == "Conditional Formatting"
                || e.ContextMenu.Items[i].Text == "Pinned state"
                || e.ContextMenu.Items[i].Text == "Cut")
                {
                    e.ContextMenu.Items[i].Visibility = ElementVisibility.Collapsed;
                }
            }
        }

        private void radGridViewStudent_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            // RowIndex -1 is the new-row slot, which has no entry in studentList.List.
            if (e.RowIndex != -1)
            {
                // Assumes grid row i is list entry i. Number "1" and Name "1" give CurrentStudent
                // "1_1", the folder name Save_Click uses.
                studentList.List[e.RowIndex].CurrentStudent = string.Format("{0}_{1}", radGridViewStudent.Rows[e.RowIndex].Cells["Number"].Value, radGridViewStudent.Rows[e.RowIndex].Cells["Name"].Value);
            }
        }

        private void radGridViewStudent_CellValidating(object sender, CellValidatingEventArgs e)
        {
            if (e.Value != null)
            {
                // The same folder-name characters as in Pasting, plus tab, because a typed value
                // must be a single cell.
                char[] invalidChars = new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '\t' };
                for (int i = 0; i < invalidChars.Length; i++)
                {
                    if (e.Value.ToString().Contains(invalidChars[i].ToString()))
                    {
                        // Canceling validation and the edit keeps the old value, then explains
                        // why.
                        e.Cancel = true;
                        radGridViewStudent.CancelEdit();
                        MessageBox.Show(ResourceLib.msg5, ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // Rejects values over 100 characters, the same limit as paste.
                if (e.Value.ToString().Length > 100)
                {
                    e.Cancel = true;
                    radGridViewStudent.CancelEdit();
                    MessageBox.Show(ResourceLib.msg4, ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }

        private void radGridViewStudent_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // Recomputes CurrentStudent once editing finishes, mirroring CellValueChanged.
                studentList.List[e.RowIndex].CurrentStudent = string.Format("{0}_{1}", radGridViewStudent.Rows[e.RowIndex].Cells["Number"].Value, radGridViewStudent.Rows[e.RowIndex].Cells["Name"].Value);
            }
        }

        /// <summary>
        /// Renumbers rows 1..n in grid order and stamps each row with the selected group's name.
        /// </summary>
        private void Numbering()
        {
            try
            {
                // With no groups there is no roster. If groups exist but none is selected,
                // SelectedItem is null and the resulting exception is reported.
                if (radListViewGroup.Items.Count != 0)
                {
                    for (int i = 0; i < radGridViewStudent.Rows.Count; i++)
                    {
                        radGridViewStudent.Rows[i].Cells["Number"].Value = (i + 1).ToString();
                        radGridViewStudent.Rows[i].Cells["Group"].Value = radListViewGroup.SelectedItem.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        public void RenameDirectory(DirectoryInfo dir, string name)
        {
            try
            {
                // Requires the parent folder to exist, so renaming happens within the same group
                // folder.
                if (dir != null && !string.IsNullOrWhiteSpace(name) && Directory.Exists(dir.Parent.FullName))
                {
                    dir.MoveTo(Path.Combine(dir.Parent.FullName, name));
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        /// <summary>
        /// Reads a group's stored roster without touching studentList. It returns null when the
        /// file is missing or cannot be read.
        /// </summary>
        private StudentList ReadList(string folder, string file)
        {
            try
            {
                if (File.Exists(string.Format("{0}\\{1}.txt", folder, file)))
                {
                    using (Stream stream = new FileStream(string.Format("{0}\\{1}.txt", folder, file), FileMode.Open, FileAccess.Read))
                    {
                        IFormatter formatter = new BinaryFormatter();
                        return (StudentList)formatter.Deserialize(stream);
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
                return null;
            }
        }

        /// <summary>
        /// Unlike ReadList, replaces studentList. A missing file gets a new empty list written to
        /// disk, and a failed read leaves an empty list in memory only.
        /// </summary>
        private void OpenFile(string folder, string file)
        {
            try
            {
                if (File.Exists(string.Format("{0}\\{1}.txt", folder, file)))
                {
                    using (Stream stream = new FileStream(string.Format("{0}\\{1}.txt", folder, file), FileMode.Open, FileAccess.Read))
                    {
                        IFormatter formatter = new BinaryFormatter();
                        studentList = (StudentList)formatter.Deserialize(stream);
                    }
                }
                else
                {
                    // Save writes the field, so it must be assigned before Save is called.
                    studentList = new StudentList(false);
                    Save(folder, file);
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
                studentList = new StudentList(false);
            }
        }

        private void Save(string folder, string file)
        {
            try
            {
                // FileMode.Create truncates an existing file. With studentList null, the file is
                // left empty.
                using (Stream stream = new FileStream(string.Format("{0}\\{1}.txt", folder, file), FileMode.Create, FileAccess.ReadWrite))
                {
                    IFormatter formatter = new BinaryFormatter();
                    if (studentList != null) formatter.Serialize(stream, studentList);
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void radButtonElementStudentAdd_Click(object sender, EventArgs e)
        {
            // AddNew appends a row. Focus moves to Name with an edit open, and Numbering gives the
            // row its number and group.
            radGridViewStudent.Rows.AddNew();
            radGridViewStudent.CurrentColumn = radGridViewStudent.Columns["Name"];
            radGridViewStudent.BeginEdit();
            Numbering();
        }

        private void radGridViewStudent_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            Numbering();
        }

        private void radButtonElementStudentRemove_Click(object sender, EventArgs e)
        {
            // Sends Delete to the focused grid so its own row deletion removes the selected rows.
            // UserDeletedRow then renumbers.
            radGridViewStudent.Focus();
            SendKeys.Send("{DELETE}");
        }

        private void radGridViewStudent_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            Numbering();
        }

        private void radButtonElementSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (radListViewGroup.SelectedItem != null)
                {
                    // Discards an open edit so only committed values are saved.
                    radGridViewStudent.CancelEdit();

                    // Walks backwards so RemoveAt does not shift rows still to be checked. Rows
                    // with a null or blank Name are dropped.
                    for (int i = radGridViewStudent.Rows.Count - 1; i > -1; i--)
                    {
                        if (radGridViewStudent.Rows[i].Cells["Name"].Value == null || radGridViewStudent.Rows[i].Cells["Name"].Value.ToString().Trim() == string.Empty)
                        {
                            radGridViewStudent.Rows.RemoveAt(i);
                        }
                    }

                    Numbering();
                    // The roster as last saved, compared against the edited list below to find
                    // students who were removed.
                    StudentList studentListOriginal = ReadList(string.Format("{0}\\{1}", StaticList.ROOT, radListViewGroup.SelectedItem.Text), radListViewGroup.SelectedItem.Text);
                    for (int i = 0; studentListOriginal != null && i < studentListOriginal.List.Count; i++)
                    {
                        var found = false;
                        for (int j = 0; j < studentList.List.Count; j++)
                        {
                            // An entry stays if any current row still carries its PreviousStudent.
                            // Otherwise its folder, named by that PreviousStudent, is deleted.
                            if (studentListOriginal.List[i].PreviousStudent == studentList.List[j].PreviousStudent)
                            {
                                found = true;
                            }
                        }
                        if (found == false)
                        {
                            RemoveDirectory(string.Format("{0}\\{1}", StaticList.ROOT, radListViewGroup.SelectedItem.Text), studentListOriginal.List[i].PreviousStudent);
                        }
                    }

                    for (int i = 0; i < studentList.List.Count; i++)
                    {
                        // A student with a prior folder whose name changed is renamed. For
                        // example, stored "2_B" and now renumbered "1_B" gives the rename
                        // ROOT\group\2_B to 1_B.
                        if (studentList.List[i].PreviousStudent != null && studentList.List[i].PreviousStudent != string.Empty && studentList.List[i].PreviousStudent != studentList.List[i].CurrentStudent)
                        {
                            RenameDirectory(new DirectoryInfo(string.Format("{0}\\{1}\\{2}", StaticList.ROOT, radListViewGroup.SelectedItem.Text, studentList.List[i].PreviousStudent)), studentList.List[i].CurrentStudent);
                        }
                        else
                        {
                            // New students, and unchanged ones, get a folder named "Number_Name"
                            // built from grid row i, which must line up with list entry i.
                            AddDirectory(string.Format("{0}\\{1}", StaticList.ROOT, radListViewGroup.SelectedItem.Text), string.Format("{0}_{1}", radGridViewStudent.Rows[i].Cells["Number"].Value, radGridViewStudent.Rows[i].Cells["Name"].Value));
                        }
                    }

                    for (int i = 0; i < studentList.List.Count; i++)
                    {
                        // Records the names just applied on disk, so the next save compares
                        // against them.
                        studentList.List[i].PreviousStudent = studentList.List[i].CurrentStudent;
                    }

                    Save(string.Format("{0}\\{1}", StaticList.ROOT, radListViewGroup.SelectedItem.Text), radListViewGroup.SelectedItem.Text);

                    progressTimer.Begin();
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void radButtonElementLoad_Click(object sender, EventArgs e)
        {
            folderBrowserDialogStudent.ShowNewFolderButton = true;
            folderBrowserDialogStudent.SelectedPath = Properties.Settings.Default.root;
            folderBrowserDialogStudent.Description = ResourceLib.msg16;
            // Accepts only a chosen folder whose name equals ResourceLib.Root. Any other folder
            // shows the same message as a missing root.
            if (folderBrowserDialogStudent.ShowDialog() == DialogResult.OK)
            {
                if (Directory.Exists(folderBrowserDialogStudent.SelectedPath))
                {
                    DirectoryInfo dir = new DirectoryInfo(folderBrowserDialogStudent.SelectedPath);
                    if (dir.Name == ResourceLib.Root)
                    {
                        // Switches the data root for the whole program and stores it in user
                        // settings for later sessions.
                        StaticList.ROOT = dir.FullName;
                        Properties.Settings.Default.root = StaticList.ROOT;
                        Properties.Settings.Default.Save();

                        UpdateGroup();

                        // A root without group folders leaves nothing to show, so the roster is
                        // dropped and the grid unbound.
                        if (radListViewGroup.Items.Count == 0)
                        {
                            studentList = null;
                            radGridViewStudent.DataSource = studentList;
                        }

                        radRibbonBarGroupMake.Visibility = ElementVisibility.Visible;
                        radRibbonBarGroupStudent.Visibility = ElementVisibility.Visible;

                        Text = Properties.Settings.Default.root;
                    }
                    else
                    {
                        MessageBox.Show(ResourceLib.msg6, ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void radRibbonBarMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape in the ribbon closes the form, which runs FormClosing.
            if (e.KeyData == Keys.Escape) Close();
        }

        private void RadRibbonFormStudent_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (radListViewGroup.SelectedItem != null)
                {
                    DirectoryInfo dir = new DirectoryInfo(string.Format("{0}\\{1}", StaticList.ROOT, radListViewGroup.SelectedItem.Text));
                    if (dir.Exists)
                    {
                        // A group folder with no student subfolders gets its in-memory roster
                        // cleared; this is not written to disk.
                        if (dir.GetDirectories().Length == 0) studentList.List.Clear();

                        // Remembers the open group in user settings.
                        Properties.Settings.Default.group = radListViewGroup.SelectedItem.Text;
                        Properties.Settings.Default.Save();
                    }
                }

                // Disposes the form from inside its own closing handler, then forces a full
                // collection and waits for finalizers.
                Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }
    }
}
