/*
 * Loads a score list from a binary file in the application's startup folder, shows its rows in a
 * two-group details list, and writes the list back to that file. The constructor runs the setup
 * steps in a fixed order: the columns and groups, then the file, then the items. The rows at
 * indices 0 to 5 fall under the first group and all later rows under the second. Each group's
 * title carries the sum of its Criteria values. Editing a Criteria cell rebuilds the in-memory
 * list from the shown items and recomputes both sums. The ribbon's init button resets the list in
 * memory, and its save button writes it to disk.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Lansabex.Score;

namespace Lansabex
{
    public partial class RadRibbonFormScore : RadRibbonForm
    {
        /// <summary>
        /// A bare file name, joined to Application.StartupPath in OpenFile and Save, so the data
        /// file sits beside the executable.
        /// </summary>
        private static string fileName = "scoreList.txt";
        // 進度列
        private ProgressTimer progressTimer;
        // 給分項目清單
        private ScoreList scoreList;

        // 主視窗建構子
        public RadRibbonFormScore()
        {
            InitializeComponent();
            Init();
            InitColumn();
            // OpenFile must run before UpdateList, which reads scoreList, and InitColumn must run
            // before both, since UpdateList indexes Groups[0] and Groups[1].
            OpenFile();
            UpdateList();
            InitFont();
        }

        // 初始化
        private void Init()
        {
            Text = ResourceLib.scoreDistribution;
            radRibbonBarMain.ShowExpandButton = false;
            radRibbonBarMain.CollapseRibbonOnTabDoubleClick = false;
            // The timer gets the form, the save button and the collapsed progress bar; the save
            // handler starts it after a successful write.
            progressTimer = new ProgressTimer(this, radButtonElementSave, radProgressBarElementMain);
        }

        // 初始化欄標
        private void InitColumn()
        {
            ListViewDetailColumn columnCategory = new ListViewDetailColumn("Category", ResourceLib.category);
            ListViewDetailColumn columnItem = new ListViewDetailColumn("Item", ResourceLib.item);
            ListViewDetailColumn columnCriteria = new ListViewDetailColumn("Criteria", ResourceLib.assignment);

            ListViewDataItemGroup groupCompression = new ListViewDataItemGroup(ResourceLib.compression);
            ListViewDataItemGroup groupRespiration = new ListViewDataItemGroup(ResourceLib.respiration);

            radListViewScore.Columns.AddRange(new ListViewDetailColumn[] { columnCategory, columnItem, columnCriteria });
            radListViewScore.Groups.AddRange(new ListViewDataItemGroup[] { groupCompression, groupRespiration });
        }

        // 初始化字型
        private void InitFont()
        {
            // Only the score list gets the large font; the status strip and the ribbon bar get the
            // small one.
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] == radListViewScore)
                    Controls[i].Font = StaticList.FONT_DEFAULT_LARGE;
                else
                    Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
            }
        }

        // 更新清單
        private void UpdateList()
        {
            // Clearing first stops items from being doubled, because SumScore with addItems true
            // adds every non-null row again.
            radListViewScore.Items.Clear();
            radListViewScore.Groups[0].Text = string.Format("{0} ({1})", ResourceLib.compression, SumScore(0, 6, 0, true));
            // The second group takes every index from 6 up to the list's count, so any extra rows
            // land there.
            radListViewScore.Groups[1].Text = string.Format("{0} ({1})", ResourceLib.respiration, SumScore(6, scoreList.List.Count, 1, true));
        }

        // 加總給分
        private int SumScore(int begin, int end, int group, bool addItems)
        {
            int score = 0;

            // The range is half-open: SumScore(0, 6, ...) visits indices 0 through 5. Null entries
            // are skipped, so they add no item and no score.
            for (int i = begin; i < end; i++)
            {
                if (scoreList.List[i] != null)
                {
                    if (addItems)
                        AddItem(scoreList.List[i], radListViewScore.Groups[group], StaticList.SCORE_ITEMS[i]);

                    score += scoreList.List[i].Criteria;
                }
            }

            return score;
        }

        // 新增項目
        private void AddItem(ScoreRow scoreRow, ListViewDataItemGroup dataItemGroup, string item)
        {
            // The first subitem is left empty, so the Category cell shows only the row's icon. The
            // Item and Criteria cells hold the label and the score as text.
            ListViewDataItem dataItem = new ListViewDataItem(scoreRow.Item,
                    new string[] { string.Empty, item, scoreRow.Criteria.ToString() })
                {
                    Image = scoreRow.Icon
                };

            if (dataItemGroup != null)
                dataItem.Group = dataItemGroup;

            radListViewScore.Items.Add(dataItem);
        }

        // 格式化儲存格
        private void radListViewScore_CellFormatting(object sender, ListViewCellFormattingEventArgs e)
        {
            e.CellElement.TextAlignment = ContentAlignment.MiddleCenter;
            e.CellElement.ImageAlignment = ContentAlignment.MiddleCenter;
            e.CellElement.BorderColor = StaticList.COLUMN_BORDER_COLOR;
            e.CellElement.BackColor = StaticList.COLUMN_BG_COLOR;
        }

        // 視窗變動大小
        private void radListViewScore_SizeChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < radListViewScore.Columns.Count; i++)
            {
                // Each column gets an equal share of the list width. For example, a width of 1358
                // with 3 columns gives each column about 452.67.
                radListViewScore.Columns[i].Width = (float)radListViewScore.Width / radListViewScore.Columns.Count;
            }
        }

        // 滑鼠點選項目
        private void radListViewScore_ItemMouseClick(object sender, ListViewItemEventArgs e)
        {
            // Clicking a group header cancels any open edit, so only data rows enter edit mode.
            if (!(e.Item is ListViewDataItemGroup))
                this.radListViewScore.BeginEdit();
            else
                radListViewScore.CancelEdit();
        }

        // Criteria, the only editable column, takes a number.
        private void radListViewScore_EditorRequired(object sender, ListViewItemEditorRequiredEventArgs e)
        {
            e.EditorType = typeof(ListViewSpinEditor);
        }

        // 項目準備編輯
        private void radListViewScore_ItemEditing(object sender, ListViewItemEditingEventArgs e)
        {
            // Only the Criteria column may be edited. Edits that start in any other column are
            // cancelled here.
            if (e.ListViewElement.CurrentColumn == this.radListViewScore.Columns["Criteria"])
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        // 項目編輯
        private void radListViewScore_ItemEdited(object sender, ListViewItemEditedEventArgs e)
        {
            try
            {
                // 清除給分項目
                scoreList.List.Clear();

                // 讀取輸入項目
                for (int i = 0; i < radListViewScore.Items.Count; i++)
                {
                    // The list is rebuilt in display order from the cell values. If
                    // Convert.ToInt32 throws on a value, the handler reports the error, and the
                    // list keeps only the rows added before that item.
                    scoreList.List.Add(new ScoreRow(
                        radListViewScore.Items[i].Image,
                        radListViewScore.Items[i]["Item"].ToString(),
                        Convert.ToInt32(radListViewScore.Items[i]["Criteria"])
                        )
                    );
                }

                // 加總給分
                radListViewScore.Groups[0].Text = string.Format("{0} ({1})", ResourceLib.compression, SumScore(0, 6, 0, false));
                // addItems is false here because the items are already on screen; this call only
                // refreshes the group totals.
                radListViewScore.Groups[1].Text = string.Format("{0} ({1})", ResourceLib.respiration, SumScore(6, scoreList.List.Count, 1, false));
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        // 開啟檔案
        private void OpenFile()
        {
            try
            {
                string filePath = string.Format(@"{0}\{1}", Application.StartupPath, fileName);

                // 判斷是否存在
                if (File.Exists(filePath))
                {
                    using (Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        System.Runtime.Serialization.IFormatter formatter = new BinaryFormatter();
                        // The file holds one binary-serialized ScoreList, which replaces the
                        // current list as a whole.
                        scoreList = (ScoreList)formatter.Deserialize(stream);
                    }
                }
                else
                {
                    scoreList = new ScoreList(false);
                    // When no file exists, a new default list is written at once, so later loads
                    // find a file.
                    Save();
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
                // The fallback keeps scoreList non-null, so UpdateList can still run after a
                // failed load.
                scoreList = new ScoreList(false);
            }
        }

        // 儲存檔案
        private bool Save()
        {
            try
            {
                string filePath = string.Format(@"{0}\{1}", Application.StartupPath, fileName);
                // FileMode.Create truncates an existing file, so every save fully replaces the
                // previous contents.
                using (Stream stream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite))
                {
                    System.Runtime.Serialization.IFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(stream, scoreList);
                }
                return true;
            }
            catch (Exception exception)
            {
                ErrorTrapper.ReportError(exception);
                // A false result lets the save handler skip its confirmation message and the
                // progress timer.
                return false;
            }
        }

        // 初始化
        private void radButtonElementInit_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(ResourceLib.msg13, ResourceLib.question, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == System.Windows.Forms.DialogResult.Yes)
                {
                    // The reset changes only memory. The file on disk keeps the old list until
                    // Save is clicked.
                    scoreList = new ScoreList(false);   // 重載
                    UpdateList();
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        // 儲存
        private void radButtonElementSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Save())
                    return;
                // The total shown is the sum of both groups' Criteria values, computed without
                // adding items to the list.
                MessageBox.Show(
                    string.Format(ResourceLib.msg14, SumScore(0, 6, 0, false) + SumScore(6, scoreList.List.Count, 1, false)),
                    ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                progressTimer.Begin();
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        // 按鍵按下
        private void radRibbonBarMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from the ribbon as well as from the list.
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        // 按鍵按下
        private void radListViewScore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        private void RadRibbonFormScore_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is disposed inside its own closing handler, and then a full garbage
            // collection and a wait for finalizers are forced.
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
