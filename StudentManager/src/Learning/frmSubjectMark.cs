/*
 * Edits the mark book of one class subject in a banded grid and prints reports from it. Choosing a
 * class subject in uClass fires uClass_EditValueChanged, which copies the subject's flags and
 * HS1/HS2 counts into fields and calls LoadData. LoadData rebuilds the columns with RepairGrid,
 * binds the rows from SearchForEdit, lets ModifyGrid hide or relabel bands by regulation, sets
 * what the user may do and refills the statistics table. Cell and row events normalise input,
 * recompute totals and flag rows with IsEdit, and SaveData writes the class subject and every
 * flagged or new row in one transaction. Report handlers copy the bound table, pick a template by
 * regulation and pass dtbSummary rows as parameters. Ids saved through the Save command pile up in
 * strClassSubjectIDSaved and are locked together when the form closes.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using SimsObject;
using SimsService;
using SystemService;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using BO;
using DataAccess;
using System.Threading;
using SIM_Class_Subject = SimsObject.SIM_Class_Subject;
using SIM_Subject = SimsObject.SIM_Subject;

namespace StudentManager.Learning
{
    public partial class frmSubjectMark : Global.FormBase, Global.IForm
    {
        #region CONST
        /// <summary>
        /// Permission keys checked through Libs.UserSession. VIEW builds the uClass filters in
        /// CheckPermission, EDIT and DELETE are checked against the selected science and subject
        /// group in LoadData, and EDIT alone, with no scope, gates the reprocess button.
        /// </summary>
        public const String PERMISSION_EDIT = "SIM_SubjectMark_Edit";
        public const String PERMISSION_DELETE = "SIM_SubjectMark_Delete";
        /// <summary>
        /// A user holding this key keeps edit access after saving, because LockClassSubject skips
        /// the lock for them when the form closes.
        /// </summary>
        public const String PERMISSION_EDIT_MORETIME = "SIM_SubjectMark_EditMoreTime";
        public const String PERMISSION_VIEW = "SIM_SubjectMark_View";
        #endregion

        #region Instance
        /// <summary>
        /// Shared form instance behind Instance. No code in this class sets it back to null, so
        /// once created the same object, with its fields and grid, is reused.
        /// </summary>
        private static frmSubjectMark _instance = null;

        public static frmSubjectMark Instance
        {
            get
            {
                // The instance is created on first access and then reused, so Run always shows
                // this same form and its state.
                if (_instance == null) _instance = new frmSubjectMark();
                return frmSubjectMark._instance;
            }
        }

        /// <summary>
        /// Entry point used from outside the form; it always passes the shared instance, never a
        /// new one, and forwards isShowDialog unchanged to Global.FormManager.Run.
        /// </summary>
        public void Run(Boolean isShowDialog)
        {
            // Because Instance creates the form lazily, the first Run call is what constructs it
            // and later triggers frmSubjectMark_Load.
            Global.FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Members
        /// <summary>
        /// Rows of the loaded mark book. LoadData replaces it on each load, uClass_EditValueChanged
        /// clears it when nothing is selected, SummaryStatistic writes defaults into it, and
        /// SaveData, SaveForScan and btnProcess_Click walk every row of it.
        /// </summary>
        DataTable dtbData = null;
        /// <summary>
        /// Class subject read fresh by LoadData, with the HS1/HS2 counts from the editors copied
        /// onto it. SaveData updates it, ModifyGrid reads IsOldData, and the template export and
        /// delete-all read its fields, so those need a completed LoadData first.
        /// </summary>
        SIM_Class_Subject objClassSubject = null;
        /// <summary>
        /// True for SpecialType 2 to 5, set on each selection; ModifyGrid uses it to switch to the
        /// graduation layout unless uClass.IsRegulation43 is set.
        /// </summary>
        Boolean bolIsGraduationSubject = false;
        /// <summary>
        /// When true, marks are entered and stored as the codes 110 and 100 instead of numbers;
        /// gvData_ValidatingEditor writes the codes and gvData_CustomDrawCell shows them as
        /// letters.
        /// </summary>
        Boolean bolIsTextMark = false;
        /// <summary>
        /// Set from the class subject's IsPractice flag; it decides whether the THI LT - TH band is
        /// visible and, under regulation 14, the caption of the exam band.
        /// </summary>
        Boolean bolIsPractice = false;
        /// <summary>
        /// Theory ratio copied from the selected class subject row in uClass_EditValueChanged; it
        /// starts at 1 until a class subject is chosen.
        /// </summary>
        int intTheoryRatio = 1;
        /// <summary>
        /// Practice ratio copied from the same row as intTheoryRatio, also starting at 1.
        /// </summary>
        int intPracticeRatio = 1;
        /// <summary>
        /// SubjectID of the chosen class subject as text; it becomes part of the title of the plain
        /// Excel export.
        /// </summary>
        string strSubjectID = "";
        /// <summary>
        /// Holds the ids saved in this session as ";id" pieces that LockClassSubject sends to
        /// LockList.
        /// </summary>
        string strClassSubjectIDSaved = "";
        /// <summary>
        /// Twelve-row statistics table shown in gcSummary. It is null until the first
        /// SummaryStatistic call, and every print handler that reads its rows by index assumes a
        /// book has been loaded since then.
        /// </summary>
        DataTable dtbSummary = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds only the designer controls; permissions, filters and reference data are set up
        /// later in frmSubjectMark_Load.
        /// </summary>
        public frmSubjectMark()
        {
            InitializeComponent();
        }
        #endregion

        #region Class Events
        /// <summary>
        /// Narrows what the uClass picker may offer to what the user may view. Both filters are
        /// assigned before uClass.InitData runs, so they apply to the first load of the lists.
        /// </summary>
        private void CheckPermission()
        {
            uClass.ScienceFilter = Libs.UserSession.GetScienceFilter(PERMISSION_VIEW);
            // An empty result means the user has no subject-group restriction, and the
            // class-subject filter is then set to the empty string unchanged.
            String subjectGroupFilter = Libs.UserSession.GetSubjectGroupFilter(PERMISSION_VIEW);
            // Users with a subject-group filter also see class subjects they teach. Doubling
            // apostrophes keeps the username a valid string literal inside the filter, so a'b
            // becomes 'a''b'. When there is no group filter, no teacher clause is added.
            if (subjectGroupFilter != "") subjectGroupFilter = "( " + subjectGroupFilter + " ) Or TeachingBy ='" + (Libs.UserSession.Username ?? "").Replace("'", "''") + "'";
            uClass.ClassSubjectFilter = subjectGroupFilter;
        }

        /// <summary>
        /// Public so it can be started as a thread entry; it fills the class picker with only
        /// classes that are not collecting.
        /// </summary>
        public void LoadReferenceData()
        {
            // LoadReferenceData is started on a worker thread, and this re-enters it on the UI
            // thread so InitData touches the controls from their own thread.
            if (InvokeRequired)
            {
                // Control.Invoke is synchronous, so the loader thread waits here until the
                // UI-thread call of this same method has finished InitData.
                Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                // Only classes with IsCollecting = 0 are offered.
                uClass.ClassFilter = "IsCollecting = 0 ";
                // InitData loads the picker's lists using the class filter set just above and the
                // science and class-subject filters from CheckPermission.
                uClass.InitData();
            }
        }

        /// <summary>
        /// Guard used by btnSearch_Click before reloading; it only checks that a class subject is
        /// selected, warns otherwise and moves focus to the picker.
        /// </summary>
        private Boolean IsValidData()
        {
            if (!uClass.ClassSubjectIDEditValue.HasValue)
            {
                uClass.Focus();
                Libs.MessageManager.Warning("Bạn phải chọn môn học lớp!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads the selected book and recomputes, from scratch, which commands are enabled. It
        /// is called after selection changes, searches, successful saves and before scan printing,
        /// so any enabled state set earlier is overwritten here.
        /// </summary>
        public void LoadData()
        {
            // The grid is rebuilt before binding because the number of mark columns depends on the
            // current count editors. ModifyGrid runs after binding, once the columns exist, to
            // hide or rename them.
            RepairGrid();
            // A new object is fetched on each load, so IsLocked, IsOldData and TeachingBy reflect
            // what is stored, not an earlier selection.
            objClassSubject = new SIM_Class_Subject();
            objClassSubject.ClassSubjectID = uClass.ClassSubjectIDEditValue;
            if (!objClassSubject.Get())
            {
                // Returning here leaves dtbData and the grid's data source as they were; only the
                // columns have already been rebuilt by RepairGrid.
                Libs.ErrorManager.Error("Việc lấy thông tin môn học bị lỗi!");
                return;
            }
            // The HS1/HS2 counts typed by the user are copied onto the class subject so the Update
            // in SaveData stores them with the book.
            objClassSubject.Mark1Number = txtMark1Number.EditValueInt32;
            // EditValueInt32 is nullable, so an empty count editor stores null on the class
            // subject.
            objClassSubject.Mark2Number = txtMark2Number.EditValueInt32;
            // Rows come back with an empty SubjectMarkID when no mark record exists for that
            // student yet; SaveData adds those rows and updates the others.
            dtbData = new SIM_SubjectMark().SearchForEdit("@ClassSubjectID", uClass.ClassSubjectIDEditValue);
            if (dtbData != null)
            {
                // The report handlers later read this table back through gvData.DataSource as a
                // DataView and take its Table.
                gcData.DataSource = dtbData;
                ModifyGrid();
                gvData.BestFitColumns();
                // Export needs only rows; a locked book or a user without edit rights can still
                // export.
                mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;
                // Save starts enabled and is turned off as soon as any row already has a
                // SubjectMarkID. A book with no saved rows must be saved as it is. A book that
                // already exists stays unsaved until gvData_ValidateRow marks an edit.
                btnSave.Enabled = mnuItemSave.Enabled = true;
                // One saved row is enough to disable Save: a book with 30 rows of which 1 has a
                // SubjectMarkID starts with Save off.
                foreach (DataRow rowCheck in dtbData.Rows)
                {
                    if (rowCheck["SubjectMarkID"].ToString() != "")
                    {
                        btnSave.Enabled = mnuItemSave.Enabled = false;
                        break;
                    }
                }

                // The subject group of the class subject's subject scopes both the edit and the
                // delete permission checks below.
                String strSubjectGroupIDCheck = new SIM_Subject().Get(objClassSubject.SubjectID).SubjectGroupID;
                // Editing and Excel import need at least one row and an unlocked book. The user
                // must also hold the edit permission for this science and subject group, or be the
                // class subject's TeachingBy user.
                mnuItemImportFromExcel.Enabled = gvData.OptionsBehavior.Editable = dtbData.Rows.Count > 0 && !objClassSubject.IsLocked && (Libs.UserSession.HasPermission(PERMISSION_EDIT, uClass.ScienceIDEditValue, strSubjectGroupIDCheck) || (objClassSubject.TeachingBy == Libs.UserSession.Username));
                // Deleting needs the delete permission itself. Being the teaching user is not
                // enough here.
                mnuItemDelete.Enabled = mnuItemDeleteAll.Enabled = dtbData.Rows.Count > 0 && !objClassSubject.IsLocked && Libs.UserSession.HasPermission(PERMISSION_DELETE, uClass.ScienceIDEditValue, strSubjectGroupIDCheck);
                // Statistics are rebuilt on every load so the print handlers read counts for the
                // rows now bound.
                SummaryStatistic();
                // The reprocess button checks only the unscoped edit permission and does not look
                // at IsLocked.
                this.btnProcess.Enabled = dtbData.Rows.Count > 0 && Libs.UserSession.HasPermission(PERMISSION_EDIT);
            }
            else
            {
                Libs.ErrorManager.Error("Việc lấy thông tin sổ điểm bị lỗi!");
            }
        }

        /// <summary>
        /// Writes the loaded class subject and every new or edited row, then runs UpdateIsLast,
        /// returning false after showing an error on the first failure. It reads objClassSubject
        /// and dtbData from the last LoadData, and callers reload only when it returns true.
        /// </summary>
        private Boolean SaveData()
        {
            // objHeader is never added itself; it only owns the transaction and later runs
            // UpdateIsLast over the rows written.
            SIM_SubjectMark objHeader = new SIM_SubjectMark();
            objHeader.BeginTransaction();
            // The class subject, every detail row and UpdateIsLast all share the header's IDB, so
            // they run in one transaction. Only the final CommitTransaction makes them permanent.
            objClassSubject.IDB = objHeader.IDB;
            // The class subject update comes first, so the HS counts are stored before any mark
            // row in the same transaction.
            if (!objClassSubject.Update())
            {
                Libs.ErrorManager.Error("Cập nhật sổ điểm bị lỗi!");
                return false;
            }
            for (int i = 0; i < dtbData.Rows.Count; i++)
            {
                // Rows are taken from the table by index i, so rows hidden by grid filters or
                // groups are included. Rows deleted from the grid are skipped.
                DataRow row = dtbData.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                // A row is written when it was edited, or when it has no SubjectMarkID yet. A book
                // that has never been saved therefore writes every row on its first save.
                if (row["IsEdit"].ToString() == "1" || row["SubjectMarkID"].ToString() == "")
                {
                    // Each row gets its own object, bound to the header's IDB so it joins the open
                    // transaction.
                    SIM_SubjectMark objDetail = new SIM_SubjectMark();
                    objDetail.IDB = objHeader.IDB;
                    // Parse fills the detail from the row; when it fails, the shared transaction
                    // is rolled back and the method stops.
                    if (objDetail.Parse(row))
                    {
                        // After parsing, a row without SubjectMarkID is treated as new and added;
                        // a row with one is updated.
                        if (!objDetail.SubjectMarkID.HasValue)
                        {
                            // New rows record the current user as creator; existing rows record
                            // the current user as UpdatedUser instead, leaving CreatedUser as
                            // parsed.
                            objDetail.CreatedUser = Libs.UserSession.Username;
                            // New records always start as first-time learning (OrderLearning 1).
                            objDetail.OrderLearning = 1;
                            if (!objDetail.Add())
                            {
                                Libs.ErrorManager.Error("Việc thêm sổ điểm bị lỗi!");
                                return false;
                            }
                        }
                        else
                        {
                            objDetail.UpdatedUser = Libs.UserSession.Username;
                            if (!objDetail.Update())
                            {
                                Libs.ErrorManager.Error("Việc cập nhật sổ điểm bị lỗi!");
                                return false;
                            }
                        }
                    }
                    else
                    {
                        Libs.ErrorManager.Error("Việc chuyển dữ liệu từ lưới để lưu bị lỗi!");
                        objHeader.RollBackTransaction();
                        return false;
                    }
                }
            }
            // UpdateIsLast runs after all adds and updates, inside the same transaction, so it
            // sees the rows just written.
            if (!objHeader.UpdateIsLast())
            {
                Libs.ErrorManager.Error("Việc cập nhật sổ điểm bị lỗi!");
                return false;
            }
            // Commit happens only after every row and UpdateIsLast succeeded; the grid keeps
            // IsEdit flags until the caller reloads.
            objHeader.CommitTransaction();
            // The action log is written only after the commit, so a failed save leaves no log
            // entry.
            String strlog = "Môn học: " + this.uClass.SubjectName + "\r\nLớp học: " + this.uClass.ClassIDEditValue + "\r\nNiên học: " + this.uClass.UYearSemester.YearEditValueText + "\r\nHọc kì: " + this.uClass.Semester;
            // The log text records the subject, class, school year and semester shown in uClass,
            // not the rows that were written.
            new SystemObject.SYS_ActionLog().WriteActionLog("Cập nhật sổ điểm", strlog, SystemObject.ActionLogType.EDIT, 1, Libs.UserSession.Username);
            return true;
        }

        /// <summary>
        /// Clears and rebuilds every band and column of gvData, left to right: student, HS1 and HS2
        /// (except regulation 25), test average, LT-TH exams, end-of-subject exams, subject totals,
        /// learning order and group, exemption, the converted score for regulations 43 and 99, and
        /// audit columns. Field names must match what SearchForEdit returns and what SaveData,
        /// TotalRow and the reports read, and ModifyGrid finds bands by their Name.
        /// </summary>
        private void RepairGrid()
        {
            // Read once so the HS-band test and the converted-score test below use the same
            // regulation value.
            int? regulationID = uClass.RegulationID;
            // Clearing bands and columns first lets the grid switch to another regulation or HS
            // count without leftover columns from the previous book.
            gvData.Bands.Clear();
            gvData.Columns.Clear();
            // The student band is pinned to the left, so code, names and birth date stay visible
            // while scrolling across mark columns.
            GridBand gbStudent = new GridBand();
            gbStudent.Caption = "SINH VIÊN";
            gbStudent.AppearanceHeader.Options.UseFont = true;
            gbStudent.AppearanceHeader.Options.UseTextOptions = true;
            gbStudent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbStudent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbStudent.Name = "gbStudent";
            gbStudent.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            //
            BandedGridColumn gcolStudentCode = new BandedGridColumn();
            // The caption "Mã SV" is also the key that ImportFromExcel and the template export
            // match on.
            gcolStudentCode.Caption = "Mã SV"; gcolStudentCode.FieldName = "StudentCode"; gcolStudentCode.Name = "gcolStudentCode"; gcolStudentCode.Visible = true;
            gcolStudentCode.AppearanceHeader.Options.UseTextOptions = true; gcolStudentCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BandedGridColumn gcolStudentFirstName = new BandedGridColumn();
            gcolStudentFirstName.Caption = "Họ đệm"; gcolStudentFirstName.FieldName = "StudentFirstName"; gcolStudentFirstName.Name = "gcolStudentFirstName"; gcolStudentFirstName.Visible = true;
            gcolStudentFirstName.AppearanceHeader.Options.UseTextOptions = true; gcolStudentFirstName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BandedGridColumn gcolStudentLastName = new BandedGridColumn();
            gcolStudentLastName.Caption = "Tên"; gcolStudentLastName.FieldName = "StudentLastName"; gcolStudentLastName.Name = "gcolStudentLastName"; gcolStudentLastName.Visible = true;
            gcolStudentLastName.AppearanceHeader.Options.UseTextOptions = true; gcolStudentLastName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The birth date comes as the prepared text field BirthDateText and is right-aligned
            // in its cell.
            BandedGridColumn gcolBirthday = new BandedGridColumn();
            gcolBirthday.Caption = "Ngày sinh"; gcolBirthday.FieldName = "BirthDateText"; gcolBirthday.Name = "gcolBirthday"; gcolBirthday.Visible = true;
            gcolBirthday.AppearanceHeader.Options.UseTextOptions = true; gcolBirthday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolBirthday.AppearanceCell.Options.UseTextOptions = true; gcolBirthday.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            //
            gvData.Bands.Add(gbStudent);
            // Columns are added both to the view and to the band; the band's column order decides
            // where they appear.
            gvData.Columns.AddRange(new BandedGridColumn[] { gcolStudentCode, gcolStudentFirstName, gcolStudentLastName, gcolBirthday });
            gbStudent.Columns.Add(gcolStudentCode); gbStudent.Columns.Add(gcolStudentFirstName); gbStudent.Columns.Add(gcolStudentLastName); gbStudent.Columns.Add(gcolBirthday);
            // Regulation 25 builds no HS1/HS2 bands at all, so gbMark1 and gbMark2 do not exist
            // for it. A null regulation compares unequal to 25 and still gets both bands.
            if ((regulationID != 25) || (!regulationID.HasValue))
            {
                // i selects the band: 1 builds gbMark1 for HS1 and 2 builds gbMark2 for HS2, each
                // with its own count editor.
                for (int i = 1; i < 3; i++)
                {
                    GridBand gbMark = new GridBand();
                    if (i == 1) gbMark.Caption = "KT THƯỜNG XUYÊN (HS1)";
                    else gbMark.Caption = "KT ĐỊNH KÌ (HS2)";
                    gbMark.AppearanceHeader.Options.UseFont = true;
                    gbMark.AppearanceHeader.Options.UseTextOptions = true;
                    gbMark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gbMark.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    // The names gbMark1 and gbMark2 are what ModifyGrid and its regulation helpers
                    // look up to hide or relabel the bands.
                    gbMark.Name = "gbMark" + i;
                    gvData.Bands.Add(gbMark);
                    // When the count editor is empty, seven columns are built. A count of 0 builds
                    // no columns, and ModifyGrid then hides the empty band.
                    int intMaxQuantity = 7;
                    // With HS1 set to 3 and HS2 empty, the HS1 band gets Mark13, Mark12, Mark11
                    // and the HS2 band gets Mark27 down to Mark21.
                    if (i == 1)
                    {
                        if (txtMark1Number.EditValueInt32 != null)
                            intMaxQuantity = txtMark1Number.EditValueInt32.Value;
                    }
                    else
                    {
                        if (txtMark2Number.EditValueInt32 != null)
                            intMaxQuantity = txtMark2Number.EditValueInt32.Value;
                    }
                    for (int j = intMaxQuantity; j > 0; j--)
                    {
                        // Each mark column is fixed at 40 pixels and cannot be moved or resized by
                        // the user.
                        BandedGridColumn gcolMark = new BandedGridColumn();
                        // The field name joins the band number and the column number. i = 1, j = 3
                        // gives field "Mark13" with caption "HS 13". Columns are added from j =
                        // max down to 1, so the band shows the highest-numbered mark first.
                        string strField = i.ToString() + j.ToString();
                        gcolMark.Caption = "HS " + strField; gcolMark.FieldName = "Mark" + strField; gcolMark.Name = "gcolMark" + strField;
                        gcolMark.OptionsColumn.AllowMove = false; gcolMark.OptionsColumn.AllowSize = false; gcolMark.Width = 40;
                        gcolMark.OptionsColumn.FixedWidth = true; gcolMark.Visible = true;
                        gcolMark.AppearanceHeader.Options.UseFont = true;
                        gcolMark.AppearanceHeader.Options.UseTextOptions = true;
                        gcolMark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        gcolMark.AppearanceCell.Options.UseTextOptions = true;
                        gcolMark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        // The format "#0.#" shows at most one decimal: 7.26 displays as 7.3 and 8
                        // displays as 8.
                        gcolMark.DisplayFormat.FormatString = "#0.#";
                        gcolMark.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gbMark.Columns.Add(gcolMark);
                        gvData.Columns.Add(gcolMark);
                    }
                }
            }
            // Test-average band; ModifyGrid25 relabels it, and the old-data and graduation layouts
            // hide it.
            GridBand gbTestAverage = new GridBand();
            gbTestAverage.Caption = "TBKT";
            gbTestAverage.AppearanceHeader.Options.UseFont = true;
            gbTestAverage.AppearanceHeader.Options.UseTextOptions = true;
            gbTestAverage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbTestAverage.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbTestAverage.Name = "gbTestAverage";
            BandedGridColumn gcolTestAverage = new BandedGridColumn();
            gcolTestAverage.Caption = "TBKT"; gcolTestAverage.FieldName = "TestAverage"; gcolTestAverage.Name = "gcolTestAverage";
            gcolTestAverage.OptionsColumn.AllowMove = false; gcolTestAverage.OptionsColumn.AllowSize = false;
            // The test average is bold with a fixed 60-pixel width so it stands out from the HS
            // marks beside it.
            gcolTestAverage.OptionsColumn.FixedWidth = true; gcolTestAverage.Visible = true; gcolTestAverage.Width = 60;
            gcolTestAverage.AppearanceHeader.Options.UseFont = true;
            gcolTestAverage.AppearanceHeader.Options.UseTextOptions = true;
            gcolTestAverage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolTestAverage.AppearanceCell.Options.UseTextOptions = true;
            gcolTestAverage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolTestAverage.DisplayFormat.FormatString = "#0.#";
            gcolTestAverage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolTestAverage.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gcolTestAverage.AppearanceCell.Options.UseFont = true;
            gvData.Bands.Add(gbTestAverage);
            gbTestAverage.Columns.Add(gcolTestAverage);
            gvData.Columns.Add(gcolTestAverage);
            // The LT-TH band is built for every subject; ModifyGrid shows it only when
            // bolIsPractice is set.
            GridBand gbExamLTTH = new GridBand();
            gbExamLTTH.Caption = "THI LT - TH";
            gbExamLTTH.AppearanceHeader.Options.UseFont = true;
            gbExamLTTH.AppearanceHeader.Options.UseTextOptions = true;
            gbExamLTTH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbExamLTTH.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbExamLTTH.Name = "gbExamLTTH";
            gvData.Bands.Add(gbExamLTTH);
            // The loop counts down, so the band shows TH2 before TH1. The Exam, LT and Summary
            // loops follow the same pattern.
            for (int index = 2; index > 0; index--)
            {
                // TH columns bind PracticeExam1 and PracticeExam2 and are tinted LightSkyBlue.
                BandedGridColumn gcolExamTH = new BandedGridColumn();
                gcolExamTH.Caption = "TH" + index.ToString(); gcolExamTH.FieldName = "PracticeExam" + index.ToString(); gcolExamTH.Name = "gcolExamTH" + index.ToString();
                gcolExamTH.OptionsColumn.AllowMove = false; gcolExamTH.OptionsColumn.AllowSize = false;
                gcolExamTH.OptionsColumn.FixedWidth = true; gcolExamTH.Width = 35; gcolExamTH.Visible = true;
                gcolExamTH.AppearanceHeader.Options.UseFont = true;
                gcolExamTH.AppearanceHeader.Options.UseTextOptions = true;
                gcolExamTH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolExamTH.AppearanceCell.Options.UseTextOptions = true;
                gcolExamTH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolExamTH.DisplayFormat.FormatString = "#0.#";
                gcolExamTH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gcolExamTH.AppearanceCell.BackColor = System.Drawing.Color.LightSkyBlue;
                gcolExamTH.AppearanceCell.Options.UseBackColor = true;
                gbExamLTTH.Columns.Add(gcolExamTH);
                gvData.Columns.Add(gcolExamTH);
            }
            // Theory columns follow the practice ones in the same band, giving the order TH2, TH1,
            // LT2, LT1.
            for (int index = 2; index > 0; index--)
            {
                BandedGridColumn gcolExamLT = new BandedGridColumn();
                gcolExamLT.Caption = "LT" + index.ToString(); gcolExamLT.FieldName = "TheoryExam" + index.ToString(); gcolExamLT.Name = "gcolExamLT" + index.ToString();
                gcolExamLT.OptionsColumn.AllowMove = false; gcolExamLT.OptionsColumn.AllowSize = false;
                gcolExamLT.OptionsColumn.FixedWidth = true; gcolExamLT.Width = 35; gcolExamLT.Visible = true;
                gcolExamLT.AppearanceHeader.Options.UseFont = true;
                gcolExamLT.AppearanceHeader.Options.UseTextOptions = true;
                gcolExamLT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolExamLT.AppearanceCell.Options.UseTextOptions = true;
                gcolExamLT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolExamLT.DisplayFormat.FormatString = "#0.#";
                gcolExamLT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gcolExamLT.AppearanceCell.BackColor = System.Drawing.Color.LightBlue;
                gcolExamLT.AppearanceCell.Options.UseBackColor = true;
                gbExamLTTH.Columns.Add(gcolExamLT);
                gvData.Columns.Add(gcolExamLT);
            }
            // End-of-subject exam band with three attempts, Exam3 to Exam1; ModifyGrid14 and
            // ModifyGrid25 hide Exam3, and most regulation helpers rename the band.
            GridBand gbExam = new GridBand();
            gbExam.Caption = "KT HẾT MÔN";
            gbExam.AppearanceHeader.Options.UseFont = true;
            gbExam.AppearanceHeader.Options.UseTextOptions = true;
            gbExam.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbExam.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbExam.Name = "gbExam";
            gvData.Bands.Add(gbExam);
            // Exam columns are named by attempt, so "Thi 3" binds Exam3; these are the same fields
            // SummaryStatistic reads for the best exam mark.
            for (int index = 3; index > 0; index--)
            {
                BandedGridColumn gcolExam = new BandedGridColumn();
                gcolExam.Caption = "Thi " + index.ToString(); gcolExam.FieldName = "Exam" + index.ToString(); gcolExam.Name = "gcolExam" + index.ToString();
                gcolExam.OptionsColumn.AllowMove = false; gcolExam.OptionsColumn.AllowSize = false;
                gcolExam.OptionsColumn.FixedWidth = true; gcolExam.Width = 40; gcolExam.Visible = true;
                gcolExam.AppearanceHeader.Options.UseFont = true;
                gcolExam.AppearanceHeader.Options.UseTextOptions = true;
                gcolExam.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolExam.AppearanceCell.Options.UseTextOptions = true;
                gcolExam.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolExam.DisplayFormat.FormatString = "#0.#";
                gcolExam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gcolExam.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
                gcolExam.AppearanceCell.Options.UseBackColor = true;
                gbExam.Columns.Add(gcolExam);
                gvData.Columns.Add(gcolExam);
            }
            // Subject-total band with Summary3 to Summary1; the reports overwrite these fields
            // with -1 for exempt students.
            GridBand gbSummary = new GridBand();
            gbSummary.Caption = "TKM";
            gbSummary.AppearanceHeader.Options.UseFont = true;
            gbSummary.AppearanceHeader.Options.UseTextOptions = true;
            gbSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbSummary.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbSummary.Name = "gbSummary";
            gvData.Bands.Add(gbSummary);
            for (int index = 3; index > 0; index--)
            {
                BandedGridColumn gcolSummary = new BandedGridColumn();
                gcolSummary.Caption = "Lần " + index.ToString(); gcolSummary.FieldName = "Summary" + index.ToString(); gcolSummary.Name = "gcolSummary" + index.ToString();
                // Total columns are 50 pixels wide, bold and tinted LightPink.
                gcolSummary.OptionsColumn.AllowMove = false; gcolSummary.OptionsColumn.AllowSize = false; gcolSummary.OptionsColumn.FixedWidth = true; gcolSummary.Visible = true; gcolSummary.Width = 50;
                gcolSummary.AppearanceHeader.Options.UseFont = true;
                gcolSummary.AppearanceHeader.Options.UseTextOptions = true;
                gcolSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolSummary.AppearanceCell.Options.UseTextOptions = true;
                gcolSummary.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolSummary.DisplayFormat.FormatString = "#0.#";
                gcolSummary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gcolSummary.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                gcolSummary.AppearanceCell.Options.UseFont = true;
                gcolSummary.AppearanceCell.BackColor = System.Drawing.Color.LightPink;
                gcolSummary.AppearanceCell.Options.UseBackColor = true;
                gbSummary.Columns.Add(gcolSummary);
                gvData.Columns.Add(gcolSummary);
            }
            // Lan Hoc
            GridBand gbOrderLearning = new GridBand();
            // Learning-order band; OrderLearning also drives the StudentCode colouring in
            // gvData_RowCellStyle and the filter in mnu_IsReLearning_Click.
            gbOrderLearning.Caption = "Lần học";
            gbOrderLearning.AppearanceHeader.Options.UseFont = true;
            gbOrderLearning.AppearanceHeader.Options.UseTextOptions = true;
            gbOrderLearning.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbOrderLearning.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbOrderLearning.Name = "gbOrderLearning";
            //
            BandedGridColumn gcolOrderLearning = new BandedGridColumn();
            gcolOrderLearning.Caption = "Lần học"; gcolOrderLearning.FieldName = "OrderLearning"; gcolOrderLearning.Name = "gcolOrderLearning";
            gcolOrderLearning.OptionsColumn.AllowMove = false; gcolOrderLearning.OptionsColumn.AllowSize = false;
            gcolOrderLearning.OptionsColumn.FixedWidth = true; gcolOrderLearning.Visible = true; gcolOrderLearning.Width = 60;
            gcolOrderLearning.AppearanceHeader.Options.UseFont = true;
            gcolOrderLearning.AppearanceHeader.Options.UseTextOptions = true;
            gcolOrderLearning.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrderLearning.AppearanceCell.Options.UseTextOptions = true;
            gcolOrderLearning.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrderLearning.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolOrderLearning.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gcolOrderLearning.AppearanceCell.Options.UseFont = true;
            // The group column shares the learning-order band and is hidden with it for old-data
            // books.
            BandedGridColumn gcolGroupSmallClass = new BandedGridColumn();
            gcolGroupSmallClass.Caption = "Nhóm"; gcolGroupSmallClass.FieldName = "GroupSmallClass"; gcolGroupSmallClass.Name = "gcolGroupSmallClass";
            gcolGroupSmallClass.OptionsColumn.AllowMove = false; gcolGroupSmallClass.OptionsColumn.AllowSize = false;
            gcolGroupSmallClass.OptionsColumn.FixedWidth = true; gcolGroupSmallClass.Visible = true; gcolGroupSmallClass.Width = 60;
            gcolGroupSmallClass.AppearanceHeader.Options.UseFont = true;
            gcolGroupSmallClass.AppearanceHeader.Options.UseTextOptions = true;
            gcolGroupSmallClass.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolGroupSmallClass.AppearanceCell.Options.UseTextOptions = true;
            gcolGroupSmallClass.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolGroupSmallClass.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolGroupSmallClass.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gcolGroupSmallClass.AppearanceCell.Options.UseFont = true;
            //
            gvData.Bands.Add(gbOrderLearning);
            gbOrderLearning.Columns.Add(gcolOrderLearning);
            gbOrderLearning.Columns.Add(gcolGroupSmallClass);
            gvData.Columns.Add(gcolOrderLearning);
            gvData.Columns.Add(gcolGroupSmallClass);

            // Mien hoc
            GridBand gbIsIgnore = new GridBand();
            // IsIgnore marks an exempt student: gvData_ValidateRow skips totals for such rows,
            // SummaryStatistic counts them as Miễn, and the reports blank their exam marks.
            gbIsIgnore.Caption = "Miễn học";
            gbIsIgnore.AppearanceHeader.Options.UseFont = true;
            gbIsIgnore.AppearanceHeader.Options.UseTextOptions = true;
            gbIsIgnore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbIsIgnore.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbIsIgnore.Name = "gbIsIgnore";
            //
            BandedGridColumn gcolIsIgnore = new BandedGridColumn();
            gcolIsIgnore.Caption = "Miễn học"; gcolIsIgnore.FieldName = "IsIgnore"; gcolIsIgnore.Name = "gcolIsIgnore";
            gcolIsIgnore.OptionsColumn.AllowMove = false; gcolIsIgnore.OptionsColumn.AllowSize = false;
            gcolIsIgnore.OptionsColumn.FixedWidth = true; gcolIsIgnore.Visible = true; gcolIsIgnore.Width = 60;
            gcolIsIgnore.AppearanceHeader.Options.UseFont = true;
            gcolIsIgnore.AppearanceHeader.Options.UseTextOptions = true;
            gcolIsIgnore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolIsIgnore.AppearanceCell.Options.UseTextOptions = true;
            gcolIsIgnore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolIsIgnore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolIsIgnore.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gcolIsIgnore.AppearanceCell.Options.UseFont = true;
            //
            gvData.Bands.Add(gbIsIgnore);
            gbIsIgnore.Columns.Add(gcolIsIgnore);
            gvData.Columns.Add(gcolIsIgnore);

            // Regulations 43 and 99 add the converted-score band, with the letter grade from
            // LearningLevel and the number from OtherFinalSummary.
            if (
                (regulationID == 43) ||
                (regulationID == 99)
                )
            {
                // The converted-score band is named gbSummary43; no code in this class looks that
                // name up.
                GridBand gbTestAverage43 = new GridBand();
                gbTestAverage43.Caption = "ĐIỂM QUY ĐỔI";
                gbTestAverage43.AppearanceHeader.Options.UseFont = true;
                gbTestAverage43.AppearanceHeader.Options.UseTextOptions = true;
                gbTestAverage43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gbTestAverage43.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                gbTestAverage43.Name = "gbSummary43";
                BandedGridColumn gcolTestAverage43 = new BandedGridColumn();
                gcolTestAverage43.Caption = "Đ Chữ"; gcolTestAverage43.FieldName = "LearningLevel"; gcolTestAverage43.Name = "gcolLearningLevel"; gcolTestAverage43.Width = 50; gcolTestAverage43.Visible = true;
                gcolTestAverage43.AppearanceHeader.Options.UseFont = true;
                gcolTestAverage43.AppearanceHeader.Options.UseTextOptions = true;
                gcolTestAverage43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolTestAverage43.AppearanceCell.Options.UseTextOptions = true;
                gcolTestAverage43.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolTestAverage43.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
                gcolTestAverage43.AppearanceCell.Options.UseBackColor = true;

                // The numeric converted score binds OtherFinalSummary and, like the letter grade,
                // is tinted LightGreen.
                BandedGridColumn gcolOtherFinalSummary = new BandedGridColumn();
                gcolOtherFinalSummary.Caption = "Đ. Số"; gcolOtherFinalSummary.FieldName = "OtherFinalSummary"; gcolOtherFinalSummary.Name = "gcolOtherFinalSummary"; gcolOtherFinalSummary.Width = 50; gcolOtherFinalSummary.Visible = true;
                gcolOtherFinalSummary.AppearanceHeader.Options.UseTextOptions = true; gcolOtherFinalSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolOtherFinalSummary.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
                gcolOtherFinalSummary.AppearanceCell.Options.UseBackColor = true;

                gvData.Bands.Add(gbTestAverage43);
                gvData.Columns.AddRange(new BandedGridColumn[] { gcolTestAverage43, gcolOtherFinalSummary });
                gbTestAverage43.Columns.Add(gcolTestAverage43);
                gbTestAverage43.Columns.Add(gcolOtherFinalSummary);
            }

            // CreatedUser
            GridBand gbSystem = new GridBand();
            // Audit band with created and updated date and user, always built last so it sits at
            // the right edge.
            gbSystem.Caption = "Hệ thống";
            gbSystem.AppearanceHeader.Options.UseFont = true;
            gbSystem.AppearanceHeader.Options.UseTextOptions = true;
            gbSystem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbSystem.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbSystem.Name = "gbSystem";
            //
            BandedGridColumn gcolCreatedDate = new BandedGridColumn();
            gcolCreatedDate.Caption = "Ngày tạo"; gcolCreatedDate.FieldName = "CreatedDate"; gcolCreatedDate.Name = "gcolCreatedDate"; gcolCreatedDate.Visible = true; gcolCreatedDate.Width = 60;
            gcolCreatedDate.AppearanceHeader.Options.UseFont = true;
            gcolCreatedDate.AppearanceHeader.Options.UseTextOptions = true;
            gcolCreatedDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolCreatedDate.AppearanceCell.Options.UseTextOptions = true;
            gcolCreatedDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            //
            BandedGridColumn gcolCreatedUser = new BandedGridColumn();
            gcolCreatedUser.Caption = "Người tạo"; gcolCreatedUser.FieldName = "CreatedUser"; gcolCreatedUser.Name = "gcolCreatedUser"; gcolCreatedUser.Visible = true; gcolCreatedUser.Width = 60;
            gcolCreatedUser.AppearanceHeader.Options.UseFont = true;
            gcolCreatedUser.AppearanceHeader.Options.UseTextOptions = true;
            gcolCreatedUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolCreatedUser.AppearanceCell.Options.UseTextOptions = true;
            gcolCreatedUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            //
            BandedGridColumn gcolUpdatedDate = new BandedGridColumn();
            gcolUpdatedDate.Caption = "Ngày sửa"; gcolUpdatedDate.FieldName = "UpdatedDate"; gcolUpdatedDate.Name = "gcolUpdatedDate"; gcolUpdatedDate.Visible = true; gcolUpdatedDate.Width = 60;
            gcolUpdatedDate.AppearanceHeader.Options.UseFont = true;
            gcolUpdatedDate.AppearanceHeader.Options.UseTextOptions = true;
            gcolUpdatedDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolUpdatedDate.AppearanceCell.Options.UseTextOptions = true;
            gcolUpdatedDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            //
            BandedGridColumn gcolUpdatedUser = new BandedGridColumn();
            gcolUpdatedUser.Caption = "Người sửa"; gcolUpdatedUser.FieldName = "UpdatedUser"; gcolUpdatedUser.Name = "gcolUpdatedUser"; gcolUpdatedUser.Visible = true; gcolUpdatedUser.Width = 60;
            gcolUpdatedUser.AppearanceHeader.Options.UseFont = true;
            gcolUpdatedUser.AppearanceHeader.Options.UseTextOptions = true;
            gcolUpdatedUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolUpdatedUser.AppearanceCell.Options.UseTextOptions = true;
            gcolUpdatedUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            //
            gvData.Bands.Add(gbSystem);
            // The band shows its columns in the order added to it: updated user, updated date,
            // created user, created date.
            gbSystem.Columns.Add(gcolUpdatedUser);
            gbSystem.Columns.Add(gcolUpdatedDate);
            gbSystem.Columns.Add(gcolCreatedUser);
            gbSystem.Columns.Add(gcolCreatedDate);
            gvData.Columns.AddRange(new BandedGridColumn[] { gcolCreatedDate, gcolCreatedUser, gcolUpdatedDate, gcolUpdatedUser });
        }

        /// <summary>
        /// Applies layout rules once columns exist and data is bound: practice decides the LT-TH
        /// band, then graduation subjects, old-data books or the regulation pick the rest. It reads
        /// fields set in uClass_EditValueChanged and the objClassSubject from LoadData, so it must
        /// run after both.
        /// </summary>
        private void ModifyGrid()
        {
            ((BandedGridView)gvData).Bands["gbExamLTTH"].Visible = bolIsPractice;
            // Graduation subjects get their own layout, except when uClass.IsRegulation43 is set.
            if (bolIsGraduationSubject && !uClass.IsRegulation43) ModifyGrid_GraduationSubject();
            else
            {
                // Old-data books hide the mark, test-average, exam and learning-order bands.
                if (objClassSubject.IsOldData)
                {
                    // The null checks are needed because regulation 25 builds no gbMark bands.
                    if (((BandedGridView)gvData).Bands["gbMark1"] != null) ((BandedGridView)gvData).Bands["gbMark1"].Visible = false;
                    if (((BandedGridView)gvData).Bands["gbMark2"] != null) ((BandedGridView)gvData).Bands["gbMark2"].Visible = false;
                    ((BandedGridView)gvData).Bands["gbTestAverage"].Visible = false;
                    ((BandedGridView)gvData).Bands["gbExam"].Visible = false;
                    ((BandedGridView)gvData).Bands["gbOrderLearning"].Visible = false;
                }
                else
                {
                    // Regulations without a case, such as 43, keep the full layout built by
                    // RepairGrid apart from the LT-TH setting.
                    int? regulationID = uClass.RegulationID;
                    // A null regulation becomes 0, which matches no case, so the grid keeps the
                    // layout RepairGrid built.
                    switch (regulationID.GetValueOrDefault())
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
                        // ModifyGrid25 does not touch the gbMark bands, which do not exist under
                        // this regulation.
                        case 25:
                            ModifyGrid25();
                            break;
                        case 22:
                            ModifyGrid22();
                            break;
                        case 9:
                            ModifyGrid09();
                            break;
                        case 99:
                            ModifyGrid09_TinChi();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Regulation 14 layout: empty HS bands are hidden, only two exam attempts and two totals
        /// are shown, and practice subjects see the exam band captioned HỆ SỐ 3.
        /// </summary>
        private void ModifyGrid14()
        {
            // A count of 0, or an empty count editor, hides that mark band.
            if ((txtMark1Number.EditValueInt32 == null) || (txtMark1Number.EditValueInt32 == 0))
                ((BandedGridView)gvData).Bands["gbMark1"].Visible = false;
            // Each HS band is tested on its own: counts of 4 and 0 keep HS1 and hide HS2.
            if ((txtMark2Number.EditValueInt32 == null) || (txtMark2Number.EditValueInt32 == 0))
                ((BandedGridView)gvData).Bands["gbMark2"].Visible = false;
            ((BandedGridView)gvData).Columns["Exam3"].Visible = false;
            ((BandedGridView)gvData).Columns["Summary3"].Visible = false;
            ((BandedGridView)gvData).Bands["gbExam"].Caption = bolIsPractice ? "HỆ SỐ 3" : "KT HẾT MÔN";
        }

        /// <summary>
        /// Regulation 22 keeps all three exam and total columns; only empty HS bands are hidden and
        /// the exam band is renamed.
        /// </summary>
        private void ModifyGrid22()
        {
            if ((txtMark1Number.EditValueInt32 == null) || (txtMark1Number.EditValueInt32 == 0))
                ((BandedGridView)gvData).Bands["gbMark1"].Visible = false;
            if ((txtMark2Number.EditValueInt32 == null) || (txtMark2Number.EditValueInt32 == 0))
                ((BandedGridView)gvData).Bands["gbMark2"].Visible = false;
            ((BandedGridView)gvData).Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        /// <summary>
        /// Regulation 40 follows the same rules as ModifyGrid22.
        /// </summary>
        private void ModifyGrid40()
        {
            if ((txtMark1Number.EditValueInt32 == null) || (txtMark1Number.EditValueInt32 == 0))
                ((BandedGridView)gvData).Bands["gbMark1"].Visible = false;
            if ((txtMark2Number.EditValueInt32 == null) || (txtMark2Number.EditValueInt32 == 0))
                ((BandedGridView)gvData).Bands["gbMark2"].Visible = false;
            ((BandedGridView)gvData).Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        /// <summary>
        /// Regulation 46 follows the same rules as ModifyGrid22.
        /// </summary>
        private void ModifyGrid46()
        {
            if ((txtMark1Number.EditValueInt32 == null) || (txtMark1Number.EditValueInt32 == 0))
                ((BandedGridView)gvData).Bands["gbMark1"].Visible = false;
            if ((txtMark2Number.EditValueInt32 == null) || (txtMark2Number.EditValueInt32 == 0))
                ((BandedGridView)gvData).Bands["gbMark2"].Visible = false;
            ((BandedGridView)gvData).Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }
        /// <summary>
        /// Keeps two columns in each HS band and relabels them: Mark11 and Mark12 become N.T. and
        /// C.Cần, and Mark21 and Mark22 become (1) and (2). It requires Mark11 to Mark17 and Mark21
        /// to Mark27 and both gbMark bands to exist, which means both HS counts of at least 7.
        /// </summary>
        private void ModifyGrid43()
        {
            // Columns are looked up by field name, so i = 3 hides Mark13 and Mark23, and so on up
            // to Mark17 and Mark27.
            for (int i = 3; i <= 7; i++)
            {
                ((BandedGridView)gvData).Columns["Mark1" + i.ToString()].Visible = false;
                ((BandedGridView)gvData).Columns["Mark2" + i.ToString()].Visible = false;
            }
            ((BandedGridView)gvData).Columns["Mark11"].Caption = "N.T.";
            ((BandedGridView)gvData).Columns["Mark12"].Caption = "C.Cần";
            // The two remaining HS2 columns are captioned by their position, so Mark21 reads (1)
            // and Mark22 reads (2).
            for (int i = 1; i <= 2; i++)
            {
                ((BandedGridView)gvData).Columns["Mark2" + i.ToString()].Caption = "(" + i.ToString() + ")";
            }
            ((BandedGridView)gvData).Bands["gbMark1"].Caption = "Đ.Q.TRÌNH";
            ((BandedGridView)gvData).Bands["gbMark2"].Caption = "Đ. GIỮA KỲ";
            ((BandedGridView)gvData).Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }

        /// <summary>
        /// Regulation 25 shows the test average as the mid-term mark and keeps two exam attempts
        /// and two totals; it needs no HS-band handling since none were built.
        /// </summary>
        private void ModifyGrid25()
        {
            ((BandedGridView)gvData).Columns["TestAverage"].Caption = "Giữa kỳ "; ;
            ((BandedGridView)gvData).Bands["gbTestAverage"].Caption = "ĐIỂM GK";
            ((BandedGridView)gvData).Bands["gbExam"].Caption = "ĐIỂM THI";
            ((BandedGridView)gvData).Columns["Exam3"].Visible = false;
            ((BandedGridView)gvData).Columns["Summary3"].Visible = false;
        }

        /// <summary>
        /// Regulation 9 layout: empty HS bands are hidden and every exam and total column stays
        /// visible.
        /// </summary>
        private void ModifyGrid09()
        {
            // Ẩn 2 cột nguyên bản
            if ((txtMark1Number.EditValueInt32 == null) || (txtMark1Number.EditValueInt32 == 0))
                ((BandedGridView)gvData).Bands["gbMark1"].Visible = false;
            if ((txtMark2Number.EditValueInt32 == null) || (txtMark2Number.EditValueInt32 == 0))
                ((BandedGridView)gvData).Bands["gbMark2"].Visible = false;

            ((BandedGridView)gvData).Bands["gbExam"].Caption = "KT HẾT MÔN";
        }

        /// <summary>
        /// Used for regulation 99, which also gets the converted-score band from RepairGrid; its
        /// column rules match ModifyGrid09.
        /// </summary>
        private void ModifyGrid09_TinChi()
        {
            // Ẩn 2 cột nguyên bản
            if ((txtMark1Number.EditValueInt32 == null) || (txtMark1Number.EditValueInt32 == 0))
                ((BandedGridView)gvData).Bands["gbMark1"].Visible = false;
            if ((txtMark2Number.EditValueInt32 == null) || (txtMark2Number.EditValueInt32 == 0))
                ((BandedGridView)gvData).Bands["gbMark2"].Visible = false;

            ((BandedGridView)gvData).Bands["gbExam"].Caption = "KT HẾT MÔN";
        }

        /// <summary>
        /// Graduation subjects hide the HS, test-average and totals bands and show the exam band as
        /// the graduation exam; the LT-TH band keeps the visibility ModifyGrid already set.
        /// </summary>
        private void ModifyGrid_GraduationSubject()
        {
            if (((BandedGridView)gvData).Bands["gbMark1"] != null) ((BandedGridView)gvData).Bands["gbMark1"].Visible = false;
            if (((BandedGridView)gvData).Bands["gbMark2"] != null) ((BandedGridView)gvData).Bands["gbMark2"].Visible = false;
            ((BandedGridView)gvData).Bands["gbTestAverage"].Visible = false;
            ((BandedGridView)gvData).Bands["gbSummary"].Visible = false;
            ((BandedGridView)gvData).Bands["gbExam"].Caption = "THI TỐT NGHIỆP";
        }

        /// <summary>
        /// Range check used by ImportFromExcel. 10 and 0 pass, 10.5 and -1 fail, and text such as
        /// "abc" passes because it does not parse as a number.
        /// </summary>
        private bool IsValidMark(Object value)
        {
            // Empty and non-numeric values count as valid here. Only numbers above 10 or below 0
            // fail.
            if (value == null || value.ToString() == "") return true;
            // Double.TryParse reads the text with the current culture's separators, unlike
            // gvData_ValidatingEditor, which swaps the grouping symbol first.
            double dblValue = 0;
            if (Double.TryParse(value.ToString(), out dblValue))
            {
                // The bounds are inclusive, so exactly 0 and exactly 10 are accepted.
                if (dblValue > 10 || dblValue < 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Imports marks from Excel into the grid rows matched by student code, then checks and
        /// totals the rows flagged as edited. The second argument is a comma-delimited list of the
        /// student and exemption captions. Nothing is written to the database; Save is only enabled
        /// so the user can store the result.
        /// </summary>
        private void ImportFromExcel()
        {
            // "Mã SV" must match the StudentCode caption set in RepairGrid. Renaming either one
            // breaks the import.
            if (gvData.QuickImportFromExcel("Mã SV", ",Họ đệm,Tên,Ngày sinh,Miễn học,") > 0)
            {
                // Old-data books skip mark checks and totals. Save is still enabled after their
                // import.
                if (!objClassSubject.IsOldData)
                {
                    // Rows are visited by grid row index, so rows hidden by a grid filter are
                    // neither checked nor totaled.
                    for (int i = 0; i < gvData.RowCount; i++)
                    {
                        // GetDataRow maps the grid row back to its DataRow in dtbData, so TotalRow
                        // writes straight into the bound table.
                        DataRow row = gvData.GetDataRow(i);
                        // Only rows flagged IsEdit = 1 are checked and totaled. The first
                        // out-of-range mark stops the import checks and disables Save.
                        if (row["IsEdit"].ToString() == "1")
                        {
                            // When a count editor is empty, comparing j with null is false, so
                            // that loop checks nothing.
                            for (int j = 1; j <= txtMark1Number.EditValueInt32; j++)
                                if (!IsValidMark(row["Mark1" + j])) { Libs.MessageManager.Warning("Hệ số 1" + j + " của mã SV " + row["StudentCode"] + " không được lớn hơn 10"); btnSave.Enabled = mnuItemSave.Enabled = false; return; }
                            // With HS2 set to 2, only Mark21 and Mark22 are checked;
                            // higher-numbered fields are not read.
                            for (int j = 1; j <= txtMark2Number.EditValueInt32; j++)
                                if (!IsValidMark(row["Mark2" + j])) { Libs.MessageManager.Warning("Hệ số 2" + j + " của mã SV " + row["StudentCode"] + " không được lớn hơn 10"); btnSave.Enabled = mnuItemSave.Enabled = false; return; }
                            // Exam1 to Exam3 are checked regardless of the HS counts or the
                            // regulation.
                            for (int j = 1; j < 4; j++)
                                if (!IsValidMark(row["Exam" + j])) { Libs.MessageManager.Warning("Điểm thi lần " + j + " của mã SV " + row["StudentCode"] + " không được lớn hơn 10"); btnSave.Enabled = mnuItemSave.Enabled = false; return; }
                            // TotalRow recomputes the row's totals from its marks, the same call
                            // gvData_ValidateRow makes after a manual edit.
                            SIM_SubjectMarkService.TotalRow(row);
                        }
                    }
                }
                // Reaching here means every flagged row passed, or the book is old data; Save is
                // then turned on.
                btnSave.Enabled = mnuItemSave.Enabled = true;
            }
        }

        /// <summary>
        /// Locks every class subject saved in this session with one LockList call. On success the
        /// list is emptied; on failure it is kept and only an error is shown.
        /// </summary>
        private void LockClassSubject()
        {
            if (strClassSubjectIDSaved != "")
            {
                // Users holding PERMISSION_EDIT_MORETIME skip locking entirely. Their saved list
                // is not cleared either, so it keeps growing for as long as this instance lives.
                if (!Libs.UserSession.HasPermission(PERMISSION_EDIT_MORETIME))
                {
                    // This local object shadows the field of the same name and is used only to
                    // call LockList.
                    SIM_Class_Subject objClassSubject = new SIM_Class_Subject();
                    // The current user is recorded as the one who locked the books.
                    objClassSubject.ModifiedBy = Libs.UserSession.Username;
                    objClassSubject.IsLocked = true;
                    // Each successful btnSave_Click appends ";" plus the id, and a closing ";" is
                    // added here. Saving books 12 and 15 gives ";12;15;". Saving the same book
                    // twice lists its id twice, as in ";12;12;".
                    strClassSubjectIDSaved += ";";
                    // LockList receives the whole ";id;id;" string, so all saved books are locked
                    // or reported in one call.
                    if (!objClassSubject.LockList(strClassSubjectIDSaved))
                        Libs.ErrorManager.Error("Việc khóa sổ điểm bị lỗi!");
                    else
                    {
                        Libs.MessageManager.Warning("Những môn học lớp đã bị khóa sau khi chỉnh sửa thành công!");
                        // Clearing the list after success means a second call in the same session
                        // locks nothing unless more saves happen.
                        strClassSubjectIDSaved = "";
                    }
                }
            }
        }

        /// <summary>
        /// The header is added first so its new ScanMarkID can be put on every detail row. Every
        /// write shares the header's IDB, so all of them commit together. Null is returned when any
        /// add fails.
        /// </summary>
        private long? SaveForScan(long classSubjectID, int pageNo)
        {
            // The header describes one scan page and the detail rows list the mark records printed
            // on it.
            SIM_ScanMark objHeader = new SIM_ScanMark();
            SIM_ScanMarkDetail objDetail = new SIM_ScanMarkDetail();
            objHeader.BeginTransaction(); objDetail.IDB = objHeader.IDB;
            // PageID holds the class subject id and PageNo the sheet number taken from the clicked
            // menu item.
            objHeader.PageID = classSubjectID;
            objHeader.PageNo = pageNo;
            objHeader.CreatedUser = Libs.UserSession.Username;
            // The header must be added before the details so ScanMarkID exists to reference.
            if (!objHeader.Add())
            {
                Libs.ErrorManager.Error("Việc tạo file scan bị lỗi!");
                return null;
            }
            // The same detail object is reused for every row, with only OrderIndex and
            // SubjectMarkID changed before each Add.
            objDetail.ScanMarkID = objHeader.ScanMarkID;
            int orderIndex = 0;
            // Every row of dtbData is listed, including rows hidden by a grid filter.
            for (int i = 0; i < dtbData.Rows.Count; i++)
            {
                DataRow row = dtbData.Rows[i];
                // OrderIndex counts from 0 in dtbData row order, not in grid order. Three rows get
                // 0, 1 and 2.
                objDetail.OrderIndex = orderIndex++;
                objDetail.SubjectMarkID = Convert.ToInt64(row["SubjectMarkID"]);
                if (!objDetail.Add())
                {
                    Libs.ErrorManager.Error("Việc tạo nội dung file scan bị lỗi!");
                    return null;
                }
            }
            objHeader.CommitTransaction();
            // The returned id is passed to the scan report as par_Recognize.
            return objHeader.ScanMarkID;
        }

        /// <summary>
        /// This builds twelve summary rows. Rows 0–5 are grade bands, 6–7 pass or fail, 8 exempt, 9
        /// no final mark yet, and 10–11 best exam mark at or above 5 and below 5. The reports read
        /// rows 0–5 and 10–11 by position, so this order must stay fixed.
        /// </summary>
        private void SummaryStatistic()
        {
            // Titles are in bucket order; index i here matches arrCount[i] below.
            String[] arrTitle = {"Xuất sắc"
                                ,"Giỏi"
                                ,"Khá"
                                ,"TB Khá"
                                ,"TB"
                                ,"Yếu kém"
                                ,"Đạt"
                                ,"Không đạt"
                                ,"Miễn"
                                ,"Chưa có điểm"
                                ,"Thi >=5"
                                ,"Thi <5"
                                };
            // Only indexes 0–11 are filled and read.
            int[] arrCount = new int[13];
            DataRow row;
            foreach (DataRow row1 in dtbData.Rows)
            {
                // row is reused later for the summary table rows, so it is declared outside the
                // loop.
                row = row1;
                // The best of Exam1–Exam3 is counted only when Exam1 has a value. Exams 1, 4 and 7
                // give 7, which counts as Thi >=5. A row with only Exam2 filled is not counted in
                // either exam bucket.
                if (row["Exam1"].ToString() != "")
                {
                    // Exams are compared as numbers, so 10 beats 9.5 even though "10" sorts before
                    // "9.5" as text.
                    Double examValue = Convert.ToDouble(row["Exam1"]);
                    if (row["Exam2"].ToString() != "")
                        if (Convert.ToDouble(row["Exam2"]) > examValue)
                            examValue = Convert.ToDouble(row["Exam2"]);

                    if (row["Exam3"].ToString() != "")
                        if (Convert.ToDouble(row["Exam3"]) > examValue)
                            examValue = Convert.ToDouble(row["Exam3"]);
                    // The exam buckets are filled for exempt students too, since this check runs
                    // before the IsIgnore test.
                    if (examValue >= 5) arrCount[10]++;
                    else arrCount[11]++;
                }

                // An empty IsIgnore is written back to the bound row as false. Later
                // Convert.ToBoolean calls on IsIgnore, here and in the report handlers, depend on
                // this fill.
                if (row["IsIgnore"].ToString() == "")
                    row["IsIgnore"] = false;

                // Exempt rows are counted only as Miễn and skip the pass/fail and grade counts.
                if (Convert.ToBoolean(row["IsIgnore"]))
                    arrCount[8]++;
                else if (row["FinalSummary"].ToString() == "")
                    arrCount[9]++;
                else
                {
                    // The grade band comes from FinalSummary alone; Summary1 to Summary3 are not
                    // read here.
                    Double session = Convert.ToDouble(row["FinalSummary"]);
                    Boolean passed = false;
                    // An empty Passed is treated as not passed.
                    if (row["Passed"].ToString() != "")
                        passed = Convert.ToBoolean(row["Passed"]);

                    // Every row that reaches here is counted once as Đạt or Không đạt and once in
                    // a grade band, so buckets 6 and 7 add up to buckets 0 to 5.
                    if (passed) arrCount[6]++;
                    else arrCount[7]++;

                    // Grade bands apply only to passed rows. A failed row, or a passed row below
                    // 5, falls through to Yếu kém. FinalSummary 8.5 with Passed true counts as
                    // Giỏi; 8.5 with Passed false counts as Yếu kém.
                    if (session >= 9 && passed) { arrCount[0]++; continue; }
                    if (session >= 8 && passed) { arrCount[1]++; continue; }
                    if (session >= 7 && passed) { arrCount[2]++; continue; }
                    if (session >= 6 && passed) { arrCount[3]++; continue; }
                    if (session >= 5 && passed) { arrCount[4]++; continue; }
                    arrCount[5]++;
                }
            }
            // Percentages use every row as the base, so exempt and unmarked students lower them: 3
            // Giỏi out of 30 rows gives 10.
            int intNumberOfStudent = dtbData.Rows.Count;
            // The summary table is created once and then cleared and refilled, so gcSummary stays
            // bound to the same instance.
            if (dtbSummary == null)
            {
                // Quantity is an int and Percent a double column; the print handlers turn both
                // into text for report parameters.
                dtbSummary = new DataTable();
                dtbSummary.Columns.Add("Title", typeof(String));
                dtbSummary.Columns.Add("Quantity", typeof(int));
                dtbSummary.Columns.Add("Percent", typeof(double));
            }
            else
                dtbSummary.Clear();

            for (int i = 0; i < 12; i++)
            {
                // Rows are added in index order, which is the order the print handlers rely on
                // when reading Rows[i].
                row = dtbSummary.NewRow();
                row["Title"] = arrTitle[i];
                row["Quantity"] = arrCount[i];
                // Percent is rounded to a whole number: 7 of 30 students gives 23. With no rows
                // the division is 0 / 0.0, which yields NaN rather than throwing.
                row["Percent"] = Math.Round(arrCount[i] / (intNumberOfStudent * 1.0) * 100, 0);
                dtbSummary.Rows.Add(row);
            }
            // gcSummary is bound to the same table object on every call.
            gcSummary.DataSource = dtbSummary;
        }

        #endregion

        #region Events
        private void frmSubjectMark_Load(object sender, EventArgs e)
        {
            // This is a static DevExpress setting, so it turns off the cross-thread access check
            // for every grid in the process. It is set before the background load starts.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            // Filters must be set before the background load below reads them.
            CheckPermission();
            SetToolTip();
            // CheckPermission runs first so the science and class-subject filters are in place
            // before uClass.InitData runs on the loader thread.
            new Thread(LoadReferenceData).Start();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                // An enabled Save button is the marker for unsaved edits. Cancel keeps the current
                // data, Yes saves before reloading (and stops if the save fails), and No reloads
                // and discards the edits.
                if (btnSave.Enabled)
                {
                    // The three answers lead to three paths: Cancel keeps everything, Yes saves
                    // then reloads, No reloads at once.
                    DialogResult result = Libs.MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi nạp lại dữ liệu?");
                    if (result == System.Windows.Forms.DialogResult.Cancel)
                        return;
                    if (result == System.Windows.Forms.DialogResult.Yes)
                        if (!SaveData()) return;
                }
                // A reload replaces dtbData, so after choosing No the unsaved grid edits are gone.
                LoadData();
            }
        }

        /// <summary>
        /// Also wired to the context menu's Save item. A confirmed, successful save reloads the
        /// book and records its id for locking on close.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Libs.MessageManager.Confirm("Bạn có thực sự muốn lưu những thay đổi dữ liệu này?") == System.Windows.Forms.DialogResult.Yes)
            {
                // When the save fails, SaveData has already shown the error and the grid keeps the
                // edits for another try.
                if (SaveData())
                {
                    // Reloading resets Save to off, because every row now has a SubjectMarkID.
                    LoadData();
                    // The id is recorded only after a successful save from btnSave_Click or
                    // mnuItemSave. Saves made from btnSearch_Click, btnProcess_Click or
                    // mnuItemPrintScan_Click do not add to the list, so those books are not locked
                    // on close.
                    strClassSubjectIDSaved += ";" + objClassSubject.ClassSubjectID.ToString();
                }
            }
        }

        /// <summary>
        /// Runs when the user leaves a changed row. This handler never sets e.Valid, so every row
        /// is accepted; its job is to recompute totals and mark the row for saving.
        /// </summary>
        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                // An empty IsIgnore is set to 0 so Convert.ToBoolean can read it. Totals are
                // recomputed only for students who are not exempt.
                if (row["IsIgnore"].ToString() == "")
                    row["IsIgnore"] = 0;
                // Exempt rows still get IsEdit = 1 below, so their exemption itself is saved even
                // though no totals are computed.
                if (!Convert.ToBoolean(row["IsIgnore"]))
                {
                    SIM_SubjectMarkService.TotalRow(row);
                }
                // Marking the row as edited is what makes SaveData write it.
                row["IsEdit"] = 1;
                // Enabling Save is also the signal btnSearch_Click and mnuItemPrintScan_Click read
                // as unsaved edits.
                btnSave.Enabled = mnuItemSave.Enabled = true;
            }
        }

        /// <summary>
        /// Normalises each typed value before it reaches the row: empty becomes DBNull, the
        /// grouping symbol becomes the decimal symbol, text marks become 110 or 100, and numbers
        /// outside 0 to 10 are refused. It does not check which column is being edited, so these
        /// rules apply to every editable column.
        /// </summary>
        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                // A null value is passed through untouched.
                if (e.Value != null)
                {
                    // An emptied cell is stored as DBNull, not as an empty string, so numeric
                    // columns and the ToString() == "" checks elsewhere treat it as "no mark".
                    if (e.Value.ToString() == "")
                    {
                        e.Value = DBNull.Value;
                        return;
                    }
                    // The digit-grouping symbol is swapped for the decimal symbol so both
                    // separators are read as a decimal point. When grouping is "," and decimal is
                    // ".", an input of "7,5" becomes "7.5".
                    String valueCheck = e.Value.ToString().Replace(Libs.MyConvert.DigitGroupingSymbol, Libs.MyConvert.DecimalSymbol);
                    e.Value = valueCheck; // luu vao db dau ,
                    // Text-mark subjects skip the numeric range check, since their stored codes
                    // 110 and 100 are above 10.
                    if (bolIsTextMark)
                    {
                        // Text marks are stored as number codes: 110 means pass (shown as Đ) and
                        // 100 means not pass (shown as CĐ). 1, Đ and D map to 110; 0, 2, CĐ and CD
                        // map to 100. gvData_CustomDrawCell turns the codes back into letters.
                        if (valueCheck == "1" || valueCheck == "Đ" || valueCheck == "D") e.Value = 110;
                        else if (valueCheck == "0" || valueCheck == "2" || valueCheck == "CĐ" || valueCheck == "CD") e.Value = 100;
                        else
                        {
                            e.ErrorText = "Vui lòng nhập 1 (= D = Đ) hoặc 0 (= 2 = CD = CĐ)";
                            e.Valid = false;
                        }
                    }
                    else
                    {
                        // A value such as "abc" is neither rejected here nor converted; what
                        // happens to it is left to the grid's own type conversion.
                        Double valueInDouble = 0d;
                        // Input that does not parse as a number is left as typed. Only parsed
                        // values outside 0–10 are rejected, and the bounds 0 and 10 themselves are
                        // accepted.
                        if (Double.TryParse(valueCheck, out valueInDouble))
                        {
                            if (valueInDouble > 10 || valueInDouble < 0)
                            {
                                e.ErrorText = "Vui lòng nhập số từ 0 - 10";
                                e.Valid = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handler for uClass.ClassSubjectChanged. It copies the chosen class subject's settings
        /// into the form fields before LoadData, because RepairGrid and ModifyGrid read them.
        /// </summary>
        private void uClass_EditValueChanged(object sender, EventArgs arg)
        {
            if (uClass.ClassSubjectIDEditValue.HasValue)
            {
                // The selected id must exist in uClass.ClassSubject, because the first match is
                // taken without a check.
                DataRow row = uClass.ClassSubject.Select("ClassSubjectID = " + uClass.ClassSubjectIDEditValue.ToString())[0];
                // Convert.ToInt32, Convert.ToBoolean and the later conversions need SpecialType,
                // IsTextMark, IsPractice, TheoryRatio and PracticeRatio to hold values in the
                // class subject row; DBNull in any of them throws.
                int specialType = Convert.ToInt32(row["SpecialType"]);
                strSubjectID = row["SubjectID"].ToString();
                // The HS counts are reset from the stored class subject on every selection,
                // replacing whatever the user typed for the previous one.
                txtMark1Number.EditValue = row["Mark1Number"].ToString();
                txtMark2Number.EditValue = row["Mark2Number"].ToString();
                // SpecialType 2, 3, 4 or 5 marks a graduation subject.
                bolIsGraduationSubject = (specialType == 2 || specialType == 3 || specialType == 4 || specialType == 5);// tot nghiep
                bolIsTextMark = Convert.ToBoolean(row["IsTextMark"]);
                bolIsPractice = Convert.ToBoolean(row["IsPractice"]);
                intTheoryRatio = Convert.ToInt32(row["TheoryRatio"]);
                intPracticeRatio = Convert.ToInt32(row["PracticeRatio"]);
                // LoadData then builds the columns from these counts, so a user who wants
                // different counts changes the editors and searches again.
                LoadData();
            }
            else
            {
                // With no class subject selected, the grid is unbound and saving is turned off.
                dtbData = null;
                gcData.DataSource = dtbData;
                // Other commands keep the state from the previous book.
                btnSave.Enabled = mnuItemSave.Enabled = false;
            }
        }

        /// <summary>
        /// Called for every visible cell; only StudentCode cells are checked, and the data row is
        /// read by handle so OrderLearning is available even when its column is hidden.
        /// </summary>
        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "StudentCode")
            {
                DataRow row = gvData.GetDataRow(e.RowHandle);
                if (row != null)
                {
                    // An empty OrderLearning leaves the default colour.
                    if (row["OrderLearning"].ToString() != "")
                    {
                        int orderLearning = Convert.ToInt32(row["OrderLearning"]);
                        // Only the StudentCode cell is coloured: yellow for a second learning
                        // attempt, orange-red for a third or later.
                        if (orderLearning == 2)
                            e.Appearance.BackColor = System.Drawing.Color.Yellow;
                        else if (orderLearning > 2)
                            e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                    }
                }
            }
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // QuickExportToExcel returns a value that is passed on to AddHeaderAndFooter with the
            // visible row count and a title.
            String addInfo = gvData.QuickExportToExcel();
            // A null or empty result skips adding the report header and footer.
            if (addInfo != null && addInfo != "")
            {
                // With subject id TH01 and subject name Toán, the title starts "BẢNG ĐIỂM MÔN
                // TH01-TOÁN" and then adds class, school year and semester from uClass.
                String strReportTitle = "BẢNG ĐIỂM MÔN " + strSubjectID + "-" + uClass.SubjectName.ToUpper() + " _ LỚP " + uClass.ClassIDEditValue + " _ NIÊN HỌC " + uClass.UYearSemester.YearEditValueText + " _ HỌC KÌ " + uClass.Semester;
                SYS_SettingService.AddHeaderAndFooter(addInfo, gvData.RowCount, strReportTitle);
            }
        }

        private void mnuItemImportFromExcel_Click(object sender, EventArgs e)
        {
            ImportFromExcel();
        }

        /// <summary>
        /// Shows the plain mark sheet for the current regulation. Unlike the other print handlers
        /// it passes the bound table itself, so exempt rows print with their stored marks, and no
        /// statistics are passed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataTable dtbReport = (gvData.DataSource as DataView).Table;
            String reportRepx = "";
            int? regulationID = uClass.RegulationID;
            // A missing regulation becomes 0 and falls to the default QC09 template.
            switch (regulationID.GetValueOrDefault())
            {
                case 14:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiem_QC14.repx";
                    break;
                case 40:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC40.repx";
                    break;
                case 46:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC46.repx";
                    break;
                case 43:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC43.repx";
                    break;
                case 25:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC25.repx";
                    break;
                case 9:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC09.repx";
                    break;
                case 99:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC09_TinChi.repx";
                    break;
                default:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC09.repx";
                    break;
            }
            // The third argument is passed as false by every report call in this form.
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbReport, reportRepx, false);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pTrainingType", uClass.TrainingTypeName);
            frm.SetParameter("pBranch", uClass.BranchName);
            frm.SetParameter("pSpecialBranch", uClass.SpecialBranchName);
            frm.SetParameter("pClass", uClass.ClassIDEditValue);
            frm.SetParameter("pSemester", uClass.Semester);
            frm.SetParameter("pYearID", uClass.UYearSemester.YearEditValueText);
            // Subject name, class short name and hours come from the uClass class-subject row, not
            // from objClassSubject; Select returns rows of that table matching the id.
            DataRow row = uClass.ClassSubject.Select("ClassSubjectID = " + uClass.ClassSubjectIDEditValue.ToString())[0];
            frm.SetParameter("pSubject", row["SubjectName"].ToString());
            frm.SetParameter("pClassShortName", row["ClassShortName"].ToString());
            frm.SetParameter("pUnitText", row["UnitText"].ToString());
            frm.SetParameter("pTheo", row["TheoryQuantity"].ToString());
            frm.SetParameter("pPrac", row["PracticeQuantity"].ToString());
            frm.Show();
        }

        /// <summary>
        /// Detailed mark sheet with statistics. Regulations 22, 40 and 46 share the QC22 template,
        /// 43 and 25 use their mid-term templates, and any other value falls back to QC09.
        /// </summary>
        private void mnu_DanhSachGiuaKy_Click(object sender, EventArgs e)
        {
            // intPrac and intTotal accumulate hour counts below; empty quantities add nothing.
            int intPrac = 0;
            int intTotal = 0;
            // The grid table is copied so blanking exempt rows for the report leaves the grid and
            // dtbData unchanged.
            DataTable dtbReport = (gvData.DataSource as DataView).Table.Copy();
            // Blanking happens on the copy, so dtbData and the grid keep their values after
            // printing.
            foreach (DataRow rowReport in dtbReport.Rows)
            {
                if (Convert.ToBoolean(rowReport["IsIgnore"]))
                {
                    // Exempt students print with no exam marks and with -1 in every summary field,
                    // so the report template can tell them apart from students who have marks.
                    rowReport["Exam1"] = rowReport["Exam2"] = rowReport["Exam3"] = DBNull.Value;
                    rowReport["Summary1"] = rowReport["Summary2"] = rowReport["Summary3"] = rowReport["FinalSummary"] = -1;
                }
            }
            String reportRepx = "";
            // The regulation is read again from uClass at print time, so it follows the current
            // selection.
            int? regulationID = uClass.RegulationID;
            switch (regulationID.GetValueOrDefault())
            {
                case 14:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC14.repx";
                    break;
                case 22:
                case 40:
                case 46:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC22.repx";
                    break;
                case 43:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemGiuaKy_QC43.repx";
                    break;
                case 25:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemGiuaKy_QC25.repx";
                    break;
                case 9:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC09.repx";
                    break;
                case 99:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC09_TinChi.repx";
                    break;
                default:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC09.repx";
                    break;
            }
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbReport, reportRepx, false);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pTrainingType", uClass.TrainingTypeName);
            frm.SetParameter("pScienceName", uClass.ScienceName);
            frm.SetParameter("pBranch", uClass.BranchName);
            frm.SetParameter("pSpecialBranch", uClass.SpecialBranchName);
            // This report passes ClassName as pClass, where the summary handlers pass
            // ClassIDEditValue.
            frm.SetParameter("pClass", uClass.ClassName);
            frm.SetParameter("pSemester", uClass.Semester);
            frm.SetParameter("pYearID", uClass.UYearSemester.YearEditValueText);
            DataRow row = uClass.ClassSubject.Select("ClassSubjectID = " + uClass.ClassSubjectIDEditValue.ToString())[0];
            frm.SetParameter("pSubject", row["SubjectName"].ToString());
            frm.SetParameter("pClassShortName", row["ClassShortName"].ToString());
            frm.SetParameter("pUnitText", row["UnitText"].ToString());
            frm.SetParameter("pTheo", row["TheoryQuantity"].ToString());
            // Empty quantities are skipped. Theory 30, practice 15 and test 2 give pPrac 17
            // (practice plus test) and pTotal 47.
            if (row["TheoryQuantity"].ToString() != "")
                intTotal += Convert.ToInt32(row["TheoryQuantity"].ToString());
            if (row["PracticeQuantity"].ToString() != "")
            {
                intTotal += Convert.ToInt32(row["PracticeQuantity"].ToString());
                intPrac += Convert.ToInt32(row["PracticeQuantity"].ToString());
            }
            if (row["TestQuantity"].ToString() != "")
            {
                intPrac += Convert.ToInt32(row["TestQuantity"].ToString());
                intTotal += Convert.ToInt32(row["TestQuantity"].ToString());
            }
            // pPrac here includes test hours, unlike the other reports, which pass
            // PracticeQuantity alone.
            frm.SetParameter("pPrac", intPrac.ToString());
            frm.SetParameter("pTotal", intTotal.ToString());
            // pMarkNum carries the HS2 column count. A null count becomes an empty string.
            frm.SetParameter("pMarkNum", txtMark2Number.EditValueInt32.ToString());
            // So kiem tra giua ky
            for (int i = 0; i <= 5; i++)
            {
                // Summary rows 0–5 go to pStatistic0–pStatistic5, and their percents to the
                // doubled names pStatistic00–pStatistic55.
                row = dtbSummary.Rows[i];
                // Quantities go out as plain text, and percents as text with " %" appended, such
                // as "10 %".
                frm.SetParameter("pStatistic" + i.ToString(), row["Quantity"].ToString());
                frm.SetParameter("pStatistic" + i.ToString() + i.ToString(), row["Percent"].ToString() + " %");
            }
            // Summary rows 10 and 11 continue as pStatistic6 and pStatistic7, with percents in
            // pStatistic66 and pStatistic77.
            int j = 6;
            // i walks summary rows 10 and 11 while j numbers the parameters 6 and 7.
            for (int i = 10; i <= 11; i++)
            {
                row = dtbSummary.Rows[i];
                frm.SetParameter("pStatistic" + j.ToString(), row["Quantity"].ToString());
                frm.SetParameter("pStatistic" + j.ToString() + j.ToString(), row["Percent"].ToString() + " %");
                j++;
            }
            frm.Show();
        }

        /// <summary>
        /// Exports gvData into the regulation's Excel template from MauExcel\BangDiem under the
        /// application folder. The hashtable pairs braced placeholder names with values from uClass
        /// and objClassSubject, and a false result shows a format warning.
        /// </summary>
        private void mnuItemExportTemplateExcel_Click(object sender, EventArgs e)
        {
            Hashtable haPrms = new Hashtable();
            haPrms.Add("{Khoa}", uClass.ScienceName);
            haPrms.Add("{Ngành}", uClass.SpecialBranchName);
            haPrms.Add("{Lớp}", uClass.ClassName);
            haPrms.Add("{Môn}", uClass.SubjectName);
            haPrms.Add("{Niên}", uClass.UYearSemester.YearEditValueText);
            haPrms.Add("{Kì}", uClass.Semester);

            // These four entries read objClassSubject, so a book must have been loaded since the
            // last selection.
            haPrms.Add("{Hệ Số Môn}", objClassSubject.UnitText);
            haPrms.Add("{LT}", objClassSubject.TheoryQuantity);
            haPrms.Add("{TH}", objClassSubject.PracticeQuantity);
            haPrms.Add("{Số Giờ Khung}", objClassSubject.TheoryQuantity + objClassSubject.PracticeQuantity + objClassSubject.TestQuantity);

            // A teacher name is added only when TeachingBy is set and the teacher record is found;
            // otherwise that key is left out.
            if (objClassSubject.TeachingBy != "")
            {
                SIM_TeacherDAO objDao = new SIM_TeacherDAO();
                BO.SIM_Teacher objTeacher = objDao.Get(objClassSubject.TeachingBy);
                if (objTeacher != null)
                    haPrms.Add("{Giáo viên}", objTeacher.TeacherFirstName + " " + objTeacher.TeacherLastName);
            }
            int? regulationID = uClass.RegulationID;
            // Regulations 40 and 22 share one template, and 9 and 99 share the QC09 template.
            switch (regulationID.GetValueOrDefault())
            {
                case 14:
                    if (!gvData.ExportTemplateExcel("Mã SV", haPrms, Application.StartupPath + @"\MauExcel\BangDiem\Bang ghi diem qua trinh_14.xls", Application.StartupPath + @"\MauExcel\BangDiem", null))
                        Libs.MessageManager.Warning("File mẫu chưa đúng định dạng hoặc chưa có cột ''Mã SV''!");
                    break;
                case 40:
                    if (!gvData.ExportTemplateExcel("Mã SV", haPrms, Application.StartupPath + @"\MauExcel\BangDiem\Bang ghi diem qua trinh_40_22.xls", Application.StartupPath + @"\MauExcel\BangDiem", null))
                        Libs.MessageManager.Warning("File mẫu chưa đúng định dạng hoặc chưa có cột ''Mã SV''!");
                    break;
                case 22:
                    if (!gvData.ExportTemplateExcel("Mã SV", haPrms, Application.StartupPath + @"\MauExcel\BangDiem\Bang ghi diem qua trinh_40_22.xls", Application.StartupPath + @"\MauExcel\BangDiem", null))
                        Libs.MessageManager.Warning("File mẫu chưa đúng định dạng hoặc chưa có cột ''Mã SV''!");
                    break;
                case 9:
                case 99:
                    if (!gvData.ExportTemplateExcel("Mã SV", haPrms, Application.StartupPath + @"\MauExcel\BangDiem\Bang ghi diem qua trinh_09.xls", Application.StartupPath + @"\MauExcel\BangDiem", null))
                        Libs.MessageManager.Warning("File mẫu chưa đúng định dạng hoặc chưa có cột ''Mã SV''!");
                    break;
                default:
                    // Regulations without their own template pass a null template path.
                    if (!gvData.ExportTemplateExcel("Mã SV", haPrms, null, Application.StartupPath + @"\MauExcel\BangDiem", null))
                        Libs.MessageManager.Warning("File mẫu chưa đúng định dạng hoặc chưa có cột ''Mã SV''!");
                    break;
            }
        }

        /// <summary>
        /// Summary mark sheet. Like the detail report it copies the grid table and blanks exempt
        /// rows, then passes class details and statistics rows 0 to 5 and 10 to 11. Regulations 43
        /// and 25 reuse their mid-term templates here.
        /// </summary>
        private void mnu_DanhSachCuoiKy_Click(object sender, EventArgs e)
        {
            DataTable dtbReport = (gvData.DataSource as DataView).Table.Copy();
            foreach (DataRow rowReport in dtbReport.Rows)
            {
                if (Convert.ToBoolean(rowReport["IsIgnore"]))
                {
                    rowReport["Exam1"] = rowReport["Exam2"] = rowReport["Exam3"] = DBNull.Value;
                    rowReport["Summary1"] = rowReport["Summary2"] = rowReport["Summary3"] = rowReport["FinalSummary"] = -1;
                }
            }
            String reportRepx = "";
            // For regulation 14 the template also depends on the HS counts, traced in the comment
            // on that case.
            int? regulationID = uClass.RegulationID;
            switch (regulationID.GetValueOrDefault())
            {
                case 14:
                    // Under regulation 14, the QC14 summary template is used only when there are
                    // no HS1 columns and at least one HS2 column. Every other case, including
                    // empty counts (which compare false), uses the QC40 template.
                    if (txtMark1Number.EditValueInt32 > 0 && txtMark2Number.EditValueInt32 > 0)
                        reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemTongKet_QC40.repx";
                    else
                        if (txtMark1Number.EditValueInt32 == 0 && txtMark2Number.EditValueInt32 > 0)
                            reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemTongKet_QC14.repx";
                        else
                            reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemTongKet_QC40.repx";
                    break;
                case 22:
                case 40:
                case 46:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemTongKet_QC22.repx";
                    break;
                case 43:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemGiuaKy_QC43.repx";
                    break;
                case 25:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemGiuaKy_QC25.repx";
                    break;
                case 9:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemTongKet_QC09.repx";
                    break;
                case 99:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemTongKet_QC09_TinChi.repx";
                    break;
                default:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemTongKet_QC09.repx";
                    break;
            }
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbReport, reportRepx, false);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pTrainingType", uClass.TrainingTypeName);
            // Only this report receives pTrainingLevel.
            frm.SetParameter("pTrainingLevel", uClass.TrainingLevelName);
            frm.SetParameter("pBranch", uClass.BranchName);
            frm.SetParameter("pSpecialBranch", uClass.SpecialBranchName);
            frm.SetParameter("pClass", uClass.ClassIDEditValue);
            frm.SetParameter("pSemester", uClass.Semester);
            frm.SetParameter("pYearID", uClass.UYearSemester.YearEditValueText);
            DataRow row = uClass.ClassSubject.Select("ClassSubjectID = " + uClass.ClassSubjectIDEditValue.ToString())[0];
            frm.SetParameter("pSubject", row["SubjectName"].ToString());
            frm.SetParameter("pClassShortName", row["ClassShortName"].ToString());
            frm.SetParameter("pUnitText", row["UnitText"].ToString());
            frm.SetParameter("pTheo", row["TheoryQuantity"].ToString());
            frm.SetParameter("pPrac", row["PracticeQuantity"].ToString());
            // So ket luan
            for (int i = 0; i <= 5; i++)
            {
                // Rows 0 to 5 hold the grade bands; rows 6 to 9 are not passed to this report.
                row = dtbSummary.Rows[i];
                frm.SetParameter("pStatistic" + i.ToString(), row["Quantity"].ToString());
                frm.SetParameter("pStatistic" + i.ToString() + i.ToString(), row["Percent"].ToString() + " %");
            }
            int j = 6;
            for (int i = 10; i <= 11; i++)
            {
                row = dtbSummary.Rows[i];
                frm.SetParameter("pStatistic" + j.ToString(), row["Quantity"].ToString());
                frm.SetParameter("pStatistic" + j.ToString() + j.ToString(), row["Percent"].ToString() + " %");
                j++;
            }
            frm.Show();
        }

        private void frmSubjectMark_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Books saved in this session are locked when the form closes, unless the user holds
            // PERMISSION_EDIT_MORETIME.
            LockClassSubject();
        }

        private void mnuItemClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Deletes the saved mark records of the selected rows in one transaction, then removes
        /// those rows from the grid. A failure stops at the first failing delete.
        /// </summary>
        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            // The confirmation is asked before the transaction opens, so answering No touches
            // nothing.
            if (Libs.MessageManager.Confirm("Bạn muốn thực sự xoá sổ điểm ở những dòng đang chọn!") == System.Windows.Forms.DialogResult.Yes)
            {
                SIM_SubjectMark objSubjectMark = new SIM_SubjectMark();
                objSubjectMark.BeginTransaction();
                // GetSelectedRows returns row handles; the designer enables multi-select on
                // gvData, so several rows can be chosen.
                int[] selection = gvData.GetSelectedRows();
                for (int i = 0; i < selection.Length; i++)
                {
                    int rowHandle = selection[i];
                    // Rows that were never saved have no SubjectMarkID and are skipped here, but
                    // DeleteSelectedRows below still removes them from the grid.
                    if (gvData.GetDataRow(rowHandle)["SubjectMarkID"].ToString() != "")
                    {
                        // One object is reused for every selected row by changing its
                        // SubjectMarkID, so all deletes stay in a single transaction.
                        objSubjectMark.SubjectMarkID = Convert.ToInt64(gvData.GetDataRow(rowHandle)["SubjectMarkID"]);
                        if (!objSubjectMark.Delete())
                        {
                            // When the error text mentions SIM_ExamSchedule, the book is still
                            // referenced by an exam schedule, so the user is told to remove the
                            // exam arrangement first.
                            if (objSubjectMark.ErrorException.ToString().Contains("SIM_ExamSchedule")) Libs.ErrorManager.Error("Môn này đã được tổ chức thi! Vui lòng xoá tổ chức thi trước khi xoá sổ điểm!");
                            else Libs.ErrorManager.Error("Việc xoá sổ điểm bị lỗi!");
                            // Returning here skips CommitTransaction and leaves the grid rows in
                            // place.
                            return;
                        }
                    }
                }
                // UpdateIsLast runs after all deletes and before the commit, within the same
                // transaction.
                if (!objSubjectMark.UpdateIsLast())
                {
                    Libs.ErrorManager.Error("Việc xoá sổ điểm bị lỗi!");
                    return;
                }
                // Grid rows are removed only after the commit.
                objSubjectMark.CommitTransaction();
                gvData.DeleteSelectedRows();
                // Save is turned off, so the next search reloads without asking to save.
                btnSave.Enabled = mnuItemSave.Enabled = false;
            }
        }

        /// <summary>
        /// Records one scan page for the current book and opens the scan form for it.
        /// </summary>
        private void mnuItemPrintScan_Click(object sender, EventArgs e)
        {
            // Pending edits are saved and the data reloaded first so every row has a SubjectMarkID.
            // SaveForScan converts each row's SubjectMarkID with Convert.ToInt64, so a row still
            // without an ID cannot be written to the scan detail.
            if (btnSave.Enabled)
            {
                // A failed save stops the print, so no scan header is created for unsaved data.
                if (!SaveData()) return;
                LoadData();
            }
            // Save is forced off before the scan record is made, whether or not a save ran.
            btnSave.Enabled = mnuItemSave.Enabled = false;
            String strTemp = ((ToolStripMenuItem)sender).Name;
            // The page number is the last character of the clicked item's name.
            // mnuItemPrintScan11/13/15 give pages 1, 3 and 5, and mnuItemPrintScan22/24/26 give
            // pages 2, 4 and 6. Renaming these menu items changes the page that gets stored and
            // printed.
            int intPageNumber = Convert.ToInt32(strTemp.Substring(strTemp.Length - 1));
            // ClassSubjectIDEditValue.Value needs a selected class subject; the scan header stores
            // it as PageID.
            long? recognize = SaveForScan(uClass.ClassSubjectIDEditValue.Value, intPageNumber);
            if (recognize != null)
            {
                String reportRepx = "";
                reportRepx = reportRepx = "Report/StudentManager/Learning/Leaning_DiemQuaTrinh_Scan.repx";
                // The scan report is fed dtbData itself, in the same row order SaveForScan
                // numbered with OrderIndex.
                SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbData, reportRepx, false);
                frm.SetParameter("par_Class", uClass.ClassIDEditValue);
                frm.SetParameter("par_Semester", uClass.Semester);
                frm.SetParameter("par_Year", uClass.UYearSemester.YearEditValueText);
                frm.SetParameter("par_Subject", uClass.SubjectName);
                // par_Recognize carries the new ScanMarkID and par_Page the sheet number, tying
                // the printed page to the stored record.
                frm.SetParameter("par_Recognize", recognize);
                frm.SetParameter("par_Page", intPageNumber);
                // Only regulation 14 tells the scan report that marks carry digits.
                frm.SetParameter("par_HaveDigits", uClass.RegulationID == 14 ? "1" : "");
                // In a .NET custom format "/" is replaced by the current culture's date separator,
                // and the spaces around it are printed as typed.
                frm.SetParameter("par_PrintDate", DateTime.Now.ToString("dd / MM / yyyy"));
                frm.Show();
            }
        }

        private void gvData_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into a Down key press, so data entry moves down the column instead
            // of across the row.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{DOWN}");
        }

        /// <summary>
        /// Short-course mark sheet on one fixed template whatever the regulation, with the same
        /// class and subject parameters as the others and no statistics.
        /// </summary>
        private void mnuItemPrint_DiemQuaTrinh_Click(object sender, EventArgs e)
        {
            DataTable dtbReport = (gvData.DataSource as DataView).Table.Copy();
            foreach (DataRow rowReport in dtbReport.Rows)
            {
                if (Convert.ToBoolean(rowReport["IsIgnore"]))
                {
                    rowReport["Exam1"] = rowReport["Exam2"] = rowReport["Exam3"] = DBNull.Value;
                    rowReport["Summary1"] = rowReport["Summary2"] = rowReport["Summary3"] = rowReport["FinalSummary"] = -1;
                }
            }
            String reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemQuaTrinh_NH.repx";
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbReport, reportRepx, false);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pTrainingType", uClass.TrainingTypeName);
            frm.SetParameter("pBranch", uClass.BranchName);
            frm.SetParameter("pSpecialBranch", uClass.SpecialBranchName);
            frm.SetParameter("pClass", uClass.ClassIDEditValue);
            frm.SetParameter("pSemester", uClass.Semester);
            frm.SetParameter("pYearID", uClass.UYearSemester.YearEditValueText);
            DataRow row = uClass.ClassSubject.Select("ClassSubjectID = " + uClass.ClassSubjectIDEditValue.ToString())[0];
            frm.SetParameter("pSubject", row["SubjectName"].ToString());
            frm.SetParameter("pClassShortName", row["ClassShortName"].ToString());
            frm.SetParameter("pUnitText", row["UnitText"].ToString());
            frm.SetParameter("pTheo", row["TheoryQuantity"].ToString());
            frm.SetParameter("pPrac", row["PracticeQuantity"].ToString());
            frm.Show();
        }

        /// <summary>
        /// Deletes every mark record of the loaded class subject in one transaction, then empties
        /// the grid.
        /// </summary>
        private void mnuItemDeleteAll_Click(object sender, EventArgs e)
        {
            if (Libs.MessageManager.Confirm("Bạn muốn thực sự xoá sổ điểm của môn học lớp này?") == System.Windows.Forms.DialogResult.Yes)
            {
                SIM_SubjectMark objSubjectMark = new SIM_SubjectMark();
                // The id comes from objClassSubject, set by the last LoadData.
                objSubjectMark.ClassSubjectID = objClassSubject.ClassSubjectID;
                objSubjectMark.BeginTransaction();
                // All rows of this class subject are deleted in one call, within the transaction
                // opened above.
                if (!objSubjectMark.DeleteOfClassSubject())
                {
                    // Same error split as mnuItemDelete_Click: a reference from the exam schedule
                    // gets its own message.
                    if (objSubjectMark.ErrorException.ToString().Contains("SIM_ExamSchedule")) Libs.ErrorManager.Error("Môn này đã được tổ chức thi! Vui lòng xoá tổ chức thi trước khi xoá sổ điểm!");
                    else Libs.ErrorManager.Error("Việc xoá sổ điểm bị lỗi!");
                }
                else
                {
                    if (!objSubjectMark.UpdateIsLast())
                    {
                        Libs.ErrorManager.Error("Việc xoá sổ điểm bị lỗi!");
                        return;
                    }
                    // The commit follows a successful UpdateIsLast, so both changes are stored
                    // together.
                    objSubjectMark.CommitTransaction();
                    // All rows of the class subject are removed from view.
                    dtbData.Clear();
                    btnSave.Enabled = mnuItemSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Theory-practice mark sheet with statistics. Regulation 14 uses its own summary template,
        /// and the others use LT-TH templates by regulation, falling back to QC09.
        /// </summary>
        private void mnuItemPrint_TongKet2_Click(object sender, EventArgs e)
        {
            DataTable dtbReport = (gvData.DataSource as DataView).Table.Copy();
            foreach (DataRow rowReport in dtbReport.Rows)
            {
                if (Convert.ToBoolean(rowReport["IsIgnore"]))
                {
                    rowReport["Exam1"] = rowReport["Exam2"] = rowReport["Exam3"] = DBNull.Value;
                    rowReport["Summary1"] = rowReport["Summary2"] = rowReport["Summary3"] = rowReport["FinalSummary"] = -1;
                }
            }
            String reportRepx = "";
            // As in the other print handlers, an unset regulation becomes 0 and takes the default
            // template.
            int? regulationID = uClass.RegulationID;
            switch (regulationID.GetValueOrDefault())
            {
                case 14:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemTongKet2_QC14.repx";
                    break;
                case 22:
                case 40:
                case 46:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiem_LTTH_QC22.repx";
                    break;
                case 43:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiem_LTTH_QC43.repx";
                    break;
                case 25:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiem_LTTH_QC25.repx";
                    break;
                case 9:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiem_LTTH_QC09.repx";
                    break;
                case 99:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiem_LTTH_QC09_TinChi.repx";
                    break;
                default:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiem_LTTH_QC09.repx";
                    break;
            }
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbReport, reportRepx, false);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pTrainingType", uClass.TrainingTypeName);
            frm.SetParameter("pBranch", uClass.BranchName);
            frm.SetParameter("pSpecialBranch", uClass.SpecialBranchName);
            frm.SetParameter("pClass", uClass.ClassIDEditValue);
            frm.SetParameter("pSemester", uClass.Semester);
            frm.SetParameter("pYearID", uClass.UYearSemester.YearEditValueText);
            DataRow row = uClass.ClassSubject.Select("ClassSubjectID = " + uClass.ClassSubjectIDEditValue.ToString())[0];
            frm.SetParameter("pSubject", row["SubjectName"].ToString());
            frm.SetParameter("pClassShortName", row["ClassShortName"].ToString());
            frm.SetParameter("pUnitText", row["UnitText"].ToString());
            frm.SetParameter("pTheo", row["TheoryQuantity"].ToString());
            frm.SetParameter("pPrac", row["PracticeQuantity"].ToString());
            // So ket luan
            for (int i = 0; i <= 5; i++)
            {
                // The statistics are those of the whole loaded book, computed by the last
                // SummaryStatistic call.
                row = dtbSummary.Rows[i];
                frm.SetParameter("pStatistic" + i.ToString(), row["Quantity"].ToString());
                frm.SetParameter("pStatistic" + i.ToString() + i.ToString(), row["Percent"].ToString() + " %");
            }
            int j = 6;
            for (int i = 10; i <= 11; i++)
            {
                row = dtbSummary.Rows[i];
                frm.SetParameter("pStatistic" + j.ToString(), row["Quantity"].ToString());
                frm.SetParameter("pStatistic" + j.ToString() + j.ToString(), row["Percent"].ToString() + " %");
                j++;
            }
            frm.Show();
        }

        /// <summary>
        /// Shows text-mark codes as letters. Only the displayed text changes; the cell value stays
        /// 110 or 100 for filters and saving.
        /// </summary>
        private void gvData_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only columns from absolute index 4 on have their 110/100 codes replaced. The four
            // student columns sit at indexes 0–3.
            if (e.Column.AbsoluteIndex > 3)
            {
                // For numeric books the cells draw normally, so a stored 110 would show as a
                // number.
                if (bolIsTextMark)
                {
                    if (e.CellValue != null)
                    {
                        if (e.CellValue.ToString() == "110")
                            e.DisplayText = "Đ";
                        else
                            if (e.CellValue.ToString() == "100")
                            e.DisplayText = "CĐ";
                    }
                }
            }
        }
        /// <summary>
        /// Báo cáo chi tiết sinh viên học lại
        /// </summary>
        private void mnu_IsReLearning_Click(object sender, EventArgs e)
        {
            // The statistics passed below still cover the whole class, not only the filtered rows.
            DataTable dtbReport = (gvData.DataSource as DataView).Table.Copy();
            // Only rows with OrderLearning exactly 2 are kept. Rows with 3 or more, which are
            // highlighted in orange-red in the grid, are left out.
            dtbReport.DefaultView.RowFilter = "OrderLearning = 2";
            // ToTable copies only the rows passing the filter into a new table, so the blanking
            // loop touches only them.
            dtbReport = dtbReport.DefaultView.ToTable();
            foreach (DataRow rowReport in dtbReport.Rows)
            {
                if (Convert.ToBoolean(rowReport["IsIgnore"]))
                {
                    rowReport["Exam1"] = rowReport["Exam2"] = rowReport["Exam3"] = DBNull.Value;
                    rowReport["Summary1"] = rowReport["Summary2"] = rowReport["Summary3"] = rowReport["FinalSummary"] = -1;
                }
            }
            String reportRepx = "";
            int? regulationID = uClass.RegulationID;
            // Regulations 40, 22 and 46 use the QC40 detail template here, where the full detail
            // report uses QC22.
            switch (regulationID.GetValueOrDefault())
            {
                case 14:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC14.repx";
                    break;
                case 40:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC40.repx";
                    break;
                case 22:
                case 46:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC40.repx";
                    break;
                case 43:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemGiuaKy_QC43.repx";
                    break;
                case 25:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemGiuaKy_QC25.repx";
                    break;
                case 9:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC09.repx";
                    break;
                case 99:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC09_TinChi.repx";
                    break;
                default:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC09.repx";
                    break;
            }
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbReport, reportRepx, false);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pTrainingType", uClass.TrainingTypeName);
            frm.SetParameter("pBranch", uClass.BranchName);
            frm.SetParameter("pSpecialBranch", uClass.SpecialBranchName);
            frm.SetParameter("pClass", uClass.ClassName);
            frm.SetParameter("pSemester", uClass.Semester);
            frm.SetParameter("pYearID", uClass.UYearSemester.YearEditValueText);
            DataRow row = uClass.ClassSubject.Select("ClassSubjectID = " + uClass.ClassSubjectIDEditValue.ToString())[0];
            frm.SetParameter("pSubject", row["SubjectName"].ToString());
            frm.SetParameter("pClassShortName", row["ClassShortName"].ToString());
            frm.SetParameter("pUnitText", row["UnitText"].ToString());
            frm.SetParameter("pTheo", row["TheoryQuantity"].ToString());
            frm.SetParameter("pPrac", row["PracticeQuantity"].ToString());
            // So ket luan
            for (int i = 0; i <= 5; i++)
            {
                row = dtbSummary.Rows[i];
                frm.SetParameter("pStatistic" + i.ToString(), row["Quantity"].ToString());
                frm.SetParameter("pStatistic" + i.ToString() + i.ToString(), row["Percent"].ToString() + " %");
            }
            int j = 6;
            for (int i = 10; i <= 11; i++)
            {
                row = dtbSummary.Rows[i];
                frm.SetParameter("pStatistic" + j.ToString(), row["Quantity"].ToString());
                frm.SetParameter("pStatistic" + j.ToString() + j.ToString(), row["Percent"].ToString() + " %");
                j++;
            }
            frm.Show();
        }
        /// <summary>
        /// Báo cáo chi tiết sinh viên thi lại
        /// </summary>
        private void mnu_IsRetest_Click(object sender, EventArgs e)
        {
            // Retest report; its templates and parameters match mnu_IsReLearning_Click, and the
            // statistics again cover the whole class.
            DataTable dtbReport = (gvData.DataSource as DataView).Table.Copy();
            // Only rows with a second exam mark above zero are kept. An empty Exam2 does not match
            // the filter.
            dtbReport.DefaultView.RowFilter = "Exam2 > 0";
            // ToTable keeps only rows with Exam2 above zero; exempt rows among them are blanked
            // below.
            dtbReport = dtbReport.DefaultView.ToTable();
            foreach (DataRow rowReport in dtbReport.Rows)
            {
                if (Convert.ToBoolean(rowReport["IsIgnore"]))
                {
                    rowReport["Exam1"] = rowReport["Exam2"] = rowReport["Exam3"] = DBNull.Value;
                    rowReport["Summary1"] = rowReport["Summary2"] = rowReport["Summary3"] = rowReport["FinalSummary"] = -1;
                }
            }

            String reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC40.repx";
            int? regulationID = uClass.RegulationID;
            switch (regulationID.GetValueOrDefault())
            {
                case 14:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC14.repx";
                    break;
                case 40:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC40.repx";
                    break;
                case 22:
                case 46:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC40.repx";
                    break;
                case 43:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemGiuaKy_QC43.repx";
                    break;
                case 25:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemGiuaKy_QC25.repx";
                    break;
                case 9:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC09.repx";
                    break;
                case 99:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC09_TinChi.repx";
                    break;
                default:
                    reportRepx = "Report/StudentManager/Learning/Leaning_BangDiemChiTiet_QC09.repx";
                    break;
            }
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbReport, reportRepx, false);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pTrainingType", uClass.TrainingTypeName);
            frm.SetParameter("pBranch", uClass.BranchName);
            frm.SetParameter("pSpecialBranch", uClass.SpecialBranchName);
            frm.SetParameter("pClass", uClass.ClassName);
            frm.SetParameter("pSemester", uClass.Semester);
            frm.SetParameter("pYearID", uClass.UYearSemester.YearEditValueText);
            DataRow row = uClass.ClassSubject.Select("ClassSubjectID = " + uClass.ClassSubjectIDEditValue.ToString())[0];
            frm.SetParameter("pSubject", row["SubjectName"].ToString());
            frm.SetParameter("pClassShortName", row["ClassShortName"].ToString());
            frm.SetParameter("pUnitText", row["UnitText"].ToString());
            frm.SetParameter("pTheo", row["TheoryQuantity"].ToString());
            frm.SetParameter("pPrac", row["PracticeQuantity"].ToString());
            // So ket luan
            for (int i = 0; i <= 5; i++)
            {
                row = dtbSummary.Rows[i];
                frm.SetParameter("pStatistic" + i.ToString(), row["Quantity"].ToString());
                frm.SetParameter("pStatistic" + i.ToString() + i.ToString(), row["Percent"].ToString() + " %");
            }
            int j = 6;
            for (int i = 10; i <= 11; i++)
            {
                row = dtbSummary.Rows[i];
                frm.SetParameter("pStatistic" + j.ToString(), row["Quantity"].ToString());
                frm.SetParameter("pStatistic" + j.ToString() + j.ToString(), row["Percent"].ToString() + " %");
                j++;
            }
            frm.Show();
        }

        /// <summary>
        /// Recomputes totals for the whole book and saves it, without the Save confirmation and
        /// without reloading afterwards.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            // Every row is flagged as edited and its totals recomputed before saving, so SaveData
            // rewrites the whole book under the current rules.
            if (dtbData != null && dtbData.Rows.Count > 0)
            {
                foreach (DataRow row in dtbData.Rows)
                {
                    // Setting IsEdit on every row makes SaveData write each one, including rows
                    // that already had a SubjectMarkID and were unchanged.
                    row["IsEdit"] = 1;
                    // Unlike gvData_ValidateRow, totals are recomputed for exempt rows too.
                    SIM_SubjectMarkService.TotalRow(row);
                }
                // After a successful save the rows still carry IsEdit = 1 and the Save button
                // keeps its state, so a later save writes them all again.
                if (SaveData())
                    Libs.MessageManager.Info("Xử lý điểm văn hóa thành công");
                else
                    Libs.MessageManager.Warning("Xử lý điểm văn hóa thất bại");
            }
        }
        #endregion
    }
}
