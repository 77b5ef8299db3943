/*
 * Shows the curriculum of one special branch, training level, training type and course as a grid.
 * Users edit subject units, periods and credit fees and the exam-review weeks of each semester,
 * and edited rows are written back in one transaction. Load builds the banded grid and loads the
 * filter lists on a worker thread. A search (button, F3, F5, or automatically once all four
 * filters are set) runs LoadData, which binds the table, appends five summary rows and fills them
 * through TotalSummary. Edits are validated cell by cell, and each validated row recomputes its
 * fee and the summaries. btnSave.Enabled doubles as the unsaved-changes flag that search and close
 * consult, and most methods find the summary rows by offsets from gvData.RowCount, so those five
 * rows must stay last and in their order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Libs;
using Libs.Enums;
using BO;
using DataAccess;
using Service;
using Global;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;

namespace TrainingPlan.FramePlan
{
    public partial class frmSpecialBranch_SubjectDetail : FormBase, IForm
    {
        public const string PERMISSION_ADD = "SIM_SpecialBranch_SubjectDetail_Add";
        public const string PERMISSION_DELETE = "SIM_SpecialBranch_SubjectDetail_Delete";
        public const string PERMISSION_EDIT = "SIM_SpecialBranch_SubjectDetail_Edit";
        public const string PERMISSION_VIEW = "SIM_SpecialBranch_SubjectDetail_View";

        #region Variable

        private static frmSpecialBranch_SubjectDetail _instance = null;       
        /// <summary>
        /// Lazily creates one shared form on first access and hands back that same object
        /// afterwards.
        /// </summary>
        public static frmSpecialBranch_SubjectDetail Instance
        {
            get
            {
                if (_instance == null) _instance = new frmSpecialBranch_SubjectDetail();
                return _instance;
            }
        }
        #endregion

        #region Constructor

        public frmSpecialBranch_SubjectDetail()
        {
            InitializeComponent();
        }

        #endregion

        public void Run(bool isShowDialog)
        {
            // Passes the shared Instance to FormManager, not the object Run was called on.
            FormManager.Run(Instance, isShowDialog);
        }

        #region Private Method

        /// <summary>
        /// Thiết lập phân quyền giao diện
        /// </summary>
        private void CheckPermission()
        {
            // Turns editing of the whole grid on or off; when it is on, gvData_ShowingEditor still
            // narrows which cells may actually be edited.
            gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Khởi tạo dữ liệu cho màn hình
        /// </summary>
        public void LoadData()
        {
            // btnSearch_Click starts LoadData on a worker thread; this re-enters it on the UI
            // thread and lets the worker return, because the grid and the filter controls may only
            // be touched from the UI thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadData));
                return;
            }

            try
            {
                SIM_SpecialBranch_SubjectDAO daoSpecialBranch_Subject = new SIM_SpecialBranch_SubjectDAO();
                // The returned table must already contain every Semester{k}{y} column (k 1–2, y
                // 1–5) that ModifyData and TotalSummary write to, because DataRow's string indexer
                // throws on an unknown column name.
                DataTable dtbData = daoSpecialBranch_Subject.Search("@SpecialBranchID", uSpecialBranch.SpecialBranchEditValue,
                                                                    "@TrainingLevelID", uCourseTypeLevel.TrainingLevelIDEditValue,
                                                                    "@TrainingType", uCourseTypeLevel.TrainingTypeEditValue,
                                                                    "@CourseID", uCourseTypeLevel.CourseIDEditValue);
                // Binding comes first: ModifyData numbers rows through gvData, which only sees the
                // rows once the table is its data source.
                gcData.DataSource = dtbData;
                // ModifyData appends the summary rows and TotalSummary reads them at fixed offsets
                // from the end, so this order is required.
                ModifyData(dtbData);
                TotalSummary();
                // A freshly loaded table has no unsaved edits, so the dirty flag is cleared.
                mnuItemSave.Enabled = btnSave.Enabled = false;
                // Bulk fee assignment is offered only after rows exist to select, and only to
                // users who may edit.
                btnSetFee.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
            }
            catch (Exception ex)
            {
                // Any failure in the query, binding or summary is reported and logged here;
                // nothing is rethrown to the caller.
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.ShowException, "frmSpecialBranch_SubjectDetail->LoadData", ex, 0);
            }

        }

        /// <summary>
        /// Nạp dữ liệu tham khảo
        /// </summary>
        public void LoadReferenceData()
        {
            // Started from a worker thread in the Load handler; the Invoke runs the body on the UI
            // thread once that handler has returned.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }

            uSpecialBranch.InitData();
            uCourseTypeLevel.InitData();
        }

        /// <summary>
        /// Tải lại dữ liệu tham khảo
        /// </summary>
        public void RefreshReferenceData()
        {
            // Called on the UI thread from mnuItemRefresh_Click, so unlike LoadReferenceData it
            // does not marshal.
            uSpecialBranch.RefrehData();
            uCourseTypeLevel.RefrehData();
        }

        /// <summary>
        /// Kiểm tra tính hợp lệ của dữ liệu nhập màn hình
        /// <para>True: Hợp lệ, False: Không hợp lệ</para>
        /// </summary>
        private bool IsValidData()
        {
            // Each filter control checks its own input; the first failure stops the check and the
            // search.
            if (!uSpecialBranch.IsValidData()) return false;
            if (!uCourseTypeLevel.IsValidData()) return false;

            return true;
        }

        /// <summary>
        /// Cập nhật dữ liệu
        /// </summary>
        private bool SaveData()
        {
            // Each save opens its own connection and transaction; Disconnect in the finally block
            // closes it after a commit or a rollback alike.
            Core.DataFactory DataFactory = new Core.DataFactory();
            DataFactory.Connect();
            try
            {
                DataFactory.BeginTransaction();
                SIM_SpecialBranch_SubjectDAO daoSpecialBranch_Subject = new SIM_SpecialBranch_SubjectDAO(DataFactory);
                SIM_SpecialBranch_Subject itemNew = new SIM_SpecialBranch_Subject();
                // Row RowCount-2 is the exam-review-weeks summary row; its Semester{k}{y} cells
                // hold the weeks typed for each semester and year.
                DataRow drwSum = gvData.GetDataRow(gvData.RowCount - 2);
                // Walks every row, summary rows included; those were appended with Rows.Add and
                // stay in the Added state, so the Modified check skips them and only edited loaded
                // rows reach the database.
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow drw = gvData.GetDataRow(i);
                    if (drw.RowState == DataRowState.Modified)
                    {
                        itemNew = SIM_SpecialBranch_Subject.Parse(drw);
                        itemNew.ModifiedBy = UserSession.Username;
                        // Builds the column name from the subject's semester and year, e.g.
                        // Semester 1, Year 3 gives "Semester13", so every subject in that semester
                        // gets the same exam-week count; when TypeParse yields no value the count
                        // is stored as 0.
                        itemNew.ExamWeek = TypeParse.ToInt32(drwSum["Semester" + itemNew.Semester.ToString() + itemNew.Year.ToString()]);
                        if (!itemNew.ExamWeek.HasValue) itemNew.ExamWeek = 0;
                        daoSpecialBranch_Subject.Update(itemNew);
                    }
                }

                // Commits only after every modified row has been updated, so a failure on any one
                // row rolls back all of them.
                DataFactory.CommitTransaction();
                return true;
            }
            catch (Exception ex)
            {
                DataFactory.RollbackTransaction();
                // The caller receives false and stops its reload or close, so the edits stay in
                // the grid.
                ErrorManager.Error("Cập nhật thông tin chương trình đào tạo bị lỗi!");
                SYS_ErrorLogService.Write(ActionType.SaveError, "frmSpecialBranch_SubjectDetail->SaveData", ex, 0);
                return false;
            }
            finally
            {
                DataFactory.Disconnect();
            }
        }

        /// <summary>
        /// Lưu nhật ký
        /// </summary>
        private void WriteLog(SIM_SpecialBranch_Subject itemOld, SIM_SpecialBranch_Subject itemNew)
        {
        }

        /// <summary>
        /// Sửa chữa lại Grid
        /// </summary>
        private void RepairGrid()
        {
            #region Unbound GridBand
            // Clearing first lets this rebuild run again without duplicating bands; columns find
            // their table fields by FieldName once a table is bound.
            gvData.Bands.Clear();
            gvData.Columns.Clear();
            #region gbSubject
            GridBand gbSubject = new GridBand();
            gbSubject.Caption = "MÔN HỌC";
            gbSubject.AppearanceHeader.Options.UseFont = true;
            gbSubject.AppearanceHeader.Options.UseTextOptions = true;
            gbSubject.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbSubject.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            gbSubject.Name = "gbSubject";
            // Fixed to the left, the subject and fee bands stay visible while the ten semester
            // columns scroll horizontally.
            gbSubject.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

            BandedGridColumn gcolOrder = new BandedGridColumn();
            gcolOrder.Caption = "STT";
            gcolOrder.FieldName = "Order";
            gcolOrder.Name = "gcolOrder";
            gcolOrder.MinWidth = 50;
            gcolOrder.Visible = true;
            gcolOrder.AppearanceHeader.Options.UseFont = true;
            gcolOrder.AppearanceHeader.Options.UseTextOptions = true;
            gcolOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrder.AppearanceCell.Options.UseTextOptions = true;
            gcolOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrder.OptionsColumn.AllowEdit = false;

            BandedGridColumn gcolSubjectID = new BandedGridColumn();
            gcolSubjectID.Caption = "Mã môn";
            gcolSubjectID.FieldName = "SubjectID";
            gcolSubjectID.Name = "gcolSubjectID";
            gcolSubjectID.MinWidth = 80;
            gcolSubjectID.Visible = true;
            gcolSubjectID.AppearanceHeader.Options.UseTextOptions = true;
            gcolSubjectID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrder.AppearanceCell.Options.UseTextOptions = true;
            gcolOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolSubjectID.OptionsColumn.AllowEdit = false;

            BandedGridColumn gcolSubjectName = new BandedGridColumn();
            gcolSubjectName.Caption = "Tên môn học";
            gcolSubjectName.FieldName = "SubjectName";
            gcolSubjectName.Name = "gcolSubjectName";
            gcolSubjectName.MinWidth = 200;
            gcolSubjectName.Visible = true;
            gcolSubjectName.AppearanceHeader.Options.UseTextOptions = true;
            gcolSubjectName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolSubjectName.OptionsColumn.AllowEdit = false;

            BandedGridColumn gcolUnitText = new BandedGridColumn();
            gcolUnitText.Caption = "ĐVHT";
            gcolUnitText.FieldName = "UnitText";
            gcolUnitText.Name = "gcolUnitText";
            gcolUnitText.Width = 50;
            gcolUnitText.Visible = true;
            gcolUnitText.AppearanceHeader.Options.UseFont = true;
            gcolUnitText.AppearanceHeader.Options.UseTextOptions = true;
            gcolUnitText.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolUnitText.AppearanceCell.Options.UseTextOptions = true;
            gcolUnitText.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            BandedGridColumn gcolTheoryQuantity = new BandedGridColumn();
            gcolTheoryQuantity.Caption = "LT";
            gcolTheoryQuantity.FieldName = "TheoryQuantity";
            gcolTheoryQuantity.Name = "gcolTheoryQuantity";
            gcolTheoryQuantity.Width = 50;
            gcolTheoryQuantity.Visible = true;
            gcolTheoryQuantity.AppearanceHeader.Options.UseFont = true;
            gcolTheoryQuantity.AppearanceHeader.Options.UseTextOptions = true;
            gcolTheoryQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolTheoryQuantity.AppearanceCell.Options.UseTextOptions = true;
            gcolTheoryQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            BandedGridColumn gcolPracticeQuantity = new BandedGridColumn();
            gcolPracticeQuantity.Caption = "TH";
            gcolPracticeQuantity.FieldName = "PracticeQuantity";
            gcolPracticeQuantity.Name = "gcolPracticeQuantity";
            gcolPracticeQuantity.Width = 50;
            gcolPracticeQuantity.Visible = true;
            gcolPracticeQuantity.AppearanceHeader.Options.UseFont = true;
            gcolPracticeQuantity.AppearanceHeader.Options.UseTextOptions = true;
            gcolPracticeQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolPracticeQuantity.AppearanceCell.Options.UseTextOptions = true;
            gcolPracticeQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            BandedGridColumn gcolTestQuantity = new BandedGridColumn();
            gcolTestQuantity.Caption = "KT";
            gcolTestQuantity.FieldName = "TestQuantity";
            gcolTestQuantity.Name = "gcolTestQuantity";
            gcolTestQuantity.Width = 50;
            gcolTestQuantity.Visible = true;
            gcolTestQuantity.AppearanceHeader.Options.UseFont = true;
            gcolTestQuantity.AppearanceHeader.Options.UseTextOptions = true;
            gcolTestQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolTestQuantity.AppearanceCell.Options.UseTextOptions = true;
            gcolTestQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gvData.Bands.Add(gbSubject);
            // Each column is registered with the view and then placed in its band, which decides
            // where it is shown.
            gvData.Columns.AddRange(new BandedGridColumn[] { gcolOrder, gcolSubjectID, gcolSubjectName, gcolUnitText, gcolTheoryQuantity, gcolPracticeQuantity, gcolTestQuantity });
            gbSubject.Columns.Add(gcolOrder);
            gbSubject.Columns.Add(gcolSubjectID);
            gbSubject.Columns.Add(gcolSubjectName);
            gbSubject.Columns.Add(gcolUnitText);
            gbSubject.Columns.Add(gcolTheoryQuantity);
            gbSubject.Columns.Add(gcolPracticeQuantity);
            gbSubject.Columns.Add(gcolTestQuantity);
            #endregion

            #region gbFee
            GridBand gbFee = new GridBand();
            gbFee.Caption = "HỌC PHÍ TÍN CHỈ";
            gbFee.AppearanceHeader.Options.UseFont = true;
            gbFee.AppearanceHeader.Options.UseTextOptions = true;
            gbFee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbFee.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            gbFee.Name = "gbFee";
            gbFee.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

            BandedGridColumn gcolTheoryFee = new BandedGridColumn();
            gcolTheoryFee.Caption = "TCLT";
            gcolTheoryFee.FieldName = "TheoryFee";
            gcolTheoryFee.Name = "gcolTheoryFee";
            gcolTheoryFee.Width = 60;
            gcolTheoryFee.Visible = true;
            gcolTheoryFee.AppearanceHeader.Options.UseFont = true;
            gcolTheoryFee.AppearanceHeader.Options.UseTextOptions = true;
            gcolTheoryFee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolTheoryFee.AppearanceCell.Options.UseTextOptions = true;
            gcolTheoryFee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolTheoryFee.DisplayFormat.FormatString = "#,###";
            gcolTheoryFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            BandedGridColumn gcolPracticeFee = new BandedGridColumn();
            gcolPracticeFee.Caption = "TCTH";
            gcolPracticeFee.FieldName = "PracticeFee";
            gcolPracticeFee.Name = "gcolPracticeFee";
            gcolPracticeFee.Width = 60;
            gcolPracticeFee.Visible = true;
            gcolPracticeFee.AppearanceHeader.Options.UseFont = true;
            gcolPracticeFee.AppearanceHeader.Options.UseTextOptions = true;
            gcolPracticeFee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolPracticeFee.AppearanceCell.Options.UseTextOptions = true;
            gcolPracticeFee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolPracticeFee.DisplayFormat.FormatString = "#,###";
            gcolPracticeFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            BandedGridColumn gcolTotalFee = new BandedGridColumn();
            gcolTotalFee.Caption = "Tổng HP";
            gcolTotalFee.FieldName = "TotalFee";
            gcolTotalFee.Name = "gcolTotalFee";
            gcolTotalFee.Width = 70;
            gcolTotalFee.Visible = true;
            gcolTotalFee.AppearanceHeader.Options.UseFont = true;
            gcolTotalFee.AppearanceHeader.Options.UseTextOptions = true;
            gcolTotalFee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolTotalFee.AppearanceCell.Options.UseTextOptions = true;
            gcolTotalFee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolTotalFee.DisplayFormat.FormatString = "#,###";
            gcolTotalFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            // IsIgnoreAuto ("Nhập HP") marks rows whose TotalFee is typed by hand: TotalRow leaves
            // them alone and gvData_ShowingEditor opens TotalFee for editing only on them.
            BandedGridColumn gcolIsIgnoreAuto = new BandedGridColumn();
            gcolIsIgnoreAuto.Caption = "Nhập HP";
            gcolIsIgnoreAuto.FieldName = "IsIgnoreAuto";
            gcolIsIgnoreAuto.Name = "gcolIsIgnoreAuto";
            gcolIsIgnoreAuto.Width = 70;
            gcolIsIgnoreAuto.Visible = true;
            gcolIsIgnoreAuto.AppearanceHeader.Options.UseFont = true;
            gcolIsIgnoreAuto.AppearanceHeader.Options.UseTextOptions = true;
            gcolIsIgnoreAuto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolIsIgnoreAuto.AppearanceCell.Options.UseTextOptions = true;
            gcolIsIgnoreAuto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolIsIgnoreAuto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            

            gvData.Bands.Add(gbFee);
            gvData.Columns.AddRange(new BandedGridColumn[] { gcolTheoryFee, gcolPracticeFee, gcolTotalFee, gcolIsIgnoreAuto });
            gbFee.Columns.Add(gcolTheoryFee);
            gbFee.Columns.Add(gcolPracticeFee);
            gbFee.Columns.Add(gcolTotalFee);
            gbFee.Columns.Add(gcolIsIgnoreAuto);
            
            #endregion

            #region Theo học kỳ
            // Builds five year bands, each with two semester columns named "Semester" + semester +
            // year, e.g. year 4 semester 2 gives "Semester24"; ModifyData, SaveData, TotalSummary
            // and gvData_ValidatingEditor build the same names.
            for (int i = 1; i <= 5; i++)
            {
                GridBand gbYear = new GridBand();
                gbYear.Caption = "Năm học " + i.ToString();
                gbYear.AppearanceHeader.Options.UseFont = true;
                gbYear.AppearanceHeader.Options.UseTextOptions = true;
                gbYear.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gbYear.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                gbYear.Name = "gbYear" + i.ToString();

                BandedGridColumn gcolSemester1 = new BandedGridColumn();
                gcolSemester1.Caption = "K1";
                gcolSemester1.FieldName = "Semester1" + i.ToString();
                gcolSemester1.Name = "gcolSemester1" + i.ToString();
                gcolSemester1.Width = 50;
                gcolSemester1.Visible = true;
                gcolSemester1.DisplayFormat.FormatString = "#,###";
                gcolSemester1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gcolSemester1.AppearanceHeader.Options.UseTextOptions = true;
                gcolSemester1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                BandedGridColumn gcolSemester2 = new BandedGridColumn();
                gcolSemester2.Caption = "K2";
                gcolSemester2.FieldName = "Semester2" + i.ToString();
                gcolSemester2.Name = "gcolSemester2" + i.ToString();
                gcolSemester2.Width = 50;
                gcolSemester2.Visible = true;
                gcolSemester2.DisplayFormat.FormatString = "#,###";
                gcolSemester2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gcolSemester2.AppearanceHeader.Options.UseTextOptions = true;
                gcolSemester2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gvData.Bands.Add(gbYear);
                gvData.Columns.AddRange(new BandedGridColumn[] { gcolSemester1, gcolSemester2 });
                gbYear.Columns.Add(gcolSemester1);
                gbYear.Columns.Add(gcolSemester2);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Thêm dòng summary trong dtbData
        /// </summary>
        /// <param name="dtbData"></param>
        private void ModifyData(DataTable dtbData)
        {
            // Numbers the rows through the view, so gcData must already be bound to dtbData; this
            // runs before the summary rows exist, so they get no number.
            for (int i = 0; i < gvData.RowCount; i++)
            {
                gvData.GetDataRow(i)["Order"] = i + 1;
            }

            // Appends the summary rows in a fixed order; the form later finds them as RowCount-5
            // (units), -4 (periods), -3 (test periods), -2 (exam-review weeks) and -1 (periods per
            // week).
            DataRow drw = dtbData.NewRow();
            drw["SubjectName"] = "Tổng ĐVHT";
            dtbData.Rows.Add(drw);

            drw = dtbData.NewRow();
            drw["SubjectName"] = "Tổng số tiết";
            dtbData.Rows.Add(drw);

            drw = dtbData.NewRow();
            drw["SubjectName"] = "Tổng tiết kiểm tra";
            dtbData.Rows.Add(drw);

            drw = dtbData.NewRow();
            drw["SubjectName"] = "Số tuần ôn thi";
            dtbData.Rows.Add(drw);

            // Here drw is the exam-review-weeks row. Each subject's ExamWeek goes into that row's
            // cell for the subject's semester and year, so subjects that share a semester
            // overwrite one another and the last one wins. Each subject's own semester cell
            // receives its UnitText, which marks the semester in which the subject is taught.
            // Example: a subject with Semester 2, Year 1, UnitText 3 and ExamWeek 2 sets its own
            // "Semester21" to 3 and the exam row's "Semester21" to 2.
            foreach(DataRow dr in dtbData.Rows)
            {
                dr["Semester" + dr["Semester"].ToString() + dr["Year"].ToString()] = dr["UnitText"];
                drw["Semester" + dr["Semester"].ToString() + dr["Year"].ToString()] = dr["ExamWeek"];
            }

            // Added after the loop so the loop never writes to it; TotalSummary fills its cells.
            drw = dtbData.NewRow();
            drw["SubjectName"] = "Số tiết học/tuần";
            dtbData.Rows.Add(drw);
        }

        /// <summary>
        /// Tính tổng một cột trên các dòng dữ liệu, lọc theo năm và học kỳ
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="year"></param>
        /// <param name="semester"></param>
        /// <returns></returns>
        private int SummaryColumn(string columnName, int? year, int? semester)
        {
            int count = 0;
            // Stops five rows before the end to leave out the summary rows. Year and semester are
            // compared as strings, and a null argument means no filter on that part. Empty cells
            // (DBNull prints as "") are skipped and the rest go through Convert.ToInt32. Example:
            // units 3 and 4 in year 2 semester 1 plus one blank row make SummaryColumn("UnitText",
            // 2, 1) return 7.
            for (int i = 0; i < gvData.RowCount - 5; i++)
            {
                DataRow drw = gvData.GetDataRow(i);
                if ((!year.HasValue || drw["Year"].ToString() == year.ToString())
                    && (!semester.HasValue || drw["Semester"].ToString() == semester.ToString()))
                {
                    if (drw[columnName].ToString() != "") count += Convert.ToInt32(drw[columnName]);  
                }
            }
            return count;
        }

        /// <summary>
        /// Tổng cột tại dòng tổng
        /// </summary>
        private void TotalSummary()
        {
            // gvData_ValidateRow starts this on a worker thread, so it first re-enters on the UI
            // thread before touching the grid rows.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(TotalSummary));
                return;
            }

            DataRow drwUnit = gvData.GetDataRow(gvData.RowCount - 5);
            DataRow drwQuantity = gvData.GetDataRow(gvData.RowCount - 4);
            DataRow drwTestQuantity = gvData.GetDataRow(gvData.RowCount - 3);
            DataRow drwExamWeek = gvData.GetDataRow(gvData.RowCount - 2);
            DataRow drwQuantityPerWeek = gvData.GetDataRow(gvData.RowCount - 1);
            drwUnit["UnitText"] = SummaryColumn("UnitText", null, null);
            drwQuantity["TheoryQuantity"] = SummaryColumn("TheoryQuantity", null, null);
            drwQuantity["PracticeQuantity"] = SummaryColumn("PracticeQuantity", null, null);
            drwQuantity["TestQuantity"] = SummaryColumn("TestQuantity", null, null);
            // The TotalFee sum is stored in the periods row under the TotalFee column; the units
            // row holds only unit totals.
            drwQuantity["TotalFee"] = SummaryColumn("TotalFee", null, null);
            // i is the year and j the semester, which matches the "Semester{j}{i}" field names.
            for(int i = 1; i <= 5; i++)
                for(int j = 1; j <= 2; j++)
                {
                    string nameColumn = "Semester" + j.ToString() + i.ToString();
                    drwUnit[nameColumn] = SummaryColumn("UnitText", i, j);
                    int quantity = SummaryColumn("TheoryQuantity", i, j) +
                             SummaryColumn("PracticeQuantity", i, j);
                    drwQuantity[nameColumn] = quantity;
                    int testQuantity = SummaryColumn("TestQuantity", i, j);
                    drwTestQuantity[nameColumn] = testQuantity;
                    int ExamWeek = 0;
                    if (drwExamWeek[nameColumn].ToString() != "") ExamWeek = Convert.ToInt32(drwExamWeek[nameColumn]);
                    // Periods per week is the semester's periods divided by 23 weeks less the
                    // exam-review weeks, in integer division: 130 periods with 3 review weeks
                    // gives 130 / 20 = 6. At 23 or more review weeks the cell is left unchanged,
                    // which avoids a division by zero; gvData_ValidatingEditor caps input at 23.
                    if (ExamWeek < 23) drwQuantityPerWeek[nameColumn] = quantity / (23 - ExamWeek);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Xử lý sự kiện Load Form
        /// </summary>
        private void frmSpecialBranch_SubjectDetail_Load(object sender, EventArgs e)
        {
            // Permissions and tooltips come first. Reference data then loads on a worker that
            // re-enters the UI thread only after this handler returns, and RepairGrid builds the
            // columns before any search binds data.
            CheckPermission();
            base.SetToolTip();
            new Thread(new ThreadStart(LoadReferenceData)).Start();
            RepairGrid();
        }

        /// <summary>
        /// Xử lý sự kiện nhấn phím trên Form
        /// </summary>
        private void frmSpecialBranch_SubjectDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys arrive even when a child control has
            // focus; F6 saves only while there are unsaved edits, and F7 does nothing.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F3:
                    btnSearch_Click(sender, null);
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
            }
        }

        /// <summary>
        /// Tìm kiếm chương trình đào tạo chi tiết
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                // Bị thay đổi dữ liệu
                if (btnSave.Enabled)
                {
                    // Yes saves first and abandons the reload if saving fails, No reloads and
                    // discards the edits, and Cancel leaves everything as it is.
                    DialogResult dlr = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi nạp lại dữ liệu?");
                    if (dlr == DialogResult.Cancel) return;
                    if (dlr == DialogResult.Yes)
                        if (!SaveData()) return;
                }

                // LoadData immediately invokes back onto the UI thread, so the actual load runs
                // after this handler returns.
                new Thread(new ThreadStart(LoadData)).Start();
            }
        }

        /// <summary>
        /// Thực hiện cập nhật chương trình đào tạo chi tiết
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving always asks for confirmation, whether it is triggered by the button, the menu
            // item or F6.
            if (MessageManager.Confirm("Bạn có thực sự muốn lưu những thay đổi dữ liệu này?")
                     == DialogResult.Yes)
            {
                if (SaveData())
                {
                    // The flag is cleared before the search runs again, so btnSearch_Click sees no
                    // pending edits and does not ask a second time; the reload then shows the
                    // stored values.
                    btnSave.Enabled = mnuItemSave.Enabled = false;
                    btnSearch_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Đóng màn hình
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Same three-way prompt as a search; a failed save keeps the form open.
            if (btnSave.Enabled)
            {
                DialogResult dlr = MessageManager.Confirm("Bạn muốn lưu lại thông tin thay đổi trước khi đóng màn hình?");
                if (dlr == DialogResult.Cancel) return;
                if (dlr == DialogResult.Yes)
                {
                    if (!SaveData()) return;
                }
            }
            Close();
        }

        /// <summary>
        /// Nạp lại thông tin tham khảo
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the filter lists, then searches with the current filters, still prompting
            // about unsaved edits.
            RefreshReferenceData();
            btnSearch_Click(sender, e);
        }

        /// <summary>
        /// Xuất dữ liệu màn hình lưới ra định dạng excel
        /// </summary>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid as the view currently shows it, summary rows included.
            gvData.QuickExportToExcel();
        }

        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            string errorText = "";
            // The exam-review-weeks row accepts only 0 to 23 weeks, the same 23 used as the
            // divisor in TotalSummary. On subject rows, a UnitText edit is copied at once into the
            // row's own semester cell, so the highlighted semester cell follows the units without
            // a reload.
            if(gvData.FocusedRowHandle == gvData.RowCount - 2)
            {
                e.Valid = ValidationHelper.ValidateNumber(e.Value, 0, 23, true, false, "Số tuần ôn thi phải >=0 và <=23", ref errorText);
                e.ErrorText = errorText;
            }
            else if(gvData.FocusedRowHandle < gvData.RowCount - 5)
            {
                DataRow drw = gvData.GetDataRow(gvData.FocusedRowHandle);
                if (gvData.FocusedColumn.FieldName == "UnitText")
                    drw["Semester" + drw["Semester"].ToString() + drw["Year"].ToString()] = e.Value;
            }
        }

        private void gvData_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.Ignore;
        }

        private void gvData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Only subject rows recompute TotalFee; the summary rows have no fees of their own.
            // The summaries are refreshed through a worker that invokes back after this validation
            // ends, and any validated row marks the form as having unsaved edits.
            if (gvData.FocusedRowHandle < gvData.RowCount - 5) TotalRow(gvData.GetFocusedDataRow());
            new Thread(new ThreadStart(TotalSummary)).Start();
            btnSave.Enabled = mnuItemSave.Enabled = true;
        }

        private void gvData_EndSorting(object sender, EventArgs e)
        {
        }

        private void gvData_ShowingEditor(object sender, CancelEventArgs e)
        {
            string fieldName = gvData.FocusedColumn.FieldName;
            int rowHandle = gvData.FocusedRowHandle;
            int rowCount = gvData.RowCount;
            // Subject rows may edit units, periods, fees and IsIgnoreAuto, and TotalFee only when
            // IsIgnoreAuto is true; the exam-review-weeks row may edit only its semester cells.
            // Every other cell is blocked, including the semester cells of subject rows (they
            // mirror UnitText) and the other summary rows. Convert.ToBoolean throws on DBNull, so
            // IsIgnoreAuto must hold a value on subject rows.
            if(rowHandle < rowCount - 5)
            {
                if (fieldName == "UnitText" || fieldName == "TheoryQuantity" || fieldName == "PracticeQuantity" || fieldName == "TestQuantity"
                    || fieldName == "TheoryFee" || fieldName == "PracticeFee" || fieldName == "IsIgnoreAuto") return;
                if (fieldName == "TotalFee" && Convert.ToBoolean(gvData.GetFocusedDataRow()["IsIgnoreAuto"])) return;
            }
            else if(rowHandle == rowCount - 2)
            {
                if (fieldName.Contains("Semester")) return;
            }
            e.Cancel = true;
        }

        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            string fieldName = e.Column.FieldName;
            int rowHandle = e.RowHandle;
            int rowCount = gvData.RowCount;
            // Summary rows are grey. On subject rows a semester cell holding something other than
            // empty or 0 is light blue to show where the subject is taught, and the other cells
            // turn ghost white on odd row handles.
            if(rowHandle >= rowCount - 5)
            {
                e.Appearance.BackColor = Color.LightGray;
            }
            else
            {
                if(fieldName.Contains("Semester"))
                {
                    if (e.CellValue != null && e.CellValue.ToString() != "" && e.CellValue.ToString() != "0")
                        e.Appearance.BackColor = Color.LightBlue;
                }
                else
                {
                    if (rowHandle % 2 == 1)
                        e.Appearance.BackColor = Color.GhostWhite;
                }
            }
        }
        #endregion

        #region control event

        #endregion

        private void controlSearch_EditValueChanged(object sender, EventArgs arg)
        {
            // Both filter controls raise this event; a search starts automatically only once all
            // four filter values are set, and a partial selection does nothing.
            if (uSpecialBranch.SpecialBranchEditValue != null
                && uCourseTypeLevel.CourseIDEditValue != null
                && uCourseTypeLevel.TrainingLevelIDEditValue != null
                && uCourseTypeLevel.TrainingTypeEditValue != null)
                btnSearch_Click(sender, null);
        }

        private void TotalRow(DataRow drw)
        {
            // Rows marked for manual fees keep their typed TotalFee. Otherwise theory periods
            // become credits at 15 per credit and practice periods at 30, each rounded by
            // Convert.ToInt32, which rounds halves to even. Example: 45 theory and 45 practice
            // periods at fees 200000 and 300000 give 3 × 200000 + 2 × 300000 = 1200000, since 1.5
            // rounds to 2, while 75 practice periods give 2.5, which rounds to 2. The four numeric
            // fields and IsIgnoreAuto must be non-null, since Convert throws on DBNull.
            if (!Convert.ToBoolean(drw["IsIgnoreAuto"]))
            {
                int quantityTheory = Convert.ToInt32(drw["TheoryQuantity"]);
                int quantityPractice = Convert.ToInt32(drw["PracticeQuantity"]);
                int feeTheory = Convert.ToInt32(drw["TheoryFee"]);
                int feePractice = Convert.ToInt32(drw["PracticeFee"]);
                drw["TotalFee"] = Convert.ToInt32(quantityTheory / 15.0) * feeTheory + Convert.ToInt32(quantityPractice / 30.0) * feePractice;
            }
        }

        private void btnSetFee_Click(object sender, EventArgs e)
        {
            // Both fees must be zero or more. Each selected subject row then gets both fees and a
            // recomputed TotalFee, with summary rows excluded by the RowCount-5 limit. The save
            // flag is set so that search and close will prompt before the change is lost.
            if (txtTheoryFee.EditValueInt32 >= 0 && txtTheoryFee.EditValueInt32 != null
                && txtPracticeFee.EditValueInt32 >= 0 && txtPracticeFee.EditValueInt32 != null)
            {
                int[] rows = gvData.GetSelectedRows();
                foreach (int i in rows)
                {
                    if (i < gvData.RowCount - 5)
                    {
                        DataRow drw = gvData.GetDataRow(i);
                        drw["TheoryFee"] = txtTheoryFee.EditValueInt32;
                        drw["PracticeFee"] = txtPracticeFee.EditValueInt32;
                        TotalRow(drw);
                    }
                }
                btnSave.Enabled = mnuItemSave.Enabled = true;
            }
            else
            {
                // Shown when either fee is missing or negative; no row is changed.
                MessageManager.Warning("Bạn phải nhập số tiền >= 0");
            }
        }
    }
}
