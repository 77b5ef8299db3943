/*
 * Lets a user list students' receipt-plan rows for one receipt segment and a class filter, set
 * discounts per row by percent or by amount, and save the edited rows in one transaction. On Load
 * the form checks the edit permission and fills the lookups on a worker thread. Search validates
 * the input, offers to save pending edits, and then reloads the grid on another worker thread.
 * Both loaders marshal back to the UI thread with Invoke. Every edit path recomputes the row
 * totals through TotalRow and sets IsEdit to 1, and SaveData writes only the rows flagged that
 * way.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Account.Declaration
{
    public class frmDiscountReceipt : Global.FormBase, Global.IForm
    {
        private static frmDiscountReceipt _instance = null;
        /// <summary>
        /// Creates the form on first read and returns that same object on every later read. Run
        /// passes it to FormManager.
        /// </summary>
        public static frmDiscountReceipt Instance
        {
            get
            {
                if (_instance == null) _instance = new frmDiscountReceipt();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }

        #region Variable declaration
        /// <summary>
        /// CheckPermission checks this against the user session to decide whether the grid can be
        /// edited.
        /// </summary>
        public const string PERMISSION_EDIT = "ACC_DiscountReceipt_Edit";
        public const string PERMISSION_VIEW = "ACC_DiscountReceipt_View";        

        private string strClassID = "";
        private string strReceiptSegmentID = "";
        private string strListIDDeleted = "";
        private bool bolIsEditing = false;

        /// <summary>
        /// Holds the table from the last successful LoadData. The grid is bound to it, so edits in
        /// the grid change these rows directly.
        /// </summary>
        private System.Data.DataTable dtbData;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private Control.DgButton btnSearch;
        private Control.DgButton btnClose;
        private Control.DgButton btnPrint;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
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
        private TrainingPlan.FramePlan.UClass1 uClass;
        private Control.DgButton btnSave;
        private Control.ULookUpEdit lookupReceiptSegmentID;
        private Control.DgRatioButton RdioDiscountReceit;
        private Control.DgRatioButton RdioAll;
        private Control.DgButton btnSetPercent;
        private Control.UCalcEdit txtPercent;
        #endregion

        #region Contructor
        public frmDiscountReceipt()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Runs on a worker thread. When called off the UI thread it re-invokes itself through
        /// Invoke, which blocks the worker until the controls are filled on the UI thread.
        /// </summary>
        public void LoadReferenceData()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                // The filter is set before InitData so that the class list only offers rows with
                // ClassType 0.
                uClass.ClassFilter = "ClassType = 0";
                uClass.InitData();
                uYearSemester.InitData(true);
                AccountService.ACC_ReceiptSegmentService.InitLookUpEdit(lookupReceiptSegmentID);  
            }
        }

        /// <summary>
        /// Uses the same Invoke pattern as LoadReferenceData, so the query and the grid binding
        /// both run on the UI thread.
        /// </summary>
        public void LoadData()
        {
            AccountObject.ACC_StudentReceiptPlan detail = new AccountObject.ACC_StudentReceiptPlan();
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadData));
            else
            {
                // Passes -1 when the "all" radio is checked and 0 when the other radio is checked.
                // DiscountReceipt receives this as its filter argument.
                decimal decMiss = -1;
                if (!RdioAll.Checked)
                    decMiss = 0;

                dtbData = detail.DiscountReceipt(uClass.ClassIDEditValue,
                    uClass.ScienceIDEditValue,
                    uClass.CourseIDEditValue,
                    uClass.TrainingLevelIDEditValue,
                    uClass.BranchEditValue,
                    uClass.SpecialBranchIDEditValue,
                    decMiss,
                    lookupReceiptSegmentID.EditValueString
                    );

                // A null result is reported as an error, and the grid keeps whatever it showed
                // before.
                if (dtbData != null)
                {
                    gcData.DataSource = dtbData;
                    Service.SYS_GridColumnService.InitGridColumn(gvData, "ACC_DiscountReceipt");
                    // A fresh load has no pending edits, so saving is disabled. Set-percent needs
                    // at least one row and an editable grid, so CheckPermission must have run
                    // first.
                    mnuItemSave.Enabled = btnSave.Enabled = false;
                    btnSetPercent.Enabled = dtbData.Rows.Count > 0 && gvData.OptionsBehavior.Editable;
                }
                else
                    Libs.ErrorManager.Error("Việc tải thông tin bị lỗi!");
            }
        }

        private void CheckPermission()
        {
            // LoadData reads this flag when it enables btnSetPercent.
            gvData.OptionsBehavior.Editable = Libs.UserSession.HasPermission(PERMISSION_EDIT);
        }

        private void frmDiscountReceipt_Load(object sender, EventArgs e)
        {
            CheckPermission();
            base.SetToolTip();
            // Starts the lookup loading off the UI thread so the form can appear first.
            System.Threading.Thread thread = new System.Threading.Thread(LoadReferenceData);
            thread.Start();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                // btnSave.Enabled serves as the unsaved-changes flag. Cancel aborts the search,
                // Yes saves and aborts if the save fails, and No drops the edits when the grid
                // reloads.
                if (btnSave.Enabled)
                {
                    DialogResult dlr = Libs.MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi nạp lại dữ liệu?");
                    if (dlr == DialogResult.Cancel) return;
                    if (dlr == DialogResult.Yes)
                        if (SaveData() == false) return;
                }

                System.Threading.Thread thread = new System.Threading.Thread(LoadData);
                thread.Start();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Libs.MessageManager.Confirm("Bạn có thực sự muốn lưu những thay đổi dữ liệu này?") == DialogResult.Yes)
                if (SaveData())
                {
                    // Save is disabled before the reload, so btnSearch_Click does not ask to save
                    // again.
                    btnSave.Enabled = mnuItemSave.Enabled = false;
                    btnSearch_Click(sender, e);
                }
        }

        private bool IsValidData()
        {
            // A receipt segment is required because LoadData passes it to the query.
            if (lookupReceiptSegmentID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn khoản thu!");
                lookupReceiptSegmentID.Focus();
                return false;
            }
            return true;
        }
        #region Function SaveData
        /// <summary>
        /// Walks row handles 0 to RowCount-1 and updates only rows whose IsEdit is "1". Every
        /// object shares detail's IDB, so all updates run in one transaction. A row that fails
        /// Parse is reported and skipped without a rollback. A failed Update rolls back everything
        /// and returns false.
        /// </summary>
        private bool SaveData()
        {
            DateTime dtmCurrentDate = SystemService.SYS_SettingService.CurrentDateTime;
            AccountObject.ACC_StudentReceiptPlan detail = new AccountObject.ACC_StudentReceiptPlan();
            detail.BeginTransaction();

            for (int i = 0; i < gvData.RowCount; i++)
            {
                DataRow dtr = gvData.GetDataRow(i);
                if (dtr["IsEdit"].ToString() == "1")
                {
                    AccountObject.ACC_StudentReceiptPlan obj = new AccountObject.ACC_StudentReceiptPlan();

                    obj.IDB = detail.IDB;

                    if (!obj.Parse(dtr))
                    {
                        Libs.ErrorManager.Error("Cập nhật kế hoạch thu bị lỗi!");
                        continue;
                    }
                    // A null percent is saved as 0. A positive percent stamps the current date and
                    // user, and 0 clears both. For example, 20 stamps them, while a blank or 0
                    // sets both to null.
                    if (obj.DiscountPercent == null)
                        obj.DiscountPercent = 0;
                    if (obj.DiscountPercent > 0)
                    {
                        obj.DiscountDate = dtmCurrentDate;
                        obj.DiscountUser = Libs.UserSession.Username;
                    }
                    else{
                        obj.DiscountDate = null;
                        obj.DiscountUser = null;
                    }
                    obj.UpdatedUser = Libs.UserSession.Username;
                    if (!obj.Update())
                    {
                        detail.RollBackTransaction();
                        Libs.ErrorManager.Error("Cập nhật kế hoạch thu bị lỗi!");
                        return false;
                    }
                }
            }
            detail.CommitTransaction();
            return true;
        }

        /// <summary>
        /// Base = Money * SubjectCount, where a blank SubjectCount counts as 1. Example: Money
        /// 500000, SubjectCount 3, percent 20 gives TotalMoney 1200000 and DiscountMoney 300000.
        /// When dblDiscountMoney is 150000, TotalMoney becomes 1350000 and DiscountPercent becomes
        /// 10. In that branch the grid posts the typed amount itself into DiscountMoney. A blank or
        /// zero Money clears both totals.
        /// </summary>
        private void TotalRow(DataRow drw, double? dblDiscountMoney = null)
        {
            double dblMoney = 0, dblPercent = 0; 
            int intSubjectCount =1;
            if (drw["Money"].ToString() != "") dblMoney = Convert.ToDouble(drw["Money"]);
            // Convert.ToInt16 throws for counts above 32767.
            if (drw["SubjectCount"].ToString() != "") intSubjectCount = Convert.ToInt16(drw["SubjectCount"]);
            if (drw["DiscountPercent"].ToString() != "") dblPercent = Convert.ToDouble(drw["DiscountPercent"]);

            if (dblMoney != 0)
            {
                if (dblDiscountMoney != null)
                {
                    drw["TotalMoney"] = dblMoney * intSubjectCount - dblDiscountMoney; 
                    drw["DiscountPercent"] = Math.Round(dblDiscountMoney.Value / (dblMoney * intSubjectCount) * 100, 10);
                }
                else
                {
                    drw["TotalMoney"] = dblMoney * intSubjectCount * (1 - dblPercent / 100);
                    // Math.Round with no digits rounds to a whole amount, and exact halves go to
                    // the even neighbour.
                    drw["DiscountMoney"] = Math.Round(dblMoney * intSubjectCount * dblPercent / 100);
                }
            }
            else
            {
                drw["TotalMoney"] = DBNull.Value;
                drw["DiscountMoney"] = DBNull.Value;
            }
        }

        /// <summary>
        /// Fires when the user leaves an edited row. TotalRow is called without an amount, so the
        /// totals follow DiscountPercent. A percent that was derived from a typed amount rounds
        /// back to nearly that same amount.
        /// </summary>
        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRow drw = gvData.GetFocusedDataRow();
            if (drw != null)
            {
                TotalRow(drw);
                // Sets IsEdit so that SaveData picks up this row.
                drw["IsEdit"] = 1;                                                      // Danh dau de lay du lieu khi save
                btnSave.Enabled = mnuItemSave.Enabled = true;
                
            }
        }
        
        #endregion

        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Cleared cells are stored as DBNull rather than as empty strings.
            if (e.Value == null || e.Value.ToString() == "") e.Value = DBNull.Value;
            if (gvData.FocusedColumn.FieldName == "DiscountMoney")
            {
                DataRow drw = gvData.GetFocusedDataRow();
                // DBNull.ToString() is empty, so clearing the amount counts as 0, and TotalRow
                // then sets the percent to 0.
                if (e.Value.ToString() == "") e.Value = 0;
                TotalRow(drw, Convert.ToDouble(e.Value));                
            }
        }

        /// <summary>
        /// Handles change events from both uYearSemester and uClass. The filter always starts with
        /// IsRequired = 1, and Year and Semester are added only when chosen. For example, semester
        /// 2 with no year gives "IsRequired = 1 and Semester = 2".
        /// </summary>
        private void uYearSemester_EditValueChanged(object sender, EventArgs arg)
        {
            string filter = "IsRequired = 1";
            if (uYearSemester.YearIDEditValue != null) filter = filter + " and  Year = " + uYearSemester.YearIDEditValue.ToString();
            if (uYearSemester.SemesterEditValue != null) filter = filter + " and Semester = " + uYearSemester.SemesterEditValue.ToString();

            if (filter != "")
                lookupReceiptSegmentID.RowFilter = filter;
            else
                lookupReceiptSegmentID.RowFilter = "";
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports the rows as the grid view currently shows them.
            gvData.QuickExportToExcel();
        }

        #region Function setpercent by click button
        private void btnSetPercent_Click(object sender, EventArgs e)
        {
            // Accepts values above 0 and up to 100, so 0 is rejected. The value is applied to
            // every selected row, since multi-select is on.
            if (txtPercent.EditValueDouble > 0 && txtPercent.EditValueDouble <= 100)
            {
                int[] selectedRows = gvData.GetSelectedRows();
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    int rowHandle = selectedRows[i];
                    DataRow drw = gvData.GetDataRow(rowHandle);
                    
                    drw["DiscountPercent"] = txtPercent.EditValueDouble;
                    TotalRow(drw);

                    // ValidateRow does not fire for these rows, so the save flag is set here
                    // directly.
                    drw["IsEdit"] = 1;
                }
                btnSave.Enabled = mnuItemSave.Enabled = true;
            }
            else
            {
                Libs.MessageManager.Warning("Bạn phải nhập % miễn giảm > 0 và <= 100");
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns the dock manager and the popup menu, so disposing it frees them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the controls and wires their events. These are Load, the search, save and
        /// set-percent clicks, the grid's ValidateRow and ValidatingEditor, Excel export, and the
        /// uClass and uYearSemester changes that feed the segment filter.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiscountReceipt));
            dockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
            dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            btnSetPercent = new Control.DgButton();
            RdioDiscountReceit = new Control.DgRatioButton();
            txtPercent = new Control.UCalcEdit();
            RdioAll = new Control.DgRatioButton();
            lookupReceiptSegmentID = new Control.ULookUpEdit();
            btnSave = new Control.DgButton();
            uClass = new TrainingPlan.FramePlan.UClass1();
            btnPrint = new Control.DgButton();
            btnClose = new Control.DgButton();
            btnSearch = new Control.DgButton();
            uYearSemester = new DeclarationManager.Education.UYearSemester();
            dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            gcData = new Control.DgGridControl();
            gvData = new Control.DgGridView();
            mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(components);
            mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).BeginInit();
            dockPanel1.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            dockPanel2.SuspendLayout();
            dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvData)).BeginInit();
            mnuPopupGrid.SuspendLayout();
            SuspendLayout();
            // 
            // dockManager1
            // 
            dockManager1.Form = this;
            dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            dockPanel1,
            dockPanel2});
            dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            dockPanel1.Controls.Add(dockPanel1_Container);
            dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            dockPanel1.ID = new System.Guid("02219bdd-a6dc-4a42-8ac7-960bcb8240ce");
            dockPanel1.Location = new System.Drawing.Point(0, 0);
            dockPanel1.Name = "dockPanel1";
            dockPanel1.OriginalSize = new System.Drawing.Size(242, 200);
            dockPanel1.Size = new System.Drawing.Size(242, 469);
            dockPanel1.Text = "Thông tin tìm kiếm";
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(btnSetPercent);
            dockPanel1_Container.Controls.Add(RdioDiscountReceit);
            dockPanel1_Container.Controls.Add(txtPercent);
            dockPanel1_Container.Controls.Add(RdioAll);
            dockPanel1_Container.Controls.Add(lookupReceiptSegmentID);
            dockPanel1_Container.Controls.Add(btnSave);
            dockPanel1_Container.Controls.Add(uClass);
            dockPanel1_Container.Controls.Add(btnPrint);
            dockPanel1_Container.Controls.Add(btnClose);
            dockPanel1_Container.Controls.Add(btnSearch);
            dockPanel1_Container.Controls.Add(uYearSemester);
            dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new System.Drawing.Size(234, 442);
            dockPanel1_Container.TabIndex = 0;
            // 
            // btnSetPercent
            // 
            btnSetPercent.Enabled = false;
            btnSetPercent.Image = global::Account.Properties.Resources.arrow_down;
            btnSetPercent.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSetPercent.Location = new System.Drawing.Point(204, 323);
            btnSetPercent.Name = "btnSetPercent";
            btnSetPercent.Size = new System.Drawing.Size(27, 23);
            btnSetPercent.TabIndex = 64;
            btnSetPercent.Click += new System.EventHandler(btnSetPercent_Click);
            // 
            // RdioDiscountReceit
            // 
            RdioDiscountReceit.AutoSize = true;
            RdioDiscountReceit.EnterMoveNextControl = true;
            RdioDiscountReceit.Location = new System.Drawing.Point(160, 291);
            RdioDiscountReceit.Name = "RdioDiscountReceit";
            RdioDiscountReceit.Size = new System.Drawing.Size(72, 17);
            RdioDiscountReceit.TabIndex = 59;
            RdioDiscountReceit.Text = "Miễn giảm";
            RdioDiscountReceit.UseVisualStyleBackColor = true;
            // 
            // txtPercent
            // 
            txtPercent.Caption = "% miễn giảm:";
            txtPercent.DisplayMask = "#,###";
            txtPercent.EditMask = "";
            txtPercent.EditorLeft = 90;
            txtPercent.EditValue = 0L;
            txtPercent.EditValueDouble = 0D;
            txtPercent.EditValueInt32 = 0;
            txtPercent.EditValueInt64 = 0L;
            txtPercent.Location = new System.Drawing.Point(3, 325);
            txtPercent.MaxLength = 0;
            txtPercent.Name = "txtPercent";
            txtPercent.ReadOnly = false;
            txtPercent.Size = new System.Drawing.Size(195, 21);
            txtPercent.TabIndex = 65;
            // 
            // RdioAll
            // 
            RdioAll.AutoSize = true;
            RdioAll.Checked = true;
            RdioAll.EnterMoveNextControl = true;
            RdioAll.Location = new System.Drawing.Point(92, 291);
            RdioAll.Name = "RdioAll";
            RdioAll.Size = new System.Drawing.Size(55, 17);
            RdioAll.TabIndex = 58;
            RdioAll.TabStop = true;
            RdioAll.Text = "Tất cả";
            RdioAll.UseVisualStyleBackColor = true;
            // 
            // lookupReceiptSegmentID
            // 
            lookupReceiptSegmentID.AllowNull = true;
            lookupReceiptSegmentID.Caption = "Khoản thu:";
            lookupReceiptSegmentID.DataSource = null;
            lookupReceiptSegmentID.EditorLeft = 90;
            lookupReceiptSegmentID.EditValue = null;
            lookupReceiptSegmentID.Location = new System.Drawing.Point(4, 264);
            lookupReceiptSegmentID.Name = "lookupReceiptSegmentID";
            lookupReceiptSegmentID.ReadOnly = false;
            lookupReceiptSegmentID.RowFilter = "";
            lookupReceiptSegmentID.Size = new System.Drawing.Size(228, 21);
            lookupReceiptSegmentID.TabIndex = 57;
            lookupReceiptSegmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // btnSave
            // 
            btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnSave.Enabled = false;
            btnSave.Image = global::Account.Properties.Resources.Save;
            btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSave.Location = new System.Drawing.Point(119, 387);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(104, 23);
            btnSave.TabIndex = 24;
            btnSave.Text = "Lưu";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // uClass
            // 
            uClass.BranchEditValue = null;
            uClass.ClassEdit = null;
            uClass.ClassFilter = "";
            uClass.ClassIDEditValue = null;
            uClass.ClassSubject = null;
            uClass.ClassSubjectFilter = "";
            uClass.ClassSubjectIDEditValue = null;
            uClass.CourseIDEditValue = null;
            uClass.EditorLeft = 90;
            uClass.IsRegulation43 = false;
            uClass.Location = new System.Drawing.Point(3, 3);
            uClass.Name = "uClass";
            uClass.OfficeIDEditValue = null;
            uClass.ReadOnly = false;
            uClass.ScienceFilter = "";
            uClass.ScienceIDEditValue = null;
            uClass.Semester = null;
            uClass.Size = new System.Drawing.Size(228, 196);
            uClass.SpecialBranchIDEditValue = null;
            uClass.SpecialBranchSubjectIDEditValue = null;
            uClass.TabIndex = 56;
            uClass.TrainingLevelIDEditValue = null;
            uClass.TrainingTypeEditValue = null;
            uClass.YearID = null;
            uClass.EditValueChanged += new TrainingPlan.FramePlan.UClass1.EditValueChangedDelegate(uYearSemester_EditValueChanged);
            // 
            // btnPrint
            // 
            btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnPrint.Image = global::Account.Properties.Resources.print;
            btnPrint.Location = new System.Drawing.Point(12, 416);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(104, 23);
            btnPrint.TabIndex = 55;
            btnPrint.Text = "In danh sách";
            // 
            // btnClose
            // 
            btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnClose.Image = global::Account.Properties.Resources.Cancel;
            btnClose.Location = new System.Drawing.Point(119, 416);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(104, 23);
            btnClose.TabIndex = 27;
            btnClose.Text = "Đóng";
            // 
            // btnSearch
            // 
            btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnSearch.Image = global::Account.Properties.Resources.Search;
            btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSearch.Location = new System.Drawing.Point(12, 387);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(104, 23);
            btnSearch.TabIndex = 23;
            btnSearch.Text = "Tìm kiếm";
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // uYearSemester
            // 
            uYearSemester.EditorLeft = 90;
            uYearSemester.Location = new System.Drawing.Point(4, 205);
            uYearSemester.Name = "uYearSemester";
            uYearSemester.ReadOnly = false;
            uYearSemester.SemesterEditValue = null;
            uYearSemester.Size = new System.Drawing.Size(228, 48);
            uYearSemester.TabIndex = 2;
            uYearSemester.YearIDEditValue = null;
            uYearSemester.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(uYearSemester_EditValueChanged);
            // 
            // dockPanel2
            // 
            dockPanel2.Controls.Add(dockPanel2_Container);
            dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            dockPanel2.ID = new System.Guid("5702986f-33f0-4dca-8fbc-e2d48a1e6fbd");
            dockPanel2.Location = new System.Drawing.Point(242, 0);
            dockPanel2.Name = "dockPanel2";
            dockPanel2.Options.ShowAutoHideButton = false;
            dockPanel2.Options.ShowCloseButton = false;
            dockPanel2.OriginalSize = new System.Drawing.Size(687, 200);
            dockPanel2.Size = new System.Drawing.Size(687, 469);
            dockPanel2.Text = "DANH SÁCH SINH VIÊN MIỄN GIẢM";
            // 
            // dockPanel2_Container
            // 
            dockPanel2_Container.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dockPanel2_Container.Controls.Add(gcData);
            dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            dockPanel2_Container.Name = "dockPanel2_Container";
            dockPanel2_Container.Size = new System.Drawing.Size(679, 442);
            dockPanel2_Container.TabIndex = 0;
            // 
            // gcData
            // 
            gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gcData.EnterMoveNextControl = true;
            gcData.Location = new System.Drawing.Point(0, 3);
            gcData.MainView = gvData;
            gcData.Name = "gcData";
            gcData.Size = new System.Drawing.Size(679, 439);
            gcData.TabIndex = 32;
            gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvData});
            // 
            // gvData
            // 
            gvData.GridControl = gcData;
            gvData.IndicatorWidth = 35;
            gvData.IsSelecting = false;
            gvData.LanguageID = 1;
            gvData.Name = "gvData";
            gvData.OptionsSelection.MultiSelect = true;
            gvData.OptionsView.ColumnAutoWidth = false;
            gvData.OptionsView.ShowGroupPanel = false;
            gvData.ResetGridColumn = true;
            gvData.RowFilter = "";
            gvData.SummaryCollection = "";
            gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gvData_ValidateRow);
            gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gvData_ValidatingEditor);
            // 
            // mnuPopupGrid
            // 
            mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuItemAdd,
            mnuItemDelete,
            mnuItemSave,
            toolStripSeparator3,
            mnuItemRefresh,
            toolStripSeparator1,
            mnuItemExportToExcel,
            toolStripSeparator2,
            mnuItemClose});
            mnuPopupGrid.Name = "mnuPopupGrid";
            mnuPopupGrid.Size = new System.Drawing.Size(168, 154);
            // 
            // mnuItemAdd
            // 
            mnuItemAdd.Enabled = false;
            mnuItemAdd.Name = "mnuItemAdd";
            mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            mnuItemAdd.Text = "Thêm";
            // 
            // mnuItemDelete
            // 
            mnuItemDelete.Enabled = false;
            mnuItemDelete.Name = "mnuItemDelete";
            mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            mnuItemDelete.Text = "Xóa";
            // 
            // mnuItemSave
            // 
            mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            mnuItemSave.Name = "mnuItemSave";
            mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            mnuItemSave.Size = new System.Drawing.Size(167, 22);
            mnuItemSave.Text = "Lưu";
            mnuItemSave.Visible = false;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemRefresh
            // 
            mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            mnuItemRefresh.Name = "mnuItemRefresh";
            mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            mnuItemRefresh.Size = new System.Drawing.Size(167, 22);
            mnuItemRefresh.Text = "Nạp lại";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemExportToExcel
            // 
            mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            mnuItemExportToExcel.Size = new System.Drawing.Size(167, 22);
            mnuItemExportToExcel.Text = "Xuất excel";
            mnuItemExportToExcel.Click += new System.EventHandler(mnuItemExportToExcel_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemClose
            // 
            mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            mnuItemClose.Name = "mnuItemClose";
            mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            mnuItemClose.Size = new System.Drawing.Size(167, 22);
            mnuItemClose.Text = "Đóng";
            // 
            // frmDiscountReceipt
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(929, 469);
            Controls.Add(dockPanel2);
            Controls.Add(dockPanel1);
            Name = "frmDiscountReceipt";
            Text = "Miễn giảm học phí";
            Load += new System.EventHandler(frmDiscountReceipt_Load);
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).EndInit();
            dockPanel1.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            dockPanel1_Container.PerformLayout();
            dockPanel2.ResumeLayout(false);
            dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvData)).EndInit();
            mnuPopupGrid.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
