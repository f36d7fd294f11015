namespace Lansabex
{
    partial class Scenario
    {
        /// <summary>
        /// 필요한 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.radListViewScenario = new Telerik.WinControls.UI.RadListView();
            this.radLabelTitle = new Telerik.WinControls.UI.RadLabel();
            this.radButtonShock = new Telerik.WinControls.UI.RadButton();
            this.radPanelControl = new Telerik.WinControls.UI.RadPanel();
            this.radButtonReset = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radListViewScenario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonShock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanelControl)).BeginInit();
            this.radPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonReset)).BeginInit();
            this.SuspendLayout();
            // 
            // radListViewScenario
            // 
            this.radListViewScenario.AllowArbitraryItemHeight = true;
            this.radListViewScenario.AllowArbitraryItemWidth = true;
            this.radListViewScenario.AllowColumnReorder = false;
            this.radListViewScenario.AllowEdit = false;
            this.radListViewScenario.AllowRemove = false;
            this.radListViewScenario.AutoScroll = true;
            this.radListViewScenario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radListViewScenario.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radListViewScenario.ItemSpacing = -1;
            this.radListViewScenario.Location = new System.Drawing.Point(0, 0);
            this.radListViewScenario.Name = "radListViewScenario";
            this.radListViewScenario.ShowGridLines = true;
            this.radListViewScenario.Size = new System.Drawing.Size(400, 368);
            this.radListViewScenario.TabIndex = 5;
            this.radListViewScenario.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            this.radListViewScenario.VisualItemFormatting += new Telerik.WinControls.UI.ListViewVisualItemEventHandler(this.radListViewScenario_VisualItemFormatting);
            this.radListViewScenario.CellFormatting += new Telerik.WinControls.UI.ListViewCellFormattingEventHandler(this.radListViewScenario_CellFormatting);
            this.radListViewScenario.SizeChanged += new System.EventHandler(this.radListViewScenario_SizeChanged);
            // 
            // radLabelTitle
            // 
            this.radLabelTitle.AutoSize = false;
            this.radLabelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabelTitle.Image = global::Lansabex.Properties.Resources.count;
            this.radLabelTitle.Location = new System.Drawing.Point(0, 0);
            this.radLabelTitle.Name = "radLabelTitle";
            this.radLabelTitle.Size = new System.Drawing.Size(248, 32);
            this.radLabelTitle.TabIndex = 0;
            this.radLabelTitle.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radLabelTitle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // radButtonShock
            // 
            this.radButtonShock.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButtonShock.Dock = System.Windows.Forms.DockStyle.Right;
            this.radButtonShock.Image = global::Lansabex.Properties.Resources.shock;
            this.radButtonShock.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonShock.Location = new System.Drawing.Point(248, 0);
            this.radButtonShock.Name = "radButtonShock";
            this.radButtonShock.Size = new System.Drawing.Size(76, 32);
            this.radButtonShock.TabIndex = 3;
            this.radButtonShock.Text = ResourceLib.shock;
            this.radButtonShock.Click += new System.EventHandler(this.radButtonShock_Click);
            // 
            // radPanelControl
            // 
            this.radPanelControl.Controls.Add(this.radLabelTitle);
            this.radPanelControl.Controls.Add(this.radButtonShock);
            this.radPanelControl.Controls.Add(this.radButtonReset);
            this.radPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radPanelControl.Location = new System.Drawing.Point(0, 368);
            this.radPanelControl.Name = "radPanelControl";
            this.radPanelControl.Size = new System.Drawing.Size(400, 32);
            this.radPanelControl.TabIndex = 0;
            // 
            // radButtonReset
            // 
            this.radButtonReset.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radButtonReset.Dock = System.Windows.Forms.DockStyle.Right;
            this.radButtonReset.Image = global::Lansabex.Properties.Resources.reset;
            this.radButtonReset.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonReset.Location = new System.Drawing.Point(324, 0);
            this.radButtonReset.Name = "radButtonReset";
            this.radButtonReset.Size = new System.Drawing.Size(76, 32);
            this.radButtonReset.TabIndex = 0;
            this.radButtonReset.Text = ResourceLib.reset;
            this.radButtonReset.Click += new System.EventHandler(this.radButtonReset_Click);
            // 
            // Scenario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radListViewScenario);
            this.Controls.Add(this.radPanelControl);
            this.DoubleBuffered = true;
            this.Name = "Scenario";
            this.Size = new System.Drawing.Size(400, 400);
            ((System.ComponentModel.ISupportInitialize)(this.radListViewScenario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonShock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanelControl)).EndInit();
            this.radPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radButtonReset)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Telerik.WinControls.UI.RadButton radButtonShock;
        private Telerik.WinControls.UI.RadLabel radLabelTitle;
        private Telerik.WinControls.UI.RadListView radListViewScenario;
        private Telerik.WinControls.UI.RadPanel radPanelControl;
        private Telerik.WinControls.UI.RadButton radButtonReset;
    }
}
