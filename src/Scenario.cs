/*
 * Shows scenario rows in a four-column details list, highlights the current row, and turns clicks
 * on the Shock and Reset buttons into the Shocked and Reseted events. UpdateList loads the rows
 * from a ScenarioList. Apply is then called with the current position, a count for the title and a
 * state that decides which buttons are enabled. The index field links these steps: Apply writes
 * it, and Enable, SelectedItem and the item-formatting handler read it. For that reason Apply
 * stores the index before it calls Enable.
 */
#pragma warning disable 1591

namespace Lansabex
{
    using System;
    using Telerik.WinControls.UI;
    using Telerik.WinControls;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class Scenario : UserControl
    {
        #region Propertise

        /// <summary>
        /// Model 의 정보를 표시합니다.
        /// </summary>
        private ScenarioList scenarioList;

        /// <summary>
        /// Current row position. Only Apply sets it, and it starts at 0.
        /// </summary>
        private int index;

        #endregion // End of Properties

        #region Constructor and Initialization
        public Scenario()
        {
            InitializeComponent();

            Init();
            InitColumn();
            InitFont();

            // Shows a count of 0 and disables both buttons, because state 0 is not 1.
            Title(0);
            Enable(0);
        }


        /// <summary>
        /// 객체를 초기화 합니다.
        /// </summary>
        private void Init()
        {
            // The key combinations here are also written as text in the two tooltip handlers, so
            // change both places together.
            radButtonShock.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.S));
            radButtonReset.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.R));

            /// 툴팁 표시
            this.radButtonShock.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonShock_ToolTipTextNeeded);
            this.radButtonReset.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonReset_ToolTipTextNeeded);

        }

        /// <summary>
        /// Columns 을 초기화 합니다.
        /// </summary>
        private void InitColumn()
        {
            // The first argument is the column name. SizeChanged looks up "ECG" by that name, and
            // the column order must match the sub-item order in AddItem.
            ListViewDetailColumn ecgColumn = new ListViewDetailColumn("ECG", ResourceLib.ecg);
            ListViewDetailColumn pulseColumn = new ListViewDetailColumn("PULSE", ResourceLib.pulse);
            ListViewDetailColumn rrColumn = new ListViewDetailColumn("RR", ResourceLib.rr);
            ListViewDetailColumn pupilColumn = new ListViewDetailColumn("PUPIL", ResourceLib.pupil);

            this.radListViewScenario.Columns.AddRange(new ListViewDetailColumn[] { ecgColumn, pulseColumn, rrColumn, pupilColumn });
        }

        public void InitFont()
        {
            // Applies the small font only to direct children and their immediate children.
            // Controls nested deeper keep their own font.
            for (int control = 0; control < this.Controls.Count; control++)
            {
                this.Controls[control].Font = StaticList.FONT_DEFAULT_SMALL;

                if (this.Controls[control].HasChildren)
                {
                    for (int child = 0; child < this.Controls[control].Controls.Count; child++)
                    {
                        this.Controls[control].Controls[child].Font = StaticList.FONT_DEFAULT_SMALL;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the list and reloads every row between BeginUpdate and EndUpdate, so the view
        /// redraws once. The index is not reset, so call Apply afterwards to bring the highlight
        /// and buttons in line.
        /// </summary>
        public void UpdateList(ScenarioList scenarioList)
        {
            this.radListViewScenario.BeginUpdate();

            /// 초기 상태
            this.radListViewScenario.Items.Clear();

            /// Model data 적재
            this.scenarioList = scenarioList;

            for (int row = 0; row < this.scenarioList.List.Count; row++)
            {
                AddItem(this.scenarioList.List[row], null);
            }

            this.radListViewScenario.EndUpdate();
        }

        private void AddItem(ScenarioRow scenarioRow, ListViewDataItemGroup dataItemGroup)
        {
            // The ECG value is both the item key and the first column value. The other values
            // follow the column order set in InitColumn.
            ListViewDataItem listViewDataItem = new ListViewDataItem(scenarioRow.Ecg, new string[] 
            {
                scenarioRow.Ecg,
                scenarioRow.Pulse,
                scenarioRow.Rr,
                scenarioRow.Pupil
            });

            /// 아이콘 적재
            listViewDataItem.Image = scenarioRow.Icon;

            /// 그룹화 설정
            if (dataItemGroup != null) listViewDataItem.Group = dataItemGroup;

            /// 행 추가
            this.radListViewScenario.Items.Add(listViewDataItem);
        }

        #endregion // end of Constructor and Initialization

        #region Public Methode

        /// <summary>
        /// Returns the item at the position last passed to Apply, or null when the list is empty.
        /// </summary>
        public ListViewDataItem SelectedItem()
        {
            if (this.radListViewScenario.Items.Count == 0)
            {
                return null;
            }
            else
            {
                return radListViewScenario.Items[this.index];
            }
        }

        public ListViewDataItem FirstItem()
        {
            if (this.radListViewScenario.Items.Count == 0)
            {
                return null;
            }
            else
            {
                return radListViewScenario.Items[0];
            }

        }

        /// <summary>
        /// Any exception is passed to ErrorTrapper instead of reaching the caller. Highlighting,
        /// button state and selection are applied in that order.
        /// </summary>
        public void Apply(int index, int totalCount, int state)
        {
            try
            {
                this.index = index;

                /// Select 아이템 표시
                for (int row = 0; row < this.radListViewScenario.Items.Count; row++)
                {
                    // Rows with no visual element are skipped here. Their highlight is applied
                    // later by VisualItemFormatting.
                    if (this.radListViewScenario.ListViewElement.ViewElement.GetElement(radListViewScenario.Items[row]) != null)
                    {
                        if (row == this.index)
                        {
                            this.radListViewScenario.ListViewElement.ViewElement.GetElement(radListViewScenario.Items[row]).BorderColor = StaticList.SCENARIO_SELECTED_COLOR;
                        }
                        else
                        {
                            this.radListViewScenario.ListViewElement.ViewElement.GetElement(radListViewScenario.Items[row]).BorderColor = Color.Transparent;
                        }
                    }
                }

                /// 6. 버튼 제어하기
                Enable(state);

                /// 타이틀 설정
                Title(totalCount);

                /// 인텍스로 포커스
                this.radListViewScenario.SelectedIndex = this.index;
            }
            catch (Exception e)
            {
                /// 오류보고서 기록
                ErrorTrapper.ReportError(e);
            }
        }

        /// <summary>
        /// Builds the title from the count and the unit text, for example 5 becomes "5 " followed
        /// by the unit.
        /// </summary>
        public void Title(int count)
        {
            this.radLabelTitle.Text = string.Format("{0} {1}", count, ResourceLib.unit_count);
        }

        /// <summary>
        /// Only state 1 enables the buttons. Shock stays disabled when the index is on the last
        /// row. For example, with 3 rows and index 2, Shock is off and Reset is on. With an empty
        /// list, Count - 1 is -1, so index 0 enables both.
        /// </summary>
        public void Enable(int state)
        {
            // 초기화 또는 시작 버튼일 경우
            if (state != 1)
            {
                this.radButtonShock.Enabled = false;
                this.radButtonReset.Enabled = false;
            }
            // 일시정지 또는 리셋 버튼일 경우
            else
            {
                // 마지막
                if (this.index == this.radListViewScenario.Items.Count - 1)
                {
                    this.radButtonShock.Enabled = false;
                    this.radButtonReset.Enabled = true;
                }
                else
                {
                    this.radButtonShock.Enabled = true;
                    this.radButtonReset.Enabled = true;
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Divides the width so the first column gets twice the share of each other column. For a
        /// width of 400 and 4 columns, ECG gets 800 / 5 = 160. Each other column gets (400 - 160) /
        /// 3 + 1 = 81.
        /// </summary>
        private void radListViewScenario_SizeChanged(object sender, System.EventArgs e)
        {
            for (int col = 0; col < this.radListViewScenario.Columns.Count; col++)
            {
                if (col == 0)
                {
                    this.radListViewScenario.Columns[col].Width = (float)(this.radListViewScenario.Width * 2) / (float)(this.radListViewScenario.Columns.Count + 1);
                }
                else
                {
                    this.radListViewScenario.Columns[col].Width = (this.radListViewScenario.Width - this.radListViewScenario.Columns["ECG"].Width) / (this.radListViewScenario.Columns.Count - 1) + 1;
                }
            }
        }

        /// <summary>
        /// Runs for every cell. It centres the text, keeps images on the left, applies the shared
        /// border and background colours, and shortens long text with an ellipsis.
        /// </summary>
        private void radListViewScenario_CellFormatting(object sender, ListViewCellFormattingEventArgs e)
        {
            e.CellElement.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            e.CellElement.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;

            e.CellElement.BorderColor = StaticList.COLUMN_BORDER_COLOR;
            e.CellElement.BackColor = StaticList.COLUMN_BG_COLOR;

            e.CellElement.AutoEllipsis = true;
        }

        /// <summary>
        /// Clears the border and background of each formatted item first. It then marks the element
        /// at the current index again, so the highlight that Apply sets survives reformatting. The
        /// bounds check avoids an index past the end after the list shrinks.
        /// </summary>
        private void radListViewScenario_VisualItemFormatting(object sender, ListViewVisualItemEventArgs e)
        {
            e.VisualItem.NumberOfColors = 1;
            e.VisualItem.BorderWidth = 1;
            e.VisualItem.BorderColor = Color.Transparent;

            /// 투명
            e.VisualItem.BackColor = Color.Transparent;

            /// 현재 아이템 표시
            if (index < this.radListViewScenario.Items.Count &&
                this.radListViewScenario.ListViewElement.ViewElement.GetElement(this.radListViewScenario.Items[index]) != null)
            {
                this.radListViewScenario.ListViewElement.ViewElement.GetElement(this.radListViewScenario.Items[index]).BorderColor = StaticList.SCENARIO_SELECTED_COLOR;
            }
        }

        /// <summary>
        /// The Shock click only raises this event and leaves button states unchanged, unlike Reset.
        /// </summary>
        public event EventHandler Shocked;
        private void radButtonShock_Click(object sender, EventArgs e)
        {

            if (this.Shocked != null)
                this.Shocked(this, e);
        }
        /// <summary>
        /// The tooltip is left unset when the sender is not a RadButtonElement. Otherwise it shows
        /// the button text with its shortcut.
        /// </summary>
        private void radButtonShock_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            /// 텍스트 없는것을 방지하는 예외 케이스 추가
            RadButtonElement btn = sender as RadButtonElement;

            if (btn != null)
            {
                e.ToolTipText = string.Format("{0} ({1})", btn.Text, @"Ctrl+S");
            }

        }

        /// <summary>
        /// Raised after Reset has re-enabled the buttons.
        /// </summary>
        public event EventHandler Reseted;
        /// <summary>
        /// Calls Enable(1) before raising Reseted, so handlers see buttons set as for state 1 at
        /// the current index. For example, Shock stays off if the index is on the last row.
        /// </summary>
        private void radButtonReset_Click(object sender, EventArgs e)
        {
            /// 버튼 Enable 상태
            Enable(1);

            if (this.Reseted != null)
                this.Reseted(this, e);
        }
        /// <summary>
        /// Same pattern as the Shock tooltip, with the Ctrl+R shortcut registered in Init.
        /// </summary>
        private void radButtonReset_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            /// 텍스트 없는것을 방지하는 예외 케이스 추가
            RadButtonElement btn = sender as RadButtonElement;

            if (btn != null)
            {
                e.ToolTipText = string.Format("{0} ({1})", btn.Text, @"Ctrl+R");
            }

        }

        #endregion // End of Events



    }

}
#pragma warning restore 1591
