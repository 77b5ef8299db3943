/*
 * Shows the students that match the filters chosen in uClass in an editable grid, where the user
 * sets standard-output flags (cultural, PT, life skills and others) and saves them back through
 * SIM_Student. The form is a lazily created shared instance that FormManager runs. On load it sets
 * grid editability from the user's permission, then initializes the filter control from a worker
 * thread that marshals back to the UI thread. A search loads dtbData, binds it to the grid and
 * disables the update item; bulk check boxes, the life-skills menu and row validation re-enable
 * it. The update item then writes each grid row inside one transaction. Print handlers filter
 * copies of dtbData and open report templates.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Control;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Selection;
using Libs;
using Global;
using SystemManager.Report;
using System.Data;
using Core;
using SimsObject;
using SystemObject;
using SystemService;
using SimsService;

namespace StudentManager.Student
{
    public partial class frmStandardOutput : FormBase, IForm
    {
        #region Attributes

        /// <summary>
        /// Holds the shared form object; it stays null until Instance is first read.
        /// </summary>
        private static frmStandardOutput _instance = null;

        /// <summary>
        /// Creates the form on first read and returns that same object on every later read.
        /// </summary>
        public static frmStandardOutput Instance
        {
            get
            {
                if (_instance == null) _instance = new frmStandardOutput();
                return _instance;
            }
        }

        /// <summary>
        /// Passes the shared instance and the isShowDialog flag unchanged to FormManager.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }        

        #endregion

        #region Declare
        public const string PERMISSION_VIEW = "StandardOutput_View";
        /// <summary>
        /// Permission key checked in CheckPermission to decide whether the grid can be edited.
        /// </summary>
        public const string PERMISSION_EDIT = "StandardOutput_Edit";
        bool bolIsEditing = false;
        string strClassID = "";
        int intYear = 0;
        int intSemester = 0;
        string strListIDDeleted = "";
        /// <summary>
        /// Set to true only by the refresh item, passed to InitGridColumn, and cleared again after
        /// a load that returns data.
        /// </summary>
        bool bolIsRefresh = false;
        /// <summary>
        /// Result of the last search. It is null until a search returns data, and the check boxes
        /// and print handlers return early while it is null.
        /// </summary>
        DataTable dtbData = null;
        #endregion

        #region Functions

        public frmStandardOutput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Without the edit permission the grid is read-only, so users can only view and export
        /// rows.
        /// </summary>
        private void CheckPermission()
        {
            gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
        }

        public void LoadReferenceData()
        {
            // Runs first on the worker thread started in frmStandardOutput_Load. There
            // InvokeRequired is true, so the method calls itself again through Invoke on the UI
            // thread, where touching uClass is allowed; Invoke blocks the worker until that call
            // finishes.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { LoadReferenceData(); }));
            }
            else
            {
                // The filter must be set before InitData so that only classes with ClassType 0 are
                // loaded.
                uClass.ClassFilter = "ClassType = 0";
                uClass.InitData();
            }
        }

        public void LoadData()
        {
            // Sends each uClass filter as a named parameter; a filter the user left empty goes
            // through as null.
            dtbData = (new SimsObject.SIM_Student().Search("@CourseID", uClass.CourseIDEditValue,
                                          "@BranchID", uClass.BranchEditValue,
                                          "@TrainingLevelID", uClass.TrainingLevelIDEditValue,
                                          "@TrainingType", uClass.TrainingTypeEditValue,
                                          "@ScienceID", uClass.ScienceIDEditValue,
                                          "@ClassID", uClass.ClassIDEditValue));
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                // Column layout comes from the "SIM_StandardOutputStudents" definition, and
                // bolIsRefresh tells the service whether this load came from the refresh item.
                SYS_GridColumnService.InitGridColumn(gvData, "SIM_StandardOutputStudents", bolIsRefresh);

                // Export is offered only when the search returned at least one row.
                mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;
                // Freshly loaded rows have no pending edits, so saving stays off until an edit
                // path turns it on.
                mnuItemUpdateCerNo.Enabled = false;
                bolIsRefresh = false;
            }
            else
            {
                // The grid keeps whatever data it showed before.
                ErrorManager.Error("Việc load thông tin bị lỗi!");
            }
        }

        #endregion

        #region Events
        
        private void frmStandardOutput_Load(object sender, EventArgs e)
        {
            // Editability is set before the worker thread starts, so it does not wait for the
            // reference data.
            CheckPermission();
            SetToolTip();            
            Thread ThreadLoadReferenceData = new Thread(new ThreadStart(LoadReferenceData));
            ThreadLoadReferenceData.Start();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search is blocked only when course and training level are both empty. Example:
            // course chosen and level null makes the condition false, so LoadData runs.
            if(uClass.CourseIDEditValue == null && uClass.TrainingLevelIDEditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khóa học và bậc đào tạo");
            }
            else
                LoadData();
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // The flag is set before the search so LoadData can pass it on. If the warning blocks
            // the search, the flag stays true until the next load that succeeds.
            bolIsRefresh = true;
            uClass.RefrehData();
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// F1 shows tooltips, F3 searches, F5 refreshes and F12 resets the filters; F4 and F6 to F8
        /// are matched but do nothing.
        /// </summary>
        private void frmStandardOutput_KeyDown(object sender, KeyEventArgs e)
        {            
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

        /// <summary>
        /// Copying dtbData keeps this RowFilter off the grid's data. ToTable then builds a table of
        /// only the selected rows with Result 0, and the template name is built from the fixed
        /// course name.
        /// </summary>
        private void btnPrint0_Click(object sender, EventArgs e)
        {
            string strCourseName = "CaoDang";
            if (dtbData == null) return;
            DataTable dtb = dtbData.Copy();
            dtb.DefaultView.RowFilter = "Result = 0 and IsSelected = 1";
            dtb = dtb.DefaultView.ToTable();
            frmReportView frmReportView1 = new frmReportView(dtb, "Report/StudentCollection/TS_DSKhongTrungTuyen_" + strCourseName + ".repx", false);
            frmReportView1.Show();
        }
        /// <summary>
        /// Same steps as the previous handler, but it keeps the selected rows with Result above 0.
        /// </summary>
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            string strCourseName = "CaoDang";
            if (dtbData == null) return;
            DataTable dtb = dtbData.Copy();
            dtb.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtb = dtb.DefaultView.ToTable();
            frmReportView frmReportView1 = new frmReportView(dtb, "Report/StudentCollection/TS_DSTrungTuyen_" + strCourseName + ".repx", false);
            frmReportView1.Show();
        }

        /// <summary>
        /// Keeps the selected rows with Result above 0 and uses a template with no course-name
        /// suffix.
        /// </summary>
        private void mnuItemPrintNote1_Click(object sender, EventArgs e)
        {
            if (dtbData == null) return;
            DataTable dtb = dtbData.Copy();
            dtb.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtb = dtb.DefaultView.ToTable();
            frmReportView frmReportView1 = new frmReportView(dtb, "Report/StudentCollection/TS_GiayBaoTrungTuyen.repx", false);
            frmReportView1.Show();
        }

        private void mnuItemPrintNote2_Click(object sender, EventArgs e)
        {
            if (dtbData == null) return;
            DataTable dtb = dtbData.Copy();
            dtb.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtb = dtb.DefaultView.ToTable();
            frmReportView frmReportView1 = new frmReportView(dtb, "Report/StudentCollection/TS_GiayBaoTrungTuyen1.repx", false);
            frmReportView1.Show();
        }

        /// <summary>
        /// Keeps the selected rows with Result 0, the same set as btnPrint0_Click, for a different
        /// template.
        /// </summary>
        private void mnuItemPrintNote0_Click(object sender, EventArgs e)
        {
            string strCourseName = "CaoDang";
            if (dtbData == null) return;
            DataTable dtb = dtbData.Copy();
            dtb.DefaultView.RowFilter = "Result = 0 and IsSelected = 1";
            dtb = dtb.DefaultView.ToTable();
            frmReportView frmReportView1 = new frmReportView(dtb, "Report/StudentCollection/TS_GiayBaoKhongTrungTuyen_" + strCourseName + ".repx", false);
            frmReportView1.Show();
        }

        private void mnuItemPrintNode3_Click(object sender, EventArgs e)
        {
            string strCourseName = "CaoDang";
            if (dtbData == null) return;
            DataTable dtb = dtbData.Copy();
            dtb.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtb = dtb.DefaultView.ToTable();
            frmReportView frmReportView1 = new frmReportView(dtb, "Report/StudentCollection/TS_GiayBaoNhapHoc_" + strCourseName + ".repx", false);
            frmReportView1.Show();
        }

        private void mnuItemUpdateCerNo_Click(object sender, EventArgs e)
        {            
            // One object is reused for every row, so UpdatedUser is set once and the row fields
            // are overwritten on each pass.
            SimsObject.SIM_Student objSIM_Student = new SimsObject.SIM_Student();
            objSIM_Student.BeginTransaction();
            objSIM_Student.UpdatedUser = UserSession.Username;
            // Walks the view's row handles, so rows hidden by the auto filter row are not saved;
            // handles that have no data row return null and are skipped.
            for (int i = 0; i <= gvData.RowCount; i++)
            {
                DataRow dtr = gvData.GetDataRow(i);
                if (dtr != null)
                {
                    objSIM_Student.StudentID = Convert.ToInt64(dtr["StudentID"]);
                    objSIM_Student.IsForeignLanguage = Convert.ToBoolean(dtr["IsForeignLanguage"]);
                    objSIM_Student.Note = dtr["Note"].ToString();
                    objSIM_Student.IsInformaticsCertificate = Convert.ToBoolean(dtr["IsInformaticsCertificate"]);
                    objSIM_Student.IsLifeSkills = Convert.ToBoolean(dtr["IsLifeSkills"]);
                    objSIM_Student.IsCultural = Convert.ToBoolean(dtr["IsCultural"]);
                    objSIM_Student.IsPT = Convert.ToBoolean(dtr["IsPT"]);
                    // Stops at the first row whose update fails and shows the error, so
                    // CommitTransaction runs only after every row has been written.
                    if (!objSIM_Student.UpdateStandardOutput())
                    {
                        ErrorManager.Error("Cập nhật thứ tự hồ sơ bị lỗi!");
                        return;
                    }
                }
            }
            objSIM_Student.CommitTransaction();
            MessageManager.Info("Đã cập nhật thành công!");
        }

        private void gvData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Any row edit accepted by the grid turns saving back on.
            mnuItemUpdateCerNo.Enabled = true;
        }

        /// <summary>
        /// Keeps every selected row whatever its Result.
        /// </summary>
        private void mnuItemPrint_BiaThu_Click(object sender, EventArgs e)
        {
            if (dtbData == null) return;
            DataTable dtb = dtbData.Copy();
            dtb.DefaultView.RowFilter = "IsSelected = 1";
            dtb = dtb.DefaultView.ToTable();
            frmReportView frmReportView1 = new frmReportView(dtb, "Report/StudentCollection/TS_BiaThu.repx", false);
            frmReportView1.Show();
        }        

        private void mnuPrint4_Click(object sender, EventArgs e)
        {
            string strCourseName = "CaoDang";
            if (dtbData == null) return;
            DataTable dtb = dtbData.Copy();
            dtb.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtb = dtb.DefaultView.ToTable();
            frmReportView frmReportView1 = new frmReportView(dtb, "Report/StudentCollection/TS_DSGoiGiayBao_" + strCourseName + ".repx", false);
            frmReportView1.Show();
        }

        private void mnuTrungTuyen2_Click(object sender, EventArgs e)
        {
            string strCourseName = "CaoDang";
            if (dtbData == null) return;
            // Takes the table behind the grid's DataView with no copy and no filter, so the report
            // receives every loaded row.
            DataTable dtb = (gvData.DataSource as DataView).Table;
            frmReportView frmReportView1 = new frmReportView(dtb, "Report/StudentCollection/TS_DSTrungTuyen2_" + strCourseName + ".repx", false);
            frmReportView1.Show();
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
            // Copies the table behind the grid's view, so the RowFilter does not change the rows
            // the grid shows.
            DataTable dtb = (gvData.DataSource as DataView).Table.Copy();
            dtb.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtb = dtb.DefaultView.ToTable();
            frmReportView frmReportView1 = new frmReportView(dtb, "Report/StudentCollection/TS_DSTrungTuyen.repx", false);
            frmReportView1.Show();
        }

        private void mnuItemPrintNote3_Click(object sender, EventArgs e)
        {
            if (dtbData == null) return;
            DataTable dtb = dtbData.Copy();
            dtb.DefaultView.RowFilter = "Result > 0 and IsSelected = 1";
            dtb = dtb.DefaultView.ToTable();
            frmReportView frmReportView1 = new frmReportView(dtb, "Report/StudentCollection/TS_GiayBaoTrungTuyen2.repx", false);
            frmReportView1.Show();
        }
        
        private void chkIsCultural_CheckedChanged(object sender, EventArgs e)
        {
            if (dtbData == null) return;
            // Sets the flag on every row of dtbData, including rows hidden by the grid filter. It
            // also marks each row IsSelected, so later prints that filter on IsSelected include
            // them.
            foreach(DataRow item in dtbData.Rows)
            {
                if (chkIsCultural.Checked)
                    item["IsCultural"] = 1;
                else
                    item["IsCultural"] = 0;
                
                item["IsSelected"] = 1;
            }
            mnuItemUpdateCerNo.Enabled = true;
        }

        /// <summary>
        /// Same as the cultural check box, applied to the IsPT column.
        /// </summary>
        private void chkIsPT_CheckedChanged(object sender, EventArgs e)
        {
            if (dtbData == null) return;
            foreach (DataRow item in dtbData.Rows)
            {
                if (chkIsPT.Checked)
                    item["IsPT"] = 1;
                else
                    item["IsPT"] = 0;

                item["IsSelected"] = 1;
            }
            mnuItemUpdateCerNo.Enabled = true;
        }

        private void mnu_StudentSkills_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= gvData.RowCount; i++)
            {
                {
                    DataRow dtr = gvData.GetDataRow(i);
                    if (dtr != null)
                    {
                        // Life skills become 1 only when IsSharp, IsReady and IsExertion are all
                        // true. Example: true, true and false gives 0.
                        if (Convert.ToBoolean(dtr["IsSharp"]) && Convert.ToBoolean(dtr["IsReady"]) && Convert.ToBoolean(dtr["IsExertion"]))
                        {
                            dtr["IsLifeSkills"] = 1;
                        }
                        else
                            dtr["IsLifeSkills"] = 0;

                        // Each row visited here is marked selected, even when its life-skills
                        // value ends up 0.
                        dtr["IsSelected"] = 1;
                    }
                }
            }
            // Changes made by this menu stay in memory until the update item saves them.
            mnuItemUpdateCerNo.Enabled = true;
        }

        #endregion
    }
}
