namespace Account.Declaration
{
    partial class frmStudentReceiptPlan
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Account.Declaration.frmStudentReceiptPlan));

            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();

            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();

            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();

            this.btnGetFromSubjectMark = new global::Control.DgButton();

            this.btnSetPercent = new global::Control.DgButton();

            this.btnSetMoney = new global::Control.DgButton();

            this.txtPercent = new global::Control.UCalcEdit();

            this.txtMoney = new global::Control.UCalcEdit();

            this.chkIsAllowPlan = new global::Control.DgCheckEdit();

            this.btnImport = new global::Control.DgButton();

            this.btnDelete = new global::Control.DgButton();

            this.lookReceiptSegmentID = new global::Control.ULookUpEdit();

            this.btnSave = new global::Control.DgButton();

            this.uClass = new TrainingPlan.FramePlan.UClass1();

            this.btnSearch = new global::Control.DgButton();

            this.uYearSemester = new DeclarationManager.Education.UYearSemester();

            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();

            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();

            this.gcData = new global::Control.DgGridControl();

            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);

            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();

            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();

            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();

            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();

            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();

            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();

            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();

            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();

            this.gvData = new global::Control.DgGridView();

            this.btnGetFromStudent = new global::Control.DgButton();

            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();

            this.dockPanel1.SuspendLayout();

            this.dockPanel1_Container.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowPlan.Properties)).BeginInit();

            this.dockPanel2.SuspendLayout();

            this.dockPanel2_Container.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();

            this.mnuPopupGrid.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();

            this.SuspendLayout();

            // 

            // dockManager1

            // 

            this.dockManager1.Form = this;

            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1,
            this.dockPanel2});

            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});

            // 

            // dockPanel1

            // 

            this.dockPanel1.Controls.Add(this.dockPanel1_Container);

            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;

            this.dockPanel1.ID = new System.Guid("02219bdd-a6dc-4a42-8ac7-960bcb8240ce");

            this.dockPanel1.Location = new System.Drawing.Point(0, 0);

            this.dockPanel1.Name = "dockPanel1";

            this.dockPanel1.OriginalSize = new System.Drawing.Size(242, 200);

            this.dockPanel1.Size = new System.Drawing.Size(242, 486);

            this.dockPanel1.Text = "Thông tin tìm kiếm";

            // 

            // dockPanel1_Container

            // 

            this.dockPanel1_Container.Controls.Add(this.btnGetFromStudent);

            this.dockPanel1_Container.Controls.Add(this.btnGetFromSubjectMark);

            this.dockPanel1_Container.Controls.Add(this.btnSetPercent);

            this.dockPanel1_Container.Controls.Add(this.btnSetMoney);

            this.dockPanel1_Container.Controls.Add(this.txtPercent);

            this.dockPanel1_Container.Controls.Add(this.txtMoney);

            this.dockPanel1_Container.Controls.Add(this.chkIsAllowPlan);

            this.dockPanel1_Container.Controls.Add(this.btnImport);

            this.dockPanel1_Container.Controls.Add(this.btnDelete);

            this.dockPanel1_Container.Controls.Add(this.lookReceiptSegmentID);

            this.dockPanel1_Container.Controls.Add(this.btnSave);

            this.dockPanel1_Container.Controls.Add(this.uClass);

            this.dockPanel1_Container.Controls.Add(this.btnSearch);

            this.dockPanel1_Container.Controls.Add(this.uYearSemester);

            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);

            this.dockPanel1_Container.Name = "dockPanel1_Container";

            this.dockPanel1_Container.Size = new System.Drawing.Size(234, 459);

            this.dockPanel1_Container.TabIndex = 0;

            // 

            // btnGetFromSubjectMark

            // 

            this.btnGetFromSubjectMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));

            this.btnGetFromSubjectMark.Image = global::Account.Properties.Resources.sao;

            this.btnGetFromSubjectMark.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;

            this.btnGetFromSubjectMark.Location = new System.Drawing.Point(119, 375);

            this.btnGetFromSubjectMark.Name = "btnGetFromSubjectMark";

            this.btnGetFromSubjectMark.Size = new System.Drawing.Size(104, 23);

            this.btnGetFromSubjectMark.TabIndex = 25;

            this.btnGetFromSubjectMark.Text = "Lấy từ tính chỉ";

            this.btnGetFromSubjectMark.Click += new System.EventHandler(this.btnGetFromSubjectMark_Click);

            // 

            // btnSetPercent

            // 

            this.btnSetPercent.Enabled = false;

            this.btnSetPercent.Image = global::Account.Properties.Resources.arrow_down;

            this.btnSetPercent.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;

            this.btnSetPercent.Location = new System.Drawing.Point(204, 341);

            this.btnSetPercent.Name = "btnSetPercent";

            this.btnSetPercent.Size = new System.Drawing.Size(27, 23);

            this.btnSetPercent.TabIndex = 62;

            this.btnSetPercent.Click += new System.EventHandler(this.btnSetPercent_Click);

            // 

            // btnSetMoney

            // 

            this.btnSetMoney.Enabled = false;

            this.btnSetMoney.Image = global::Account.Properties.Resources.arrow_down;

            this.btnSetMoney.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;

            this.btnSetMoney.Location = new System.Drawing.Point(204, 314);

            this.btnSetMoney.Name = "btnSetMoney";

            this.btnSetMoney.Size = new System.Drawing.Size(27, 23);

            this.btnSetMoney.TabIndex = 25;

            this.btnSetMoney.Click += new System.EventHandler(this.btnSetMoney_Click);

            // 

            // txtPercent

            // 

            this.txtPercent.Caption = "% miễn giảm:";

            this.txtPercent.DisplayMask = "#,###";

            this.txtPercent.EditMask = "";

            this.txtPercent.EditorLeft = 90;

            this.txtPercent.EditValue = ((long)(0));

            this.txtPercent.EditValueDouble = ((double)(0));

            this.txtPercent.EditValueInt32 = ((int)(0));

            this.txtPercent.EditValueInt64 = ((long)(0));

            this.txtPercent.Location = new System.Drawing.Point(3, 343);

            this.txtPercent.MaxLength = 0;

            this.txtPercent.Name = "txtPercent";

            this.txtPercent.ReadOnly = false;

            this.txtPercent.Size = new System.Drawing.Size(195, 21);

            this.txtPercent.TabIndex = 63;

            // 

            // txtMoney

            // 

            this.txtMoney.Caption = "Số tiền dự kiến:";

            this.txtMoney.DisplayMask = "#,###";

            this.txtMoney.EditMask = "";

            this.txtMoney.EditorLeft = 90;

            this.txtMoney.EditValue = ((long)(0));

            this.txtMoney.EditValueDouble = ((double)(0));

            this.txtMoney.EditValueInt32 = ((int)(0));

            this.txtMoney.EditValueInt64 = ((long)(0));

            this.txtMoney.Location = new System.Drawing.Point(3, 316);

            this.txtMoney.MaxLength = 0;

            this.txtMoney.Name = "txtMoney";

            this.txtMoney.ReadOnly = false;

            this.txtMoney.Size = new System.Drawing.Size(195, 21);

            this.txtMoney.TabIndex = 61;

            this.txtMoney.Load += new System.EventHandler(this.txtMoney_Load);

            // 

            // chkIsAllowPlan

            // 

            this.chkIsAllowPlan.EditValue = true;

            this.chkIsAllowPlan.EnterMoveNextControl = true;

            this.chkIsAllowPlan.Location = new System.Drawing.Point(91, 291);

            this.chkIsAllowPlan.Name = "chkIsAllowPlan";

            this.chkIsAllowPlan.Properties.Caption = "Lấy theo kế hoạch thu";

            this.chkIsAllowPlan.Size = new System.Drawing.Size(140, 19);

            this.chkIsAllowPlan.TabIndex = 60;

            this.chkIsAllowPlan.CheckedChanged += new System.EventHandler(this.uYearSemester_EditValueChanged);

            // 

            // btnImport

            // 

            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));

            this.btnImport.Image = global::Account.Properties.Resources.excel;

            this.btnImport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;

            this.btnImport.Location = new System.Drawing.Point(12, 375);

            this.btnImport.Name = "btnImport";

            this.btnImport.Size = new System.Drawing.Size(104, 23);

            this.btnImport.TabIndex = 24;

            this.btnImport.Text = "Nhập từ excel";

            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);

            // 

            // btnDelete

            // 

            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));

            this.btnDelete.Enabled = false;

            this.btnDelete.Image = global::Account.Properties.Resources.Delete;

            this.btnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;

            this.btnDelete.Location = new System.Drawing.Point(119, 433);

            this.btnDelete.Name = "btnDelete";

            this.btnDelete.Size = new System.Drawing.Size(104, 23);

            this.btnDelete.TabIndex = 24;

            this.btnDelete.Text = "Xoá";

            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);

            // 

            // lookReceiptSegmentID

            // 

            this.lookReceiptSegmentID.AllowNull = true;

            this.lookReceiptSegmentID.Caption = "Khoản thu:";

            this.lookReceiptSegmentID.DataSource = null;

            this.lookReceiptSegmentID.EditorLeft = 90;

            this.lookReceiptSegmentID.EditValue = null;

            this.lookReceiptSegmentID.Location = new System.Drawing.Point(3, 266);

            this.lookReceiptSegmentID.Name = "lookReceiptSegmentID";

            this.lookReceiptSegmentID.ReadOnly = false;

            this.lookReceiptSegmentID.RowFilter = "";

            this.lookReceiptSegmentID.Size = new System.Drawing.Size(228, 21);

            this.lookReceiptSegmentID.TabIndex = 57;

            this.lookReceiptSegmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            // 

            // btnSave

            // 

            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));

            this.btnSave.Enabled = false;

            this.btnSave.Image = global::Account.Properties.Resources.Save;

            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;

            this.btnSave.Location = new System.Drawing.Point(12, 433);

            this.btnSave.Name = "btnSave";

            this.btnSave.Size = new System.Drawing.Size(104, 23);

            this.btnSave.TabIndex = 24;

            this.btnSave.Text = "Lưu";

            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            // 

            // uClass

            // 

            this.uClass.BranchEditValue = null;

            this.uClass.ClassEdit = null;

            this.uClass.ClassFilter = "";

            this.uClass.ClassIDEditValue = null;

            this.uClass.ClassSubject = null;

            this.uClass.ClassSubjectFilter = "";

            this.uClass.ClassSubjectIDEditValue = ((long?)(null));

            this.uClass.CourseIDEditValue = null;

            this.uClass.EditorLeft = 90;

            this.uClass.IsRegulation43 = false;

            this.uClass.Location = new System.Drawing.Point(3, 3);

            this.uClass.Name = "uClass";

            this.uClass.OfficeIDEditValue = null;

            this.uClass.ReadOnly = false;

            this.uClass.ScienceFilter = "";

            this.uClass.ScienceIDEditValue = null;

            this.uClass.Semester = ((int?)(null));

            this.uClass.Size = new System.Drawing.Size(228, 196);

            this.uClass.SpecialBranchIDEditValue = null;

            this.uClass.SpecialBranchSubjectIDEditValue = null;

            this.uClass.TabIndex = 56;

            this.uClass.TrainingLevelIDEditValue = null;

            this.uClass.TrainingTypeEditValue = null;

            this.uClass.YearID = ((int?)(null));

            this.uClass.EditValueChanged += new TrainingPlan.FramePlan.UClass1.EditValueChangedDelegate(this.uYearSemester_EditValueChanged);

            // 

            // btnSearch

            // 

            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));

            this.btnSearch.Image = global::Account.Properties.Resources.Search;

            this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;

            this.btnSearch.Location = new System.Drawing.Point(12, 404);

            this.btnSearch.Name = "btnSearch";

            this.btnSearch.Size = new System.Drawing.Size(104, 23);

            this.btnSearch.TabIndex = 23;

            this.btnSearch.Text = "Tìm kiếm";

            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

            // 

            // uYearSemester

            // 

            this.uYearSemester.EditorLeft = 90;

            this.uYearSemester.Location = new System.Drawing.Point(3, 212);

            this.uYearSemester.Name = "uYearSemester";

            this.uYearSemester.ReadOnly = false;

            this.uYearSemester.SemesterEditValue = null;

            this.uYearSemester.Size = new System.Drawing.Size(228, 48);

            this.uYearSemester.TabIndex = 2;

            this.uYearSemester.YearIDEditValue = null;

            this.uYearSemester.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uYearSemester_EditValueChanged);

            // 

            // dockPanel2

            // 

            this.dockPanel2.Controls.Add(this.dockPanel2_Container);

            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;

            this.dockPanel2.ID = new System.Guid("5702986f-33f0-4dca-8fbc-e2d48a1e6fbd");

            this.dockPanel2.Location = new System.Drawing.Point(242, 0);

            this.dockPanel2.Name = "dockPanel2";

            this.dockPanel2.Options.ShowAutoHideButton = false;

            this.dockPanel2.Options.ShowCloseButton = false;

            this.dockPanel2.OriginalSize = new System.Drawing.Size(687, 200);

            this.dockPanel2.Size = new System.Drawing.Size(687, 486);

            this.dockPanel2.Text = "Danh sách sinh viên";

            // 

            // dockPanel2_Container

            // 

            this.dockPanel2_Container.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 

                        | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));

            this.dockPanel2_Container.Controls.Add(this.gcData);

            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);

            this.dockPanel2_Container.Name = "dockPanel2_Container";

            this.dockPanel2_Container.Size = new System.Drawing.Size(679, 459);

            this.dockPanel2_Container.TabIndex = 0;

            // 

            // gcData

            // 

            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)

                        | System.Windows.Forms.AnchorStyles.Left)

                        | System.Windows.Forms.AnchorStyles.Right)));

            this.gcData.ContextMenuStrip = this.mnuPopupGrid;

            this.gcData.EnterMoveNextControl = true;

            this.gcData.Location = new System.Drawing.Point(0, 3);

            this.gcData.MainView = this.gvData;

            this.gcData.Name = "gcData";

            this.gcData.Size = new System.Drawing.Size(679, 456);

            this.gcData.TabIndex = 32;

            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});

            // 

            // mnuPopupGrid

            // 

            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemDelete,
            this.mnuItemSave,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});

            this.mnuPopupGrid.Name = "mnuPopupGrid";

            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 132);

            // 

            // mnuItemDelete

            // 

            this.mnuItemDelete.Enabled = false;

            this.mnuItemDelete.Image = global::Account.Properties.Resources.Delete;

            this.mnuItemDelete.Name = "mnuItemDelete";

            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);

            this.mnuItemDelete.Text = "Xoá";

            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);

            // 

            // mnuItemSave

            // 

            this.mnuItemSave.Enabled = false;

            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));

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

            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));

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

            // mnuItemExportToExcel

            // 

            this.mnuItemExportToExcel.Enabled = false;

            this.mnuItemExportToExcel.Image = global::Account.Properties.Resources.excel;

            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";

            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));

            this.mnuItemExportToExcel.Size = new System.Drawing.Size(167, 22);

            this.mnuItemExportToExcel.Text = "Xuất excel";

            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);

            // 

            // toolStripSeparator2

            // 

            this.toolStripSeparator2.Name = "toolStripSeparator2";

            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);

            // 

            // mnuItemClose

            // 

            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));

            this.mnuItemClose.Name = "mnuItemClose";

            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));

            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);

            this.mnuItemClose.Text = "Đóng";

            this.mnuItemClose.Click += new System.EventHandler(this.mnuItemClose_Click);

            // 

            // gvData

            // 

            this.gvData.GridControl = this.gcData;

            this.gvData.IndicatorWidth = 35;

            this.gvData.IsSelecting = false;

            this.gvData.LanguageID = 1;

            this.gvData.Name = "gvData";

            this.gvData.OptionsSelection.MultiSelect = true;

            this.gvData.OptionsView.ColumnAutoWidth = false;

            this.gvData.OptionsView.ShowAutoFilterRow = true;

            this.gvData.OptionsView.ShowGroupPanel = false;

            this.gvData.ResetGridColumn = true;

            this.gvData.RowFilter = "";

            this.gvData.SummaryCollection = "";

            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);

            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);

            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);

            // 

            // btnGetFromStudent

            // 

            this.btnGetFromStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));

            this.btnGetFromStudent.Image = global::Account.Properties.Resources.sao;

            this.btnGetFromStudent.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;

            this.btnGetFromStudent.Location = new System.Drawing.Point(119, 404);

            this.btnGetFromStudent.Name = "btnGetFromStudent";

            this.btnGetFromStudent.Size = new System.Drawing.Size(104, 23);

            this.btnGetFromStudent.TabIndex = 26;

            this.btnGetFromStudent.Text = "Lấy từ hồ sơ";

            this.btnGetFromStudent.Click += new System.EventHandler(this.btnGetFromStudent_Click);

            // 

            // frmStudentReceiptPlan

            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.ClientSize = new System.Drawing.Size(929, 486);

            this.Controls.Add(this.dockPanel2);

            this.Controls.Add(this.dockPanel1);

            this.KeyPreview = true;

            this.Name = "frmStudentReceiptPlan";

            this.Text = "Dự kiến  thu học phí";

            this.Load += new System.EventHandler(this.frmStudentReceiptPlan_Load);

            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStudentReceiptPlan_KeyDown);

            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();

            this.dockPanel1.ResumeLayout(false);

            this.dockPanel1_Container.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowPlan.Properties)).EndInit();

            this.dockPanel2.ResumeLayout(false);

            this.dockPanel2_Container.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();

            this.mnuPopupGrid.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();

            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;

        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;

        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;

        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;

        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;

        private DeclarationManager.Education.UYearSemester uYearSemester;

        private global::Control.DgButton btnSearch;

        private global::Control.DgGridControl gcData;

        private global::Control.DgGridView gvData;

        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;

        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;

        private TrainingPlan.FramePlan.UClass1 uClass;

        private global::Control.DgButton btnSave;

        private global::Control.ULookUpEdit lookReceiptSegmentID;

        private global::Control.DgButton btnDelete;

        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;

        private global::Control.DgButton btnImport;

        private global::Control.DgCheckEdit chkIsAllowPlan;

        private global::Control.UCalcEdit txtMoney;

        private global::Control.DgButton btnSetMoney;

        private global::Control.DgButton btnSetPercent;

        private global::Control.UCalcEdit txtPercent;

        private System.Data.DataTable dtbData;

        private global::Control.DgButton btnGetFromSubjectMark;

        private global::Control.DgButton btnGetFromStudent;

    }

}
