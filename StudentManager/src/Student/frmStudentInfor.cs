/*
 * Shows one student's details and records. LoadData fetches the student by StudentID into the
 * header editors, then rebuilds the banded results grid and fills it, along with the ethic-mark
 * summary and receipt-plan grids. RepairGrid builds the results bands and columns from scratch
 * according to RegulationID, and ModifyGrid then hides or relabels some of them for regulations
 * 14, 25, 40, 43 and 46, so RegulationID must hold the right value before loading. LoadSubjectMark
 * also derives a unit-weighted average and a grade label from the loaded marks. The form is
 * reached through a lazily created shared Instance that Run hands to the form manager, and the
 * Load event initialises the reference lookups just before the first LoadData.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace StudentManager.Student
{
    /// <summary>
    /// Nội dung: frmStudentInfor dùng để xem thông tin và kết quả học tập của học sinh
    /// </summary>
    public partial class frmStudentInfor : Global.FormBase, Global.IForm
    {
        /// <Description>
        /// Phần khai báo các biến dùng trong các form 
        /// </Description>
        #region Khai báo biến dùng trong các form
        private System.Nullable<long> lngYearID = null;
        /// <summary>
        /// Key of the student that LoadData fetches. It stays 0 until a caller sets StudentID or
        /// calls LoadData(yearID, studentID).
        /// </summary>
        private long lngStudentID = 0;
        private System.Nullable<int> intSemester = null;
        /// <summary>
        /// Regulation code that selects the results-grid layout. Both RepairGrid and ModifyGrid
        /// read it, so it must be set before LoadData runs. A null value gives the default layout:
        /// both mark bands and no regulation-specific changes.
        /// </summary>
        private System.Nullable<int> intRegulationID = null;
        /// <summary>
        /// Xem form này có bị reload lại dữ liệu hay ko?
        /// </summary>
        private bool bolIsReloadForm = false;
        #endregion

        /// <summary>
        /// Builds only the designer controls; nothing is fetched until the Load event or an
        /// explicit LoadData call.
        /// </summary>
        public frmStudentInfor()
        {
            InitializeComponent();
        }

        public System.Nullable<long> YearID
        {
            get { return lngYearID; }
            set { lngYearID = value; }
        }

        /// <summary>
        /// Setting StudentID alone does not refresh the display. Call LoadData afterwards, or use
        /// LoadData(yearID, studentID), which does both.
        /// </summary>
        public long StudentID
        {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }

        public System.Nullable<int> Semester
        {
            get { return intSemester; }
            set { intSemester = value; }
        }

        /// <summary>
        /// Changing this after a load has no effect on the grid until the next LoadData rebuilds
        /// the columns through RepairGrid and ModifyGrid.
        /// </summary>
        public System.Nullable<int> RegulationID
        {
            get { return intRegulationID; }
            set { intRegulationID = value; }
        }

        #region Hàm nạp dữ liệu
        /// <summary>
        /// Load lại dữ liệu khi học sinh được chọn thay đổi.
        /// </summary>
        /// <param name="yearID">ID năm học</param>
        /// <param name="studentID">ID học sinh</param>

        public void LoadData(System.Nullable<long> yearID, long studentID)
        {
            // Both keys are stored before reloading, so a later parameterless LoadData, such as
            // the one in the Load handler, reuses them.
            lngYearID = yearID;
            lngStudentID = studentID;
            LoadData();
        }

        /// <summary>
        /// Hàm hiển thị thông tin và kết quả học tập của học sinh có studentID
        /// </summary>
        public void LoadData()
        {
            // Get reports whether the record was found. Only on success are the editors and all
            // grids refreshed.
            SimsObject.SIM_Student objSIM_Student = new SimsObject.SIM_Student();
            objSIM_Student = new SimsObject.SIM_Student();
            objSIM_Student.StudentID = lngStudentID;
            if (objSIM_Student.Get())
            {
                txtStudentCode.Text = objSIM_Student.StudentCode;
                txtStudentFirstName.Text = objSIM_Student.StudentFirstName;
                txtStudentLastName.Text = objSIM_Student.StudentLastName;
                // Day, month and year of birth are shown in three separate editors, each converted
                // to text on its own.
                txtBirthDay.Text = Convert.ToString(objSIM_Student.BirthDay);
                txtBirthMonth.Text = Convert.ToString(objSIM_Student.BirthMonth);
                txtBirthPlace.Text = objSIM_Student.BirthPlace;
                txtBirthYear.Text = Convert.ToString(objSIM_Student.BirthYear);
                txtLopHoc.Text = objSIM_Student.ClassID;
                txtLiveAddress.Text = objSIM_Student.LiveAddress;
                // The lookups receive raw IDs; they depend on LoadReferenceData having initialised
                // them to show a matching entry.
                lookupEthnicityID.EditValue = objSIM_Student.EthnicityID;
                lookupReligionID.EditValue = objSIM_Student.ReligionID;
                txtStudentCode.Focus();
                // RepairGrid must run before LoadSubjectMark, because LoadSubjectMark calls
                // ModifyGrid, which looks up bands and columns by the names RepairGrid has just
                // created.
                RepairGrid();
                LoadSubjectMark(lngStudentID);
                SearchAllEthich(lngStudentID);
                SearchReceiptPlanOfStudent(lngStudentID);
            }
            else
            {
                // When the fetch fails, only an error message is shown; the editors and grids keep
                // whatever the previous load put in them.
                Libs.ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
            }
        }

        /// <summary>
        /// Loads one student's final marks into the results grid and derives the unit total, the
        /// average and the grade. Only rows with IsIgnore = 0, SpecialType = 1 and a non-null
        /// FinalSummary are counted, and each FinalSummary is weighted by its UnitText.
        /// </summary>
        private void LoadSubjectMark(long longstudentID)
        {
            SimsObject.SIM_SubjectMark objSubjectmark = new SimsObject.SIM_SubjectMark();

            // If the search returns a null table, the grid and the three total editors keep their
            // previous contents.
            DataTable lstSubjectMark = objSubjectmark.SearchFinal(new object[] { "@StudentID", longstudentID });
            if (lstSubjectMark != null)
            {
                // Adds an empty integer Order column so the STT column built by RepairGrid has a
                // field to bind to. The same name is then passed to the view's SetOrder.
                lstSubjectMark.Columns.Add("Order", typeof(int));
                gcData1.DataSource = lstSubjectMark;
                gvData1.SetOrder("Order");
                // ModifyGrid runs after binding and before BestFitColumns, so column widths are
                // fitted after the regulation-specific hiding and renaming.
                ModifyGrid();
                gvData1.BestFitColumns();
                int sum = 0;
                double sumFinal = 0;
                // The filter uses DataTable.Select syntax. Exempt rows (IsIgnore not 0), rows of
                // another SpecialType and rows without a final summary are all left out of the
                // average.
                DataRow[] lstRow = lstSubjectMark.Select("IsIgnore = 0 and SpecialType = 1 and FinalSummary is not null");
                foreach (DataRow objDataRow in lstRow)
                {
                    int UnitText = Convert.ToInt32(objDataRow["UnitText"]);
                    sum = sum + UnitText;
                    // Weighted sum example: rows (UnitText 3, FinalSummary 7.0) and (UnitText 2,
                    // FinalSummary 8.5) give sum = 5 and sumFinal = 21 + 17 = 38.
                    sumFinal = sumFinal + UnitText * Convert.ToDouble(objDataRow["FinalSummary"]);
                }
                // The average is computed only when at least one counted unit exists, which keeps
                // the division off a zero denominator.
                if (sum > 0)
                {
                    txtUnitText.Text = Convert.ToString(sum);
                    // Rounds to one decimal with halves going away from zero. For example, units 4
                    // and 4 with summaries 6.0 and 6.5 give 50 / 8 = 6.25, shown as 6.3; the
                    // earlier 38 / 5 gives 7.6.
                    txtTBC.Text = Convert.ToString(Math.Round(sumFinal / sum, 1, MidpointRounding.AwayFromZero));
                    string xl = "";
                    // The grade is taken from the rounded text, not the raw quotient. Thresholds
                    // are tested from the bottom up in steps of one: below 4, under 5, under 6,
                    // under 7, under 8, under 9, and 9 or more for the top label. So 7.6 lands in
                    // the 7-to-under-8 band and 6.3 in the 6-to-under-7 band.
                    if (Convert.ToDouble(txtTBC.Text) < 4)
                        xl = "Kém";
                    else if (Convert.ToDouble(txtTBC.Text) < 5)
                        xl = "Yếu";
                    else if (Convert.ToDouble(txtTBC.Text) < 6)
                        xl = "Trung bình";
                    else if (Convert.ToDouble(txtTBC.Text) < 7)
                        xl = "TB khá";
                    else if (Convert.ToDouble(txtTBC.Text) < 8)
                        xl = "Khá";
                    else if (Convert.ToDouble(txtTBC.Text) < 9)
                        xl = "Giỏi";
                    else
                        xl = "Xuất sắc";
                    txtXL.Text = xl;
                }
                else
                {
                    // With no counted units, the total shows 0 and the average and grade are
                    // cleared, so values from a previous student do not remain.
                    txtUnitText.Text = "0";
                    txtTBC.Text = "";
                    txtXL.Text = "";
                }
            }
        }

        /// <summary>
        /// Sửa cột trên lưới.
        /// </summary>
        private void RepairGrid()
        {
            // Clears everything first so each LoadData rebuilds the layout from scratch instead of
            // appending a second copy of every band and column. This matters because the layout
            // depends on RegulationID, which may differ between loads.
            gvData1.Bands.Clear();
            gvData1.Columns.Clear();
            #region Tạo cột cho lưới kết quả học tập
            // Band fixed to the left edge that holds the identifying columns, so they stay in view
            // while the mark bands scroll horizontally.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSubject = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbSubject.Caption = "MÔN HỌC";
            gbSubject.AppearanceHeader.Options.UseFont = true;
            gbSubject.AppearanceHeader.Options.UseTextOptions = true;
            gbSubject.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbSubject.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbSubject.Name = "gbSubject";
            gbSubject.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            #region Gán thông tin cho các cột
            // STT column bound to the Order field that LoadSubjectMark adds to the table.
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolOrder.Caption = "STT";
            gcolOrder.FieldName = "Order";
            gcolOrder.Name = "gcolOrder";
            gcolOrder.Visible = true;
            gcolOrder.AppearanceHeader.Options.UseFont = true;
            gcolOrder.AppearanceHeader.Options.UseTextOptions = true;
            gcolOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrder.AppearanceCell.Options.UseTextOptions = true;
            gcolOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolSubjectID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolSubjectID.Caption = "Mã môn";
            gcolSubjectID.FieldName = "SubjectID";
            gcolSubjectID.Name = "gcolSubjectID";
            gcolSubjectID.Visible = true;
            gcolSubjectID.AppearanceHeader.Options.UseTextOptions = true;
            gcolSubjectID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolSchoolYear = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolSchoolYear.Caption = "Năm học";
            gcolSchoolYear.FieldName = "SchoolYear";
            gcolSchoolYear.Name = "gcolSchoolYear";
            gcolSchoolYear.Visible = true;
            gcolSchoolYear.AppearanceHeader.Options.UseTextOptions = true;
            gcolSchoolYear.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolSemester = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolSemester.Caption = "HK";
            gcolSemester.FieldName = "Semester";
            gcolSemester.Name = "gcolSemester";
            gcolSemester.Visible = true;
            gcolSemester.AppearanceHeader.Options.UseTextOptions = true;
            gcolSemester.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolSubjectName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolSubjectName.Caption = "Tên môn";
            gcolSubjectName.FieldName = "SubjectName";
            gcolSubjectName.Name = "gcolSubjectName";
            gcolSubjectName.Visible = true;
            gcolSubjectName.AppearanceHeader.Options.UseTextOptions = true;
            gcolSubjectName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolUnitText = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolUnitText.Caption = "ĐVHT";
            gcolUnitText.FieldName = "UnitText";
            gcolUnitText.Name = "gcolUnitText";
            gcolUnitText.Visible = true;
            gcolUnitText.AppearanceHeader.Options.UseTextOptions = true;
            gcolUnitText.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolUnitText.AppearanceCell.Options.UseTextOptions = true;
            gcolUnitText.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; 

            #endregion

            gvData1.Bands.Add(gbSubject);

            // Columns are registered with the view and then placed in the subject band in the same
            // order, which sets their left-to-right position. SubjectID therefore sits after
            // Semester even though it was created earlier.
            gvData1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[]{
                                gcolOrder,
                                gcolSchoolYear,
                                gcolSemester,
                                gcolSubjectID,
                                gcolSubjectName,
                                gcolUnitText});
            gbSubject.Columns.Add(gcolOrder);
            gbSubject.Columns.Add(gcolSchoolYear);
            gbSubject.Columns.Add(gcolSemester);
            gbSubject.Columns.Add(gcolSubjectID);
            gbSubject.Columns.Add(gcolSubjectName);
            gbSubject.Columns.Add(gcolUnitText);

            // Both mark bands are built for every regulation except 25; a null RegulationID counts
            // as not 25. Under regulation 25 no Mark columns exist, and ModifyGrid25 touches none
            // of them.
            if (!intRegulationID.HasValue || (intRegulationID.HasValue && intRegulationID != 25))
            {
                #region Tạo cột điểm thường xuyên
                // i = 1 and i = 2 produce the bands named gbMark1 and gbMark2, the names that
                // ModifyGrid14 and ModifyGrid43 look up.
                for (int i = 1; i < 3; i++)
                {
                    DevExpress.XtraGrid.Views.BandedGrid.GridBand gbMark = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();

                    if (i == 1)
                        gbMark.Caption = "KIỂM TRA THƯỜNG XUYÊN (HS1)";
                    else
                        gbMark.Caption = "KIỂM TRA ĐỊNH KÌ (HS2)";
                    gbMark.AppearanceHeader.Options.UseFont = true;
                    gbMark.AppearanceHeader.Options.UseTextOptions = true;
                    gbMark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gbMark.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    gbMark.Name = "gbMark" + i;

                    gvData1.Bands.Add(gbMark);


                    // j counts down from 6, so each band receives Mark?6 first and Mark?1 last,
                    // with the highest index leftmost. For example, i = 2 and j = 3 give strIndex
                    // "23", caption "HS 23" and field Mark23.
                    for (int j = 6; j > 0; j--)
                    {
                        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolMark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                        string strIndex = i.ToString() + j.ToString();
                        gcolMark.Caption = "HS " + strIndex;
                        gcolMark.FieldName = "Mark" + strIndex;
                        gcolMark.Name = "gcolMark" + strIndex;
                        gcolMark.OptionsColumn.AllowMove = false;
                        gcolMark.OptionsColumn.AllowSize = false;
                        gcolMark.Width = 38;
                        gcolMark.OptionsColumn.FixedWidth = true;
                        gcolMark.Visible = true;
                        gcolMark.AppearanceHeader.Options.UseFont = true;
                        gcolMark.AppearanceHeader.Options.UseTextOptions = true;
                        gcolMark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        gcolMark.AppearanceCell.Options.UseTextOptions = true;
                        gcolMark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        // #0.# shows at most one decimal and drops a trailing zero, so 7.0
                        // displays as 7 and 6.5 as 6.5.
                        gcolMark.DisplayFormat.FormatString = "#0.#";
                        gcolMark.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gbMark.Columns.Add(gcolMark);
                        gvData1.Columns.Add(gcolMark);
                    }
                    #endregion
                }
            }
            #region Tạo cột TBKT
            // Single-column band for the TestAverage field. Its Name is gbTestAverage, which is
            // how ModifyGrid25 finds it to relabel it.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gvTestAverage = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gvTestAverage.Caption = "TBKT";
            gvTestAverage.AppearanceHeader.Options.UseFont = true;
            gvTestAverage.AppearanceHeader.Options.UseTextOptions = true;
            gvTestAverage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gvTestAverage.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gvTestAverage.Name = "gbTestAverage";

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolTestAverage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolTestAverage.Caption = "TBKT";
            gcolTestAverage.FieldName = "TestAverage";
            gcolTestAverage.Name = "gcolTestAverage";
            gcolTestAverage.OptionsColumn.AllowMove = false;
            gcolTestAverage.OptionsColumn.AllowSize = false;
            gcolTestAverage.OptionsColumn.FixedWidth = true;
            gcolTestAverage.Visible = true;
            gcolTestAverage.Width = 45;
            gcolTestAverage.AppearanceHeader.Options.UseFont = true;
            gcolTestAverage.AppearanceHeader.Options.UseTextOptions = true;
            gcolTestAverage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolTestAverage.AppearanceCell.Options.UseTextOptions = true;
            gcolTestAverage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolTestAverage.DisplayFormat.FormatString = "#0.#";
            gcolTestAverage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolTestAverage.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gcolTestAverage.AppearanceCell.Options.UseFont = true;

            gvData1.Bands.Add(gvTestAverage);
            gvTestAverage.Columns.Add(gcolTestAverage);
            gvData1.Columns.Add(gcolTestAverage);
            #endregion

            #region Tạo cột điểm thi
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbExam = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbExam.Caption = "KIỂM TRA HẾT MÔN";
            gbExam.AppearanceHeader.Options.UseFont = true;
            gbExam.AppearanceHeader.Options.UseTextOptions = true;
            gbExam.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbExam.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbExam.Name = "gbExam";

            gvData1.Bands.Add(gbExam);

            // Exam columns are added from Exam3 down to Exam1. ModifyGrid14 and ModifyGrid25 hide
            // Exam3 by field name.
            for (int i = 3; i > 0; i--)
            {
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolExam = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                gcolExam.Caption = "Thi " + i.ToString();
                gcolExam.FieldName = "Exam" + i.ToString();
                gcolExam.Name = "gcolExam" + i.ToString();
                gcolExam.OptionsColumn.AllowMove = false;
                gcolExam.OptionsColumn.AllowSize = false;
                gcolExam.OptionsColumn.FixedWidth = true;
                gcolExam.Width = 45;
                gcolExam.Visible = true;
                gcolExam.AppearanceHeader.Options.UseFont = true;
                gcolExam.AppearanceHeader.Options.UseTextOptions = true;
                gcolExam.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolExam.AppearanceCell.Options.UseTextOptions = true;
                gcolExam.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolExam.DisplayFormat.FormatString = "#0.#";
                gcolExam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

                gbExam.Columns.Add(gcolExam);
                gvData1.Columns.Add(gcolExam);
            }
            #endregion

            #region Tạo cột TKM
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSummary = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbSummary.Caption = "TKM";
            gbSummary.AppearanceHeader.Options.UseFont = true;
            gbSummary.AppearanceHeader.Options.UseTextOptions = true;
            gbSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbSummary.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbSummary.Name = "gbSummary";
            gvData1.Bands.Add(gbSummary);

            // Summary columns follow the same descending order, Summary3 to Summary1. Summary3 is
            // hidden under regulations 14 and 25.
            for (int i = 3; i > 0; i--)
            {
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolSummary = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                gcolSummary.Caption = "Lần " + i.ToString();
                gcolSummary.FieldName = "Summary" + i.ToString();
                gcolSummary.Name = "gcolSummary" + i.ToString();
                gcolSummary.OptionsColumn.AllowMove = false;
                gcolSummary.OptionsColumn.AllowSize = false;
                gcolSummary.OptionsColumn.FixedWidth = true;
                gcolSummary.Visible = true;
                gcolSummary.Width = 45;
                gcolSummary.AppearanceHeader.Options.UseFont = true;
                gcolSummary.AppearanceHeader.Options.UseTextOptions = true;
                gcolSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolSummary.AppearanceCell.Options.UseTextOptions = true;
                gcolSummary.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolSummary.DisplayFormat.FormatString = "#0.#";
                gcolSummary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gcolSummary.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                gcolSummary.AppearanceCell.Options.UseFont = true;
                gbSummary.Columns.Add(gcolSummary);
                gvData1.Columns.Add(gcolSummary);
            }
            #endregion

            #region Lần học
            // Band and column showing the OrderLearning field as a centred number.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbOrderLearning = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbOrderLearning.Caption = "Lần học";
            gbOrderLearning.AppearanceHeader.Options.UseFont = true;
            gbOrderLearning.AppearanceHeader.Options.UseTextOptions = true;
            gbOrderLearning.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbOrderLearning.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbOrderLearning.Name = "gbOrderLearning";

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolOrderLearning = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolOrderLearning.Caption = "Lần học";
            gcolOrderLearning.FieldName = "OrderLearning";
            gcolOrderLearning.Name = "gcolOrderLearning";
            gcolOrderLearning.OptionsColumn.AllowMove = false;
            gcolOrderLearning.OptionsColumn.AllowSize = false;
            gcolOrderLearning.OptionsColumn.FixedWidth = true;
            gcolOrderLearning.Visible = true;
            gcolOrderLearning.Width = 60;
            gcolOrderLearning.AppearanceHeader.Options.UseFont = true;
            gcolOrderLearning.AppearanceHeader.Options.UseTextOptions = true;
            gcolOrderLearning.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrderLearning.AppearanceCell.Options.UseTextOptions = true;
            gcolOrderLearning.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrderLearning.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolOrderLearning.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gcolOrderLearning.AppearanceCell.Options.UseFont = true;

            gvData1.Bands.Add(gbOrderLearning);
            gbOrderLearning.Columns.Add(gcolOrderLearning);
            gvData1.Columns.Add(gcolOrderLearning);
            #endregion

            #region Miễn học
            // Band and column showing the IsIgnore field, the same flag that LoadSubjectMark uses
            // to exclude rows from the average.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbIsIgnore = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbIsIgnore.Caption = "Miễn học";
            gbIsIgnore.AppearanceHeader.Options.UseFont = true;
            gbIsIgnore.AppearanceHeader.Options.UseTextOptions = true;
            gbIsIgnore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbIsIgnore.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbIsIgnore.Name = "gbIsIgnore";

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolIsIgnore = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gcolIsIgnore.Caption = "Miễn học";
            gcolIsIgnore.FieldName = "IsIgnore";
            gcolIsIgnore.Name = "gcolIsIgnore";
            gcolIsIgnore.OptionsColumn.AllowMove = false;
            gcolIsIgnore.OptionsColumn.AllowSize = false;
            gcolIsIgnore.OptionsColumn.FixedWidth = true;
            gcolIsIgnore.Visible = true;
            gcolIsIgnore.Width = 60;
            gcolIsIgnore.AppearanceHeader.Options.UseFont = true;
            gcolIsIgnore.AppearanceHeader.Options.UseTextOptions = true;
            gcolIsIgnore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolIsIgnore.AppearanceCell.Options.UseTextOptions = true;
            gcolIsIgnore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolIsIgnore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolIsIgnore.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gcolIsIgnore.AppearanceCell.Options.UseFont = true;

            gvData1.Bands.Add(gbIsIgnore);
            gbIsIgnore.Columns.Add(gcolIsIgnore);
            gvData1.Columns.Add(gcolIsIgnore);
            #endregion

            // Only regulation 43 adds a trailing band with the LearningLevel and OtherFinalSummary
            // columns. The band's Name is gbSummary43, which is what a lookup by name must use,
            // not the local variable's name.
            if (intRegulationID.HasValue && intRegulationID == 43)
            {
                DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSummary42 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                gbSummary42.Caption = "ĐIỂM QUY ĐỔI";
                gbSummary42.AppearanceHeader.Options.UseFont = true;
                gbSummary42.AppearanceHeader.Options.UseTextOptions = true;
                gbSummary42.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gbSummary42.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                gbSummary42.Name = "gbSummary43";

                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolLearningLevel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                gcolLearningLevel.Caption = "Đ Chữ";
                gcolLearningLevel.FieldName = "LearningLevel";
                gcolLearningLevel.Name = "gcolLearningLevel";
                gcolLearningLevel.Width = 60;
                gcolLearningLevel.Visible = true;
                gcolLearningLevel.AppearanceHeader.Options.UseFont = true;
                gcolLearningLevel.AppearanceHeader.Options.UseTextOptions = true;
                gcolLearningLevel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolLearningLevel.AppearanceCell.Options.UseTextOptions = true;
                gcolLearningLevel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolOtherFinalSummary = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                gcolOtherFinalSummary.Caption = "Đ. Số";
                gcolOtherFinalSummary.FieldName = "OtherFinalSummary";
                gcolOtherFinalSummary.Name = "gcolOtherFinalSummary";
                gcolOtherFinalSummary.Width = 60;
                gcolOtherFinalSummary.Visible = true;
                gcolOtherFinalSummary.AppearanceHeader.Options.UseTextOptions = true;
                gcolOtherFinalSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gvData1.Bands.Add(gbSummary42);
                gvData1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { gcolLearningLevel, gcolOtherFinalSummary });
                gbSummary42.Columns.Add(gcolLearningLevel);
                gbSummary42.Columns.Add(gcolOtherFinalSummary);
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Chỉnh sửa lưới theo yêu cầu quy chế
        /// </summary>
        private void ModifyGrid()
        {
            // Switch on a nullable int: null and any code not listed fall to default, which keeps
            // the layout exactly as RepairGrid built it.
            switch (intRegulationID)
            {
                case 14:
                    ModifyGrid14();
                    break;
                case 25:
                    ModifyGrid25();
                    break;
                case 40:
                    ModifyGrid40();
                    break;
                case 43:
                    ModifyGrid43();
                    break;
                case 46:
                    ModifyGrid46();
                    break;
                default:
                    break;
            }
        }

        #region Hàm load dữ liệu tại thời điểm khởi tạo
        /// <summary>
        /// Hàm khởi tạo dự liệu ban đầu cho form.
        /// </summary>
        public void LoadReferenceData()
        {
            // Initialises the ethnicity and religion lookups. This must happen before LoadData
            // assigns their EditValue, which is why the Load handler calls it first.
            GeneralService.GEN_EthnicityService.InitLookUpEdit(lookupEthnicityID);
            GeneralService.GEN_ReligionService.InitLookUpEdit(lookupReligionID);
        }


        /// <summary>
        /// Fills the second grid with the student's summary ethic marks and has the grid-column
        /// service lay out gvData2 under the key SIM_SearchSummaryEthicMark. A null table leaves
        /// the grid as it was.
        /// </summary>
        private void SearchAllEthich(long studentID)
        {
            SimsObject.SIM_SummaryEthicMark objSIM_SummaryEthicMark = new SimsObject.SIM_SummaryEthicMark();
            System.Data.DataTable tblSummaryEthicMark = objSIM_SummaryEthicMark.SearchSummaryEthicMark(studentID);
            if (tblSummaryEthicMark != null)
            {
                gcData2.DataSource = tblSummaryEthicMark;
                Service.SYS_GridColumnService.InitGridColumn(gvData2, "SIM_SearchSummaryEthicMark");
            }
        }

        private void SearchReceiptPlanOfStudent(long studentID)
        {
            AccountObject.ACC_StudentReceiptPlan objACC_StudentReceiptPlan = new AccountObject.ACC_StudentReceiptPlan();
            // Receipt plans are searched by student with null as the second argument, and the
            // result fills the third grid. Its columns are then configured under the key
            // ACC_Search_ReceiptPlanOfStudent.
            System.Data.DataTable tblReceiptPlanOfStudent = objACC_StudentReceiptPlan.Search_ReceiptPlanOfStudent(studentID, null);
            if (tblReceiptPlanOfStudent != null)
            {
                gcData3.DataSource = tblReceiptPlanOfStudent;
                Service.SYS_GridColumnService.InitGridColumn(gvData3, "ACC_Search_ReceiptPlanOfStudent");
            }
        }

        /// <summary>
        /// Re-runs the lookup initialisation; the Load handler calls it before the first LoadData.
        /// </summary>
        public void RefreshReferenceData()
        {
            LoadReferenceData();
        }

        #endregion

        /// <summary>
        /// Chỉnh sửa cho quy chế 14
        /// </summary>
        private void ModifyGrid14()
        {
            // For regulation 14, the first mark band (Mark11 to Mark16) is hidden as a whole,
            // along with the third exam and summary attempts.
            gvData1.Bands["gbMark1"].Visible = false;
            gvData1.Columns["Exam3"].Visible = false;
            gvData1.Columns["Summary3"].Visible = false;
            gvData1.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }
        /// <summary>
        /// Chỉnh sửa cho quy chế 40
        /// </summary>
        private void ModifyGrid40()
        {
            gvData1.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }
        /// <summary>
        /// Chỉnh sửa cho quy chế 46
        /// </summary>
        private void ModifyGrid46()
        {
            gvData1.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }
        /// <summary>
        /// Chỉnh sửa cho quy chế 43
        /// </summary>
        private void ModifyGrid43()
        {
            // Keeps only indices 1 and 2 in each mark band. The int i is appended as text, so i =
            // 3..6 hides Mark13 to Mark16 and Mark23 to Mark26, leaving four mark columns.
            for (int i = 3; i <= 6; i++)
            {
                gvData1.Columns["Mark1" + i].Visible = false;
                gvData1.Columns["Mark2" + i].Visible = false;
            }

            // The two remaining columns of the first band get their own captions, replacing HS 11
            // and HS 12.
            gvData1.Columns["Mark11"].Caption = "N.T.";
            gvData1.Columns["Mark12"].Caption = "C.Cần";

            // Renames Mark21 and Mark22 to (1) and (2).
            for (int i = 1; i <= 2; i++)
                gvData1.Columns["Mark2" + i].Caption = "(" + i + ")";

            gvData1.Bands["gbMark1"].Caption = "Đ.Q.TRÌNH";
            gvData1.Bands["gbMark2"].Caption = "Đ. GIỮA KỲ";
            gvData1.Bands["gbExam"].Caption = "KIỂM TRA HẾT MÔN";
        }
        /// <summary>
        /// Chỉnh sửa cho quy chế 25
        /// </summary>
        private void ModifyGrid25()
        {
            // For regulation 25, the test-average column and band and the exam band are
            // relabelled, and the third exam and summary attempts are hidden. The mark bands were
            // never built for 25, so none are touched here.
            gvData1.Columns["TestAverage"].Caption = "Giữa kỳ ";
            gvData1.Bands["gbTestAverage"].Caption = "ĐIỂM GK";
            gvData1.Bands["gbExam"].Caption = "ĐIỂM THI";
            gvData1.Columns["Exam3"].Visible = false;
            gvData1.Columns["Summary3"].Visible = false;
        }

        /// <summary>
        /// Lookups are initialised before LoadData assigns their values. LoadData uses whatever
        /// StudentID and RegulationID the caller set before showing the form.
        /// </summary>
        private void frmStudentInfor_Load(object sender, EventArgs e)
        {
            RefreshReferenceData();
            LoadData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Same action as btnCancel_Click: closes the form.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form; it is wired to the cancel button in the designer.
            this.Close();
        }

        #region "Phương thức IForm"
        /// <summary>
        /// Phương thức dùng khởi tạo và hiển thị active form cho ứng dụng.
        /// </summary>
        /// <param name="isShowDialog">true - dùng phương thức ShowDialog; false - phương thức Show</param>
        public void Run(bool isShowDialog)
        {
            // Passes the shared Instance rather than this object, so a separately constructed
            // frmStudentInfor is not the one shown.
            Global.FormManager.Run(Instance, isShowDialog);
        }
        #endregion


        #region "Khởi tạo static"

        private static frmStudentInfor _instance = null;
        public static frmStudentInfor Instance
        {
            get
            {
                // Created on first access and reused afterwards. Every later read returns the same
                // form, so the StudentID and RegulationID set on it carry over between uses.
                if (_instance == null) _instance = new frmStudentInfor();
                return _instance;
            }

        }

        #endregion
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports only the study-results view gvData1. The menu holding this item is the popup
            // attached to gcData1 in the designer.
            gvData1.QuickExportToExcel();
        }

    }
}
