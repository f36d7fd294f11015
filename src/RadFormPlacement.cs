/*
 * Shows the stage panels as a list in their current order, so the user can rearrange the rows by
 * drag and drop and pick an alignment code from a toolbar. The constructor fills the list sorted
 * by each panel's Order, then builds the columns and fonts. A collection-change handler renumbers
 * the row images after every change. Pressing OK writes each row's position back into the Order of
 * the panel whose device name matches. Alignment is public so the caller can read the chosen code
 * after the form closes.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace Lansabex
{
    public partial class RadFormPlacement : RadForm
    {
        /// <summary>
        /// This is the caller's own array, so the OK handler writes new Order values straight into
        /// the caller's elements.
        /// </summary>
        private StagePanel[] stagePanelList;
        /// <summary>
        /// Alignment code set by the toolbar: 0 vertical, 1 horizontal, 2 grid. It changes as soon
        /// as a toolbar button is clicked, not only when OK is pressed.
        /// </summary>
        public int Alignment;
        
        public RadFormPlacement(StagePanel[] stagePanelList,int alignment)
        {
            // The controls must exist before Init adds rows and sets button images. Rows are added
            // before InitColumn creates the columns; their three values line up with the three
            // columns by position.
            InitializeComponent();
            Init(stagePanelList, alignment);
            InitColumn();
            InitFont();
        }
        private void Init(StagePanel[] stagePanelList, int alignment)
        {
            this.Text = ResourceLib.placement;
            this.stagePanelList = stagePanelList;
            if (this.stagePanelList != null)
            {
                // The outer loop walks positions 0 to Length-1 and the inner loop finds the panel
                // holding each position, so the rows come out sorted by Order. For example, Orders
                // {2,0,1} give rows for panels 1, 2 and 0. A panel whose Order is outside that
                // range gets no row. Two panels with the same Order both get rows.
                for (int i = 0; i < stagePanelList.Length; i++)
                {
                    for (int j = 0; j < stagePanelList.Length; j++)
                    {
                        if (i == this.stagePanelList[j].Order)
                        {
                            // The PreviousOrder column shows Order + 1, so the first row reads 1.
                            AddItem(i, this.stagePanelList[j].Order + 1, this.stagePanelList[j].Result.DeviceName, null);
                        }
                    }
                }
            }
            // This is subscribed after the initial rows are added, so loading does not trigger
            // renumbering; AddItem has already set those images.
            radListViewManikin.Items.CollectionChanged += new Telerik.WinControls.Data.NotifyCollectionChangedEventHandler(Items_CollectionChanged);
            commandBarButtonVertical.Click += new EventHandler(commandBarButtonAlignment_Click);
            commandBarButtonHorizontal.Click += new EventHandler(commandBarButtonAlignment_Click);
            commandBarButtonGrid.Click += new EventHandler(commandBarButtonAlignment_Click);
            Alignment = alignment;
            // Any value other than 0 or 1 is treated as grid here. The pressed image marks the
            // current choice, and the other two buttons keep their unpressed designer images.
            if (Alignment == 1)
            {
                commandBarButtonHorizontal.Image = global::Lansabex.Properties.Resources.horizontal_pressed;
            }
            else if (Alignment == 0)
            {
                commandBarButtonVertical.Image = global::Lansabex.Properties.Resources.vertical_pressed;
            }
            else
            {
                commandBarButtonGrid.Image = global::Lansabex.Properties.Resources.grid_pressed;
            }
        }
        private void commandBarButtonAlignment_Click(object sender,EventArgs e)
        {
            try
            {
                CommandBarButton commandBarButton =sender as CommandBarButton;
                if (commandBarButton!=null)
                {
                    // All three buttons are reset to unpressed before the clicked one is pressed,
                    // so only one shows pressed.
                    commandBarButtonVertical.Image = global::Lansabex.Properties.Resources.vertical;
                    commandBarButtonHorizontal.Image = global::Lansabex.Properties.Resources.horizontal;
                    commandBarButtonGrid.Image = global::Lansabex.Properties.Resources.grid;
                    // The case strings must match the Name values set in the designer. A button
                    // with any other name falls to default, which leaves Alignment unchanged and
                    // all three buttons unpressed.
                    switch (commandBarButton.Name)
                    {
                        case "commandBarButtonVertical":
                            Alignment = 0;
                            commandBarButton.Image = global::Lansabex.Properties.Resources.vertical_pressed;
                            break;
                        case "commandBarButtonHorizontal":
                            Alignment = 1;
                            commandBarButton.Image = global::Lansabex.Properties.Resources.horizontal_pressed;
                            break;
                        case "commandBarButtonGrid":
                            Alignment = 2;
                            commandBarButton.Image = global::Lansabex.Properties.Resources.grid_pressed;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception error)
            {
                ErrorTrapper.ReportError(error);
            }
        }
        private void InitColumn()
        {
            ListViewDetailColumn listViewDetailColumnOrder = new ListViewDetailColumn("Order", ResourceLib.order);
            ListViewDetailColumn listViewDetailColumnPreviousOrder = new ListViewDetailColumn("PreviousOrder", ResourceLib.previousOrder);
            ListViewDetailColumn listViewDetailColumnManikin = new ListViewDetailColumn("Manikin", ResourceLib.manikin);
            // The field names match the three values built in AddItem by position. The OK handler
            // reads "Manikin" back by name.
            radListViewManikin.Columns.AddRange(listViewDetailColumnOrder, listViewDetailColumnPreviousOrder, listViewDetailColumnManikin);
        }
        private void InitFont()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i] == radListViewManikin)
                {
                    this.Controls[i].Font = StaticList.FONT_DEFAULT_LARGE;
                }
                else
                {
                    this.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }
            }
        }
        private void AddItem(int index, int order, string deviceName, ListViewDataItemGroup dataItemGroup)
        {
            // The Order column's text is empty, so its cell shows only the numbering image.
            ListViewDataItem listViewDataItem = new ListViewDataItem(deviceName, new string[] { string.Empty, order.ToString(), deviceName });
            // The index must be a valid position in StaticList.NUMBERING.
            listViewDataItem.Image = StaticList.NUMBERING[index];
            if (dataItemGroup != null)
            {
                listViewDataItem.Group = dataItemGroup;
            }
            radListViewManikin.Items.Add(listViewDataItem);
        }
        private void radListViewManikin_SizeChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < radListViewManikin.Columns.Count; i++)
            {
                // Each column gets an equal float share of the list width, e.g. 1356 / 3 = 452.
                radListViewManikin.Columns[i].Width = (float)radListViewManikin.Width / radListViewManikin.Columns.Count;
            }
        }
        private void radListViewManikin_CellFormatting(object sender, ListViewCellFormattingEventArgs e)
        {
            // Both text and numbering images are centered in every cell.
            e.CellElement.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            e.CellElement.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            e.CellElement.BorderColor = StaticList.COLUMN_BORDER_COLOR;
            e.CellElement.BackColor = StaticList.COLUMN_BG_COLOR;
        }
        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            for (int i = 0; i < radListViewManikin.Items.Count; i++)
            {
                // Images are reassigned by current position, so a row dragged from position 3 to
                // position 0 shows the first numbering image. NUMBERING needs at least as many
                // entries as there are rows.
                radListViewManikin.Items[i].Image = StaticList.NUMBERING[i];
            }
        }
        /// <summary>
        /// When the form is shown as a dialog, the button's OK DialogResult closes it after this
        /// handler runs.
        /// </summary>
        private void radButtonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Each panel's new Order is its row's on-screen position, matched by device name.
                // If two panels share a device name, each matching row overwrites both, so both
                // end with the later row's index. With a null panel list, Init added no rows and
                // this loop does nothing.
                for (int i = 0; i < radListViewManikin.Items.Count; i++)
                {
                    for (int j = 0; j < stagePanelList.Length; j++)
                    {
                        if (radListViewManikin.Items[i]["Manikin"].ToString() == stagePanelList[j].Result.DeviceName)
                        {
                            stagePanelList[j].Order = i;
                        }
                    }
                }
            }
            catch (Exception error)
            {
                ErrorTrapper.ReportError(error);
            }
        }
        private void radButtonOk_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = ResourceLib.ok;
        }
        private void radListViewManikin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                // Esc closes without running the OK handler, so panel orders stay as they were,
                // though Alignment keeps any toolbar change.
                this.Close();
            }
        }
        private void RadFormPlacement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                // Same Esc behavior as the list's handler.
                this.Close();
            }
        }
        private void RadFormPlacement_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form disposes itself on close, and Alignment stays readable afterwards because
            // it is a plain field. The GC calls force a collection and wait for finalizers before
            // closing finishes.
            this.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
