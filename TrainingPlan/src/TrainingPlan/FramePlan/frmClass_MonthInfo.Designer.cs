namespace TrainingPlan.FramePlan
{
    partial class frmClass_MonthInfo
    {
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
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnClose = new Control.DgButton();
            this.btnSearch = new Control.DgButton();
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemPrint0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.dtmMonth = new Control.DgDateEdit();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.dgLabel1 = new Control.DgLabel();
            this.btnSave = new Control.DgButton();
            this.uScienceCourseTypeLevel = new DeclarationManager.Education.UScienceCourseTypeLevelCheck();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmMonth.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmMonth.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // btnClose
            // 
            this.btnClose.Image = global::TrainingPlan.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(507, 85);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 26;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::TrainingPlan.Properties.Resources.Search;
            this.btnSearch.Location = new System.Drawing.Point(344, 85);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(76, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new System.Drawing.Point(0, 111);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(1012, 439);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemSave,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemPrint0,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 132);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Enabled = false;
            this.mnuItemSave.Image = global::TrainingPlan.Properties.Resources.Save;
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            this.mnuItemSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = global::TrainingPlan.Properties.Resources.Refresh;
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemPrint0
            // 
            this.mnuItemPrint0.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemPrint1,
            this.mnuItemPrint2});
            this.mnuItemPrint0.Enabled = false;
            this.mnuItemPrint0.Image = global::TrainingPlan.Properties.Resources.print1;
            this.mnuItemPrint0.Name = "mnuItemPrint0";
            this.mnuItemPrint0.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPrint0.Text = "In danh sách";
            // 
            // mnuItemPrint1
            // 
            this.mnuItemPrint1.Name = "mnuItemPrint1";
            this.mnuItemPrint1.Size = new System.Drawing.Size(140, 22);
            this.mnuItemPrint1.Text = "Sỉ số lớp";
            this.mnuItemPrint1.Click += new System.EventHandler(this.mnuItemPrint1_Click);
            // 
            // mnuItemPrint2
            // 
            this.mnuItemPrint2.Name = "mnuItemPrint2";
            this.mnuItemPrint2.Size = new System.Drawing.Size(140, 22);
            this.mnuItemPrint2.Text = "Số liệu HSSV";
            this.mnuItemPrint2.Click += new System.EventHandler(this.mnuItemPrint2_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Enabled = false;
            this.mnuItemExportToExcel.Image = global::TrainingPlan.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = global::TrainingPlan.Properties.Resources.Cancel;
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowAutoFilterRow = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            // 
            // dtmMonth
            // 
            this.dtmMonth.EditValue = null;
            this.dtmMonth.EditValueDate = new System.Nullable<System.DateTime>(System.DateTime.Parse("2014-02-16 00:00:00.000"));
            this.dtmMonth.EditValueDateTime = new System.Nullable<System.DateTime>(System.DateTime.Parse("2014-02-15 00:00:00.000"));
            this.dtmMonth.EnterMoveNextControl = true;
            this.dtmMonth.Location = new System.Drawing.Point(403, 59);
            this.dtmMonth.Name = "dtmMonth";
            this.dtmMonth.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.dtmMonth.Properties.Appearance.Options.UseBackColor = true;
            this.dtmMonth.Properties.AppearanceDisabled.BackColor = System.Drawing.SystemColors.Info;
            this.dtmMonth.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dtmMonth.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dtmMonth.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtmMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtmMonth.Properties.DisplayFormat.FormatString = "MM/yyyy";
            this.dtmMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtmMonth.Properties.Mask.EditMask = "MM/yyyy";
            this.dtmMonth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtmMonth.ReadOnly = false;
            this.dtmMonth.Size = new System.Drawing.Size(124, 20);
            this.dtmMonth.TabIndex = 27;
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 60;
            this.uYearSemester.Location = new System.Drawing.Point(344, 7);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(183, 46);
            this.uYearSemester.TabIndex = 45;
            this.uYearSemester.YearIDEditValue = null;
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(344, 62);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(39, 14);
            this.dgLabel1.TabIndex = 46;
            this.dgLabel1.Text = "Tháng:";
            this.dgLabel1.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::TrainingPlan.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(426, 85);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 47;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // uScienceCourseTypeLevel
            // 
            this.uScienceCourseTypeLevel.EditorLeft = 85;
            this.uScienceCourseTypeLevel.Location = new System.Drawing.Point(12, 7);
            this.uScienceCourseTypeLevel.Name = "uScienceCourseTypeLevel";
            this.uScienceCourseTypeLevel.ReadOnly = false;
            this.uScienceCourseTypeLevel.ScienceFilter = "";
            this.uScienceCourseTypeLevel.Size = new System.Drawing.Size(326, 98);
            this.uScienceCourseTypeLevel.TabIndex = 48;
            // 
            // frmClass_MonthInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.uScienceCourseTypeLevel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgLabel1);
            this.Controls.Add(this.uYearSemester);
            this.Controls.Add(this.dtmMonth);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.btnSearch);
            this.KeyPreview = true;
            this.Name = "frmClass_MonthInfo";
            this.Text = "Số liệu lớp theo tháng";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClass_MonthInfo_FormClosing);
            this.Load += new System.EventHandler(this.frmClass_MonthInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClass_MonthInfo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmMonth.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmMonth.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private Control.DgButton btnSearch;
        private Control.DgButton btnClose;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint0;
        private Control.DgDateEdit dtmMonth;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private Control.DgLabel dgLabel1;
        private Control.DgButton btnSave;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint1;
        private DeclarationManager.Education.UScienceCourseTypeLevelCheck uScienceCourseTypeLevel;


    }
}
