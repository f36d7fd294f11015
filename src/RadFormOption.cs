/*
 * An options dialog with eleven checkboxes in three group boxes. Each checkbox starts from its
 * stored value in Settings.Default. Toggling any checkbox writes every checkbox state back to
 * Settings.Default and StaticList, recomputes two layout widths, and redraws the stage panel or
 * panels given to the constructor. Escape inside a group box, or the OK button, closes the form,
 * and closing disposes it.
 */
using Telerik.WinControls.UI;
using Lansabex.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using System.Drawing;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;

namespace Lansabex {
    public class RadFormOption : RadForm {
        /// <summary>
        /// Only one of these two targets is set, depending on which constructor is used, so the
        /// other stays null and the toggle handler checks both.
        /// </summary>
        private StagePanel[] stagePanelList;
        private StagePanel stagePanel;

        private IContainer components;
        private RadCheckBox radCheckBoxHandsOffTime;
        private RadCheckBox radCheckBoxCompVelocity;
        private RadCheckBox radCheckBoxPosition;
        private RadCheckBox radCheckBoxDepth;
        private RadGroupBox radGroupBoxRespiration;
        private RadCheckBox radCheckBoxRespVelocity;
        private RadCheckBox radCheckBoxRespTime;
        private RadCheckBox radCheckBoxVolume;
        private RadGroupBox radGroupBoxLegend;
        private RadCheckBox radCheckBoxStatus;
        private RadCheckBox radCheckBoxTable;
        private RadCheckBox radCheckBoxValue;
        private RadCheckBox radCheckBoxRange;
        private RadSeparator radSeparator1;
        private RadSeparator radSeparator2;
        private RadButton radButtonOk;
        private RadGroupBox radGroupBoxCompression;
        private Telerik.WinControls.RootRadElement object_c7e41281_7835_430d_ad3d_2ca552427673;


        /// <summary>
        /// InitializeComponent must run first because Init and InitFont touch the controls it
        /// creates. Init sets the Checked states before it subscribes ToggleStateChanged, so
        /// loading the settings does not run the handler.
        /// </summary>
        public RadFormOption(StagePanel[] stagePanelList) {
            InitializeComponent();

            this.stagePanelList = stagePanelList;

            Init();
            InitFont();
        }
        public RadFormOption(StagePanel stagePanel) {
            InitializeComponent();

            this.stagePanel = stagePanel;

            Init();
            InitFont();
        }
        /// <summary>
        /// The three backcolor lines reach three levels into each group box's element tree and cast
        /// the result to FillPrimitive, so they depend on that fixed element structure.
        /// </summary>
        private void Init() {
            this.Text = ResourceLib.option;                 //타이틀 바

            //그룹박스 내의 일반 텍스트 배경색, 체크박스 텍스트 배경색
            ((FillPrimitive)(this.radGroupBoxCompression.GetChildAt(0).GetChildAt(0).GetChildAt(0))).BackColor = this.BackColor;
            ((FillPrimitive)(this.radGroupBoxRespiration.GetChildAt(0).GetChildAt(0).GetChildAt(0))).BackColor = this.BackColor;
            ((FillPrimitive)(this.radGroupBoxLegend.GetChildAt(0).GetChildAt(0).GetChildAt(0))).BackColor = this.BackColor;

            //설정 되어 있는 값에 따라 체크박스 상태 변경
            this.radCheckBoxDepth.Checked = Settings.Default.chk_depth;
            this.radCheckBoxPosition.Checked = Settings.Default.chk_position;
            this.radCheckBoxCompVelocity.Checked = Settings.Default.chk_compVelocity;
            this.radCheckBoxHandsOffTime.Checked = Settings.Default.chk_handsOffTime;

            this.radCheckBoxVolume.Checked = Settings.Default.chk_volume;
            this.radCheckBoxRespTime.Checked = Settings.Default.chk_respTime;
            this.radCheckBoxRespVelocity.Checked = Settings.Default.chk_respVelocity;

            this.radCheckBoxRange.Checked = Settings.Default.chk_range;
            this.radCheckBoxValue.Checked = Settings.Default.chk_value;
            this.radCheckBoxTable.Checked = Settings.Default.chk_table;
            this.radCheckBoxStatus.Checked = Settings.Default.chk_status;

            //그룹박스안에 컨트롤에 모두 이벤트 발생
            this.radGroupBoxCompression.KeyDown += radGroupBox_KeyDown;
            // Only the direct children of each group box get the Escape handler, which lets Escape
            // close the form whichever checkbox has focus.
            for (int i = 0; i < this.radGroupBoxCompression.Controls.Count; i++) {
                this.radGroupBoxCompression.Controls[i].KeyDown += radGroupBox_KeyDown;
            }
            this.radGroupBoxRespiration.KeyDown += radGroupBox_KeyDown;
            for (int i = 0; i < this.radGroupBoxRespiration.Controls.Count; i++) {
                this.radGroupBoxRespiration.Controls[i].KeyDown += radGroupBox_KeyDown;
            }
            this.radGroupBoxLegend.KeyDown += radGroupBox_KeyDown;
            for (int i = 0; i < this.radGroupBoxLegend.Controls.Count; i++) {
                this.radGroupBoxLegend.Controls[i].KeyDown += radGroupBox_KeyDown;
            }

            //체크박스 체인지 이벤트
            this.radCheckBoxDepth.ToggleStateChanged += radCheckBox_ToggleStateChanged;
            this.radCheckBoxPosition.ToggleStateChanged += radCheckBox_ToggleStateChanged;
            this.radCheckBoxCompVelocity.ToggleStateChanged += radCheckBox_ToggleStateChanged;
            this.radCheckBoxHandsOffTime.ToggleStateChanged += radCheckBox_ToggleStateChanged;

            this.radCheckBoxVolume.ToggleStateChanged += radCheckBox_ToggleStateChanged;
            this.radCheckBoxRespTime.ToggleStateChanged += radCheckBox_ToggleStateChanged;
            this.radCheckBoxRespVelocity.ToggleStateChanged += radCheckBox_ToggleStateChanged;

            this.radCheckBoxRange.ToggleStateChanged += radCheckBox_ToggleStateChanged;
            this.radCheckBoxValue.ToggleStateChanged += radCheckBox_ToggleStateChanged;
            this.radCheckBoxTable.ToggleStateChanged += radCheckBox_ToggleStateChanged;
            this.radCheckBoxStatus.ToggleStateChanged += radCheckBox_ToggleStateChanged;
        }

        /// <summary>
        /// Walks only two levels of controls. Top-level controls get a new font 2 points larger
        /// than FONT_DEFAULT_SMALL, and their direct children get FONT_DEFAULT_SMALL itself. For
        /// example, a size of 9 gives group headers 11 and checkboxes 9. This overrides the 9.75
        /// Segoe UI set by the designer.
        /// </summary>
        private void InitFont() {
            for (int i = 0; i < this.Controls.Count; i++) {
                this.Controls[i].Font = new Font(StaticList.FONT_DEFAULT_SMALL.Name, StaticList.FONT_DEFAULT_SMALL.Size + 2f, StaticList.FONT_DEFAULT_SMALL.Style);

                if (this.Controls[i].HasChildren) {
                    for (int j = 0; j < this.Controls[i].Controls.Count; j++) {
                        this.Controls[i].Controls[j].Font = StaticList.FONT_DEFAULT_SMALL;
                    }
                }
            }
        }
        //체크박스 토클 상태가 변경 되었을때 석정값을 변경하기
        private void radCheckBox_ToggleStateChanged(object sender, StateChangedEventArgs args) {
            // One handler serves all eleven checkboxes and rewrites every setting whatever the
            // sender was. Each chained assignment stores the same bool in the StaticList flag and
            // in the setting.
            Settings.Default.chk_depth = StaticList.OPTION_MAX_DEPTH = this.radCheckBoxDepth.Checked;
            Settings.Default.chk_position = StaticList.OPTION_MAX_POSITION = this.radCheckBoxPosition.Checked;
            Settings.Default.chk_compVelocity = StaticList.OPTION_COMP_VELOCITY = this.radCheckBoxCompVelocity.Checked;
            Settings.Default.chk_handsOffTime = StaticList.OPTION_HANDS_OFF_TIME = this.radCheckBoxHandsOffTime.Checked;

            Settings.Default.chk_volume = StaticList.OPTION_MAX_VOLUME = this.radCheckBoxVolume.Checked;
            Settings.Default.chk_respTime = StaticList.OPTION_RESP_TIME = this.radCheckBoxRespTime.Checked;
            Settings.Default.chk_respVelocity = StaticList.OPTION_RESP_VELOCITY = this.radCheckBoxRespVelocity.Checked;

            Settings.Default.chk_range = StaticList.OPTION_LEGEND_RANGE = this.radCheckBoxRange.Checked;
            Settings.Default.chk_value = StaticList.OPTION_LEGEND_VALUE = this.radCheckBoxValue.Checked;
            // Table and Status have no StaticList flag. Instead they set widths: WIDTH_GAP becomes
            // StaticList.GAP or 0, and WIDTH_STATUS becomes 360 or 0. For example, unchecking
            // Status passes 0 to ChangeWidth below.
            Settings.Default.chk_table = this.radCheckBoxTable.IsChecked;
            StaticList.WIDTH_GAP = this.radCheckBoxTable.IsChecked ? StaticList.GAP : 0;
            Settings.Default.chk_status = this.radCheckBoxStatus.IsChecked;
            StaticList.WIDTH_STATUS = this.radCheckBoxStatus.IsChecked ? 360 : 0;

            // Each panel is resized before UpdateGraph, so the redraw uses the new status width.
            if (stagePanelList != null) {
                for (int i = 0; i < stagePanelList.Length; i++) {
                    stagePanelList[i].ChangeWidth(StaticList.WIDTH_STATUS);
                    stagePanelList[i].UpdateGraph();
                }
            }
            if(stagePanel != null) {
                stagePanel.ChangeWidth(StaticList.WIDTH_STATUS);
                stagePanel.UpdateGraph();
            }
        }

        /// <summary>
        /// Close raises FormClosing, which disposes the form.
        /// </summary>
        private void radButtonOk_Click(object sender, EventArgs e) {
            this.Close();
        }
        private void radButtonOk_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e) {
            e.ToolTipText = ResourceLib.ok;
        }
        /// <summary>
        /// KeyData includes modifier keys, so Shift+Escape or Ctrl+Escape does not match.
        /// </summary>
        private void radGroupBox_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Escape) {
                this.Close();
            }
        }
        /// <summary>
        /// Disposes the form from inside its own closing event, then forces a full garbage
        /// collection and waits for pending finalizers.
        /// </summary>
        private void RadFormOption_FormClosing(object sender, FormClosingEventArgs e) {
            this.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers(); 
        }
        /// <summary>
        /// The components container is released only on an explicit dispose and only when it was
        /// created. The base call handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing) && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three 270x250 group boxes at x 14, 314 and 609, with vertical separators in the
        /// gaps and the OK button docked at the bottom. AcceptButton makes Enter trigger OK. The
        /// BeginInit/EndInit and Suspend/ResumeLayout pairs hold back layout until every property
        /// has been set.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormOption));
            this.radCheckBoxHandsOffTime = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBoxCompVelocity = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBoxPosition = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBoxDepth = new Telerik.WinControls.UI.RadCheckBox();
            this.radGroupBoxRespiration = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxRespVelocity = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBoxRespTime = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBoxVolume = new Telerik.WinControls.UI.RadCheckBox();
            this.radGroupBoxLegend = new Telerik.WinControls.UI.RadGroupBox();
            this.radCheckBoxStatus = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBoxTable = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBoxValue = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBoxRange = new Telerik.WinControls.UI.RadCheckBox();
            this.radSeparator1 = new Telerik.WinControls.UI.RadSeparator();
            this.radSeparator2 = new Telerik.WinControls.UI.RadSeparator();
            this.radButtonOk = new Telerik.WinControls.UI.RadButton();
            this.radGroupBoxCompression = new Telerik.WinControls.UI.RadGroupBox();
            this.object_c7e41281_7835_430d_ad3d_2ca552427673 = new Telerik.WinControls.RootRadElement();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxHandsOffTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxCompVelocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxRespiration)).BeginInit();
            this.radGroupBoxRespiration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxRespVelocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxRespTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLegend)).BeginInit();
            this.radGroupBoxLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxCompression)).BeginInit();
            this.radGroupBoxCompression.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radCheckBoxHandsOffTime
            // 
            this.radCheckBoxHandsOffTime.Location = new System.Drawing.Point(14, 184);
            this.radCheckBoxHandsOffTime.Name = "radCheckBoxHandsOffTime";
            this.radCheckBoxHandsOffTime.Size = new System.Drawing.Size(94, 18);
            this.radCheckBoxHandsOffTime.TabIndex = 3;
            this.radCheckBoxHandsOffTime.Text = global::Lansabex.ResourceLib.handsOffTime;
            this.radCheckBoxHandsOffTime.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radCheckBoxCompVelocity
            // 
            this.radCheckBoxCompVelocity.Location = new System.Drawing.Point(14, 141);
            this.radCheckBoxCompVelocity.Name = "radCheckBoxCompVelocity";
            this.radCheckBoxCompVelocity.Size = new System.Drawing.Size(69, 18);
            this.radCheckBoxCompVelocity.TabIndex = 2;
            this.radCheckBoxCompVelocity.Text = global::Lansabex.ResourceLib.compVelocity;
            this.radCheckBoxCompVelocity.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radCheckBoxPosition
            // 
            this.radCheckBoxPosition.Location = new System.Drawing.Point(14, 98);
            this.radCheckBoxPosition.Name = "radCheckBoxPosition";
            this.radCheckBoxPosition.Size = new System.Drawing.Size(80, 18);
            this.radCheckBoxPosition.TabIndex = 1;
            this.radCheckBoxPosition.Text = global::Lansabex.ResourceLib.errorPosition;
            this.radCheckBoxPosition.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radCheckBoxDepth
            // 
            this.radCheckBoxDepth.Location = new System.Drawing.Point(14, 55);
            this.radCheckBoxDepth.Name = "radCheckBoxDepth";
            this.radCheckBoxDepth.Size = new System.Drawing.Size(69, 18);
            this.radCheckBoxDepth.TabIndex = 0;
            this.radCheckBoxDepth.Text = global::Lansabex.ResourceLib.maxDepth;
            this.radCheckBoxDepth.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radGroupBoxRespiration
            // 
            this.radGroupBoxRespiration.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBoxRespiration.Controls.Add(this.radCheckBoxRespVelocity);
            this.radGroupBoxRespiration.Controls.Add(this.radCheckBoxRespTime);
            this.radGroupBoxRespiration.Controls.Add(this.radCheckBoxVolume);
            this.radGroupBoxRespiration.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radGroupBoxRespiration.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBoxRespiration.HeaderImage = global::Lansabex.Properties.Resources.respiration;
            this.radGroupBoxRespiration.HeaderImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radGroupBoxRespiration.HeaderText = global::Lansabex.ResourceLib.respiration;
            this.radGroupBoxRespiration.HeaderTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radGroupBoxRespiration.Location = new System.Drawing.Point(314, 31);
            this.radGroupBoxRespiration.Name = "radGroupBoxRespiration";
            this.radGroupBoxRespiration.Size = new System.Drawing.Size(270, 250);
            this.radGroupBoxRespiration.TabIndex = 1;
            this.radGroupBoxRespiration.Text = global::Lansabex.ResourceLib.respiration;
            // 
            // radCheckBoxRespVelocity
            // 
            this.radCheckBoxRespVelocity.Location = new System.Drawing.Point(14, 141);
            this.radCheckBoxRespVelocity.Name = "radCheckBoxRespVelocity";
            this.radCheckBoxRespVelocity.Size = new System.Drawing.Size(69, 18);
            this.radCheckBoxRespVelocity.TabIndex = 2;
            this.radCheckBoxRespVelocity.Text = global::Lansabex.ResourceLib.respVelocity;
            this.radCheckBoxRespVelocity.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radCheckBoxRespTime
            // 
            this.radCheckBoxRespTime.Location = new System.Drawing.Point(14, 98);
            this.radCheckBoxRespTime.Name = "radCheckBoxRespTime";
            this.radCheckBoxRespTime.Size = new System.Drawing.Size(69, 18);
            this.radCheckBoxRespTime.TabIndex = 1;
            this.radCheckBoxRespTime.Text = global::Lansabex.ResourceLib.respTime;
            this.radCheckBoxRespTime.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radCheckBoxVolume
            // 
            this.radCheckBoxVolume.Location = new System.Drawing.Point(14, 55);
            this.radCheckBoxVolume.Name = "radCheckBoxVolume";
            this.radCheckBoxVolume.Size = new System.Drawing.Size(54, 18);
            this.radCheckBoxVolume.TabIndex = 0;
            this.radCheckBoxVolume.Text = global::Lansabex.ResourceLib.respVolume;
            this.radCheckBoxVolume.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radGroupBoxLegend
            // 
            this.radGroupBoxLegend.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBoxLegend.Controls.Add(this.radCheckBoxStatus);
            this.radGroupBoxLegend.Controls.Add(this.radCheckBoxTable);
            this.radGroupBoxLegend.Controls.Add(this.radCheckBoxValue);
            this.radGroupBoxLegend.Controls.Add(this.radCheckBoxRange);
            this.radGroupBoxLegend.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radGroupBoxLegend.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBoxLegend.HeaderImage = global::Lansabex.Properties.Resources.legend;
            this.radGroupBoxLegend.HeaderImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radGroupBoxLegend.HeaderText = global::Lansabex.ResourceLib.legend;
            this.radGroupBoxLegend.HeaderTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radGroupBoxLegend.Location = new System.Drawing.Point(609, 31);
            this.radGroupBoxLegend.Name = "radGroupBoxLegend";
            this.radGroupBoxLegend.Size = new System.Drawing.Size(270, 250);
            this.radGroupBoxLegend.TabIndex = 2;
            this.radGroupBoxLegend.Text = global::Lansabex.ResourceLib.legend;
            // 
            // radCheckBoxStatus
            // 
            this.radCheckBoxStatus.Location = new System.Drawing.Point(14, 184);
            this.radCheckBoxStatus.Name = "radCheckBoxStatus";
            this.radCheckBoxStatus.Size = new System.Drawing.Size(80, 18);
            this.radCheckBoxStatus.TabIndex = 3;
            this.radCheckBoxStatus.Text = global::Lansabex.ResourceLib.manikinState;
            this.radCheckBoxStatus.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radCheckBoxTable
            // 
            this.radCheckBoxTable.Location = new System.Drawing.Point(14, 141);
            this.radCheckBoxTable.Name = "radCheckBoxTable";
            this.radCheckBoxTable.Size = new System.Drawing.Size(54, 18);
            this.radCheckBoxTable.TabIndex = 2;
            this.radCheckBoxTable.Text = global::Lansabex.ResourceLib.table;
            this.radCheckBoxTable.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radCheckBoxValue
            // 
            this.radCheckBoxValue.Location = new System.Drawing.Point(14, 98);
            this.radCheckBoxValue.Name = "radCheckBoxValue";
            this.radCheckBoxValue.Size = new System.Drawing.Size(31, 18);
            this.radCheckBoxValue.TabIndex = 1;
            this.radCheckBoxValue.Text = global::Lansabex.ResourceLib.value;
            this.radCheckBoxValue.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radCheckBoxRange
            // 
            this.radCheckBoxRange.Location = new System.Drawing.Point(14, 55);
            this.radCheckBoxRange.Name = "radCheckBoxRange";
            this.radCheckBoxRange.Size = new System.Drawing.Size(43, 18);
            this.radCheckBoxRange.TabIndex = 0;
            this.radCheckBoxRange.Text = global::Lansabex.ResourceLib.range;
            this.radCheckBoxRange.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radSeparator1
            // 
            this.radSeparator1.Location = new System.Drawing.Point(289, 66);
            this.radSeparator1.Name = "radSeparator1";
            this.radSeparator1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator1.Size = new System.Drawing.Size(20, 215);
            this.radSeparator1.TabIndex = 4;
            this.radSeparator1.Text = "radSeparator1";
            // 
            // radSeparator2
            // 
            this.radSeparator2.Location = new System.Drawing.Point(589, 66);
            this.radSeparator2.Name = "radSeparator2";
            this.radSeparator2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator2.Size = new System.Drawing.Size(15, 215);
            this.radSeparator2.TabIndex = 5;
            this.radSeparator2.Text = "radSeparator2";
            // 
            // radButtonOk
            // 
            this.radButtonOk.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radButtonOk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radButtonOk.Image = global::Lansabex.Properties.Resources.ok;
            this.radButtonOk.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonOk.Location = new System.Drawing.Point(8, 316);
            this.radButtonOk.Name = "radButtonOk";
            this.radButtonOk.Size = new System.Drawing.Size(876, 32);
            this.radButtonOk.TabIndex = 4;
            this.radButtonOk.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.radButtonOk_ToolTipTextNeeded);
            this.radButtonOk.Click += new System.EventHandler(this.radButtonOk_Click);
            // 
            // radGroupBoxCompression
            // 
            this.radGroupBoxCompression.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBoxCompression.Controls.Add(this.radCheckBoxHandsOffTime);
            this.radGroupBoxCompression.Controls.Add(this.radCheckBoxCompVelocity);
            this.radGroupBoxCompression.Controls.Add(this.radCheckBoxPosition);
            this.radGroupBoxCompression.Controls.Add(this.radCheckBoxDepth);
            this.radGroupBoxCompression.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radGroupBoxCompression.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBoxCompression.HeaderImage = global::Lansabex.Properties.Resources.compression;
            this.radGroupBoxCompression.HeaderImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radGroupBoxCompression.HeaderText = global::Lansabex.ResourceLib.compression;
            this.radGroupBoxCompression.HeaderTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radGroupBoxCompression.Location = new System.Drawing.Point(14, 31);
            this.radGroupBoxCompression.Name = "radGroupBoxCompression";
            this.radGroupBoxCompression.Size = new System.Drawing.Size(270, 250);
            this.radGroupBoxCompression.TabIndex = 0;
            this.radGroupBoxCompression.Text = global::Lansabex.ResourceLib.compression;
            // 
            // object_c7e41281_7835_430d_ad3d_2ca552427673
            // 
            this.object_c7e41281_7835_430d_ad3d_2ca552427673.Name = "object_c7e41281_7835_430d_ad3d_2ca552427673";
            this.object_c7e41281_7835_430d_ad3d_2ca552427673.StretchHorizontally = true;
            this.object_c7e41281_7835_430d_ad3d_2ca552427673.StretchVertically = true;
            // 
            // RadFormOption
            // 
            this.AcceptButton = this.radButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 356);
            this.ControlBox = false;
            this.Controls.Add(this.radButtonOk);
            this.Controls.Add(this.radSeparator2);
            this.Controls.Add(this.radSeparator1);
            this.Controls.Add(this.radGroupBoxLegend);
            this.Controls.Add(this.radGroupBoxRespiration);
            this.Controls.Add(this.radGroupBoxCompression);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RadFormOption";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadFormOption_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxHandsOffTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxCompVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxRespiration)).EndInit();
            this.radGroupBoxRespiration.ResumeLayout(false);
            this.radGroupBoxRespiration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxRespVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxRespTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxLegend)).EndInit();
            this.radGroupBoxLegend.ResumeLayout(false);
            this.radGroupBoxLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxCompression)).EndInit();
            this.radGroupBoxCompression.ResumeLayout(false);
            this.radGroupBoxCompression.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
