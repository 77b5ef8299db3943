/*
 * Shows, for a chosen year, semester and week, which periods each teacher is scheduled to teach.
 * The grid has one row per teacher and one cell per day and period. The search button validates
 * the filters and then runs Process, which has a fixed order of steps: load colour settings, read
 * teachers and that week's schedule, build the teacher table and link schedule rows to it, mark
 * busy cells with "X", rebuild the banded columns, and number the rows. Choosing a year or
 * semester reloads the week list. Cell styling and row numbering are applied after the grid is
 * bound.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using SystemService;
using Control;
using SystemObject;
using SimsService;
using Libs;
using System.Collections.Generic;
using BusinessObject;
using System.Drawing;
using Global;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;

namespace ScheduleManager
{
    public partial class frmUsedScheduleOfTeacher : FormBase, IForm
    {
        public const string PERMISSION = "SIM_Teacher_Subject_AutoTeacherDivision";

        /// <summary>
        /// Built once with its columns and reused across searches: Order, TeacherIndex, TeacherID,
        /// FullName and 126 slot columns (7 days × 18 periods); later searches only clear its rows.
        /// </summary>
        DataTable dtbTeacher = null;
        DataTable dtbTeacherList;
        DataTable dtbOldSchedule;
        DataTable dtbWeek;

        string strListTeacherID;
        private static string[] arrSession = new string[] { "", "Sáng", "Chiều", "Tối" };
        private static frmUsedScheduleOfTeacher _instance = null;

        int intYearID;
        int intSemester;
        /// <summary>
        /// Background colours for the morning, afternoon and evening blocks of periods, indexed by
        /// period / 6; GetSetting overwrites them with configured colours.
        /// </summary>
        Color[] arrBackColor = new Color[] { Color.White, Color.FromArgb(250, 247, 240), Color.FromArgb(246, 238, 197) };
        Color bgColorData = Color.FromArgb(193, 216, 243);
        Color foreColorData = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// Forces GetSetting to load colours on the first search even when the settings service
        /// reports no new data.
        /// </summary>
        bool bolFirstSearch = true;

        /// <summary>
        /// Lazily creates one shared form instance, which Run hands to FormManager.
        /// </summary>
        public static frmUsedScheduleOfTeacher Instance
        {
            get
            {
                if (_instance == null) _instance = new frmUsedScheduleOfTeacher();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        public frmUsedScheduleOfTeacher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marshals itself onto the UI thread when called from another thread. The steps must keep
        /// this order, because each uses tables or colours set by the one before it. EndProcess at
        /// the end re-enables the buttons that btnProcess_Click disabled.
        /// </summary>
        private void Process()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(Process));
            else
            {
                GetSetting();
                ReadData();
                ModifyData();
                FillData();
                RepairGrid();
                gvData.BestFitColumns();
                // Called with null arguments to fill the Order column the first time, since
                // ModifyData leaves it empty.
                gvData_EndSorting(null, null);
                bolFirstSearch = false;
                EndProcess();
            }
        }

        #region Custom methods

        private void GetSetting()
        {
            // Colours are read again only when settings changed or on the first search. RepairGrid
            // reads arrBackColor afterwards, so this must run before it.
            if (SYS_SettingService.HaveNewData || bolFirstSearch)
            {
                bgColorData = SYS_SettingService.GetColorValue("Schedule_Data_BgColor");
                foreColorData = SYS_SettingService.GetColorValue("Schedule_Data_ForeColor");
                arrBackColor[0] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Morning");
                arrBackColor[1] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Afternoon");
                arrBackColor[2] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Evening");
            }
        }

        /// <summary>
        /// Must run right after ReadData, on the schedule table it just loaded; adding TeacherIndex
        /// to a table that already has that column would throw.
        /// </summary>
        private void ModifyData()
        {
            //them cac cot giop loc giua teacher va old schedule
            dtbOldSchedule.Columns.Add("TeacherIndex", typeof(int));

            if (dtbTeacher == null)
            {
                dtbTeacher = new DataTable();
                dtbTeacher.Columns.Add("Order", typeof(int));
                dtbTeacher.Columns.Add("TeacherIndex", typeof(int));
                dtbTeacher.Columns.Add("TeacherID", typeof(string));
                dtbTeacher.Columns.Add("FullName", typeof(string));
                // 126 = 7 days × 18 periods; RepairGrid and FillData use the same Day * 18 +
                // period numbering.
                for (int i = 0; i < 126; i++)
                    dtbTeacher.Columns.Add("LessionTime" + i, typeof(string));
            }
            else
                dtbTeacher.Rows.Clear();
            int TeacherIndex = 0;
            // Only teachers with at least one schedule row this week get a grid row, so
            // TeacherIndex is the row's position in dtbTeacher. Example: if teachers A, B and C
            // are listed and only A and C teach, A gets index 0 and C gets index 1.
            for (int i = 0; i < dtbTeacherList.Rows.Count; i++)
            {
                if (dtbOldSchedule.Select("TeacherID='" + dtbTeacherList.Rows[i]["TeacherID"].ToString() + "'").Length > 0)
                {

                    DataRow newRowTeacher = dtbTeacherList.Rows[i];
                    DataRow rowTeacher = dtbTeacher.NewRow();
                    rowTeacher["TeacherID"] = newRowTeacher["TeacherID"];
                    rowTeacher["FullName"] = newRowTeacher["FullName"];
                    // Every slot starts empty; FillData later marks only the busy ones.
                    for (int j = 0; j < 126; j++)
                        rowTeacher["LessionTime" + j] = "";
                    dtbTeacher.Rows.Add(rowTeacher);
                    
                    //chỉ số index
                    foreach (DataRow row in dtbOldSchedule.Select("TeacherID ='" + newRowTeacher["TeacherID"].ToString() + "'"))
                        row["TeacherIndex"] = TeacherIndex;

                    // Incremented only when a row was added, so the index stays equal to
                    // dtbTeacher's row position.
                    TeacherIndex++;
                }
            }
        }

        /// <summary>
        /// Marks each scheduled period with "X" in its teacher's row and binds the result to the
        /// grid.
        /// </summary>
        private void FillData()
        {
            int intDay, intLesionTime, intTeacherIndex;
            // Lấp đầy giờ lên lịch 
            foreach (DataRow dr in dtbOldSchedule.Rows)
            {
                // lưu những giáo viên được hiển thị nhận giá trị từ giáo viên đc chọn trên groupbox giáo viên theo bộ môn
                if (dtbTeacherList.Select("TeacherID='" + dr["TeacherID"].ToString() + "'").Length > 0)
                {
                    intDay = Convert.ToInt32(dr["Day"]);
                    intLesionTime = Convert.ToInt32(dr["LessionTime"]);
                    intTeacherIndex = Convert.ToInt32(dr["TeacherIndex"]);
                    // The slot column is Day * 18 + period. Example: Day 2 and LessionTime 7 give
                    // LessionTime43. Day must be 0–6 and LessionTime 0–17, or the column name does
                    // not exist.
                    dtbTeacher.Rows[intTeacherIndex]["LessionTime" + (intDay * 18 + intLesionTime)] = "X";
                }
            }
            gcData.DataSource = dtbTeacher;
        }
        
        /// <summary>
        /// Clears and rebuilds every band and column on each search, so the current session
        /// checkboxes and colours take effect.
        /// </summary>
        private void RepairGrid()
        {
            gvData.Bands.Clear();
            gvData.Columns.Clear();

            GridBand banCourse = new GridBand();
            banCourse.Caption = "Giảng viên";  
            banCourse.AppearanceHeader.Options.UseFont = true;
            banCourse.AppearanceHeader.Options.UseTextOptions = true;
            banCourse.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;        
            banCourse.AppearanceHeader.Font = new Font("Tahoma", 9, FontStyle.Bold);
            banCourse.Name = "gbTeacher";

            BandedGridColumn colOrder = new BandedGridColumn();
            colOrder.Caption = "STT";
            colOrder.FieldName = "Order";
            colOrder.Name = "gcolOrder";
            colOrder.Width = 50;
            colOrder.Visible = true;
            colOrder.AppearanceHeader.Options.UseFont = true;
            colOrder.AppearanceHeader.Options.UseTextOptions = true;
            colOrder.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colOrder.OptionsColumn.AllowEdit = false;
            colOrder.OptionsColumn.FixedWidth = true;

            BandedGridColumn colTeacherID = new BandedGridColumn();
            colTeacherID.Caption = "Mã GV";
            colTeacherID.FieldName = "TeacherID";
            colTeacherID.Name = "gcolTeacherID";
            colTeacherID.Width = 80;
            colTeacherID.Visible = true;
            colTeacherID.AppearanceHeader.Options.UseTextOptions = true;
            colTeacherID.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colTeacherID.OptionsColumn.AllowEdit = false;
            colTeacherID.OptionsColumn.FixedWidth = true;

            BandedGridColumn colFullName = new BandedGridColumn();
            colFullName.Caption = "Tên giảng viên";
            colFullName.FieldName = "FullName";
            colFullName.Name = "gcolFullName";
            colFullName.Width = 250;
            colFullName.Visible = true;
            colFullName.AppearanceHeader.Options.UseTextOptions = true;
            colFullName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colFullName.OptionsColumn.AllowEdit = false;
            colFullName.OptionsColumn.FixedWidth = true;
            colFullName.Visible = true;

           
            gvData.Bands.Add(banCourse);

            gvData.Columns.AddRange(new BandedGridColumn[] { colOrder, colTeacherID, colFullName});
            banCourse.Columns.Add(colOrder);
            banCourse.Columns.Add(colTeacherID);
            banCourse.Columns.Add(colFullName);

            for (int i = 0; i < 7; i++)
            {
                GridBand banDayOfWeek = new GridBand();

                // Bands 0–5 are captioned Thứ 2 to Thứ 7, and band 6 is Chủ nhật.
                if (i != 6) banDayOfWeek.Caption = "Thứ " + (i + 2);
                else banDayOfWeek.Caption = "Chủ nhật";
                banDayOfWeek.AppearanceHeader.Options.UseFont = true;
                banDayOfWeek.AppearanceHeader.Options.UseTextOptions = true;
                banDayOfWeek.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                banDayOfWeek.AppearanceHeader.Font = new Font("Tahoma", 9, FontStyle.Bold);
                banDayOfWeek.Name = "gbDay" + i;

                for (int j = 0; j < 18; j++)
                {
                    BandedGridColumn col = new BandedGridColumn();
                    col.Caption = (j + 1).ToString();
                    // i * 18 + j is the same index FillData writes, so the cell at day i and
                    // period j shows that slot's "X".
                    col.FieldName = "LessionTime" + (i * 18 + j);
                    col.Name = "gbLessionTime" + (i * 18 + j);
                    col.Visible = true;
                    col.DisplayFormat.FormatString = "#,###";
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    // Integer division groups periods 0–5, 6–11 and 12–17 into the three session
                    // colours.
                    col.AppearanceCell.BackColor = arrBackColor[j / 6];
                    col.AppearanceCell.Options.UseBackColor = true;
                    col.AppearanceCell.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    col.AppearanceCell.Options.UseFont = true;
                    col.AppearanceHeader.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    col.AppearanceHeader.Options.UseFont = true;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    col.AppearanceCell.Options.UseTextOptions = true;
                    gvData.Columns.AddRange(new BandedGridColumn[] { col });
                    banDayOfWeek.Columns.Add(col);
                    //ẩn cột theo buổi
                    if (j < 6 && !chkMorning.Checked) col.Visible = false;
                    else if (j >= 6 && j < 12 && !chkAfternoon.Checked) col.Visible = false;
                    else if (j >= 12 && !chkEvening.Checked) col.Visible = false;


                }
                gvData.Bands.Add(banDayOfWeek);
            }
        }

        #endregion

        #region UI events

        /// <summary>
        /// Requires a valid year/semester, a chosen week and at least one session checkbox. On
        /// failure it warns and focuses the offending control.
        /// </summary>
        private bool IsValidData()
        {
            if (!uYearSemester1.IsValidData()) return false;
            if (lookupWeek.EditValue == null)
            {
                MessageManager.Warning("Bạn chưa chọn tuần học!");
                lookupWeek.Focus();
                return false;
            }
            if (!chkEvening.Checked && !chkMorning.Checked && !chkAfternoon.Checked)
            {
                MessageManager.Warning("Bạn phải chọn buổi để xem lịch");
                chkMorning.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Disables search and close while a search runs; EndProcess turns them back on.
        /// </summary>
        private void BeginProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = false;
        }

        private void EndProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = true;
        }

        #endregion

        #region Event handlers

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                BeginProcess();
                Process();
            }
        }

        private void frmUsedScheduleOfTeacher_Load(object sender, EventArgs e)
        {
            uYearSemester1.InitData(true);
            uSubjectGroup.InitData();
        }


        #endregion

        /// <summary>
        /// Reloads the week lookup for the new year and semester, which runs only when both values
        /// are set. strListTeacherID is reset to null before it is passed to the week query.
        /// </summary>
        private void uYearSemester1_EditValueChanged(object sender, EventArgs arg)
        {
            if (uYearSemester1.YearIDEditValue != null && uYearSemester1.SemesterEditValue != null)
            {
                strListTeacherID = null;
                intYearID = uYearSemester1.YearIDEditValueInt32.Value;
                intSemester = uYearSemester1.SemesterEditValueInt32.Value;
                dtbWeek = new SIM_WeekDetailPlanDAO().GetListWeek(intYearID, intSemester, strListTeacherID);
                lookupWeek.InitData(dtbWeek, "--Chọn--", "Week", "WeekTitle", new string[] { "WeekTitle", "Tuần" });
            }
        }

        /// <summary>
        /// Busy cells ("X") get the configured data colours. Other cells on odd row handles get a
        /// stripe colour that replaces the column's session colour; null cell values keep their
        /// default look.
        /// </summary>
        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.CellValue == null) return;
            if (e.CellValue.ToString() == "X")
            {
                e.Appearance.BackColor = bgColorData;
                e.Appearance.ForeColor = foreColorData;
            }
            else
                if (e.RowHandle % 2 == 1) e.Appearance.BackColor = Color.FromArgb(238, 238, 252);
        }

        /// <summary>
        /// Renumbers Order from 1 in the grid's current row order, so numbers follow the sort.
        /// GetDataRow can return null for rows with no data row, and those are skipped.
        /// </summary>
        private void gvData_EndSorting(object sender, EventArgs e)
        {
            for (int i = 0; i < gvData.RowCount; i++)
            {
                DataRow DataRow = gvData.GetDataRow(i);
                if(DataRow!=null)DataRow["Order"] = i + 1;
            }
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();

        }


        /// <summary>
        /// The teachers that allow scheduling and the week's lessons of the year, which the grid
        /// marks per teacher, day and period.
        /// </summary>
        private void ReadData()
        {
            // Teachers come from the year and semester; the schedule comes from the year and the
            // week chosen in lookupWeek.
            dtbTeacherList = new SIM_TeacherDAO().SearchForAutoScheduling("@YearID", intYearID, "@Semester", intSemester);
            dtbOldSchedule = new SIM_ScheduleDAO().Search("@YearID", intYearID, "@Week", lookupWeek.EditValue);
        }
    }
}
