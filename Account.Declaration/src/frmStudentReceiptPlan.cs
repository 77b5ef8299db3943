/*
 * Edits each student's planned receipt amount for one chosen receipt segment. The left dock panel
 * collects filters: class, year and semester, and the receipt segment. The LoadData variants run a
 * stored procedure with those filters and bind the result to gvData. Edits in cells, the bulk Set
 * buttons and cell validation all pass through TotalRow, which recomputes the row's totals and
 * sets IsEdit to 1. An enabled btnSave doubles as the "unsaved changes" flag. SaveData writes only
 * rows flagged IsEdit inside one transaction. The Excel import is separate: it writes straight to
 * the table with a SQL batch and does not touch the grid.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using Global;
using Libs;
using JalvoZo;
using Libs.Enums;
using EntityService = Service.SYS_ErrorLogService;
using DeclarationManager.Education;

namespace Account.Declaration
{
    public partial class frmStudentReceiptPlan : FormBase, IForm
    {
	    #region Variable

        /// <summary>
        /// A single permission gates every editing action: the buttons in CheckPermission, grid
        /// editability, and the Delete button and menu item in gvData_SelectionChanged.
        /// </summary>
        public const string PERMISSION_EDIT = "ACC_StudentReceiptPlan_Edit";

        public const string PERMISSION_VIEW = "ACC_StudentReceiptPlan_View";

        private string strClassID = "";

        private string strReceiptSegmentID = "";

        private string strListIDDeleted = "";

        private string strFileName = "";

        /// <summary>
        /// Tells the next grid load to pass true to InitGridColumn. It is set by the Refresh menu
        /// item and reset to false after every successful load, so it affects only one load.
        /// </summary>
        private bool bolIsRefresh = false;

        #endregion

        #region Static

        private static frmStudentReceiptPlan _instance = null;

        /// <summary>
        /// Lazily creates the form on first access and returns the same object afterwards. There is
        /// no locking, so the first access is expected on the UI thread.
        /// </summary>
        public static frmStudentReceiptPlan Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmStudentReceiptPlan();

                return _instance;
            }
        }

        /// <summary>
        /// Hands the shared instance to FormManager, shown modally or not depending on
        /// isShowDialog.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        #region Init Form
        public frmStudentReceiptPlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Started on a worker thread from the Load handler. The InvokeRequired check re-enters
        /// this method on the UI thread, so all control work below runs there and the worker thread
        /// only dispatches it.
        /// </summary>
        public void LoadReferenceData()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                uClass.ClassFilter = "ClassType = 0";

                uClass.InitData();

                uYearSemester.InitData(true);

                // The first receipt segment list comes from ACC_ReceiptPlan. This matches the
                // designer default of chkIsAllowPlan being checked, which makes
                // uYearSemester_EditValueChanged use the same source.
                DataTable dtbReceiptSegment = new AccountObject.ACC_ReceiptPlan().Search();

                lookReceiptSegmentID.InitData(dtbReceiptSegment, "--Chọn khoản thu--", "ReceiptSegmentID", "ReceiptSegmentName",
                  new string[] { "ReceiptSegmentID", "Mã", "ReceiptSegmentName", "Tên" });
            }
        }

        /// <summary>
        /// Has no InvokeRequired guard. It is called only from the F5 key handler, which already
        /// runs on the UI thread.
        /// </summary>
        public void RefreshReferenceData()
        {
            uClass.RefrehData();

            uYearSemester.RefrehData();

            DataTable dtbReceiptSegment = new AccountObject.ACC_ReceiptPlan().Search();

            lookReceiptSegmentID.InitData(dtbReceiptSegment, "--Chọn khoản thu--", "ReceiptSegmentID", "ReceiptSegmentName",
              new string[] { "ReceiptSegmentID", "Mã", "ReceiptSegmentName", "Tên" });
        }

        /// <summary>
        /// Loads the saved plan rows for the current filters. It follows the same
        /// worker-thread-to-Invoke pattern as LoadReferenceData. GetDataTable takes the procedure
        /// name and then alternating parameter names and values; a null control value is passed
        /// as-is for that parameter.
        /// </summary>
        public void LoadData()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadData));
            else
            {
                AccountObject.ACC_StudentReceiptPlan objIP = new AccountObject.ACC_StudentReceiptPlan();

                dtbData = objIP.GetDataTable("ACC_StudentReceiptPlan_SearchForEdit"
                                            , new object[] { "@CourseID", uClass.CourseIDEditValue
                                                           , "@TrainingLevelID", uClass.TrainingLevelIDEditValue
                                                             , "@BranchID", uClass.BranchEditValue
                                                             ,"@SpecialBranchID",uClass.SpecialBranchIDEditValue
                                                           , "@ReceiptSegmentID", lookReceiptSegmentID.EditValue
                                                           , "@ClassID", uClass.ClassIDEditValue
                                                             , "@ScienceID", uClass.ScienceIDEditValue
                                                             , "@TrainingType",uClass.TrainingTypeEditValue});

                // A null table means the query failed. The grid keeps its previous data source and
                // only an error is shown.
                if (dtbData != null)
                {
                    gcData.DataSource = dtbData;

                    SystemService.SYS_GridColumnService.InitGridColumn(gvData, "ACC_StudentReceiptPlan", bolIsRefresh);

                    ModifyGrid();

                    // Freshly loaded rows have no pending edits, so Save starts disabled. The
                    // unsaved-changes prompt in the search and recalculate buttons relies on this.
                    mnuItemSave.Enabled = btnSave.Enabled = false;

                    mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;

                    // The bulk-edit and import buttons need rows to act on and an editable grid.
                    // Editable is set only by CheckPermission, so users without the edit
                    // permission never get them back here.
                    btnImport.Enabled = btnSetMoney.Enabled = btnSetPercent.Enabled = dtbData.Rows.Count > 0 && gvData.OptionsBehavior.Editable;

                    // Resets the one-shot refresh flag only after the grid columns have been
                    // initialised with it.
                    bolIsRefresh = false;

                }
                else
                    ErrorManager.Error("Việc tải thông tin bị lỗi!");
            }
        }
        /// <summary>
        /// lấy ra thông tin cho frm thu học phí theo Regulation 43
        /// </summary>
        public void LoadData43()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadData43));
            else
            {
                AccountObject.ACC_StudentReceiptPlan objIP = new AccountObject.ACC_StudentReceiptPlan();

                dtbData = objIP.GetDataTable("ACC_StudentReceiptPlan_SearchForEdit43"
                                            , new object[] { "@CourseID", uClass.CourseIDEditValue
                                                             , "@TrainingLevelID", uClass.TrainingLevelIDEditValue
                                                             , "@BranchID", uClass.BranchEditValue
                                                             ,"@SpecialBranchID",uClass.SpecialBranchIDEditValue
                                                           , "@ReceiptSegmentID", lookReceiptSegmentID.EditValue
                                                           , "@ClassID", uClass.ClassIDEditValue
                                                             , "@ScienceID", uClass.ScienceIDEditValue
                                                             , "@TrainingType",uClass.TrainingTypeEditValue});

                if (dtbData != null)
                {
                    gcData.DataSource = dtbData;

                    SystemService.SYS_GridColumnService.InitGridColumn(gvData, "ACC_StudentReceiptPlan", bolIsRefresh);

                    ModifyGrid();

                    // Unlike LoadData, Save is enabled right away, so the recalculated rows count
                    // as unsaved and trigger the save prompt on the next search.
                    mnuItemSave.Enabled = btnSave.Enabled = true;

                    mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;

                    btnImport.Enabled = btnSetMoney.Enabled = btnSetPercent.Enabled = dtbData.Rows.Count > 0 && gvData.OptionsBehavior.Editable;

                    bolIsRefresh = false;

                }
                else
                    ErrorManager.Error("Việc tải thông tin bị lỗi!");
            }
        }
        /// <summary>
        /// Same flow as LoadData43, but rows come from the procedure that builds the plan from
        /// student records. Save is again enabled immediately after loading.
        /// </summary>
        public void LoadData_FromStudent()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadData_FromStudent));
            else
            {
                AccountObject.ACC_StudentReceiptPlan objIP = new AccountObject.ACC_StudentReceiptPlan();

                dtbData = objIP.GetDataTable("ACC_StudentReceiptPlan_SearchForEdit_FromStudent"
                                            , new object[] { "@CourseID", uClass.CourseIDEditValue
                                                             , "@TrainingLevelID", uClass.TrainingLevelIDEditValue
                                                             , "@BranchID", uClass.BranchEditValue
                                                             ,"@SpecialBranchID",uClass.SpecialBranchIDEditValue
                                                           , "@ReceiptSegmentID", lookReceiptSegmentID.EditValue
                                                           , "@ClassID", uClass.ClassIDEditValue
                                                             , "@ScienceID", uClass.ScienceIDEditValue
                                                             , "@TrainingType",uClass.TrainingTypeEditValue});

                if (dtbData != null)
                {
                    gcData.DataSource = dtbData;

                    SystemService.SYS_GridColumnService.InitGridColumn(gvData, "ACC_StudentReceiptPlan", bolIsRefresh);

                    ModifyGrid();

                    mnuItemSave.Enabled = btnSave.Enabled = true;

                    mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;

                    btnImport.Enabled = btnSetMoney.Enabled = btnSetPercent.Enabled = dtbData.Rows.Count > 0 && gvData.OptionsBehavior.Editable;

                    bolIsRefresh = false;

                }
                else
                    ErrorManager.Error("Việc tải thông tin bị lỗi!");
            }
        }

        /// <summary>
        /// A single HasPermission result is assigned down the whole chain. The buttons and the
        /// grid's Editable flag are therefore always equal after this runs.
        /// </summary>
        private void CheckPermission()
        {
            btnGetFromStudent.Enabled = btnGetFromSubjectMark.Enabled = btnSetPercent.Enabled = btnSetMoney.Enabled = btnImport.Enabled = gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
        }
        #endregion

        #region Event

        private void frmStudentReceiptPlan_Load(object sender, EventArgs e)
        {
            CheckPermission();

            SetToolTip();

            // Reference data loads on a separate thread so the form can appear first;
            // LoadReferenceData marshals itself back to the UI thread.
            new Thread(LoadReferenceData).Start();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                // btnSave.Enabled acts as the dirty flag. Cancel aborts the search. Yes saves
                // first and aborts if the save fails. No discards the edits and reloads.
                if (btnSave.Enabled)
                {
                    DialogResult cfReload = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi nạp lại dữ liệu?");

                    if (cfReload == DialogResult.Cancel)
                        return;

                    if (cfReload == DialogResult.Yes)
                    {
                        if (!SaveData())
                        {
                            return;
                        }
                    }
                }

                // Runs only after validation and the optional save, so the reload never silently
                // drops edits the user chose to keep.
                new Thread(LoadData).Start();
            }
        }

        /// <summary>
        /// Gives the two amount columns numeric formatting with group separators. For example,
        /// 1200000 shows as 1,200,000 under an en-US culture. Because "#,###" has no required
        /// digit, a value of 0 shows as blank.
        /// </summary>
        private void ModifyGrid()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn objGridColumn in gvData.Columns)
            {
                {
                    switch (objGridColumn.FieldName)
                    {
                        case "Exemptionamount":
                            objGridColumn.DisplayFormat.FormatString = "#,###";
                            objGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            break;
                        case "Receivables":
                            objGridColumn.DisplayFormat.FormatString = "#,###";
                            objGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads only after a successful save. The reload disables Save again, which clears the
        /// dirty state.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn có thực sự muốn lưu những thay đổi dữ liệu này?") == DialogResult.Yes)
            {
                if (SaveData())
                {
                    new Thread(LoadData).Start();
                }
            }
        }

        /// <summary>
        /// Checks in order and stops at the first failure, focusing the offending control. The
        /// order is receipt segment, then a year ID of at least 1, then a semester of at least 1.
        /// </summary>
        private bool IsValidData()
        {
            if (lookReceiptSegmentID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khoản thu!");

                lookReceiptSegmentID.Focus();

                return false;
            }
            if (uYearSemester.YearIDEditValueInt32 < 1)
            {
                MessageManager.Warning("Bạn phải chọn năm học!");

                uYearSemester.Focus();

                return false;
            }
            if (uYearSemester.SemesterEditValueInt32 < 1)
            {
                MessageManager.Warning("Bạn phải chọn học kỳ!");

                uYearSemester.Focus();

                return false;
            }

            return true;
        }

        /// <summary>
        /// All writes share one transaction. objSave owns the transaction, and each row object
        /// borrows its IDB connection. bolCommitted turns true only after commit, so any early
        /// return false, or an exception, reaches the finally block and rolls everything back.
        /// </summary>
        private bool SaveData()
        {
            AccountObject.ACC_StudentReceiptPlan objSave = new AccountObject.ACC_StudentReceiptPlan();

            objSave.BeginTransaction();
            bool bolCommitted = false;
            try
            {
            for (int helpFree = 0; helpFree < gvData.RowCount; helpFree++)
            {
                DataRow drw = gvData.GetDataRow(helpFree);

                // Only rows flagged by ValidateRow or the bulk Set buttons are written; unedited
                // rows are skipped.
                if (drw["IsEdit"].ToString() == "1")
                {
                    AccountObject.ACC_StudentReceiptPlan objIP = new AccountObject.ACC_StudentReceiptPlan();

                    // Sharing IDB puts this row's write inside the transaction begun on objSave.
                    objIP.IDB = objSave.IDB;

                    if (objIP.Parse(drw))
                    {
                        // The receipt segment is always taken from the lookup, not from the row.
                        // The Update-or-Add choice below tests this copied value, so with a
                        // segment selected the row goes to Update, and Add runs only when the
                        // lookup's string is null or empty.
                        objIP.ReceiptSegmentID = lookReceiptSegmentID.EditValueString;

                        if (!objIP.DiscountPercent.HasValue)
                            objIP.DiscountPercent = 0;

                        // An emptied Money cell deletes the student's plan row instead of saving
                        // an empty amount.
                        if (drw["Money"].ToString() == "")
                        {
                            if (!objIP.Delete())
                            {
                                ErrorManager.Error("Cập nhật Kế hoạch thu bị lỗi!");
                                return false;
                            }
                        }
                        else
                        {
                            if (objIP.ReceiptSegmentID != null && objIP.ReceiptSegmentID != "")
                            {
                                objIP.UpdatedUser = UserSession.Username;

                                if (!objIP.Update())
                                {
                                    ErrorManager.Error("Cập nhật Kế hoạch thu bị lỗi!");
                                    return false;
                                }
                            }

                            else
                            {
                                objIP.CreatedUser = UserSession.Username;

                                if (!objIP.Add())
                                {
                                    ErrorManager.Error("Cập nhật Kế hoạch thu bị lỗi!");
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        ErrorManager.Error("Tạo dữ liệu dữ kiến thu để thu bị lỗi!");
                    }
                }
            }

            // bolCommitted is set only after this call, so a commit that throws still triggers the
            // rollback in finally.
            objSave.CommitTransaction();

            bolCommitted = true;

            return true;
            }
            finally
            {
                if (!bolCommitted)
                    objSave.RollBackTransaction();
            }
        }

        /// <summary>
        /// Deletes the database rows behind the selected grid rows in one transaction. The same
        /// object is reused for every row, with its key fields overwritten each time. The first
        /// failed Delete rolls back and returns false.
        /// </summary>
        private bool DeleteData()
        {
            AccountObject.ACC_StudentReceiptPlan objSave = new AccountObject.ACC_StudentReceiptPlan();

            objSave.BeginTransaction();

            int[] intRowsHandler = gvData.GetSelectedRows();

            // Walks the selected row handles from last to first.
            for (int helpFree = intRowsHandler.Length - 1; helpFree >= 0; helpFree--)
            {
                DataRow drwData = gvData.GetDataRow(intRowsHandler[helpFree]);

                objSave.ReceiptSegmentID = drwData["ReceiptSegmentID"].ToString();

                // Rows with no ReceiptSegmentID are skipped in the database, but
                // DeleteSelectedRows below still removes them from the grid.
                if (objSave.ReceiptSegmentID != "")
                {
                    objSave.StudentID = Convert.ToInt64(drwData["StudentID"]);

                    if (!objSave.Delete())
                    {
                        objSave.RollBackTransaction();
                        ErrorManager.Error("Việc xoá thông tin bị lỗi!");
                        return false;
                    }
                }
            }

            objSave.CommitTransaction();

            // Removes the rows from the view only after the commit succeeds. btnDelete_Click then
            // reloads the grid anyway.
            gvData.DeleteSelectedRows();

            return true;
        }

        /// <summary>
        /// Turns null into an empty string and doubles single quotes so a value can sit inside a
        /// SQL string literal. For example, O'Neil becomes O''Neil. A DBNull cell also yields an
        /// empty string.
        /// </summary>
        private static string QuoteText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Imports plan rows from the first sheet of strFileName, which btnImport_Click must set
        /// first. It matches each row to a student by code, then replaces that student's plan for
        /// the row's receipt segment. All deletes run before all inserts in a single transaction.
        /// The grid is not reloaded afterwards.
        /// </summary>
        public void FillDataFromExcel()
        {
            string strSQlExec = "";

            string strSQlExecDel = "";

            int count = 0;

            JalvoZo.IData objData = Data.CreateData();

            if (!objData.Connect())
            {
                ErrorManager.Error("Không thể kết nối server!");
                return;
            }

            // Reads the code-to-ID map of all non-deleted students once, so each sheet row is
            // matched in memory with DataTable.Select.
            DataTable dtbStudentAll = objData.ExecQueryToDataTable("Select StudentID,StudentCode From SIM_Student Where IsDeleted =0");

            Excel objExcel = new Excel(strFileName);

            // Sheet rows are read by their header text: "Mã SV", "Mã khoản thu", "Dự kiến", "Số
            // tín chỉ", "% Miễn giảm" and "Tổng tiền phải thu". Rows whose student code matches no
            // student are skipped without notice.
            DataTable dtb = objExcel.OpenSheet(0);

            if (dtb != null && dtb.Rows.Count > 0)
            {
                foreach (DataRow drw in dtb.Rows)
                {
                    DataRow[] drwFilterStudent = dtbStudentAll.Select("StudentCode='" + QuoteText(drw["Mã SV"]) + "'");

                    if (drwFilterStudent.Length > 0)
                    {
                        strSQlExecDel += "Delete ACC_StudentReceiptPlan Where StudentID = " + drwFilterStudent[0]["StudentID"].ToString()
                                       + " and ReceiptSegmentID ='" + QuoteText(drw["Mã khoản thu"]) + "' ";
                        // A matched row with an empty "Dự kiến" gets only the delete. The import
                        // therefore clears that student's plan for the segment.
                        if (drw["Dự kiến"].ToString() != "")
                        {
                            // If there are duplicate codes in the student table, the first match
                            // supplies the StudentID. An empty discount cell is written as 0.
                            strSQlExec += "Insert into ACC_StudentReceiptPlan(StudentID,ReceiptSegmentID,Money,SubjectCount,DiscountPercent,TotalMoney,CreatedUser) values("
                                          + drwFilterStudent[0]["StudentID"].ToString() + ",'"
                                          + QuoteText(drw["Mã khoản thu"]) + "','"
                                          + QuoteText(drw["Dự kiến"]) + "','"
                                          + QuoteText(drw["Số tín chỉ"]) + "','"
                                          + (drw["% Miễn giảm"].ToString() == "" ? "0" : QuoteText(drw["% Miễn giảm"]))
                                          + "','" + QuoteText(drw["Tổng tiền phải thu"]) + "','" + QuoteText(UserSession.Username) + "') \r\n";
                        }

                        // Counts every matched row, including delete-only rows. This number is
                        // reported in the success message.
                        count++;
                    }
                }

                if (count > 0)
                {
                    objData.BeginTransaction();

                    try
                    {
                        // The delete batch is placed before the insert batch, so a row re-imported
                        // for the same student and segment replaces the earlier row rather than
                        // duplicating it.
                        objData.ExecQueryToString(strSQlExecDel + " " + strSQlExec);

                        objData.CommitTransaction();

                        MessageManager.Info("Đã cập nhật " + count.ToString() + " dòng dự kiến thu!");
                    }
                    catch (Exception ex)
                    {
                        // Any failure rolls back both the deletes and the inserts, then shows an
                        // error and writes it to the error log.
                        objData.RollBackTransaction();

                        ErrorManager.Error("Việc lưu trữ dữ liệu bị lỗi: " + strSQlExec + "\n\r" + ex.ToString());
                        EntityService.Write(ActionType.Error, "Việc import dữ liệu bị lỗi: frmStudentReceiptPlan->ImportDataFromExcel()", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes TotalMoney from Money times SubjectCount, reading SubjectCount as a 16-bit
        /// integer and treating an empty count as 1. Without dblDiscountMoney the discount comes
        /// from DiscountPercent: Money 500000, count 3 and 20% give TotalMoney 1,200,000 and
        /// DiscountMoney 300,000. With dblDiscountMoney 150000 it gives TotalMoney 1,350,000 and
        /// back-derives DiscountPercent as 10. A zero or empty Money clears both totals.
        /// </summary>
        private void TotalRow(DataRow drw, double? dblDiscountMoney = null)
        {
            double dblMoney = 0;

            double dblExemptionamount = 0;

            int intNumber = 1;

            if (drw["Money"].ToString() != "")
                dblMoney = Convert.ToDouble(drw["Money"]);

            if (drw["SubjectCount"].ToString() != "")
                intNumber = Convert.ToInt16(drw["SubjectCount"]);

            if (drw["DiscountPercent"].ToString() != "")
                dblExemptionamount = Convert.ToDouble(drw["DiscountPercent"]);

            if (dblMoney != 0)
            {
                if (dblDiscountMoney != null)
                {
                    drw["TotalMoney"] = Math.Round(dblMoney * intNumber - dblDiscountMoney.Value, 0);

                    // The percent is kept to 10 decimals so that later recomputing from it
                    // reproduces the typed discount amount to the nearest unit.
                    drw["DiscountPercent"] = Math.Round(dblDiscountMoney.Value / (dblMoney * intNumber) * 100, 10);
                }
                else
                {
                    drw["TotalMoney"] = Math.Round(dblMoney * intNumber * (1 - dblExemptionamount / 100), 0);

                    drw["DiscountMoney"] = Math.Round(dblMoney * intNumber * dblExemptionamount / 100, 0);
                }
            }
            else
            {
                drw["TotalMoney"] = DBNull.Value;
                drw["DiscountMoney"] = DBNull.Value;
            }
        }

        #endregion

        /// <summary>
        /// Fires when the user leaves an edited row. It recomputes the totals from the row's stored
        /// values, flags the row for SaveData and marks the form dirty.
        /// </summary>
        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRow drw = gvData.GetFocusedDataRow();

            if (drw != null)
            {
                TotalRow(drw);

                // Without this flag, SaveData would skip the row even though its values changed.
                drw["IsEdit"] = 1;

                mnuItemSave.Enabled = btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Also wired to uClass.EditValueChanged and chkIsAllowPlan.CheckedChanged. Any filter
        /// change therefore clears the chosen receipt segment and rebuilds the lookup.
        /// </summary>
        private void uYearSemester_EditValueChanged(object eventSender, System.EventArgs eventArgs)
        {
            lookReceiptSegmentID.EditValue = null;

            lookReceiptSegmentID.RowFilter = "";

            DataTable dtbReceiptSegment = null;

            // Unchecked lists all receipt segments from ACC_ReceiptSegment. Checked lists
            // ACC_ReceiptPlan entries, which are then also filtered by course, level, training
            // type and special branch.
            if (!chkIsAllowPlan.Checked)
                dtbReceiptSegment = new AccountObject.ACC_ReceiptSegment().Search();
            else
                dtbReceiptSegment = new AccountObject.ACC_ReceiptPlan().Search();

            if (dtbReceiptSegment == null)
            {
                ErrorManager.Error("Việc lấy thông tin khoản thu bị lỗi!");
            }
            else
            {
                lookReceiptSegmentID.InitData(dtbReceiptSegment, "--Chọn khoản thu--", "ReceiptSegmentID", "ReceiptSegmentName",
                  new string[] { "ReceiptSegmentID", "Mã", "ReceiptSegmentName", "Tên" });

                // The filter always starts with IsRequired = 1, and each chosen value appends a
                // clause. For example, year ID 12 and semester 2 give "IsRequired = 1 and  Year =
                // 12 and Semester = 2".
                string strRowFilter = "IsRequired = 1";

                if (uYearSemester.YearIDEditValue != null)
                    strRowFilter += " and  Year = " + uYearSemester.YearIDEditValue;

                if (uYearSemester.SemesterEditValue != null)
                    strRowFilter += " and Semester = " + uYearSemester.SemesterEditValue;

                if (chkIsAllowPlan.Checked)
                {
                    if (uClass.CourseIDEditValue != null)
                        strRowFilter += " and CourseID='" + uClass.CourseIDEditValue + "'";

                    if (uClass.TrainingLevelIDEditValue != null)
                        strRowFilter += " and TrainingLevelID='" + uClass.TrainingLevelIDEditValue + "'";

                    // The null test uses TrainingTypeEditValue, but the comparison uses
                    // TrainingTypeName.
                    if (uClass.TrainingTypeEditValue != null)
                        strRowFilter += " and TrainingType= '" + uClass.TrainingTypeName + "'";

                    // Plans with no special branch stay visible alongside those for the chosen
                    // branch.
                    if (uClass.SpecialBranchIDEditValue != null)
                        strRowFilter += " and (SpecialBranchID is null or SpecialBranchID = '" + uClass.SpecialBranchIDEditValue + "')";
                }

                if (strRowFilter != "")
                    lookReceiptSegmentID.RowFilter = strRowFilter;
                else
                    lookReceiptSegmentID.RowFilter = "";
            }
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        /// <summary>
        /// Delete is possible only with at least one selected row and the edit permission.
        /// </summary>
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            btnDelete.Enabled = mnuItemDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Reloads only after DeleteData succeeds. On failure the grid is left as it was.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                if (DeleteData())
                    new Thread(LoadData).Start();
            }
        }

        /// <summary>
        /// Runs before a cell value is committed. Empty input becomes DBNull so the DataRow stores
        /// a null rather than an empty string.
        /// </summary>
        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (e.Value == null || e.Value.ToString() == "")
                e.Value = DBNull.Value;

            if (gvData.FocusedColumn.FieldName == "DiscountMoney")
            {
                DataRow drw = gvData.GetFocusedDataRow();

                // DBNull prints as an empty string, so a cleared discount amount becomes 0 rather
                // than null.
                if (e.Value.ToString() == "")
                    e.Value = 0;

                // Back-derives DiscountPercent from the typed amount. When the row is validated
                // afterwards, TotalRow recomputes DiscountMoney from that percent, which keeps the
                // amount and percent consistent.
                TotalRow(drw, Convert.ToDouble(e.Value));
            }
        }

        private void mnuItemClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form before the focused
        /// control. F3, F7, Escape, F2 and F4 are caught but do nothing.
        /// </summary>
        private void frmStudentReceiptPlan_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:

                    ShowToolTip();

                    break;
                case Keys.F3:
                    break;
                // F5 here reloads only the class, year and segment lists, not the grid.
                case Keys.F5:

                    RefreshReferenceData();

                    break;
                // The null EventArgs is accepted because btnSave_Click never reads its arguments.
                case Keys.F6:

                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);

                    break;
                case Keys.F7:
                    break;
                case Keys.Escape:
                    break;
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
            }
        }

        /// <summary>
        /// Stores the chosen path in strFileName, the field FillDataFromExcel reads. That is why
        /// the path must be assigned before the import call.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();

            // Only .xls files are offered by the dialog filter.
            fileDialog.Filter = "Excel(*.xls)| *.xls";

            if (!(fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel))
            {
                this.strFileName = fileDialog.FileName;

                if (this.strFileName != null && this.strFileName != "")
                {
                    FillDataFromExcel();
                }
            }
        }

        /// <summary>
        /// Applies txtMoney to every selected row and recomputes each row. The rows bypass
        /// ValidateRow, so they are flagged IsEdit and Save is enabled here directly. A value of 0
        /// or less only shows a warning.
        /// </summary>
        private void btnSetMoney_Click(object sender, EventArgs e)
        {
            int intRowIndex;

            DataRow drw;

            if (txtMoney.EditValueInt32 > 0)
            {
                int[] intRowsHandler = gvData.GetSelectedRows();

                for (int helpFree = 0; helpFree < intRowsHandler.Length; helpFree++)
                {
                    intRowIndex = intRowsHandler[helpFree];

                    drw = gvData.GetDataRow(intRowIndex);

                    drw["Money"] = txtMoney.EditValueInt32;

                    TotalRow(drw);

                    drw["IsEdit"] = 1;
                }

                btnSave.Enabled = mnuItemSave.Enabled = true;
            }
            else
            {
                MessageManager.Warning("Bạn phải nhập số tiền > 0");
            }
        }

        /// <summary>
        /// Same flow as btnSetMoney_Click for the discount. The percent must be above 0 and at most
        /// 100; for example, 100 makes TotalMoney 0.
        /// </summary>
        private void btnSetPercent_Click(object sender, EventArgs e)
        {
            int intRowIndex;

            DataRow drw;

            if (txtPercent.EditValueDouble > 0 && txtPercent.EditValueDouble <= 100)
            {
                int[] intRowsHandler = gvData.GetSelectedRows();

                for (int helpFree = 0; helpFree < intRowsHandler.Length; helpFree++)
                {
                    intRowIndex = intRowsHandler[helpFree];

                    drw = gvData.GetDataRow(intRowIndex);

                    drw["DiscountPercent"] = txtPercent.EditValueDouble;

                    TotalRow(drw);

                    drw["IsEdit"] = 1;
                }

                btnSave.Enabled = mnuItemSave.Enabled = true;
            }
            else
            {
                MessageManager.Warning("Bạn phải nhập % miễn giảm > 0 và <= 100");
            }
        }

        /// <summary>
        /// Uses the same validate, prompt and optional-save sequence as btnSearch_Click, then
        /// reloads through LoadData43.
        /// </summary>
        private void btnGetFromSubjectMark_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                if (btnSave.Enabled)
                {
                    DialogResult cfReload = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi tính lại học phí từ đăng ký tín chỉ?");

                    if (cfReload == DialogResult.Cancel)
                        return;

                    if (cfReload == DialogResult.Yes)
                    {
                        if (!SaveData())
                        {
                            return;
                        }
                    }
                }

                new Thread(LoadData43).Start();
            }
        }

        /// <summary>
        /// Marks the next load as a refresh, then goes through the normal search path, including
        /// validation and the save prompt.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            btnSearch_Click(null, null);
        }

        private void txtMoney_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same sequence as the search button, but loads through LoadData_FromStudent, which leaves
        /// Save enabled after loading.
        /// </summary>
        private void btnGetFromStudent_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                if (btnSave.Enabled)
                {
                    DialogResult cfReload = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi tính lại học phí từ thông tin hồ sơ sinh viên?");

                    if (cfReload == DialogResult.Cancel)
                        return;

                    if (cfReload == DialogResult.Yes)
                    {
                        if (!SaveData())
                        {
                            return;
                        }
                    }
                }

                new Thread(LoadData_FromStudent).Start();
            }
        }

    }
}
