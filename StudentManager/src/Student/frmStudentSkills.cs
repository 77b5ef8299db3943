/*
 * Lets a user narrow students with the class filter control, search them into a grid, edit three
 * skill flags per student and save them. Load checks the edit permission and starts a worker
 * thread whose LoadReferenceData call marshals back to the UI thread to fill the filter. A search
 * runs LoadData, which stores the result in dtbData and binds it to the grid. Validating a grid
 * row enables both save controls, and SaveData writes every grid row inside one transaction.
 * Several print handlers copy dtbData, filter it on Result and IsSelected, and open a report
 * viewer on the rows that match.
 */
using System;
using System.Data;
using System.Threading;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Libs;
using SimsObject;
using SystemManager.Report;
using SystemService;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Global;
using Control;
using DevExpress.XtraGrid.Repository;


namespace StudentManager.Student
{
    public partial class frmStudentSkills : FormBase, IForm
    {
        /// <summary>
        /// Shared form instance, created on the first read of Instance and returned on every later
        /// read.
        /// </summary>
        private static frmStudentSkills _instance;

        public static frmStudentSkills Instance
        {
            get
            {
                if (_instance == null) _instance = new frmStudentSkills();
                return _instance;
            }
        }

        /// <summary>
        /// Hands the shared Instance to FormManager, not necessarily the object this method is
        /// called on.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// PERMISSION_EDIT is what CheckPermission tests to decide whether grid cells can be
        /// edited.
        /// </summary>
        public const string PERMISSION_VIEW = "StudentSkills_View";
        public const string PERMISSION_EDIT = "StudentSkills_Edit";

        /// <summary>
        /// Biến xác định tình trạng dữ liệu được sửa đổi hay chưa?
        /// </summary>
        private bool bolIsEditing = false;
        string strClassID = "";
        int intYear = 0;
        int intSemester = 0;
        string strListIDDeleted = "";
        /// <summary>
        /// Set by the refresh handler and passed to InitGridColumn on the next successful LoadData,
        /// which then clears it, so only one load after a refresh sees true.
        /// </summary>
        private bool bolIsRefresh = false;

        /// <summary>
        /// Result of the last search; null until a search succeeds, and the print handlers return
        /// at once while it is null.
        /// </summary>
        private DataTable dtbData = null;
        public frmStudentSkills()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kiểm tra quyền của người dùng trên form
        /// </summary>
        private void CheckPermission()
        {
            // Without the edit permission the whole grid is read-only.
            gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
        }

        public void LoadReferenceData()
        {
            // When called from the worker thread started in Load, InvokeRequired is true, so the
            // method re-runs itself on the UI thread through Invoke, which blocks the worker until
            // it finishes.
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                // The filter is set before InitData so the class list it loads is limited to rows
                // with ClassType = 0.
                uClass.ClassFilter = "ClassType = 0";
                uClass.InitData();
            }

        }

        public void LoadData()
        {
            // Search takes alternating parameter names and values; a filter the user left empty is
            // passed as null.
            dtbData = new SIM_Student().Search("@CourseID", uClass.CourseIDEditValue,
                                                    "@BranchID", uClass.BranchEditValue,
                                                    "@TrainingLevelID", uClass.TrainingLevelIDEditValue,
                                                    "@TrainingType", uClass.TrainingTypeEditValue,
                                                    "@ScienceID", uClass.ScienceIDEditValue,
                                                    "@ClassID", uClass.ClassIDEditValue);
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                // Column layout is looked up under the key "SIM_StudentSkills", and the refresh
                // flag is passed so a refresh can reinitialise the columns.
                SystemService.SYS_GridColumnService.InitGridColumn(gvData, "SIM_StudentSkills", bolIsRefresh);
                // Export is enabled only when the search returned rows; the update menu item stays
                // disabled until a row is validated again.
                mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;
                mnuItemUpdateCerNo.Enabled = false;
                bolIsRefresh = false;
            }
            else
                ErrorManager.Error("Việc load thông tin bị lỗi!");
        }

        private void frmStudentSkills_Load(object sender, EventArgs e)
        {
            CheckPermission();
            SetToolTip();

            // Reference data is loaded on a separate thread so the form can appear before the
            // filter lists are filled.
            Thread t = new Thread(LoadReferenceData);
            t.Start();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The warning appears only when both course and training level are empty. Example:
            // course chosen, level empty makes the condition false, so LoadData runs.
            if (uClass.CourseIDEditValue == null && uClass.TrainingLevelIDEditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khóa học và bậc đào tạo");
            }
            else
            {
                LoadData();
            }
        }

        /// <summary>
        /// Xuất thông tin ra Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // The flag is set before searching; if the search is stopped by the warning, it stays
            // true until the next successful LoadData.
            bolIsRefresh = true;
            uClass.RefrehData();
            btnSearch_Click(null, null);
        }

        private void frmStudentSkills_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 shows tooltips, F3 searches, F5 refreshes and F12 resets the filter control; F4
            // and F6 to F8 do nothing.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F3:
                    btnSearch_Click(sender, null);
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    break;
                case Keys.F12:
                    uClass.Reset();
                    break;
            }
        }

        private void btnPrint0_Click(object sender, EventArgs e)
        {
            string strFacultyID = "CaoDang";

            // The table is copied so the row filter does not change the view the grid is bound to;
            // ToTable then keeps only matching rows, here those with Result = 0 and IsSelected =
            // 1.
            if (dtbData == null) return;
            DataTable dtbResult = dtbData.Copy();
            dtbResult.DefaultView.RowFilter = "Result = 0 and IsSelected = 1";
            dtbResult = dtbResult.DefaultView.ToTable();
            // With strFacultyID set to "CaoDang", the path resolves to
            // TS_DSKhongTrungTuyen_CaoDang.repx.
            new frmReportView(dtbResult, "Report/StudentCollection/TS_DSKhongTrungTuyen_" + strFacultyID + ".repx", false).Show();
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            string strFacultyID = "CaoDang";

            if (dtbData == null) return;
            DataTable dtbResult = dtbData.Copy();
            dtbResult.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtbResult = dtbResult.DefaultView.ToTable();
            new frmReportView(dtbResult, "Report/StudentCollection/TS_DSTrungTuyen_" + strFacultyID + ".repx", false).Show();
        }

        private void mnuItemPrintNote1_Click(object sender, EventArgs e)
        {
            if (dtbData == null) return;
            DataTable dtbResult = dtbData.Copy();
            dtbResult.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtbResult = dtbResult.DefaultView.ToTable();
            new frmReportView(dtbResult, "Report/StudentCollection/TS_GiayBaoTrungTuyen.repx", false).Show();
        }

        private void mnuItemPrintNote2_Click(object sender, EventArgs e)
        {
            if (dtbData == null) return;
            DataTable dtbResult = dtbData.Copy();
            dtbResult.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtbResult = dtbResult.DefaultView.ToTable();
            new frmReportView(dtbResult, "Report/StudentCollection/TS_GiayBaoTrungTuyen1.repx", false).Show();
        }

        private void mnuItemPrintNote0_Click(object sender, EventArgs e)
        {
            string strFacultyID = "CaoDang";
            if (dtbData == null) return;
            DataTable dtbResult = dtbData.Copy();
            dtbResult.DefaultView.RowFilter = "Result = 0 and IsSelected = 1";
            dtbResult = dtbResult.DefaultView.ToTable();
            new frmReportView(dtbResult, "Report/StudentCollection/TS_GiayBaoKhongTrungTuyen_" + strFacultyID + ".repx", false).Show();
        }

        private void mnuItemPrintNode3_Click(object sender, EventArgs e)
        {
            string strFacultyID = "CaoDang";

            if (dtbData == null) return;
            DataTable dtbResult = dtbData.Copy();
            dtbResult.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtbResult = dtbResult.DefaultView.ToTable();
            new frmReportView(dtbResult, "Report/StudentCollection/TS_GiayBaoNhapHoc_" + strFacultyID + ".repx", false).Show();
        }

        private bool SaveData()
        {
            // One SIM_Student object is reused for every row: UpdatedUser is set once, and
            // StudentID and the three flags are overwritten per row.
            SIM_Student objSIM_Student = new SIM_Student();
            objSIM_Student.BeginTransaction();
            objSIM_Student.UpdatedUser = UserSession.Username;
            // Indexes follow the grid view, so rows hidden by the auto filter row are not part of
            // the loop; indexes for which GetDataRow returns null are skipped.
            for (int i = 0; i <= gvData.RowCount; i++)
            {
                DataRow dr = (gvData.GetDataRow(i));
                if (dr != null)
                {
                    objSIM_Student.StudentID = Convert.ToInt64(dr["StudentID"]);
                    // Convert.ToBoolean throws on DBNull, so every flag column must hold a value.
                    objSIM_Student.IsExertion = Convert.ToBoolean(dr["IsExertion"]);
                    objSIM_Student.IsReady = Convert.ToBoolean(dr["IsReady"]);
                    objSIM_Student.IsSharp = Convert.ToBoolean(dr["IsSharp"]);
                    // On the first failed update an error is shown and false is returned, which
                    // leaves both save controls enabled; the commit is reached only after every
                    // row succeeds.
                    if (!objSIM_Student.UpdateStudentSkills())
                    {
                        ErrorManager.Error("Cập nhật thứ tự hồ sơ bị lỗi!");
                        return false;
                    }

                }
            }

            objSIM_Student.CommitTransaction();
            return true;
        }

        private void mnuItemUpdateCerNo_Click(object sender, EventArgs e)
        {
            // Routes the menu item through the save button handler so both paths disable the save
            // controls in the same way.
            btnSave_Click(sender, e);
        }

        private void gvData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Any row validation enables both save controls; a successful save disables them
            // again.
            mnuItemUpdateCerNo.Enabled = true;
            btnSave.Enabled = true;
        }

        private void mnuItemPrint_BiaThu_Click(object sender, EventArgs e)
        {
            if (dtbData == null) return;
            DataTable dtbResult = dtbData.Copy();
            dtbResult.DefaultView.RowFilter = "IsSelected = 1";
            dtbResult = dtbResult.DefaultView.ToTable();
            new frmReportView(dtbResult, "Report/StudentCollection/TS_BiaThu.repx", false).Show();
        }

        private void mnuPrint4_Click(object sender, EventArgs e)
        {
            string strFacultyID = "CaoDang";

            if (dtbData == null) return;
            DataTable dtbResult = dtbData.Copy();
            dtbResult.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtbResult = dtbResult.DefaultView.ToTable();
            new frmReportView(dtbResult, "Report/StudentCollection/TS_DSGoiGiayBao_" + strFacultyID + ".repx", false).Show();
        }

        private void mnuTrungTuyen2_Click(object sender, EventArgs e)
        {
            string strFacultyID = "CaoDang";

            if (this.dtbData == null) return;
            // Prints the whole table behind the grid's DataView rather than a filtered copy of it.
            DataTable dtbData = (gvData.DataSource as DataView).Table;
            new frmReportView(dtbData, "Report/StudentCollection/TS_DSTrungTuyen2_" + strFacultyID + ".repx", false).Show();
        }

        private void mnuItemSelect_Click(object sender, EventArgs e)
        {
            gvData.CheckSelected();
        }

        private void mnuItemUnSelect_Click(object sender, EventArgs e)
        {
            gvData.UnCheckSelected();
        }

        private void mnuPrint_DSTrungTuyen_Click(object sender, EventArgs e)
        {
            if (dtbData == null) return;
            DataTable dtbResult = dtbData.Copy();
            dtbResult.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtbResult = dtbResult.DefaultView.ToTable();
            new frmReportView(dtbResult, "Report/StudentCollection/TS_DSTrungTuyen.repx", false).Show();
        }

        private void mnuItemPrintNote3_Click(object sender, EventArgs e)
        {
            if (dtbData == null) return;
            DataTable dtbResult = dtbData.Copy();
            dtbResult.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtbResult = dtbResult.DefaultView.ToTable();
            new frmReportView(dtbResult, "Report/StudentCollection/TS_GiayBaoTrungTuyen2.repx", false).Show();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The chained assignment disables both save controls only when SaveData returns true.
            if (SaveData()) btnSave.Enabled = mnuItemUpdateCerNo.Enabled = false;
        }

    }
}
