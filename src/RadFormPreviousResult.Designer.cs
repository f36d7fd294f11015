namespace Lansabex
{
    partial class RadFormPreviousResult
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormPreviousResult));
            this.radStatusStripMain = new Telerik.WinControls.UI.RadStatusStrip();
            this.radProgressBarElementMain = new Telerik.WinControls.UI.RadProgressBarElement();
            this.radMenuMain = new Telerik.WinControls.UI.RadMenu();
            this.radMenuItemView = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemViewResultPage = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem1 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuItemViewStage = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemViewChart = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemViewHistory = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemViewCycle = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemWindow = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemRestore = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemHistoryFilter = new Telerik.WinControls.UI.RadMenuItem();
            this.radCommandBarMain = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElementMain = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElementGraphXScale = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarButtonGraphZoomOut = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarLabelGraphXScale = new Telerik.WinControls.UI.CommandBarLabel();
            this.commandBarButtonGraphZoomIn = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarStripElementGraphSetting = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarToggleButtonGraphCompression = new Telerik.WinControls.UI.CommandBarToggleButton();
            this.commandBarToggleButtonGraphHistory = new Telerik.WinControls.UI.CommandBarToggleButton();
            this.commandBarToggleButtonGraphRespiration = new Telerik.WinControls.UI.CommandBarToggleButton();
            this.commandBarSeparator2 = new Telerik.WinControls.UI.CommandBarSeparator();
            this.commandBarButtonGraphOption = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarStripElementGraphXScroll = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarLabelGraphXScroll = new Telerik.WinControls.UI.CommandBarLabel();
            this.commandBarHostItemMoveLeft = new Telerik.WinControls.UI.CommandBarHostItem();
            this.commandBarHostItemMoveRight = new Telerik.WinControls.UI.CommandBarHostItem();
            this.commandBarStripElementPrint = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarButtonPrint = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarStripElementStatistics = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarButtonStatistics = new Telerik.WinControls.UI.CommandBarButton();
            this.radDockRoot = new Telerik.WinControls.UI.Docking.RadDock();
            this.toolTabStripResultList = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindowResultList = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.radPanelTree = new Telerik.WinControls.UI.RadPanel();
            this.radPanelTreeControl = new Telerik.WinControls.UI.RadPanel();
            this.radDropDownListGroup = new Telerik.WinControls.UI.RadDropDownList();
            this.radPanelSearch = new Telerik.WinControls.UI.RadPanel();
            this.radLabelSearch = new Telerik.WinControls.UI.RadLabel();
            this.radTextBoxSearch = new Telerik.WinControls.UI.RadTextBox();
            this.radTreeViewResultList = new Telerik.WinControls.UI.RadTreeView();
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.radContextMenuTree = new Telerik.WinControls.UI.RadContextMenu();
            this.radMenuItemDelete = new Telerik.WinControls.UI.RadMenuItem();
            this.radSeparatorResultList = new Telerik.WinControls.UI.RadSeparator();
            this.radScrollablePanelSingleView = new Telerik.WinControls.UI.RadScrollablePanel();
            this.documentContainerResult = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.documentTabStripResult = new Telerik.WinControls.UI.Docking.DocumentTabStrip();
            this.documentWindowResult = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.radDockResult = new Telerik.WinControls.UI.Docking.RadDock();
            this.toolTabStripStage = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindowStage = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.documentContainerResultPage = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.documentTabStripResultPage = new Telerik.WinControls.UI.Docking.DocumentTabStrip();
            this.toolWindowResultPage = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.radScrollablePanelResultPage = new Telerik.WinControls.UI.RadScrollablePanel();
            this.picResult = new System.Windows.Forms.PictureBox();
            this.toolTabStripCycle = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindowCycle = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.radGridViewCycle = new Telerik.WinControls.UI.RadGridView();
            this.toolWindowChart = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.userChartAccuracy = new Lansabex.UserChart();
            this.toolWindowHistory = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.radListViewHistory = new Telerik.WinControls.UI.RadListView();
            this.printDocumentResult = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialogResult = new System.Windows.Forms.PrintPreviewDialog();
            this.backgroundWorkerResult = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // radStatusStripMain
            // 
            this.radStatusStripMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radStatusStripMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radProgressBarElementMain});
            this.radStatusStripMain.Name = "radStatusStripMain";
            this.radStatusStripMain.Size = new System.Drawing.Size(1200, 26);
            this.radStatusStripMain.SizingGrip = false;
            this.radStatusStripMain.SetSpring(this.radProgressBarElementMain, true);
            this.radStatusStripMain.Visible = false;
            // 
            // radProgressBarElementMain
            // 
            this.radProgressBarElementMain.Name = "radProgressBarElementMain";
            // 
            // radMenuMain
            // 
            this.radMenuMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemView,
            this.radMenuItemWindow,
            this.radMenuItemHistoryFilter});
            this.radMenuMain.Name = "radMenuMain";
            this.radMenuMain.Size = new System.Drawing.Size(1200, 24);
            // 
            // radMenuItemView
            // 
            this.radMenuItemView.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemViewResultPage,
            this.radMenuSeparatorItem1,
            this.radMenuItemViewStage,
            this.radMenuItemViewChart,
            this.radMenuItemViewHistory,
            this.radMenuItemViewCycle});
            this.radMenuItemView.Name = "radMenuItemView";
            this.radMenuItemView.Text = "View";
            // 
            // radMenuItemViewResultPage
            // 
            this.radMenuItemViewResultPage.Name = "radMenuItemViewResultPage";
            this.radMenuItemViewResultPage.Text = "Summary";
            // 
            // radMenuSeparatorItem1
            // 
            this.radMenuSeparatorItem1.Name = "radMenuSeparatorItem1";
            // 
            // radMenuItemViewStage
            // 
            this.radMenuItemViewStage.Image = global::Lansabex.Properties.Resources.stage_panel;
            this.radMenuItemViewStage.Name = "radMenuItemViewStage";
            this.radMenuItemViewStage.Text = "Stage";
            // 
            // radMenuItemViewChart
            // 
            this.radMenuItemViewChart.Image = global::Lansabex.Properties.Resources.analysis;
            this.radMenuItemViewChart.Name = "radMenuItemViewChart";
            this.radMenuItemViewChart.Text = "Analysis of Accuracy";
            // 
            // radMenuItemViewHistory
            // 
            this.radMenuItemViewHistory.Image = global::Lansabex.Properties.Resources.history_panel;
            this.radMenuItemViewHistory.Name = "radMenuItemViewHistory";
            this.radMenuItemViewHistory.Text = "History";
            // 
            // radMenuItemViewCycle
            // 
            this.radMenuItemViewCycle.Name = "radMenuItemViewCycle";
            this.radMenuItemViewCycle.Text = "Cycle";
            // 
            // radMenuItemWindow
            // 
            this.radMenuItemWindow.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemRestore});
            this.radMenuItemWindow.Name = "radMenuItemWindow";
            this.radMenuItemWindow.Text = "Window";
            // 
            // radMenuItemRestore
            // 
            this.radMenuItemRestore.Name = "radMenuItemRestore";
            this.radMenuItemRestore.Text = "Default Layout";
            // 
            // radMenuItemHistoryFilter
            // 
            this.radMenuItemHistoryFilter.Name = "radMenuItemHistoryFilter";
            this.radMenuItemHistoryFilter.Text = "Filter";
            // 
            // radCommandBarMain
            // 
            this.radCommandBarMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.radCommandBarMain.Name = "radCommandBarMain";
            this.radCommandBarMain.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElementMain});
            this.radCommandBarMain.Size = new System.Drawing.Size(1200, 35);
            // 
            // commandBarRowElementMain
            // 
            this.commandBarRowElementMain.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElementGraphXScale,
            this.commandBarStripElementGraphSetting,
            this.commandBarStripElementGraphXScroll,
            this.commandBarStripElementPrint,
            this.commandBarStripElementStatistics});
            // 
            // commandBarStripElementGraphXScale
            // 
            this.commandBarStripElementGraphXScale.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarButtonGraphZoomOut,
            this.commandBarLabelGraphXScale,
            this.commandBarButtonGraphZoomIn});
            // 
            // commandBarButtonGraphZoomOut
            // 
            this.commandBarButtonGraphZoomOut.Image = global::Lansabex.Properties.Resources.zoomout;
            this.commandBarButtonGraphZoomOut.Name = "commandBarButtonGraphZoomOut";
            this.commandBarButtonGraphZoomOut.ToolTipText = "Zoom Out";
            // 
            // commandBarLabelGraphXScale
            // 
            this.commandBarLabelGraphXScale.Name = "commandBarLabelGraphXScale";
            this.commandBarLabelGraphXScale.Text = "x5";
            // 
            // commandBarButtonGraphZoomIn
            // 
            this.commandBarButtonGraphZoomIn.Image = global::Lansabex.Properties.Resources.zoomin;
            this.commandBarButtonGraphZoomIn.Name = "commandBarButtonGraphZoomIn";
            this.commandBarButtonGraphZoomIn.ToolTipText = "Zoom In";
            // 
            // commandBarStripElementGraphSetting
            // 
            this.commandBarStripElementGraphSetting.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarToggleButtonGraphCompression,
            this.commandBarToggleButtonGraphHistory,
            this.commandBarToggleButtonGraphRespiration,
            this.commandBarSeparator2,
            this.commandBarButtonGraphOption});
            // 
            // commandBarToggleButtonGraphCompression
            // 
            this.commandBarToggleButtonGraphCompression.Image = global::Lansabex.Properties.Resources.compression_view;
            this.commandBarToggleButtonGraphCompression.Name = "commandBarToggleButtonGraphCompression";
            this.commandBarToggleButtonGraphCompression.ToolTipText = "Compression Display";
            // 
            // commandBarToggleButtonGraphHistory
            // 
            this.commandBarToggleButtonGraphHistory.Image = global::Lansabex.Properties.Resources.history_view;
            this.commandBarToggleButtonGraphHistory.Name = "commandBarToggleButtonGraphHistory";
            this.commandBarToggleButtonGraphHistory.ToolTipText = "Show History";
            // 
            // commandBarToggleButtonGraphRespiration
            // 
            this.commandBarToggleButtonGraphRespiration.Image = global::Lansabex.Properties.Resources.respiration_view;
            this.commandBarToggleButtonGraphRespiration.Name = "commandBarToggleButtonGraphRespiration";
            this.commandBarToggleButtonGraphRespiration.ToolTipText = "Respiration Display";
            // 
            // commandBarSeparator2
            // 
            this.commandBarSeparator2.Name = "commandBarSeparator2";
            // 
            // commandBarButtonGraphOption
            // 
            this.commandBarButtonGraphOption.Image = global::Lansabex.Properties.Resources.option;
            this.commandBarButtonGraphOption.Name = "commandBarButtonGraphOption";
            this.commandBarButtonGraphOption.ToolTipText = "Show Label";
            // 
            // commandBarStripElementGraphXScroll
            // 
            this.commandBarStripElementGraphXScroll.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarLabelGraphXScroll,
            this.commandBarHostItemMoveLeft,
            this.commandBarHostItemMoveRight});
            // 
            // commandBarLabelGraphXScroll
            // 
            this.commandBarLabelGraphXScroll.Name = "commandBarLabelGraphXScroll";
            this.commandBarLabelGraphXScroll.Text = "00:00";
            // 
            // commandBarHostItemMoveLeft
            // 
            this.commandBarHostItemMoveLeft.MinSize = new System.Drawing.Size(23, 35);
            this.commandBarHostItemMoveLeft.Name = "commandBarHostItemMoveLeft";
            // 
            // commandBarHostItemMoveRight
            // 
            this.commandBarHostItemMoveRight.MinSize = new System.Drawing.Size(23, 35);
            this.commandBarHostItemMoveRight.Name = "commandBarHostItemMoveRight";
            // 
            // commandBarStripElementPrint
            // 
            this.commandBarStripElementPrint.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarButtonPrint});
            // 
            // commandBarButtonPrint
            // 
            this.commandBarButtonPrint.DrawText = true;
            this.commandBarButtonPrint.Name = "commandBarButtonPrint";
            this.commandBarButtonPrint.Text = ResourceLib.print;
            this.commandBarButtonPrint.ToolTipText = ResourceLib.print;
            this.commandBarButtonPrint.Click += new System.EventHandler(this.commandBarButtonPrint_Click);
            // 
            // commandBarStripElementStatistics
            // 
            this.commandBarStripElementStatistics.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarButtonStatistics});
            // 
            // commandBarButtonStatistics
            // 
            this.commandBarButtonStatistics.DrawText = true;
            this.commandBarButtonStatistics.Name = "commandBarButtonStatistics";
            this.commandBarButtonStatistics.Text = ResourceLib.statistics;
            this.commandBarButtonStatistics.ToolTipText = ResourceLib.statistics;
            this.commandBarButtonStatistics.Click += new System.EventHandler(this.commandBarButtonStatistics_Click);
            // 
            // radDockRoot
            // 
            this.radDockRoot.Controls.Add(this.toolTabStripResultList);
            this.radDockRoot.Controls.Add(this.documentContainerResult);
            this.radDockRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radDockRoot.MainDocumentContainer = this.documentContainerResult;
            this.radDockRoot.Name = "radDockRoot";
            // 
            // toolTabStripResultList
            // 
            this.toolTabStripResultList.Controls.Add(this.toolWindowResultList);
            this.toolTabStripResultList.Name = "toolTabStripResultList";
            // 
            // toolWindowResultList
            // 
            this.toolWindowResultList.ControlBounds = new System.Drawing.Rectangle(1, 31, 260, 600);
            this.toolWindowResultList.Controls.Add(this.radPanelTree);
            this.toolWindowResultList.Name = "toolWindowResultList";
            this.toolWindowResultList.Text = "Result List";
            // 
            // radPanelTree
            // 
            this.radPanelTree.Controls.Add(this.radTreeViewResultList);
            this.radPanelTree.Controls.Add(this.radSeparatorResultList);
            this.radPanelTree.Controls.Add(this.radScrollablePanelSingleView);
            this.radPanelTree.Controls.Add(this.radPanelTreeControl);
            this.radPanelTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanelTree.Name = "radPanelTree";
            // 
            // radPanelTreeControl
            // 
            this.radPanelTreeControl.Controls.Add(this.radPanelSearch);
            this.radPanelTreeControl.Controls.Add(this.radDropDownListGroup);
            this.radPanelTreeControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.radPanelTreeControl.Name = "radPanelTreeControl";
            this.radPanelTreeControl.Size = new System.Drawing.Size(260, 24);
            this.radPanelTreeControl.SizeChanged += new System.EventHandler(this.radPanelTreeControl_SizeChanged);
            // 
            // radDropDownListGroup
            // 
            this.radDropDownListGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.radDropDownListGroup.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListGroup.Name = "radDropDownListGroup";
            // 
            // radPanelSearch
            // 
            this.radPanelSearch.Controls.Add(this.radTextBoxSearch);
            this.radPanelSearch.Controls.Add(this.radLabelSearch);
            this.radPanelSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanelSearch.Name = "radPanelSearch";
            // 
            // radLabelSearch
            // 
            this.radLabelSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.radLabelSearch.Image = global::Lansabex.Properties.Resources.search;
            this.radLabelSearch.Size = new System.Drawing.Size(24, 24);
            this.radLabelSearch.Name = "radLabelSearch";
            // 
            // radTextBoxSearch
            // 
            this.radTextBoxSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTextBoxSearch.Name = "radTextBoxSearch";
            // 
            // radTreeViewResultList
            // 
            this.radTreeViewResultList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeViewResultList.Name = "radTreeViewResultList";
            // 
            // radContextMenuTree
            // 
            this.radContextMenuTree.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemDelete});
            // 
            // radMenuItemDelete
            // 
            this.radMenuItemDelete.Name = "radMenuItemDelete";
            this.radMenuItemDelete.Text = ResourceLib.remove;
            // 
            // radSeparatorResultList
            // 
            this.radSeparatorResultList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radSeparatorResultList.Name = "radSeparatorResultList";
            this.radSeparatorResultList.Size = new System.Drawing.Size(260, 4);
            // 
            // radScrollablePanelSingleView
            // 
            this.radScrollablePanelSingleView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radScrollablePanelSingleView.Name = "radScrollablePanelSingleView";
            this.radScrollablePanelSingleView.Size = new System.Drawing.Size(260, 200);
            // 
            // documentContainerResult
            // 
            this.documentContainerResult.Controls.Add(this.documentTabStripResult);
            this.documentContainerResult.Name = "documentContainerResult";
            // 
            // documentTabStripResult
            // 
            this.documentTabStripResult.Controls.Add(this.documentWindowResult);
            this.documentTabStripResult.Name = "documentTabStripResult";
            // 
            // documentWindowResult
            // 
            this.documentWindowResult.Controls.Add(this.radDockResult);
            this.documentWindowResult.Name = "documentWindowResult";
            this.documentWindowResult.Text = "Result";
            // 
            // radDockResult
            // 
            this.radDockResult.Controls.Add(this.toolTabStripStage);
            this.radDockResult.Controls.Add(this.documentContainerResultPage);
            this.radDockResult.Controls.Add(this.toolTabStripCycle);
            this.radDockResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radDockResult.MainDocumentContainer = this.documentContainerResultPage;
            this.radDockResult.Name = "radDockResult";
            // 
            // toolTabStripStage
            // 
            this.toolTabStripStage.Controls.Add(this.toolWindowStage);
            this.toolTabStripStage.Name = "toolTabStripStage";
            // 
            // toolWindowStage
            // 
            this.toolWindowStage.ControlBounds = new System.Drawing.Rectangle(1, 31, 800, 600);
            this.toolWindowStage.Name = "toolWindowStage";
            this.toolWindowStage.Text = "Stage";
            this.toolWindowStage.Image = global::Lansabex.Properties.Resources.stage_panel;
            // 
            // documentContainerResultPage
            // 
            this.documentContainerResultPage.Controls.Add(this.documentTabStripResultPage);
            this.documentContainerResultPage.Name = "documentContainerResultPage";
            // 
            // documentTabStripResultPage
            // 
            this.documentTabStripResultPage.Controls.Add(this.toolWindowResultPage);
            this.documentTabStripResultPage.Name = "documentTabStripResultPage";
            // 
            // toolWindowResultPage
            // 
            this.toolWindowResultPage.Controls.Add(this.radScrollablePanelResultPage);
            this.toolWindowResultPage.Name = "toolWindowResultPage";
            this.toolWindowResultPage.Text = "Summary";
            // 
            // radScrollablePanelResultPage
            // 
            this.radScrollablePanelResultPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radScrollablePanelResultPage.Name = "radScrollablePanelResultPage";
            this.radScrollablePanelResultPage.PanelContainer.Controls.Add(this.picResult);
            // 
            // picResult
            // 
            this.picResult.Name = "picResult";
            this.picResult.Size = new System.Drawing.Size(0, 0);
            // 
            // toolTabStripCycle
            // 
            this.toolTabStripCycle.Controls.Add(this.toolWindowCycle);
            this.toolTabStripCycle.Controls.Add(this.toolWindowChart);
            this.toolTabStripCycle.Controls.Add(this.toolWindowHistory);
            this.toolTabStripCycle.Name = "toolTabStripCycle";
            // 
            // toolWindowCycle
            // 
            this.toolWindowCycle.ControlBounds = new System.Drawing.Rectangle(1, 31, 300, 600);
            this.toolWindowCycle.Controls.Add(this.radGridViewCycle);
            this.toolWindowCycle.Name = "toolWindowCycle";
            this.toolWindowCycle.Text = "Cycle";
            // 
            // radGridViewCycle
            // 
            this.radGridViewCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridViewCycle.Name = "radGridViewCycle";
            // 
            // toolWindowChart
            // 
            this.toolWindowChart.Controls.Add(this.userChartAccuracy);
            this.toolWindowChart.Name = "toolWindowChart";
            this.toolWindowChart.Text = "Analysis of Accuracy";
            this.toolWindowChart.Image = global::Lansabex.Properties.Resources.analysis;
            // 
            // userChartAccuracy
            // 
            this.userChartAccuracy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userChartAccuracy.Name = "userChartAccuracy";
            // 
            // toolWindowHistory
            // 
            this.toolWindowHistory.Controls.Add(this.radListViewHistory);
            this.toolWindowHistory.Name = "toolWindowHistory";
            this.toolWindowHistory.Text = "History";
            this.toolWindowHistory.Image = global::Lansabex.Properties.Resources.history_panel;
            // 
            // radListViewHistory
            // 
            this.radListViewHistory.AllowColumnResize = false;
            this.radListViewHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radListViewHistory.Name = "radListViewHistory";
            this.radListViewHistory.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            // 
            // printDocumentResult
            // 
            this.printDocumentResult.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentResult_PrintPage);
            // 
            // printPreviewDialogResult
            // 
            this.printPreviewDialogResult.Name = "printPreviewDialogResult";
            // 
            // backgroundWorkerResult
            // 
            this.backgroundWorkerResult.WorkerReportsProgress = true;
            this.backgroundWorkerResult.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerResult_DoWork);
            this.backgroundWorkerResult.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerResult_ProgressChanged);
            this.backgroundWorkerResult.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerResult_RunWorkerCompleted);
            // 
            // RadFormPreviousResult
            // 
            this.ClientSize = new System.Drawing.Size(1500, 900);
            this.Controls.Add(this.radDockRoot);
            this.Controls.Add(this.radCommandBarMain);
            this.Controls.Add(this.radMenuMain);
            this.Controls.Add(this.radStatusStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "RadFormPreviousResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RadFormPreviousResult_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadFormPreviousResult_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
