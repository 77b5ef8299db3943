/*
 * Edits the groups (class records) of one training-plan subject through a read-only subject
 * header, shared editors for hours, units, four mark weights and fee, and a grid with one row per
 * group. A caller sets the subject text properties, SpecialBranchSubjectID, YearID, Semester and
 * ClassList, then calls LoadData. LoadData reads the plan subject and its stored groups, fills the
 * header, and either seeds one row per ClassList entry or shows the stored rows. Add and Delete
 * change the bound table and queue the IDs of stored rows that are removed, while header edits set
 * a flag that marks every row for writing. SaveData deletes the queued records, then adds or
 * updates a class and a class subject for each marked row on one shared transaction, and IsOk
 * reports a committed save to the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Global;
using Libs;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SimsObject;
using Control;
using Service;

namespace TrainingPlan.FramePlan
{
    public partial class frmClass_Subject43Detail : FormBase, IForm
    {
        /// <summary>
        /// Permission keys checked through UserSession.HasPermission. The add key enables adding,
        /// the delete key enables the Delete button, and the edit key gates grid editing, the
        /// Delete menu item and Save after header edits.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_Class_Subject43_Add";
        public const string PERMISSION_DELETE = "SIM_Class_Subject43_Delete";
        public const string PERMISSION_EDIT = "SIM_Class_Subject43_Edit";
        public const string PERMISSION_VIEW = "SIM_Class_Subject43_View";

        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        /// <summary>
        /// Grid bound to dtbData in LoadData, so adding or deleting grid rows changes that table
        /// directly.
        /// </summary>
        private DgGridControl gcData;
        private DgGridView gvData;
        private DgButton btnSave;
        private DgButton btnClose;
        /// <summary>
        /// Read-only header boxes filled through the SubjectID, SubjectName and SubjectShortName
        /// setters. AddRow builds group names from their text and SaveData writes the subject ID
        /// box into every class subject, so they must be set before LoadData.
        /// </summary>
        private UTextEdit txtSubjectID;
        private UTextEdit txtSubjectName;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private DgButton btnAdd;
        private DgButton btnDelete;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        /// <summary>
        /// Header editors whose values are shared by all groups. Each raises
        /// control_EditValueChanged, which marks every row for rewriting once change tracking is
        /// on.
        /// </summary>
        private UCalcEdit txtUnitText;
        private UCalcEdit txtTheoryQuantity;
        private UCalcEdit txtPracticeQuantity;
        private UCalcEdit txtMarkRatio1;
        private UCalcEdit txtMarkRatio2;
        private UCalcEdit txtMarkRatio3;
        private UCalcEdit txtMarkRatio4;
        private UTextEdit txtSubjectShortName;
        private GridColumn gridColumn8;
        private RepositoryItemLookUpEdit repositoryOfficeID;
        private UCalcEdit txtTotalFee;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private GridColumn gridColumn12;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Table returned by GetDetail43 for the current plan subject, with one row per stored
        /// group plus the IsEdit flag and the header columns that LoadData reads from its first
        /// row.
        /// </summary>
        private DataTable dtbData;
        /// <summary>
        /// Plan subject loaded in LoadData. Its hours, units and fee seed the header when no groups
        /// exist, and its course, level, type and branch IDs are copied into every saved class.
        /// </summary>
        private SimsObject.SIM_SpecialBranch_Subject itemSpecialBranch_Subject;
        /// <summary>
        /// Key of the plan subject, used to load the groups, as the prefix of each new ClassID and
        /// as SpecialBranchSubjectID on each saved class.
        /// </summary>
        private int intSpecialBranchSubjectID;
        /// <summary>
        /// Comma-prefixed ClassIDs of stored rows removed in the grid, kept in step with the
        /// class-subject list below. LoadData clears both and SaveData sends them to the delete
        /// calls.
        /// </summary>
        private string strListIDDeleted_Class = "";
        private string strListIDDeleted_ClassSubject = "";
        /// <summary>
        /// Set by any header edit while tracking is on. When true, SaveData writes every row, not
        /// just rows flagged through IsEdit.
        /// </summary>
        private bool bolIsChangedAll = false;
        /// <summary>
        /// Copied into new rows by AddRow when not null. A null leaves the row's YearID or Semester
        /// empty, and SaveData's conversion of that empty value throws, ending the save in its
        /// catch.
        /// </summary>
        private int? intYearID = null;
        private int? intYear = null;
        private int? intSemester = null;
        /// <summary>
        /// Keys are class IDs and values are strings whose last space-separated token is a class
        /// size. Read by LoadData only when the subject has no stored groups.
        /// </summary>
        private Hashtable hstClassList = null;
        private int intClassCount = 0;

        private GridColumn gridColumn13;
        private RepositoryItemLookUpEdit repositoryYearID;
        private GridColumn gridColumn14;

        /// <summary>
        /// False after each LoadData and set true only after SaveData commits, so a caller can tell
        /// whether the groups were saved.
        /// </summary>
        private bool bolIsOk = false;

        /// <summary>
        /// Gate for change tracking: false while LoadData fills the header editors, true
        /// afterwards.
        /// </summary>
        private bool bolAutoPostBack = false;

        /// <summary>
        /// Disposes the designer's component container, which holds the grid's context menu, before
        /// the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires events. The menu shortcuts F8, F4, F6 and F5 mirror the
        /// keys handled in the form's KeyDown handler, and the Save menu item is hidden while its
        /// Enabled state is still kept in step with btnSave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClass_Subject43Detail));
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryOfficeID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryYearID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.txtSubjectID = new Control.UTextEdit();
            this.txtSubjectName = new Control.UTextEdit();
            this.btnAdd = new Control.DgButton();
            this.btnDelete = new Control.DgButton();
            this.txtUnitText = new Control.UCalcEdit();
            this.txtTheoryQuantity = new Control.UCalcEdit();
            this.txtPracticeQuantity = new Control.UCalcEdit();
            this.txtMarkRatio1 = new Control.UCalcEdit();
            this.txtMarkRatio2 = new Control.UCalcEdit();
            this.txtMarkRatio3 = new Control.UCalcEdit();
            this.txtMarkRatio4 = new Control.UCalcEdit();
            this.txtSubjectShortName = new Control.UTextEdit();
            this.txtTotalFee = new Control.UCalcEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryOfficeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryYearID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAdd,
            this.mnuItemDelete,
            this.mnuItemSave,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 154);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Enabled = false;
            this.mnuItemAdd.Image = global::TrainingPlan.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Enabled = false;
            this.mnuItemDelete.Image = global::TrainingPlan.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemSave
            // 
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
            this.mnuItemExportToExcel.Image = global::TrainingPlan.Properties.Resources.excel;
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
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new System.Drawing.Point(-1, 119);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryOfficeID,
            this.repositoryItemComboBox1,
            this.repositoryYearID});
            this.gcData.Size = new System.Drawing.Size(1066, 330);
            this.gcData.TabIndex = 7;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn13,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn14});
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.OptionsView.ShowViewCaption = true;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.ViewCaption = "Danh sách nhóm học phần";
            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);
            this.gvData.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvData_InvalidRowException);
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            this.gvData.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvData_ShowingEditor);
            this.gvData.EndSorting += new System.EventHandler(this.gvData_EndSorting);
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tên viết tắt";
            this.gridColumn1.FieldName = "ClassShortName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 76;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tên nhóm";
            this.gridColumn2.FieldName = "ClassName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 140;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "TT nhóm";
            this.gridColumn3.FieldName = "GroupSmallClass";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 46;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Giảng viên";
            this.gridColumn4.FieldName = "TeacherName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 9;
            this.gridColumn4.Width = 87;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Sỉ số tối đa";
            this.gridColumn5.FieldName = "ClassSize";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 57;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Ngày bắt đầu";
            this.gridColumn6.ColumnEdit = this.repositoryItemDateEdit1;
            this.gridColumn6.FieldName = "StartAt";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 70;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Ngày kết thúc";
            this.gridColumn7.ColumnEdit = this.repositoryItemDateEdit2;
            this.gridColumn7.FieldName = "FinishAt";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 8;
            this.gridColumn7.Width = 70;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Chi nhánh";
            this.gridColumn8.ColumnEdit = this.repositoryOfficeID;
            this.gridColumn8.FieldName = "OfficeID";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 10;
            this.gridColumn8.Width = 99;
            // 
            // repositoryOfficeID
            // 
            this.repositoryOfficeID.AutoHeight = false;
            this.repositoryOfficeID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryOfficeID.Name = "repositoryOfficeID";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Quản lý";
            this.gridColumn9.FieldName = "IsActived";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 11;
            this.gridColumn9.Width = 61;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Mã nhóm";
            this.gridColumn10.FieldName = "ClassID";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 81;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Niên học";
            this.gridColumn13.ColumnEdit = this.repositoryYearID;
            this.gridColumn13.FieldName = "YearID";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            // 
            // repositoryYearID
            // 
            this.repositoryYearID.AutoHeight = false;
            this.repositoryYearID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryYearID.Name = "repositoryYearID";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "HK";
            this.gridColumn11.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn11.FieldName = "Semester";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            this.gridColumn11.Width = 27;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "1",
            "2"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Khoá sổ điểm";
            this.gridColumn12.FieldName = "IsLocked";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 12;
            this.gridColumn12.Width = 64;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::TrainingPlan.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(189, 456);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Image = global::TrainingPlan.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(269, 456);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtSubjectID
            // 
            this.txtSubjectID.AllowNull = true;
            this.txtSubjectID.Caption = "Môn học:";
            this.txtSubjectID.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtSubjectID.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSubjectID.EditorLeft = 110;
            this.txtSubjectID.EditValue = null;
            this.txtSubjectID.EditValueDouble = null;
            this.txtSubjectID.EditValueInt32 = null;
            this.txtSubjectID.Location = new System.Drawing.Point(12, 12);
            this.txtSubjectID.MaxLength = 0;
            this.txtSubjectID.Name = "txtSubjectID";
            this.txtSubjectID.PasswordChar = '\0';
            this.txtSubjectID.ReadOnly = true;
            this.txtSubjectID.Size = new System.Drawing.Size(194, 21);
            this.txtSubjectID.TabIndex = 52;
            this.txtSubjectID.TextTrim = "";
            // 
            // txtSubjectName
            // 
            this.txtSubjectName.AllowNull = true;
            this.txtSubjectName.Caption = "";
            this.txtSubjectName.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtSubjectName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSubjectName.EditorLeft = 0;
            this.txtSubjectName.EditValue = null;
            this.txtSubjectName.EditValueDouble = null;
            this.txtSubjectName.EditValueInt32 = null;
            this.txtSubjectName.Location = new System.Drawing.Point(210, 12);
            this.txtSubjectName.MaxLength = 0;
            this.txtSubjectName.Name = "txtSubjectName";
            this.txtSubjectName.PasswordChar = '\0';
            this.txtSubjectName.ReadOnly = true;
            this.txtSubjectName.Size = new System.Drawing.Size(207, 21);
            this.txtSubjectName.TabIndex = 53;
            this.txtSubjectName.TextTrim = "";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Image = global::TrainingPlan.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(12, 456);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Thêm";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Image = global::TrainingPlan.Properties.Resources.Delete;
            this.btnDelete.Location = new System.Drawing.Point(93, 456);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "Xoá";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtUnitText
            // 
            this.txtUnitText.Caption = "Số ĐVHT:";
            this.txtUnitText.DisplayMask = "#,###";
            this.txtUnitText.EditMask = "";
            this.txtUnitText.EditorLeft = 110;
            this.txtUnitText.EditValue = ((long)(0));
            this.txtUnitText.EditValueDouble = ((double)(0));
            this.txtUnitText.EditValueInt32 = ((int)(0));
            this.txtUnitText.EditValueInt64 = ((long)(0));
            this.txtUnitText.Location = new System.Drawing.Point(12, 89);
            this.txtUnitText.MaxLength = 0;
            this.txtUnitText.Name = "txtUnitText";
            this.txtUnitText.ReadOnly = false;
            this.txtUnitText.Size = new System.Drawing.Size(194, 22);
            this.txtUnitText.TabIndex = 2;
            this.txtUnitText.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(this.control_EditValueChanged);
            // 
            // txtTheoryQuantity
            // 
            this.txtTheoryQuantity.Caption = "Số tiết lý thuyết:";
            this.txtTheoryQuantity.DisplayMask = "#,###";
            this.txtTheoryQuantity.EditMask = "";
            this.txtTheoryQuantity.EditorLeft = 110;
            this.txtTheoryQuantity.EditValue = ((long)(0));
            this.txtTheoryQuantity.EditValueDouble = ((double)(0));
            this.txtTheoryQuantity.EditValueInt32 = ((int)(0));
            this.txtTheoryQuantity.EditValueInt64 = ((long)(0));
            this.txtTheoryQuantity.Location = new System.Drawing.Point(12, 39);
            this.txtTheoryQuantity.MaxLength = 0;
            this.txtTheoryQuantity.Name = "txtTheoryQuantity";
            this.txtTheoryQuantity.ReadOnly = false;
            this.txtTheoryQuantity.Size = new System.Drawing.Size(194, 22);
            this.txtTheoryQuantity.TabIndex = 0;
            this.txtTheoryQuantity.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(this.control_EditValueChanged);
            // 
            // txtPracticeQuantity
            // 
            this.txtPracticeQuantity.Caption = "Số tiết thực hành:";
            this.txtPracticeQuantity.DisplayMask = "#,###";
            this.txtPracticeQuantity.EditMask = "";
            this.txtPracticeQuantity.EditorLeft = 110;
            this.txtPracticeQuantity.EditValue = ((long)(0));
            this.txtPracticeQuantity.EditValueDouble = ((double)(0));
            this.txtPracticeQuantity.EditValueInt32 = ((int)(0));
            this.txtPracticeQuantity.EditValueInt64 = ((long)(0));
            this.txtPracticeQuantity.Location = new System.Drawing.Point(12, 64);
            this.txtPracticeQuantity.MaxLength = 0;
            this.txtPracticeQuantity.Name = "txtPracticeQuantity";
            this.txtPracticeQuantity.ReadOnly = false;
            this.txtPracticeQuantity.Size = new System.Drawing.Size(194, 22);
            this.txtPracticeQuantity.TabIndex = 1;
            this.txtPracticeQuantity.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(this.control_EditValueChanged);
            // 
            // txtMarkRatio1
            // 
            this.txtMarkRatio1.Caption = "Hệ số nhận thức:";
            this.txtMarkRatio1.DisplayMask = "#,###";
            this.txtMarkRatio1.EditMask = "";
            this.txtMarkRatio1.EditorLeft = 110;
            this.txtMarkRatio1.EditValue = ((long)(0));
            this.txtMarkRatio1.EditValueDouble = ((double)(0));
            this.txtMarkRatio1.EditValueInt32 = ((int)(0));
            this.txtMarkRatio1.EditValueInt64 = ((long)(0));
            this.txtMarkRatio1.Location = new System.Drawing.Point(223, 64);
            this.txtMarkRatio1.MaxLength = 0;
            this.txtMarkRatio1.Name = "txtMarkRatio1";
            this.txtMarkRatio1.ReadOnly = false;
            this.txtMarkRatio1.Size = new System.Drawing.Size(194, 22);
            this.txtMarkRatio1.TabIndex = 3;
            this.txtMarkRatio1.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(this.control_EditValueChanged);
            // 
            // txtMarkRatio2
            // 
            this.txtMarkRatio2.Caption = "Hệ số chuyên cần:";
            this.txtMarkRatio2.DisplayMask = "#,###";
            this.txtMarkRatio2.EditMask = "";
            this.txtMarkRatio2.EditorLeft = 110;
            this.txtMarkRatio2.EditValue = ((long)(0));
            this.txtMarkRatio2.EditValueDouble = ((double)(0));
            this.txtMarkRatio2.EditValueInt32 = ((int)(0));
            this.txtMarkRatio2.EditValueInt64 = ((long)(0));
            this.txtMarkRatio2.Location = new System.Drawing.Point(223, 89);
            this.txtMarkRatio2.MaxLength = 0;
            this.txtMarkRatio2.Name = "txtMarkRatio2";
            this.txtMarkRatio2.ReadOnly = false;
            this.txtMarkRatio2.Size = new System.Drawing.Size(194, 22);
            this.txtMarkRatio2.TabIndex = 4;
            this.txtMarkRatio2.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(this.control_EditValueChanged);
            // 
            // txtMarkRatio3
            // 
            this.txtMarkRatio3.Caption = "Hệ số kiểm tra:";
            this.txtMarkRatio3.DisplayMask = "#,###";
            this.txtMarkRatio3.EditMask = "";
            this.txtMarkRatio3.EditorLeft = 110;
            this.txtMarkRatio3.EditValue = ((long)(0));
            this.txtMarkRatio3.EditValueDouble = ((double)(0));
            this.txtMarkRatio3.EditValueInt32 = ((int)(0));
            this.txtMarkRatio3.EditValueInt64 = ((long)(0));
            this.txtMarkRatio3.Location = new System.Drawing.Point(438, 64);
            this.txtMarkRatio3.MaxLength = 0;
            this.txtMarkRatio3.Name = "txtMarkRatio3";
            this.txtMarkRatio3.ReadOnly = false;
            this.txtMarkRatio3.Size = new System.Drawing.Size(194, 22);
            this.txtMarkRatio3.TabIndex = 5;
            this.txtMarkRatio3.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(this.control_EditValueChanged);
            // 
            // txtMarkRatio4
            // 
            this.txtMarkRatio4.Caption = "Hệ số điểm thi:";
            this.txtMarkRatio4.DisplayMask = "#,###";
            this.txtMarkRatio4.EditMask = "";
            this.txtMarkRatio4.EditorLeft = 110;
            this.txtMarkRatio4.EditValue = ((long)(0));
            this.txtMarkRatio4.EditValueDouble = ((double)(0));
            this.txtMarkRatio4.EditValueInt32 = ((int)(0));
            this.txtMarkRatio4.EditValueInt64 = ((long)(0));
            this.txtMarkRatio4.Location = new System.Drawing.Point(438, 89);
            this.txtMarkRatio4.MaxLength = 0;
            this.txtMarkRatio4.Name = "txtMarkRatio4";
            this.txtMarkRatio4.ReadOnly = false;
            this.txtMarkRatio4.Size = new System.Drawing.Size(194, 22);
            this.txtMarkRatio4.TabIndex = 6;
            this.txtMarkRatio4.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(this.control_EditValueChanged);
            // 
            // txtSubjectShortName
            // 
            this.txtSubjectShortName.AllowNull = true;
            this.txtSubjectShortName.Caption = "Tên viết tắt:";
            this.txtSubjectShortName.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtSubjectShortName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSubjectShortName.EditorLeft = 110;
            this.txtSubjectShortName.EditValue = null;
            this.txtSubjectShortName.EditValueDouble = null;
            this.txtSubjectShortName.EditValueInt32 = null;
            this.txtSubjectShortName.Location = new System.Drawing.Point(438, 12);
            this.txtSubjectShortName.MaxLength = 0;
            this.txtSubjectShortName.Name = "txtSubjectShortName";
            this.txtSubjectShortName.PasswordChar = '\0';
            this.txtSubjectShortName.ReadOnly = true;
            this.txtSubjectShortName.Size = new System.Drawing.Size(302, 21);
            this.txtSubjectShortName.TabIndex = 54;
            this.txtSubjectShortName.TextTrim = "";
            // 
            // txtTotalFee
            // 
            this.txtTotalFee.Caption = "Học phí:";
            this.txtTotalFee.DisplayMask = "#,###";
            this.txtTotalFee.EditMask = "";
            this.txtTotalFee.EditorLeft = 60;
            this.txtTotalFee.EditValue = ((long)(0));
            this.txtTotalFee.EditValueDouble = ((double)(0));
            this.txtTotalFee.EditValueInt32 = ((int)(0));
            this.txtTotalFee.EditValueInt64 = ((long)(0));
            this.txtTotalFee.Location = new System.Drawing.Point(656, 89);
            this.txtTotalFee.MaxLength = 0;
            this.txtTotalFee.Name = "txtTotalFee";
            this.txtTotalFee.ReadOnly = false;
            this.txtTotalFee.Size = new System.Drawing.Size(194, 22);
            this.txtTotalFee.TabIndex = 55;
            this.txtTotalFee.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(this.control_EditValueChanged);
            
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Ghi chú";
            this.gridColumn14.FieldName = "Description";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            // 
            // frmClass_Subject43Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 484);
            this.Controls.Add(this.txtTotalFee);
            this.Controls.Add(this.txtSubjectShortName);
            this.Controls.Add(this.txtMarkRatio4);
            this.Controls.Add(this.txtMarkRatio3);
            this.Controls.Add(this.txtMarkRatio2);
            this.Controls.Add(this.txtMarkRatio1);
            this.Controls.Add(this.txtUnitText);
            this.Controls.Add(this.txtTheoryQuantity);
            this.Controls.Add(this.txtPracticeQuantity);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtSubjectName);
            this.Controls.Add(this.txtSubjectID);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.KeyPreview = true;
            this.Name = "frmClass_Subject43Detail";
            this.ShowIcon = false;
            this.Text = "Chi tiết học phần tín chỉ";
            this.Load += new System.EventHandler(this.frmClass_Subject43Detail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClass_Subject43Detail_KeyDown);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryOfficeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryYearID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Write-only header setters. Their text feeds AddRow's names and SaveData, so they need to
        /// be set before LoadData runs.
        /// </summary>
        public string SubjectID
        {
            set { txtSubjectID.Text = value; }
        }

        public string SubjectName
        {
            set { txtSubjectName.Text = value; }
        }

        public string SubjectShortName
        {
            set { txtSubjectShortName.Text = value; }
        }

        /// <summary>
        /// Must be set before LoadData, which uses it to load both the plan subject and its groups.
        /// </summary>
        public int SpecialBranchSubjectID
        {
            get { return intSpecialBranchSubjectID; }
            set { intSpecialBranchSubjectID = value; }
        }

        /// <summary>
        /// YearID and Semester are read only when AddRow creates a row. Stored rows keep their own
        /// values.
        /// </summary>
        public int? YearID
        {
            get { return intYearID; }
            set { intYearID = value; }
        }

        public int? Year
        {
            get { return intYear; }
            set { intYear = value; }
        }

        public int? Semester
        {
            get { return intSemester; }
            set { intSemester = value; }
        }

        /// <summary>
        /// Needed before LoadData whenever the subject has no stored groups, because its keys are
        /// then enumerated without a null check. Hashtable order is unspecified, so which class
        /// receives group 1 is not fixed.
        /// </summary>
        public Hashtable ClassList
        {
            get { return hstClassList; }
            set { hstClassList = value; }
        }

        public int ClassCount
        {
            get { return intClassCount; }
            set { intClassCount = value; }
        }

        /// <summary>
        /// Read by the caller after the form closes. SaveData sets it and LoadData resets it.
        /// </summary>
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        /// <summary>
        /// Only builds the controls. Permissions and lookup lists are set up in the Load handler,
        /// and data is loaded through LoadData.
        /// </summary>
        public frmClass_Subject43Detail()
        {
            InitializeComponent();
        }

        #region "instance"
        /// <summary>
        /// One shared form instance is created on first use and returned after that.
        /// </summary>
        private static frmClass_Subject43Detail _instance = null;
        public static frmClass_Subject43Detail Instance
        {
           get
           {
               if (_instance == null)
                   _instance = new frmClass_Subject43Detail();
               return frmClass_Subject43Detail._instance; 
           }
        }

        /// <summary>
        /// Hands the shared Instance to FormManager, not necessarily the object this is called on.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(frmClass_Subject43Detail.Instance, isShowDialog);
        }
        #endregion

        #region "CheckPermission"
        private void CheckPermission()
        {
            // Adding depends on the add permission, and the Delete button on the delete
            // permission. Grid editing depends on the edit permission.
            mnuItemAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            btnAdd.Enabled = mnuItemAdd.Enabled;
            btnDelete.Enabled = UserSession.HasPermission(PERMISSION_DELETE);
            gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
        }
        #endregion

        #region "LoadData"
        /// <summary>
        /// Public entry point that a caller runs after setting the properties. It loads the plan
        /// subject and its groups, binds the grid, fills the header from one of two sources, then
        /// clears pending deletes and change flags.
        /// </summary>
        public void LoadData()
        {
            // Change tracking stays off while the header controls are filled. Otherwise
            // control_EditValueChanged would set bolIsChangedAll and enable Save for loaded
            // values.
            bolAutoPostBack = false;
            btnSave.Enabled = mnuItemSave.Enabled = false;

            itemSpecialBranch_Subject = new SIM_SpecialBranch_Subject();
            itemSpecialBranch_Subject.SpecialBranchSubjectID = intSpecialBranchSubjectID;
            // On a failed read, the method stops here with tracking still off and the grid left
            // unbound.
            if (!itemSpecialBranch_Subject.Get()) { ErrorManager.Error("Việc lấy thông tin chương trình đào tạo bị lỗi!"); return; }

            SIM_Class_Subject oSIM_Class_Subject = new SIM_Class_Subject();
            // The grid's rows and the header values both come from this single query for the plan
            // subject.
            dtbData = oSIM_Class_Subject.GetDetail43("@SpecialBranchSubjectID", intSpecialBranchSubjectID);
            if (dtbData == null) { ErrorManager.Error("Việc lấy thông tin bị lỗi!"); return; }
            // Bound before any row is added, so AddRow's search for a free group number sees the
            // rows added before it.
            gcData.DataSource = dtbData;

            // With no stored groups, the header is seeded from the training-plan subject and one
            // row is created per entry of ClassList.
            if (dtbData.Rows.Count == 0)
            {
                txtTheoryQuantity.EditValue = itemSpecialBranch_Subject.TheoryQuantity;
                txtPracticeQuantity.EditValue = itemSpecialBranch_Subject.PracticeQuantity;
                txtUnitText.EditValue = itemSpecialBranch_Subject.UnitText;
                txtTotalFee.EditValue = itemSpecialBranch_Subject.TotalFee;
                // A new plan starts with all four mark weights set to 1.
                txtMarkRatio1.EditValue = txtMarkRatio2.EditValue = txtMarkRatio3.EditValue = txtMarkRatio4.EditValue = 1;

                string[] arrStr;
                // A class entry that has no integer as its last space-separated token makes
                // Convert.ToInt32 throw here, and LoadData stops partway through seeding.
                foreach (string classID in hstClassList.Keys)
                {
                    // The last space-separated token of the class entry is used as the class size.
                    // For example, an entry ending in " 60" gives a ClassSize of 60.
                    arrStr = hstClassList[classID].ToString().Split(' ');
                    AddRow(classID, Convert.ToInt32(arrStr[arrStr.Length - 1]));
                }
            }
            else
            {
                // With stored groups, the header is read from the first row, since SaveData writes
                // the same header values to every row.
                DataRow dr = dtbData.Rows[0];
                // Header columns repeat on every stored row, so any row would give the same
                // values. The first row is used.
                txtTheoryQuantity.EditValue = dr["TheoryQuantity"];
                txtPracticeQuantity.EditValue = dr["PracticeQuantity"];
                txtUnitText.EditValue = dr["UnitText"];
                txtTotalFee.EditValue = dr["TotalFee"];

                txtMarkRatio1.EditValue = dr["MarkRatio1"];
                txtMarkRatio2.EditValue = dr["MarkRatio2"];
                txtMarkRatio3.EditValue = dr["MarkRatio3"];
                txtMarkRatio4.EditValue = dr["MarkRatio4"];
            }
            gvData.SetOrder("Order");

            // Deletion lists and change flags are reset after binding, so a reload discards
            // pending deletes and header edits.
            strListIDDeleted_Class = "";
            strListIDDeleted_ClassSubject = "";
            bolIsOk = false;
            bolIsChangedAll = false;

            bolAutoPostBack = true;
        }
        #endregion

        #region "AddRow"
        /// <summary>
        /// Shared by seeding in LoadData and by the Add button. It fills a new DataRow with the
        /// next free group number, names built from the header texts, the form's year and semester,
        /// and default flags, then appends it to the bound table.
        /// </summary>
        private void AddRow(string classID, int classSize)
        {
            int i = 1;
            // This picks the lowest group number not yet shown in the grid. For example, with
            // groups 1, 2 and 4 present, it picks 3.
            while (gvData.SearchRow("GroupSmallClass", i) >= 0) { i++; }

            // Built from dtbData so the row has every column the grid and SaveData read.
            DataRow dr = dtbData.NewRow();
            // The ClassID joins the subject ID and the group number. For example, 512 and group 3
            // give "512_3".
            dr["ClassID"] = intSpecialBranchSubjectID + "_" + i;

            // When a class is given, its ID goes into the names. Otherwise the subject ID and name
            // are used.
            if ((classID != null))
            {
                // For example, subject name "Math", class "K1" and group 2 give "Math_K1_2". The
                // short name uses the subject short name the same way.
                dr["ClassName"] = txtSubjectName.Text + "_" + classID + "_" + i;
                dr["ClassShortName"] = txtSubjectShortName.Text + "_" + classID + "_" + i;
            }
            else
            {
                // For example, subject ID "M01", name "Math" and group 2 give "M01_Math_2", and
                // the short name becomes the subject short name followed by "_2".
                dr["ClassName"] = txtSubjectID.Text + "_" + txtSubjectName.Text + "_" + i;
                dr["ClassShortName"] = txtSubjectShortName.Text + "_" + i;
            }

            dr["GroupSmallClass"] = i;

            if (intYearID != null) dr["YearID"] = intYearID;
            if (intSemester != null) dr["Semester"] = intSemester;
            dr["ClassSize"] = classSize;

            // New groups start active and with marks locked. The user can clear either flag in the
            // grid before saving.
            dr["IsActived"] = 1;
            dr["IsLocked"] = 1;
            // IsEdit is set to 1 so SaveData writes the new row even when no header value changed.
            dr["IsEdit"] = 1;
            // A row added here has the Added state, which SaveData uses to choose Add over Get and
            // Update.
            dtbData.Rows.Add(dr);

            btnSave.Enabled = mnuItemSave.Enabled = true;
        }
        #endregion

        #region "DeleteRow"
        /// <summary>
        /// Removes either the selected rows or, with nothing selected, the last grid row. Stored
        /// rows have their ClassID and ClassSubjectID queued for SaveData, and rows added since
        /// loading simply leave the table.
        /// </summary>
        private void DeleteRow()
        {
            if (gvData.RowCount > 0)
            {
                int[] arrInt = gvData.GetSelectedRows();
                // Ascending order lets the loop below run from the highest handle down.
                Array.Sort(arrInt);
                DataRow dataRow; ;
                // With no selection, the last row in the grid is removed.
                if (arrInt.Length == 0)
                {
                    // Uses the last row handle of the view, so the row removed depends on the
                    // current sort and filter.
                    dataRow = gvData.GetDataRow(gvData.RowCount - 1);
                    // Only rows that already have a ClassSubjectID are queued for deletion in the
                    // database. New rows just leave the table.
                    if (dataRow["ClassSubjectID"].ToString() != "")
                    {
                        // Each ID is appended with a leading comma. SaveData adds the closing
                        // comma before sending the list.
                        strListIDDeleted_Class += "," + dataRow["ClassID"].ToString();
                        strListIDDeleted_ClassSubject += "," + dataRow["ClassSubjectID"].ToString();
                    }
                    gvData.DeleteRow(gvData.RowCount - 1);
                }
                else
                {
                    // Selected handles are walked from last to first, so that deleting a row does
                    // not shift the handles still to be processed.
                    for (int i = arrInt.Length - 1; i >= 0; i--)
                    {
                        dataRow = gvData.GetDataRow(arrInt[i]);
                        if (dataRow["ClassSubjectID"].ToString() != "")
                        {
                            strListIDDeleted_Class += "," + dataRow["ClassID"].ToString();
                            strListIDDeleted_ClassSubject += "," + dataRow["ClassSubjectID"].ToString();
                        }
                        gvData.DeleteRow(arrInt[i]);
                    }
                }
                // Save is enabled even when only unsaved rows were removed, so the user is asked
                // about saving on close.
                btnSave.Enabled = true;
            }
        }
        #endregion

        #region "IsValidData"
        /// <summary>
        /// Checks the four header totals in order and focuses the first empty one. The mark weights
        /// and the grid rows are not checked here, so a bad value in a row only surfaces when
        /// SaveData converts it.
        /// </summary>
        private bool IsValidData()
        {
            // Only null is rejected. Zero hours, units or fee pass.
            if (txtTheoryQuantity.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập số giờ lý thuyết!");
                txtTheoryQuantity.Focus();
                return false;
            }

            if (txtPracticeQuantity.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập số giờ thực hành!");
                txtPracticeQuantity.Focus();
                return false;
            }

            if (txtUnitText.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập số đơn vị học trình!");
                txtUnitText.Focus();
                return false;
            }

            if (txtTotalFee.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập học phí!");
                txtTotalFee.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region "SaveData"
        /// <summary>
        /// Runs the queued deletes first, then writes each marked grid row as a class and a class
        /// subject, and commits once at the end. It returns false with an error message on the
        /// first failing step, and true only after the commit.
        /// </summary>
        private bool SaveData()
        {
            SIM_Class oSIM_Class = new SIM_Class();
            SIM_Class_Subject oSIM_Class_Subject = new SIM_Class_Subject();
            oSIM_Class.BeginTransaction();
            // Both objects share one connection, so the deletes, adds and updates below all run in
            // the single transaction opened above.
            oSIM_Class_Subject.IDB = oSIM_Class.IDB;

            #region "Delete lớp học phần và lớp cũ chuẩn bị xoá"

            // Xoá lớp học phần chuẩn bị xoá
            if (strListIDDeleted_ClassSubject != "")
            {
                // The list is built with a leading comma, and a trailing one is added here. For
                // example, ",17,42" becomes ",17,42,", so every ID is delimited on both sides.
                strListIDDeleted_ClassSubject += ",";
                // Class subjects are deleted before the classes, and both deletes run before any
                // row is added or updated.
                if (!oSIM_Class_Subject.DeleteList(strListIDDeleted_ClassSubject))
                {
                    ErrorManager.Error(oSIM_Class_Subject.ErrorException);
                    return false;
                }
            }

            // Xoá lớp chuẩn bị xoá
            if (strListIDDeleted_Class != "")
            {
                strListIDDeleted_Class += ",";
                // Same list format as above: leading commas from DeleteRow plus the closing comma
                // added here.
                if (!oSIM_Class.DeleteListClass(strListIDDeleted_Class))
                {
                    ErrorManager.Error(oSIM_Class.ErrorException);
                    return false;
                }
            }
            
            #endregion

            try
            {
                // Walks the view's row handles in display order, mapping each handle back to its
                // DataRow.
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow dataRow = gvData.GetDataRow(i);

                    // A row is written when a header field changed, since every class record carries
                    // those shared values, or when the row itself was added or edited. Rows loaded and
                    // left untouched are skipped.
                    if (dataRow.RowState != DataRowState.Deleted && (bolIsChangedAll || dataRow["IsEdit"].ToString() == "1"))
                    {
                        // Each row starts from new objects on the same transaction, so nothing of an
                        // earlier row (its dates, or a column the stored row leaves empty) is written
                        // into this one.
                        oSIM_Class = new SIM_Class();
                        oSIM_Class.IDB = oSIM_Class_Subject.IDB;
                        oSIM_Class_Subject = new SIM_Class_Subject();
                        oSIM_Class_Subject.IDB = oSIM_Class.IDB;
                        // The ClassID is the key for an existing class and the new key for an
                        // added one. This is why ShowingEditor blocks editing it on stored rows.
                        oSIM_Class.ClassID = dataRow["ClassID"].ToString();
                        if (dataRow.RowState != DataRowState.Added)
                        {
                            // For an existing row the stored class and class subject are loaded first,
                            // so that Update keeps every field this form does not set.
                            if (!oSIM_Class.Get())
                            {
                                oSIM_Class.RollBackTransaction();
                                MessageManager.Error("Việc lấy thông tin lớp học để chỉnh sửa bị lỗi!");
                                return false;
                            }

                            // ClassSubjectID must be numeric here, because only stored rows reach
                            // this line and they carry the ID from the query.
                            oSIM_Class_Subject.ClassSubjectID = Convert.ToInt64(dataRow["ClassSubjectID"]);
                            if (!oSIM_Class_Subject.Get())
                            {
                                oSIM_Class.RollBackTransaction();
                                MessageManager.Error("Việc lấy thông tin lớp học phần để chỉnh sửa bị lỗi!");
                                return false;
                            }
                        }

                        #region "SIM_Class"
                        // Class fields are taken from the grid row. On an update they overwrite
                        // what Get loaded.
                        oSIM_Class.ClassName = dataRow["ClassName"].ToString();
                        oSIM_Class.ClassShortName = dataRow["ClassShortName"].ToString();
                        oSIM_Class.GroupSmallClass = Convert.ToInt32(dataRow["GroupSmallClass"]);
                        oSIM_Class.ClassSize = Convert.ToInt32(dataRow["ClassSize"]);

                        // An empty date cell leaves the property as it stands: the stored date on
                        // an update, the object's default on an add.
                        if (dataRow["StartAt"].ToString() != "") oSIM_Class.StartAt = Convert.ToDateTime(dataRow["StartAt"]);
                        if (dataRow["FinishAt"].ToString() != "") oSIM_Class.FinishAt = Convert.ToDateTime(dataRow["FinishAt"]);

                        // Every saved class gets the basic class type and a UnitTextOfCourse of 0,
                        // on updates as well as adds.
                        oSIM_Class.ClassType = Convert.ToInt32(ClassType.BASIC);
                        oSIM_Class.OfficeID = dataRow["OfficeID"].ToString();
                        oSIM_Class.UnitTextOfCourse = 0;
                        oSIM_Class.Description = dataRow["Description"].ToString();
                        oSIM_Class.IsActived = Convert.ToBoolean(dataRow["IsActived"]);

                        // These values come from itemSpecialBranch_Subject, so SaveData depends on
                        // LoadData having read the plan subject.
                        oSIM_Class.CourseID = itemSpecialBranch_Subject.CourseID;
                        oSIM_Class.TrainingLevelID = itemSpecialBranch_Subject.TrainingLevelID;
                        oSIM_Class.TrainingType = itemSpecialBranch_Subject.TrainingType;
                        oSIM_Class.SpecialBranchID = itemSpecialBranch_Subject.SpecialBranchID;
                        oSIM_Class.SpecialBranchSubjectID = intSpecialBranchSubjectID;

                        // CreatedBy is set to the current user on updates too, not just on adds.
                        oSIM_Class.CreatedBy = UserSession.Username;

                        if (dataRow.RowState == DataRowState.Added)
                        {
                            // Scheduling flags are set only on new classes, so updates keep the
                            // stored values.
                            oSIM_Class.AllowScheduling = true;
                            oSIM_Class.MainSession = 0;

                            if (!oSIM_Class.Add())
                            {
                                MessageManager.Error("Việc thêm lớp học phần bị lỗi!");
                                return false;
                            }
                        }
                        else
                        {
                            if (!oSIM_Class.Update())
                            {
                                MessageManager.Error("Việc cập nhật lớp học phần bị lỗi!");
                                return false;
                            }
                        }
                        #endregion

                        // This links the class subject to the class just added or updated, using the
                        // ClassID held by oSIM_Class.
                        oSIM_Class_Subject.ClassID = oSIM_Class.ClassID;
                        // Convert.ToInt32 throws on an empty year or semester cell, which the
                        // catch below turns into a rollback and an error.
                        oSIM_Class_Subject.YearID = Convert.ToInt32(dataRow["YearID"]);
                        oSIM_Class_Subject.Semester = Convert.ToInt32(dataRow["Semester"]);
                        oSIM_Class_Subject.SubjectID = txtSubjectID.Text;

                        // The header values are copied into every class subject, so all groups of the
                        // subject share the same hours, units, weights and fee.
                        oSIM_Class_Subject.TheoryQuantity = txtTheoryQuantity.EditValueInt32;
                        oSIM_Class_Subject.PracticeQuantity = txtPracticeQuantity.EditValueInt32;
                        oSIM_Class_Subject.UnitText = txtUnitText.EditValueInt32;
                        oSIM_Class_Subject.MarkRatio1 = txtMarkRatio1.EditValueDouble;
                        oSIM_Class_Subject.MarkRatio2 = txtMarkRatio2.EditValueDouble;
                        oSIM_Class_Subject.MarkRatio3 = txtMarkRatio3.EditValueDouble;
                        oSIM_Class_Subject.MarkRatio4 = txtMarkRatio4.EditValueDouble;

                        // The fee is written through EditValueInt32, so it is stored as a whole
                        // number.
                        oSIM_Class_Subject.TotalFee = txtTotalFee.EditValueInt32;
                        oSIM_Class_Subject.IsLocked = Convert.ToBoolean(dataRow["IsLocked"]);

                        oSIM_Class_Subject.CreatedBy = UserSession.Username;

                        // Only new class subjects get the initial status, session and status-type
                        // values. Updates keep the stored ones.
                        if (dataRow.RowState == DataRowState.Added)
                        {
                            oSIM_Class_Subject.ClassSubjectStatus = Convert.ToInt32(ClassSubjectStatus.UnscoreRegistered);
                            oSIM_Class_Subject.ClassSubjectSession = Convert.ToInt32(Session.NotStudy);
                            oSIM_Class_Subject.ClassSubjectSessionOfPractice = Convert.ToInt32(Session.NotStudy);
                            oSIM_Class_Subject.ClassSubjectStatusType = Convert.ToInt32(ClassSubjectStatusType.NotChange);

                            if (!oSIM_Class_Subject.Add())
                            {
                                ErrorManager.Error("Việc thêm nhóm tín chỉ bị lỗi!");
                                return false;
                            }
                        }
                        else
                        {
                            if (!oSIM_Class_Subject.Update())
                            {
                                ErrorManager.Error("Việc cập nhật nhóm tín chỉ bị lỗi!");
                                return false;
                            }
                        }
                    }
                }
            }
            catch
            {
                // A row whose values cannot be read (e.g. a cleared size or group number) ends the
                // save: the rows written so far are rolled back and the connection is released.
                oSIM_Class.RollBackTransaction();
                ErrorManager.Error("Việc cập nhật nhóm tín chỉ bị lỗi!");
                return false;
            }

            // IsOk is set only after the commit, so a caller sees true only when every row was
            // written.
            oSIM_Class.CommitTransaction();
            btnSave.Enabled = false;
            bolIsOk = true;
            return true;
        }
        #endregion

        #region "Event"

        #region "frmClass_Subject43Detail_Load"
        /// <summary>
        /// Applies permissions, sets up tooltips, and fills the lookup lists for the office and
        /// year grid columns. Group data itself comes only from LoadData.
        /// </summary>
        private void frmClass_Subject43Detail_Load(object sender, EventArgs e)
        {
            CheckPermission();

            SetToolTip();

            SIM_OfficeService.InitRepositoryLookUpEdit(repositoryOfficeID);
            SIM_YearService.InitRepositoryLookUpEdit(repositoryYearID);
       }
        #endregion

        #region "frmClass_Subject43Detail_KeyDown"
        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does.
        /// </summary>
        private void frmClass_Subject43Detail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F4:
                    // Each shortcut runs only while its menu item or button is enabled, so keys
                    // follow the same permission and state rules as clicks.
                    if (mnuItemDelete.Enabled == true)
                        btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    if (btnSave.Enabled == true)
                        btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    if (mnuItemAdd.Enabled == true)
                        btnAdd_Click(sender, null);
                    break;
            }
        }
        #endregion

        #region "btnSave_Click"
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form closes only after a valid and successful save.
            if (IsValidData())
            {
                if (SaveData())
                {
                    this.Close();
                }
            }
        }
        #endregion

        #region "btnClose_Click"
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled == true)
            {
                // Yes saves first and closes only if the save succeeds. No closes without saving.
                // Cancel keeps the form open.
                System.Windows.Forms.DialogResult result = MessageManager.Confirm("Bạn muốn lưu lại thông tin thay đổi trước khi đóng màn hình?");
                if (result == System.Windows.Forms.DialogResult.Cancel)
                    return;
                else
                {
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // A failed save keeps the form open with its edits and queued deletes in
                        // place.
                        if (!SaveData())
                            return;
                    }
                }
            }
            this.Close();
        }
        #endregion

        #region "Menu"

        #region "mnuItemRefresh_Click"
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region "mnuItemExportToExcel_Click"
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }
        #endregion

        #endregion

        #region "gvData_SelectionChanged"
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete is enabled only with the edit permission and at least one selected row.
            mnuItemDelete.Enabled = UserSession.HasPermission(PERMISSION_EDIT) && gvData.SelectedRowsCount > 0;
        }
        #endregion

        #region "gvData_ValidatingEditor"
        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }
        #endregion

        #region "gvData_InvalidRowException"
        private void gvData_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error dialog for an invalid row.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        #endregion

        #region "gvData_ValidateRow"
        /// <summary>
        /// Nothing here sets the row invalid, so every row that is left after an edit is accepted.
        /// </summary>
        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // The focused row is the one being validated when the user leaves it after editing.
            DataRow dataRow = gvData.GetFocusedDataRow();
            if (dataRow != null)
            {
                // Any row that passes validation is flagged as edited, so SaveData writes it.
                dataRow["IsEdit"] = 1;
                btnSave.Enabled = mnuItemSave.Enabled = true;
            }
        }
        #endregion

        #region "gvData_EndSorting"
        private void gvData_EndSorting(object sender, EventArgs e)
        {
            // A user sort is followed by re-applying the order on the Order column.
            gvData.SetOrder("Order");
        }
        #endregion

        #region "btnAdd_Click"
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A group added by hand has no class and a default size of 100.
            AddRow(null, 100);
        }
        #endregion

        #region "btnDelete_Click"
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteRow();
        }
        #endregion

        #region "control_EditValueChanged"
        private void control_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolAutoPostBack)
            {
                // A header change applies to every group, so all rows must be rewritten on save.
                bolIsChangedAll = true;
                btnSave.Enabled = mnuItemSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
            }
        }
        #endregion

        private void gvData_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ClassID is editable only on new rows, because SaveData loads existing classes by
            // that ID.
            if (gvData.GetFocusedDataRow().RowState != DataRowState.Added && gvData.FocusedColumn.FieldName == "ClassID")
                e.Cancel = true;
        }
        #endregion

    }
}
