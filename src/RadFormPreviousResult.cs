/*
 * Browses result files stored under a root folder, shows one of them in detail, and prints or
 * summarises several of them. At startup the form reads saved settings, restores two dock layouts
 * and builds a tree of group folders, user folders and result files. Checking a file node adds a
 * button for it. Pressing a button deserializes that file into a Result and wraps it in a
 * StagePanel, which feeds the graph, accuracy chart, history list, cycle grid and summary picture.
 * Only one StagePanel exists at a time, found through currentStageName, and the zoom, scroll and
 * graph toggles on the command bar act on it. Printing and statistics reopen every checked file by
 * its tree path, and closing the form saves both dock layouts for the next start.
 */
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Localization;
using System.Runtime.Serialization;
using System.Drawing.Printing;

namespace Lansabex
{
    public partial class RadFormPreviousResult : RadForm
    {
        /// <summary>
        /// True only while the group drop-down rebuilds the tree; radTextBoxSearch_TextChanged does
        /// nothing while it is set.
        /// </summary>
        private bool searched = false;
        /// <summary>
        /// Node whose check state is changing: NodeCheckedChanging stores it and NodeCheckedChanged
        /// reads it to choose between AddTab and DeleteTab.
        /// </summary>
        private RadTreeNode toggledNode = null;
        /// <summary>
        /// Built in code by InitScrolling and hosted in the command bar; the hover and click
        /// handlers tell the two buttons apart by their Name strings.
        /// </summary>
        private RadRepeatButtonElement radRepeatButtonMoveLeft;
        private RadRepeatButtonElement radRepeatButtonMoveRight;
        /// <summary>
        /// History filters on the hidden Id column, created in InitHistory: filterAuto keeps rows
        /// whose Id contains 0, filterManual keeps rows whose Id contains 1.
        /// </summary>
        private FilterDescriptor filterAuto;
        private FilterDescriptor filterManual;

        /// <summary>
        /// Print paging state: currentPage indexes the checked tree node of the next page to draw,
        /// and maxPage is the number of checked nodes when printing started.
        /// </summary>
        private int currentPage;
        private int maxPage;

        /// <summary>
        /// Results read by the statistics worker: filled on the worker thread, handed to the
        /// statistics form, then emptied.
        /// </summary>
        private List<Result> resultList;

        // Dock Path
        private string dockPathRoot = string.Empty;
        /// <summary>
        /// Files the dock layouts are loaded from at start and saved to on closing; both paths are
        /// set in InitDocking.
        /// </summary>
        private string dockPathResult = string.Empty;

        /// <summary>
        /// Name of the StagePanel now in toolWindowStage, which equals the file path of the shown
        /// result; every handler that acts on the current graph finds the panel through
        /// CurrentStage with this name.
        /// </summary>
        private string currentStageName = string.Empty;

        /// <summary>
        /// Turns a Result into the cycle rows that UpdateResult hands to UpdateCycle.
        /// </summary>
        private PracticeCycle practiceCycle = new PracticeCycle();

        /// <summary>
        /// Holds designer-created components; the Dispose override releases them.
        /// </summary>
        private IContainer components;
        private RadStatusStrip radStatusStripMain;
        private RadTreeView radTreeViewResultList;
        private RadPanel radPanelTree;
        private RadPanel radPanelTreeControl;
        private RadDropDownList radDropDownListGroup;
        private RadContextMenu radContextMenuTree;
        private RadMenuItem radMenuItemDelete;
        /// <summary>
        /// History of the shown result; its hidden Id column is what the auto and manual filters
        /// test.
        /// </summary>
        private RadListView radListViewHistory;
        private RadDock radDockRoot;
        private ToolWindow toolWindowResultList;
        private ImageList imageListTree;
        private UserChart userChartAccuracy;
        /// <summary>
        /// Scrolls the summary picture picResult; Init attaches its wheel and size handlers.
        /// </summary>
        private RadScrollablePanel radScrollablePanelResultPage;
        private PrintPreviewDialog printPreviewDialogResult;
        private PrintDocument printDocumentResult;
        private PictureBox picResult;
        private RadPanel radPanelSearch;
        private RadLabel radLabelSearch;
        private RadTextBox radTextBoxSearch;
        private RadSeparator radSeparatorResultList;
        private RadDock radDockResult;
        private ToolWindow toolWindowHistory;
        private ToolWindow toolWindowChart;
        private ToolWindow toolWindowResultPage;
        private DocumentContainer documentContainerResult;
        private DocumentTabStrip documentTabStripResult;
        private DocumentWindow documentWindowResult;
        private DocumentContainer documentContainerResultPage;
        private DocumentTabStrip documentTabStripResultPage;
        private ToolTabStrip toolTabStripStage;
        /// <summary>
        /// Holds one button per checked result file; AddTab adds them and DeleteTab removes them.
        /// </summary>
        private RadScrollablePanel radScrollablePanelSingleView;
        private BackgroundWorker backgroundWorkerResult;
        private RadProgressBarElement radProgressBarElementMain;
        private ToolTabStrip toolTabStripResultList;
        private RadCommandBar radCommandBarMain;
        private CommandBarRowElement commandBarRowElementMain;
        private CommandBarStripElement commandBarStripElementGraphSetting;
        private CommandBarToggleButton commandBarToggleButtonGraphCompression;
        private CommandBarToggleButton commandBarToggleButtonGraphHistory;
        private CommandBarToggleButton commandBarToggleButtonGraphRespiration;
        private CommandBarButton commandBarButtonGraphOption;
        private CommandBarStripElement commandBarStripElementGraphXScale;
        private CommandBarButton commandBarButtonGraphZoomOut;
        private CommandBarLabel commandBarLabelGraphXScale;
        private CommandBarButton commandBarButtonGraphZoomIn;
        private CommandBarStripElement commandBarStripElementGraphXScroll;
        private CommandBarHostItem commandBarHostItemMoveLeft;
        private CommandBarLabel commandBarLabelGraphXScroll;
        private CommandBarHostItem commandBarHostItemMoveRight;
        private CommandBarStripElement commandBarStripElementPrint;
        private CommandBarButton commandBarButtonPrint;
        private CommandBarStripElement commandBarStripElementStatistics;
        private CommandBarButton commandBarButtonStatistics;
        private ToolWindow toolWindowStage;
        private CommandBarSeparator commandBarSeparator2;
        private RadMenuItem radMenuItemView;
        private RadMenuItem radMenuItemWindow;
        private RadMenu radMenuMain;
        private RadMenuItem radMenuItemHistoryFilter;
        private RadMenuItem radMenuItemRestore;
        private RadMenuSeparatorItem radMenuSeparatorItem1;
        private RadMenuItem radMenuItemViewStage;
        private RadMenuItem radMenuItemViewChart;
        private RadMenuItem radMenuItemViewHistory;
        private RadMenuItem radMenuItemViewResultPage;
        private ToolTabStrip toolTabStripCycle;
        private ToolWindow toolWindowCycle;
        /// <summary>
        /// Cycle table whose columns InitCycle creates and whose rows UpdateCycle fills.
        /// </summary>
        private RadGridView radGridViewCycle;
        private RadMenuItem radMenuItemViewCycle;

        /// <summary>
        /// Order matters here. LoadProperty must run before InitTreeView, because SelectGroup reads
        /// StaticList.ROOT. It must also run before InitGraph and InitHistory, so the toggle states
        /// it sets do not pass through the toggle handlers and the history filters see the saved
        /// flags. InitFont runs last so it reaches the dock windows and drop-down items created by
        /// the earlier steps.
        /// </summary>
        public RadFormPreviousResult()
        {
            InitializeComponent();

            Init();
            InitColumn();
            LoadProperty();

            InitDocking();
            InitWindow();

            InitTreeView();
            InitScale();
            InitScrolling();

            InitGraph();
            InitHistory();
            InitCycle();
            InitChart();

            InitFont();
        }

        private void Init()
        {
            Text = ResourceLib.previousResult;

            // Entering the picture moves focus to its scrolling panel, so wheel input reaches
            // radScrollablePanelResultPage_MouseWheel.
            picResult.MouseEnter += new EventHandler(picResult_MouseEnter);

            radScrollablePanelResultPage.MouseWheel += new MouseEventHandler(radScrollablePanelResultPage_MouseWheel);
            // Keeps the summary picture centred and the page at its top whenever the panel is
            // resized.
            radScrollablePanelResultPage.SizeChanged += new EventHandler(radScrollablePanelResultPage_SizeChanged);
        }

        private void InitColumn()
        {
            // The images are added in this order so their indexes match those passed to Nodes.Add:
            // 0 for the root, 1 for a group folder and 2 for a user folder. Result file nodes are
            // added without an index.
            imageListTree.Images.Clear();
            imageListTree.Images.Add(Properties.Resources.tree_root);
            imageListTree.Images.Add(Properties.Resources.tree_group);
            imageListTree.Images.Add(Properties.Resources.tree_user);
            radTreeViewResultList.ImageList = imageListTree;

            // The names Time, Item and Id are the keys later used to size, hide and filter these
            // columns; the second argument is the localized header.
            ListViewDetailColumn column01 = new ListViewDetailColumn("Time", ResourceLib.time);
            ListViewDetailColumn column02 = new ListViewDetailColumn("Item", ResourceLib.item);
            ListViewDetailColumn column03 = new ListViewDetailColumn("Id", ResourceLib.id);
            radListViewHistory.Columns.AddRange(new ListViewDetailColumn[] {
                column01,
                column02,
                column03
            });

            // The handler cancels every opening, so the command bar's customize menu never
            // appears.
            radCommandBarMain.CustomizeContextMenu.DropDownOpening += new CancelEventHandler(CustomizeContextMenu_DropDownOpening);

            // Each of the three strips is given a desired x of 10000, larger than the form, which
            // asks the command bar to place it as far along its row as space allows.
            commandBarStripElementGraphSetting.DesiredLocation = new PointF(10000, 0);
            commandBarStripElementGraphXScale.DesiredLocation = new PointF(10000, 0);
            commandBarStripElementGraphXScroll.DesiredLocation = new PointF(10000, 0);
        }

        /// <summary>
        /// Cancelling here stops the command bar's customize menu from showing, so strips cannot be
        /// rearranged or hidden through it.
        /// </summary>
        private void CustomizeContextMenu_DropDownOpening(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Copies saved user settings into the graph toggle buttons and into static StaticList
        /// fields. This form itself reads only WIDTH_STATUS, the two filter flags and ROOT; the
        /// other options are only stored here.
        /// </summary>
        private void LoadProperty()
        {
            // Each graph toggle starts in its saved state. InitGraph has not yet attached
            // handlers, so these assignments neither trigger the last-graph guard nor change the
            // layout.
            commandBarToggleButtonGraphCompression.ToggleState = Properties.Settings.Default.compression_view == true ? ToggleState.On : ToggleState.Off;
            commandBarToggleButtonGraphHistory.ToggleState = Properties.Settings.Default.history_view == true ? ToggleState.On : ToggleState.Off;
            commandBarToggleButtonGraphRespiration.ToggleState = Properties.Settings.Default.respiration_view == true ? ToggleState.On : ToggleState.Off;

            StaticList.OPTION_MAX_DEPTH = Properties.Settings.Default.chk_depth;
            StaticList.OPTION_MAX_POSITION = Properties.Settings.Default.chk_position;
            StaticList.OPTION_COMP_VELOCITY = Properties.Settings.Default.chk_compVelocity;
            StaticList.OPTION_HANDS_OFF_TIME = Properties.Settings.Default.chk_handsOffTime;
            StaticList.OPTION_MAX_VOLUME = Properties.Settings.Default.chk_volume;
            StaticList.OPTION_RESP_TIME = Properties.Settings.Default.chk_respTime;
            StaticList.OPTION_RESP_VELOCITY = Properties.Settings.Default.chk_respVelocity;

            StaticList.OPTION_LEGEND_RANGE = Properties.Settings.Default.chk_range;
            StaticList.OPTION_LEGEND_VALUE = Properties.Settings.Default.chk_value;

            // Turning off chk_table or chk_status collapses the matching width to 0. Otherwise
            // WIDTH_GAP takes StaticList.GAP and WIDTH_STATUS takes 360, which CreateStage passes
            // to ChangeWidth.
            StaticList.WIDTH_GAP = (Properties.Settings.Default.chk_table == true ? StaticList.GAP : 0);
            StaticList.WIDTH_STATUS = (Properties.Settings.Default.chk_status == true ? 360 : 0);

            // These two flags decide in Filtering which history filter descriptors are added.
            StaticList.OPTION_FILTER_AUTO = Properties.Settings.Default.chk_auto;
            StaticList.OPTION_FILTER_MANUAL = Properties.Settings.Default.chk_manual;

            // ROOT is the folder the result tree is built from. SelectGroup and CreateTree both
            // read it, and it becomes the root node's text, so it starts every node's FullPath.
            StaticList.ROOT = Properties.Settings.Default.root;
        }

        private void InitDocking()
        {
            // Turns off the document context menu in both docks.
            radDockRoot.GetService<ContextMenuService>().AllowDocumentContextMenu = false;
            radDockResult.GetService<ContextMenuService>().AllowDocumentContextMenu = false;

            // The result list window accepts only the docked and floating states.
            toolWindowResultList.AllowedDockState = AllowedDockState.Docked | AllowedDockState.Floating;

            // RootDock Layout
            dockPathRoot = String.Format("{0}\\{1}_{2}", Application.StartupPath, this.Name, "dockPathRoot.xml");
            // Layout files sit next to the executable and carry the form's Name, for example
            // RadFormPreviousResult_dockPathRoot.xml. If the file is missing, the designer layout
            // stays.
            if (System.IO.File.Exists(dockPathRoot))
            {
                radDockRoot.LoadFromXml(dockPathRoot);
                // Processes pending window messages so the loaded root layout is applied before
                // the result dock is configured.
                Application.DoEvents();
            }

            // ResultDock Layout
            dockPathResult = String.Format("{0}\\{1}_{2}", Application.StartupPath, this.Name, "dockPathResult.xml");
            if (System.IO.File.Exists(dockPathResult))
            {
                radDockResult.LoadFromXml(dockPathResult);
            }
            else
            {
                // When no result layout file exists, the history window starts hidden. View >
                // History or Alt+4 brings it back through ChangeLayout, which turns Hidden into
                // Floating.
                toolWindowHistory.DockState = DockState.Hidden;
            }

            Application.DoEvents();

            // The titles are assigned after any layout load, so each window ends up with its
            // ResourceLib text whatever the load set.
            toolWindowResultList.Text = ResourceLib.resultList;
            documentWindowResult.Text = ResourceLib.result;
            toolWindowResultPage.Text = ResourceLib.summaryResult;
            toolWindowStage.Text = ResourceLib.stage;
            toolWindowChart.Text = ResourceLib.analysisOfAccuracy;
            toolWindowHistory.Text = ResourceLib.history;
            toolWindowCycle.Text = ResourceLib.cycle;
        }

        private void InitWindow()
        {
            // Alt+1 to Alt+5 open the result page, stage, chart, history and cycle windows; each
            // item's tooltip shows its shortcut's display text.
            radMenuItemViewResultPage.Shortcuts.Add(new RadShortcut(Keys.Alt, Keys.D1));
            radMenuItemViewResultPage.ToolTipText = radMenuItemViewResultPage.Shortcuts.GetDisplayText();
            radMenuItemViewStage.Shortcuts.Add(new RadShortcut(Keys.Alt, Keys.D2));
            radMenuItemViewStage.ToolTipText = radMenuItemViewStage.Shortcuts.GetDisplayText();
            radMenuItemViewChart.Shortcuts.Add(new RadShortcut(Keys.Alt, Keys.D3));
            radMenuItemViewChart.ToolTipText = radMenuItemViewChart.Shortcuts.GetDisplayText();
            radMenuItemViewHistory.Shortcuts.Add(new RadShortcut(Keys.Alt, Keys.D4));
            radMenuItemViewHistory.ToolTipText = radMenuItemViewHistory.Shortcuts.GetDisplayText();
            radMenuItemViewCycle.Shortcuts.Add(new RadShortcut(Keys.Alt, Keys.D5));
            radMenuItemViewCycle.ToolTipText = radMenuItemViewCycle.Shortcuts.GetDisplayText();

            radMenuItemViewResultPage.Click += new EventHandler(RadMenuItemViewResultPage_Click);
            radMenuItemViewStage.Click += new EventHandler(RadMenuItemViewStage_Click);
            radMenuItemViewChart.Click += new EventHandler(RadMenuItemViewChart_Click);
            radMenuItemViewHistory.Click += new EventHandler(RadMenuItemViewHistory_Click);
            radMenuItemViewCycle.Click += new EventHandler(RadMenuItemViewCycle_Click);

            // Restore reloads the default layouts kept in the DockingLayout folder.
            radMenuItemRestore.Click += new EventHandler(RadMenuItemRestore_Click);
        }

        /// <summary>
        /// Brings a tool window of the given dock into view. A tabbed-document or auto-hidden
        /// window becomes docked, a hidden one floats, and a docked or floating one keeps its
        /// state; the window is then made active. Any exception from the dock goes to
        /// ErrorTrapper.ReportError instead of leaving the handler.
        /// </summary>
        private void ChangeLayout(RadDock dock, ToolWindow window)
        {
            try
            {
                if (window.DockState == DockState.TabbedDocument || window.DockState == DockState.AutoHide)
                {
                    window.DockState = DockState.Docked;
                }
                else if (window.DockState == DockState.Hidden)
                {
                    window.DockState = DockState.Floating;
                }

                dock.ActiveWindow = window;
            }
            catch (Exception er)
            {
                ErrorTrapper.ReportError(er);
            }
        }

        private void RadMenuItemViewResultPage_Click(object sender, EventArgs e)
        {
            // All five View handlers route to ChangeLayout with radDockResult, because these
            // windows live in that dock and not in radDockRoot.
            ChangeLayout(radDockResult, toolWindowResultPage);

            radDockResult.ActiveWindow = toolWindowResultPage;
        }

        private void RadMenuItemViewStage_Click(object sender, EventArgs e)
        {
            ChangeLayout(radDockResult, toolWindowStage);
        }

        private void RadMenuItemViewChart_Click(object sender, EventArgs e)
        {
            ChangeLayout(radDockResult, toolWindowChart);

            radDockResult.ActiveWindow = toolWindowChart;
        }

        private void RadMenuItemViewHistory_Click(object sender, EventArgs e)
        {
            ChangeLayout(radDockResult, toolWindowHistory);

            radDockResult.ActiveWindow = toolWindowHistory;
        }

        private void RadMenuItemViewCycle_Click(object sender, EventArgs e)
        {
            ChangeLayout(radDockResult, toolWindowCycle);

            radDockResult.ActiveWindow = toolWindowCycle;
        }

        private void RadMenuItemRestore_Click(object sender, EventArgs e)
        {
            // The defaults come from a DockingLayout subfolder with fixed file names, separate
            // from the files InitDocking and FormClosing use. A missing default file leaves that
            // dock as it is. Because FormClosing saves the live layout, the restored arrangement
            // is what gets saved at the next close.
            string dockPath = string.Format("{0}\\DockingLayout\\{1}", Application.StartupPath, "RadFormPreviousResult_dockPathRoot.xml");
            if (System.IO.File.Exists(dockPath))
            {
                radDockRoot.LoadFromXml(dockPath);
                // Returns focus to the form and processes pending messages before the next dock is
                // loaded.
                this.Focus();
                Application.DoEvents();
            }

            dockPath = string.Format("{0}\\DockingLayout\\{1}", Application.StartupPath, "RadFormPreviousResult_dockPathResult.xml");
            if (System.IO.File.Exists(dockPath))
            {
                radDockResult.LoadFromXml(dockPath);
                this.Focus();
                Application.DoEvents();
            }

            // The ResourceLib titles are applied again after the loads, as in InitDocking.
            toolWindowResultList.Text = ResourceLib.resultList;
            documentWindowResult.Text = ResourceLib.result;
            toolWindowResultPage.Text = ResourceLib.summaryResult;
            toolWindowStage.Text = ResourceLib.stage;
            toolWindowChart.Text = ResourceLib.analysisOfAccuracy;
            toolWindowHistory.Text = ResourceLib.history;
            toolWindowCycle.Text = ResourceLib.cycle;
        }

        /// <summary>
        /// Applies StaticList.FONT_DEFAULT_SMALL through explicit walks instead of recursion. It
        /// covers the form's controls and their direct children, the View and Window menu items,
        /// every dock window of both docks with its parent and contents, the two tree panels and
        /// the group drop-down items. Any control nested deeper than these walks keeps its own
        /// font.
        /// </summary>
        private void InitFont()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                if (this.Controls[i].HasChildren)
                {
                    for (int j = 0; j < this.Controls[i].Controls.Count; j++)
                    {
                        this.Controls[i].Controls[j].Font = StaticList.FONT_DEFAULT_SMALL;
                    }
                }
            }

            // Menu
            for (int i = 0; i < radMenuItemView.Items.Count; i++)
            {
                // Menu items are not part of the Controls collection, so each menu's items are set
                // separately.
                radMenuItemView.Items[i].Font = StaticList.FONT_DEFAULT_SMALL;
            }

            for (int i = 0; i < radMenuItemWindow.Items.Count; i++)
            {
                radMenuItemWindow.Items[i].Font = StaticList.FONT_DEFAULT_SMALL;
            }

            // Docking
            foreach (DockWindow item in radDockRoot.DockWindows)
            {
                // Reaches the strip or container that holds each dock window as well as the window
                // itself.
                if (item.Parent != null)
                {
                    item.Parent.Font = StaticList.FONT_DEFAULT_SMALL;
                }

                // Only windows docked at this point get their tab strip item font set; the others
                // keep their tab font.
                if (item.DockState == DockState.Docked)
                {
                    item.TabStripItem.Font = StaticList.FONT_DEFAULT_SMALL;
                }

                for (int i = 0; i < item.Controls.Count; i++)
                {
                    item.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }
            }

            foreach (DockWindow item in radDockResult.DockWindows)
            {
                if (item.Parent != null)
                {
                    item.Parent.Font = StaticList.FONT_DEFAULT_SMALL;
                }

                if (item.DockState == DockState.Docked)
                {
                    item.TabStripItem.Font = StaticList.FONT_DEFAULT_SMALL;
                }

                for (int i = 0; i < item.Controls.Count; i++)
                {
                    item.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }
            }

            for (int i = 0; i < radPanelTree.Controls.Count; i++)
            {
                radPanelTree.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
            }

            for (int i = 0; i < radPanelTreeControl.Controls.Count; i++)
            {
                radPanelTreeControl.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
            }

            for (int i = 0; i < radDropDownListGroup.Items.Count; i++)
            {
                radDropDownListGroup.Items[i].Font = StaticList.FONT_DEFAULT_SMALL;
            }
        }

        private void InitTreeView()
        {
            // The tree is read-only to the user: no editing, adding, removing or default context
            // menu. The delete item in radContextMenuTree is the only way to remove a node.
            radTreeViewResultList.AllowEdit = false;
            radTreeViewResultList.AllowAdd = false;
            radTreeViewResultList.AllowRemove = false;
            radTreeViewResultList.AllowDefaultContextMenu = false;

            radTreeViewResultList.TreeViewElement.AllowAlternatingRowColor = false;
            radTreeViewResultList.MultiSelect = false;
            radTreeViewResultList.TreeViewElement.AutoSizeItems = true;
            radTreeViewResultList.LineStyle = TreeLineStyle.Solid;
            radTreeViewResultList.ShowLines = false;

            // Check changes pass through NodeCheckedChanging, which admits only level-3 result
            // nodes, and then NodeCheckedChanged.
            radTreeViewResultList.NodeCheckedChanging += new RadTreeView.RadTreeViewCancelEventHandler(radTreeViewResultList_NodeCheckedChanging);
            radTreeViewResultList.NodeCheckedChanged += new TreeNodeCheckedEventHandler(radTreeViewResultList_NodeCheckedChanged);

            radMenuItemDelete.Click += new EventHandler(radMenuItemDelete_Click);

            radPanelTree.SizeChanged += new EventHandler(RadPanelTree_SizeChanged);
            // This handler is attached before SelectGroup, so the selection SelectGroup makes
            // already builds the tree during construction.
            radDropDownListGroup.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(radDropDownListGroup_SelectedIndexChanged);

            SelectGroup();
            (radLabelSearch.GetChildAt(0).GetChildAt(0) as FillPrimitive).BackColor = radTextBoxSearch.BackColor;
            // Typing in the search box filters the tree through radTextBoxSearch_TextChanged.
            radTextBoxSearch.TextChanged += new EventHandler(radTextBoxSearch_TextChanged);
        }

        private void RadPanelTree_SizeChanged(object sender, EventArgs e)
        {
            // Gives the button list half of the tree panel height left after the control strip and
            // separator. For example, a 600-pixel panel with a 40-pixel strip and a 4-pixel
            // separator gives (600 - 40 - 4) / 2 = 278.
            radScrollablePanelSingleView.Height = (radPanelTree.Height - radPanelTreeControl.Height - radSeparatorResultList.Height) / 2;
        }

        private void radDropDownListGroup_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The panel is disabled and a wait cursor shown while CreateTree rebuilds, and both
            // are restored afterwards.
            this.Cursor = Cursors.WaitCursor;
            radPanelTree.Enabled = false;

            // The search box is cleared before searched is set; searched is then true only for the
            // duration of CreateTree.
            radTextBoxSearch.Text = string.Empty;

            searched = true;

            CreateTree();

            this.Cursor = Cursors.Arrow;
            radPanelTree.Enabled = true;

            searched = false;

            // Repaints the button list, which the rebuild may have emptied.
            radScrollablePanelSingleView.PanelContainer.Invalidate();
        }

        private void SelectGroup()
        {
            // Adds the root node with text StaticList.ROOT and image 0; CreateTree expects it at
            // Nodes[0].
            radTreeViewResultList.Nodes.Add(StaticList.ROOT, 0);
            DirectoryInfo dir = new DirectoryInfo(StaticList.ROOT);
            // The drop-down is filled only when the root folder exists and has at least one
            // subfolder. It gets a view-all entry followed by each subfolder name; otherwise it
            // stays empty and no tree below the root is built. Selecting index 0 picks view-all
            // and reaches CreateTree through the selection handler.
            if (dir.Exists && dir.GetDirectories().Length > 0)
            {
                radDropDownListGroup.Items.Add(ResourceLib.viewAll);
                for (int i = 0; i < dir.GetDirectories().Length; i++)
                {
                    radDropDownListGroup.Items.Add(dir.GetDirectories()[i].Name);
                }
                radDropDownListGroup.SelectedIndex = 0;
            }
        }

        private void radTextBoxSearch_TextChanged(object sender, EventArgs e)
        {
            // Walks the four tree levels down to the result-file nodes. As soon as one file node's
            // text contains the search text, it sets the tree's Filter to that text; the
            // comparison is case-sensitive, as string.Contains is. If no file node matches, Filter
            // keeps its previous value. Nothing happens while searched is set.
            if (!searched)
            {
                for (int i = 0; i < radTreeViewResultList.Nodes.Count; i++)
                {
                    for (int j = 0; j < radTreeViewResultList.Nodes[i].Nodes.Count; j++)
                    {
                        for (int k = 0; k < radTreeViewResultList.Nodes[i].Nodes[j].Nodes.Count; k++)
                        {
                            for (int l = 0; l < radTreeViewResultList.Nodes[i].Nodes[j].Nodes[k].Nodes.Count; l++)
                            {
                                if (radTreeViewResultList.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Text.Contains(radTextBoxSearch.Text))
                                {
                                    radTreeViewResultList.Filter = radTextBoxSearch.Text;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void CreateTree()
        {
            RadTreeNode root = radTreeViewResultList.Nodes[0];
            DirectoryInfo dir = new DirectoryInfo(StaticList.ROOT);

            if (dir.Exists)
            {
                // The view reset runs once per checked node, so it is skipped when nothing is
                // checked. It empties the button list, stage, chart, picture, history and cycle
                // rows before the nodes behind them are removed.
                for (int i = 0; i < radTreeViewResultList.CheckedNodes.Count; i++)
                {
                    ClearMemory();

                    radScrollablePanelSingleView.PanelContainer.Controls.Clear();
                    toolWindowStage.Controls.Clear();
                    userChartAccuracy.Update(null);
                    picResult.Size = new Size(0, 0);
                    if (picResult.Image != null)
                    {
                        picResult.Image = null;
                    }
                    radListViewHistory.Items.Clear();
                    radGridViewCycle.Rows.Clear();

                    Application.DoEvents();
                }

                // Runs at most once: the first Clear empties root.Nodes, so the loop condition
                // then fails. With no children it does not run at all.
                for (int j = 0; j < root.Nodes.Count; j++)
                {
                    root.Nodes.Clear();

                    Application.DoEvents();
                }

                // With view-all, groups are added in folder order, so root.Nodes[i] is the node
                // just added for folder i. Otherwise only the folder whose name equals the
                // selected text is added, and it becomes root.Nodes[0].
                if (radDropDownListGroup.SelectedItem.Text.Equals(ResourceLib.viewAll))
                {
                    for (int i = 0; i < dir.GetDirectories().Length; i++)
                    {
                        root.Nodes.Add(dir.GetDirectories()[i].Name, 1);

                        for (int j = 0; j < dir.GetDirectories()[i].GetDirectories().Length; j++)
                        {
                            // User folder nodes get image index 2 and hold one child per file in
                            // that folder.
                            RadTreeNode node = root.Nodes[i].Nodes.Add(dir.GetDirectories()[i].GetDirectories()[j].Name, 2);

                            for (int k = 0; k < dir.GetDirectories()[i].GetDirectories()[j].GetFiles().Length; k++)
                            {
                                // Result nodes carry a checkbox and take their FullPath as Name.
                                // FullPath joins the node texts from the root down with the tree's
                                // path separator; AddTab stores this string, and OpenFile and
                                // Delete treat it as the file location.
                                node.Nodes.Add(string.Format("{0}", dir.GetDirectories()[i].GetDirectories()[j].GetFiles()[k].Name)).CheckType = CheckType.CheckBox;
                                node.Nodes[k].Name = node.Nodes[k].FullPath;

                                // DoEvents between nodes processes pending window messages while
                                // the folders are scanned.
                                Application.DoEvents();
                            }

                            Application.DoEvents();
                        }

                        Application.DoEvents();
                    }
                }
                else
                {
                    for (int i = 0; i < dir.GetDirectories().Length; i++)
                    {
                        if (dir.GetDirectories()[i].Name.Equals(radDropDownListGroup.SelectedItem.Text))
                        {
                            root.Nodes.Add(dir.GetDirectories()[i].Name, 1);

                            for (int j = 0; j < dir.GetDirectories()[i].GetDirectories().Length; j++)
                            {
                                RadTreeNode node = root.Nodes[0].Nodes.Add(dir.GetDirectories()[i].GetDirectories()[j].Name, 2);

                                for (int k = 0; k < dir.GetDirectories()[i].GetDirectories()[j].GetFiles().Length; k++)
                                {
                                    node.Nodes.Add(string.Format("{0}", dir.GetDirectories()[i].GetDirectories()[j].GetFiles()[k].Name)).CheckType = CheckType.CheckBox;
                                    node.Nodes[k].Name = node.Nodes[k].FullPath;

                                    Application.DoEvents();
                                }

                                Application.DoEvents();
                            }
                        }

                        Application.DoEvents();
                    }
                }
            }

            // Only third-level nodes, the result files, get the delete context menu; group and
            // user nodes get none.
            for (int index0 = 0; index0 < root.Nodes.Count; index0++)
            {
                for (int index1 = 0; index1 < root.Nodes[index0].Nodes.Count; index1++)
                {
                    for (int index2 = 0; index2 < root.Nodes[index0].Nodes[index1].Nodes.Count; index2++)
                    {
                        root.Nodes[index0].Nodes[index1].Nodes[index2].ContextMenu = radContextMenuTree;
                    }
                }
            }

            // Expands every level so all result nodes are visible after a rebuild.
            radTreeViewResultList.ExpandAll();
        }

        private void radTreeViewResultList_NodeCheckedChanging(object sender, RadTreeViewCancelEventArgs e)
        {
            // Cancels the change for any node whose Level is not 3, so only result-file nodes can
            // be checked: the root is level 0, groups 1 and users 2. toggledNode is stored even
            // when the change is cancelled.
            toggledNode = null;

            if (e.Node.Level != 3)
            {
                e.Cancel = true;
            }

            toggledNode = e.Node;
        }

        private void radTreeViewResultList_NodeCheckedChanged(object sender, TreeNodeCheckedEventArgs e)
        {
            // A checked node gets a button, which is opened at once; an unchecked one loses its
            // button. ChangeTab then renumbers the tab order, and the list scrolls back to its
            // start.
            if (toggledNode.Checked)
            {
                AddTab(toggledNode);
            }
            else
            {
                DeleteTab(toggledNode);
            }

            ChangeTab();

            radScrollablePanelSingleView.VerticalScrollbar.PerformFirst();
        }

        // Insert a tab into the panel.
        private void AddTab(RadTreeNode node)
        {
            // Creates the button for a result file. Name is the node's FullPath, so DeleteTab and
            // btnClick can find the file; Text is the parent user folder. Tag and
            // ButtonElement.Tag hold the file name for the tooltip handler, which receives the
            // element and not the button. Each button is 36 pixels high and docked to the top of
            // the list, and is opened through btnClick as soon as it is added.
            try
            {
                RadButton view = new RadButton();
                view.Name = node.FullPath;
                view.Text = node.Parent.Text;
                view.Tag = node.Text;
                view.ButtonElement.Tag = node.Text;

                view.Dock = DockStyle.Top;
                view.Size = new System.Drawing.Size(view.Width, 36);
                view.Font = StaticList.FONT_DEFAULT_SMALL;
                view.ButtonElement.TextElement.AutoEllipsis = true;

                view.Image = Lansabex.Properties.Resources.result_list;
                view.ImageAlignment = ContentAlignment.MiddleLeft;
                view.TextImageRelation = TextImageRelation.ImageBeforeText;
                view.TextAlignment = ContentAlignment.MiddleCenter;

                view.Click += new EventHandler(radButtonSingle_Click);
                view.ToolTipTextNeeded += new ToolTipTextNeededEventHandler(radButtonSingle_ToolTipTextNeeded);

                radScrollablePanelSingleView.PanelContainer.Controls.Add(view);

                btnClick(view);

                // The Time and Item columns split the history list width equally; the hidden Id
                // column gets none.
                radListViewHistory.Columns["Time"].Width = radListViewHistory.Width / 2f;
                radListViewHistory.Columns["Item"].Width = radListViewHistory.Width / 2f;
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        // Changes the order of added tabs.
        private void ChangeTab()
        {
            // Numbers TabIndex in reverse of collection order. With three buttons, index 2 gets 1,
            // index 1 gets 2 and index 0 gets 3.
            for (int i = radScrollablePanelSingleView.PanelContainer.Controls.Count - 1; i > -1; i--)
            {
                radScrollablePanelSingleView.PanelContainer.Controls[i].TabIndex = radScrollablePanelSingleView.PanelContainer.Controls.Count - i;
            }
        }

        private void radButtonSingle_Click(object sender, EventArgs e)
        {
            // Routes a button click to btnClick, which AddTab also calls directly for a new
            // button.
            btnClick(sender);
        }

        private void btnClick(object sender)
        {
            // Shows one result. The previous StagePanel and picture are disposed, every button is
            // reset to the normal image, and the stage window is emptied; then the file named by
            // the button is deserialized into a new StagePanel. If OpenFile returns null, the
            // stage window stays empty. currentStageName then keeps its old value, but
            // CurrentStage finds nothing under it, so the graph handlers do nothing.
            RadButton buttonSender = sender as RadButton;
            if (buttonSender != null)
            {
                ClearMemory();

                // change button all white
                for (int i = 0; i < radScrollablePanelSingleView.PanelContainer.Controls.Count; i++)
                {
                    RadButton btn = radScrollablePanelSingleView.PanelContainer.Controls[i] as RadButton;
                    if (btn != null)
                    {
                        (btn.GetChildAt(0).GetChildAt(1).GetChildAt(1) as TextPrimitive).ForeColor = System.Drawing.Color.White;
                        btn.Image = Lansabex.Properties.Resources.result_list;
                    }
                }

                toolWindowStage.Controls.Clear();

                // The button's Name is the file path; its Tag, the file name, becomes the stage
                // title.
                StagePanel stagePanel = CreateStage(buttonSender.Name, buttonSender.Tag.ToString(), OpenFile(buttonSender.Name));
                if (stagePanel != null)
                {
                    toolWindowStage.Controls.Add(stagePanel);
                    currentStageName = buttonSender.Name;

                    // single button Selected
                    (buttonSender.GetChildAt(0).GetChildAt(1).GetChildAt(1) as TextPrimitive).ForeColor = System.Drawing.Color.White;
                    // The chosen button gets the selected image, and UpdateResult then fills the
                    // other windows from the new panel.
                    buttonSender.Image = Lansabex.Properties.Resources.result_list_selected;

                    UpdateResult(currentStageName);
                }
            }
        }

        private void ClearMemory()
        {
            // Releases the shown result's images and its StagePanel, found through
            // currentStageName, then forces a full garbage collection and waits for finalizers.
            // btnClick, DeleteTab and CreateTree call it before a result is replaced or removed.
            if (picResult.Image != null)
            {
                picResult.Image.Dispose();
                picResult.Image = null;
            }

            StagePanel stagePanel = CurrentStage(currentStageName);
            if (stagePanel != null)
            {
                if (stagePanel.Result.ResultImage != null) stagePanel.Result.ResultImage.Dispose();
                if (stagePanel.Result.PrintImage != null) stagePanel.Result.PrintImage.Dispose();

                stagePanel.Dispose();
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void radButtonSingle_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            // The sender is the button element, whose Tag AddTab set to the file name. The tooltip
            // therefore shows the file name while the button text shows the user folder.
            RadButtonElement buttonElement = sender as RadButtonElement;
            if (buttonElement != null)
            {
                e.ToolTipText = buttonElement.Tag.ToString();
            }
        }

        private StagePanel CreateStage(string name, string title, Result result)
        {
            // Wraps a deserialized Result in a StagePanel that fills the stage window and is named
            // with the file path, so CurrentStage can find it. Returns null for a null result.
            if (result != null)
            {
                StagePanel stagePanel = new StagePanel(result);
                stagePanel.Name = name;
                stagePanel.ChangeTitle(title);
                stagePanel.Order = -1;
                stagePanel.Dock = DockStyle.Fill;
                stagePanel.Tag = "false";
                stagePanel.GraphTag(name);

                // Registers the panel's events with handlers on this form; the click, double-click
                // and drag handlers take no action.
                stagePanel.Click += new EventHandler(stagePanel_Click);
                stagePanel.UserDoubleClicked += new EventHandler(stagePanel_UserDoubleClicked);
                stagePanel.DragFinished += new EventHandler(stagePanel_DragFinished);
                stagePanel.UserMouseScroll += new EventHandler(stagePanel_UserMouseScroll);
                stagePanel.UserMouseMove += new EventHandler(stagePanel_UserMouseMove);
                stagePanel.UserMouseUp += new EventHandler(stagePanel_UserMouseUp);
                stagePanel.AllowDrop = true;

                // Passes WIDTH_STATUS from LoadProperty, which is 360 or 0.
                stagePanel.ChangeWidth(StaticList.WIDTH_STATUS);

                // The new panel takes the zoom shown on the command bar: the label text loses its
                // leading character, so "x5" gives XScale 5.
                stagePanel.XScale = Convert.ToInt32(commandBarLabelGraphXScale.Text.Substring(1, commandBarLabelGraphXScale.Text.Length - 1));
                stagePanel.UpdateGraph();

                return stagePanel;
            }

            return null;
        }

        private void UpdateResult(string name)
        {
            // Fills the surrounding windows from the named StagePanel in this order: zoom and
            // scroll labels, history list, accuracy chart, graph layout from the toggle buttons,
            // graph redraw, summary picture and cycle grid. An exception is reported, and the
            // remaining steps are skipped.
            try
            {
                StagePanel stagePanel = CurrentStage(name);
                if (stagePanel != null)
                {
                    commandBarLabelGraphXScale.Text = string.Format("x{0}", stagePanel.XScale);
                    commandBarLabelGraphXScroll.Text = string.Format("{0}", new TimeInfo(stagePanel.XScroll).getTime());

                    UpdateHistory();

                    userChartAccuracy.Update(stagePanel.Result);
                    SingleViewer();
                    stagePanel.UpdateGraph();

                    if (stagePanel.Result.ResultImage != null)
                    {
                        radScrollablePanelResultPage.VerticalScrollbar.PerformFirst();

                        // The picture shows the Result's own ResultImage object; ClearMemory
                        // disposes it through picResult before the next result is shown.
                        picResult.Image = stagePanel.Result.ResultImage;
                        picResult.Size = picResult.Image.Size;

                        // Centres the picture horizontally when the panel is wider. A 900-pixel
                        // panel and an 827-pixel image give x = (900 - 827) / 2 = 36 with integer
                        // division.
                        if (radScrollablePanelResultPage.Width > picResult.Width)
                        {
                            picResult.Location = new Point((radScrollablePanelResultPage.Width - picResult.Width) / 2, 0);
                        }
                        else
                        {
                            picResult.Location = new Point(0, 0);
                        }
                    }

                    // PracticeCycle derives the cycle rows from the Result; UpdateCycle ignores a
                    // null list.
                    UpdateCycle(practiceCycle.GetCycle(stagePanel.Result));
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private StagePanel CurrentStage(string name)
        {
            // Looks the panel up by key among the stage window's controls; gives null when no
            // control has that name or it is not a StagePanel.
            return toolWindowStage.Controls[name] as StagePanel;
        }

        private void radMenuItemDelete_Click(object sender, EventArgs e)
        {
            // Removes a result completely: its button and shown panel, the file on disk, then the
            // tree node. Runs only when a node is selected.
            if (radTreeViewResultList.SelectedNode != null)
            {
                DeleteTab(radTreeViewResultList.SelectedNode);

                // The node's FullPath is wrapped in a DirectoryInfo only to carry the path; Delete
                // then removes it as a file.
                DirectoryInfo dir = new DirectoryInfo(radTreeViewResultList.SelectedNode.FullPath);
                Delete(dir);

                radTreeViewResultList.SelectedNode.Remove();
            }
        }

        private void DeleteTab(RadTreeNode node)
        {
            try
            {
                ClearMemory();

                // Buttons are keyed by the node's FullPath, the same value AddTab gave them as
                // Name.
                RadButton button = radScrollablePanelSingleView.PanelContainer.Controls[node.FullPath] as RadButton;
                if (button != null)
                {
                    radScrollablePanelSingleView.PanelContainer.Controls.Remove(button);
                }

                if (radScrollablePanelSingleView.PanelContainer.Controls.Count != 0)
                {
                    // After deleting a tab, the last tab is viewed.
                    RadButton lastButton = radScrollablePanelSingleView.PanelContainer.Controls[radScrollablePanelSingleView.PanelContainer.Controls.Count - 1] as RadButton;
                    // After a removal the last button in the collection is clicked, which opens
                    // its result through btnClick. With no buttons left, every result view is
                    // emptied.
                    if (lastButton != null)
                    {
                        lastButton.PerformClick();
                    }
                }
                else
                {
                    toolWindowStage.Controls.Clear();
                    userChartAccuracy.Update(null);

                    picResult.Size = new Size(0, 0);
                    if (picResult.Image != null)
                    {
                        picResult.Image = null;
                    }
                    radListViewHistory.Items.Clear();
                    radGridViewCycle.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        public void Delete(DirectoryInfo dir)
        {
            // Deletes the file at the DirectoryInfo's full path only if a file exists there; a
            // directory path or a missing file leaves everything unchanged.
            if (dir != null && File.Exists(dir.FullName))
            {
                System.IO.File.Delete(dir.FullName);
            }
        }

        private void radPanelTreeControl_SizeChanged(object sender, EventArgs e)
        {
            // Splits the control strip width between the search box and the group drop-down; a
            // 300-pixel strip gives each 150.
            radTextBoxSearch.Width = radPanelTreeControl.Width / 2;
            radDropDownListGroup.Width = radPanelTreeControl.Width / 2;
        }

        private void stagePanel_UserMouseScroll(object sender, EventArgs e)
        {
            // The three mouse handlers refresh the zoom label and the scroll time label from the
            // current panel when it raises the matching event.
            StagePanel stagePanel = CurrentStage(currentStageName);
            if (stagePanel != null)
            {
                commandBarLabelGraphXScale.Text = string.Format("x{0}", stagePanel.XScale);
                commandBarLabelGraphXScroll.Text = string.Format("{0}", new TimeInfo(stagePanel.XScroll).getTime());
            }
        }

        private void stagePanel_UserMouseMove(object sender, EventArgs e)
        {
            StagePanel stagePanel = CurrentStage(currentStageName);
            if (stagePanel != null)
            {
                commandBarLabelGraphXScale.Text = string.Format("x{0}", stagePanel.XScale);
                commandBarLabelGraphXScroll.Text = string.Format("{0}", new TimeInfo(stagePanel.XScroll).getTime());
            }
        }

        private void stagePanel_UserMouseUp(object sender, EventArgs e)
        {
            StagePanel stagePanel = CurrentStage(currentStageName);
            if (stagePanel != null)
            {
                commandBarLabelGraphXScale.Text = string.Format("x{0}", stagePanel.XScale);
                commandBarLabelGraphXScroll.Text = string.Format("{0}", new TimeInfo(stagePanel.XScroll).getTime());
            }
        }

        /// <summary>
        /// Registered by CreateStage; takes no action, like the double-click and drag handlers
        /// below.
        /// </summary>
        private void stagePanel_Click(object sender, EventArgs e)
        {
        }

        private void stagePanel_UserDoubleClicked(object sender, EventArgs e)
        {
        }

        private void stagePanel_DragFinished(object sender, EventArgs e)
        {
        }

        private Result OpenFile(string path)
        {
            // Deserializes a Result from the file at path with BinaryFormatter. A missing file
            // gives null without a report. A failure to open or deserialize, including a file that
            // holds another type and fails the cast, is reported and also gives null. The using
            // block closes the stream on every path.
            try
            {
                if (File.Exists(path))
                {
                    using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite))
                    {
                        IFormatter formatter = new BinaryFormatter();
                        return (Result)formatter.Deserialize(stream);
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

        private void picResult_MouseEnter(object sender, EventArgs e)
        {
            // Focus moves to the scrolling panel when the pointer enters the picture, so wheel
            // input reaches that panel.
            radScrollablePanelResultPage.Focus();
        }

        private void radScrollablePanelResultPage_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive Delta (wheel away from the user) scrolls the page up and any other value
            // scrolls it down, each with an argument of 10 to the small-step method.
            if (e.Delta > 0)
            {
                radScrollablePanelResultPage.VerticalScrollbar.PerformSmallDecrement(10);
            }
            else
            {
                radScrollablePanelResultPage.VerticalScrollbar.PerformSmallIncrement(10);

            }
        }

        private void radScrollablePanelResultPage_SizeChanged(object sender, EventArgs e)
        {
            // Recentres the picture like UpdateResult and returns the page to its top; errors here
            // are shown in a message box and not passed to ErrorTrapper.
            try
            {
                if (picResult.Image != null)
                {
                    radScrollablePanelResultPage.VerticalScrollbar.PerformFirst();

                    if (radScrollablePanelResultPage.Width > picResult.Width)
                    {
                        picResult.Location = new Point((radScrollablePanelResultPage.Width - picResult.Width) / 2, 0);
                    }
                    else
                    {
                        picResult.Location = new Point(0, 0);
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void InitScale()
        {
            // Both zoom buttons share one handler, which tells them apart by Name.
            commandBarButtonGraphZoomOut.Click += new EventHandler(commandBarButtonGraphZoom_Click);
            commandBarButtonGraphZoomIn.Click += new EventHandler(commandBarButtonGraphZoom_Click);
        }

        private void commandBarButtonGraphZoom_Click(object sender, EventArgs e)
        {
            // Steps XScale by 1 within 1 to 100: zooming in from 4 gives 5, zooming out from 1
            // stays 1, and zooming in from 100 stays 100. The label is then rewritten in the "x"
            // form that CreateStage parses.
            try
            {
                CommandBarButton button = sender as CommandBarButton;
                if (button != null)
                {
                    StagePanel stagePanel = CurrentStage(currentStageName);
                    if (stagePanel != null)
                    {
                        if (button.Name == "commandBarButtonGraphZoomOut")
                        {
                            if (stagePanel.XScale > 1)
                            {
                                stagePanel.XScale = stagePanel.XScale - 1;
                            }
                            else
                            {
                                stagePanel.XScale = 1;
                            }
                        }
                        else if (button.Name == "commandBarButtonGraphZoomIn")
                        {
                            if (stagePanel.XScale < 100)
                            {
                                stagePanel.XScale = stagePanel.XScale + 1;
                            }
                            else
                            {
                                stagePanel.XScale = 100;
                            }
                        }

                        commandBarLabelGraphXScale.Text = string.Format("x{0}", stagePanel.XScale);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void InitScrolling()
        {
            // Builds the two scroll buttons in code, with transparent fill and border colours, and
            // hosts them in the command bar items. A repeat button keeps raising Click while it is
            // held, and LostMouseCapture marks the end of a hold.
            radRepeatButtonMoveLeft = new RadRepeatButtonElement();
            radRepeatButtonMoveLeft.AutoSize = true;
            radRepeatButtonMoveLeft.Image = Lansabex.Properties.Resources.move_left;
            radRepeatButtonMoveLeft.ImageAlignment = ContentAlignment.MiddleCenter;
            radRepeatButtonMoveLeft.Location = new Point(129, 317);
            radRepeatButtonMoveLeft.Name = "radRepeatButtonMoveLeft";
            radRepeatButtonMoveLeft.Size = new Size(0, 0);
            radRepeatButtonMoveLeft.Text = ResourceLib.move_left;
            // DisplayStyle.Text shows only the ResourceLib text, so the image set above is not
            // drawn.
            radRepeatButtonMoveLeft.DisplayStyle = DisplayStyle.Text;
            radRepeatButtonMoveLeft.ToolTipText = ResourceLib.move_left;
            radRepeatButtonMoveLeft.ButtonFillElement.BackColor = System.Drawing.Color.Transparent;
            radRepeatButtonMoveLeft.ButtonFillElement.BackColor2 = System.Drawing.Color.Transparent;
            radRepeatButtonMoveLeft.ButtonFillElement.BackColor3 = System.Drawing.Color.Transparent;
            radRepeatButtonMoveLeft.ButtonFillElement.BackColor4 = System.Drawing.Color.Transparent;
            radRepeatButtonMoveLeft.BorderElement.ForeColor = System.Drawing.Color.Transparent;
            radRepeatButtonMoveLeft.BorderElement.ForeColor2 = System.Drawing.Color.Transparent;
            radRepeatButtonMoveLeft.BorderElement.ForeColor3 = System.Drawing.Color.Transparent;
            radRepeatButtonMoveLeft.BorderElement.ForeColor4 = System.Drawing.Color.Transparent;
            commandBarHostItemMoveLeft.HostedItem = radRepeatButtonMoveLeft;

            radRepeatButtonMoveRight = new RadRepeatButtonElement();
            radRepeatButtonMoveRight.AutoSize = true;
            radRepeatButtonMoveRight.Image = Lansabex.Properties.Resources.move_right;
            radRepeatButtonMoveRight.ImageAlignment = ContentAlignment.MiddleCenter;
            radRepeatButtonMoveRight.Location = new Point(129, 317);
            radRepeatButtonMoveRight.Name = "radRepeatButtonMoveRight";
            radRepeatButtonMoveRight.Size = new Size(0, 0);
            radRepeatButtonMoveRight.Text = ResourceLib.move_right;
            radRepeatButtonMoveRight.DisplayStyle = DisplayStyle.Text;
            radRepeatButtonMoveRight.ToolTipText = ResourceLib.move_right;
            radRepeatButtonMoveRight.ButtonFillElement.BackColor = System.Drawing.Color.Transparent;
            radRepeatButtonMoveRight.ButtonFillElement.BackColor2 = System.Drawing.Color.Transparent;
            radRepeatButtonMoveRight.ButtonFillElement.BackColor3 = System.Drawing.Color.Transparent;
            radRepeatButtonMoveRight.ButtonFillElement.BackColor4 = System.Drawing.Color.Transparent;
            radRepeatButtonMoveRight.BorderElement.ForeColor = System.Drawing.Color.Transparent;
            radRepeatButtonMoveRight.BorderElement.ForeColor2 = System.Drawing.Color.Transparent;
            radRepeatButtonMoveRight.BorderElement.ForeColor3 = System.Drawing.Color.Transparent;
            radRepeatButtonMoveRight.BorderElement.ForeColor4 = System.Drawing.Color.Transparent;
            commandBarHostItemMoveRight.HostedItem = radRepeatButtonMoveRight;

            // Both buttons share the hover, leave, click and capture handlers, which compare Name
            // to find which one fired.
            radRepeatButtonMoveLeft.MouseEnter += new EventHandler(RadRepeatButtonMove_MouseEnter);
            radRepeatButtonMoveLeft.MouseLeave += new EventHandler(RadRepeatButtonMove_MouseLeave);
            radRepeatButtonMoveLeft.Click += new EventHandler(radRepeatButtonMove_Click);
            radRepeatButtonMoveLeft.LostMouseCapture += new MouseEventHandler(radRepeatButtonMove_LostMouseCapture);

            radRepeatButtonMoveRight.MouseEnter += new EventHandler(RadRepeatButtonMove_MouseEnter);
            radRepeatButtonMoveRight.MouseLeave += new EventHandler(RadRepeatButtonMove_MouseLeave);
            radRepeatButtonMoveRight.Click += new EventHandler(radRepeatButtonMove_Click);
            radRepeatButtonMoveRight.LostMouseCapture += new MouseEventHandler(radRepeatButtonMove_LostMouseCapture);
        }

        private void RadRepeatButtonMove_MouseEnter(object sender, EventArgs e)
        {
            // Hovering gives the entered button an opaque fill of ARGB (255, 62, 62, 66) on all
            // four gradient colours; MouseLeave makes them transparent again.
            RadRepeatButtonElement button = sender as RadRepeatButtonElement;
            if (button != null)
            {
                if (button.Name.Equals("radRepeatButtonMoveLeft"))
                {
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor = System.Drawing.Color.FromArgb(255, 62, 62, 66);
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor2 = System.Drawing.Color.FromArgb(255, 62, 62, 66);
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor3 = System.Drawing.Color.FromArgb(255, 62, 62, 66);
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor4 = System.Drawing.Color.FromArgb(255, 62, 62, 66);
                }
                else if (button.Name.Equals("radRepeatButtonMoveRight"))
                {
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor = System.Drawing.Color.FromArgb(255, 62, 62, 66);
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor2 = System.Drawing.Color.FromArgb(255, 62, 62, 66);
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor3 = System.Drawing.Color.FromArgb(255, 62, 62, 66);
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor4 = System.Drawing.Color.FromArgb(255, 62, 62, 66);
                }
            }
        }

        private void RadRepeatButtonMove_MouseLeave(object sender, EventArgs e)
        {
            RadRepeatButtonElement button = sender as RadRepeatButtonElement;
            if (button != null)
            {
                if (button.Name.Equals("radRepeatButtonMoveLeft"))
                {
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor = System.Drawing.Color.Transparent;
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor2 = System.Drawing.Color.Transparent;
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor3 = System.Drawing.Color.Transparent;
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor4 = System.Drawing.Color.Transparent;
                }
                else if (button.Name.Equals("radRepeatButtonMoveRight"))
                {
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor = System.Drawing.Color.Transparent;
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor2 = System.Drawing.Color.Transparent;
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor3 = System.Drawing.Color.Transparent;
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor4 = System.Drawing.Color.Transparent;
                }
            }
        }

        private void radRepeatButtonMove_Click(object sender, EventArgs e)
        {
            // Moves XScroll by 10 per click, clamped to 0 and to the count of the Result's dList.
            // Going left from 7 gives 0; with a count of 95, going right from 90 gives 95. The
            // pressed button's fill changes to (255, 0, 122, 204).
            try
            {
                RadRepeatButtonElement button = sender as RadRepeatButtonElement;
                if (button != null)
                {
                    StagePanel stagePanel = CurrentStage(currentStageName);
                    if (stagePanel != null)
                    {
                        if (button.Name.Equals("radRepeatButtonMoveLeft"))
                        {
                            if (stagePanel.XScroll > 10)
                            {
                                stagePanel.XScroll = stagePanel.XScroll - 10;
                            }
                            else
                            {
                                stagePanel.XScroll = 0;
                            }

                            radRepeatButtonMoveLeft.ButtonFillElement.BackColor = System.Drawing.Color.FromArgb(255, 0, 122, 204);
                            radRepeatButtonMoveLeft.ButtonFillElement.BackColor2 = System.Drawing.Color.FromArgb(255, 0, 122, 204);
                            radRepeatButtonMoveLeft.ButtonFillElement.BackColor3 = System.Drawing.Color.FromArgb(255, 0, 122, 204);
                            radRepeatButtonMoveLeft.ButtonFillElement.BackColor4 = System.Drawing.Color.FromArgb(255, 0, 122, 204);
                        }
                        else if (button.Name.Equals("radRepeatButtonMoveRight"))
                        {
                            if (stagePanel.XScroll + 10 < stagePanel.Result.dList.Count)
                            {
                                stagePanel.XScroll = stagePanel.XScroll + 10;
                            }
                            else
                            {
                                stagePanel.XScroll = stagePanel.Result.dList.Count;
                            }

                            radRepeatButtonMoveRight.ButtonFillElement.BackColor = System.Drawing.Color.FromArgb(255, 0, 122, 204);
                            radRepeatButtonMoveRight.ButtonFillElement.BackColor2 = System.Drawing.Color.FromArgb(255, 0, 122, 204);
                            radRepeatButtonMoveRight.ButtonFillElement.BackColor3 = System.Drawing.Color.FromArgb(255, 0, 122, 204);
                            radRepeatButtonMoveRight.ButtonFillElement.BackColor4 = System.Drawing.Color.FromArgb(255, 0, 122, 204);
                        }

                        // TimeRange stays true while the button is held;
                        // radRepeatButtonMove_LostMouseCapture clears it on release.
                        stagePanel.TimeRange = true;
                        commandBarLabelGraphXScroll.Text = string.Format("{0}", new TimeInfo(stagePanel.XScroll).getTime());
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void radRepeatButtonMove_LostMouseCapture(object sender, MouseEventArgs e)
        {
            // Ending the press clears TimeRange on the current panel; the pressed fill stays until
            // MouseLeave.
            RadRepeatButtonElement button = sender as RadRepeatButtonElement;
            if (button != null)
            {
                StagePanel stagePanel = CurrentStage(currentStageName);
                if (stagePanel != null)
                {
                    stagePanel.TimeRange = false;
                }
            }
        }

        private void InitGraph()
        {
            // Both handlers are attached only after LoadProperty has set the saved toggle states.
            commandBarToggleButtonGraphCompression.ToggleStateChanging += new StateChangingEventHandler(commandBarToggleButtonGraph_ToggleStateChanging);
            commandBarToggleButtonGraphHistory.ToggleStateChanging += new StateChangingEventHandler(commandBarToggleButtonGraph_ToggleStateChanging);
            commandBarToggleButtonGraphRespiration.ToggleStateChanging += new StateChangingEventHandler(commandBarToggleButtonGraph_ToggleStateChanging);

            commandBarToggleButtonGraphCompression.ToggleStateChanged += new StateChangedEventHandler(commandBarToggleButtonGraph_ToggleStateChanged);
            commandBarToggleButtonGraphHistory.ToggleStateChanged += new StateChangedEventHandler(commandBarToggleButtonGraph_ToggleStateChanged);
            commandBarToggleButtonGraphRespiration.ToggleStateChanged += new StateChangedEventHandler(commandBarToggleButtonGraph_ToggleStateChanged);

            commandBarButtonGraphOption.Click += new EventHandler(CommandBarButtonGraphOption_Click);
        }

        private void commandBarToggleButtonGraph_ToggleStateChanging(object sender, StateChangingEventArgs args)
        {
            // Keeps at least one of the three graphs on. When the sender is currently On, the
            // handler counts the Off buttons among all three. The sender itself is On, so a count
            // of 2 means it is the last one on, and the change is cancelled. For example, with
            // compression on and the other two off, clicking compression counts 2 and is refused.
            // Turning a button on never counts and is never refused.
            try
            {
                int count = 0;

                CommandBarToggleButton item = sender as CommandBarToggleButton;
                if (item != null)
                {
                    if (item.ToggleState == ToggleState.On)
                    {
                        if (commandBarToggleButtonGraphCompression.ToggleState == ToggleState.Off) count++;
                        if (commandBarToggleButtonGraphHistory.ToggleState == ToggleState.Off) count++;
                        if (commandBarToggleButtonGraphRespiration.ToggleState == ToggleState.Off) count++;
                    }
                }

                if (count == 2)
                {
                    args.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void commandBarToggleButtonGraph_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            SingleViewer();
        }

        private void SingleViewer()
        {
            // Encodes the first three items of the graph-setting strip as bits 1, 2 and 4 and
            // passes the sum to the current panel's ChangeGraphLayout. First and third on give 1 +
            // 4 = 5, and all three give 7. Clicks cannot reach 0 because of the toggle guard, but
            // LoadProperty can set all three off from saved settings.
            bool[] bCheck = new bool[3];
            int[] iValue = new int[3];
            int iCheck = 0;
            int layout;

            for (int i = 0; i < 3; i++)
            {
                bCheck[i] = (commandBarStripElementGraphSetting.Items[i] as CommandBarToggleButton).ToggleState == ToggleState.On;
                if (bCheck[i])
                {
                    iCheck++;
                    iValue[i] = 1;
                }
                else
                {
                    iValue[i] = 0;
                }
            }

            layout = iValue[0] + (iValue[1] * 2) + (iValue[2] * 4);

            StagePanel stagePanel = CurrentStage(currentStageName);
            if (stagePanel != null)
            {
                stagePanel.ChangeGraphLayout(layout);
            }
        }

        private void CommandBarButtonGraphOption_Click(object sender, EventArgs e)
        {
            // Opens RadFormOption modally for the current panel; nothing opens when no result is
            // shown.
            StagePanel stagePanel = CurrentStage(currentStageName);
            if (stagePanel != null)
            {
                RadFormOption form = new RadFormOption(stagePanel);
                form.ShowDialog();
            }
        }

        private void InitHistory()
        {
            // Id only feeds the filters and the auto/manual image choice, so it is never shown.
            radListViewHistory.Columns["Id"].Visible = false;

            radListViewHistory.SizeChanged += new EventHandler(radListViewHistory_SizeChanged);
            radListViewHistory.CellFormatting += new ListViewCellFormattingEventHandler(radListViewHistory_CellFormatting);
            radListViewHistory.ItemMouseClick += new ListViewItemEventHandler(radListViewHistory_ItemMouseClick);

            radMenuItemHistoryFilter.Click += new EventHandler(RadMenuItemHistoryFilter_Click);

            // Both filters test the hidden Id column with Contains, one against 0 and one against
            // 1; Filtering adds them according to the StaticList flags.
            filterAuto = new FilterDescriptor(radListViewHistory.Columns["Id"].Name, FilterOperator.Contains, 0); // auto
            filterManual = new FilterDescriptor(radListViewHistory.Columns["Id"].Name, FilterOperator.Contains, 1); // manual

            // Filtering runs once here with the flags loaded by LoadProperty.
            Filtering();
        }

        private void radListViewHistory_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the two visible columns at half the list width each, as AddTab does.
            radListViewHistory.Columns["Time"].Width = radListViewHistory.Width / 2f;
            radListViewHistory.Columns["Item"].Width = radListViewHistory.Width / 2f;
        }

        private void radListViewHistory_CellFormatting(object sender, ListViewCellFormattingEventArgs e)
        {
            e.CellElement.TextAlignment = ContentAlignment.MiddleCenter;
            e.CellElement.ImageAlignment = ContentAlignment.MiddleLeft;

            e.CellElement.BorderColor = StaticList.COLUMN_BORDER_COLOR;
            e.CellElement.BackColor = StaticList.COLUMN_BG_COLOR;

            e.CellElement.AutoEllipsis = true;
        }

        private void radListViewHistory_ItemMouseClick(object sender, ListViewItemEventArgs e)
        {
            // Jumps the graph to a history entry: the item's text is the entry's Count, set in
            // UpdateHistory, and becomes XScroll.
            StagePanel stagePanel = CurrentStage(currentStageName);
            if (stagePanel != null)
            {
                stagePanel.XScroll = Convert.ToInt32(radListViewHistory.SelectedItem.Text);
            }
        }

        private void UpdateHistory()
        {
            // Rebuilds the history list from the current panel's Result. Each entry becomes an
            // item whose text is Count and whose columns are Time(), Item and Id, with the auto
            // image for Id 0 and the manual image otherwise. BeginUpdate and EndUpdate batch the
            // changes into one refresh. With no current panel, the list is left unchanged.
            StagePanel stagePanel = CurrentStage(currentStageName);
            if (stagePanel != null)
            {
                radListViewHistory.BeginUpdate();
                radListViewHistory.Items.Clear();

                for (int i = 0; i < stagePanel.Result.History.List.Count; i++)
                {
                    ListViewDataItem item = new ListViewDataItem(stagePanel.Result.History.List[i].Count.ToString(), new string[] {
                        stagePanel.Result.History.List[i].Time(),
                        stagePanel.Result.History.List[i].Item,
                        stagePanel.Result.History.List[i].Id.ToString()
                    });

                    if (stagePanel.Result.History.List[i].Id == 0)
                    {
                        item.Image = Properties.Resources.auto;
                    }
                    else
                    {
                        item.Image = Properties.Resources.manual;
                    }

                    radListViewHistory.Items.Add(item);
                }

                radListViewHistory.EndUpdate();
            }
        }

        private void RadMenuItemHistoryFilter_Click(object sender, EventArgs e)
        {
            // Shows the filter dialog modally and then reapplies the filters from the StaticList
            // flags.
            RadFormFilter form = new RadFormFilter();
            form.ShowDialog();

            Filtering();
        }

        private void Filtering()
        {
            // When auto entries are turned off, filterManual is added so only rows whose Id
            // contains 1 remain; when manual entries are off, filterAuto keeps only those
            // containing 0. With both flags on, no filter is added and every row shows. The list
            // is then refilled.
            radListViewHistory.FilterDescriptors.Clear();

            if (!StaticList.OPTION_FILTER_AUTO)
            {
                radListViewHistory.FilterDescriptors.Add(filterManual);
            }

            if (!StaticList.OPTION_FILTER_MANUAL)
            {
                radListViewHistory.FilterDescriptors.Add(filterAuto);
            }

            UpdateHistory();
        }

        private void InitCycle()
        {
            // Creates five text columns, Cycle, CompCnt, RespCnt, AverageDepth and AverageVolume,
            // in the order UpdateCycle fills cells 0 to 4. These widths are only initial, since
            // the resize handler spreads the width evenly.
            GridViewTextBoxColumn column0 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn column1 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn column2 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn column3 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn column4 = new GridViewTextBoxColumn();

            column0.HeaderText = ResourceLib.cycle;
            column0.Name = "Cycle";
            column0.Width = 857;
            column1.HeaderText = ResourceLib.compCount;
            column1.Name = "CompCnt";
            column1.Width = 42;
            column2.HeaderText = ResourceLib.respCount;
            column2.Name = "RespCnt";
            column2.Width = 44;
            column3.HeaderText = ResourceLib.aveDepth;
            column3.Name = "AverageDepth";
            column3.Width = 45;
            column4.HeaderText = ResourceLib.aveVolume;
            column4.Name = "AverageVolume";
            column4.Width = 48;

            this.radGridViewCycle.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            column0,
            column1,
            column2,
            column3,
            column4});

            radGridViewCycle.SizeChanged += new EventHandler(RadGridViewCycle_SizeChanged);

            radGridViewCycle.CellFormatting += new CellFormattingEventHandler(RadGridViewCycle_CellFormatting);
            radGridViewCycle.RowFormatting += new RowFormattingEventHandler(RadGridViewCycle_RowFormatting);
            radGridViewCycle.ContextMenuOpening += new ContextMenuOpeningEventHandler(RadGridViewCycle_ContextMenuOpening);
        }

        private void RadGridViewCycle_SizeChanged(object sender, EventArgs e)
        {
            // Gives every column an equal integer share of the grid width; a 1000-pixel grid with
            // five columns gives 200 each.
            for (int i = 0; i < radGridViewCycle.Columns.Count; i++)
            {
                radGridViewCycle.Columns[i].Width = radGridViewCycle.Width / radGridViewCycle.Columns.Count;
            }
        }

        private void RadGridViewCycle_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Sets alignment and ellipsis on the column of each formatted cell, so every visible
            // cell reapplies the same column settings.
            e.Column.TextAlignment = ContentAlignment.MiddleCenter;
            e.Column.HeaderTextAlignment = ContentAlignment.MiddleCenter;
            e.Column.AutoEllipsis = true;
        }

        private void RadGridViewCycle_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            // Forces every row to 28 pixels each time it is formatted.
            e.RowElement.RowInfo.Height = 28;
        }

        private void RadGridViewCycle_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            // Hides Conditional Formatting, Pinned state and Cut by exact text match; any item
            // with other text stays visible.
            for (int i = 0; i < e.ContextMenu.Items.Count; i++)
            {
                if (e.ContextMenu.Items[i].Text == "Conditional Formatting" ||
                    e.ContextMenu.Items[i].Text == "Pinned state" ||
                    e.ContextMenu.Items[i].Text == "Cut")
                {
                    e.ContextMenu.Items[i].Visibility = ElementVisibility.Collapsed;
                }
            }
        }

        private void UpdateCycle(List<PracticeCycle.ResultCycle> resultCycle)
        {
            // Replaces the grid rows with one per ResultCycle. Depth goes through
            // Unit.ConvertLength and gets the saved unit_length suffix; volume gets
            // ResourceLib.unit_resp_volume. A null list leaves the previous rows in place.
            if (resultCycle != null)
            {
                radGridViewCycle.Rows.Clear();

                for (int i = 0; i < resultCycle.Count; i++)
                {
                    GridViewDataRowInfo rowInfo = new GridViewDataRowInfo(this.radGridViewCycle.MasterView);

                    rowInfo.Cells[0].Value = resultCycle[i].Cycle;
                    rowInfo.Cells[1].Value = resultCycle[i].CompCnt;
                    rowInfo.Cells[2].Value = resultCycle[i].RespCnt;
                    rowInfo.Cells[3].Value = string.Format("{0} {1}", Unit.ConvertLength(resultCycle[i].AverageDepth), Lansabex.Properties.Settings.Default.unit_length);
                    rowInfo.Cells[4].Value = string.Format("{0} {1}", resultCycle[i].AverageVolume, ResourceLib.unit_resp_volume);

                    this.radGridViewCycle.Rows.Add(rowInfo);
                }
            }
        }

        private void InitChart()
        {
            // Clicking the chart redraws it from the current result; nothing happens when no
            // result is shown.
            userChartAccuracy.UserMouseClicked += new EventHandler(userChartAccuracy_UserMouseClicked);
            userChartAccuracy.ReferenceLine = 0;
        }

        private void userChartAccuracy_UserMouseClicked(object sender, EventArgs e)
        {
            StagePanel stagePanel = CurrentStage(currentStageName);
            if (stagePanel != null)
            {
                userChartAccuracy.Update(stagePanel.Result);
            }
        }

        private void commandBarButtonPrint_Click(object sender, EventArgs e)
        {
            // Prints one page per checked result node, starting from the first; nothing opens when
            // no node is checked.
            maxPage = radTreeViewResultList.CheckedNodes.Count;
            if (maxPage != 0)
            {
                currentPage = 0;

                Print();
            }
        }

        private void Print()
        {
            try
            {
                // Sets up portrait A4 with zero margins. PaperSize measures in hundredths of an
                // inch, so 827 by 1169 is 8.27 by 11.69 inches.
                printDocumentResult.DefaultPageSettings.Landscape = false;
                printDocumentResult.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                printDocumentResult.OriginAtMargins = false;

                PaperSize paperSize = new PaperSize("A4", 827, 1169);
                paperSize.RawKind = (int)PaperKind.A4;
                printDocumentResult.DefaultPageSettings.PaperSize = paperSize;

                PrintDialog printDialog = new PrintDialog();
                printDialog.Document = printDocumentResult;
                // After the print dialog returns OK with valid settings, the preview shows all
                // pages, one per row, at 100 percent zoom; printing from the preview runs
                // printDocumentResult_PrintPage again.
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    if (printDialog.PrinterSettings.IsValid)
                    {
                        printPreviewDialogResult.Document = printDocumentResult;
                        printPreviewDialogResult.PrintPreviewControl.Rows = maxPage;
                        printPreviewDialogResult.PrintPreviewControl.Zoom = 1.0;
                        printPreviewDialogResult.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void printDocumentResult_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Draws one result per page. It reopens the file of CheckedNodes[currentPage],
                // draws its PrintImage at the page origin scaled by 0.972, then disposes both
                // images of that copy. With three checked nodes, pages 0 and 1 set HasMorePages
                // and advance; page 2 resets currentPage to 0, so the next run, such as printing
                // from the preview, starts again at the first result.
                Graphics gPic = e.Graphics;
                gPic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                gPic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                gPic.ScaleTransform(0.972F, 0.972F);

                Result result = OpenFile(radTreeViewResultList.CheckedNodes[currentPage].FullPath);
                if (result != null)
                {
                    if (result.PrintImage != null)
                    {
                        gPic.DrawImage(result.PrintImage, 0, 0);
                        result.PrintImage.Dispose();
                    }

                    if (result.ResultImage != null)
                    {
                        result.ResultImage.Dispose();
                    }
                }

                result = null;

                if (currentPage < maxPage - 1)
                {
                    e.HasMorePages = true;
                    currentPage++;
                }
                else
                {
                    currentPage = 0;
                    e.HasMorePages = false;
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void commandBarButtonStatistics_Click(object sender, EventArgs e)
        {
            // Locks the form while the worker reads every checked result: the result list is
            // hidden, the tree and button disabled, the control box removed and the progress bar
            // sized to the checked count. FormStatistics_Shown undoes these steps. Nothing happens
            // with no node checked, and no second run starts while the worker is busy.
            if (radTreeViewResultList.CheckedNodes.Count > 0)
            {
                toolWindowResultList.DockState = DockState.Hidden;
                radPanelTree.Enabled = false;

                commandBarButtonStatistics.Enabled = false;

                radStatusStripMain.Visible = true;
                radProgressBarElementMain.Value1 = 0;
                radProgressBarElementMain.Maximum = radTreeViewResultList.CheckedNodes.Count;

                this.ControlBox = false;

                if (!backgroundWorkerResult.IsBusy)
                {
                    backgroundWorkerResult.RunWorkerAsync();
                }
            }
        }

        private void backgroundWorkerResult_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. It opens every checked file, keeps the Result and
            // disposes its two images at once, so only the data stays in memory. The loop index
            // goes to ReportProgress as the percentage argument, and ProgressChanged turns it into
            // a real percentage.
            resultList = new List<Result>();

            for (int i = 0; i < radTreeViewResultList.CheckedNodes.Count; i++)
            {
                Result result = OpenFile(radTreeViewResultList.CheckedNodes[i].FullPath);
                if (result != null)
                {
                    resultList.Add(result);

                    if (result.PrintImage != null)
                    {
                        result.PrintImage.Dispose();
                    }

                    if (result.ResultImage != null)
                    {
                        result.ResultImage.Dispose();
                    }
                }

                backgroundWorkerResult.ReportProgress(i);
                e.Result = i;

                Application.DoEvents();
            }
        }

        private void backgroundWorkerResult_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // For index i of n files, the bar shows (i + 1) * 100 / n percent with integer
            // division: with 4 files, index 1 shows 50 % and index 3 shows 100 %.
            radProgressBarElementMain.Value1 = e.ProgressPercentage;
            radProgressBarElementMain.Text = string.Format("{0} %", (e.ProgressPercentage + 1) * 100 / radProgressBarElementMain.Maximum);
        }

        private void backgroundWorkerResult_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Opens the statistics form modally with the collected results, then drops them and
            // forces a collection once the form closes. The form's Shown event restores the locked
            // UI, so the form becomes usable again while the statistics form is still open.
            if (resultList != null)
            {
                Form form = new RadRibbonFormStatistics(resultList);
                form.Shown += new EventHandler(FormStatistics_Shown);
                form.ShowDialog();
                form.Dispose();

                for (int i = 0; i < resultList.Count; i++)
                {
                    resultList[i] = null;
                }

                resultList.Clear();

                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        private void FormStatistics_Shown(object sender, EventArgs e)
        {
            toolWindowResultList.DockState = DockState.Floating;
            radPanelTree.Enabled = true;
            commandBarButtonStatistics.Enabled = true;
            radStatusStripMain.Visible = false;
            this.ControlBox = true;
        }

        private void RadFormPreviousResult_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form, which runs FormClosing.
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        private void RadFormPreviousResult_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Auto-hidden windows in the result dock are restored as floating before both layouts
            // are saved to the paths from InitDocking, so the next start loads them in that state.
            RedockService redockService = radDockResult.GetService<RedockService>();
            foreach (DockWindow item in radDockResult.DockWindows)
            {
                if (item.DockState == DockState.AutoHide)
                {
                    redockService.RestoreState(item, DockState.Floating, true);
                }
            }

            radDockRoot.SaveToXml(dockPathRoot);
            radDockResult.SaveToXml(dockPathResult);

            // Releases the shown image, the current panel and the statistics results, then the
            // form disposes itself and a full collection runs.
            if (picResult.Image != null)
            {
                picResult.Image.Dispose();
            }

            StagePanel stagePanel = CurrentStage(currentStageName);
            if (stagePanel != null)
            {
                if (stagePanel.Result.ResultImage != null) stagePanel.Result.ResultImage.Dispose();
                if (stagePanel.Result.PrintImage != null) stagePanel.Result.PrintImage.Dispose();

                stagePanel.Dispose();
            }

            if (resultList != null)
            {
                for (int i = 0; i < resultList.Count; i++)
                {
                    resultList[i] = null;
                }

                resultList.Clear();
            }

            this.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components when disposing, then lets RadForm dispose the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
