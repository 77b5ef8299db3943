/*
 * Shows a searchable list of student sanctions in a grid and opens the add, edit, multi-edit and
 * report windows from it. On load, permissions set which buttons are enabled, and
 * LoadReferenceData runs on a worker thread that marshals back to the UI through Invoke. Search
 * first reloads the reference lists, then LoadData runs on a second thread. LoadData fills dtbData
 * from SIM_Sanction.Search using every filter control. Printing, multi-edit and export work on
 * that table or on the grid. The shared flag bolIsRefresh tells both loaders whether this is a
 * reload rather than the first load.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Global;
using Libs;
using SimsObject;
using SystemManager;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using SystemManager.Report;
using DevExpress.XtraEditors.Repository;
using System.Data.OleDb;
using System.Reflection;
using Microsoft.Office;
using System.Drawing.Imaging;
using SystemManager.SystemSecurity;
using GeneralObject;
using GeneralObject.Common;
using SimsService;
using SimsService.SimsObject;
using DevExpress.XtraEditors;
using Control;
using GeneralService;
using SystemService;

namespace StudentManager.RewardSanction
{
    public partial class frmSanctionStatistic : FormBase, IForm
    {
        #region Constansts
        /// <summary>
        /// Permission keys passed to UserSession.HasPermission. The add key gates the add actions,
        /// the edit key only switches captions between edit and view, and the delete key is checked
        /// on every grid selection change.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_SanctionStatistic_Add";
        public const string PERMISSION_DELETE = "SIM_SanctionStatistic_Delete";
        public const string PERMISSION_EDIT = "SIM_SanctionStatistic_Edit";
        public const string PERMISSION_VIEW = "SIM_SanctionStatistic_View";

        #endregion
        #region Members
        /// <summary>
        /// Result of the most recent successful search; the grid binds to it, and the print and
        /// multi-edit actions each take a copy of it.
        /// </summary>
        DataTable dtbData = null;
        string strDecisionNo = "";
        /// <summary>
        /// Set to true by a search so that both loaders refresh cached data instead of initialising
        /// it; LoadData clears it once a search result arrives.
        /// </summary>
        bool bolIsRefresh = false;
        #endregion

        #region Constructors
        public frmSanctionStatistic()
        {
            InitializeComponent();
        }

        private static frmSanctionStatistic _instance = null;
        /// <summary>
        /// Created on first access and then reused, so Run and other callers all get the same form
        /// object.
        /// </summary>
        public static frmSanctionStatistic Instance
        {
            get
            {
                if (_instance == null) _instance = new frmSanctionStatistic();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Methods



        /// <summary>
        /// Load reference data into combobox
        /// </summary>
        public void LoadReferenceData()
        {
            // The method can be started on a worker thread, so it re-enters itself on the UI
            // thread before touching controls.
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                uClass.ClassFilter = "ClassType = 0";
                // A first load calls InitData; a search reloads the class and year/semester
                // selectors and flags the sanction-form service to fetch fresh lookup data before
                // the lookup is rebound below.
                if (bolIsRefresh) //Nếu nạp lại
                {

                    uClass.RefrehData();
                    uYearSemester.RefrehData();
                    GEN_SanctionFormService.HaveNewData = true; 
                }
                else
                {
                    uClass.InitData();
                    uYearSemester.InitData(true);
                }
                GEN_SanctionFormService.InitLookUpEdit(lookupSanctionForm);
            }
        }


        // <summary>
        // Load data during thread
        // </summary>
        public void LoadData()
        {
            // Runs on the thread started by a search, so control access is marshalled to the UI
            // thread the same way as in LoadReferenceData.
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadData));
            else
            {
                // Maps the status combo to a nullable flag: index 0 (first item) gives null,
                // meaning no status filter; index 1 gives true; index 2 gives false.
                bool? bolIsActived = null;
                if (cbxIsActived.SelectedIndex == 1)
                {
                    bolIsActived = true;
                }
                else if (cbxIsActived.SelectedIndex == 2)
                {
                    bolIsActived = false;
                }
                // Each filter goes in as a parameter-name/value pair; empty editors pass null
                // values, and IsDaily is always 0 from this form.
                dtbData = new SIM_Sanction().Search
                        (
                        "@ScienceID", uClass.ScienceIDEditValue,
                        "@CourseID", uClass.CourseIDEditValue,
                        "@TrainingLevelID", uClass.TrainingLevelIDEditValue,
                        "@TrainingType", uClass.TrainingTypeEditValue,
                        "@BranchID", uClass.BranchEditValue,
                        "@SpecialBranchID", uClass.SpecialBranchIDEditValue,
                        "@ClassID", uClass.ClassIDEditValue,
                        "@YearID", uYearSemester.YearIDEditValueInt32,
                        "@Semester", uYearSemester.SemesterEditValueInt32,
                        "@DecisionNo", txtDecisionNo.TextTrim,
                        "@SigningdateStart", dateStart.EditValueDateTime,
                        "@SigningdateEnd", DateEnd.EditValueDateTime, 
                        "@IsActived", bolIsActived,
                        "@SanctionFormID", lookupSanctionForm.EditValue,
                        "@IsDaily", 0
                );

                if (dtbData != null)
                {
                    gcData.DataSource = dtbData;
                    // Column setup for the SIM_Sanction layout; it gets bolIsRefresh, so a search
                    // re-applies the column layout.
                    SYS_GridColumnService.InitGridColumn(gvData, "SIM_Sanction", bolIsRefresh);

                    strDecisionNo = txtDecisionNo.TextTrim;
                    //Enable/disable control
                    btnEdit.Enabled = mnuItemEdit.Enabled = btnPrint.Enabled = dtbData.Rows.Count > 0;
                    // Bulk edit and the meeting-record print work on the whole result table, so
                    // they are offered only when rows exist and a decision number was typed, e.g.
                    // 5 rows with decision number blank leaves both disabled.
                    mnuItemEditMulti.Enabled = mnuItemPrintMulti.Enabled = dtbData.Rows.Count > 0 && txtDecisionNo.TextTrim != "";
                    bolIsRefresh = false;
                }
                else
                {
                    // A null table means the search failed; the grid and buttons keep their
                    // previous state.
                    ErrorManager.Error("Việc tải thông tin bị lỗi!");
                }
            }
        }
        #endregion

        #region EventHandlers
        private void CheckPermission()
        {
            bool bolPermission = UserSession.HasPermission(PERMISSION_ADD);
            btnAdd.Enabled = mnuItemAdd.Enabled = mnuItemAddMulti.Enabled = bolPermission;

            // Users without edit rights still open the same detail form, but the button and menu
            // read as view instead of edit.
            btnEdit.Text = mnuItemEdit.Text = (UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem");
            mnuItemEditMulti.Text = (UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa hết" : "Xem hết");

        }
        private void frmSanctionStatistic_Load(object sender, EventArgs e)
        {
            CheckPermission();
            this.SetToolTip();
            // Reference data loads off the UI thread so the form can show first.
            Thread thrLoadReferenceData = new Thread(new ThreadStart(LoadReferenceData));
            thrLoadReferenceData.Start();
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The flag must be set before both calls, since each loader reads it;
            // LoadReferenceData runs here on the UI thread before LoadData is started.
            bolIsRefresh = true;
            LoadReferenceData();
            Thread thrLoadData = new Thread(new ThreadStart(LoadData));
            thrLoadData.Start();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Also bound to grid double-click and the F2 menu item. Only the focused row is used,
            // even when several rows are selected.
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                frmSanction frm = frmSanction.Instance;
                frm.LoadData(Convert.ToInt64(row["SanctionID"]),Convert.ToInt64(row["StudentID"]));
                frm.ShowDialog();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmSanction frm = frmSanction.Instance;
            frm.ShowDialog();
            // The list reloads only when the dialog reports success; this call runs LoadData
            // directly on the UI thread.
            if (frm.IsOk)
                LoadData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                if (MessageManager.Confirm("Bạn có chắc muốn xóa dòng dữ liệu này?") == System.Windows.Forms.DialogResult.Yes)
                {
                    SIM_Sanction objSanction = new SIM_Sanction();
                    SIM_Student objStudent = new SIM_Student();
                    // The student object shares the sanction object's IDB, so deleting the
                    // sanction and resetting the student's status fall in one transaction,
                    // committed only after both steps succeed.
                    objSanction.BeginTransaction();
                    objStudent.IDB = objSanction.IDB;
                    objSanction.SanctionID = Convert.ToInt64(row["SanctionID"]);
                    objStudent.StudentID = Convert.ToInt64(row["StudentID"]);
                    if (!objSanction.Delete())
                    {
                        ErrorManager.Error("Xóa thông tin kỷ luật thất bại");
                        return;
                    }
                    // A suspension sanction also changed the student's record, so removing it sets
                    // the student's Status back to 1.
                    if (Convert.ToBoolean(row["IsSuspended"].ToString()))
                    {
                        objStudent.UpdatedUser = UserSession.Username;
                        objStudent.Status = 1;
                        if (!objStudent.UpdateStatus())
                        {
                            ErrorManager.Error("Cập nhật thông tin Hồ sơ SV thất bại");
                            return;
                        }
                    }
                    objSanction.CommitTransaction();
                    // Only the grid row is removed; dtbData is not re-queried.
                    gvData.DeleteRow(gvData.FocusedRowHandle);
                }
            }
        }

        private void mnuItemAddMulti_Click(object sender, EventArgs e)
        {
            frmSanctionMulti frm = frmSanctionMulti.Instance;
            frm.ShowDialog();
            if (frm.IsOk)
                LoadData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs both a non-empty selection and delete rights, so it stays disabled
            // after a search until the user selects a row.
            btnDelete.Enabled = mnuItemDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }

        private void mnuItemEditMulti_Click(object sender, EventArgs e)
        {
            frmSanctionMulti frm = frmSanctionMulti.Instance;
            // The multi-edit form gets a copy of the whole current result, not just the selected
            // rows.
            frm.Data = dtbData.Copy();
            frm.ShowDialog();
            if (frm.IsOk)
                LoadData();
        }

        private void mnuItemPrintMulti_Click(object sender, EventArgs e)
        {
            DataTable data = dtbData.Copy();
            SystemManager.Report.frmReportView view = new frmReportView(data, "Report/StudentManager/Student/Student_BienBanHopKyLuat.repx", false);
            view.Show();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string strFileName = "Report/StudentManager/Student/Student_KyLuat.repx";
            DataTable data = dtbData.Copy();
            frmReportView view = new frmReportView(data, strFileName, false);
            // Empty class-selector names are passed as empty strings so the report parameters
            // always receive a value.
            if (uClass.SpecialBranchName.ToString() != "")
                view.SetParameter("pSpecialBranchName", uClass.SpecialBranchName.ToString());
            else
                view.SetParameter("pSpecialBranchName", "");
            if (uClass.CourseName.ToString() != "")
                view.SetParameter("pCourseName", uClass.CourseName.ToString());
            else
                view.SetParameter("pCourseName", "");
            // With a sanction form chosen, its display text is printed upper-cased; with none
            // chosen the parameter is blank.
            if (lookupSanctionForm.EditValue != null)
                view.SetParameter("pSanctionFormName", lookupSanctionForm.Text.ToUpper());
            else
                view.SetParameter("pSanctionFormName", "");
            view.Show();
        }
        #endregion
    }
}
