/*
 * Main window of a training station that finds Bluetooth devices, opens one session per device and
 * shows each session as a StagePanel graph. Scenario, checklist, history, accuracy chart and
 * patient monitor views are shared across sessions. At startup the constructor runs its Init
 * chain, then Load starts an asynchronous device search. The search callback marshals to the UI
 * thread, where CreateSession builds the per-device arrays and the panels are laid out. Start,
 * pause and stop send framed byte commands to the devices and move each Result.State between 0, 1
 * and 2, while per-device timers redraw graphs as samples arrive. currentStage is -1 in multi view
 * and otherwise indexes the single shown device; scenario, checklist, history and metronome edits
 * act only on that device.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Localization;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.Primitives;
using Lansabex.Properties;
using Lansabex.Score;
using System.Threading;

namespace Lansabex
{
    public partial class RadFormMain : RadForm
    {
        /// <summary>
        /// Stays true until the first confirmed Start. UpdateCheckList does nothing while it is
        /// true, so the checklist pane stays empty until a session has been started at least once.
        /// </summary>
        private bool first_time = true;
        /// <summary>
        /// Full path of the docking layout XML, built in InitDocking from the startup folder, the
        /// form Name and a fixed suffix. InitDocking loads it when the file exists, and
        /// RadFormMain_FormClosed writes it back after redocking floating windows.
        /// </summary>
        private string dockPathRoot = string.Empty;
        /// <summary>
        /// Index into the per-device arrays of the panel shown alone, or -1 while all panels are
        /// shown together or no session exists. Scenario, checklist, history, chart and metronome
        /// handlers all check for -1 first and do nothing in that case.
        /// </summary>
        private int currentStage = -1;
        /// <summary>
        /// Number images for the single-view buttons, picked by device index in CreateSession. With
        /// eight entries, CreateSession expects at most eight devices.
        /// </summary>
        private Image[] imageListNumber = new Image[] { Resources.stage_1, Resources.stage_2, Resources.stage_3, Resources.stage_4, Resources.stage_5, Resources.stage_6, Resources.stage_7, Resources.stage_8 };
        /// <summary>
        /// Saved dock states of the side panes, used by two flows. RadFormMain_UserMouseExpanding
        /// saves and restores all six. radButtonMultiView_Click saves five of them before hiding
        /// the panes, and stagePanel_UserDoubleClicked puts those five back when one panel is shown
        /// alone.
        /// </summary>
        private DockState dockStateStudent;
        private DockState dockStateScenario;
        private DockState dockStateChart;
        private DockState dockStatePatientMonitor;
        private DockState dockStateChecklist;
        private DockState dockStateHistory;
        /// <summary>
        /// Counts connectionCompleted events during a start. When it equals deviceInfo.Count,
        /// Connected runs once and the counter goes back to zero for the next start.
        /// </summary>
        private int connectedCount = 0;
        /// <summary>
        /// Largest sample count across all devices. UpdateTime refreshes it and compares it with
        /// the practice time limit; LoadCounter resets it to zero when a practice time is loaded.
        /// </summary>
        private long count = 0;
        /// <summary>
        /// Devices found by the search, written through the out parameter of FindDevices.Find when
        /// EndInvoke completes in CallbackFind. Their order fixes the device index used by every
        /// per-device array below.
        /// </summary>
        private List<BluetoothDeviceInfo> deviceInfo;
        private BluetoothAddress[] address;
        /// <summary>
        /// Parallel arrays sized in CreateSession to deviceInfo.Count. Index i in bluetooth,
        /// bgWorker, timer, stagePanelList, radButtonSingle and metronome always refers to the same
        /// device, so any code that adds or removes a device must resize all of them together.
        /// </summary>
        private Bluetooth[] bluetooth;
        private BackgroundWorker[] bgWorker;
        private System.Windows.Forms.Timer[] timer;
        private StagePanel[] stagePanelList;
        private RadButton[] radButtonSingle;
        /// <summary>
        /// Ctrl shortcut digits for the single-view buttons, taken by device index. Device 0 gets
        /// Ctrl+1, device 8 would get Ctrl+9, and device 9 would get Ctrl+0.
        /// </summary>
        private Keys[] keys = {Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9, Keys.D0};
        /// <summary>
        /// Panel arrangement used by MultiViewer: 0 places panels side by side, 1 stacks them, 2
        /// splits them over two rows. LoadProperty reads it from Settings,
        /// RadMenuItemPlacement_Click changes it, and SaveProperty writes it back.
        /// </summary>
        private int alignment = 1;
        /// <summary>
        /// Horizontal zoom pushed to every StagePanel. commandBarButtonGraphZoom_Click keeps it
        /// between 1 and 100, and its starting value of 5 matches the designer label text x5.
        /// </summary>
        private int xScale = 5;
        /// <summary>
        /// Settings lists filled by OpenFile. Each session gets clones of the scenario, checklist
        /// and score lists, so changes to one device's copies never reach the others or these
        /// originals.
        /// </summary>
        private GuidelineList guidelineList;
        private ScenarioList scenarioList;
        private ScoreList scoreList;
        private CheckList checkList;
        private PracticeTime practiceTime;
        private StudentList studentList;
        /// <summary>
        /// Drag state for assigning a student to a panel. It is set on a left press over a list
        /// cell, consumed when the mouse leaves the list, and cleared by a new mouse entry or by
        /// stagePanel_DragFinished.
        /// </summary>
        private bool dragging = false;
        /// <summary>
        /// Contains filter on the student list's Group column. radTextBoxSearch_TextChanged copies
        /// the search box text into its Value.
        /// </summary>
        private FilterDescriptor valueFilter;
        private DetailListViewDataCellElement selectedStudent;
        /// <summary>
        /// GuideLine built by LoadGuideline and handed by reference to every device's Result.
        /// Rebuilding it therefore changes the guideline for all sessions at once, not per device.
        /// </summary>
        private GuideLine guideline;
        /// <summary>
        /// Menu text of the metronome setting chosen for each device. ScenarioDescription.Metronome
        /// turns this text into the byte code that goes into every frame sent to that device.
        /// </summary>
        private string[] metronome;
        /// <summary>
        /// Filters on the hidden Id column of the history list: filterAuto matches rows with Id 0,
        /// filterManual matches rows with Id 1. Filtering decides which of them are active.
        /// </summary>
        private FilterDescriptor filterAuto;
        private FilterDescriptor filterManual;

        public RadFormMain()
        {
            InitializeComponent();
            // Order matters here. Init loads the settings files through UpdateData. LoadProperty
            // sets the culture before InitDocking reads ResourceLib titles. InitColumn creates the
            // Id column that InitHistory hides and filters. InitMetronome adds the menu items that
            // ChangeFont, called from InitFont, then restyles.
            Init();
            InitColumn();
            LoadProperty();
            InitLanguage();
            InitUnit();
            InitDocking();            
            InitWindow();
            InitBluetooth();
            InitControl();            
            InitAlignment();
            InitScale();
            InitScrolling();
            InitGraph();
            InitSetting();
            InitStudent();
            InitScenario();
            InitMetronome();
            InitCheckList();
            InitHistory();
            InitChart();          
            InitPatientMonitor();
            InitFont();
        }

        private void Init()
        {
            // First run only. When no root folder is stored, a folder named by ResourceLib.Root is
            // created under the user's documents folder, and its path is put in StaticList.ROOT
            // and saved to Settings, so later runs skip this block.
            if (Settings.Default.root == string.Empty)
            {
                DirectoryInfo directory = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                directory.CreateSubdirectory(ResourceLib.Root);
                StaticList.ROOT = string.Format("{0}\\{1}", directory.FullName, ResourceLib.Root);
                Settings.Default.root = StaticList.ROOT;
                Settings.Default.Save();
            }
            // Lets Telerik resolve types from this assembly, applies the sample theme's name to
            // the whole application, and installs the custom command bar strings before any
            // command bar is shown.
            RadTypeResolver.Instance.ResolveTypesInCurrentAssembly = true;
            ThemeResolutionService.ApplicationThemeName = visualStudio2012DarkThemeSample.ThemeName;
            LocalizationProvider<CommandBarLocalizationProvider>.CurrentProvider = new KoreaCommandBarLocalizationProvider();
            Text = string.Format("LansaBex Version {0}", ProgramInfo.RunningVersion().ToString());
            // Reads the five settings files now, before any session exists. At this point the
            // bluetooth and stagePanelList arrays are still null, so the Load methods only fill
            // the fields and skip their per-device loops.
            UpdateData();
        }

        private void RadFormMain_Load(object sender, EventArgs e)
        {
            // The device search starts before the intro dialog opens, so it runs while the modal
            // intro is shown. Both the search and the intro receive the same status bar progress
            // element.
            BeginFind();
            Intro();
        }

        private void Intro()
        {
            try
            {
                // The main form is hidden while the intro is modal and shown again after it
                // closes. CreateRadForm traps its own errors, so Show is still reached when the
                // intro fails.
                this.Hide();
                CreateRadForm(new RadFormIntro(radProgressBarElementMain));
                this.Show();
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void InitColumn()
        {
            // Time and Item are the visible history columns. Id holds 0 or 1 per row (automatic or
            // manual entry, judging by the icons in UpdateHistory); InitHistory hides it and
            // filters on it.
            ListViewDetailColumn time = new ListViewDetailColumn("Time", ResourceLib.time);
            ListViewDetailColumn item = new ListViewDetailColumn("Item", ResourceLib.item);
            ListViewDetailColumn id = new ListViewDetailColumn("Id", ResourceLib.id);
            radListViewHistory.Columns.AddRange(time, item, id);
            // Cancelling the customize drop-down on both command bars stops users from hiding or
            // rearranging the strips.
            radCommandBarMain.CustomizeContextMenu.DropDownOpening += new System.ComponentModel.CancelEventHandler(CustomizeContextMenu_DropDownOpening);
            radCommandBarPatientMonitor.CustomizeContextMenu.DropDownOpening += new System.ComponentModel.CancelEventHandler(CustomizeContextMenu_DropDownOpening);

            // A very large x position pushes these three strips toward the far end of the main
            // row, after the execution and result strips.
            commandBarStripElementGraphSetting.DesiredLocation = new PointF(10000, 0);
            commandBarStripElementGraphXScale.DesiredLocation = new PointF(10000, 0);
            commandBarStripElementGraphXScroll.DesiredLocation = new PointF(10000, 0);
        }

        private void CustomizeContextMenu_DropDownOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }
        /// <summary>
        /// 설정파일 로드
        /// </summary>
        private void LoadProperty()
        {
            //Language
            ChangeLanguage(Settings.Default.culture);
            //Unit
            ChangeUnit(Settings.Default.unit_length);
            // Restores the layout choice, the three graph toggles, and the scoring and legend
            // options. StaticList keeps these as static values that the panels and other forms
            // read.
            alignment = Settings.Default.alignment;
            commandBarToggleButtonGraphCompression.ToggleState = Settings.Default.compression_view ? ToggleState.On : ToggleState.Off;
            commandBarToggleButtonGraphHistory.ToggleState = Settings.Default.history_view ? ToggleState.On : ToggleState.Off;
            commandBarToggleButtonGraphRespiration.ToggleState = Settings.Default.respiration_view ? ToggleState.On : ToggleState.Off;
            StaticList.OPTION_MAX_DEPTH = Settings.Default.chk_depth;
            StaticList.OPTION_MAX_POSITION = Settings.Default.chk_position;
            StaticList.OPTION_COMP_VELOCITY = Settings.Default.chk_compVelocity;
            StaticList.OPTION_HANDS_OFF_TIME = Settings.Default.chk_handsOffTime;
            StaticList.OPTION_MAX_VOLUME = Settings.Default.chk_volume;
            StaticList.OPTION_RESP_TIME = Settings.Default.chk_respTime;
            StaticList.OPTION_RESP_VELOCITY = Settings.Default.chk_respVelocity;
            StaticList.OPTION_LEGEND_RANGE = Settings.Default.chk_range;
            StaticList.OPTION_LEGEND_VALUE = Settings.Default.chk_value;
            // The table gap and status width drop to zero when their options are off. When the
            // status option is on, the width is 360, which EndFind later passes to each panel
            // through ChangeWidth.
            StaticList.WIDTH_GAP = (Settings.Default.chk_table) ? StaticList.GAP : 0;
            StaticList.WIDTH_STATUS = (Settings.Default.chk_status) ? 360 : 0;
            StaticList.OPTION_FILTER_AUTO = Settings.Default.chk_auto;
            StaticList.OPTION_FILTER_MANUAL = Settings.Default.chk_manual;
            // ROOT is read again from Settings, which Init may have filled moments earlier on a
            // first run.
            StaticList.ROOT = Settings.Default.root;

            // The menu icon and the ECG drawing's On flag both follow the stored enable flag.
            // RadMenuItemPatientMonitorEnable_Click keeps the same pair in step when the user
            // toggles it.
            if (Settings.Default.patient_monitor_enable)
            {
                radMenuItemPatientMonitorEnable.Image = Resources.patient_monitor_on;
            }
            else
            {
                radMenuItemPatientMonitorEnable.Image = Resources.patient_monitor_off;
            }
            drawSignalECG.On = Settings.Default.patient_monitor_enable;
            drawSignalECG.GraphInvalidate();
        }

        /// <summary>
        /// 설정파일 저장
        /// </summary>
        private void SaveProperty()
        {
            // Writes back only the values this form changes while running: alignment, the three
            // graph toggles, the two history filter options and the font. Save then persists them
            // together with any other Settings.Default values, such as the group name set in
            // UpdateStudent.
            Settings.Default.alignment = alignment;
            Settings.Default.compression_view = commandBarToggleButtonGraphCompression.ToggleState == ToggleState.On ? true : false;
            Settings.Default.history_view = commandBarToggleButtonGraphHistory.ToggleState == ToggleState.On ? true : false;
            Settings.Default.respiration_view = commandBarToggleButtonGraphRespiration.ToggleState == ToggleState.On ? true : false;
            Settings.Default.chk_auto = StaticList.OPTION_FILTER_AUTO;
            Settings.Default.chk_manual = StaticList.OPTION_FILTER_MANUAL;
            Settings.Default.font = StaticList.FONT_DEFAULT_SMALL;
            Settings.Default.Save();
        }

        #region Language
        private void InitLanguage()
        {
            radMenuItemLanguage.Click += RadMenuItemLanguage_Click;
        }

        private void RadMenuItemLanguage_Click(object sender, EventArgs e)
        {
            // The culture is kept from before the dialog, so a change can be detected by comparing
            // it with Settings once RadFormLanguage closes.
            string culture = Settings.Default.culture;
            RadFormLanguage language = new RadFormLanguage();
            language.ShowDialog();

            // When the culture changed, the scenario and checklist files are deleted so OpenFile
            // falls back to default lists next time. The form then closes with Program.restart
            // set, which makes FormClosing show an information message instead of asking for
            // confirmation.
            if (culture != Settings.Default.culture)
            {
                // 파일 삭제
                DirectoryInfo fileScenarioList = new DirectoryInfo(string.Format("{0}\\{1}", Application.StartupPath, "scenarioList.txt"));
                DeleteFile(fileScenarioList);
                //파일 삭제
                DirectoryInfo fileCheckList = new DirectoryInfo(string.Format("{0}\\{1}", Application.StartupPath, "checkList.txt"));
                DeleteFile(fileCheckList);
                Program.restart = true;
                Close();
            }
        }

        private void ChangeLanguage(string culture)
        {
            // Only these nine culture names change ResourceLib.Culture. Any other value leaves the
            // current culture as it was.
            switch (culture)
            {
                case "ko-KR":
                    ResourceLib.Culture = new System.Globalization.CultureInfo("ko-KR");
                    break;
                case "en-US":
                    ResourceLib.Culture = new System.Globalization.CultureInfo("en-US");
                    break;
                case "ru-RU":
                    ResourceLib.Culture = new System.Globalization.CultureInfo("ru-RU");
                    break;
                case "pl-PL":
                    ResourceLib.Culture = new System.Globalization.CultureInfo("pl-PL");
                    break;
                case "zh-CN":
                    ResourceLib.Culture = new System.Globalization.CultureInfo("zh-CN");
                    break;
                case "cs-CZ":
                    ResourceLib.Culture = new System.Globalization.CultureInfo("cs-CZ");
                    break;
                case "it-IT":
                    ResourceLib.Culture = new System.Globalization.CultureInfo("it-IT");
                    break;
                case "es-ES":
                    ResourceLib.Culture = new System.Globalization.CultureInfo("es-ES");
                    break;
                case "pt-PT":
                    ResourceLib.Culture = new System.Globalization.CultureInfo("pt-PT");
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region unit

        private void InitUnit()
        {
            radMenuItemUnit.Click += RadMenuItemUnit_Click;
        }

        private void RadMenuItemUnit_Click(object sender, EventArgs e)
        {
            // The stored unit is compared before and after RadFormUnit. Only a change redraws
            // every panel, and also the accuracy chart when a session exists and one panel is
            // shown alone.
            string unit = Settings.Default.unit_length;
            RadFormUnit unitForm = new RadFormUnit();
            unitForm.ShowDialog();

            if (unit != Settings.Default.unit_length)
            {
                if (stagePanelList != null)
                {
                    for (int i = 0; i < stagePanelList.Length; i++)
                    {
                        stagePanelList[i].UpdateGraph();
                    }
                }

                if (bluetooth != null && currentStage != -1)
                {
                    userChartAccuracy.Update(bluetooth[currentStage].Result);
                }
            }
        }

        private void ChangeUnit(string unit)
        {
            // Normalizes the stored unit to one of the two known length units. Any other value is
            // replaced by the millimetre string.
            if (unit == ResourceLib.unit_comp_depth_mm)
            {
                Settings.Default.unit_length = ResourceLib.unit_comp_depth_mm;
            }
            else if (unit == ResourceLib.unit_comp_depth_inch)
            {
                Settings.Default.unit_length = ResourceLib.unit_comp_depth_inch;
            }
            else
            {
                Settings.Default.unit_length = ResourceLib.unit_comp_depth_mm;
            }
        }
        #endregion 
        /// <summary>
        /// 도킹 초기화
        /// </summary>
        private void InitDocking()
        {            
            // Installs custom strings for the dock and grid controls, then switches off the
            // document tab context menu.
            LocalizationProvider<RadDockLocalizationProvider>.CurrentProvider = new KoreaDockLocalizationProvider();
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new MyEnglishRadGridLocalizationProvider();
            radDockRoot.GetService<ContextMenuService>().AllowDocumentContextMenu = false;
            dockPathRoot = string.Format("{0}\\{1}_{2}", Application.StartupPath, Name, "dockPathRoot.xml");
            // A saved layout takes priority. Without one, Student and Scenario start docked and
            // the other four panes start auto-hidden.
            if (File.Exists(dockPathRoot))
            {
                radDockRoot.LoadFromXml(dockPathRoot);
            }
            else
            {
                toolWindowStudent.DockState = DockState.Docked;
                toolWindowScenario.DockState = DockState.Docked;
                toolWindowChart.DockState = DockState.AutoHide;
                toolWindowPatientMonitor.DockState = DockState.AutoHide;
                toolWindowChecklist.DockState = DockState.AutoHide;
                toolWindowHistory.DockState = DockState.AutoHide;
            }
            // Titles are assigned after any layout load, so they always come from the current
            // ResourceLib culture. RadMenuItemRestore_Click repeats the same assignments after its
            // own load.
            toolWindowStudent.Text = ResourceLib.student;
            toolWindowScenario.Text = ResourceLib.scenario;
            documentWindowStage.Text = ResourceLib.stage;
            toolWindowChart.Text = ResourceLib.analysisOfAccuracy;
            toolWindowPatientMonitor.Text = ResourceLib.patientMonitor;
            toolWindowChecklist.Text = ResourceLib.checklist;
            toolWindowHistory.Text = ResourceLib.history;
            // Student may only be docked or auto-hidden, and the stage only docked. The selection
            // bar stays hidden until one panel is shown alone.
            toolWindowStudent.AllowedDockState = AllowedDockState.Docked | AllowedDockState.AutoHide;
            documentWindowStage.AllowedDockState = AllowedDockState.Docked;
            radPanelSelectionViewer.Visible = false;
        }

        private void InitWindow()
        {
            // Ctrl+M triggers the multi-view button.
            radButtonMultiView.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.M));
            radDockRoot.DockStateChanged += new DockWindowEventHandler(radDockRoot_DockStateChanged);
            toolWindowStudent.DockManager.DockWindowClosed += new DockWindowEventHandler(DockManager_DockWindowClosed);
            toolWindowScenario.DockManager.DockWindowClosed += new DockWindowEventHandler(DockManager_DockWindowClosed);
            toolWindowChart.DockManager.DockWindowClosed += new DockWindowEventHandler(DockManager_DockWindowClosed);
            toolWindowPatientMonitor.DockManager.DockWindowClosed += new DockWindowEventHandler(DockManager_DockWindowClosed);
            toolWindowChecklist.DockManager.DockWindowClosed += new DockWindowEventHandler(DockManager_DockWindowClosed);
            toolWindowHistory.DockManager.DockWindowClosed += new DockWindowEventHandler(DockManager_DockWindowClosed);
            radMenuItemViewStudent.Click += new EventHandler(RadMenuItemViewStudent_Click);
            radMenuItemViewScenario.Click += new EventHandler(RadMenuItemViewScenario_Click);
            radMenuItemViewChart.Click += new EventHandler(RadMenuItemViewChart_Click);
            radMenuItemViewPatientMonitor.Click += new EventHandler(RadMenuItemPatientMonitor_Click);
            radMenuItemViewChecklist.Click += new EventHandler(RadMenuItemViewChecklist_Click);
            radMenuItemViewHistory.Click += new EventHandler(RadMenuItemViewHistory_Click);
            radMenuItemRestore.Click += new EventHandler(RadMenuItemRestore_Click);
        }

        private void DockManager_DockWindowClosed(object sender, DockWindowEventArgs e)
        {                    
        }

        private void ChangeLayout(RadDock dock, ToolWindow window)
        {
            try
            {
                // Floating, auto-hidden or hidden panes are docked again before activation so they
                // become visible. A pane that is already docked or tabbed keeps its state and is
                // only activated.
                if (window.DockState == DockState.Floating || window.DockState == DockState.AutoHide || window.DockState == DockState.Hidden)
                {
                    window.DockState = DockState.Docked;
                }
                dock.ActiveWindow = window;
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }
        private void RadMenuItemViewStudent_Click(object sender, EventArgs e)
        {
            ChangeLayout(radDockRoot, toolWindowStudent);
        }

        private void RadMenuItemViewScenario_Click(object sender, EventArgs e)
        {
            ChangeLayout(radDockRoot, toolWindowScenario);
        }


        private void RadMenuItemViewChart_Click(object sender, EventArgs e)
        {
            // Unlike ChangeLayout, the chart opens as a tabbed document beside the stage. The
            // stage window is then moved to index 0 of its tab strip so its tab stays first.
            if (toolWindowChart.DockState == DockState.Floating || toolWindowChart.DockState == DockState.AutoHide || toolWindowChart.DockState == DockState.Hidden)
            {
                toolWindowChart.DockState = DockState.TabbedDocument;
            }

            documentTabStripStage.Controls.SetChildIndex(documentWindowStage, 0);
            radDockRoot.ActiveWindow = toolWindowChart;
        }

        private void RadMenuItemPatientMonitor_Click(object sender, EventArgs e)
        {
            if (toolWindowPatientMonitor.DockState == DockState.Floating || toolWindowPatientMonitor.DockState == DockState.AutoHide || toolWindowPatientMonitor.DockState == DockState.Hidden)
            {
                toolWindowPatientMonitor.DockState = DockState.TabbedDocument;
            }

            documentTabStripStage.Controls.SetChildIndex(documentWindowStage, 0);
            radDockRoot.ActiveWindow = toolWindowPatientMonitor;
        }        

        private void RadMenuItemViewChecklist_Click(object sender, EventArgs e)
        {
            ChangeLayout(radDockRoot, toolWindowChecklist);
        }

        private void RadMenuItemViewHistory_Click(object sender, EventArgs e)
        {
            ChangeLayout(radDockRoot, toolWindowHistory);
        }

        private void RadMenuItemRestore_Click(object sender, EventArgs e)
        {
            // Loads the default layout from the DockingLayout subfolder of the startup folder, not
            // the file written at close. If that file is missing, only titles, the active window
            // and fonts are reset; Focus and DoEvents run only after a successful load.
            string defaultDockingLayout = string.Format("{0}\\DockingLayout\\{1}", Application.StartupPath, "RadFormMain_dockPathRoot.xml");
            if (File.Exists(defaultDockingLayout))
            {
                radDockRoot.LoadFromXml(defaultDockingLayout);
                this.Focus();
                Application.DoEvents();
            }

            toolWindowStudent.Text = ResourceLib.student;
            toolWindowScenario.Text = ResourceLib.scenario;
            documentWindowStage.Text = ResourceLib.stage;
            toolWindowChart.Text = ResourceLib.analysisOfAccuracy;
            toolWindowPatientMonitor.Text = ResourceLib.patientMonitor;
            toolWindowChecklist.Text = ResourceLib.checklist;
            toolWindowHistory.Text = ResourceLib.history;
            // The stage becomes the active window, and fonts are applied again so the restored
            // windows use the current font.
            radDockRoot.ActiveWindow = documentWindowStage;
            ChangeFont();
        }

        private void CommandBarButtonRestore_Click(object sender, EventArgs e)
        {

        }

        private void radDockRoot_DockStateChanged(object sender, DockWindowEventArgs e)
        {
            // Every dock state change clears the expanded flag, so the next expand gesture saves
            // fresh states. Expand's own changes also pass through here, but
            // RadFormMain_UserMouseExpanding sets the flag true only after all six Expand calls.
            if (StaticList.EXPANDED)
            {
                StaticList.EXPANDED = false;
            }
        }
        private void RadFormMain_UserMouseExpanding(object sender, EventArgs e)
        {
            try
            {
                // Each expand gesture from a panel toggles between two modes. The first saves all
                // six pane states and auto-hides the docked panes to give the stage more room. The
                // next puts each pane back to its saved state. The same dock state fields are also
                // used by the multi-view and single-view switch.
                if (!StaticList.EXPANDED)
                {
                    dockStateStudent = toolWindowStudent.DockState;
                    dockStateScenario = toolWindowScenario.DockState;
                    dockStateChart = toolWindowChart.DockState;
                    dockStatePatientMonitor = toolWindowPatientMonitor.DockState;
                    dockStateChecklist = toolWindowChecklist.DockState;
                    dockStateHistory = toolWindowHistory.DockState;
                    Expand(toolWindowStudent);
                    Expand(toolWindowScenario);                    
                    Expand(toolWindowChart);
                    Expand(toolWindowPatientMonitor);
                    Expand(toolWindowChecklist);
                    Expand(toolWindowHistory);
                    StaticList.EXPANDED = true;
                }
                else
                {
                    Contract(toolWindowStudent, dockStateStudent);
                    Contract(toolWindowScenario, dockStateScenario);                    
                    Contract(toolWindowChart, dockStateChart);
                    Contract(toolWindowPatientMonitor, dockStatePatientMonitor);
                    Contract(toolWindowChecklist, dockStateChecklist);
                    Contract(toolWindowHistory, dockStateHistory);
                    StaticList.EXPANDED = false;
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }
        private void Expand(ToolWindow window)
        {
            // Only docked panes collapse. Floating, hidden, tabbed or already auto-hidden panes
            // are left alone, and Contract simply assigns their saved state back.
            if (window.DockState == DockState.Docked)
            {
                window.DockState = DockState.AutoHide;
            }
        }
        private void Contract(ToolWindow window, DockState dockState)
        {
            window.DockState = dockState;
        }
        #region font
        private void InitFont()
        {
            radMenuItemFont.Click += RadMenuItemFont_Click;
            ChangeFont();
        }

        private void RadMenuItemFont_Click(object sender, EventArgs e)
        {
            try
            {
                // Font choice is limited to 8 to 16 points and starts from the current small font.
                // On OK, only the name, style and size are stored before ChangeFont rebuilds the
                // shared fonts; the dialog is disposed on both OK and cancel.
                FontDialog fd = new FontDialog();
                fd.MinSize = 8;
                fd.MaxSize = 16;
                fd.Font = StaticList.FONT_DEFAULT_SMALL;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    StaticList.FONT_NAME = fd.Font.Name;
                    StaticList.FONT_STYLE = fd.Font.Style;
                    StaticList.FONT_SIZE = fd.Font.Size;                    
                    ChangeFont();
                }
                fd.Dispose();
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void ChangeFont()
        {
            try
            {
                // UpdateFont rebuilds the StaticList fonts from the stored name, style and size.
                // The loop below reaches form controls only two levels deep, so deeper children
                // depend on the menu loops and the InitFont calls that follow.
                StaticList.UpdateFont();

                //Form
                for (int i = 0; i < Controls.Count; i++)
                {
                    Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                    if (Controls[i].HasChildren)
                    {
                        for (int j = 0; j < Controls[i].Controls.Count; j++)
                        {
                            Controls[i].Controls[j].Font = StaticList.FONT_DEFAULT_SMALL;
                        }
                    }
                }

                //RadMenuBluetooth
                for (int i = 0; i < radMenuItemBluetooth.Items.Count; i++)
                {
                    radMenuItemBluetooth.Items[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }

                //RadMenuSetting
                for (int i = 0; i < radMenuItemSetting.Items.Count; i++)
                {
                    radMenuItemSetting.Items[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }

                //RadMenuView
                for (int i = 0; i < radMenuItemView.Items.Count; i++)
                {
                    radMenuItemView.Items[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }

                //RadMenuWindow
                for (int i = 0; i < radMenuItemWindow.Items.Count; i++)
                {
                    radMenuItemWindow.Items[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }

                //RadMenuPreferences
                for (int i = 0; i < radMenuItemPreferences.Items.Count; i++)
                {
                    radMenuItemPreferences.Items[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }

                //RadMenuHelp
                for (int i = 0; i < radMenuItemHelp.Items.Count; i++)
                {
                    radMenuItemHelp.Items[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }

                //Metronome
                for (int i = 0; i < commandBarDropDownButtonMetronome.Items.Count; i++)
                {
                    commandBarDropDownButtonMetronome.Items[i].Font = StaticList.FONT_DEFAULT_SMALL;
                }

                // For each dock window the code sets the container's font, the tab item's font
                // when the window is a tabbed document, and the font of its direct child controls.
                foreach (DockWindow dockWindow in radDockRoot.DockWindows)
                {
                    if (dockWindow.Parent != null)
                    {
                        dockWindow.Parent.Font = StaticList.FONT_DEFAULT_SMALL;
                    }

                    if (dockWindow.DockState == DockState.TabbedDocument)
                    {
                        dockWindow.TabStripItem.Font = StaticList.FONT_DEFAULT_SMALL;
                    }

                    for (int i = 0; i < dockWindow.Controls.Count; i++)
                    {
                        dockWindow.Controls[i].Font = StaticList.FONT_DEFAULT_SMALL;
                    }
                }

                scenario.InitFont();

                //PatientMonitor
                for (int i = 0; i < commandBarDropDownListLead.Items.Count; i++)
                {
                    commandBarDropDownListLead.Items[i].Font = StaticList.FONT_DEFAULT_LARGE;
                }

                for (int i = 0; i < commandBarDropDownListFrameRate.Items.Count; i++)
                {
                    commandBarDropDownListFrameRate.Items[i].Font = StaticList.FONT_DEFAULT_LARGE;
                }

                for (int i = 0; i < commandBarDropDownListyScale.Items.Count; i++)
                {
                    commandBarDropDownListyScale.Items[i].Font = StaticList.FONT_DEFAULT_LARGE;
                }

                // Stage panels exist only after a session has been created, so the null check lets
                // this run during construction.
                if (stagePanelList != null)
                {
                    for (int i = 0; i < stagePanelList.Length; i++)
                    {
                        stagePanelList[i].InitFont();
                    }
                }
                userChartAccuracy.InitFont();
            }
            catch (Exception e)
            {
                ErrorTrapper.ReportError(e);
            }
        }

        #endregion 

        /// <summary>
        /// Bluetooth 메뉴 초기화
        /// </summary>
        private void InitBluetooth()
        {
            // All three Bluetooth items share one handler, which chooses the action by the item's
            // Name.
            radMenuItemBluetoothFind.Click += new EventHandler(radMenuItemBluetooth_Click);
            radMenuItemBluetoothAdd.Click += new EventHandler(radMenuItemBluetooth_Click);
            radMenuItemBluetoothRemove.Click += new EventHandler(radMenuItemBluetooth_Click);

        }

        private void radMenuItemBluetooth_Click(object sender, EventArgs e)
        {
            try
            {
                RadMenuItem item = sender as RadMenuItem;
                if (item != null)
                {
                    // Searching for devices again needs a restart. After the user confirms, the
                    // form closes with Program.restart set.
                    if (item.Name == "radMenuItemBluetoothFind")
                    {
                        if (MessageBox.Show(ResourceLib.msg18, ResourceLib.question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Program.restart = true;
                            Close();
                        }
                    }
                    else if (item.Name == "radMenuItemBluetoothAdd")
                    {
                        BluetoothSetting bluetoothSetting = new BluetoothSetting();
                        bluetoothSetting.Add();
                    }
                    else if (item.Name == "radMenuItemBluetoothRemove")
                    {
                        BluetoothSetting bluetoothSetting = new BluetoothSetting();
                        bluetoothSetting.Remove();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }


        private void BeginFind()
        {
            // BeginInvoke runs FindDevices.Find on a thread-pool thread. deviceInfo is filled only
            // when EndInvoke runs in CallbackFind, and the state string is the trace format used
            // there. Until EndFind, the menus that could change settings or devices are collapsed
            // and Start and Stop are disabled.
            new AsyncMethodCaller(FindDevices.Find).BeginInvoke(0, out deviceInfo, radProgressBarElementMain, new AsyncCallback(CallbackFind), "Number of devices : {0}");
            Cursor = Cursors.WaitCursor;
            radProgressBarElementMain.Visibility = ElementVisibility.Visible;
            radProgressBarElementMain.Value1 = 0;
            radProgressBarElementMain.Text = string.Format("{0}%", radProgressBarElementMain.Value1);
            radMenuItemBluetooth.Visibility = ElementVisibility.Collapsed;
            radMenuItemSetting.Visibility = ElementVisibility.Collapsed;
            radMenuItemView.Visibility = ElementVisibility.Collapsed;
            radMenuItemWindow.Visibility = ElementVisibility.Collapsed;
            radMenuItemPreferences.Visibility = ElementVisibility.Collapsed;
            commandBarStripElementMetronome.Visibility = ElementVisibility.Collapsed;
            commandBarToggleButtonStart.Enabled = false;
            commandBarButtonStop.Enabled = false;
            // The stage window is moved to the first tab and activated so it is in view while the
            // search runs.
            documentTabStripStage.Controls.SetChildIndex(documentWindowStage, 0);
            radDockRoot.ActiveWindow = documentWindowStage;
        }

        private void CallbackFind(IAsyncResult async)
        {
            try
            {
                // Runs on the search thread. EndInvoke writes the found list into deviceInfo and
                // returns the text that is traced, and FindResult then moves the UI work to the UI
                // thread.
                AsyncResult result = (AsyncResult)async;
                AsyncMethodCaller caller = (AsyncMethodCaller)result.AsyncDelegate;
                string format = (string)async.AsyncState;
                string str = caller.EndInvoke(out deviceInfo, async);
                Trace.WriteLine(string.Format(format, str));
                FindResult();
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }
        private void FindResult()
        {
            try
            {
                // Invoke blocks the search thread until FindResult has run again on the UI thread.
                if (InvokeRequired)
                {
                    CallbackFindResult callback = new CallbackFindResult(FindResult);
                    this.Invoke(callback);
                }
                else
                {
                    // A null list means the search failed: msg17 is shown and no session is built.
                    // An empty list still builds an empty session but leaves Start disabled after
                    // msg9. Both paths end in EndFind.
                    if (deviceInfo != null)
                    {
                        CreateSession();
                        if (deviceInfo.Count != 0)
                        {
                            commandBarToggleButtonStart.Enabled = true;
                        }
                        else
                        {
                            MessageBox.Show(ResourceLib.msg9, ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        radMenuItemWindow.Visibility = ElementVisibility.Visible;
                        commandBarStripElementMetronome.Visibility = ElementVisibility.Visible;
                    }
                    else
                    {
                        MessageBox.Show(ResourceLib.msg17, ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    EndFind();
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void EndFind()
        {
            // Restores the cursor and menus and hides the whole status strip once the search is
            // over.
            Cursor = Cursors.Arrow;
            radProgressBarElementMain.Visibility = ElementVisibility.Collapsed;
            radProgressBarElementMain.Text = string.Format("{0}%", radProgressBarElementMain.Value1);
            radMenuItemBluetooth.Visibility = ElementVisibility.Visible;
            radMenuItemSetting.Visibility = ElementVisibility.Visible;
            radMenuItemView.Visibility = ElementVisibility.Visible;
            radMenuItemWindow.Visibility = ElementVisibility.Visible;
            radMenuItemPreferences.Visibility = ElementVisibility.Visible;
            radStatusStripMain.Visible = false;

            //시작 초기화
            if (stagePanelList != null)
            {
                // With several panels, multi view opens by clicking the multi-view button. A
                // single panel becomes currentStage 0 with no selection bar. Every panel then gets
                // the status width before the layout and graph settings are applied.
                if (stagePanelList.Length > 1)
                {
                    radButtonMultiView.PerformClick();
                }
                else if (stagePanelList.Length == 1)
                {
                    currentStage = 0;
                    radPanelSelectionViewer.Visible = false;
                }

                if (stagePanelList != null)
                {
                    for (int i = 0; i < stagePanelList.Length; i++)
                    {
                        stagePanelList[i].ChangeWidth(StaticList.WIDTH_STATUS);
                    }
                }

                MultiViewer();
                SingleViewer();
            }  
        }

        private void InitControl()
        {
            // Current result stays disabled until a session finishes. The Window menu and
            // metronome strip stay hidden until FindResult finds devices.
            commandBarButtonCurrentResult.Enabled = false;
            radMenuItemWindow.Visibility = ElementVisibility.Collapsed;
            commandBarStripElementMetronome.Visibility = ElementVisibility.Collapsed;
            commandBarToggleButtonStart.ToggleStateChanged += new StateChangedEventHandler(commandBarToggleButtonStart_ToggleStateChanged);
            commandBarButtonStop.Click += new EventHandler(commandBarButtonStop_Click);
            commandBarButtonCurrentResult.Click += new EventHandler(commandBarButtonCurrentResult_Click);
            commandBarButtonPreviousResult.Click += new EventHandler(commandBarButtonPreviousResult_Click);
        }

        private void commandBarToggleButtonStart_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            try
            {
                // The question shown depends on device 0: msg21 when its State is 0, msg22
                // otherwise.
                if (args.ToggleState == ToggleState.On)
                {
                    if (MessageBox.Show(bluetooth[0].Result.State == 0 ? ResourceLib.msg21 : ResourceLib.msg22, ResourceLib.question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // After Yes, first_time is cleared so checklist updates start. Start, Stop
                        // and the cursor stay locked until Connected enables them again.
                        first_time = false;
                        Cursor = Cursors.WaitCursor;
                        commandBarToggleButtonStart.Enabled = false;
                        commandBarButtonStop.Enabled = false;
                        commandBarToggleButtonStart.Image = Resources.pause;
                        commandBarToggleButtonStart.ToolTipText = ResourceLib.pause;
                        if (bluetooth != null)
                        {
                            // A closed device gets its BackgroundWorker started with its index,
                            // unless the worker is already busy; a device whose last result failed
                            // is treated as connected at once. An open last device also calls
                            // Connected directly, because an open device raises no new connection
                            // event.
                            for (int i = 0; i < bluetooth.Length; i++)
                            {
                                if (bluetooth[i].Closed)
                                {
                                    if (!bgWorker[i].IsBusy)
                                    {
                                        bgWorker[i].RunWorkerAsync(i);
                                        bgWorker[i].ReportProgress(i);
                                    }

                                    if (bluetooth[i].Result.Failed)
                                    {
                                        Connected();
                                    }
                                }
                                else if (i == bluetooth.Length - 1)
                                {
                                    Connected();
                                }
                            }
                        }
                        // Settings menus are hidden, and the result and scroll controls disabled,
                        // while the session runs.
                        radMenuItemBluetooth.Visibility = ElementVisibility.Collapsed;
                        radMenuItemSetting.Visibility = ElementVisibility.Collapsed;
                        radMenuItemPatientMonitorEnable.Visibility = ElementVisibility.Collapsed;
                        radMenuItemPreferences.Visibility = ElementVisibility.Collapsed;
                        commandBarButtonCurrentResult.Enabled = false;
                        commandBarButtonPreviousResult.Enabled = false;
                        radRepeatButtonMoveLeft.Enabled = false;
                        radRepeatButtonMoveRight.Enabled = false;
                        // UpdateData reloads every settings file before the frames are sent, so
                        // edits made in the settings dialogs reach the sessions. For devices in
                        // State 0, LoadChecklist also resets the checklist and drops history rows
                        // with Id 1.
                        UpdateData();
                        if (bluetooth != null)
                        {
                            for (int i = 0; i < bluetooth.Length; i++)
                            {
                                if (!bluetooth[i].Closed)
                                {
                                    // Frame for each open device: a leading byte, then the
                                    // metronome, pulse, ECG, RR and pupil codes of its selected
                                    // scenario, ending with 255. The leading byte is 1 here, 2 in
                                    // the pause branch below, and 0 in FinishSession and at close.
                                    bluetooth[i].Send(new byte[] {1, 
                                                                  (byte)ScenarioDescription.Metronome(metronome[i]), 
                                                                  (byte)ScenarioDescription.Pulse(bluetooth[i].Result.selectedScenario().Pulse), 
                                                                  (byte)ScenarioDescription.ECG(bluetooth[i].Result.selectedScenario().Ecg),
                                                                  (byte)ScenarioDescription.RR(bluetooth[i].Result.selectedScenario().Rr),
                                                                  (byte)ScenarioDescription.Pupil(bluetooth[i].Result.selectedScenario().Pupil), 
                                                                  255 });
                                }
                            }
                        }
                    }
                    else
                    {
                        // Declining the question sets the toggle back to Off.
                        commandBarToggleButtonStart.ToggleState = ToggleState.Off;
                    }
                }
                else
                {
                    // Off branch: each open device is sent the frame with leading byte 2. Its
                    // State becomes 2, updates and its timer stop, and its graph scrolls so the
                    // last OffsetTime samples show. For example, 500 samples with an offset of 200
                    // give XScroll 300; 150 samples give 0.
                    commandBarToggleButtonStart.Image = Resources.start;
                    commandBarToggleButtonStart.ToolTipText = ResourceLib.start;
                    if (bluetooth != null)
                    {
                        for (int i = 0; i < bluetooth.Length; i++)
                        {
                            if (!bluetooth[i].Closed)
                            {
                                bluetooth[i].Send(new byte[] {2, 
                                                              (byte)ScenarioDescription.Metronome(metronome[i]), 
                                                              (byte)ScenarioDescription.Pulse(bluetooth[i].Result.selectedScenario().Pulse), 
                                                              (byte)ScenarioDescription.ECG(bluetooth[i].Result.selectedScenario().Ecg), 
                                                              (byte)ScenarioDescription.RR(bluetooth[i].Result.selectedScenario().Rr),
                                                              (byte)ScenarioDescription.Pupil(bluetooth[i].Result.selectedScenario().Pupil),
                                                              255 });
                                bluetooth[i].Result.State = 2;
                                bluetooth[i].Updatable = false;
                                timer[i].Stop();
                                stagePanelList[i].ViewScrollBar(bluetooth[i].Result.State);
                                if (bluetooth[i].Result.dList.Count > stagePanelList[i].OffsetTime())
                                {
                                    stagePanelList[i].XScroll = bluetooth[i].Result.dList.Count - stagePanelList[i].OffsetTime();
                                }
                                else
                                {
                                    stagePanelList[i].XScroll = 0;
                                }
                                scenario.Enable(0);
                            }
                        }
                    }
                    // The scroll buttons are enabled again so the paused data can be browsed. The
                    // time label goes back to zero and the ECG drawing pauses.
                    radRepeatButtonMoveLeft.Enabled = true;
                    radRepeatButtonMoveRight.Enabled = true;
                    commandBarLabelGraphXScroll.Text = string.Format("{0}", new TimeInfo(0).getTime());
                    radProgressBarElementMain.Text = string.Empty;
                    drawSignalECG.Pause();
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        //중지
        private void commandBarButtonStop_Click(object sender, EventArgs e)
        {
            // FinishSession runs only after the user confirms.
            if (MessageBox.Show(ResourceLib.msg23, ResourceLib.question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                FinishSession();
            }
        }
        private void FinishSession()
        {
            // Ends the session on every device, open or not. It sends leading byte 0 with fixed
            // codes (pulse "0", the first ECG case, RR "0", the first pupil case), sets State 0,
            // stops updates and the timer, scrolls to the end, copies the group name into the
            // result and disposes the connection. UpdateTime also calls it when practice time runs
            // out.
            Cursor = Cursors.WaitCursor;
            commandBarToggleButtonStart.Enabled = false;
            commandBarButtonStop.Enabled = false;
            if (bluetooth != null)
            {
                for (int i = 0; i < bluetooth.Length; i++)
                {
                    bluetooth[i].Send(new byte[] {0, 
                                                  (byte)ScenarioDescription.Metronome(metronome[i]), 
                                                  (byte)ScenarioDescription.Pulse("0"), 
                                                  (byte)ScenarioDescription.ECG(ResourceLib.ecgCase1), 
                                                  (byte)ScenarioDescription.RR("0"), 
                                                  (byte)ScenarioDescription.Pupil(ResourceLib.pupilCase1),
                                                  255 });
                    bluetooth[i].Result.State = 0;
                    bluetooth[i].Updatable = false;
                    timer[i].Stop();
                    stagePanelList[i].ViewScrollBar(bluetooth[i].Result.State);
                    if (bluetooth[i].Result.dList.Count > stagePanelList[i].OffsetTime())
                    {
                        stagePanelList[i].XScroll = bluetooth[i].Result.dList.Count - stagePanelList[i].OffsetTime();
                    }
                    else
                    {
                        stagePanelList[i].XScroll = 0;
                    }
                    if (studentList != null)
                    {
                        bluetooth[i].Result.Group = studentList.Group;
                    }
                    bluetooth[i].Dispose();
                    scenario.Enable(0);
                    // Failed is cleared so the next Start tries to connect again instead of going
                    // straight to Connected.
                    bluetooth[i].Result.Failed = false;
                }
                radMenuItemBluetooth.Visibility = ElementVisibility.Visible;
                radMenuItemSetting.Visibility = ElementVisibility.Visible;
                radMenuItemPatientMonitorEnable.Visibility = ElementVisibility.Visible;
                radMenuItemPreferences.Visibility = ElementVisibility.Visible;
                commandBarButtonCurrentResult.Enabled = true;
                commandBarButtonPreviousResult.Enabled = true;
                radRepeatButtonMoveLeft.Enabled = true;
                radRepeatButtonMoveRight.Enabled = true;
            }

            // If the toggle is still On, meaning the session was stopped while running, the code
            // pumps messages, waits one second, then PerformClick turns the toggle Off through its
            // handler, which restores the Start image and tooltip. Start is enabled in both cases.
            if (commandBarToggleButtonStart.ToggleState == ToggleState.On)
            {
                Application.DoEvents();
                Thread.Sleep(1000);
                commandBarToggleButtonStart.PerformClick();
            }

            Cursor = Cursors.Arrow;
            commandBarToggleButtonStart.Enabled = true;
        }

        /// <summary>
        /// Bluetooth 연결 및 조작
        /// </summary>
        private void RadFormMain_DoWork(object sender, DoWorkEventArgs e)
        {
            // The index comes from the RunWorkerAsync argument. On the worker thread
            // InvokeRequired is true, so the method invokes itself on the UI thread and the
            // connection call runs there while the worker waits.
            int i = Convert.ToInt32(e.Argument);
            if (!this.InvokeRequired)
            {
                if (bluetooth != null && bluetooth[i].Closed)
                {
                    try
                    {
                        // State 0 marks a fresh session, so old data is cleared before connecting.
                        // A paused session keeps its samples.
                        if (bluetooth[i].Result.State == 0)
                        {
                            bluetooth[i].Clear();
                        }                        
                        bluetooth[i].ConnectCallback(deviceInfo[i].DeviceAddress);
                    }
                    catch (Exception ex)
                    {
                        ErrorTrapper.ReportError(ex);
                    }
                }
            }
            else
            {
                DelegateInvoke d = new DelegateInvoke(RadFormMain_DoWork);
                this.Invoke(d, new object[] { sender, e });
            }
        }
        private void RadFormMain_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A worker error is shown in a message box whose caption is the failing method.
                if (e.Error != null) // Check if any error was throw
                {
                    MessageBox.Show(e.Error.Message, e.Error.TargetSite.ToString());
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void RadFormMain_connectionCompleted(object sender, EventArgs e)
        {
            // The count rises before the sender is checked. The first frame uses the scenario
            // control's first row: index 0 is ECG, 1 pulse, 2 RR and 3 pupil, the same order
            // SelectedItem uses elsewhere.
            connectedCount++;
            Bluetooth device = sender as Bluetooth;
            try
            {        
                if (device != null)
                {
                    device.Send(new byte[] {1, 
                                            (byte)ScenarioDescription.Metronome(metronome[device.Index]), 
                                            (byte)ScenarioDescription.Pulse(scenario.FirstItem()[1]), 
                                            (byte)ScenarioDescription.ECG(scenario.FirstItem()[0]),
                                            (byte)ScenarioDescription.RR(scenario.FirstItem()[2]),
                                            (byte)ScenarioDescription.Pupil(scenario.FirstItem()[3]),
                                            255 });

                    // When the last device has connected, Connected runs and the counter resets.
                    if (deviceInfo.Count == connectedCount)
                    {
                        Connected();
                        connectedCount = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void Connected()
        {
            try
            {               
                // Moves to the UI thread when called from a connection callback.
                if (this.InvokeRequired)
                {
                    CallbackConnected callback = new CallbackConnected(Connected);
                    this.Invoke(callback);
                }
                else
                {
                    Cursor = Cursors.Arrow;
                    commandBarToggleButtonStart.Enabled = true;
                    commandBarButtonStop.Enabled = true;
                    if (bluetooth != null)
                    {
                        for (int i = 0; i < bluetooth.Length; i++)
                        {
                            // A State 0 session gets a new Date and scenario position 0, and its
                            // ECG display is reset. A paused session resumes, and its ECG is
                            // started. The ECG work runs only when a panel is shown alone, the
                            // device has not failed, and the monitor is not already running.
                            if (bluetooth[i].Result.State == 0)
                            {
                                bluetooth[i].Result.Date = DateTime.Now;
                                bluetooth[i].Result.current = 0;
                                scenario.Apply(0, 0, bluetooth[i].Result.State);
                                if (currentStage != -1)
                                {
                                    UpdateCheckList(bluetooth[currentStage].Result.CheckList);
                                }
                                if (!bluetooth[i].Result.Failed && currentStage != -1 && !drawSignalECG.IsStarted)
                                {
                                    drawSignalECG.SetPatientState(bluetooth[currentStage].Result.PatientState);
                                    UpdatePatientState(currentStage);
                                    UpdateWaveForm(currentStage);
                                    drawSignalECG.Reset();
                                }
                            }
                            else
                            {
                                if (!bluetooth[i].Result.Failed && currentStage != -1 && !drawSignalECG.IsStarted)
                                {
                                    drawSignalECG.SetPatientState(bluetooth[currentStage].Result.PatientState);
                                    UpdatePatientState(currentStage);
                                    UpdateWaveForm(currentStage);
                                    drawSignalECG.Start(false);
                                }
                            }
                            // Every device then moves to State 1 with updates on, its timer
                            // running, and its scroll and zoom reset. On the last device the
                            // scenario controls are enabled and the history is refreshed once.
                            bluetooth[i].Result.State = 1;
                            if (i == bluetooth.Length - 1)
                            {
                                scenario.Enable(bluetooth[i].Result.State);
                                UpdateHistory();
                            }
                            bluetooth[i].Updatable = true;
                            timer[i].Start();
                            stagePanelList[i].ViewScrollBar(bluetooth[i].Result.State);
                            stagePanelList[i].XScale = xScale;
                            stagePanelList[i].XScroll = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void commandBarButtonCurrentResult_Click(object sender, EventArgs e)
        {
            // The results dialog receives devices in on-screen order. Each device goes into the
            // slot given by its panel's Order; for example, device 0 whose panel has Order 2 lands
            // in sortResult[2].
            if (bluetooth != null && bluetooth.Length != 0)
            {
                Bluetooth[] sortResult = new Bluetooth[bluetooth.Length];
                for (int row = 0; row < stagePanelList.Length; row++)
                {
                    for (int column = 0; column < stagePanelList.Length; column++)
                    {
                        if (stagePanelList[row].Order == column)
                        {
                            sortResult[column] = bluetooth[row];
                        }
                    }
                }                
                CreateRibbonForm(new RadRibbonFormResult(sortResult, studentList));                
            }
        }

        private void commandBarButtonPreviousResult_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the modal dialog is open, and settings are saved
            // before it opens.
            commandBarButtonPreviousResult.Enabled = false;
            SaveProperty();
            RadFormPreviousResult formPreviousResult = new RadFormPreviousResult();
            formPreviousResult.ShowDialog();
            commandBarButtonPreviousResult.Enabled = true;
        }

        #region Timer
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer's Tag holds the device index. Refresh counts the steps already drawn.
                // A tick does work only while more samples exist than that: it redraws the panel,
                // rescores, updates the chart for the shown device, checks practice time, then
                // advances Refresh by one, so any backlog is drawn one step per tick.
                int i = Convert.ToInt32((sender as System.Windows.Forms.Timer).Tag);

                if (bluetooth[i].Result.dList != null && bluetooth[i].Result.dList.Count != 0 && bluetooth[i].Result.dList.Count > bluetooth[i].Refresh)
                {
                    stagePanelList[i].UpdateGraph();
                    UpdateChart(i);
                    if (currentStage == i)
                    {
                        userChartAccuracy.Update(bluetooth[currentStage].Result);
                    }
                    bluetooth[i].Refresh++;
                    UpdateTime();
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }
        private void LoadCounter()
        {
            // Resets the counter whenever a practice time is loaded.
            if (practiceTime != null)
            {
                count = 0;
            }
        }

        private void UpdateTime()
        {
            if (practiceTime != null)
            {
                // frame becomes the largest sample count across devices. The session ends once it
                // reaches Time × 60 × 2 × 10; for example, a Time of 30 gives 36000.
                int frame = 0;
                if (bluetooth != null)
                {
                    for (int i = 0; i < bluetooth.Length; i++)
                    {
                        if (bluetooth[i].Result.dList.Count > frame)
                        {
                            frame = bluetooth[i].Result.dList.Count;
                        }
                    }
                }
                count = frame;
                if (count >= practiceTime.Time * 60 * 2 * 10)
                {
                    FinishSession();
                }
            }
        }

        #endregion
        private void CreateSession()
        {
            // Clears any earlier panels and buttons, then allocates every per-device array at the
            // found device count. Each device gets a Bluetooth object with its index, its event
            // handlers, the shared guideline and cloned lists, a timer with Tag i and a 1 ms
            // interval, a worker that reports progress, and a StagePanel bound to its Result.
            radPanelStage.Controls.Clear();
            radPanelSingleViewer.Controls.Clear();
            address = new BluetoothAddress[deviceInfo.Count];
            bluetooth = new Bluetooth[deviceInfo.Count];
            bgWorker = new BackgroundWorker[deviceInfo.Count];
            timer = new System.Windows.Forms.Timer[deviceInfo.Count];
            stagePanelList = new StagePanel[deviceInfo.Count];
            radButtonSingle = new RadButton[deviceInfo.Count];
            metronome = new string[deviceInfo.Count];
            for (int i = 0; i < deviceInfo.Count; i++)
            {
                bluetooth[i] = new Bluetooth(deviceInfo[i].DeviceAddress, deviceInfo[i].DeviceName, i);
                bluetooth[i].connectionCompleted += new EventHandler(RadFormMain_connectionCompleted);                
                bluetooth[i].Result.History.Added += new EventHandler(History_Added);
                bluetooth[i].Result.GuideLine = guideline;
                bluetooth[i].Result.ScenarioList = (ScenarioList)scenarioList.Clone();
                bluetooth[i].Result.CheckList = (CheckList)checkList.Clone();
                bluetooth[i].Result.ScoreList = (ScoreList)scoreList.Clone();
                timer[i] = new System.Windows.Forms.Timer();
                timer[i].Tag = i;
                timer[i].Interval = 1;
                timer[i].Tick += new EventHandler(timer_Tick);
                bgWorker[i] = new BackgroundWorker();
                bgWorker[i].WorkerReportsProgress = true;
                bgWorker[i].DoWork += new DoWorkEventHandler(RadFormMain_DoWork);
                bgWorker[i].RunWorkerCompleted += new RunWorkerCompletedEventHandler(RadFormMain_RunWorkerCompleted);
                stagePanelList[i] = new StagePanel(bluetooth[i].Result);
                // SingleViewer and stagePanel_UserDoubleClicked rely on the name stagePanel{i+1}.
                // Order starts equal to the index, but the placement dialog can change it. Tag
                // starts as "false" and flips on each click.
                stagePanelList[i].Name = string.Format("stagePanel{0}", i + 1);
                stagePanelList[i].Order = i;
                stagePanelList[i].ChangeTitle(string.Format("{0}", deviceInfo[i].DeviceName));
                stagePanelList[i].Dock = DockStyle.None;
                stagePanelList[i].Tag = "false";
                stagePanelList[i].GraphTag(i.ToString());
                stagePanelList[i].AllowDrop = true;
                stagePanelList[i].Click += new EventHandler(stagePanel_Click);
                stagePanelList[i].UserDoubleClicked += new EventHandler(stagePanel_UserDoubleClicked);
                stagePanelList[i].DragFinished += new EventHandler(stagePanel_DragFinished);
                stagePanelList[i].UserMouseExpanding += new EventHandler(RadFormMain_UserMouseExpanding);                
                radPanelStage.Controls.Add(stagePanelList[i]);

                // Button i carries Tag i, which is compared with panel Order, and the shortcut
                // Ctrl plus keys[i]. Each device's metronome text starts as the drop-down's
                // current text.
                radButtonSingle[i] = new RadButton();
                radButtonSingle[i].Name = string.Format("radButtonSingle{0}", i + 1);
                radButtonSingle[i].Text = string.Format("{0}", i + 1);
                radButtonSingle[i].ButtonElement.Tag = i;
                radButtonSingle[i].Dock = DockStyle.Right;
                radButtonSingle[i].Image = imageListNumber[i];
                radButtonSingle[i].ImageAlignment = ContentAlignment.MiddleCenter;
                radButtonSingle[i].DisplayStyle = DisplayStyle.Image;
                radButtonSingle[i].Click += new EventHandler(radButtonSingle_Click);
                radButtonSingle[i].ToolTipTextNeeded += new ToolTipTextNeededEventHandler(radButtonSingle_ToolTipTextNeeded);
                radButtonSingle[i].ButtonElement.Shortcuts.Add(new RadShortcut(Keys.Control, keys[i]));
                radPanelSingleViewer.Controls.Add(radButtonSingle[i]);
                metronome[i] = commandBarDropDownButtonMetronome.Text;
            }
        }

        private void radPanelStage_SizeChanged(object sender, EventArgs e)
        {
            // Any resize of the stage area repeats the panel layout.
            MultiViewer();
        }

        private void radPanelSingleView_SizeChanged(object sender, EventArgs e)
        {
            // Buttons share the bar width equally: 300 pixels with 3 buttons gives 100 each, and
            // integer division drops any remainder.
            for (int i = 0; i < radPanelSingleViewer.Controls.Count; i++)
            {
                radPanelSingleViewer.Controls[i].Width = radPanelSingleViewer.Width / radPanelSingleViewer.Controls.Count;
            }
        }
        //SingleView Button Tooltip      
        private void radButtonSingle_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            // The tooltip shows the device name, student and shortcut of the panel whose Order
            // equals the button's Tag.
            RadButtonElement button = sender as RadButtonElement;
            if (button != null)
            {
                if (bluetooth != null)
                {
                    for (int i = 0; i < stagePanelList.Length; i++)
                    {
                        if (Convert.ToInt32(button.Tag) == stagePanelList[i].Order)
                        {
                            e.ToolTipText = string.Format("{0} - {1} ({2})", bluetooth[i].Result.DeviceName, bluetooth[i].Result.Student, button.Shortcuts.GetDisplayText());
                        }
                    }
                }
            }
        }

        private void radButtonMultiView_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            RadButtonElement button = sender as RadButtonElement;
            if (button != null)
            {
                e.ToolTipText = string.Format("{0} ({1})", ResourceLib.viewAll, button.Shortcuts.GetDisplayText());
            }
        }
        private void SetButtonSingleEnable(RadButton btn)
        {
            // Enables every button, then disables the one for the panel on screen, so exactly one
            // button is disabled.
            for (int i = 0; i < radPanelSingleViewer.Controls.Count; i++)
            {
                radPanelSingleViewer.Controls[i].Enabled = true;
            }
            btn.Enabled = false;
        }

        //stagePanel Click
        private void stagePanel_Click(object sender, EventArgs e)
        {
            StagePanel stagePanel = sender as StagePanel;
            if (stagePanel != null)
            {
                // The Tag string flips between "false" and "true" on each click.
                if (stagePanel.Tag.ToString() == "false")
                {
                    stagePanel.Tag = "true";
                }
                else
                {
                    stagePanel.Tag = "false";
                }
            }
        }
        private void stagePanel_UserDoubleClicked(object sender, EventArgs e)
        {
            try
            {
                StagePanel stagePanel = sender as StagePanel;
                if (stagePanel != null)
                {
                    // Works only from multi view: the double-clicked panel alone fills the stage.
                    // currentStage is taken from the last character of the panel Name (stagePanel3
                    // gives 2), and the button is found by the panel's Order.
                    if (radPanelStage.Controls.Count > 1)
                    {
                        radPanelStage.Controls.Clear();
                        radPanelStage.Controls.Add(stagePanel);
                        stagePanel.Location = new Point(0, 0);
                        stagePanel.Size = stagePanel.Parent.Size;
                        currentStage = Convert.ToInt32(stagePanel.Name.Substring(stagePanel.Name.Length - 1, 1)) - 1;
                        RadButton btn = radPanelSingleViewer.Controls[string.Format("radButtonSingle{0}", stagePanel.Order + 1)] as RadButton;
                        SetButtonSingleEnable(btn);
                        radPanelSelectionViewer.Visible = true;
                        MultiViewer();

                        // Restores the five pane states saved when multi view was entered, then
                        // docks the stage, makes its tab first and activates it.
                        toolWindowScenario.DockState = dockStateScenario;
                        toolWindowPatientMonitor.DockState = dockStatePatientMonitor;
                        toolWindowChart.DockState = dockStateChart;
                        toolWindowChecklist.DockState = dockStateChecklist;
                        toolWindowHistory.DockState = dockStateHistory;
                        documentWindowStage.DockState = DockState.Docked;
                        documentTabStripStage.Controls.SetChildIndex(documentWindowStage, 0);
                        radDockRoot.ActiveWindow = documentWindowStage;

                        UpdateSingleViewer();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        
        private void radButtonSingle_Click(object sender, EventArgs e)
        {
            RadButton button = sender as RadButton;
            if (button != null)
            {
                // Single buttons act only in single view. The panel is found by matching Order
                // with the button's Tag, because after placement the device index can differ from
                // Order.
                if (currentStage != -1)
                {
                    radPanelStage.Controls.Clear();
                    for (int i = 0; i < stagePanelList.Length; i++)
                    {
                        if (stagePanelList[i].Order == Convert.ToInt32(button.ButtonElement.Tag))
                        {
                            currentStage = i;
                        }
                    }
                    radPanelStage.Controls.Add(stagePanelList[currentStage]);
                    stagePanelList[currentStage].Location = new Point(0, 0);
                    stagePanelList[currentStage].Size = stagePanelList[currentStage].Parent.Size;
                    stagePanelList[currentStage].XScale = xScale;
                    SetButtonSingleEnable(button);
                    MultiViewer();
                    SingleViewer();
                    radDockRoot.ActiveWindow = documentWindowStage;
                    documentWindowStage.DockState = DockState.Docked;
                    UpdateSingleViewer();
                }
            }
        }

        private void UpdateSingleViewer()
        {
            // Brings the shared views in line with the current device. Clicking the metronome item
            // whose Tag equals the device's code updates the drop-down and sends a frame through
            // RadMenuItemMetronome_Click.
            scenario.Apply(bluetooth[currentStage].Result.History.Index, bluetooth[currentStage].Result.History.TotalCount, bluetooth[currentStage].Result.State);
            for (int i = 0; i < commandBarDropDownButtonMetronome.Items.Count; i++)
            {
                if (commandBarDropDownButtonMetronome.Items[i].Tag.ToString().Equals(ScenarioDescription.Metronome(metronome[currentStage]).ToString()))
                {
                    commandBarDropDownButtonMetronome.Items[i].PerformClick();
                }
            }
            UpdateCheckList(bluetooth[currentStage].Result.CheckList);
            UpdateHistory();
            userChartAccuracy.Update(bluetooth[currentStage].Result);
            radMenuItemWindow.Visibility = ElementVisibility.Visible;
            commandBarStripElementMetronome.Visibility = ElementVisibility.Visible;
            // The ECG display is reloaded only for a running device, that is State 1.
            if (currentStage != -1 && bluetooth[currentStage].Result.State == 1)
            {
                drawSignalECG.SetPatientState(bluetooth[currentStage].Result.PatientState);
                UpdatePatientState(currentStage);
                UpdateWaveForm(currentStage);
                drawSignalECG.Reset();
            }
            Application.DoEvents();
        }

        private void radButtonMultiView_Click(object sender, EventArgs e)
        {
            if (sender is RadButton)
            {
                radPanelStage.Controls.Clear();
                if (stagePanelList != null)
                {
                    // All panels are added back, currentStage becomes -1, and the five pane states
                    // are saved before the panes are hidden. The Window menu and metronome strip
                    // are hidden too.
                    for (int i = stagePanelList.Length - 1; i > -1; i--)
                    {
                        radPanelStage.Controls.Add(stagePanelList[i]);
                        stagePanelList[i].XScale = xScale;
                    }
                }
                currentStage = -1;
                radPanelSelectionViewer.Visible = false;
                MultiViewer();
                SingleViewer();
                dockStateScenario = toolWindowScenario.DockState;
                dockStateChart = toolWindowChart.DockState;
                dockStatePatientMonitor = toolWindowPatientMonitor.DockState;
                dockStateChecklist = toolWindowChecklist.DockState;
                dockStateHistory = toolWindowHistory.DockState;

                toolWindowScenario.Hide();
                toolWindowChart.Hide();
                toolWindowPatientMonitor.Hide();
                toolWindowChecklist.Hide();
                toolWindowHistory.Hide();
                
                radMenuItemWindow.Visibility = ElementVisibility.Collapsed;
                commandBarStripElementMetronome.Visibility = ElementVisibility.Collapsed;
                Application.DoEvents();
            }
        }
        #region 배치
        private void InitAlignment()
        {
            radMenuItemPlacement.Click += new EventHandler(RadMenuItemPlacement_Click);
        }
        private void RadMenuItemPlacement_Click(object sender, EventArgs e)
        {
            try
            {                
                if (stagePanelList != null)
                {
                    // RadFormPlacement receives the panels and the current alignment and returns
                    // the new alignment. After the layout is rebuilt, the current panel's button
                    // is disabled again because its Order may have changed.
                    RadFormPlacement formPlacement = new RadFormPlacement(stagePanelList, alignment);
                    formPlacement.ShowDialog();
                    alignment = formPlacement.Alignment;
                    MultiViewer();
                    if (currentStage != -1)
                    {                        
                        RadButton btn = radPanelSingleViewer.Controls[string.Format("radButtonSingle{0}", stagePanelList[currentStage].Order + 1)] as RadButton;
                        SetButtonSingleEnable(btn);
                    }
                    if (stagePanelList != null)
                    {
                        for (int i = 0; i < stagePanelList.Length; i++)
                        {
                            stagePanelList[i].UpdateGraph();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void CommandBarButtonPlacement_Click(object sender, EventArgs e)
        {
            
        }

        private void MultiViewer()
        {
            try
            {
                // A single control fills the stage. Several controls are placed by alignment,
                // using each panel's Order. divisor is the column count of the two-row layout,
                // half the panel count rounded up.
                int width = radPanelStage.ClientSize.Width;
                int height = radPanelStage.ClientSize.Height;

                if (radPanelStage.Controls.Count == 1)
                {
                    StagePanel panel = radPanelStage.Controls[0] as StagePanel;
                    if (panel != null)
                    {
                        panel.Size = new Size(width, height);
                        panel.Location = new Point(0, 0);
                    }
                }
                else if (radPanelStage.Controls.Count != 0 && stagePanelList != null)
                {
                    int divisor = 0;
                    if (stagePanelList.Length % 2 == 0)
                    {
                        divisor = stagePanelList.Length / 2;
                    }
                    else
                    {
                        divisor = (stagePanelList.Length + 1) / 2;
                    }

                    for (int i = 0; i < stagePanelList.Length; i++)
                    {
                        if (stagePanelList[i] != null)
                        {
                            if (alignment == 0)
                            {
                                // Side by side: 800 pixels with 4 panels gives 200 each, at x =
                                // 200 × Order.
                                stagePanelList[i].Size = new Size(width / stagePanelList.Length, height);
                                stagePanelList[i].Location = new Point((width / stagePanelList.Length) * stagePanelList[i].Order, 0);
                            }
                            else if (alignment == 1)
                            {
                                // Stacked: the full width for each panel, with height split by
                                // panel count and y = slice × Order.
                                stagePanelList[i].Size = new Size(width, height / stagePanelList.Length);
                                stagePanelList[i].Location = new Point(0, (height / stagePanelList.Length) * stagePanelList[i].Order);
                            }
                            else if (alignment == 2)
                            {
                                // Two rows: even Orders go on top and odd Orders below. With 5
                                // panels 900 pixels wide, divisor is 3 and each width is 300;
                                // Orders 0, 2 and 4 sit at x 0, 300 and 600, and Orders 1 and 3 at
                                // x 0 and 300.
                                if (stagePanelList[i].Order % 2 == 0)
                                {
                                    stagePanelList[i].Size = new Size(StageWidth(stagePanelList.Length, width), height / 2);
                                    int j = stagePanelList[i].Order / 2;
                                    stagePanelList[i].Location = new Point((width / divisor) * j, 0);
                                }
                                else
                                {
                                    stagePanelList[i].Size = new Size(StageWidth(stagePanelList.Length, width), height / 2);
                                    int j = (stagePanelList[i].Order - 1) / 2;
                                    stagePanelList[i].Location = new Point((width / divisor) * j, height / 2);
                                }
                            }
                        }
                        stagePanelList[i].UpdateGraph();
                    }
                }                
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private int StageWidth(int length, int width)
        {
            // Column width for the two-row layout with 1 to 8 panels, matching half the count
            // rounded up. Any other count gets the full width.
            switch (length)
            {
                case 1:
                    return width;
                case 2:
                    return width;
                case 3:
                    return width / 2;
                case 4:
                    return width / 2;
                case 5:
                    return width / 3;
                case 6:
                    return width / 3;
                case 7:
                    return width / 4;
                case 8:
                    return width / 4;
                default:
                    return width;
            }
        }

        #endregion 

        #region InitScale
        private void InitScale()
        {
            commandBarButtonGraphZoomOut.Click += new EventHandler(commandBarButtonGraphZoom_Click);
            commandBarButtonGraphZoomIn.Click += new EventHandler(commandBarButtonGraphZoom_Click);
        }

        private void commandBarButtonGraphZoom_Click(object sender, EventArgs e)
        {
            try
            {
                // Zoom out lowers the value to no less than 1, and zoom in raises it to no more
                // than 100; for example 5 becomes 4 or 6. The value then goes to every panel and
                // to the label.
                CommandBarButton button = sender as CommandBarButton;
                if (button != null && stagePanelList != null)
                {
                    if (button.Name == "commandBarButtonGraphZoomOut")
                    {
                        xScale = xScale <= 1 ? 1 : xScale -= 1;
                    }
                    else if (button.Name == "commandBarButtonGraphZoomIn")
                    {
                        xScale = xScale >= 100 ? 100 : xScale += 1;
                    }
                    for (int i = 0; i < stagePanelList.Length; i++)
                    {
                        stagePanelList[i].XScale = xScale;
                    }
                    commandBarLabelGraphXScale.Text = string.Format("x{0}", xScale);
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }
        #endregion

        #region scrolling

        private void InitScrolling()
        {
            //Move Left            
            radRepeatButtonMoveLeft = new RadRepeatButtonElement();
            radRepeatButtonMoveLeft.AutoSize = true;
            radRepeatButtonMoveLeft.Image = Resources.move_left;
            radRepeatButtonMoveLeft.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radRepeatButtonMoveLeft.Location = new System.Drawing.Point(129, 317);
            radRepeatButtonMoveLeft.Name = "radRepeatButtonMoveLeft";
            radRepeatButtonMoveLeft.Size = new System.Drawing.Size(0, 0);
            radRepeatButtonMoveLeft.Text = ResourceLib.move_left;
            radRepeatButtonMoveLeft.DisplayStyle = DisplayStyle.Image;
            radRepeatButtonMoveLeft.ToolTipText = ResourceLib.move_left;
            radRepeatButtonMoveLeft.ButtonFillElement.BackColor = Color.Transparent;
            radRepeatButtonMoveLeft.ButtonFillElement.BackColor2 = Color.Transparent;
            radRepeatButtonMoveLeft.ButtonFillElement.BackColor3 = Color.Transparent;
            radRepeatButtonMoveLeft.ButtonFillElement.BackColor4 = Color.Transparent;
            radRepeatButtonMoveLeft.BorderElement.ForeColor = Color.Transparent;
            radRepeatButtonMoveLeft.BorderElement.ForeColor2 = Color.Transparent;
            radRepeatButtonMoveLeft.BorderElement.ForeColor3 = Color.Transparent;
            radRepeatButtonMoveLeft.BorderElement.ForeColor4 = Color.Transparent;            
            commandBarHostItemMoveLeft.HostedItem = radRepeatButtonMoveLeft;

            //Move Right            
            radRepeatButtonMoveRight = new RadRepeatButtonElement();
            radRepeatButtonMoveRight.AutoSize = true;
            radRepeatButtonMoveRight.Image = Resources.move_right;
            radRepeatButtonMoveRight.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radRepeatButtonMoveRight.Location = new System.Drawing.Point(129, 317);
            radRepeatButtonMoveRight.Name = "radRepeatButtonMoveRight";
            radRepeatButtonMoveRight.Size = new System.Drawing.Size(0, 0);
            radRepeatButtonMoveRight.Text = ResourceLib.move_right;
            radRepeatButtonMoveRight.DisplayStyle = DisplayStyle.Image;
            radRepeatButtonMoveRight.ToolTipText = ResourceLib.move_right;
            radRepeatButtonMoveRight.ButtonFillElement.BackColor = Color.Transparent;
            radRepeatButtonMoveRight.ButtonFillElement.BackColor2 = Color.Transparent;
            radRepeatButtonMoveRight.ButtonFillElement.BackColor3 = Color.Transparent;
            radRepeatButtonMoveRight.ButtonFillElement.BackColor4 = Color.Transparent;
            radRepeatButtonMoveRight.BorderElement.ForeColor = Color.Transparent;
            radRepeatButtonMoveRight.BorderElement.ForeColor2 = Color.Transparent;
            radRepeatButtonMoveRight.BorderElement.ForeColor3 = Color.Transparent;
            radRepeatButtonMoveRight.BorderElement.ForeColor4 = Color.Transparent;
            commandBarHostItemMoveRight.HostedItem = radRepeatButtonMoveRight;

            // Both buttons share one set of handlers, which tell them apart by Name.
            radRepeatButtonMoveLeft.MouseEnter += new EventHandler(RadRepeatButtonMove_MouseEnter);
            radRepeatButtonMoveLeft.MouseLeave += new EventHandler(RadRepeatButtonMove_MouseLeave);
            radRepeatButtonMoveLeft.Click += new EventHandler(radRepeatButtonMove_Click);
            radRepeatButtonMoveLeft.LostMouseCapture += new System.Windows.Forms.MouseEventHandler(radRepeatButtonMove_LostMouseCapture);
            radRepeatButtonMoveLeft.EnabledChanged += new EventHandler(RadRepeatButtonMove_EnabledChanged);
            radRepeatButtonMoveRight.MouseEnter += new EventHandler(RadRepeatButtonMove_MouseEnter);
            radRepeatButtonMoveRight.MouseLeave += new EventHandler(RadRepeatButtonMove_MouseLeave);
            radRepeatButtonMoveRight.Click += new EventHandler(radRepeatButtonMove_Click);
            radRepeatButtonMoveRight.LostMouseCapture += new System.Windows.Forms.MouseEventHandler(radRepeatButtonMove_LostMouseCapture);            
            radRepeatButtonMoveRight.EnabledChanged += new EventHandler(RadRepeatButtonMove_EnabledChanged);
        }


        private void RadRepeatButtonMove_EnabledChanged(object sender, EventArgs e)
        {
            // When a button is disabled, its image switches to the disabled one and the time label
            // turns grey; enabling it restores both.
            RadRepeatButtonElement element = sender as RadRepeatButtonElement;
            if (element != null)
            {
                if (element.Name.Equals("radRepeatButtonMoveLeft"))
                {
                    if (element.Enabled)
                    {
                        radRepeatButtonMoveLeft.Image = Resources.move_left;
                        commandBarLabelGraphXScroll.ForeColor = Color.White;
                    }
                    else
                    {
                        radRepeatButtonMoveLeft.Image = Resources.move_left_disable;
                        commandBarLabelGraphXScroll.ForeColor = Color.FromArgb(255, 165, 165, 165);
                    }
                }
                else if (element.Name.Equals("radRepeatButtonMoveRight"))
                {
                    if (element.Enabled)
                    {
                        radRepeatButtonMoveRight.Image = Resources.move_right;
                        commandBarLabelGraphXScroll.ForeColor = Color.White;
                    }
                    else
                    {
                        radRepeatButtonMoveRight.Image = Resources.move_right_disable;
                        commandBarLabelGraphXScroll.ForeColor = Color.FromArgb(255, 165, 165, 165);
                    }
                }
            }
        }

        private void RadRepeatButtonMove_MouseEnter(object sender, EventArgs e)
        {
            // Hover sets a fixed fill color, and MouseLeave makes the fill transparent again.
            RadRepeatButtonElement element = sender as RadRepeatButtonElement;
            if (element != null)
            {
                if (element.Name.Equals("radRepeatButtonMoveLeft"))
                {
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor = Color.FromArgb(255, 62, 62, 66);
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor2 = Color.FromArgb(255, 62, 62, 66);
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor3 = Color.FromArgb(255, 62, 62, 66);
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor4 = Color.FromArgb(255, 62, 62, 66);
                }
                else if (element.Name.Equals("radRepeatButtonMoveRight"))
                {
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor = Color.FromArgb(255, 62, 62, 66);
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor2 = Color.FromArgb(255, 62, 62, 66);
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor3 = Color.FromArgb(255, 62, 62, 66);
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor4 = Color.FromArgb(255, 62, 62, 66);
                }
            }
        }
        private void RadRepeatButtonMove_MouseLeave(object sender, EventArgs e)
        {
            RadRepeatButtonElement element = sender as RadRepeatButtonElement;
            if (element != null)
            {
                if (element.Name.Equals("radRepeatButtonMoveLeft"))
                {
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor = Color.Transparent;
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor2 = Color.Transparent;
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor3 = Color.Transparent;
                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor4 = Color.Transparent;
                }
                else if (element.Name.Equals("radRepeatButtonMoveRight"))
                {
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor = Color.Transparent;
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor2 = Color.Transparent;
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor3 = Color.Transparent;
                    radRepeatButtonMoveRight.ButtonFillElement.BackColor4 = Color.Transparent;
                }
            }
        }

        //Move Button Click
        private void radRepeatButtonMove_Click(object sender, EventArgs e)
        {
            try
            {
                // Only devices that are not running (State other than 1) scroll, by 10 samples per
                // click. Left stops at 0, so XScroll 7 becomes 0; right stops at the sample count,
                // so 95 with 103 samples becomes 103. TimeRange stays on while moving, and the
                // label shows the time of the last panel moved.
                RadRepeatButtonElement element = sender as RadRepeatButtonElement;
                if (element != null)
                {
                    if (stagePanelList != null)
                    {
                        for (int i = 0; i < stagePanelList.Length; i++)
                        {
                            if (bluetooth[i].Result.State != 1)
                            {
                                if (element.Name.Equals("radRepeatButtonMoveLeft"))
                                {
                                    if (stagePanelList[i].XScroll > 10)
                                    {
                                        stagePanelList[i].XScroll = stagePanelList[i].XScroll - 10;
                                    }
                                    else
                                    {
                                        stagePanelList[i].XScroll = 0;
                                    }
                                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor = Color.FromArgb(255, 0, 122, 204);
                                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor2 = Color.FromArgb(255, 0, 122, 204);
                                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor3 = Color.FromArgb(255, 0, 122, 204);
                                    radRepeatButtonMoveLeft.ButtonFillElement.BackColor4 = Color.FromArgb(255, 0, 122, 204);
                                }
                                else if (element.Name.Equals("radRepeatButtonMoveRight"))
                                {
                                    if (stagePanelList[i].XScroll + 10 < bluetooth[i].Result.dList.Count)
                                    {
                                        stagePanelList[i].XScroll = stagePanelList[i].XScroll + 10;
                                    }
                                    else
                                    {
                                        stagePanelList[i].XScroll = bluetooth[i].Result.dList.Count;
                                    }
                                    radRepeatButtonMoveRight.ButtonFillElement.BackColor = Color.FromArgb(255, 0, 122, 204);
                                    radRepeatButtonMoveRight.ButtonFillElement.BackColor2 = Color.FromArgb(255, 0, 122, 204);
                                    radRepeatButtonMoveRight.ButtonFillElement.BackColor3 = Color.FromArgb(255, 0, 122, 204);
                                    radRepeatButtonMoveRight.ButtonFillElement.BackColor4 = Color.FromArgb(255, 0, 122, 204);
                                }
                                stagePanelList[i].TimeRange = true;

                                commandBarLabelGraphXScroll.Text = string.Format("{0}", new TimeInfo(stagePanelList[i].XScroll).getTime());
                            }
                        }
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
            // Releasing mouse capture turns TimeRange off on every panel.
            if (sender is RadRepeatButtonElement)
            {
                if (stagePanelList != null)
                {
                    for (int i = 0; i < stagePanelList.Length; i++)
                    {
                        stagePanelList[i].TimeRange = false;
                    }
                }
            }
        }
        #endregion

        #region InitGraph
        private void InitGraph()
        {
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
            try
            {
                // Stops the last graph that is on from being switched off. When the sender is On,
                // offCount counts the graphs already off; two means the sender is the only one
                // left, so the change is cancelled.
                int offCount = 0;
                CommandBarToggleButton toggle = sender as CommandBarToggleButton;
                if (toggle != null)
                {
                    if (toggle.ToggleState == ToggleState.On)
                    {
                        if (commandBarToggleButtonGraphCompression.ToggleState == ToggleState.Off)
                        {
                            offCount++;
                        }
                        if (commandBarToggleButtonGraphHistory.ToggleState == ToggleState.Off)
                        {
                            offCount++;
                        }
                        if (commandBarToggleButtonGraphRespiration.ToggleState == ToggleState.Off)
                        {
                            offCount++;
                        }
                    }
                }
                if (offCount == 2)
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
            try
            {
                // Builds the layout flag from the first three items of the settings strip:
                // compression adds 1, history 2, respiration 4. Compression plus respiration gives
                // 5. A single panel receives the flag directly; in multi view each panel is found
                // by the name stagePanel{n}.
                bool[] layout = new bool[3];
                int[] bit = new int[3];
                for (int i = 0; i < 3; i++)
                {
                    layout[i] = (commandBarStripElementGraphSetting.Items[i] as CommandBarToggleButton).ToggleState == ToggleState.On ? true : false;
                    if (layout[i])
                    {
                        bit[i] = 1;
                    }
                    else
                    {
                        bit[i] = 0;
                    }
                }

                int flag = bit[0] * 1 + bit[1] * 2 + bit[2] * 4;
                if (radPanelStage.Controls.Count == 1)
                {
                    StagePanel panel = radPanelStage.Controls[0] as StagePanel;
                    if (panel != null)
                    {
                        panel.ChangeGraphLayout(flag);
                    }
                }
                else
                {
                    for (int i = 0; i < radPanelStage.Controls.Count; i++)
                    {
                        StagePanel panel = radPanelStage.Controls[string.Format("stagePanel{0}", i + 1)] as StagePanel;
                        if (panel != null)
                        {
                            panel.ChangeGraphLayout(flag);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void CommandBarButtonGraphOption_Click(object sender, EventArgs e)
        {
            // The option dialog receives every panel.
            CreateRadForm(new RadFormOption(stagePanelList));
        }


        #endregion

        #region Setting
        private void InitSetting()
        {
            radMenuItemGuideline.Click += new EventHandler(radMenuItemSetting_Click);
            radMenuItemScenario.Click += new EventHandler(radMenuItemSetting_Click);
            radMenuItemScore.Click += new EventHandler(radMenuItemSetting_Click);
            radMenuItemChecklist.Click += new EventHandler(radMenuItemSetting_Click);
            radMenuItemTime.Click += new EventHandler(radMenuItemSetting_Click);
        }
        private void UpdateData()
        {
            // Each file is either read or replaced by defaults, then pushed to any sessions by its
            // Load method.
            OpenFile("guidelineList.txt");
            OpenFile("scenarioList.txt");
            OpenFile("scoreList.txt");
            OpenFile("checkList.txt");
            OpenFile("practiceTime.txt");
        }

        /// <summary>
        /// 리본폼 호출
        /// </summary>
        /// <param name="form"></param>
        private void CreateRibbonForm(RadRibbonForm form)
        {
            try
            {
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void CreateRadForm(RadForm form)
        {
            try
            {
                // DoEvents lets pending messages run before the modal dialog opens.
                Application.DoEvents();
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void radMenuItemSetting_Click(object sender, EventArgs e)
        {
            RadMenuItem item = sender as RadMenuItem;
            if (item != null)
            {
                if (item.Name == "radMenuItemGuideline")
                {
                    CreateRibbonForm(new RadRibbonFormGuideline());
                }
                else if (item.Name == "radMenuItemScenario")
                {
                    CreateRibbonForm(new RadRibbonFormScenario());
                }
                else if (item.Name == "radMenuItemScore")
                {
                    CreateRibbonForm(new RadRibbonFormScore());
                }
                else if (item.Name == "radMenuItemChecklist")
                {
                    CreateRibbonForm(new RadRibbonFormChecklist());
                }
                else if (item.Name == "radMenuItemTime")
                {
                    CreateRibbonForm(new RadRibbonFormTime());
                }
            }
        }

        private void OpenFile(string fileName, bool unreadable = false)
        {
            try
            {
                // Files sit in the startup folder and hold BinaryFormatter data despite their .txt
                // names. Passing unreadable true skips reading and goes to the defaults.
                string path = string.Format("{0}\\{1}", Application.StartupPath, fileName);
                if (!unreadable && File.Exists(path))
                {
                    using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        IFormatter formatter = new BinaryFormatter();
                        if (fileName == "guidelineList.txt")
                        {
                            guidelineList = (GuidelineList)formatter.Deserialize(stream);
                            LoadGuideline();
                        }
                        else if (fileName == "scenarioList.txt")
                        {
                            scenarioList = (ScenarioList)formatter.Deserialize(stream);
                            LoadScenario();
                        }
                        else if (fileName == "scoreList.txt")
                        {
                            scoreList = (ScoreList)formatter.Deserialize(stream);
                            LoadScore();
                        }
                        else if (fileName == "checkList.txt")
                        {
                            checkList = (CheckList)formatter.Deserialize(stream);
                            LoadChecklist();
                        }
                        else if (fileName == "practiceTime.txt")
                        {
                            practiceTime = (PracticeTime)formatter.Deserialize(stream);
                            LoadCounter();
                        }
                    }
                }
                else
                {
                    // Defaults are used when the file is missing or unreadable; practice time
                    // defaults to 30.
                    if (fileName == "guidelineList.txt")
                    {
                        guidelineList = new GuidelineList(false);
                        LoadGuideline();
                    }
                    else if (fileName == "scenarioList.txt")
                    {
                        scenarioList = new ScenarioList(false);
                        LoadScenario();
                    }
                    else if (fileName == "scoreList.txt")
                    {                        
                        scoreList = new ScoreList(false);                        
                        LoadScore();
                    }
                    else if (fileName == "checkList.txt")
                    {
                        checkList = new CheckList(false);
                        LoadChecklist();
                    }
                    else if (fileName == "practiceTime.txt")
                    {
                        practiceTime = new PracticeTime(30);
                        LoadCounter();
                    }
                }
            }
            catch (SerializationException ex)
            {
                // A file that cannot be read gives the same defaults as a missing one.
                ErrorTrapper.ReportError(ex);
                OpenFile(fileName, true);
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void Save(string fileName)
        {
            try
            {
                using (Stream stream = new FileStream(string.Format("{0}\\{1}", Application.StartupPath, fileName), FileMode.Create, FileAccess.ReadWrite))
                {
                    IFormatter formatter = new BinaryFormatter();
                    if (fileName == "guidelineList.txt")
                    {
                        formatter.Serialize(stream, guidelineList);
                    }
                    else if (fileName == "scenarioList.txt")
                    {
                        formatter.Serialize(stream, scenarioList);
                    }
                    else if (fileName == "scoreList.txt")
                    {
                        formatter.Serialize(stream, scoreList);
                    }
                    else if (fileName == "checkList.txt")
                    {
                        formatter.Serialize(stream, checkList);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void DeleteFile(DirectoryInfo dir)
        {
            // The path is checked and deleted as a file, even though it is passed in as a
            // DirectoryInfo.
            if (dir != null && File.Exists(dir.FullName))
            {
                File.Delete(dir.FullName);
            }
        }
        #endregion

        #region InitStudent
        private void InitStudent()
        {
            // The student list has a single Group column, filtered by the search text with
            // Contains.
            ListViewDetailColumn group = new ListViewDetailColumn("Group", ResourceLib.group);
            radListViewStudent.Columns.AddRange(group);
            radListViewStudent.EnableFiltering = true;
            valueFilter = new FilterDescriptor(group.Name, FilterOperator.Contains, "");
            radListViewStudent.FilterDescriptors.Add(valueFilter);
            (radLabelSearch.GetChildAt(0).GetChildAt(0) as Telerik.WinControls.Primitives.FillPrimitive).BackColor = radTextBoxSearch.BackColor;
            radTextBoxSearch.TextChanged += new EventHandler(radTextBoxSearch_TextChanged);
            radMenuItemRegistration.Click += new EventHandler(RadMenuItemRegistration_Click);
            radListViewStudent.CellFormatting += new ListViewCellFormattingEventHandler(radListViewStudent_CellFormatting);
            radListViewStudent.SizeChanged += new EventHandler(radListViewStudent_SizeChanged);
            radListViewStudent.MouseEnter += new EventHandler(radListViewStudent_MouseEnter);
            radListViewStudent.MouseDown += new MouseEventHandler(radListViewStudent_MouseDown);
            radListViewStudent.MouseLeave += new EventHandler(radListViewStudent_MouseLeave);
            radListViewStudent.ItemMouseDoubleClick += new ListViewItemEventHandler(radListViewStudent_ItemMouseDoubleClick);

            try
            {
                // The student list file is ROOT\group\group.txt, where group is the stored group
                // name.
                DirectoryInfo dir = new DirectoryInfo(string.Format("{0}\\{1}", StaticList.ROOT, Settings.Default.group));
                if (dir.Exists)
                {
                    string path = string.Format("{0}\\{1}.txt", dir.FullName, Settings.Default.group);
                    if (File.Exists(path))
                    {
                        using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite))
                        {
                            IFormatter formatter = new BinaryFormatter();
                            studentList = (StudentList)formatter.Deserialize(stream);
                            UpdateStudent();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void radTextBoxSearch_TextChanged(object sender, EventArgs e)
        {
            // Changing the filter value re-filters the list as the user types.
            valueFilter.Value = radTextBoxSearch.Text;
        }

        private void radListViewStudent_CellFormatting(object sender, ListViewCellFormattingEventArgs e)
        {
            e.CellElement.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            e.CellElement.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            e.CellElement.BorderColor = StaticList.COLUMN_BORDER_COLOR;
            e.CellElement.BackColor = StaticList.COLUMN_BG_COLOR;
            e.CellElement.AutoEllipsis = true;
        }
        private void radListViewStudent_SizeChanged(object sender, EventArgs e)
        {
            // Columns share the list width equally.
            for (int i = 0; i < radListViewStudent.Columns.Count; i++)
            {
                radListViewStudent.Columns[i].Width = (float)radListViewStudent.Width / radListViewStudent.Columns.Count;
            }
        }
        private void RadMenuItemRegistration_Click(object sender, EventArgs e)
        {
            // After the registration dialog, the list is read again from the group file; a missing
            // folder clears it. Every panel's student assignment is then cleared.
            CreateRibbonForm(new RadRibbonFormStudent(studentList));
            try
            {
                DirectoryInfo dir = new DirectoryInfo(string.Format("{0}\\{1}", StaticList.ROOT, Settings.Default.group));
                if (dir.Exists)
                {
                    string path = string.Format("{0}\\{1}.txt", dir.FullName, Settings.Default.group);
                    if (File.Exists(path))
                    {
                        using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite))
                        {
                            IFormatter formatter = new BinaryFormatter();
                            studentList = (StudentList)formatter.Deserialize(stream);
                        }
                    }
                }
                else
                {
                    studentList = null;
                }

                UpdateStudent();

                if (stagePanelList != null)
                {
                    for (int i = 0; i < stagePanelList.Length; i++)
                    {
                        stagePanelList[i].Student = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void UpdateStudent()
        {
            // Rebuilds the items and sets the header and Settings to the group name, which is
            // persisted by SaveProperty, and passes the group to each session. With no list, the
            // default group name is used. The search box is cleared either way.
            radListViewStudent.Items.Clear();
            if (studentList != null)
            {
                for (int i = 0; i < studentList.List.Count; i++)
                {                    
                    ListViewDataItem item = new ListViewDataItem(studentList.List[i].Student(), new string[] { studentList.List[i].Student() });
                    item.Image = Resources.user;
                    radListViewStudent.Items.Add(item);
                }
                radListViewStudent.Columns["Group"].HeaderText = studentList.Group;
                Settings.Default.group = studentList.Group;
                if (bluetooth != null)
                {
                    for (int i = 0; i < bluetooth.Length; i++)
                    {
                        bluetooth[i].Result.Group = studentList.Group;
                    }
                }
            }
            else
            {
                radListViewStudent.Columns["Group"].HeaderText = ResourceLib.group;
                Settings.Default.group = ResourceLib.group;
            }
            radTextBoxSearch.Clear();
        }

        private void radListViewStudent_MouseEnter(object sender, EventArgs e)
        {
            // Entering the list resets any drag left over from before.
            dragging = false;
            selectedStudent = null;
        }
        private void radListViewStudent_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                selectedStudent = radListViewStudent.ElementTree.GetElementAtPoint(e.Location) as DetailListViewDataCellElement;
                if (selectedStudent != null)
                {
                    radListViewStudent.Items.Remove(selectedStudent);
                }
            }
            else
            {
                dragging = false;
                selectedStudent = null;
            }
        }

        private void radListViewStudent_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the list with a cell selected starts a Move drag of the student text.
            if (dragging && selectedStudent != null)
            {
                radListViewStudent.DoDragDrop(selectedStudent.Text, DragDropEffects.Move);
            }
        }

        private void stagePanel_DragFinished(object sender, EventArgs e)
        {
            StagePanel stagePanel = sender as StagePanel;
            if (stagePanel != null)
            {
                // Keeps each student on one panel by clearing the same name from other panels. It
                // then restyles the list: linked students in italic with the link icon, the rest
                // plain, and the dragged student selected.
                for (int i = 0; i < stagePanelList.Length; i++)
                {
                    if (stagePanelList[i] != stagePanel && stagePanelList[i].Student == stagePanel.Student)
                    {
                        stagePanelList[i].Student = string.Empty;
                    }
                }

                for (int row = 0; row < radListViewStudent.Items.Count; row++)
                {
                    radListViewStudent.Items[row].ForeColor = Color.White;
                    radListViewStudent.Items[row].Image = Resources.user;
                    radListViewStudent.Items[row].Font = new Font(radListViewStudent.Font.Name, radListViewStudent.Font.Size, FontStyle.Regular);
                    
                    for (int stage = 0; stage < stagePanelList.Length; stage++)
                    {
                        if (radListViewStudent.Items[row].Text == stagePanelList[stage].Student)
                        {
                            radListViewStudent.Items[row].ForeColor = StaticList.LINK_TEXT_COLOR;
                            radListViewStudent.Items[row].Image = Resources.link_user;
                            radListViewStudent.Items[row].Font = new Font(radListViewStudent.Font.Name, radListViewStudent.Font.Size, FontStyle.Italic);
                        }               
                    }

                    if (selectedStudent != null && radListViewStudent.Items[row].Text == selectedStudent.Text)
                    {
                        radListViewStudent.SelectedIndex = row;
                    }                            
                }
                if (selectedStudent != null)
                {
                    dragging = false;
                    selectedStudent = null;
                }
            }
        }
        private void radListViewStudent_ItemMouseDoubleClick(object sender, ListViewItemEventArgs e)
        {
            try
            {
                // Double-clicking a linked student unlinks that student from every panel and
                // resets the item's style.
                if (e.Item.ForeColor == StaticList.LINK_TEXT_COLOR)
                {
                    if (stagePanelList != null)
                    {
                        e.Item.ForeColor = Color.White;
                        e.Item.Image = Resources.user;
                        e.Item.Font = new Font(e.Item.Font.Name, e.Item.Font.Size, FontStyle.Regular);
                        for (int i = 0; i < stagePanelList.Length; i++)
                        {
                            if (stagePanelList[i].Student == e.Item.Text)
                            {
                                stagePanelList[i].Student = string.Empty;
                            }
                        }
                        if (selectedStudent != null)
                        {
                            selectedStudent = null;
                            dragging = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }
        #endregion

        #region InitGuideline
        private void LoadGuideline()
        {
            // Builds the GuideLine from the first seven guideline rows, using the first one or two
            // values of each; 10, 1000 and 100 are passed as they are. The list must have at least
            // seven rows.
            guideline = new GuideLine(guidelineList.List[0].Value[0], guidelineList.List[0].Value[1], guidelineList.List[1].Value[0], guidelineList.List[1].Value[1], 10, guidelineList.List[2].Value[0],
                                      guidelineList.List[3].Value[0], guidelineList.List[3].Value[1], guidelineList.List[4].Value[0], guidelineList.List[4].Value[1], 1000,   100,
                                      guidelineList.List[5].Value[0], guidelineList.List[6].Value[0]);
            if (bluetooth != null)
            {
                for (int i = 0; i < bluetooth.Length; i++)
                {
                    bluetooth[i].Result.GuideLine = guideline;
                }
            }

            if (stagePanelList != null)
            {
                for (int i = 0; i < stagePanelList.Length; i++)
                {
                    stagePanelList[i].UpdateGraph();
                }
            }
        }

        #endregion
        #region initScenario
        private void InitScenario()
        {
            scenario.Shocked += new EventHandler(scenario_Shocked);
            scenario.Reseted += new EventHandler(scenario_Reseted);
        }

        private void scenario_Shocked(object sender, EventArgs e)
        {
            // Works in single view only. The scenario position advances up to the last row, the
            // shock count rises, and a history row with Id 1 is added at the current sample count;
            // the frame is then sent and the monitor shows a shock.
            if (currentStage != -1)
            {
                if (bluetooth[currentStage].Result.History.Index < bluetooth[currentStage].Result.ScenarioList.List.Count - 1)
                {
                    bluetooth[currentStage].Result.History.Index++;
                }
                scenario.Apply(bluetooth[currentStage].Result.History.Index, bluetooth[currentStage].Result.History.TotalCount, bluetooth[currentStage].Result.State);
                bluetooth[currentStage].Result.current = bluetooth[currentStage].Result.History.Index;
                bluetooth[currentStage].Result.History.TotalCount++;
                bluetooth[currentStage].Result.History.List.Add(new HistoryRow(1, bluetooth[currentStage].Result.dList.Count, string.Format("{0} {1}", ResourceLib.shock, bluetooth[currentStage].Result.History.TotalCount)));
                scenario.Title(bluetooth[currentStage].Result.History.TotalCount);
                UpdateHistory();

                bluetooth[currentStage].Send(new byte[] {1, 
                                                         (byte)ScenarioDescription.Metronome(metronome[currentStage]), 
                                                         (byte)ScenarioDescription.Pulse(scenario.SelectedItem()[1]), 
                                                         (byte)ScenarioDescription.ECG(scenario.SelectedItem()[0]), 
                                                         (byte)ScenarioDescription.RR(scenario.SelectedItem()[2]), 
                                                         (byte)ScenarioDescription.Pupil(scenario.SelectedItem()[3]), 
                                                         255 });
                drawSignalECG.defibrillator.Shock();
                UpdatePatientState(currentStage);
            }
        }

        private void scenario_Reseted(object sender, EventArgs e)
        {
            if (currentStage != -1)
            {
                // Goes back to the first scenario row and sends a frame; the shock count is not
                // reset.
                bluetooth[currentStage].Result.History.Index = 0;
                bluetooth[currentStage].Result.current = bluetooth[currentStage].Result.History.Index;
                scenario.Apply(bluetooth[currentStage].Result.History.Index, bluetooth[currentStage].Result.History.TotalCount, bluetooth[currentStage].Result.State);

                bluetooth[currentStage].Send(new byte[] {1, 
                                                         (byte)ScenarioDescription.Metronome(metronome[currentStage]), 
                                                         (byte)ScenarioDescription.Pulse(scenario.SelectedItem()[1]), 
                                                         (byte)ScenarioDescription.ECG(scenario.SelectedItem()[0]), 
                                                         (byte)ScenarioDescription.RR(scenario.SelectedItem()[2]), 
                                                         (byte)ScenarioDescription.Pupil(scenario.SelectedItem()[3]), 
                                                         255 });
                UpdatePatientState(currentStage);
                UpdateWaveForm(currentStage);
            }
        }

        private void LoadScenario()
        {
            if (bluetooth != null)
            {
                // Each device gets a fresh clone of the scenario list, and the scenario control
                // receives each non-empty clone in turn.
                for (int i = 0; i < bluetooth.Length; i++)
                {
                    bluetooth[i].Result.ScenarioList = (ScenarioList)scenarioList.Clone();

                    if (bluetooth[i].Result.ScenarioList.List != null)
                    {
                        if (bluetooth[i].Result.ScenarioList.List.Count != 0)
                        {
                            scenario.UpdateList(bluetooth[i].Result.ScenarioList);
                        }
                    }
                }
            }


            if (stagePanelList != null)
            {
                for (int i = 0; i < stagePanelList.Length; i++)
                {
                    stagePanelList[i].UpdateGraph();
                }
            }
        }
        #endregion

        #region initMetroNome
        private void InitMetronome()
        {
            // Four items with Tags "0" to "3", the off item first.
            RadMenuItem setOff;
            RadMenuItem set100;
            RadMenuItem set110;
            RadMenuItem set120;

            setOff = new RadMenuItem();
            set100 = new RadMenuItem();
            set110 = new RadMenuItem();
            set120 = new RadMenuItem();

            //
            // OFF
            //
            setOff.AccessibleDescription = "radMenuItemOff";
            setOff.AccessibleName = "radMenuItemOff";
            setOff.Image = Resources.metronome_off;
            setOff.Name = "radMenuItemOff";
            setOff.Text = ResourceLib.metronomeOFF;
            setOff.Tag = "0";
            //
            // 100 BPM
            //
            set100.AccessibleDescription = "radMenuItem100bpm";
            set100.AccessibleName = "radMenuItem100bpm";
            set100.Image = Resources.metronome_on;
            set100.Name = "radMenuItem100bpm";
            set100.Text = ResourceLib.metronome100;
            set100.Tag = "1";
            //
            // 110 BPM
            //
            set110.AccessibleDescription = "radMenuItem110bpm";
            set110.AccessibleName = "radMenuItem110bpm";
            set110.Image = Resources.metronome_on;
            set110.Name = "radMenuItem110bpm";
            set110.Text = ResourceLib.metronome110;
            set110.Tag = "2";
            //
            // 120 BPM
            //
            set120.AccessibleDescription = "radMenuItem120bpm";
            set120.AccessibleName = "radMenuItem120bpm";
            set120.Image = Resources.metronome_on;
            set120.Name = "radMenuItem120bpm";
            set120.Text = ResourceLib.metronome120;
            set120.Tag = "3";
            //
            // commandBarDropDownButtonMetronome
            //
            commandBarDropDownButtonMetronome.Items.AddRange(new RadItem[] {
            setOff,
            set100,
            set110,
            set120});

            setOff.Click += RadMenuItemMetronome_Click;
            set100.Click += RadMenuItemMetronome_Click;
            set110.Click += RadMenuItemMetronome_Click;
            set120.Click += RadMenuItemMetronome_Click;
        }
        
        private void RadMenuItemMetronome_Click(object sender, EventArgs e)
        {
            RadMenuItem item = sender as RadMenuItem;

            // Acts only in single view. Tag "0" shows the off image. The text is stored for the
            // current device, and a frame is sent only when the scenario control has a selected
            // row.
            if (item != null && currentStage != -1 && item.Tag != null)
            {
                if (item.Tag.ToString().Equals("0"))
                {
                    commandBarDropDownButtonMetronome.Image = Resources.metronome_off;
                }
                else
                {
                    commandBarDropDownButtonMetronome.Image = Resources.metronome_on;
                }

                commandBarDropDownButtonMetronome.Text = item.Text;
                metronome[currentStage] = item.Text;

                if (scenario.SelectedItem() != null)
                {
                    bluetooth[currentStage].Send(new byte[] {1, 
                                                             (byte)ScenarioDescription.Metronome(metronome[currentStage]), 
                                                             (byte)ScenarioDescription.Pulse(scenario.SelectedItem()[1]), 
                                                             (byte)ScenarioDescription.ECG(scenario.SelectedItem()[0]), 
                                                             (byte)ScenarioDescription.RR(scenario.SelectedItem()[2]), 
                                                             (byte)ScenarioDescription.Pupil(scenario.SelectedItem()[3]), 
                                                             255 });
                }
            }

        }
        #endregion
        #region initScore

        private void LoadScore()
        {
            // Criteria are copied by index into each session's score list, so every session's list
            // must be at least as long as scoreList.
            if (scoreList != null)
            {
                for (int i = 0; i < scoreList.List.Count; i++)
                {
                    if (bluetooth != null)
                    {
                        for (int j = 0; j < bluetooth.Length; j++)
                        {
                            bluetooth[j].Result.ScoreList.List[i].Criteria = scoreList.List[i].Criteria;
                        }
                    }
                }
            }            

            if (currentStage != -1)
            {
                if (bluetooth != null)
                {
                    userChartAccuracy.Update(bluetooth[currentStage].Result);
                }
            }
        }
        #endregion

        #region InitCheckList
        private void InitCheckList()
        {
            radListViewChecklist.ItemMouseClick += new ListViewItemEventHandler(radListViewChecklist_ItemMouseClick);
            radListViewChecklist.ItemCheckedChanged += new ListViewItemEventHandler(radListViewChecklist_ItemCheckedChanged);
        }

        /// <summary>
        /// CheckList 파일 불러오기 및 그리드 입력
        /// </summary>
        private void LoadChecklist()
        {
            // Only State 0 sessions get a fresh checklist and lose every history row with Id 1,
            // the id used for both checklist ticks and shocks. Running or paused sessions keep
            // theirs.
            if (bluetooth != null)
            {
                for (int i = 0; i < bluetooth.Length; i++)
                {
                    if (bluetooth[i].Result.State == 0)
                    {
                        bluetooth[i].Result.CheckList = (CheckList)checkList.Clone();
                        for (int j = bluetooth[i].Result.History.List.Count - 1; j > -1; j--)
                        {
                            if (bluetooth[i].Result.History.List[j].Id == 1)
                            {
                                bluetooth[i].Result.History.List.RemoveAt(j);
                            }
                        }
                    }
                }
            }
        }


        private void UpdateCheckList(CheckList checkList)
        {
            // Does nothing before the first start. Otherwise it rebuilds the rows and shows "score
            // / criteria", for example "3 / 5".
            if (!first_time)
            {
                radListViewChecklist.Items.Clear();
                for (int i = 0; i < checkList.List.Count; i++)
                {
                    AddChecklist(checkList.List[i], null);
                }
                radLabelChecklistResult.Text = string.Format("{0} / {1}", checkList.TotalScore(), checkList.TotalCriteria());
            }
        }

        private void AddChecklist(CheckListRow checkListRow, ListViewDataItemGroup dataItemGroup)
        {
            // The subitems are an empty first column, the item text and the criteria.
            ListViewDataItem item = new ListViewDataItem(checkListRow.Item, new string[] { string.Empty, checkListRow.Item, checkListRow.Criteria.ToString() });
            item.Image = checkListRow.Icon;
            item.TextAlignment = ContentAlignment.MiddleCenter;
            if (dataItemGroup != null)
            {
                item.Group = dataItemGroup;
            }
            item.CheckState = checkListRow.CheckState ? ToggleState.On : ToggleState.Off;
            radListViewChecklist.Items.Add(item);
        }

        private void radListViewChecklist_ItemMouseClick(object sender, ListViewItemEventArgs e)
        {
            // A click anywhere on the row flips its check box.
            if (radListViewChecklist.ShowCheckBoxes)
            {
                if (e.Item.CheckState == ToggleState.On)
                {
                    e.Item.CheckState = ToggleState.Off;
                }
                else
                {
                    e.Item.CheckState = ToggleState.On;
                }
            }
        }

        private void radListViewChecklist_ItemCheckedChanged(object sender, ListViewItemEventArgs e)
        {
            if (radListViewChecklist.ShowCheckBoxes)
            {
                // Selects the row with the same text. SelectedIndex is then used as the index into
                // the session's CheckList, which relies on the list rows being in the same order.
                for (int i = 0; i < radListViewChecklist.Items.Count; i++)
                {
                    if (radListViewChecklist.Items[i].Text == e.Item.Text)
                    {
                        radListViewChecklist.SelectedIndex = i;
                    }
                }
                if (currentStage != -1)
                {
                    // Unchecking removes history rows with the same text and sets the time to -1.
                    // Checking adds a history row with Id 1 at the current sample count.
                    if (e.Item.CheckState == ToggleState.Off)
                    {
                        for (int i = bluetooth[currentStage].Result.History.List.Count - 1; i >= 0; i--)
                        {
                            if (e.Item.Text == bluetooth[currentStage].Result.History.List[i].Item)
                            {
                                bluetooth[currentStage].Result.History.List.RemoveAt(i);
                            }
                        }
                        bluetooth[currentStage].Result.CheckList.List[e.ListViewElement.SelectedIndex].CheckState = false;
                        bluetooth[currentStage].Result.CheckList.List[e.ListViewElement.SelectedIndex].setTime(-1);
                    }
                    else
                    {
                        bluetooth[currentStage].Result.History.List.Add(new HistoryRow(1, bluetooth[currentStage].Result.dList.Count, string.Format("{0}", e.Item.Text)));
                        bluetooth[currentStage].Result.CheckList.List[e.ListViewElement.SelectedIndex].CheckState = true;
                        bluetooth[currentStage].Result.CheckList.List[e.ListViewElement.SelectedIndex].setTime(bluetooth[currentStage].Result.dList.Count);
                    }
                    radLabelChecklistResult.Text = string.Format("{0} / {1}", bluetooth[currentStage].Result.CheckList.TotalScore(), bluetooth[currentStage].Result.CheckList.TotalCriteria());
                    UpdateHistory();
                    stagePanelList[currentStage].UpdateGraph();
                }
            }
        }

        #endregion

        #region initHistory
        private void InitHistory()
        {
            // The Id column is hidden; the auto filter matches 0 and the manual filter matches 1.
            radListViewHistory.Columns["Id"].Visible = false;
            radListViewHistory.CellFormatting += new ListViewCellFormattingEventHandler(radListViewHistory_CellFormatting);
            radListViewHistory.SizeChanged += new EventHandler(radListViewHistory_SizeChanged);
            radListViewHistory.ItemMouseClick += new ListViewItemEventHandler(radListViewHistory_ItemMouseClick);
            radMenuItemHistoryFilter.Click += new EventHandler(RadMenuItemHistoryFilter_Click);

            filterAuto = new FilterDescriptor(radListViewHistory.Columns["Id"].Name, Telerik.WinControls.Data.FilterOperator.Contains, 0);
            filterManual = new FilterDescriptor(radListViewHistory.Columns["Id"].Name, Telerik.WinControls.Data.FilterOperator.Contains, 1);

            Filtering();
        }

        private void RadMenuItemHistoryFilter_Click(object sender, EventArgs e)
        {
            RadFormFilter form = new RadFormFilter();
            form.ShowDialog();
            Filtering();
        }

        private void Filtering()
        {
            radListViewHistory.FilterDescriptors.Clear();

            // When the auto option is off, only manual rows are kept; when the manual option is
            // off, only automatic rows are kept. Panels are redrawn afterwards.
            if (!StaticList.OPTION_FILTER_AUTO)
            {
                radListViewHistory.FilterDescriptors.Add(filterManual);
            }
            if (!StaticList.OPTION_FILTER_MANUAL)
            {
                radListViewHistory.FilterDescriptors.Add(filterAuto);
            }            
            if (stagePanelList != null)
            {
                for (int i = 0; i < stagePanelList.Length; i++)
                {
                    stagePanelList[i].UpdateGraph();
                }
            }
        }
        private void radListViewHistory_SizeChanged(object sender, EventArgs e)
        {
            // The two visible columns split the width in half.
            radListViewHistory.Columns["Time"].Width = radListViewHistory.Width / 2f;
            radListViewHistory.Columns["Item"].Width = radListViewHistory.Width / 2f;
        }
        private void radListViewHistory_CellFormatting(object sender, ListViewCellFormattingEventArgs e)
        {
            e.CellElement.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            e.CellElement.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            e.CellElement.BorderColor = StaticList.COLUMN_BORDER_COLOR;
            e.CellElement.BackColor = StaticList.COLUMN_BG_COLOR;
            e.CellElement.AutoEllipsis = true;
        }

        private void radListViewHistory_ItemMouseClick(object sender, ListViewItemEventArgs e)
        {
            if (currentStage != -1)
            {
                // The item text is the row's sample count, so clicking a row scrolls the graph to
                // that sample.
                stagePanelList[currentStage].XScroll = Convert.ToInt32(radListViewHistory.SelectedItem.Text);
            }
        }


        /// <summary>
        /// 그리드 히스토리 검색
        /// </summary>
        private void UpdateHistory()
        {
            try
            {
                if (currentStage != -1)
                {
                    // Rebuilds the list: Id 0 rows get the auto icon, others the manual icon, and
                    // the last row is selected.
                    radListViewHistory.Items.Clear();
                    radListViewHistory.BeginUpdate();
                    for (int i = 0; i < bluetooth[currentStage].Result.History.List.Count; i++)
                    {
                        ListViewDataItem item = new ListViewDataItem(bluetooth[currentStage].Result.History.List[i].Count.ToString(), new string[] {bluetooth[currentStage].Result.History.List[i].Time(),
                                                                                                                                            bluetooth[currentStage].Result.History.List[i].Item,
                                                                                                                                            bluetooth[currentStage].Result.History.List[i].Id.ToString()});
                        if (bluetooth[currentStage].Result.History.List[i].Id == 0)
                        {
                            item.Image = Resources.auto;
                        }
                        else
                        {
                            item.Image = Resources.manual;
                        }
                        radListViewHistory.Items.Add(item);
                    }
                    
                    radListViewHistory.SelectedIndex = radListViewHistory.Items.Count - 1;
                    radListViewHistory.EndUpdate();
                    stagePanelList[currentStage].UpdateGraph();
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }
        private void History_Added(object sender, EventArgs e)
        {
            HistoryCallbackAdd(sender);
        }

        private void HistoryCallbackAdd(object sender)
        {
            try
            {
                // History.Added may arrive off the UI thread, so the work is moved there. For the
                // session that owns the history, the scenario advances unless it is on its last
                // row, the shared views refresh if that session is on screen, and a frame is sent.
                if (this.InvokeRequired)
                {
                    HistoryCallback callback = new HistoryCallback(HistoryCallbackAdd);
                    this.Invoke(callback, new object[] { sender });
                }
                else
                {
                    UpdateHistory();
                    History history = sender as History;
                    if (history != null)
                    {
                        for (int i = 0; i < bluetooth.Length; i++)
                        {

                            if (bluetooth[i].Result.History.Equals(history))
                            {
                                if (bluetooth[i].Result.History.Index < bluetooth[i].Result.ScenarioList.List.Count - 1)
                                {
                                    bluetooth[i].Result.History.Index++;
                                    bluetooth[i].Result.current = bluetooth[i].Result.History.Index;
                                }
                                if (i == currentStage)
                                {
                                    scenario.Apply(bluetooth[i].Result.History.Index, bluetooth[i].Result.History.TotalCount, bluetooth[currentStage].Result.State);
                                    scenario.Title(bluetooth[i].Result.History.TotalCount);
                                    UpdatePatientState(i);
                                    drawSignalECG.defibrillator.Shock();
                                }
                                bluetooth[i].Send(new byte[] {1, 
                                                              (byte)ScenarioDescription.Metronome(metronome[i]), 
                                                              (byte)ScenarioDescription.Pulse(bluetooth[i].Result.selectedScenario().Pulse), 
                                                              (byte)ScenarioDescription.ECG(bluetooth[i].Result.selectedScenario().Ecg),
                                                              (byte)ScenarioDescription.RR(bluetooth[i].Result.selectedScenario().Rr),
                                                              (byte)ScenarioDescription.Pupil(bluetooth[i].Result.selectedScenario().Pupil), 
                                                              255 });
                            }
                        }
                    }                    
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }
        #endregion

        #region initChart
        private void InitChart()
        {
            userChartAccuracy.UserMouseClicked += new EventHandler(userChartAccuracy_UserMouseClicked);
        }

        private void userChartAccuracy_UserMouseClicked(object sender, EventArgs e)
        {
            if (currentStage != -1)
            {
                userChartAccuracy.Update(bluetooth[currentStage].Result);
            }
        }

        //차트 업데이트
        private void UpdateChart(int i)
        {            
            // Fixed slots: 0 to 5 are compression measures and 6 to 8 respiration measures, so
            // each score list must have at least nine rows.
            bluetooth[i].Result.ScoreList.List[0].Accuracy = bluetooth[i].Result.Compression.CompressionData.getDepthAccuracy();
            bluetooth[i].Result.ScoreList.List[1].Accuracy = bluetooth[i].Result.Compression.CompressionData.getPositionAccuracy();
            bluetooth[i].Result.ScoreList.List[2].Accuracy = bluetooth[i].Result.Compression.CompressionData.getReleaseAccuracy();
            bluetooth[i].Result.ScoreList.List[3].Accuracy = bluetooth[i].Result.Compression.CompressionData.getVelocityAccuracy(guideline);
            bluetooth[i].Result.ScoreList.List[4].Accuracy = bluetooth[i].Result.Compression.CompressionData.getCountAccuracy(guideline);
            bluetooth[i].Result.ScoreList.List[5].Accuracy = bluetooth[i].Result.Compression.CompressionData.getHandsOffTimeAccuracy(guideline);
            bluetooth[i].Result.ScoreList.List[6].Accuracy = bluetooth[i].Result.Respiration.RespirationData.getVolumeAccuracy();
            bluetooth[i].Result.ScoreList.List[7].Accuracy = bluetooth[i].Result.Respiration.RespirationData.getTimeAccuracy();
            bluetooth[i].Result.ScoreList.List[8].Accuracy = bluetooth[i].Result.Respiration.RespirationData.getCountAccuracy(guideline);
        }
        #endregion

        private void radMenuItemProductInformation_Click(object sender, EventArgs e)
        {
            // Shows the intro form again, this time without a progress element.
            CreateRadForm(new RadFormIntro());
        }
        private void radMenuItemUserManual_Click(object sender, EventArgs e)
        {
            // Hands a fixed web address to the shell.
            Process.Start("http://www.manufacturer.example");
        }
        private void radMenuItemErrorReporting_Click(object sender, EventArgs e)
        {
            // Opens the error report file only if it exists.
            if (File.Exists(StaticList.ERR_REPORT_PATH))
            {
                Process.Start(StaticList.ERR_REPORT_PATH);
            }
        }
        private void RadFormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After a restart request only an information message is shown; otherwise No cancels
            // the close.
            if (Program.restart)
            {
                MessageBox.Show(ResourceLib.msg15, ResourceLib.information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (MessageBox.Show(ResourceLib.msg8, ResourceLib.question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        private void RadFormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Floating windows are docked again before the layout is saved, so the next start
            // opens with them docked.
            RedockService docking = radDockRoot.GetService<RedockService>();
            // Perform a foreach through all dock windows in the radDockRoot.DockWindows collection
            foreach (DockWindow dockWindow in radDockRoot.DockWindows)
            {
                // If the current DockWindow.DockState is equal to DockState.Floating
                if (dockWindow.DockState == DockState.Floating)
                {
                    // Restore the current DockWindow.DockState to its DockState.Docked state
                    docking.RestoreState(dockWindow, DockState.Docked, true);
                }
            }
            radDockRoot.SaveToXml(dockPathRoot);

            // Every device gets the closing frame with leading byte 0, then its timer stops and
            // the connection is disposed.
            if (bluetooth != null)
            {
                for (int i = 0; i < bluetooth.Length; i++)
                {
                    bluetooth[i].Send(new byte[] {0, 
                                                  (byte)ScenarioDescription.Metronome(metronome[i]), 
                                                  (byte)ScenarioDescription.Pulse("0"), 
                                                  (byte)ScenarioDescription.ECG(ResourceLib.ecgCase1),
                                                  (byte)ScenarioDescription.RR("0"), 
                                                  (byte)ScenarioDescription.Pupil(ResourceLib.pupilCase1),
                                                  255 });                    
                    timer[i].Stop();
                    bluetooth[i].Dispose();
                }
            }

            // Saves settings, stops the ECG drawing and its sound, then disposes the form and
            // forces a collection.
            SaveProperty();
            drawSignalECG.IsStarted = false;
            drawSignalECG.beat.soundPlayer.Stop();
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #region initPatientMonitor
        private void InitPatientMonitor()
        {
            radMenuItemPatientMonitorEnable.Click += new EventHandler(RadMenuItemPatientMonitorEnable_Click);
            // Defaults are set before the lead handlers are attached, so SelectLead does not run
            // for them. The designer-wired frame rate and scale handlers do run: 20 mm/s gives
            // SetFrameRate(5), and X1 gives SetScale(1).
            commandBarDropDownListLead.SelectedIndex = 1;
            commandBarDropDownListFrameRate.SelectedIndex = 2;
            commandBarDropDownListyScale.SelectedIndex = 1;
            commandBarDropDownListLead.SelectedIndexChanged += new PositionChangedEventHandler(commandBarDropDownListLead_SelectedIndexChanged);            
            commandBarDropDownListLead.SelectedIndexChanging += new PositionChangingEventHandler(commandBarDropDownListLead_SelectedIndexChanging);            
        }

        private void RadMenuItemPatientMonitorEnable_Click(object sender, EventArgs e)
        {
            // Flips the stored flag, which Settings.Save persists at close, and updates the icon
            // and the drawing.
            if (Settings.Default.patient_monitor_enable)
            {
                Settings.Default.patient_monitor_enable = false;
                radMenuItemPatientMonitorEnable.Image = Resources.patient_monitor_off;
            }
            else
            {
                Settings.Default.patient_monitor_enable = true;
                radMenuItemPatientMonitorEnable.Image = Resources.patient_monitor_on;
            }
            drawSignalECG.On = Settings.Default.patient_monitor_enable;
            drawSignalECG.GraphInvalidate();
        }

        private void commandBarDropDownListLead_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            // The lead cannot change until a patient state exists.
            if (drawSignalECG.patientState == null)
            {
                e.Cancel = true;
            }
        }
        private void commandBarDropDownListLead_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (commandBarDropDownListLead.SelectedIndex != -1)
            {
                if (drawSignalECG.patientState != null)
                {
                    // Sets the lead on the drawing and matches the label icon.
                    drawSignalECG.SelectLead(commandBarDropDownListLead.SelectedIndex);

                    if (commandBarDropDownListLead.SelectedIndex == 0)
                    {
                        commandBarLabelLead.Image = Resources.patient_monitor_lead1;
                    }
                    else if (commandBarDropDownListLead.SelectedIndex == 1)
                    {
                        commandBarLabelLead.Image = Resources.patient_monitor_lead2;
                    }
                    else if (commandBarDropDownListLead.SelectedIndex == 2)
                    {
                        commandBarLabelLead.Image = Resources.patient_monitor_lead3;
                    }
                }
            }
        }

        private void commandBarDropDownListFrameRate_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (commandBarDropDownListFrameRate.SelectedIndex != -1)
            {
                // Divides 100 by the number in the item text: 5 gives 20, 10 gives 10, 20 gives 5,
                // 50 gives 2.
                int frameRate = 100 / Convert.ToInt32(commandBarDropDownListFrameRate.SelectedItem.Text.Split(' ')[0]);
                drawSignalECG.parameter.SetFrameRate(frameRate);
            }
        }

        private void commandBarDropDownListyScale_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (commandBarDropDownListyScale.SelectedIndex != -1)
            {
                // The selected index goes straight to SetScale.
                drawSignalECG.parameter.SetScale(commandBarDropDownListyScale.SelectedIndex);
            }
        }

        private void commandBarToggleButtonVolumeMute_Click(object sender, EventArgs e)
        {
            if (drawSignalECG.beat != null)
            {
                // A checked toggle shows the off image and mutes the player.
                if (commandBarToggleButtonVolumeMute.CheckState == CheckState.Checked)
                {
                    commandBarToggleButtonVolumeMute.Image = Resources.patient_monitor_beep_off;
                    drawSignalECG.beat.soundPlayer.wplayer.settings.mute = true;
                }
                else
                {
                    commandBarToggleButtonVolumeMute.Image = Resources.patient_monitor_beep;
                    drawSignalECG.beat.soundPlayer.wplayer.settings.mute = false;
                }
            }
        }

        private void commandBarButtonVolumeDown_Click(object sender, EventArgs e)
        {
            if (drawSignalECG.beat != null)
            {
                // Lowers the player volume by 10 and shows the new value in the label.
                drawSignalECG.beat.soundPlayer.wplayer.settings.volume = drawSignalECG.beat.soundPlayer.wplayer.settings.volume - 10;
                commandBarLabelVolume.Text = string.Format("{0}", drawSignalECG.beat.soundPlayer.wplayer.settings.volume);
            }
        }

        private void commandBarButtonVolumeUp_Click(object sender, EventArgs e)
        {
            if (drawSignalECG.beat != null)
            {
                // Raises the player volume by 10 and shows the new value in the label.
                drawSignalECG.beat.soundPlayer.wplayer.settings.volume = drawSignalECG.beat.soundPlayer.wplayer.settings.volume + 10;
                commandBarLabelVolume.Text = string.Format("{0}", drawSignalECG.beat.soundPlayer.wplayer.settings.volume);
            }
        }

        private void commandBarToggleButtonECG_Click(object sender, EventArgs e)
        {
            // The ECG, PR, RR and defibrillation toggles map to DrawSignal.ECG and channels 1, 2
            // and 3.
            drawSignalECG.SetVisibility(DrawSignal.ECG, commandBarToggleButtonECG.CheckState);
        }

        private void commandBarToggleButtonPR_Click(object sender, EventArgs e)
        {
            drawSignalECG.SetVisibility(1, commandBarToggleButtonPR.CheckState);
        }

        private void commandBarToggleButtonRR_Click(object sender, EventArgs e)
        {
            drawSignalECG.SetVisibility(2, commandBarToggleButtonRR.CheckState);
        }

        private void commandBarToggleButtonDefibrillation_Click(object sender, EventArgs e)
        {
            drawSignalECG.SetVisibility(3, commandBarToggleButtonDefibrillation.CheckState);
        }
        private void UpdatePatientState(int i)
        {
            try
            {
                if (drawSignalECG.patientState != null)
                {
                    // Picks the heart rate from the ECG case. The last else branch sets 60 and
                    // leaves IsPeriodic unchanged.
                    string ecg = bluetooth[i].Result.selectedScenario().Ecg;
                    bluetooth[i].Result.PatientState.PR = (byte)ScenarioDescription.Pulse(bluetooth[i].Result.selectedScenario().Pulse);
                    int heartRate = 0;

                    if (ecg.Equals(ResourceLib.ecgCase2))
                    {
                        heartRate = 80;
                        bluetooth[i].Result.PatientState.IsPeriodic = true;
                    }
                    else if (ecg.Equals(ResourceLib.ecgCase3))
                    {
                        heartRate = 60;
                        bluetooth[i].Result.PatientState.IsPeriodic = false;
                    }
                    else if (ecg.Equals(ResourceLib.ecgCase4))
                    {
                        heartRate = 30;
                        bluetooth[i].Result.PatientState.IsPeriodic = false;
                    }
                    else if (ecg.Equals(ResourceLib.ecgCase5))
                    {
                        heartRate = 120;
                        bluetooth[i].Result.PatientState.IsPeriodic = true;
                    }
                    else if (ecg.Equals(ResourceLib.ecgCase6))
                    {
                        heartRate = 60;
                        bluetooth[i].Result.PatientState.IsPeriodic = false;
                    }
                    else if (ecg.Equals(ResourceLib.ecgCase7))
                    {
                        heartRate = 80;
                        bluetooth[i].Result.PatientState.IsPeriodic = true;
                    }
                    else
                    {
                        heartRate = 60;
                    }
                    // ECG is stored as the code minus one, RR is parsed from the scenario text,
                    // and the defibrillation count is the shock total.
                    bluetooth[i].Result.PatientState.ECG = (byte)(ScenarioDescription.ECG(bluetooth[i].Result.selectedScenario().Ecg) - 1);
                    bluetooth[i].Result.PatientState.HR = heartRate;
                    bluetooth[i].Result.PatientState.RR = Convert.ToInt16(bluetooth[i].Result.selectedScenario().Rr);
                    bluetooth[i].Result.PatientState.Defibrillation = bluetooth[i].Result.History.TotalCount;                    
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }
        private void UpdateWaveForm(int i)
        {
            try
            {
                if (drawSignalECG.patientState != null)
                {
                    // HR / 60 gives beats per second (80 gives about 1.33). The current lead is
                    // then selected again and the ECG is marked as updated.
                    drawSignalECG.waveState.SelectECG(bluetooth[i].Result.PatientState.ECG, (float)bluetooth[i].Result.PatientState.HR / 60);
                    drawSignalECG.SelectLead(drawSignalECG.waveState.ecgList.lead);
                    drawSignalECG.IsUpdated[DrawSignal.ECG] = true;
                }
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }
        #endregion


        /// <summary>
        /// 스레드 안전 메소드 만들기위한 델리게이트
        /// </summary>
        private delegate void CallbackFindResult();
        /// <summary>
        /// Delegate types used with Invoke to run methods on the UI thread.
        /// </summary>
        private delegate void CallbackConnected();
        private delegate void DelegateInvoke(object sender, DoWorkEventArgs e);
        private delegate void HistoryCallback(object sender);

    }
}
