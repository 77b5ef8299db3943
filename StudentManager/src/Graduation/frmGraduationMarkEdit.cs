/*
 * Lets a user pick an exam session and a graduation subject, load the candidates' marks for that
 * pair into a banded grid, edit or import them, and write the edited rows back in one transaction.
 * A change in either picker reaches uExamDate_Validated, which reads the subject's type flags and
 * calls LoadData. LoadData rebuilds the columns with RepairGrid, binds the query result, then lets
 * ModifyGrid show or hide bands and columns from those flags. Cell edits go through
 * gvData_ValidatingEditor, and row edits through gvData_ValidateRow, which recalculates with
 * TotalRow and flags the row IsEdit so that SaveData writes it. The print menu items copy the
 * data, filter it to ticked rows and open a report view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Drawing;
using System.Collections;
using DevExpress.Data;
using DevExpress.Data.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

using Libs;
using Control;
using Global;
using ExamObject;
using ExamManager;
using SimsObject;
using SimsService;
using SystemObject;
using SystemService;
using SystemManager.Report;
using Enums = Libs.Enums;

namespace StudentManager.Graduation
{
    public partial class frmGraduationMarkEdit : FormBase, IForm
    {
        //Factorry members
        static frmGraduationMarkEdit _instance = null;
        
        /// <summary>
        /// Permission key for editing. CheckPermission reads the licence-class filter from it, and
        /// LoadData checks it before making the grid editable or enabling Excel import.
        /// </summary>
        public const string PERMISSION_EDIT = "frmGraduationMarkEdit_Edit";
        /// <summary>
        /// Permission key for viewing. CheckPermission derives the office filter from it, and that
        /// filter limits both the exam sessions offered and the grid rows shown.
        /// </summary>
        public const string PERMISSION_VIEW = "frmGraduationMarkEdit_View";

        //members
        DataTable dtbData;

        /// <summary>
        /// Special type of the subject read in the last LoadData. 2 selects the multiple-choice
        /// layout and mark calculation. It stays 0 until a subject has been read, and it keeps its
        /// old value if the read fails.
        /// </summary>
        int intSpecialType = 0;
        /// <summary>
        /// True when the selected subject's special type is 2, 3 or 4. It makes ModifyGrid use the
        /// graduation layout instead of the regulation switch.
        /// </summary>
        bool bolIsGraduationSubject = false;
        /// <summary>
        /// When true, Exam1 takes only pass or fail entries, stored as 110 or 100.
        /// gvData_CustomDrawCell shows them as letters.
        /// </summary>
        bool bolIsTextMark = false;
        /// <summary>
        /// Controls whether the "gbExamLTTH" band with the TH and LT component columns is visible.
        /// </summary>
        bool bolIsPractice = false;

        /// <summary>
        /// Regulation number read by the ModifyGrid switch when the subject is not a graduation
        /// subject.
        /// </summary>
        int intRegulationID = 22;
        /// <summary>
        /// Chooses between the RefrehData and InitData calls in LoadReferenceData.
        /// mnuItemRefresh_Click sets it, and a successful LoadData clears it.
        /// </summary>
        bool bolIsRefresh = false;

        /// <summary>
        /// Grows by ";" plus the exam date ID after each successful save; for example, saving
        /// sessions 5 and then 7 gives ";5;7". Saving the same session twice adds its ID twice.
        /// </summary>
        string strTestScheduleIDSaved = "";

        DataTable dtbSummary = null;

        /// <summary>
        /// Each call of Run goes through this property, so repeated Run calls reuse one form
        /// object.
        /// </summary>
        public static frmGraduationMarkEdit Instance
        {
            get
            {
                // A single form instance is created on first use and reused afterwards.
                if (_instance == null)
                    _instance = new frmGraduationMarkEdit();
                return _instance;
            }
        }

        /// <summary>
        /// isShowDialog is passed straight on to FormManager.Run together with the shared instance.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
       
        //Consructor
        public frmGraduationMarkEdit()
        {
            // Only the designer controls and their event wiring are built here; the grid bands and
            // columns are built later by RepairGrid on each LoadData.
            InitializeComponent();
        }

        //Methods

        private void CheckPermission()
        {
            // The office filter comes from the view permission, and the licence-class filter comes
            // from the edit permission.
            String strOffice = Libs.UserSession.GetOfficeFilter(PERMISSION_VIEW);
            String strSpeciallBranch = Libs.UserSession.GetSpecialBranchFilter(PERMISSION_EDIT);

            // The same office string also becomes gvData.RowFilter below, so the session list and
            // the visible rows follow one filter.
            uExamDate.OfficeFilter = strOffice;
            uExamDate.SpecialBranchFilter = strSpeciallBranch;

            // The subject picker's licence-class editor gets the edit-permission filter, so both
            // pickers offer the same classes.
            uSubject.SpecialBranchEditor.SpecialBranchFilter = strSpeciallBranch;

            // The grid shows only rows for the user's permitted offices.
            gvData.RowFilter = strOffice;            
        }

        /// <summary>
        /// Prepares both pickers. The Load thread calls it with bolIsRefresh false, and
        /// mnuItemRefresh_Click calls it on the UI thread with bolIsRefresh true.
        /// </summary>
        public void LoadReferenceData()
        {
            // The form's Load event runs this on a worker thread, so the work is moved onto the UI
            // thread.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                // Only subjects of special type 2, 3 or 4 are offered; these are the types treated
                // as graduation subjects in uExamDate_Validated.
                uSubject.SubjectFilter = "SpecialType in(2,3,4)";

                // The flag is read here and cleared only by a successful LoadData, so a refresh
                // whose LoadData fails leaves it set.
                if (bolIsRefresh)
                {
                    uExamDate.RefrehData();
                    uSubject.RefrehData();
                }
                else
                {
                    // The exam-date picker is set up before the subject picker, with the filters
                    // already applied by CheckPermission.
                    uExamDate.InitData();
                    uSubject.InitData();
                }                
            }
        }

        /// <summary>
        /// Checks the search inputs in order: exam session, licence class, subject, then the report
        /// lock state of the course. It stops at the first failure after a warning, and moves focus
        /// to the subject picker for a missing class or subject. As a side effect, it reloads
        /// CourseEdit and updates lblStatus.
        /// </summary>
        private bool IsValidData()
        {

            // The exam-date picker shows its own messages. A failure here returns at once, before
            // the class or subject is checked.
            if (!uExamDate.IsValidData())
                return false;

            if (uSubject.SpecialBranchEditor.SpecialBranchEditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn nghề hạng!");
                uSubject.Focus();
                return false;
            }

            // A licence class without a subject also stops the search here.
            if (uSubject.SubjectID == null)
            {
                MessageManager.Warning("Bạn phải chọn môn thi!");
                uSubject.Focus();
                return false;
            }

            // Check khoa bao cao

            uExamDate.CourseEdit.Get();

            // A locked report 3 takes precedence. Otherwise report 2 must be locked before marks
            // can be entered.
            if (uExamDate.CourseEdit.IsLocked3)
                lblStatus.Text = "Đã khoá báo cáo số 3!";
            else
            {
                // When report 3 is locked, report 2 is not checked, so a search can go ahead
                // whatever report 2's state is.
                if (!uExamDate.CourseEdit.IsLocked2)
                {
                    lblStatus.Text = "Chưa khoá báo cáo số 2!";
                    MessageManager.Warning("Báo cáo số 2 phải được khoá trước khi nhập điểm thi!");
                    return false;
                }
                else
                    lblStatus.Text = "Đã khoá báo cáo số 2!";

            }
        
            // Reaching here means report 3 or report 2 is locked. LoadData later uses IsLocked3 to
            // keep the grid read-only.
            return true;
        }

        /// <summary>
        /// Loads the marks for the chosen session, class and subject, and resets the form's edit
        /// state. It is called from search, save, refresh and picker validation. The subject type
        /// is read first, so ModifyGrid and TotalRow work with it.
        /// </summary>
        public void LoadData()
        {
            // Lay kieu cua NganhHang

            SIM_Subject obj = new SIM_Subject();

            // If Get returns false, intSpecialType keeps the type of the previously loaded
            // subject.
            obj.SubjectID = uSubject.SubjectID;
            if (obj.Get())
            {
                // Special type 2 is multiple choice; 3 and 4 use the written-mark layout.
                intSpecialType = (int) obj.SpecialType; // 2 - 3 - 4
            }


            // Columns and bands are rebuilt before binding, so that the band and column names
            // ModifyGrid looks up exist for the new data.
            RepairGrid();
            // The stored procedure takes name and value pairs. The new table replaces dtbData, so
            // any unsaved IsEdit rows in the old table are dropped.
            dtbData = new SIM_SubjectMark().GetDataTable("SIM_SubjectMark_SearchForEditGraduation_ExamDate", "@ExamDateID", uExamDate.ExamDateID
                , "@SpecialBranchID", uSubject.SpecialBranchEditor.SpecialBranchEditValue, "@SubjectID", uSubject.SubjectID);

            // A null result means the query failed. The old binding, buttons and flags stay as
            // they were, but the grid has already been rebuilt by RepairGrid.
            if (dtbData != null)
            {
                // Binding comes after RepairGrid, so the prebuilt columns bind to the result by
                // FieldName.
                gcData.DataSource = dtbData;
                // ModifyGrid must run after RepairGrid because it looks up bands and columns by
                // name.
                ModifyGrid();
                // Column widths are fitted after ModifyGrid, so hidden columns take no part in the
                // fit.
                gvData.BestFitColumns();

                mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;
                // Freshly loaded data has no pending edits, so save starts disabled.
                mnuItemSave.Enabled = btnSave.Enabled = false;
                // Editing and Excel import need rows, the edit permission and an unlocked report
                // 3.
                mnuItemImportFromExcel.Enabled = gvData.OptionsBehavior.Editable = dtbData.Rows.Count > 0 
                    && Libs.UserSession.HasPermission(PERMISSION_EDIT) && !uExamDate.CourseEdit.IsLocked3;

                // After a load, the next LoadReferenceData call does a full InitData instead of a
                // refresh.
                bolIsRefresh = false;
            }
            else
            {
                // On failure no rows are bound, and the save buttons keep their previous state.
                ErrorManager.Error("Việc lấy thông tin sổ điểm bị lỗi!");
            }
        }

        /// <summary>
        /// Writes every row flagged IsEdit, then UpdateIsLast, then commits, all in one
        /// transaction. It returns true only after the commit and the action log. On the first
        /// failure it shows an error and returns false. Callers reload the data after a true
        /// result.
        /// </summary>
        private bool SaveData()
        {
            // This object owns the transaction and its connection; every row object borrows them
            // through IDB.
            SIM_SubjectMark objIsLast = new SIM_SubjectMark();

            // Every row update shares objIsLast's connection, so all updates and UpdateIsLast run
            // inside one transaction.
            objIsLast.BeginTransaction();

            // The loop walks dtbData itself, not the grid, so edited rows hidden by the grid's
            // RowFilter are written too.
            for (int i = 0; i < dtbData.Rows.Count; i++)
            {
                DataRow drw = dtbData.Rows[i];

                // Only rows flagged IsEdit are written. The flag is set in gvData_ValidateRow and
                // comes in with Excel import.
                if (drw["IsEdit"].ToString() == "1")
                {
                    SIM_SubjectMark obj = new SIM_SubjectMark();
                    // Sharing IDB enlists this row's update in objIsLast's open transaction.
                    obj.IDB = objIsLast.IDB;

                    // Parse copies the row's fields onto obj. If it fails, the whole transaction
                    // is rolled back and nothing from this save is kept.
                    if (obj.Parse(drw))
                    {
                        // Marks saved here are written with HaveExamRegister set to false.
                        obj.HaveExamRegister = false;
                        obj.UpdatedUser = Libs.UserSession.Username;
                        // A failed update shows an error and ends the save; no later rows are
                        // attempted.
                        if (!obj.Update())
                        {
                            ErrorManager.Error("Việc cập nhật sổ điểm bị lỗi!");
                            return false;
                        }
                    }
                    else
                    {
                        ErrorManager.Error("Việc chuyển dữ liệu từ lưới để lưu bị lỗi!");
                        objIsLast.RollBackTransaction();
                        return false;
                    }
                }
            }

            // UpdateIsLast runs once, after all row updates, inside the same transaction.
            if (!objIsLast.UpdateIsLast())
            {
                ErrorManager.Error("Việc cập nhật sổ điểm bị lỗi!");
                return false;
            }
            else
            {
                // The commit happens only after every edited row and UpdateIsLast have succeeded.
                objIsLast.CommitTransaction();

                // The log text puts the session, the licence class and the subject on separate
                // CRLF-separated lines.
                String content = "Kỳ thi: " + uExamDate.ExamDateName + "\r\nHạng: " + uSubject.SpecialBranchEditor.SpecialBranchName + "\r\nMôn học: " + uSubject.SubjectName;
                // The action log is written only after a successful commit.
                new SYS_ActionLog().WriteActionLog("Cập nhật điểm thi theo kỳ", content, (int)Enums.ActionType.Update, (int)Enums.LogType.System, Libs.UserSession.Username);

                return true;
            }
        }

        /// <summary>
        /// Clears and rebuilds every band and column: a student band fixed at the left, the TH and
        /// LT component band, the mark band, the result band, the absence band and the audit band.
        /// ModifyGrid and its helpers depend on the band names "gbExamLTTH" and "gbExam" and on the
        /// field names set here.
        /// </summary>
        private void RepairGrid()
        {         
            // Clearing first keeps repeated LoadData calls from stacking duplicate bands and
            // columns.
            gvData.Bands.Clear();
            gvData.Columns.Clear();

            BandedGridColumn col;
            GridBand gridBand;

            GridBand bandStudent = new GridBand();            
            bandStudent.Caption = "HỌC VIÊN";            
            bandStudent.AppearanceHeader.Options.UseFont = true;
            bandStudent.AppearanceHeader.Options.UseTextOptions = true;
            bandStudent.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandStudent.AppearanceHeader.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);            
            bandStudent.Name = "gbStudent";
            // The fixed band keeps each trainee's code and name visible while the mark columns
            // scroll sideways.
            bandStudent.Fixed = FixedStyle.Left;

            // The IsSelected tick feeds the print filter "IsSelected = 1". gvData_ShowingEditor
            // keeps it editable on locked rows.
            BandedGridColumn colIsSelected = new BandedGridColumn();
            colIsSelected.Caption = "Chọn";
            colIsSelected.FieldName = "IsSelected";
            colIsSelected.Name = "gcolIsSelected";
            colIsSelected.Visible = true;
            colIsSelected.AppearanceHeader.Options.UseTextOptions = true;
            colIsSelected.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            BandedGridColumn colStudentCode = new BandedGridColumn();
            colStudentCode.Caption = "Mã HV";
            colStudentCode.FieldName = "StudentCode";
            colStudentCode.Name = "gcolStudentCode";
            colStudentCode.Visible = true;
            colStudentCode.AppearanceHeader.Options.UseTextOptions = true;
            colStudentCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            BandedGridColumn colStudentFirstName = new BandedGridColumn();
            colStudentFirstName.Caption = "Họ đệm";
            colStudentFirstName.FieldName = "StudentFirstName";
            colStudentFirstName.Name = "gcolStudentFirstName";
            colStudentFirstName.Visible = true;
            colStudentFirstName.AppearanceHeader.Options.UseTextOptions = true;
            colStudentFirstName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            BandedGridColumn colStudentLastName = new BandedGridColumn();
            colStudentLastName.Caption = "Tên";
            colStudentLastName.FieldName = "StudentLastName";
            colStudentLastName.Name = "gcolStudentLastName";
            colStudentLastName.Visible = true;
            colStudentLastName.AppearanceHeader.Options.UseTextOptions = true;
            colStudentLastName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            BandedGridColumn colBirthday = new BandedGridColumn();
            colBirthday.Caption = "Ngày sinh";
            colBirthday.FieldName = "BirthDateText";
            colBirthday.Name = "gcolBirthday";
            colBirthday.Visible = true;
            colBirthday.AppearanceHeader.Options.UseTextOptions = true;
            colBirthday.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colBirthday.AppearanceCell.Options.UseTextOptions = true;
            colBirthday.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

            // Each column joins the view's collection and then its band. Band membership decides
            // which header a column sits under.
            gvData.Bands.Add(bandStudent);
            gvData.Columns.AddRange(new BandedGridColumn[] { 
                colIsSelected 
                , colStudentCode
                , colStudentFirstName
                , colStudentLastName
                , colBirthday
            });

            bandStudent.Columns.Add(colIsSelected);

            bandStudent.Columns.Add(colStudentCode);
            bandStudent.Columns.Add(colStudentFirstName);
            bandStudent.Columns.Add(colStudentLastName);
            bandStudent.Columns.Add(colBirthday);
            
            // This band holds the TH and LT component marks. ModifyGrid hides it for subjects
            // without a practice part.
            gridBand = new GridBand();
            gridBand.Caption = "THI LT - TH";
            gridBand.AppearanceHeader.Options.UseFont = true;
            gridBand.AppearanceHeader.Options.UseTextOptions = true;
            gridBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridBand.AppearanceHeader.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            gridBand.Name = "gbExamLTTH";
            gvData.Bands.Add(gridBand);

            #region Practice Tabs

            // The loop counts down, so the columns appear as TH2 and then TH1.
            for (int i = 2; i > 0; i--)
            {
                col = new BandedGridColumn();
                col.Caption = "TH" + i.ToString();
                // The field names PracticeExam2 and PracticeExam1 must match columns in the search
                // result, or the cells stay empty.
                col.FieldName = "PracticeExam" + i.ToString();
                col.Name = "gcolExamTH" + i.ToString();
                col.OptionsColumn.AllowMove = false;
                col.OptionsColumn.AllowSize = false;
                col.OptionsColumn.FixedWidth = true;
                col.Width = 35;
                col.Visible = true;
                col.AppearanceHeader.Options.UseFont = true;
                col.AppearanceHeader.Options.UseTextOptions = true;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                col.AppearanceCell.Options.UseTextOptions = true;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                // "#0.#" shows at most one decimal place; for example, 8 shows as "8" and 7.5 as
                // "7.5".
                col.DisplayFormat.FormatString = "#0.#";
                col.DisplayFormat.FormatType = FormatType.Numeric;
                col.AppearanceCell.BackColor = Color.LightSkyBlue;
                col.AppearanceCell.Options.UseBackColor = true;

                gridBand.Columns.Add(col);
                gvData.Columns.Add(col);
                
            }

            #endregion          

            #region Theory Tabs

            // The theory columns TheoryExam2 and TheoryExam1 mirror the practice loop, including
            // its descending order, but use a lighter blue.
            for (int i = 2; i > 0; i--)
            {
                col = new BandedGridColumn();
                col.Caption = "LT" + i.ToString();
                col.FieldName = "TheoryExam" + i.ToString();
                col.Name = "gcolExamLT" + i.ToString();
                col.OptionsColumn.AllowMove = false;
                col.OptionsColumn.AllowSize = false;
                col.OptionsColumn.FixedWidth = true;
                col.Width = 35;
                col.Visible = true;
                col.AppearanceHeader.Options.UseFont = true;
                col.AppearanceHeader.Options.UseTextOptions = true;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                col.AppearanceCell.Options.UseTextOptions = true;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                col.DisplayFormat.FormatString = "#0.#";
                col.DisplayFormat.FormatType = FormatType.Numeric;
                col.AppearanceCell.BackColor = Color.LightBlue;
                col.AppearanceCell.Options.UseBackColor = true;
                
                gridBand.Columns.Add(col);
                gvData.Columns.Add(col);
            }

            #endregion

            // The "gbExam" band holds Exam1, TrueAnswerCount and SameExamCode. ModifyGrid22 and
            // its siblings replace its caption.
            gridBand = new GridBand();
            gridBand.Caption = "ĐIỂM";
            gridBand.AppearanceHeader.Options.UseFont = true;
            gridBand.AppearanceHeader.Options.UseTextOptions = true;
            gridBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridBand.AppearanceHeader.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            gridBand.Name = "gbExam";
            gvData.Bands.Add(gridBand);

            // Exam1 is the mark column. gvData_ValidatingEditor checks entries in it, and TotalRow
            // overwrites it for multiple-choice subjects.
            col = new BandedGridColumn();
            col.Caption = "Điểm";
            col.FieldName = "Exam1";
            col.Name = "gcolExam";
            col.OptionsColumn.AllowMove = false;
            col.OptionsColumn.AllowSize = false;
            col.OptionsColumn.FixedWidth = true;
            col.Width = 80;
            col.Visible = true;
            col.AppearanceHeader.Options.UseFont = true;
            col.AppearanceHeader.Options.UseTextOptions = true;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col.AppearanceCell.Options.UseTextOptions = true;
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col.DisplayFormat.FormatString = "#0.#";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.AppearanceCell.BackColor = Color.MistyRose;
            col.AppearanceCell.Options.UseBackColor = true;

            // The correct-answer count that TotalRow turns into Exam1 for special type 2.
            BandedGridColumn col4;
            col4 = new BandedGridColumn();
            col4.Caption = "Số câu đúng";
            col4.FieldName = "TrueAnswerCount";
            col4.Name = "gcolTrueAnswerCount";
            col4.OptionsColumn.AllowMove = false;
            col4.OptionsColumn.AllowSize = false;
            col4.OptionsColumn.FixedWidth = true;
            col4.Width = 100;
            col4.Visible = true;
            col4.AppearanceHeader.Options.UseFont = true;
            col4.AppearanceHeader.Options.UseTextOptions = true;
            col4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col4.AppearanceCell.Options.UseTextOptions = true;
            col4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            // Exam paper code, shown only for multiple-choice subjects and blanked on empty
            // printouts.
            BandedGridColumn col5;
            col5 = new BandedGridColumn();
            col5.Caption = "Số đề";
            col5.FieldName = "SameExamCode";
            col5.Name = "gcolSameExamCode";
            col5.OptionsColumn.AllowMove = false;
            col5.OptionsColumn.AllowSize = false;
            col5.OptionsColumn.FixedWidth = true;
            col5.Width = 80;
            col5.Visible = true;
            col5.AppearanceHeader.Options.UseFont = true;
            col5.AppearanceHeader.Options.UseTextOptions = true;
            col5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col5.AppearanceCell.Options.UseTextOptions = true;
            col5.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            gridBand.Columns.Add(col);
            gridBand.Columns.Add(col4);

            gridBand.Columns.Add(col5);

            gvData.Columns.AddRange(new BandedGridColumn[] { col, col4, col5});

            GridBand bandStatus = new GridBand();
            bandStatus.Caption = "KQ";
            bandStatus.AppearanceHeader.Options.UseFont = true;
            bandStatus.AppearanceHeader.Options.UseTextOptions = true;
            bandStatus.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandStatus.AppearanceHeader.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            bandStatus.Name = "gbResult";

            // The pass column cannot be edited in the grid; its value comes from the loaded data
            // and from row recalculation.
            BandedGridColumn col3 = new BandedGridColumn();
            col3.Caption = "Đạt";
            col3.FieldName = "Passed";
            col3.Name = "gcolPassed";
            col3.OptionsColumn.AllowMove = false;
            col3.OptionsColumn.AllowSize = false;
            col3.OptionsColumn.FixedWidth = true;
            col3.OptionsColumn.AllowEdit = false;
            col3.Visible = true;
            col3.Width = 60;
            col3.AppearanceHeader.Options.UseFont = true;
            col3.AppearanceHeader.Options.UseTextOptions = true;
            col3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col3.AppearanceCell.Options.UseTextOptions = true;
            col3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col3.DisplayFormat.FormatType = FormatType.Numeric;
            col3.AppearanceCell.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            col3.AppearanceCell.Options.UseFont = true;

            gvData.Bands.Add(bandStatus);
            bandStatus.Columns.Add(col3);
            gvData.Columns.Add(col3);

            GridBand bandIsOff = new GridBand();
            bandIsOff.Caption = "Vắng";
            bandIsOff.AppearanceHeader.Options.UseFont = true;
            bandIsOff.AppearanceHeader.Options.UseTextOptions = true;
            bandIsOff.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandIsOff.AppearanceHeader.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            bandIsOff.Name = "gbIsOff";

            // IsOff can be edited. gvData_ValidateRow skips recalculation for rows marked absent.
            BandedGridColumn col2 = new BandedGridColumn();
            col2.Caption = "Vắng";
            col2.FieldName = "IsOff";
            col2.Name = "gcolIsOff";
            col2.OptionsColumn.AllowMove = false;
            col2.OptionsColumn.AllowSize = false;
            col2.OptionsColumn.FixedWidth = true;
            col2.Visible = true;
            col2.Width = 60;
            col2.AppearanceHeader.Options.UseFont = true;
            col2.AppearanceHeader.Options.UseTextOptions = true;
            col2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col2.AppearanceCell.Options.UseTextOptions = true;
            col2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col2.DisplayFormat.FormatType = FormatType.Numeric;
            col2.AppearanceCell.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            col2.AppearanceCell.Options.UseFont = true;

            gvData.Bands.Add(bandIsOff);
            bandIsOff.Columns.Add(col2);
            gvData.Columns.Add(col2);

            // Audit columns showing when and by whom each mark was created and changed.
            GridBand bandSystem = new GridBand();
            bandSystem.Caption = "Hệ thống";
            bandSystem.AppearanceHeader.Options.UseFont = true;
            bandSystem.AppearanceHeader.Options.UseTextOptions = true;
            bandSystem.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandSystem.AppearanceHeader.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            bandSystem.Name = "gbSystem";

            BandedGridColumn col6 = new BandedGridColumn();
            col6.Caption = "Ngày tạo";
            col6.FieldName = "CreatedDate";
            col6.Name = "gcolCreatedDate";
            col6.Visible = true;
            col6.Width = 60;
            col6.AppearanceHeader.Options.UseFont = true;
            col6.AppearanceHeader.Options.UseTextOptions = true;
            col6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col6.AppearanceCell.Options.UseTextOptions = true;
            col6.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            BandedGridColumn col7 = new BandedGridColumn();
            col7.Caption = "Người tạo";
            col7.FieldName = "CreatedUser";
            col7.Name = "gcolCreatedUser";
            col7.Visible = true;
            col7.Width = 60;
            col7.AppearanceHeader.Options.UseFont = true;
            col7.AppearanceHeader.Options.UseTextOptions = true;
            col7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col7.AppearanceCell.Options.UseTextOptions = true;
            col7.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            BandedGridColumn col8 = new BandedGridColumn();
            col8.Caption = "Ngày sửa";
            col8.FieldName = "UpdatedDate";
            col8.Name = "gcolUpdatedDate";
            col8.Visible = true;
            col8.Width = 60;
            col8.AppearanceHeader.Options.UseFont = true;
            col8.AppearanceHeader.Options.UseTextOptions = true;
            col8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col8.AppearanceCell.Options.UseTextOptions = true;
            col8.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            BandedGridColumn col9 = new BandedGridColumn();
            col9.Caption = "Người sửa";
            col9.FieldName = "UpdatedUser";
            col9.Name = "gcolUpdatedUser";
            col9.Visible = true;
            col9.Width = 60;
            col9.AppearanceHeader.Options.UseFont = true;
            col9.AppearanceHeader.Options.UseTextOptions = true;
            col9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col9.AppearanceCell.Options.UseTextOptions = true;
            col9.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            gvData.Bands.Add(bandSystem);
            // The band gets its columns in reverse creation order, so it shows UpdatedUser and
            // UpdatedDate before CreatedUser and CreatedDate.
            bandSystem.Columns.Add(col9);
            bandSystem.Columns.Add(col8);
            bandSystem.Columns.Add(col7);
            bandSystem.Columns.Add(col6);

            gvData.Columns.AddRange(new BandedGridColumn[] { col6, col7, col8, col9 });
        }

        /// <summary>
        /// Shapes the freshly bound grid from the subject flags set in uExamDate_Validated.
        /// </summary>
        private void ModifyGrid()
        {

            // Looks up the band by the name given in RepairGrid; a renamed band there breaks this
            // lookup.
            gvData.Bands["gbExamLTTH"].Visible = bolIsPractice;

            // Graduation subjects pick their layout by intSpecialType and skip the regulation
            // captions.
            if (bolIsGraduationSubject) ModifyGrid_GraduationSubject();
            else
            {
                // intRegulationID is not reassigned in this form, so with its value of 22 only
                // ModifyGrid22 is reached here.
                switch (intRegulationID)
                {
                    case 14:
                        ModifyGrid14();
                        break;
                    case 40:
                        ModifyGrid40();
                        break;
                    case 46:
                        ModifyGrid46();
                        break;
                    case 25:
                        ModifyGrid25();
                        break;
                    case 22:
                        ModifyGrid22();
                        break;
                }
            }
        }

        /// <summary>
        /// Regulation 14 keeps the default layout from RepairGrid.
        /// </summary>
        private void ModifyGrid14()
        {
        }

        /// <summary>
        /// Applied with the default intRegulationID of 22; it only renames the mark band.
        /// </summary>
        private void ModifyGrid22()
        {
            gvData.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        private void ModifyGrid40()
        {
            gvData.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        private void ModifyGrid46()
        {
            gvData.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        private void ModifyGrid43()
        {
            gvData.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }


        private void ModifyGrid25()
        {
            gvData.Bands["gbExam"].Caption = "ĐIỂM THI";

            gvData.Columns["Exam3"].Visible = false;
            gvData.Columns["Summary3"].Visible = false;
        }

        private void ModifyGrid_GraduationSubject()
        {
            // Multiple-choice subjects show the correct-answer count and exam code, and their mark
            // is derived. Written subjects show Exam1 for direct entry.
            if (intSpecialType == 2) // Trac nghiem
            {
                gvData.Columns["TrueAnswerCount"].Visible = true;
                gvData.Columns["SameExamCode"].Visible = true;

                gvData.Columns["Exam1"].Visible = false;
            }
            else // Tu luan
            {
                gvData.Columns["TrueAnswerCount"].Visible = false;
                gvData.Columns["SameExamCode"].Visible = false;
                gvData.Columns["Exam1"].Visible = true;
            }
        }

        /// <summary>
        /// Recalculates one row in place. For multiple choice, Exam1 = 10 / QuestionCountInExam ×
        /// TrueAnswerCount; for example, 30 correct out of 40 gives 10 / 40 × 30 = 7.5. Other types
        /// keep the Exam1 value that was entered.
        /// </summary>
        private void TotalRow(DataRow drw)
        {
            // The question count is copied from the exam's question count whenever a true-answer
            // count is present, before the mark is worked out.
            if(drw["TrueAnswerCount"].ToString() != "")
                drw["QuestionCount"] = drw["QuestionCountInExam"];

            if (intSpecialType == 2) //Trac nghiem tinh lai diem
            {
                // A missing count, a missing question total or a zero question total sets Exam1 to
                // DBNull, so there is no division by zero.
                if (drw["TrueAnswerCount"].ToString() != "" && drw["QuestionCountInExam"].ToString() != ""
                    && Convert.ToDecimal(drw["QuestionCountInExam"]) != 0)
                    drw["Exam1"] = (10 / Convert.ToDecimal(drw["QuestionCountInExam"]) * Convert.ToInt32(drw["TrueAnswerCount"]));
                else
                    drw["Exam1"] = DBNull.Value;
            }

            // The shared totals run last, so they see the Exam1 value set above.
            SIM_SubjectMarkService.TotalRow(drw);
        }

        private void ImportFromExcel()
        {
            // The import matches rows by the "Mã HV" column. Afterwards, only imported or edited
            // rows (IsEdit) are recalculated.
            if (gvData.QuickImportFromExcel("Mã HV", ",Họ đệm,Tên,Ngày sinh,Miễn học,") > 0)
            {
                // Row handles 0 to RowCount - 1 cover the rows the grid shows, so rows hidden by
                // RowFilter are not recalculated here.
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow drw = gvData.GetDataRow(i);

                    if (drw["IsEdit"].ToString() == "1")
                        TotalRow(drw);
                }

                // Imported marks are saved only when the user saves.
                btnSave.Enabled = mnuItemSave.Enabled = true;
            }
        }

        #region Event
        private void frmGraduationMarkEdit_Load(object sender, EventArgs e)
        {
            // Reference data is loaded from a background thread, so DevExpress cross-thread
            // detection is turned off first.
            CurrencyDataController.DisableThreadingProblemsDetection = true;
            // Permissions are applied before the worker thread starts, so InitData runs with the
            // office and class filters already set.
            CheckPermission();
            SetToolTip();
            // The thread only marshals back into LoadReferenceData on the UI thread; the form
            // stays responsive while it waits.
            Thread td = new Thread(LoadReferenceData);
            td.Start();
        }

        /// <summary>
        /// Validates the pickers and report locks, offers to save pending edits, then reloads the
        /// grid.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                // Pending edits prompt before reloading. Cancel aborts the reload, and a failed
                // save also stops it.
                if (btnSave.Enabled)
                {
                    // Choosing No drops the pending edits and reloads straight away.
                    DialogResult result = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi nạp lại dữ liệu?");
                    if (result == DialogResult.Cancel) return;
                    if (result == DialogResult.Yes)
                        if (!SaveData()) return;
                }

                LoadData();
            }
        }

        /// <summary>
        /// Save asks for confirmation first. Declining leaves the edits and the enabled save
        /// buttons as they are.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageManager.Confirm("Bạn có thực sự muốn lưu những thay đổi dữ liệu này?");

            if (result == DialogResult.Yes)
            {
                if (SaveData())
                {
                    // Reloading shows the saved values and audit fields, and clears every IsEdit
                    // flag with the new table.
                    LoadData();
                    // After a successful save, the exam date ID is appended with a ';' separator.
                    strTestScheduleIDSaved += ";" + uExamDate.ExamDateID;
                }
            }
        }

        /// <summary>
        /// Runs when an edited row loses focus. It works on the focused data row, not on e.Row.
        /// </summary>
        private void gvData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DataRow drw = gvData.GetFocusedDataRow();

            if (drw != null)
            {
                // Empty flags are set to 0 so that Convert.ToBoolean can read them.
                if (drw["IsIgnore"].ToString() == "") drw["IsIgnore"] = 0;
                if (drw["IsOff"].ToString() == "") drw["IsOff"] = 0;

                // Ignored or absent rows keep their marks as entered, but they are still flagged
                // for saving below.
                if (!Convert.ToBoolean(drw["IsIgnore"]) && ! Convert.ToBoolean(drw["IsOff"]))
                {
                    TotalRow(drw);
                }

                // Every validated row is marked for saving, and save is enabled.
                drw["IsEdit"] = 1;
                btnSave.Enabled = mnuItemSave.Enabled = true;
            }
        }

        /// <summary>
        /// Checks and converts a single cell value before the grid stores it.
        /// </summary>
        private void gvData_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            DataRow drw = gvData.GetFocusedDataRow();
            if (drw != null)
            {
                if (e.Value != null)
                {
                    // An empty entry clears the cell to DBNull instead of storing an empty string.
                    if (e.Value.ToString() == "")
                    {
                        e.Value = DBNull.Value;
                        return;
                    }

                    // Only Exam1 gets format checks; other columns keep whatever value the editor
                    // gives.
                    if (gvData.FocusedColumn.FieldName == "Exam1")
                    {
                        // Double.TryParse uses the current culture, so a dot is turned into a
                        // comma first; for example "7.5" becomes "7,5".
                        String strValue = e.Value.ToString().Replace(".", ",");
                        e.Value = strValue;

                        // The comma replacement above does not affect text marks, which have no
                        // decimal point.
                        if (bolIsTextMark)
                        {
                            // Text marks are stored as numbers: 110 for passed and 100 for not
                            // passed. gvData_CustomDrawCell turns them back into Đ and CĐ.
                            if (strValue == "1" || strValue == "Đ" || strValue == "D")
                                e.Value = 110;
                            else if (strValue == "0" || strValue == "2" || strValue == "CĐ" || strValue == "CD")
                                e.Value = 100;
                            else
                            {
                                e.ErrorText = "Vui lòng nhập 1 (= D = Đ) hoặc 0 (= 2 = CD = CĐ)";
                                e.Valid = false;
                            }
                        }
                        else
                        {
                            Double dblMark = 0;
                            // The range check applies only when the text parses as a number; for
                            // example, "10,5" is rejected and "10" is accepted.
                            if (Double.TryParse(strValue, out dblMark))
                            {
                                // Numeric marks must fall within 0 to 10 inclusive.
                                if (dblMark > 10 || dblMark < 0)
                                {
                                    e.ErrorText = "Vui lòng nhập số từ 0 - 10";
                                    e.Valid = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void uExamDate_Validated(object sender, EventArgs arg)
        {
            // This handler serves both selectors. It needs both an exam date and a subject;
            // otherwise the grid is cleared.
            if (uExamDate.ExamDateID != null && uSubject.SubjectID != null)
            {
                SIM_Subject objSubject = new SIM_Subject();
                objSubject.SubjectID = uSubject.SubjectID;

                if (objSubject.Get())
                {
                    // This local shadows the field; the field intSpecialType is set afterwards by
                    // LoadData from its own read of the subject.
                    int intSpecialType = (int) objSubject.SpecialType;

                    bolIsGraduationSubject = intSpecialType == 2
                        || intSpecialType == 3
                        || intSpecialType == 4;

                    // These flags drive the grid layout and the mark validation in the next
                    // LoadData.
                    bolIsTextMark = objSubject.IsTextMark;
                    bolIsPractice = objSubject.IsPractice;

                    // IsValidData is not called on this path, so lblStatus and the report-2 check
                    // are updated only by a search.
                    LoadData();
                }
                else ErrorManager.Error("Việc tải thông tin môn học bị lỗi!");
            }
            else
            {
                // Clearing the binding also disables save, so any unsaved edits on the old table
                // are dropped.
                dtbData = null;
                gcData.DataSource = dtbData;
                btnSave.Enabled = mnuItemSave.Enabled = false;
            }
        }

        /// <summary>
        /// Colours each row from its own flags; gvData_ShowingEditor blocks editing on the same
        /// rows.
        /// </summary>
        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            DataRow drw = gvData.GetDataRow(e.RowHandle);
            if (drw != null)
            {
                // Locked rows get brown text. Old rows, and rows with an unknown IsOld flag, get a
                // yellow background.
                if (Convert.ToBoolean(drw["IsLocked"]))
                    e.Appearance.ForeColor = Color.Brown;
                else if (drw["IsOld"].ToString() == "" || Convert.ToBoolean(drw["IsOld"]))
                {
                    e.Appearance.BackColor = Color.LightYellow;
                }
            }
        }
        
        /// <summary>
        /// Exports the grid as shown, then adds a header and footer to the written file.
        /// </summary>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            string strFileName = gvData.QuickExportToExcel();

            // A null or empty file name means the export did not produce a file, so no header is
            // added.
            if (strFileName != null && strFileName != "")
            {
                // The header names the subject code, the subject name and the exam session.
                string strHeader = "BẢNG ĐIỂM MÔN " + uSubject.SubjectID + "-" + uSubject.SubjectName + " _ KỲ THI " + uExamDate.ExamDateName;

                // The visible row count is passed with the header text to the settings service.
                SYS_SettingService.AddHeaderAndFooter(strFileName, gvData.RowCount, strHeader);
            }
        }

        private void mnuItemImportFromExcel_Click(object sender, EventArgs e)
        {
            ImportFromExcel();
        }

        /// <summary>
        /// Fills a fixed Excel template from the grid, replacing the placeholders with the session
        /// and subject names.
        /// </summary>
        private void mnuItemExportTemplateExcel_Click(object sender, EventArgs e)
        {
            if (dtbData != null && dtbData.Rows.Count > 0)
            {
                // Keys include their braces and must match the placeholder text in the template
                // exactly.
                Hashtable ht = new Hashtable();
                ht.Add("{Kỳ thi}", uExamDate.ExamDateName);
                ht.Add("{Môn}", uSubject.SubjectName);

                // The template path is relative to the application's startup folder, and rows are
                // matched by "Mã HV".
                if (!gvData.ExportTemplateExcel("Mã HV", ht, Application.StartupPath + "/Report/StudentManager/Learning/BangGhiDiemGiuaKy.xls"))
                {
                    MessageManager.Warning("File mẫu chưa đúng định dạng hoặc chưa có cột ''Mã HV''!");
                    return;
                }
            }
            else
            {
                MessageManager.Warning("Không có dữ liệu để xuất!");
                return;
            }
        }

        private void mnu_DanhSachCuoiKy_Click(object sender, EventArgs e)
        {
        }

        private void frmGraduationMarkEdit_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Closes the shared instance. The next Run call reuses _instance, because it is never
        /// reset here.
        /// </summary>
        private void mnuItemClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvData_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves down one row, so marks can be typed in a column.
            if (e.KeyCode == Keys.Return)
                System.Windows.Forms.SendKeys.Send("{DOWN}");

        }

        /// <summary>
        /// Prints process marks from a copy of the grid's table, with the layout chosen by
        /// regulation number.
        /// </summary>
        private void mnuItemPrint_DiemQuaTrinh_Click(object sender, EventArgs e)
        {
            int intCheck = 0;
            // With no rows there is no first row to read RegulationID from, so nothing is printed.
            if (dtbData == null || dtbData.Rows.Count == 0)
                return;

            // The table is copied, so hiding marks for print leaves the grid unchanged.
            DataTable dtbRenderData = (gvData.DataSource as DataView).Table.Copy();

            foreach (DataRow dr in dtbRenderData.Rows)
            {
                // Rows flagged IsIgnore print with empty exam marks, and their summaries are set
                // to -1.
                if (Convert.ToBoolean(dr["IsIgnore"])) // An tat cac cot diem neu chua luu diem
                {
                    dr["Exam1"] = dr["Exam2"] = dr["Exam3"] = DBNull.Value;
                    dr["Summary1"] = dr["Summary2"] = dr["Summary3"] = dr["FinalSummary"] = -1;
                }
            }

            // The report layout is picked from the first row's regulation ID; unknown IDs fall
            // back to the QC14 layout.
            intCheck = Convert.ToInt32(dtbRenderData.Rows[0]["RegulationID"]);

            // The switch below always assigns a path, including its default, so this initial value
            // never reaches the report.
            string strRepxFile = "Report/StudentManager/Learning/Leaning_BangDiemQuaTrinh.repx"; // default

            switch (intCheck)
            {
                case 14: strRepxFile = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC14.repx"; break;
                case 40: strRepxFile = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC40.repx"; break;
                case 46: strRepxFile = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC46.repx"; break;
                case 43: strRepxFile = "Report/StudentManager/Learning/Leaning_BangDiemGiuaKy_QC43.repx"; break;
                case 25: strRepxFile = "Report/StudentManager/Learning/Leaning_BangDiemGiuaKy_QC25.repx"; break;
                default: strRepxFile = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC14.repx"; break;
            }



            // The report gets the copied table, so the blanked marks never reach the grid.
            frmReportView frmRptView = new frmReportView(dtbRenderData, strRepxFile, false);
            
            frmRptView.Show();
        }

        private void gvData_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Indexes above 4 are the columns after the five student columns, where text marks may
            // appear.
            if (e.Column.AbsoluteIndex > 4)
            {
                if (bolIsTextMark)
                {
                    if (e.CellValue != null)
                        if (e.CellValue.ToString() == "110")
                            e.DisplayText = "Đ";
                        else if (e.CellValue.ToString() == "100")
                            e.DisplayText = "CĐ";
                }
            }
        }

        private void gvData_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The selection tick stays editable even on locked rows.
            if (gvData.FocusedColumn.FieldName == "IsSelected") return;

            DataRow drw = gvData.GetFocusedDataRow();

            // Rows that are locked or old, or whose IsOld flag is empty, are read-only.
            // gvData_RowCellStyle colours the same rows.
            if (drw != null)
                if (Convert.ToBoolean(drw["IsLocked"]) || drw["IsOld"].ToString() == "" || Convert.ToBoolean(drw["IsOld"]))
                    e.Cancel = true;
        }

        /// <summary>
        /// Shared by the four print items. It copies dtbData, filters it to ticked rows of the
        /// chosen exam type, picks a template and title, and opens the report view.
        /// </summary>
        private void mnuItemPrint_Click(object sender, EventArgs e)
        {
            if (dtbData == null || dtbData.Rows.Count == 0)
                return;

            // The data is copied, so blanking and filtering for print never touch the grid's data.
            DataTable dtbRenderData = dtbData.Copy();

            // Only the ToolStripMenuItem senders wired in the designer reach here; the name suffix
            // is parsed below.
            ToolStripMenuItem mnuItem = (ToolStripMenuItem)sender;
            // The exam type comes from the menu item name suffix: mnuItemPrint_2 gives 2, and 0
            // prints every exam type.
            int intExamType = Convert.ToInt32(mnuItem.Name.Replace("mnuItemPrint_", ""));

            if (intExamType != 0)
            {
                // Only ticked rows are printed.
                dtbRenderData.DefaultView.RowFilter = "IsSelected = 1 and ExamType = " + intExamType;
            }
            else
            {
                // Type 0 keeps every exam type but still needs the tick.
                dtbRenderData.DefaultView.RowFilter = "IsSelected = 1";
            }

            // The template base name is completed below with either ".repx" or "-ChungChi.repx".
            string strRepxFileName = "";
            // The template is chosen from the first row's special type; "2" gives the
            // multiple-choice result sheet.
            if (dtbData.Rows[0]["SpecialType"].ToString() == "2") // Trac nghiem
                strRepxFileName = "Report/Exam/KetQuaThi";
            else
                strRepxFileName = "Report/Exam/KetQuaThi_Mau2";

            string strTitle = "KẾT QUẢ THI";

            // Certificate sessions change both the title and the template suffix.
            if (uExamDate.IsCCCM)
            {
                strTitle = "KẾT QUẢ KIỂM TRA";
                // Certificate sessions use the "-ChungChi" template; for example,
                // Report/Exam/KetQuaThi-ChungChi.repx.
                strRepxFileName += "-ChungChi.repx";
            }
            else
            {
                strRepxFileName += ".repx";
            }
                

            // Types 2 and 3 add a suffix to the title; types 0 and 1 keep the plain title.
            if (intExamType == 2)
                strTitle += " CHUYỂN ĐỔI";
            else if (intExamType == 3)
                strTitle += " LẠI";
            
            // A blank form keeps the trainee details but clears results, exam codes and final
            // marks.
            if (chkIsEmptyWhenPrint.Checked)
            {
                foreach (DataRow dr in dtbRenderData.Rows)
                {
                    dr["PassText"] = dr["NotPassText"] = dr["SameExamCode"] = dr["TrueAnswerCountText"] = "";
                    dr["FinalSummary"] = DBNull.Value;
                }
            }

            // OfficeID is static and is set before the report view is created.
            frmReportView.OfficeID = uExamDate.CourseEdit.OfficeID;

            // The report view takes the filtered copy. OfficeID has to be set before this line.
            frmReportView frmRptView = new frmReportView(dtbRenderData, strRepxFileName, false);

            // Class, course and subject names go to the report in upper case; the title keeps the
            // case built above.
            frmRptView.SetParameter("pSpecialBranch", uSubject.SpecialBranchEditor.SpecialBranchName.ToUpper());
            frmRptView.SetParameter("pCourse", uExamDate.CourseEdit.CourseName2.ToUpper());
            frmRptView.SetParameter("pSubject", uSubject.SubjectName.ToUpper());
            frmRptView.SetParameter("pTitle", strTitle);
            // The print line is the configured place followed by today's day, month and year in
            // Vietnamese wording.
            frmRptView.SetParameter("pPrint", SYS_SettingService.GetStringValue("Report_Place") + ", ngày " + Convert.ToString(DateTime.Today.Day) +
                                                                " tháng " + Convert.ToString(DateTime.Today.Month) + " năm " + Convert.ToString(DateTime.Today.Year));
            frmRptView.Show();


        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // The flag makes LoadReferenceData refresh the selectors instead of initialising them.
            bolIsRefresh = true;
            // On the UI thread LoadReferenceData runs directly, so the pickers are refreshed
            // before LoadData reads them.
            LoadReferenceData();
            // LoadData runs without IsValidData here, so it uses whatever the pickers hold after
            // the refresh.
            LoadData();
        }

        private void mnuItemSelect_Click(object sender, EventArgs e)
        {
            gvData.CheckSelected();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // The select and unselect menu items are enabled only while grid rows are selected.
            mnuItemSelect.Enabled = mnuItemUnSelect.Enabled = gvData.SelectedRowsCount > 0;
        }

        private void mnuItemUnSelect_Click(object sender, EventArgs e)
        {
            gvData.UnCheckSelected();
        }
        #endregion

    }
}
