namespace DeclarationManager.Controls
{
    partial class UTimeStatus
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcData = new Control.DgGridControl();
            this.mnuPopup = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemSet0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSet1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSet2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSet3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSetAll0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSetAll1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSetAll2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSetAll3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.gcolSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolLessionTimeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDay0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDay1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDay2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDay3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDay4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDay5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDay6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // gcData
            // 
            this.gcData.ContextMenuStrip = this.mnuPopup;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(487, 250);
            this.gcData.TabIndex = 1;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // mnuPopup
            // 
            this.mnuPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemSet0,
            this.mnuItemSet1,
            this.mnuItemSet2,
            this.mnuItemSet3,
            this.toolStripSeparator1,
            this.toolStripMenuItem5,
            this.toolStripSeparator5,
            this.mnuItemExportExcel});
            this.mnuPopup.Name = "mnuPopupGrid";
            this.mnuPopup.Size = new System.Drawing.Size(168, 148);
            // 
            // mnuItemSet0
            // 
            this.mnuItemSet0.Name = "mnuItemSet0";
            this.mnuItemSet0.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSet0.Text = "Rảnh";
            this.mnuItemSet0.Click += new System.EventHandler(this.mnuItemSet_Click);
            // 
            // mnuItemSet1
            // 
            this.mnuItemSet1.Name = "mnuItemSet1";
            this.mnuItemSet1.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSet1.Text = "Họp";
            this.mnuItemSet1.Click += new System.EventHandler(this.mnuItemSet_Click);
            // 
            // mnuItemSet2
            // 
            this.mnuItemSet2.Name = "mnuItemSet2";
            this.mnuItemSet2.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSet2.Text = "Bận";
            this.mnuItemSet2.Click += new System.EventHandler(this.mnuItemSet_Click);
            // 
            // mnuItemSet3
            // 
            this.mnuItemSet3.Name = "mnuItemSet3";
            this.mnuItemSet3.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSet3.Text = "Nghỉ";
            this.mnuItemSet3.Click += new System.EventHandler(this.mnuItemSet_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemSetAll0,
            this.mnuItemSetAll1,
            this.mnuItemSetAll2,
            this.mnuItemSetAll3});
            this.toolStripMenuItem5.Image = global::DeclarationManager.Properties.Resources.Edit;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem5.Text = "Thiết lập tất cả";
            // 
            // mnuItemSetAll0
            // 
            this.mnuItemSetAll0.Name = "mnuItemSetAll0";
            this.mnuItemSetAll0.Size = new System.Drawing.Size(101, 22);
            this.mnuItemSetAll0.Text = "Rảnh";
            this.mnuItemSetAll0.Click += new System.EventHandler(this.mnuItemSetAll_Click);
            // 
            // mnuItemSetAll1
            // 
            this.mnuItemSetAll1.Name = "mnuItemSetAll1";
            this.mnuItemSetAll1.Size = new System.Drawing.Size(101, 22);
            this.mnuItemSetAll1.Text = "Họp";
            this.mnuItemSetAll1.Click += new System.EventHandler(this.mnuItemSetAll_Click);
            // 
            // mnuItemSetAll2
            // 
            this.mnuItemSetAll2.Name = "mnuItemSetAll2";
            this.mnuItemSetAll2.Size = new System.Drawing.Size(101, 22);
            this.mnuItemSetAll2.Text = "Bận";
            this.mnuItemSetAll2.Click += new System.EventHandler(this.mnuItemSetAll_Click);
            // 
            // mnuItemSetAll3
            // 
            this.mnuItemSetAll3.Name = "mnuItemSetAll3";
            this.mnuItemSetAll3.Size = new System.Drawing.Size(101, 22);
            this.mnuItemSetAll3.Text = "Nghỉ";
            this.mnuItemSetAll3.Click += new System.EventHandler(this.mnuItemSetAll_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemExportExcel
            // 
            this.mnuItemExportExcel.Image = global::DeclarationManager.Properties.Resources.excel;
            this.mnuItemExportExcel.Name = "mnuItemExportExcel";
            this.mnuItemExportExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportExcel.Text = "Xuất excel";
            this.mnuItemExportExcel.Click += new System.EventHandler(this.mnuItemExportExcel_Click);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSession,
            this.gcolLessionTimeText,
            this.gcolDay0,
            this.gcolDay1,
            this.gcolDay2,
            this.gcolDay3,
            this.gcolDay4,
            this.gcolDay5,
            this.gcolDay6});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvData.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvData.OptionsCustomization.AllowSort = false;
            this.gvData.OptionsMenu.EnableColumnMenu = false;
            this.gvData.OptionsMenu.EnableFooterMenu = false;
            this.gvData.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvData.OptionsView.AllowCellMerge = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvData_MouseDown);
            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);
            // 
            // gcolSession
            // 
            this.gcolSession.AppearanceCell.Options.UseTextOptions = true;
            this.gcolSession.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolSession.Caption = "Buổi";
            this.gcolSession.FieldName = "Session";
            this.gcolSession.Name = "gcolSession";
            this.gcolSession.OptionsColumn.AllowEdit = false;
            this.gcolSession.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcolSession.Visible = true;
            this.gcolSession.VisibleIndex = 0;
            // 
            // gcolLessionTimeText
            // 
            this.gcolLessionTimeText.AppearanceCell.Options.UseTextOptions = true;
            this.gcolLessionTimeText.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolLessionTimeText.Caption = "Tiết học";
            this.gcolLessionTimeText.FieldName = "LessionTimeText";
            this.gcolLessionTimeText.Name = "gcolLessionTimeText";
            this.gcolLessionTimeText.OptionsColumn.AllowEdit = false;
            this.gcolLessionTimeText.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcolLessionTimeText.Visible = true;
            this.gcolLessionTimeText.VisibleIndex = 1;
            // 
            // gcolDay0
            // 
            this.gcolDay0.Caption = "Thứ 2";
            this.gcolDay0.FieldName = "Day0";
            this.gcolDay0.Name = "gcolDay0";
            this.gcolDay0.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcolDay0.Visible = true;
            this.gcolDay0.VisibleIndex = 2;
            // 
            // gcolDay1
            // 
            this.gcolDay1.Caption = "Thứ 3";
            this.gcolDay1.FieldName = "Day1";
            this.gcolDay1.Name = "gcolDay1";
            this.gcolDay1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcolDay1.Visible = true;
            this.gcolDay1.VisibleIndex = 3;
            // 
            // gcolDay2
            // 
            this.gcolDay2.Caption = "Thứ 4";
            this.gcolDay2.FieldName = "Day2";
            this.gcolDay2.Name = "gcolDay2";
            this.gcolDay2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcolDay2.Visible = true;
            this.gcolDay2.VisibleIndex = 4;
            // 
            // gcolDay3
            // 
            this.gcolDay3.Caption = "Thứ 5";
            this.gcolDay3.FieldName = "Day3";
            this.gcolDay3.Name = "gcolDay3";
            this.gcolDay3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcolDay3.Visible = true;
            this.gcolDay3.VisibleIndex = 5;
            // 
            // gcolDay4
            // 
            this.gcolDay4.Caption = "Thứ 6";
            this.gcolDay4.FieldName = "Day4";
            this.gcolDay4.Name = "gcolDay4";
            this.gcolDay4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcolDay4.Visible = true;
            this.gcolDay4.VisibleIndex = 6;
            // 
            // gcolDay5
            // 
            this.gcolDay5.Caption = "Thứ 7";
            this.gcolDay5.FieldName = "Day5";
            this.gcolDay5.Name = "gcolDay5";
            this.gcolDay5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcolDay5.Visible = true;
            this.gcolDay5.VisibleIndex = 7;
            // 
            // gcolDay6
            // 
            this.gcolDay6.Caption = "Chủ nhật";
            this.gcolDay6.FieldName = "Day6";
            this.gcolDay6.Name = "gcolDay6";
            this.gcolDay6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcolDay6.Visible = true;
            this.gcolDay6.VisibleIndex = 8;
            // 
            // UTimeStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcData);
            this.Name = "UTimeStatus";
            this.Size = new System.Drawing.Size(487, 250);
            this.Load += new System.EventHandler(this.UTimeStatus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gcolLessionTimeText;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDay0;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDay1;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDay2;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDay3;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDay4;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDay5;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDay6;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSession;
        private System.Windows.Forms.ContextMenuStrip mnuPopup;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSetAll0;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSetAll1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSetAll2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSetAll3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSet0;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSet1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSet2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSet3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

    }
}
