namespace Lansabex
{
    partial class RadFormMain
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadButton radButtonMultiView;
        private Telerik.WinControls.Themes.VisualStudio2012DarkTheme visualStudio2012DarkThemeSample;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStripMain;
        private Telerik.WinControls.UI.RadListView radListViewHistory;
        private Telerik.WinControls.UI.RadListView radListViewChecklist;
        private Lansabex.Scenario scenario;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElementMain;
        private Telerik.WinControls.UI.RadPanel radPanelStage;
        private Telerik.WinControls.UI.RadPanel radPanelSingleViewer;
        private Telerik.WinControls.UI.Docking.RadDock radDockRoot;
        private Telerik.WinControls.UI.Docking.ToolWindow toolWindowChecklist;
        private Telerik.WinControls.UI.Docking.ToolWindow toolWindowStudent;
        private Telerik.WinControls.UI.Docking.ToolWindow toolWindowScenario;
        private Telerik.WinControls.UI.Docking.DocumentContainer documentContainerStage;
        private Telerik.WinControls.UI.Docking.DocumentTabStrip documentTabStripStage;
        private Telerik.WinControls.UI.Docking.DocumentWindow documentWindowStage;
        private Telerik.WinControls.UI.Docking.ToolWindow toolWindowHistory;
        private Telerik.WinControls.UI.RadLabel radLabelChecklistResult;
        private Telerik.WinControls.UI.Docking.ToolWindow toolWindowChart;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementGuideline;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementScore;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementScenario;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementChecklist;
        private Telerik.WinControls.UI.RadButtonElement radButtonElementTime;
        private Telerik.WinControls.UI.RadPanel radPanelSelectionViewer;
        private Telerik.WinControls.UI.RadRepeatButtonElement radRepeatButtonMoveLeft;
        private UserChart userChartAccuracy;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogStudent;
        private Telerik.WinControls.UI.RadTextBox radTextBoxSearch;
        private Telerik.WinControls.UI.RadPanel radPanelSearch;
        private Telerik.WinControls.UI.RadLabel radLabelSearch;
        private Telerik.WinControls.UI.RadPanel radPanelPatientMonitor;
        private DrawSignal drawSignalECG;
        private Telerik.WinControls.UI.RadCommandBar radCommandBarPatientMonitor;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElementPatientMonitor;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElementEcgLead;
        private Telerik.WinControls.UI.CommandBarDropDownList commandBarDropDownListLead;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElementPatientMonitorManipulation;
        private Telerik.WinControls.UI.CommandBarLabel commandBarLabelFrameRate;
        private Telerik.WinControls.UI.CommandBarDropDownList commandBarDropDownListFrameRate;
        private Telerik.WinControls.UI.CommandBarSeparator commandBarSeparator2;
        private Telerik.WinControls.UI.CommandBarLabel commandBarLabelyScale;
        private Telerik.WinControls.UI.CommandBarDropDownList commandBarDropDownListyScale;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElementPatientMonitorViewer;
        private Telerik.WinControls.UI.CommandBarToggleButton commandBarToggleButtonECG;
        private Telerik.WinControls.UI.CommandBarToggleButton commandBarToggleButtonPR;
        private Telerik.WinControls.UI.CommandBarToggleButton commandBarToggleButtonDefibrillation;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElementPatientMonitorSound;
        private Telerik.WinControls.UI.CommandBarToggleButton commandBarToggleButtonVolumeMute;
        private Telerik.WinControls.UI.CommandBarButton commandBarButtonVolumeDown;
        private Telerik.WinControls.UI.CommandBarLabel commandBarLabelVolume;
        private Telerik.WinControls.UI.CommandBarButton commandBarButtonVolumeUp;
        private Telerik.WinControls.UI.RadCommandBar radCommandBarMain;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElementMain;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElementExecution;
        private Telerik.WinControls.UI.CommandBarButton commandBarButtonStop;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElementResult;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElementGraphXScale;
        private Telerik.WinControls.UI.CommandBarButton commandBarButtonGraphZoomOut;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElementGraphSetting;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemSetting;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemHelp;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemRegistration;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemGuideline;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemScenario;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemScore;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemTime;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemProductInformation;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemUserManual;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemErrorReporting;
        private Telerik.WinControls.UI.CommandBarToggleButton commandBarToggleButtonStart;
        private Telerik.WinControls.UI.CommandBarButton commandBarButtonPreviousResult;
        private Telerik.WinControls.UI.CommandBarButton commandBarButtonCurrentResult;
        private Telerik.WinControls.UI.CommandBarButton commandBarButtonGraphZoomIn;
        private Telerik.WinControls.UI.CommandBarToggleButton commandBarToggleButtonGraphCompression;
        private Telerik.WinControls.UI.CommandBarToggleButton commandBarToggleButtonGraphHistory;
        private Telerik.WinControls.UI.CommandBarToggleButton commandBarToggleButtonGraphRespiration;
        private Telerik.WinControls.UI.CommandBarButton commandBarButtonGraphOption;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemChecklist;
        private Telerik.WinControls.UI.CommandBarLabel commandBarLabelGraphXScale;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemBluetooth;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemBluetoothAdd;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemBluetoothRemove;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemBluetoothFind;
        private Telerik.WinControls.UI.Docking.ToolWindow toolWindowPatientMonitor;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElementGraphXScroll;
        private Telerik.WinControls.UI.CommandBarLabel commandBarLabelGraphXScroll;
        private Telerik.WinControls.UI.CommandBarToggleButton commandBarToggleButtonRR;
        private Telerik.WinControls.UI.CommandBarHostItem commandBarHostItemMoveLeft;
        private Telerik.WinControls.UI.RadListView radListViewStudent;
        private Telerik.WinControls.UI.RadRepeatButtonElement radRepeatButtonMoveRight;
        private Telerik.WinControls.UI.CommandBarHostItem commandBarHostItemMoveRight;
        private Telerik.WinControls.UI.CommandBarSeparator commandBarSeparator3;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip1;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip2;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer2;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip3;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip4;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemPreferences;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemLanguage;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemUnit;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemWindow;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemRestore;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemViewStudent;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemViewScenario;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemViewChecklist;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemViewHistory;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemViewChart;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemViewPatientMonitor;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemView;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemPlacement;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemFont;
        private Telerik.WinControls.UI.RadMenu radMenuMain;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemHistoryFilter;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem2;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem4;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemPatientMonitorEnable;
        private Telerik.WinControls.UI.Docking.DockWindowPlaceholder dockWindowPlaceholder1;
        private Telerik.WinControls.UI.Docking.DockWindowPlaceholder dockWindowPlaceholder2;
        private Telerik.WinControls.UI.RadSeparator radSeparatorCommandBar;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElementMetronome;
        private Telerik.WinControls.UI.RadSeparator radSeparatorMenu;
        private Telerik.WinControls.UI.CommandBarDropDownButton commandBarDropDownButtonMetronome;
        private Telerik.WinControls.UI.CommandBarLabel commandBarLabelLead;



        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormMain));
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor1 = new Telerik.WinControls.Data.GroupDescriptor();
            this.radButtonMultiView = new Telerik.WinControls.UI.RadButton();
            this.visualStudio2012DarkThemeSample = new Telerik.WinControls.Themes.VisualStudio2012DarkTheme();
            this.radStatusStripMain = new Telerik.WinControls.UI.RadStatusStrip();
            this.radProgressBarElementMain = new Telerik.WinControls.UI.RadProgressBarElement();
            this.radListViewHistory = new Telerik.WinControls.UI.RadListView();
            this.radListViewChecklist = new Telerik.WinControls.UI.RadListView();
            this.scenario = new Lansabex.Scenario();
            this.radPanelStage = new Telerik.WinControls.UI.RadPanel();
            this.radPanelSingleViewer = new Telerik.WinControls.UI.RadPanel();
            this.radDockRoot = new Telerik.WinControls.UI.Docking.RadDock();
            this.toolWindowStudent = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.folderBrowserDialogStudent = new System.Windows.Forms.FolderBrowserDialog();
            this.radTextBoxSearch = new Telerik.WinControls.UI.RadTextBox();
            this.radLabelSearch = new Telerik.WinControls.UI.RadLabel();
            this.radPanelSearch = new Telerik.WinControls.UI.RadPanel();
            this.radListViewStudent = new Telerik.WinControls.UI.RadListView();
            this.toolWindowScenario = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.toolWindowHistory = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.toolWindowChecklist = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.radLabelChecklistResult = new Telerik.WinControls.UI.RadLabel();
            this.toolWindowChart = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.userChartAccuracy = new Lansabex.UserChart();
            this.toolWindowPatientMonitor = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.radPanelPatientMonitor = new Telerik.WinControls.UI.RadPanel();
            this.drawSignalECG = new Lansabex.DrawSignal();
            this.radCommandBarPatientMonitor = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElementPatientMonitor = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElementEcgLead = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarLabelLead = new Telerik.WinControls.UI.CommandBarLabel();
            this.commandBarDropDownListLead = new Telerik.WinControls.UI.CommandBarDropDownList();
            this.commandBarStripElementPatientMonitorManipulation = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarLabelFrameRate = new Telerik.WinControls.UI.CommandBarLabel();
            this.commandBarDropDownListFrameRate = new Telerik.WinControls.UI.CommandBarDropDownList();
            this.commandBarSeparator2 = new Telerik.WinControls.UI.CommandBarSeparator();
            this.commandBarLabelyScale = new Telerik.WinControls.UI.CommandBarLabel();
            this.commandBarDropDownListyScale = new Telerik.WinControls.UI.CommandBarDropDownList();
            this.commandBarStripElementPatientMonitorViewer = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarToggleButtonECG = new Telerik.WinControls.UI.CommandBarToggleButton();
            this.commandBarToggleButtonPR = new Telerik.WinControls.UI.CommandBarToggleButton();
            this.commandBarToggleButtonRR = new Telerik.WinControls.UI.CommandBarToggleButton();
            this.commandBarToggleButtonDefibrillation = new Telerik.WinControls.UI.CommandBarToggleButton();
            this.commandBarStripElementPatientMonitorSound = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarLabelVolume = new Telerik.WinControls.UI.CommandBarLabel();
            this.commandBarToggleButtonVolumeMute = new Telerik.WinControls.UI.CommandBarToggleButton();
            this.commandBarButtonVolumeDown = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarButtonVolumeUp = new Telerik.WinControls.UI.CommandBarButton();
            this.radCommandBarMain = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElementMain = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElementExecution = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarToggleButtonStart = new Telerik.WinControls.UI.CommandBarToggleButton();
            this.commandBarButtonStop = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarStripElementResult = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarButtonPreviousResult = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarButtonCurrentResult = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarStripElementGraphXScale = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarButtonGraphZoomOut = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarLabelGraphXScale = new Telerik.WinControls.UI.CommandBarLabel();
            this.commandBarButtonGraphZoomIn = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarStripElementGraphSetting = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarToggleButtonGraphCompression = new Telerik.WinControls.UI.CommandBarToggleButton();
            this.commandBarToggleButtonGraphHistory = new Telerik.WinControls.UI.CommandBarToggleButton();
            this.commandBarToggleButtonGraphRespiration = new Telerik.WinControls.UI.CommandBarToggleButton();
            this.commandBarButtonGraphOption = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarStripElementGraphXScroll = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarLabelGraphXScroll = new Telerik.WinControls.UI.CommandBarLabel();
            this.commandBarHostItemMoveLeft = new Telerik.WinControls.UI.CommandBarHostItem();
            this.commandBarHostItemMoveRight = new Telerik.WinControls.UI.CommandBarHostItem();
            this.radButtonElementGuideline = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElementScore = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElementScenario = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElementChecklist = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElementTime = new Telerik.WinControls.UI.RadButtonElement();
            this.radRepeatButtonMoveLeft = new Telerik.WinControls.UI.RadRepeatButtonElement();
            this.radRepeatButtonMoveRight = new Telerik.WinControls.UI.RadRepeatButtonElement();
            this.radPanelSelectionViewer = new Telerik.WinControls.UI.RadPanel();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.toolTabStrip1 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolTabStrip2 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.radSplitContainer2 = new Telerik.WinControls.UI.RadSplitContainer();
            this.toolTabStrip3 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.dockWindowPlaceholder1 = new Telerik.WinControls.UI.Docking.DockWindowPlaceholder();
            this.dockWindowPlaceholder2 = new Telerik.WinControls.UI.Docking.DockWindowPlaceholder();
            this.toolTabStrip4 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.documentContainerStage = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.documentTabStripStage = new Telerik.WinControls.UI.Docking.DocumentTabStrip();
            this.documentWindowStage = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.radMenuItemBluetooth = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemBluetoothFind = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemBluetoothAdd = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemBluetoothRemove = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemSetting = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemGuideline = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemScenario = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemScore = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemChecklist = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemTime = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemPreferences = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemLanguage = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemUnit = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemPatientMonitorEnable = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemFont = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem1 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuItemPlacement = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemView = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemViewStudent = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemViewScenario = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemViewChecklist = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemViewHistory = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemViewChart = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemViewPatientMonitor = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemWindow = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemRestore = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemHelp = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemRegistration = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem2 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuSeparatorItem4 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuItemProductInformation = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemUserManual = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemErrorReporting = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemHistoryFilter = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuMain = new Telerik.WinControls.UI.RadMenu();
            this.radSeparatorCommandBar = new Telerik.WinControls.UI.RadSeparator();
            this.commandBarStripElementMetronome = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarDropDownButtonMetronome = new Telerik.WinControls.UI.CommandBarDropDownButton();
            this.radSeparatorMenu = new Telerik.WinControls.UI.RadSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonMultiView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewChecklist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanelStage)).BeginInit();
            this.radPanelStage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanelSingleViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDockRoot)).BeginInit();
            this.radDockRoot.SuspendLayout();
            this.toolWindowStudent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanelSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewStudent)).BeginInit();
            this.toolWindowChecklist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelChecklistResult)).BeginInit();
            this.toolWindowChart.SuspendLayout();
            this.toolWindowPatientMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanelPatientMonitor)).BeginInit();
            this.radPanelPatientMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBarPatientMonitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanelSelectionViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            this.toolTabStrip1.SuspendLayout();
            this.toolTabStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer2)).BeginInit();
            this.radSplitContainer2.SuspendLayout();
            this.toolTabStrip3.SuspendLayout();
            this.toolTabStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainerStage)).BeginInit();
            this.documentContainerStage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStripStage)).BeginInit();
            this.documentTabStripStage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentWindowStage)).BeginInit();
            this.documentWindowStage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radMenuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radButtonMultiView
            // 
            this.radButtonMultiView.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.radButtonMultiView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButtonMultiView.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButtonMultiView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radButtonMultiView.Location = new System.Drawing.Point(491, 603);
            this.radButtonMultiView.Name = "radButtonMultiView";
            this.radButtonMultiView.Size = new System.Drawing.Size(36, 36);
            this.radButtonMultiView.TabIndex = 7;
            this.radButtonMultiView.ThemeName = "VisualStudio2012Dark";
            this.radButtonMultiView.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonMultiView_ToolTipTextNeeded);
            this.radButtonMultiView.Click += new System.EventHandler(this.radButtonMultiView_Click);
            // 
            // radStatusStripMain
            // 
            this.radStatusStripMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radStatusStripMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radProgressBarElementMain});
            this.radStatusStripMain.Location = new System.Drawing.Point(0, 829);
            this.radStatusStripMain.Name = "radStatusStripMain";
            this.radStatusStripMain.Size = new System.Drawing.Size(987, 26);
            this.radStatusStripMain.SizingGrip = false;
            this.radStatusStripMain.TabIndex = 6;
            // 
            // radProgressBarElementMain
            // 
            this.radProgressBarElementMain.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radProgressBarElementMain.AutoSize = false;
            this.radProgressBarElementMain.MaxSize = new System.Drawing.Size(0, 0);
            this.radProgressBarElementMain.Name = "radProgressBarElementMain";
            this.radProgressBarElementMain.Size = new System.Drawing.Size(0, 0);
            this.radProgressBarElementMain.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // radListViewHistory
            // 
            this.radListViewHistory.AllowColumnResize = false;
            this.radListViewHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.radListViewHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radListViewHistory.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            // 
            // radListViewChecklist
            // 
            this.radListViewChecklist.AllowColumnResize = false;
            this.radListViewChecklist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.radListViewChecklist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radListViewChecklist.EnableAlternatingRowColor = true;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "Value";
            groupDescriptor1.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.radListViewChecklist.GroupDescriptors.AddRange(new Telerik.WinControls.Data.GroupDescriptor[] {
            groupDescriptor1});
            this.radListViewChecklist.ShowCheckBoxes = true;
            // 
            // scenario
            // 
            this.scenario.BackColor = System.Drawing.Color.Transparent;
            this.scenario.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.scenario.Dock = System.Windows.Forms.DockStyle.Top;
            this.scenario.Location = new System.Drawing.Point(0, 35);
            this.scenario.MaximumSize = new System.Drawing.Size(0, 100);
            this.scenario.MinimumSize = new System.Drawing.Size(0, 100);
            this.scenario.Name = "scenario";
            this.scenario.Size = new System.Drawing.Size(10, 100);
            this.scenario.TabIndex = 10;
            // 
            // radPanelStage
            // 
            this.radPanelStage.Controls.Add(this.radPanelSingleViewer);
            this.radPanelStage.Controls.Add(this.radButtonMultiView);
            this.radPanelStage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanelStage.Location = new System.Drawing.Point(0, 35);
            this.radPanelStage.Name = "radPanelStage";
            this.radPanelStage.Size = new System.Drawing.Size(10, 644);
            this.radPanelStage.TabIndex = 12;
            this.radPanelStage.ThemeName = "VisualStudio2012Dark";
            this.radPanelStage.SizeChanged += new System.EventHandler(this.radPanelStage_SizeChanged);
            // 
            // radPanelSingleViewer
            // 
            this.radPanelSingleViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radPanelSingleViewer.AutoSize = true;
            this.radPanelSingleViewer.Location = new System.Drawing.Point(0, 596);
            this.radPanelSingleViewer.Name = "radPanelSingleViewer";
            this.radPanelSingleViewer.Size = new System.Drawing.Size(10, 49);
            this.radPanelSingleViewer.SizeChanged += new System.EventHandler(this.radPanelSingleView_SizeChanged);
            // 
            // radDockRoot
            // 
            this.radDockRoot.Controls.Add(this.radSplitContainer1);
            this.radDockRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radDockRoot.IsCleanUpTarget = true;
            this.radDockRoot.MainDocumentContainer = this.documentContainerStage;
            this.radDockRoot.RootElement.MinSize = new System.Drawing.Size(0, 0);
            // 
            // toolWindowStudent
            // 
            this.toolWindowStudent.Caption = "Student";
            this.toolWindowStudent.ControlBounds = new System.Drawing.Rectangle(1, 31, 168, 577);
            this.radPanelSearch.Controls.Add(this.radTextBoxSearch);
            this.radPanelSearch.Controls.Add(this.radLabelSearch);
            this.toolWindowStudent.Controls.Add(this.radListViewStudent);
            this.toolWindowStudent.Controls.Add(this.radPanelSearch);
            this.toolWindowStudent.Id = "4290dee5-4250-474b-b159-9af97caa1858";
            this.toolWindowStudent.ImageIndex = 31;
            this.toolWindowStudent.Location = new System.Drawing.Point(1, 31);
            this.toolWindowStudent.Name = "toolWindowStudent";
            this.toolWindowStudent.Text = "Student";
            this.toolWindowStudent.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.Close;
            this.toolWindowStudent.Image = global::Lansabex.Properties.Resources.student_panel;
            // 
            // folderBrowserDialogStudent
            // 
            this.folderBrowserDialogStudent.Description = "Excel files (*.xlsx)|*.xlsx";
            // 
            // radTextBoxSearch
            // 
            this.radTextBoxSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(28)))));
            this.radTextBoxSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTextBoxSearch.Location = new System.Drawing.Point(59, 0);
            this.radTextBoxSearch.Name = "radTextBoxSearch";
            this.radTextBoxSearch.Size = new System.Drawing.Size(108, 20);
            this.radTextBoxSearch.TabIndex = 1;
            this.radTextBoxSearch.ThemeName = "VisualStudio2012Dark";
            this.radTextBoxSearch.TextChanged += new System.EventHandler(this.radTextBoxSearch_TextChanged);
            // 
            // radLabelSearch
            // 
            this.radLabelSearch.Image = global::Lansabex.Properties.Resources.search;
            this.radLabelSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radLabelSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radLabelSearch.Location = new System.Drawing.Point(0, 0);
            this.radLabelSearch.Name = "radLabelSearch";
            // 
            // 
            // 
            this.radLabelSearch.RootElement.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radLabelSearch.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radLabelSearch.RootElement.FitToSizeMode = Telerik.WinControls.RadFitToSizeMode.FitToParentPadding;
            this.radLabelSearch.RootElement.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.radLabelSearch.Size = new System.Drawing.Size(59, 20);
            this.radLabelSearch.TabIndex = 12;
            this.radLabelSearch.ThemeName = "VisualStudio2012Dark";
            // 
            // radPanelSearch
            // 
            this.radPanelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.radPanelSearch.Location = new System.Drawing.Point(0, 0);
            this.radPanelSearch.Name = "radPanelSearch";
            this.radPanelSearch.Size = new System.Drawing.Size(168, 20);
            this.radPanelSearch.TabIndex = 14;
            this.radPanelSearch.ThemeName = "VisualStudio2012Dark";
            // 
            // radListViewStudent
            // 
            this.radListViewStudent.AllowColumnResize = false;
            this.radListViewStudent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.radListViewStudent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radListViewStudent.EnableAlternatingRowColor = true;
            this.radListViewStudent.ItemSize = new System.Drawing.Size(200, 29);
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "Value";
            this.radListViewStudent.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.radListViewStudent.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            // 
            // toolWindowScenario
            // 
            this.toolWindowScenario.Caption = "Scenario";
            this.toolWindowScenario.ControlBounds = new System.Drawing.Rectangle(10, 985, 50, 200);
            this.toolWindowScenario.Id = "9328dcd5-48d0-4c8a-9c1f-26c53cdb07f7";
            this.toolWindowScenario.ImageIndex = 37;
            this.toolWindowScenario.Location = new System.Drawing.Point(10, 985);
            this.toolWindowScenario.MinSize = new System.Drawing.Size(50, 10);
            this.toolWindowScenario.Name = "toolWindowScenario";
            this.toolWindowScenario.Size = new System.Drawing.Size(50, 200);
            this.toolWindowScenario.Text = "Scenario";
            this.toolWindowScenario.Image = global::Lansabex.Properties.Resources.clipboard;
            // 
            // toolWindowHistory
            // 
            this.toolWindowHistory.Caption = "History";
            this.toolWindowHistory.ControlBounds = new System.Drawing.Rectangle(1, 31, 100, 200);
            this.toolWindowHistory.Controls.Add(this.radListViewHistory);
            this.toolWindowHistory.DefaultFloatingSize = new System.Drawing.Size(250, 150);
            this.toolWindowHistory.Id = "8e5e0229-9c12-4d8e-8d77-dcfc07007c2b";
            this.toolWindowHistory.ImageIndex = 20;
            this.toolWindowHistory.Location = new System.Drawing.Point(1, 31);
            this.toolWindowHistory.Name = "toolWindowHistory";
            this.toolWindowHistory.Text = "History";
            this.toolWindowHistory.Image = global::Lansabex.Properties.Resources.history_panel;
            // 
            // toolWindowChecklist
            // 
            this.toolWindowChecklist.Caption = "Checklist";
            this.toolWindowChecklist.Controls.Add(this.radLabelChecklistResult);
            this.toolWindowChecklist.Controls.Add(this.radListViewChecklist);
            this.toolWindowChecklist.DefaultFloatingSize = new System.Drawing.Size(250, 30);
            this.toolWindowChecklist.Id = "7c73d4ef-14e6-4d55-9b3d-997f32bd8ad9";
            this.toolWindowChecklist.ImageIndex = 13;
            this.toolWindowChecklist.Location = new System.Drawing.Point(0, 0);
            this.toolWindowChecklist.Name = "toolWindowChecklist";
            this.toolWindowChecklist.Text = "Checklist";
            this.toolWindowChecklist.Image = global::Lansabex.Properties.Resources.checklist_panel;
            // 
            // radLabelChecklistResult
            // 
            this.radLabelChecklistResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabelChecklistResult.Image = global::Lansabex.Properties.Resources.score;
            this.radLabelChecklistResult.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radLabelChecklistResult.Location = new System.Drawing.Point(148, 3);
            this.radLabelChecklistResult.Name = "radLabelChecklistResult";
            // 
            // 
            // 
            this.radLabelChecklistResult.RootElement.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radLabelChecklistResult.RootElement.FitToSizeMode = Telerik.WinControls.RadFitToSizeMode.FitToParentPadding;
            this.radLabelChecklistResult.RootElement.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.radLabelChecklistResult.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radLabelChecklistResult.Size = new System.Drawing.Size(119, 22);
            this.radLabelChecklistResult.ThemeName = "VisualStudio2012Dark";
            // 
            // toolWindowChart
            // 
            this.toolWindowChart.Caption = "Analysis of Accuracy";
            this.toolWindowChart.Controls.Add(this.userChartAccuracy);
            this.toolWindowChart.ControlBounds = new System.Drawing.Rectangle(1, 31, 360, 200);
            this.toolWindowChart.DefaultFloatingSize = new System.Drawing.Size(360, 150);
            this.toolWindowChart.Id = "16baa8be-cf3e-4da0-8cd6-7e61dc6c6a35";
            this.toolWindowChart.ImageIndex = 5;
            this.toolWindowChart.Location = new System.Drawing.Point(1, 31);
            this.toolWindowChart.Name = "toolWindowChart";
            this.toolWindowChart.Text = "Analysis of Accuracy";
            this.toolWindowChart.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.Close;
            this.toolWindowChart.Image = global::Lansabex.Properties.Resources.analysis;
            // 
            // userChartAccuracy
            // 
            this.userChartAccuracy.BackColor = System.Drawing.Color.Transparent;
            this.userChartAccuracy.Location = new System.Drawing.Point(212, 173);
            this.userChartAccuracy.Name = "userChartAccuracy";
            this.userChartAccuracy.Size = new System.Drawing.Size(148, 25);
            this.userChartAccuracy.TabIndex = 0;
            // 
            // toolWindowPatientMonitor
            // 
            this.toolWindowPatientMonitor.Caption = "Patient Monitor";
            this.toolWindowPatientMonitor.Controls.Add(this.radPanelPatientMonitor);
            this.toolWindowPatientMonitor.Controls.Add(this.radCommandBarPatientMonitor);
            this.toolWindowPatientMonitor.ControlBounds = new System.Drawing.Rectangle(1, 31, 360, 200);
            this.toolWindowPatientMonitor.DefaultFloatingSize = new System.Drawing.Size(360, 250);
            this.toolWindowPatientMonitor.Id = "ca070ddd-7044-4a1c-b6c0-77586d95fafb";
            this.toolWindowPatientMonitor.ImageIndex = 5;
            this.toolWindowPatientMonitor.Location = new System.Drawing.Point(1, 31);
            this.toolWindowPatientMonitor.Name = "toolWindowPatientMonitor";
            this.toolWindowPatientMonitor.Text = "Patient Monitor";
            this.toolWindowPatientMonitor.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.Close;
            this.toolWindowPatientMonitor.Image = global::Lansabex.Properties.Resources.defibrillator;
            // 
            // radPanelPatientMonitor
            // 
            this.radPanelPatientMonitor.BackColor = System.Drawing.Color.Black;
            this.radPanelPatientMonitor.Controls.Add(this.drawSignalECG);
            this.radPanelPatientMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanelPatientMonitor.Location = new System.Drawing.Point(0, 23);
            this.radPanelPatientMonitor.Name = "radPanelPatientMonitor";
            this.radPanelPatientMonitor.Size = new System.Drawing.Size(360, 177);
            this.radPanelPatientMonitor.TabIndex = 1;
            this.radPanelPatientMonitor.ThemeName = "VisualStudio2012Dark";
            // 
            // drawSignalECG
            // 
            this.drawSignalECG.BackColor = System.Drawing.Color.Black;
            this.drawSignalECG.Cursor = System.Windows.Forms.Cursors.Default;
            this.drawSignalECG.Location = new System.Drawing.Point(-1, -2);
            this.drawSignalECG.Name = "drawSignalECG";
            this.drawSignalECG.Size = new System.Drawing.Size(358, 53);
            this.drawSignalECG.TabIndex = 0;
            // 
            // radCommandBarPatientMonitor
            // 
            this.radCommandBarPatientMonitor.ImageSize = new System.Drawing.Size(24, 24);
            this.radCommandBarPatientMonitor.Location = new System.Drawing.Point(0, 0);
            this.radCommandBarPatientMonitor.Name = "radCommandBarPatientMonitor";
            this.radCommandBarPatientMonitor.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElementPatientMonitor});
            this.radCommandBarPatientMonitor.Size = new System.Drawing.Size(360, 23);
            this.radCommandBarPatientMonitor.TabIndex = 2;
            // 
            // commandBarRowElementPatientMonitor
            // 
            this.commandBarRowElementPatientMonitor.DisplayName = "Patient Monitor Row Element";
            this.commandBarRowElementPatientMonitor.MinSize = new System.Drawing.Size(12, 12);
            this.commandBarRowElementPatientMonitor.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElementEcgLead,
            this.commandBarStripElementPatientMonitorManipulation,
            this.commandBarStripElementPatientMonitorViewer,
            this.commandBarStripElementPatientMonitorSound});
            // 
            // commandBarStripElementEcgLead
            // 
            this.commandBarStripElementEcgLead.DisplayName = "Lead Strip Element";
            this.commandBarStripElementEcgLead.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarLabelLead,
            this.commandBarDropDownListLead});
            // 
            // commandBarLabelLead
            // 
            this.commandBarLabelLead.Image = global::Lansabex.Properties.Resources.patient_monitor_lead2;
            this.commandBarLabelLead.Name = "commandBarLabelLead";
            this.commandBarLabelLead.SortOrder = 0;
            // 
            // commandBarDropDownListLead
            // 
            this.commandBarDropDownListLead.DisplayName = "Leads";
            this.commandBarDropDownListLead.DropDownAnimationEnabled = false;
            this.commandBarDropDownListLead.DropDownSizingMode = ((Telerik.WinControls.SizingMode)((Telerik.WinControls.SizingMode.UpDown | Telerik.WinControls.SizingMode.RightBottom)));
            this.commandBarDropDownListLead.Items.AddRange(new Telerik.WinControls.Data.ListDataItem[] {
            new Telerik.WinControls.Data.ListDataItem("I", 0),
            new Telerik.WinControls.Data.ListDataItem("II", 1),
            new Telerik.WinControls.Data.ListDataItem("III", 2)});
            this.commandBarDropDownListLead.Name = "commandBarDropDownListLead";
            this.commandBarDropDownListLead.SortOrder = 1;
            // 
            // commandBarStripElementPatientMonitorManipulation
            // 
            this.commandBarStripElementPatientMonitorManipulation.DisplayName = "Source Monitor Manipulation Strip Element";
            this.commandBarStripElementPatientMonitorManipulation.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarLabelFrameRate,
            this.commandBarDropDownListFrameRate,
            this.commandBarSeparator2,
            this.commandBarLabelyScale,
            this.commandBarDropDownListyScale});
            // 
            // commandBarLabelFrameRate
            // 
            this.commandBarLabelFrameRate.DisplayName = "Play Speed";
            this.commandBarLabelFrameRate.Name = "commandBarLabelFrameRate";
            this.commandBarLabelFrameRate.SortOrder = 2;
            this.commandBarLabelFrameRate.Text = "▶";
            this.commandBarLabelFrameRate.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // commandBarDropDownListFrameRate
            // 
            this.commandBarDropDownListFrameRate.DisplayName = "Play Speed";
            this.commandBarDropDownListFrameRate.DropDownAnimationEnabled = false;
            this.commandBarDropDownListFrameRate.DropDownSizingMode = ((Telerik.WinControls.SizingMode)((Telerik.WinControls.SizingMode.UpDown | Telerik.WinControls.SizingMode.RightBottom)));
            this.commandBarDropDownListFrameRate.Items.AddRange(new Telerik.WinControls.Data.ListDataItem[] {
            new Telerik.WinControls.Data.ListDataItem("5 mm/s", 0),
            new Telerik.WinControls.Data.ListDataItem("10 mm/s", 1),
            new Telerik.WinControls.Data.ListDataItem("20 mm/s", 2),
            new Telerik.WinControls.Data.ListDataItem("50 mm/s", 3)});
            this.commandBarDropDownListFrameRate.Name = "commandBarDropDownListFrameRate";
            this.commandBarDropDownListFrameRate.SortOrder = 3;
            this.commandBarDropDownListFrameRate.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.commandBarDropDownListFrameRate_SelectedIndexChanged);
            // 
            // commandBarSeparator2
            // 
            this.commandBarSeparator2.Name = "commandBarSeparator2";
            this.commandBarSeparator2.SortOrder = 4;
            // 
            // commandBarLabelyScale
            // 
            this.commandBarLabelyScale.DisplayName = "Amplification";
            this.commandBarLabelyScale.Name = "commandBarLabelyScale";
            this.commandBarLabelyScale.SortOrder = 5;
            this.commandBarLabelyScale.Text = "▲";
            this.commandBarLabelyScale.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // commandBarDropDownListyScale
            // 
            this.commandBarDropDownListyScale.DisplayName = "Amplification";
            this.commandBarDropDownListyScale.DropDownAnimationEnabled = false;
            this.commandBarDropDownListyScale.DropDownSizingMode = ((Telerik.WinControls.SizingMode)((Telerik.WinControls.SizingMode.UpDown | Telerik.WinControls.SizingMode.RightBottom)));
            this.commandBarDropDownListyScale.Items.AddRange(new Telerik.WinControls.Data.ListDataItem[] {
            new Telerik.WinControls.Data.ListDataItem("1/2", 0),
            new Telerik.WinControls.Data.ListDataItem("X1", 1),
            new Telerik.WinControls.Data.ListDataItem("X2", 2),
            new Telerik.WinControls.Data.ListDataItem("X4", 3),
            new Telerik.WinControls.Data.ListDataItem("X8", 4),
            new Telerik.WinControls.Data.ListDataItem("X16", 5),
            new Telerik.WinControls.Data.ListDataItem("X32", 6),
            new Telerik.WinControls.Data.ListDataItem("X64", 7),
            new Telerik.WinControls.Data.ListDataItem("X128", 8),
            new Telerik.WinControls.Data.ListDataItem("X256", 9)});
            this.commandBarDropDownListyScale.Name = "commandBarDropDownListyScale";
            this.commandBarDropDownListyScale.SortOrder = 6;
            this.commandBarDropDownListyScale.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.commandBarDropDownListyScale_SelectedIndexChanged);
            // 
            // commandBarStripElementPatientMonitorViewer
            // 
            this.commandBarStripElementPatientMonitorViewer.DisplayName = "Monitor Viewer Strip Element";
            this.commandBarStripElementPatientMonitorViewer.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarToggleButtonECG,
            this.commandBarToggleButtonPR,
            this.commandBarToggleButtonRR,
            this.commandBarToggleButtonDefibrillation});
            // 
            // commandBarToggleButtonECG
            // 
            this.commandBarToggleButtonECG.Checked = true;
            this.commandBarToggleButtonECG.DisplayName = "ECG";
            this.commandBarToggleButtonECG.DrawText = true;
            this.commandBarToggleButtonECG.Image = global::Lansabex.Properties.Resources.patient_monitor_ecg_on;
            this.commandBarToggleButtonECG.Name = "commandBarToggleButtonECG";
            this.commandBarToggleButtonECG.SortOrder = 7;
            this.commandBarToggleButtonECG.Text = "ECG";
            this.commandBarToggleButtonECG.ToolTipText = "ECG";
            this.commandBarToggleButtonECG.Click += new System.EventHandler(this.commandBarToggleButtonECG_Click);
            // 
            // commandBarToggleButtonPR
            // 
            this.commandBarToggleButtonPR.Checked = true;
            this.commandBarToggleButtonPR.DisplayName = "PR";
            this.commandBarToggleButtonPR.DrawText = true;
            this.commandBarToggleButtonPR.Image = global::Lansabex.Properties.Resources.patient_monitor_pr_on;
            this.commandBarToggleButtonPR.Name = "commandBarToggleButtonPR";
            this.commandBarToggleButtonPR.SortOrder = 8;
            this.commandBarToggleButtonPR.Text = "PR";
            this.commandBarToggleButtonPR.ToolTipText = "PR";
            this.commandBarToggleButtonPR.Click += new System.EventHandler(this.commandBarToggleButtonPR_Click);
            // 
            // commandBarToggleButtonRR
            // 
            this.commandBarToggleButtonRR.Checked = true;
            this.commandBarToggleButtonRR.DisplayName = "RR";
            this.commandBarToggleButtonRR.DrawText = true;
            this.commandBarToggleButtonRR.Image = global::Lansabex.Properties.Resources.patient_monitor_rr_on;
            this.commandBarToggleButtonRR.Name = "commandBarToggleButtonRR";
            this.commandBarToggleButtonRR.SortOrder = 9;
            this.commandBarToggleButtonRR.Text = "RR";
            this.commandBarToggleButtonRR.ToolTipText = "RR";
            this.commandBarToggleButtonRR.Click += new System.EventHandler(this.commandBarToggleButtonRR_Click);
            // 
            // commandBarToggleButtonDefibrillation
            // 
            this.commandBarToggleButtonDefibrillation.Checked = true;
            this.commandBarToggleButtonDefibrillation.DisplayName = "Defibrillation";
            this.commandBarToggleButtonDefibrillation.DrawText = true;
            this.commandBarToggleButtonDefibrillation.Image = global::Lansabex.Properties.Resources.patient_monitor_defibrillation_on;
            this.commandBarToggleButtonDefibrillation.Name = "commandBarToggleButtonDefibrillation";
            this.commandBarToggleButtonDefibrillation.SortOrder = 10;
            this.commandBarToggleButtonDefibrillation.Text = "Defibrillation";
            this.commandBarToggleButtonDefibrillation.ToolTipText = "Defibrilletaion";
            this.commandBarToggleButtonDefibrillation.Click += new System.EventHandler(this.commandBarToggleButtonDefibrillation_Click);
            // 
            // commandBarStripElementPatientMonitorSound
            // 
            this.commandBarStripElementPatientMonitorSound.DisplayName = "Sound Strip Element";
            this.commandBarStripElementPatientMonitorSound.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarLabelVolume,
            this.commandBarToggleButtonVolumeMute,
            this.commandBarButtonVolumeDown,
            this.commandBarButtonVolumeUp});
            // 
            // commandBarLabelVolume
            // 
            this.commandBarLabelVolume.DisplayName = "Volume Label";
            this.commandBarLabelVolume.Name = "commandBarLabelVolume";
            this.commandBarLabelVolume.SortOrder = 10;
            this.commandBarLabelVolume.Text = "60";
            this.commandBarLabelVolume.TextVisible = false;
            // 
            // commandBarToggleButtonVolumeMute
            // 
            this.commandBarToggleButtonVolumeMute.Checked = true;
            this.commandBarToggleButtonVolumeMute.DisplayName = "Mute Button";
            this.commandBarToggleButtonVolumeMute.Image = global::Lansabex.Properties.Resources.patient_monitor_beep;
            this.commandBarToggleButtonVolumeMute.Name = "commandBarToggleButtonVolumeMute";
            this.commandBarToggleButtonVolumeMute.SortOrder = 11;
            this.commandBarToggleButtonVolumeMute.ToolTipText = "Mute";
            this.commandBarToggleButtonVolumeMute.Click += new System.EventHandler(this.commandBarToggleButtonVolumeMute_Click);
            // 
            // commandBarButtonVolumeDown
            // 
            this.commandBarButtonVolumeDown.DisplayName = "Volume Down Button";
            this.commandBarButtonVolumeDown.Image = global::Lansabex.Properties.Resources.patient_monitor_beep_volume_down;
            this.commandBarButtonVolumeDown.Name = "commandBarButtonVolumeDown";
            this.commandBarButtonVolumeDown.SortOrder = 12;
            this.commandBarButtonVolumeDown.ToolTipText = "Volume Down";
            this.commandBarButtonVolumeDown.Click += new System.EventHandler(this.commandBarButtonVolumeDown_Click);
            // 
            // commandBarButtonVolumeUp
            // 
            this.commandBarButtonVolumeUp.DisplayName = "Volume Up Button";
            this.commandBarButtonVolumeUp.Image = global::Lansabex.Properties.Resources.patient_monitor_beep_volume_up;
            this.commandBarButtonVolumeUp.Name = "commandBarButtonVolumeUp";
            this.commandBarButtonVolumeUp.SortOrder = 13;
            this.commandBarButtonVolumeUp.ToolTipText = "Volume Up";
            this.commandBarButtonVolumeUp.Click += new System.EventHandler(this.commandBarButtonVolumeUp_Click);
            // 
            // radCommandBarMain
            // 
            this.radCommandBarMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(55)))));
            this.radCommandBarMain.Location = new System.Drawing.Point(0, 23);
            this.radCommandBarMain.Name = "radCommandBarMain";
            this.radCommandBarMain.RenderMode = Telerik.WinControls.RenderMode.Classic;
            this.radCommandBarMain.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElementMain});
            this.radCommandBarMain.Size = new System.Drawing.Size(987, 35);
            this.radCommandBarMain.TabIndex = 15;
            // 
            // commandBarRowElementMain
            // 
            this.commandBarRowElementMain.DisplayName = "Main Row Element";
            this.commandBarRowElementMain.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElementMain.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElementExecution,
            this.commandBarStripElementResult,
            this.commandBarStripElementGraphXScale,
            this.commandBarStripElementGraphSetting,
            this.commandBarStripElementGraphXScroll,
            this.commandBarStripElementMetronome});
            // 
            // commandBarStripElementExecution
            // 
            this.commandBarStripElementExecution.DisplayName = "Execute Strip Element";
            this.commandBarStripElementExecution.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarToggleButtonStart,
            this.commandBarButtonStop});
            // 
            // commandBarToggleButtonStart
            // 
            this.commandBarToggleButtonStart.DisplayName = "Start Button";
            this.commandBarToggleButtonStart.Enabled = false;
            this.commandBarToggleButtonStart.Image = global::Lansabex.Properties.Resources.start;
            this.commandBarToggleButtonStart.Name = "commandBarToggleButtonStart";
            this.commandBarToggleButtonStart.SortOrder = 11;
            this.commandBarToggleButtonStart.ToolTipText = "Start";
            // 
            // commandBarButtonStop
            // 
            this.commandBarButtonStop.DisplayName = "End Button";
            this.commandBarButtonStop.Enabled = false;
            this.commandBarButtonStop.Image = global::Lansabex.Properties.Resources.stop;
            this.commandBarButtonStop.Name = "commandBarButtonStop";
            this.commandBarButtonStop.SortOrder = 12;
            this.commandBarButtonStop.ToolTipText = "Stop";
            // 
            // commandBarStripElementResult
            // 
            this.commandBarStripElementResult.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.commandBarStripElementResult.DisplayName = "Result Strip Element";
            this.commandBarStripElementResult.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarButtonPreviousResult,
            this.commandBarButtonCurrentResult});
            // 
            // commandBarButtonPreviousResult
            // 
            this.commandBarButtonPreviousResult.DisplayName = "Previous Result Button";
            this.commandBarButtonPreviousResult.Image = global::Lansabex.Properties.Resources.previousresult;
            this.commandBarButtonPreviousResult.Name = "commandBarButtonPreviousResult";
            this.commandBarButtonPreviousResult.SortOrder = 13;
            this.commandBarButtonPreviousResult.ToolTipText = "Previous result";
            // 
            // commandBarButtonCurrentResult
            // 
            this.commandBarButtonCurrentResult.DisplayName = "Current Result Button";
            this.commandBarButtonCurrentResult.Image = global::Lansabex.Properties.Resources.result;
            this.commandBarButtonCurrentResult.Name = "commandBarButtonCurrentResult";
            this.commandBarButtonCurrentResult.SortOrder = 14;
            this.commandBarButtonCurrentResult.ToolTipText = "Current result";
            // 
            // commandBarStripElementGraphXScale
            // 
            this.commandBarStripElementGraphXScale.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.commandBarStripElementGraphXScale.DisplayName = "X Scale";
            this.commandBarStripElementGraphXScale.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarButtonGraphZoomOut,
            this.commandBarLabelGraphXScale,
            this.commandBarButtonGraphZoomIn});
            // 
            // commandBarButtonGraphZoomOut
            // 
            this.commandBarButtonGraphZoomOut.DisplayName = "Zoom Out";
            this.commandBarButtonGraphZoomOut.Image = global::Lansabex.Properties.Resources.zoomout;
            this.commandBarButtonGraphZoomOut.Name = "commandBarButtonGraphZoomOut";
            this.commandBarButtonGraphZoomOut.SortOrder = 15;
            this.commandBarButtonGraphZoomOut.ToolTipText = "Zoom Out";
            // 
            // commandBarLabelGraphXScale
            // 
            this.commandBarLabelGraphXScale.DisplayName = "Time Interval Label";
            this.commandBarLabelGraphXScale.Name = "commandBarLabelGraphXScale";
            this.commandBarLabelGraphXScale.SortOrder = 16;
            this.commandBarLabelGraphXScale.Text = "x5";
            // 
            // commandBarButtonGraphZoomIn
            // 
            this.commandBarButtonGraphZoomIn.DisplayName = "Zoom In";
            this.commandBarButtonGraphZoomIn.Image = global::Lansabex.Properties.Resources.zoomin;
            this.commandBarButtonGraphZoomIn.Name = "commandBarButtonGraphZoomIn";
            this.commandBarButtonGraphZoomIn.SortOrder = 17;
            this.commandBarButtonGraphZoomIn.ToolTipText = "Zoom In";
            // 
            // commandBarStripElementGraphSetting
            // 
            this.commandBarStripElementGraphSetting.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.commandBarStripElementGraphSetting.DisplayName = "Option Strip Element";
            this.commandBarStripElementGraphSetting.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarToggleButtonGraphCompression,
            this.commandBarToggleButtonGraphHistory,
            this.commandBarToggleButtonGraphRespiration,
            this.commandBarButtonGraphOption});
            // 
            // commandBarToggleButtonGraphCompression
            // 
            this.commandBarToggleButtonGraphCompression.Checked = true;
            this.commandBarToggleButtonGraphCompression.DisplayName = "Compression Button";
            this.commandBarToggleButtonGraphCompression.Image = global::Lansabex.Properties.Resources.compression_view;
            this.commandBarToggleButtonGraphCompression.Name = "commandBarToggleButtonGraphCompression";
            this.commandBarToggleButtonGraphCompression.SortOrder = 18;
            this.commandBarToggleButtonGraphCompression.ToolTipText = "Compression Display";
            // 
            // commandBarToggleButtonGraphHistory
            // 
            this.commandBarToggleButtonGraphHistory.Checked = true;
            this.commandBarToggleButtonGraphHistory.DisplayName = "History Button";
            this.commandBarToggleButtonGraphHistory.Image = global::Lansabex.Properties.Resources.history_view;
            this.commandBarToggleButtonGraphHistory.Name = "commandBarToggleButtonGraphHistory";
            this.commandBarToggleButtonGraphHistory.SortOrder = 19;
            this.commandBarToggleButtonGraphHistory.ToolTipText = "Show History";
            // 
            // commandBarToggleButtonGraphRespiration
            // 
            this.commandBarToggleButtonGraphRespiration.Checked = true;
            this.commandBarToggleButtonGraphRespiration.DisplayName = "Respiration Button";
            this.commandBarToggleButtonGraphRespiration.Image = global::Lansabex.Properties.Resources.respiration_view;
            this.commandBarToggleButtonGraphRespiration.Name = "commandBarToggleButtonGraphRespiration";
            this.commandBarToggleButtonGraphRespiration.SortOrder = 20;
            this.commandBarToggleButtonGraphRespiration.ToolTipText = "Respiration Display";
            // 
            // commandBarButtonGraphOption
            // 
            this.commandBarButtonGraphOption.DisplayName = "Option Button";
            this.commandBarButtonGraphOption.Image = global::Lansabex.Properties.Resources.option;
            this.commandBarButtonGraphOption.Name = "commandBarButtonGraphOption";
            this.commandBarButtonGraphOption.SortOrder = 21;
            this.commandBarButtonGraphOption.ToolTipText = "Show Label";
            // 
            // commandBarStripElementGraphXScroll
            // 
            this.commandBarStripElementGraphXScroll.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.commandBarStripElementGraphXScroll.DrawBorder = false;
            this.commandBarStripElementGraphXScroll.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.commandBarStripElementGraphXScroll.ForeColor = System.Drawing.Color.White;
            this.commandBarStripElementGraphXScroll.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarLabelGraphXScroll,
            this.commandBarHostItemMoveLeft,
            this.commandBarHostItemMoveRight});
            // 
            // commandBarLabelGraphXScroll
            // 
            this.commandBarLabelGraphXScroll.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.commandBarLabelGraphXScroll.DisplayName = "Elapsed Time";
            this.commandBarLabelGraphXScroll.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.commandBarLabelGraphXScroll.MinSize = new System.Drawing.Size(50, 0);
            this.commandBarLabelGraphXScroll.Name = "commandBarLabelGraphXScroll";
            this.commandBarLabelGraphXScroll.SortOrder = 22;
            this.commandBarLabelGraphXScroll.Text = "00:00";
            // 
            // commandBarHostItemMoveLeft
            // 
            this.commandBarHostItemMoveLeft.DisplayName = "Move Left Button";
            this.commandBarHostItemMoveLeft.MinSize = new System.Drawing.Size(23, 35);
            this.commandBarHostItemMoveLeft.Name = "commandBarHostItemMoveLeft";
            this.commandBarHostItemMoveLeft.SortOrder = 23;
            // 
            // commandBarHostItemMoveRight
            // 
            this.commandBarHostItemMoveRight.DisplayName = "Move Right Button";
            this.commandBarHostItemMoveRight.MinSize = new System.Drawing.Size(23, 35);
            this.commandBarHostItemMoveRight.Name = "commandBarHostItemMoveRight";
            this.commandBarHostItemMoveRight.SortOrder = 24;
            // 
            // radButtonElementGuideline
            // 
            this.radButtonElementGuideline.Name = "radButtonElementGuideline";
            this.radButtonElementGuideline.StretchHorizontally = false;
            this.radButtonElementGuideline.Text = "Guideline";
            // 
            // radButtonElementScore
            // 
            this.radButtonElementScore.Name = "radButtonElementScore";
            this.radButtonElementScore.StretchHorizontally = false;
            this.radButtonElementScore.Text = "Score";
            // 
            // radButtonElementScenario
            // 
            this.radButtonElementScenario.Name = "radButtonElementScenario";
            this.radButtonElementScenario.StretchHorizontally = false;
            this.radButtonElementScenario.Text = "Scenario";
            // 
            // radButtonElementChecklist
            // 
            this.radButtonElementChecklist.Name = "radButtonElementChecklist";
            this.radButtonElementChecklist.StretchHorizontally = false;
            this.radButtonElementChecklist.Text = "Checklist";
            // 
            // radButtonElementTime
            // 
            this.radButtonElementTime.Name = "radButtonElementTime";
            this.radButtonElementTime.StretchHorizontally = false;
            this.radButtonElementTime.Text = "Time";
            // 
            // radRepeatButtonMoveLeft
            // 
            this.radRepeatButtonMoveLeft.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radRepeatButtonMoveLeft.AutoSize = true;
            this.radRepeatButtonMoveLeft.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radRepeatButtonMoveLeft.Image = global::Lansabex.Properties.Resources.move_left;
            this.radRepeatButtonMoveLeft.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radRepeatButtonMoveLeft.Location = new System.Drawing.Point(129, 317);
            this.radRepeatButtonMoveLeft.Name = "radRepeatButtonMoveLeft";
            this.radRepeatButtonMoveLeft.Size = new System.Drawing.Size(0, 0);
            this.radRepeatButtonMoveLeft.Text = "Move Left";
            this.radRepeatButtonMoveLeft.ToolTipText = "Move Left";
            this.radRepeatButtonMoveLeft.ButtonFillElement.BackColor = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveLeft.ButtonFillElement.BackColor2 = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveLeft.ButtonFillElement.BackColor3 = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveLeft.ButtonFillElement.BackColor4 = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveLeft.BorderElement.ForeColor = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveLeft.BorderElement.ForeColor2 = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveLeft.BorderElement.ForeColor3 = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveLeft.BorderElement.ForeColor4 = System.Drawing.Color.Transparent;
            this.commandBarHostItemMoveLeft.HostedItem = this.radRepeatButtonMoveLeft;
            // 
            // radRepeatButtonMoveRight
            // 
            this.radRepeatButtonMoveRight.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radRepeatButtonMoveRight.AutoSize = true;
            this.radRepeatButtonMoveRight.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radRepeatButtonMoveRight.Image = global::Lansabex.Properties.Resources.move_right;
            this.radRepeatButtonMoveRight.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radRepeatButtonMoveRight.Location = new System.Drawing.Point(129, 317);
            this.radRepeatButtonMoveRight.Name = "radRepeatButtonMoveRight";
            this.radRepeatButtonMoveRight.Size = new System.Drawing.Size(0, 0);
            this.radRepeatButtonMoveRight.Text = "Move Right";
            this.radRepeatButtonMoveRight.ToolTipText = "Move Right";
            this.radRepeatButtonMoveRight.ButtonFillElement.BackColor = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveRight.ButtonFillElement.BackColor2 = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveRight.ButtonFillElement.BackColor3 = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveRight.ButtonFillElement.BackColor4 = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveRight.BorderElement.ForeColor = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveRight.BorderElement.ForeColor2 = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveRight.BorderElement.ForeColor3 = System.Drawing.Color.Transparent;
            this.radRepeatButtonMoveRight.BorderElement.ForeColor4 = System.Drawing.Color.Transparent;
            this.commandBarHostItemMoveRight.HostedItem = this.radRepeatButtonMoveRight;
            // 
            // radPanelSelectionViewer
            // 
            this.radPanelSelectionViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radPanelSelectionViewer.Location = new System.Drawing.Point(0, 683);
            this.radPanelSelectionViewer.Name = "radPanelSelectionViewer";
            this.radPanelSelectionViewer.Padding = new System.Windows.Forms.Padding(5);
            this.radPanelSelectionViewer.Size = new System.Drawing.Size(505, 50);
            this.radPanelSelectionViewer.TabIndex = 7;
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.toolTabStrip1);
            this.radSplitContainer1.Controls.Add(this.radSplitContainer2);
            this.radSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer1.Name = "radSplitContainer1";
            // 
            // 
            // 
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer1.Size = new System.Drawing.Size(722, 202);
            this.radSplitContainer1.TabIndex = 2;
            this.radSplitContainer1.TabStop = false;
            // 
            // toolTabStrip1
            // 
            this.toolTabStrip1.Controls.Add(this.toolWindowStudent);
            this.toolTabStrip1.Controls.Add(this.toolWindowScenario);
            this.toolTabStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip1.Name = "toolTabStrip1";
            this.toolTabStrip1.SelectedIndex = 0;
            // 
            // toolTabStrip2
            // 
            this.toolTabStrip2.Controls.Add(this.toolWindowChecklist);
            this.toolTabStrip2.Controls.Add(this.toolWindowHistory);
            this.toolTabStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip2.Name = "toolTabStrip2";
            this.toolTabStrip2.SelectedIndex = 0;
            // 
            // radSplitContainer2
            // 
            this.radSplitContainer2.Controls.Add(this.documentContainerStage);
            this.radSplitContainer2.Controls.Add(this.toolTabStrip2);
            this.radSplitContainer2.Controls.Add(this.toolTabStrip3);
            this.radSplitContainer2.Controls.Add(this.toolTabStrip4);
            this.radSplitContainer2.Location = new System.Drawing.Point(218, 0);
            this.radSplitContainer2.Name = "radSplitContainer2";
            // 
            // toolTabStrip3
            // 
            this.toolTabStrip3.Controls.Add(this.toolWindowChart);
            this.toolTabStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip3.Name = "toolTabStrip3";
            this.toolTabStrip3.SelectedIndex = 0;
            // 
            // toolTabStrip4
            // 
            this.toolTabStrip4.Controls.Add(this.toolWindowPatientMonitor);
            this.toolTabStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip4.Name = "toolTabStrip4";
            this.toolTabStrip4.SelectedIndex = 0;
            // 
            // documentContainerStage
            // 
            this.documentContainerStage.Controls.Add(this.documentTabStripStage);
            this.documentContainerStage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentContainerStage.Location = new System.Drawing.Point(0, 0);
            this.documentContainerStage.Name = "documentContainerStage";
            // 
            // documentContainerStage.RootElement
            // 
            this.documentContainerStage.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.documentContainerStage.Size = new System.Drawing.Size(200, 200);
            this.documentContainerStage.TabIndex = 2;
            this.documentContainerStage.TabStop = false;
            // 
            // documentTabStripStage
            // 
            this.documentTabStripStage.Controls.Add(this.documentWindowStage);
            this.documentTabStripStage.Location = new System.Drawing.Point(0, 0);
            this.documentTabStripStage.Name = "documentTabStripStage";
            this.documentTabStripStage.SelectedIndex = 0;
            // 
            // documentWindowStage
            // 
            this.documentWindowStage.Caption = "Stage";
            this.documentWindowStage.ControlBounds = new System.Drawing.Rectangle(245, 31, 200, 200);
            this.documentWindowStage.Controls.Add(this.radPanelSelectionViewer);
            this.documentWindowStage.Controls.Add(this.radPanelStage);
            this.documentWindowStage.Controls.Add(this.scenario);
            this.documentWindowStage.Id = "4ac091c8-714f-499c-a099-ba1e4165633f";
            this.documentWindowStage.ImageIndex = 42;
            this.documentWindowStage.Location = new System.Drawing.Point(245, 31);
            this.documentWindowStage.Name = "documentWindowStage";
            this.documentWindowStage.Text = "Stage";
            this.documentWindowStage.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.Close;
            this.documentWindowStage.Image = global::Lansabex.Properties.Resources.stage_panel;
            // 
            // radMenuItemBluetooth
            // 
            this.radMenuItemBluetooth.AutoToolTip = true;
            this.radMenuItemBluetooth.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemBluetoothFind,
            this.radMenuItemBluetoothAdd,
            this.radMenuItemBluetoothRemove});
            this.radMenuItemBluetooth.Name = "radMenuItemBluetooth";
            this.radMenuItemBluetooth.Text = "Bluetooth";
            // 
            // radMenuItemBluetoothFind
            // 
            this.radMenuItemBluetoothFind.Name = "radMenuItemBluetoothFind";
            this.radMenuItemBluetoothFind.Text = "Find";
            // 
            // radMenuItemBluetoothAdd
            // 
            this.radMenuItemBluetoothAdd.Name = "radMenuItemBluetoothAdd";
            this.radMenuItemBluetoothAdd.Text = "Add";
            // 
            // radMenuItemBluetoothRemove
            // 
            this.radMenuItemBluetoothRemove.Name = "radMenuItemBluetoothRemove";
            this.radMenuItemBluetoothRemove.Text = "Remove";
            // 
            // radMenuItemSetting
            // 
            this.radMenuItemSetting.AutoToolTip = true;
            this.radMenuItemSetting.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemGuideline,
            this.radMenuItemScenario,
            this.radMenuItemScore,
            this.radMenuItemChecklist,
            this.radMenuItemTime});
            this.radMenuItemSetting.Name = "radMenuItemSetting";
            this.radMenuItemSetting.Text = "Setting";
            // 
            // radMenuItemGuideline
            // 
            this.radMenuItemGuideline.Image = global::Lansabex.Properties.Resources.option;
            this.radMenuItemGuideline.Name = "radMenuItemGuideline";
            this.radMenuItemGuideline.Text = "Guideline";
            // 
            // radMenuItemScenario
            // 
            this.radMenuItemScenario.Image = global::Lansabex.Properties.Resources.option;
            this.radMenuItemScenario.Name = "radMenuItemScenario";
            this.radMenuItemScenario.Text = "Scenario";
            // 
            // radMenuItemScore
            // 
            this.radMenuItemScore.Image = global::Lansabex.Properties.Resources.option;
            this.radMenuItemScore.Name = "radMenuItemScore";
            this.radMenuItemScore.Text = "Score";
            // 
            // radMenuItemChecklist
            // 
            this.radMenuItemChecklist.Image = global::Lansabex.Properties.Resources.option;
            this.radMenuItemChecklist.Name = "radMenuItemChecklist";
            this.radMenuItemChecklist.Text = "Checklist";
            // 
            // radMenuItemTime
            // 
            this.radMenuItemTime.Image = global::Lansabex.Properties.Resources.option;
            this.radMenuItemTime.Name = "radMenuItemTime";
            this.radMenuItemTime.Text = "Time";
            // 
            // radMenuItemPreferences
            // 
            this.radMenuItemPreferences.AutoToolTip = true;
            this.radMenuItemPreferences.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemLanguage,
            this.radMenuItemUnit,
            this.radMenuItemPatientMonitorEnable,
            this.radMenuItemFont,
            this.radMenuSeparatorItem1,
            this.radMenuItemPlacement});
            this.radMenuItemPreferences.Name = "radMenuItemPreferences";
            this.radMenuItemPreferences.Text = "Preferences";
            // 
            // radMenuItemLanguage
            // 
            this.radMenuItemLanguage.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radMenuItemLanguage.Image = global::Lansabex.Properties.Resources.language;
            this.radMenuItemLanguage.Name = "radMenuItemLanguage";
            this.radMenuItemLanguage.Text = "Language";
            // 
            // radMenuItemUnit
            // 
            this.radMenuItemUnit.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radMenuItemUnit.Image = global::Lansabex.Properties.Resources.unit;
            this.radMenuItemUnit.Name = "radMenuItemUnit";
            this.radMenuItemUnit.Text = "Unit";
            // 
            // radMenuItemPatientMonitorEnable
            // 
            this.radMenuItemPatientMonitorEnable.AutoCheckOnClick = false;
            this.radMenuItemPatientMonitorEnable.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radMenuItemPatientMonitorEnable.Image = global::Lansabex.Properties.Resources.patient_monitor_switch;
            this.radMenuItemPatientMonitorEnable.Name = "radMenuItemPatientMonitorEnable";
            this.radMenuItemPatientMonitorEnable.Text = "Patient Monitor On / Off";
            // 
            // radMenuItemFont
            // 
            this.radMenuItemFont.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radMenuItemFont.Image = global::Lansabex.Properties.Resources.font;
            this.radMenuItemFont.Name = "radMenuItemFont";
            this.radMenuItemFont.Text = "Font";
            // 
            // radMenuSeparatorItem1
            // 
            this.radMenuSeparatorItem1.Name = "radMenuSeparatorItem1";
            this.radMenuSeparatorItem1.Text = "radMenuSeparatorItem1";
            // 
            // radMenuItemPlacement
            // 
            this.radMenuItemPlacement.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radMenuItemPlacement.Image = global::Lansabex.Properties.Resources.placement;
            this.radMenuItemPlacement.Name = "radMenuItemPlacement";
            this.radMenuItemPlacement.Text = "Placement";
            // 
            // radMenuItemView
            // 
            this.radMenuItemView.AutoToolTip = true;
            this.radMenuItemView.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemViewStudent,
            this.radMenuItemViewScenario,
            this.radMenuItemViewChecklist,
            this.radMenuItemViewHistory,
            this.radMenuItemViewChart,
            this.radMenuItemViewPatientMonitor});
            this.radMenuItemView.Name = "radMenuItemView";
            this.radMenuItemView.Text = "View";
            // 
            // radMenuItemViewStudent
            // 
            this.radMenuItemViewStudent.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemViewStudent.Image")));
            this.radMenuItemViewStudent.Name = "radMenuItemViewStudent";
            this.radMenuItemViewStudent.Text = "Student";
            // 
            // radMenuItemViewScenario
            // 
            this.radMenuItemViewScenario.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemViewScenario.Image")));
            this.radMenuItemViewScenario.Name = "radMenuItemViewScenario";
            this.radMenuItemViewScenario.Text = "Scenario";
            // 
            // radMenuItemViewChecklist
            // 
            this.radMenuItemViewChecklist.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemViewChecklist.Image")));
            this.radMenuItemViewChecklist.Name = "radMenuItemViewChecklist";
            this.radMenuItemViewChecklist.Text = "Checklist";
            // 
            // radMenuItemViewHistory
            // 
            this.radMenuItemViewHistory.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemViewHistory.Image")));
            this.radMenuItemViewHistory.Name = "radMenuItemViewHistory";
            this.radMenuItemViewHistory.Text = "History";
            // 
            // radMenuItemViewChart
            // 
            this.radMenuItemViewChart.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemViewChart.Image")));
            this.radMenuItemViewChart.Name = "radMenuItemViewChart";
            this.radMenuItemViewChart.Text = "Analysis of Accuracy";
            // 
            // radMenuItemViewPatientMonitor
            // 
            this.radMenuItemViewPatientMonitor.Image = global::Lansabex.Properties.Resources.defibrillator;
            this.radMenuItemViewPatientMonitor.Name = "radMenuItemViewPatientMonitor";
            this.radMenuItemViewPatientMonitor.Text = "Patient Monitor";
            // 
            // radMenuItemWindow
            // 
            this.radMenuItemWindow.AutoToolTip = true;
            this.radMenuItemWindow.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemRestore});
            this.radMenuItemWindow.Name = "radMenuItemWindow";
            this.radMenuItemWindow.Text = "Window";
            // 
            // radMenuItemRestore
            // 
            this.radMenuItemRestore.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemRestore.Image")));
            this.radMenuItemRestore.Name = "radMenuItemRestore";
            this.radMenuItemRestore.Text = "Default Layout";
            // 
            // radMenuItemHelp
            // 
            this.radMenuItemHelp.AutoToolTip = true;
            this.radMenuItemHelp.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemRegistration,
            this.radMenuSeparatorItem2,
            this.radMenuSeparatorItem4,
            this.radMenuItemProductInformation,
            this.radMenuItemUserManual,
            this.radMenuItemErrorReporting});
            this.radMenuItemHelp.Name = "radMenuItemHelp";
            this.radMenuItemHelp.Text = "Help";
            // 
            // radMenuItemRegistration
            // 
            this.radMenuItemRegistration.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemRegistration.Image")));
            this.radMenuItemRegistration.Name = "radMenuItemRegistration";
            this.radMenuItemRegistration.Text = "Registration";
            // 
            // radMenuSeparatorItem2
            // 
            this.radMenuSeparatorItem2.Name = "radMenuSeparatorItem2";
            this.radMenuSeparatorItem2.Text = "radMenuSeparatorItem2";
            // 
            // radMenuSeparatorItem4
            // 
            this.radMenuSeparatorItem4.Name = "radMenuSeparatorItem4";
            this.radMenuSeparatorItem4.Text = "radMenuSeparatorItem4";
            // 
            // radMenuItemProductInformation
            // 
            this.radMenuItemProductInformation.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemProductInformation.Image")));
            this.radMenuItemProductInformation.Name = "radMenuItemProductInformation";
            this.radMenuItemProductInformation.Text = "Product Infomation";
            this.radMenuItemProductInformation.Click += new System.EventHandler(this.radMenuItemProductInformation_Click);
            // 
            // radMenuItemUserManual
            // 
            this.radMenuItemUserManual.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemUserManual.Image")));
            this.radMenuItemUserManual.Name = "radMenuItemUserManual";
            this.radMenuItemUserManual.Text = "User Manual";
            this.radMenuItemUserManual.Click += new System.EventHandler(this.radMenuItemUserManual_Click);
            // 
            // radMenuItemErrorReporting
            // 
            this.radMenuItemErrorReporting.Image = global::Lansabex.Properties.Resources.bug;
            this.radMenuItemErrorReporting.Name = "radMenuItemErrorReporting";
            this.radMenuItemErrorReporting.Text = "Error Reporting";
            this.radMenuItemErrorReporting.Click += new System.EventHandler(this.radMenuItemErrorReporting_Click);
            // 
            // radMenuItemHistoryFilter
            // 
            this.radMenuItemHistoryFilter.AutoToolTip = true;
            this.radMenuItemHistoryFilter.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radMenuItemHistoryFilter.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItemHistoryFilter.Image")));
            this.radMenuItemHistoryFilter.Name = "radMenuItemHistoryFilter";
            this.radMenuItemHistoryFilter.Text = "Filter";
            // 
            // radMenuMain
            // 
            this.radMenuMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemSetting,
            this.radMenuItemBluetooth,
            this.radMenuItemView,
            this.radMenuItemWindow,
            this.radMenuItemPreferences,
            this.radMenuItemHistoryFilter,
            this.radMenuItemHelp});
            // 
            // radSeparatorCommandBar
            // 
            this.radSeparatorCommandBar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this.radSeparatorCommandBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.radSeparatorCommandBar.Location = new System.Drawing.Point(0, 58);
            this.radSeparatorCommandBar.Name = "radSeparatorCommandBar";
            this.radSeparatorCommandBar.Size = new System.Drawing.Size(987, 2);
            this.radSeparatorCommandBar.TabIndex = 19;
            this.radSeparatorCommandBar.TabStop = false;
            // 
            // commandBarStripElementMetronome
            // 
            this.commandBarStripElementMetronome.DisplayName = "Metronome Strip Element";
            this.commandBarStripElementMetronome.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.commandBarDropDownButtonMetronome});
            // 
            // commandBarDropDownButtonMetronome
            // 
            this.commandBarDropDownButtonMetronome.DisplayName = "Metronome";
            this.commandBarDropDownButtonMetronome.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.commandBarDropDownButtonMetronome.Image = global::Lansabex.Properties.Resources.metronome_off;
            this.commandBarDropDownButtonMetronome.Name = "commandBarDropDownButtonMetronome";
            this.commandBarDropDownButtonMetronome.Text = "Metronome OFF";
            this.commandBarDropDownButtonMetronome.TextPosition = Telerik.WinControls.UI.ButtonTextPosition.Right;
            // 
            // radSeparatorMenu
            // 
            this.radSeparatorMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this.radSeparatorMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.radSeparatorMenu.Location = new System.Drawing.Point(0, 21);
            this.radSeparatorMenu.Name = "radSeparatorMenu";
            this.radSeparatorMenu.Size = new System.Drawing.Size(987, 2);
            this.radSeparatorMenu.TabIndex = 18;
            this.radSeparatorMenu.TabStop = false;
            // 
            // RadFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(987, 855);
            this.Controls.Add(this.radDockRoot);
            this.Controls.Add(this.radSeparatorCommandBar);
            this.Controls.Add(this.radCommandBarMain);
            this.Controls.Add(this.radSeparatorMenu);
            this.Controls.Add(this.radMenuMain);
            this.Controls.Add(this.radStatusStripMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = global::Lansabex.Properties.Resources.lansabex;
            this.Name = "RadFormMain";
            this.ThemeName = "VisualStudio2012Dark";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadFormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RadFormMain_FormClosed);
            this.Load += new System.EventHandler(this.RadFormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radButtonMultiView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewChecklist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanelStage)).EndInit();
            this.radPanelStage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPanelSingleViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDockRoot)).EndInit();
            this.radDockRoot.ResumeLayout(false);
            this.toolWindowStudent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanelSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewStudent)).EndInit();
            this.toolWindowChecklist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radLabelChecklistResult)).EndInit();
            this.toolWindowChart.ResumeLayout(false);
            this.toolWindowPatientMonitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPanelPatientMonitor)).EndInit();
            this.radPanelPatientMonitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBarPatientMonitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanelSelectionViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            this.toolTabStrip1.ResumeLayout(false);
            this.toolTabStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer2)).EndInit();
            this.radSplitContainer2.ResumeLayout(false);
            this.toolTabStrip3.ResumeLayout(false);
            this.toolTabStrip4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentContainerStage)).EndInit();
            this.documentContainerStage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStripStage)).EndInit();
            this.documentTabStripStage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentWindowStage)).EndInit();
            this.documentWindowStage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radMenuMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
