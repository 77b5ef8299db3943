/*
 * Builds one room's timetable for a school year and semester as a grid, with one row per day and
 * lesson and one column per week, then colours it and can print it as HTML. A search first
 * validates the room and year-semester pickers. It then starts Process on a worker thread, which
 * switches back to the UI thread to reload report settings and run ReadData. ReadData queries the
 * lessons, rebuilds dtbData, writes the lessons, marks school free dates, removes sessions with no
 * lessons, binds the table and adjusts the columns; the order matters because the early steps
 * address rows as day*18+lesson before any rows are removed. Empty cells keep short placeholder
 * digits, which the cell-style handler paints invisible and the HTML export prints as blanks. The
 * fields lstWeek and dtbData and the report strings carry a search's results to the later print
 * and style handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Libs;
using Global;
using DataAccess;
using SystemObject;
using SystemService;
using ScheduleManager.Properties;

namespace ScheduleManager
{
    public partial class frmSummaryScheduleOfRoom : FormBase, IForm
    {
        public const string PERMISSION_ADD = "SIM_TeachingPlan_Add";
        public const string PERMISSION_DELETE = "SIM_TeachingPlan_Delete";
        public const string PERMISSION_EDIT = "SIM_TeachingPlan_Edit";
        public const string PERMISSION_VIEW = "SIM_TeachingPlan_View";

        #region Instance and Run
        /// <summary>
        /// Single shared form instance, created on the first read of Instance and returned on every
        /// later read.
        /// </summary>
        private static frmSummaryScheduleOfRoom _instance = null;

        /// <summary>
        /// Instance khởi tạo.
        /// </summary>
        public static frmSummaryScheduleOfRoom Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmSummaryScheduleOfRoom();

                return _instance;
            }
        }

        /// <summary>
        /// Chạy form.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            // FormManager.Run receives the shared instance, so repeated runs reuse the same form
            // together with the fields left by its last search.
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        /// <summary>
        /// True until the first search completes without an exception; it makes GetSetting load the
        /// settings once even when the setting service reports nothing new.
        /// </summary>
        bool bolFirstSearch = true;

        /// <summary>
        /// Session letters for the Session column, indexed by lesson/6+1, so lessons 0–5, 6–11 and
        /// 12–17 map to indexes 1, 2 and 3.
        /// </summary>
        string[] arrSession = {"", "S", "C", "T"};
        /// <summary>
        /// Cell background per session, index 0–2, matching LessionTime % 18 / 6 in
        /// gvData_RowCellStyle; GetSetting replaces these defaults with values from the settings.
        /// </summary>
        Color[] arrBackColor = {Color.White, Color.FromArgb(250, 247, 240), Color.FromArgb(246, 238, 197)};
        /// <summary>
        /// Colours for week cells that hold lesson text; GetSetting overwrites them.
        /// </summary>
        Color bgColorData = Color.FromArgb(193, 216, 243), foreColorData = Color.FromArgb(0, 0, 0);

        /// <summary>
        /// Report heading and place, substituted into the HTML template's {HEADER} and {PLACE}
        /// markers.
        /// </summary>
        string strReport_Header = "", strReport_Place = "";

        /// <summary>
        /// dtbData is the grid table, created once and cleared on later searches; dtbSchedule holds
        /// the lesson rows returned by the last query.
        /// </summary>
        DataTable dtbData = null, dtbSchedule = null, dtbSummaryPlan = null;

        /// <summary>
        /// Week numbers that have lessons, in the same zero-based numbering as the WeekN columns;
        /// it decides which rows FillData keeps and which week columns the grid and the export
        /// show.
        /// </summary>
        List<int> lstWeek = null;
        /// <summary>
        /// Year, semester, year name, room name and the year's first day, captured by ReadData for
        /// the export and for the free-date pass.
        /// </summary>
        int intYearID = 0, intSemester = 0;
        string strYear = "", strRoomName;
        DateTime dtmFromDate;
        private ContextMenuStrip mnuPopupGrid;
        private ToolStripMenuItem mnuItemEdit;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuItemRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuItemExportToExcel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuItemClose;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dplSearch;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private Control.DgButton btnSearch;
        private Control.DgButton btnClose;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private ToolStripMenuItem mnuItemPrint;
        private ToolStripMenuItem mnuItemShowSearch;
        private ToolStripMenuItem mnuItemDelete;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private Control.DgButton btnPrint;
        private DeclarationManager.School.ULookUpRoom uRoom;

        frmScheduleOfClassEdit frmEdit = frmScheduleOfClassEdit.Instance;
        #region Khoi tao

        /// <summary>
        /// Khởi tạo form.
        /// </summary>
        public frmSummaryScheduleOfRoom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kiểm tra quyền trên các chức năng.
        /// </summary>
        void CheckPermission()
        {
        }

        /// <summary>
        /// Xử lý trước khi thực hiện thao tác.
        /// </summary>
        void BeginProcess()
        {
            btnSearch.Enabled = btnClose.Enabled = false;
            mnuPopupGrid.Enabled = false;
        }

        /// <summary>
        /// Xử lý sau khi thực hiện thao tác.
        /// </summary>
        void EndProcess()
        {
            // Re-enables search, close and the grid menu; Process calls this in its finally block
            // so the form is usable again even after an error.
            btnSearch.Enabled = btnClose.Enabled = true;
            mnuPopupGrid.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Hàm chính, thực hiện công việc chính của form.
        /// </summary>
        public void Process()
        {
            // The search starts this on a worker thread; Invoke reruns it on the UI thread because
            // it reads the pickers and rebinds the grid.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(Process));
                return;
            }
            try
            {
                GetSetting();
                ReadData();
                // Cleared only on success, so a failed first search still reloads the settings the
                // next time.
                bolFirstSearch = false;
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
            }
            finally
            {
                EndProcess();
            }
        }

        void GetSetting()
        {
            // Settings are read only when the service flags new data or on the first search, so
            // the colours stay cached between searches.
            if (SYS_SettingService.HaveNewData || bolFirstSearch)
            {
                strReport_Header = SYS_SettingService.GetStringValue("Report_Header");
                strReport_Place = SYS_SettingService.GetStringValue("Report_Place");

                bgColorData = SYS_SettingService.GetColorValue("Schedule_Data_BgColor");
                foreColorData = SYS_SettingService.GetColorValue("Schedule_Data_ForeColor");

                arrBackColor[0] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Morning");
                arrBackColor[1] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Afternoon");
                arrBackColor[2] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Evening");

                // The grid line colours take effect only because UseBackColor is set alongside
                // them.
                gvData.Appearance.HorzLine.BackColor = SYS_SettingService.GetColorValue("Schedule_Grid_BorderColor");
                gvData.Appearance.HorzLine.Options.UseBackColor = true;
                gvData.Appearance.VertLine.BackColor = SYS_SettingService.GetColorValue("Schedule_Grid_BorderColor");
                gvData.Appearance.VertLine.Options.UseBackColor = true;
            }
        }
        /// <summary>
        /// Chuẩn bị bảng dữ liệu
        /// </summary>
        void RepairDataTable()
        {
            // The schema is built once: five fixed columns at index 0–4, then Week0–Week53 at
            // index 5–58, with captions 1–54.
            if (dtbData == null)
            {
                dtbData = new DataTable();
                dtbData.Columns.Add("Day", typeof(int));
                dtbData.Columns.Add("DayText", typeof(string));
                dtbData.Columns.Add("Session", typeof(string));
                dtbData.Columns.Add("LessionTime", typeof(int));
                dtbData.Columns.Add("LessionTimeText", typeof(string));

                for (int i = 0; i < 54; i++)
                {
                    string strCol = "Week" + i.ToString();
                    dtbData.Columns.Add(strCol, typeof(String));
                    dtbData.Columns[strCol].Caption = (i + 1).ToString();
                }
            }
            else
                dtbData.Clear();

            // Fills 7 days × 18 lessons = 126 rows, so a lesson's row index is day*18+lesson; for
            // example day 2, lesson index 6 (shown as Tiết 7) is row 42.
            for (int j = 0; j <= 6; j++)
                for (int k = 0; k <= 17; k++)
                {
                    DataRow dtrowNew = dtbData.NewRow();

                    dtrowNew["Day"] = j;
                    if (j != 6)
                        dtrowNew["DayText"] = (j + 2).ToString();
                    else//chủ nhật
                        dtrowNew["DayText"] = "CN";
                    dtrowNew["LessionTime"] = k;
                    // Odd days get a trailing space so that, after HiddenData removes empty
                    // sessions, equal session letters from two adjacent days (day 0 'C' directly
                    // followed by day 1 'C ') are not merged into one cell by the grid or the
                    // export.
                    dtrowNew["Session"] = arrSession[Convert.ToInt16(k / 6 + 1)] + (j % 2 == 0 ? "" : " ");
                    dtrowNew["LessionTime"] = k;
                    dtrowNew["LessionTimeText"] = k + 1;
                    // Each week cell starts as its position in the session (k % 6, '0'–'5');
                    // distinct neighbours keep empty cells from merging, and one-character texts
                    // are treated as empty by FillData, HiddenData, the export and the cell style.
                    for (int i = 0; i < 54; i++)                   
                        dtrowNew["Week" + i.ToString()] = k % 6;

                    dtbData.Rows.Add(dtrowNew);
                }           
        }
        /// <summary>
        /// Nạp dữ liệu
        /// </summary>
        void FillData()
        {
            // Tracks the current run of consecutive lessons: the last class, subject, day, lesson
            // and week column seen, the row last written, the text being written and how many
            // extra rows (AddLession) still follow the run.
            string strClassID = "", strSubjectID = "", strCol = "";
            int intDay = -1, intLessionTime = -1, intRowNotMerge = -1;
            string strSchedule = "";
            int intMerge = 0;
            
            foreach (DataRow row in dtbSchedule.Rows)
            {
                // Lessons in weeks outside lstWeek are skipped.
                if (lstWeek.IndexOf(Convert.ToInt32(row["Week"])) < 0)
                    continue;

                int intNowDay = Convert.ToInt32(row["Day"]);
                string strNowClassID = row["ClassID"].ToString();
                string strClassShortName = row["ClassShortName"].ToString();
                string strNowSubjectID = row["SubjectID"].ToString();
                string strWeek = "Week" + row["Week"].ToString();
                int intNowLessionTime = Convert.ToInt32(row["LessionTime"]);

                // A row continues the current run only when it is the next lesson of the same
                // class, subject, day and week; this relies on the query returning each run's
                // lessons together and in ascending lesson order.
                if (intLessionTime != intNowLessionTime - 1 || strNowClassID != strClassID || intNowDay != intDay || strNowSubjectID != strSubjectID || strWeek != strCol)
                {                    
                    // Before a new run starts, the previous run's AddLession extra rows are
                    // written directly below its last row, with the same text.
                    for (; intMerge > 0; --intMerge)
                    {
                        ++intRowNotMerge;
                        if ((dtbData.Rows[intRowNotMerge][strCol]).ToString().Length > 3)
                            dtbData.Rows[intRowNotMerge][strCol] = dtbData.Rows[intRowNotMerge][strCol] + "\r\n* " + strSchedule;
                        else
                            dtbData.Rows[intRowNotMerge][strCol] = strSchedule;
                    }                   
                    
                    int intMinute = Convert.ToInt32(row["MinuteOfLession"]);
                    // AddLession is read only from a run's first row; continuation rows leave it
                    // unchanged.
                    intMerge = Convert.ToInt32(row["AddLession"]);
                    strClassID = strNowClassID;
                    strSubjectID = strNowSubjectID;
                    intDay = intNowDay;
                    strCol = strWeek;

                    string strTeacherShortName = row["TeacherShortName"].ToString();
                    string strSubjectShortName = row["SubjectShortName"].ToString();
                    // Example: day 1, lesson 3 gives row 1*18+3 = 21.
                    intRowNotMerge = intNowDay * 18 + intNowLessionTime;
                    string sLassionLenght = "";
                    // Lessons whose length is not 45 minutes show their Quantity in hours; for
                    // example, Quantity 2 adds ' (2h)'.
                    if(intMinute != 45)
                        sLassionLenght = " (" + row["Quantity"].ToString() + "h)";
                    strSchedule = strClassShortName + "\r\n" + strSubjectShortName + sLassionLenght + "\r\n" + strTeacherShortName;
                    // Start and finish times are added only when both are present, formatted as
                    // HH:mm-HH:mm.
                    if (row["StartTime"].ToString() != "" && row["FinishTime"].ToString() != "")
                    {
                        string strTime = Convert.ToDateTime(row["StartTime"]).ToString("HH:mm") + "-" + Convert.ToDateTime(row["FinishTime"]).ToString("HH:mm");
                        strSchedule = strSchedule + "\r\n" + strTime;
                    }

                }
                else
                    intRowNotMerge++;

                // A cell longer than 3 characters already holds another lesson, so the new one is
                // appended on a new line after '* '; shorter texts are placeholders and are
                // replaced.
                if ((dtbData.Rows[intRowNotMerge][strCol]).ToString().Length > 3)
                    dtbData.Rows[intRowNotMerge][strCol] = dtbData.Rows[intRowNotMerge][strCol] + "\r\n* " + strSchedule;
                else
                    dtbData.Rows[intRowNotMerge][strCol] = strSchedule;

                // Remembered so the next row can be tested for being the following lesson.
                intLessionTime = intNowLessionTime;
            }

            // Writes the extra rows of the last run, since no later row triggers the new-run
            // branch for it.
            for (; intMerge > 0; --intMerge)
            {
                ++intRowNotMerge;
                if ((dtbData.Rows[intRowNotMerge][strCol]).ToString().Length > 3)
                    dtbData.Rows[intRowNotMerge][strCol] = dtbData.Rows[intRowNotMerge][strCol] + "\r\n* " + strSchedule;
                else
                    dtbData.Rows[intRowNotMerge][strCol] = strSchedule;
            }           
        }

        void FillSchoolFreeDate()
        {
            // Walks calendar days from the year's start date, treating that date as day 0 of week
            // 0.
            DateTime dtmNow = dtmFromDate;
            // Free dates are compared by month and day only, so an entry matches that date in any
            // year.
            DataTable dtbSchoolFreeDate = new SIM_SchoolFreeDateDAO().GetAll();

            for (int week = 0; week < 54; week++)
            {
                // Only day indexes 0–5 are checked; the extra AddDays after this loop steps over
                // the seventh day, so each week still advances 7 days.
                for (int day = 0; day < 6; day++)
                {
                    foreach (DataRow row in dtbSchoolFreeDate.Rows)
                    {
                        DateTime dtmFreeDate = Convert.ToDateTime(row["Date"]);
                        if (dtmNow.Month == dtmFreeDate.Month && dtmNow.Day == dtmFreeDate.Day)
                        {
                            string strWeek = "Week" + week.ToString();
                            for (int sesion = 0; sesion < 18; sesion++)
                                dtbData.Rows[day * 18 + sesion][strWeek] = "[ " + row["Description"].ToString() + " ]";

                            // The first matching free date wins for a day.
                            break;
                        }
                    }
                    dtmNow = dtmNow.AddDays(1);
                }
                dtmNow = dtmNow.AddDays(1);
            }
        }
        /// <summary>
        /// Ẩn các dòng rỗng (không có lịch)
        /// </summary>
        void HiddenData()
        {
            // Works in blocks of 6 rows, one session each; a block is removed when none of its
            // cells in any week holds a lesson.
            for (int i = 0; i < dtbData.Rows.Count; )
            {
                int j = 0;
                while (i < dtbData.Rows.Count && j < 6)
                {
                    int intCount = 0;
                    for (intCount = 0; intCount < 54; intCount++)
                    {
                        string str = dtbData.Rows[i + j]["Week" + intCount.ToString()].ToString();

                        // 'X', or any text longer than one character without the free-date marker
                        // '[ ', counts as content; the placeholders '0'–'5' and free-date text do
                        // not.
                        if (str == "X" || (str.Length > 1 && !str.Contains("[ ")))
                            break;
                    }

                    if (intCount < 54)
                        break;

                    j++;
                }
                // When all 6 rows are empty, removing at i six times deletes the block because
                // later rows shift up, and i is not advanced, so the next block is checked at the
                // same index; for example, if rows 0–5 are empty they go, and the former rows 6–11
                // become 0–5.
                if (j == 6)
                {
                    j = 0;
                    for (; j < 6; j++)
                        dtbData.Rows.RemoveAt(i);
                }
                else
                    i = i + 6;
            }
        }
        /// <summary>
        /// Hiệu chỉnh thuộc tính bảng
        /// </summary>
        void ModifiedGrid()
        {
            // Runs after the table is bound and relies on the grid having a column for each table
            // column, including Week0–Week53.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvData.Columns)
            {
            if (column.FieldName.Contains("Week"))
            {
                Control.RepositoryItemMyMemoEdit edit = new Control.RepositoryItemMyMemoEdit();

                column.ColumnEdit = edit;
            }
                

                switch (column.FieldName)
                {
                    case "Day":
                    case "LessionTime":
                        column.Visible = false;
                        break;
                    case "DayText":
                        column.Width = 10;
                        column.OptionsColumn.FixedWidth = true;
                        column.Caption = "Thứ";
                        break;
                    case "Session":
                        column.Width = 10;
                        column.OptionsColumn.FixedWidth = true;
                        column.Caption = "Buổi";
                        break;
                    case "LessionTimeText":
                        column.Width = 10;
                        column.OptionsColumn.FixedWidth = true;
                        column.Caption = "Tiết";
                        break;
                    default:
                        // Week columns also land here and are best-fitted before the loop below
                        // hides or fixes them.
                        column.BestFit();
                        break;
                }

            }
            int i = 0;
            // Only weeks in lstWeek are visible; VisibleIndex i+5 keeps them in week order after
            // the fixed columns.
            for (; i < 54; i++)
            {
                bool bolIsDisplay = false;
                string strColumnName = "Week" + i.ToString();
                bolIsDisplay = lstWeek.IndexOf(i) >= 0;
                
                gvData.Columns[strColumnName].Visible = bolIsDisplay;
                if (bolIsDisplay)
                {
                    gvData.Columns[strColumnName].VisibleIndex = i + 5;
                    gvData.Columns[strColumnName].MinWidth = 20;
                    gvData.Columns[strColumnName].OptionsColumn.FixedWidth = true;
                }
            }
        }
        /// <summary>
        /// Nạp dữ liệu cho các điều khiển tham chiếu
        /// </summary>
        public void LoadReferenceData()
        {
            // Started on a worker thread from Load; Invoke moves the picker loading onto the UI
            // thread that owns the controls.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }

            uRoom.InitData();
            
            uYearSemester.InitData(true);
        }

        public void RefreshReferenceData()
        {
            // Started on a worker thread from the refresh menu; Invoke moves the work onto the UI
            // thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(RefreshReferenceData));
                return;
            }

            uRoom.RefrehData();
            
            uYearSemester.RefrehData();
        }

        /// <summary>
        /// Kiểm tra dữ liệu trên form (durign + save)
        /// </summary>
        bool IsValidData()
        {
            // The room is checked first; the year-semester check runs only when the room is valid.
            if (!uRoom.IsValidData())
                return false;
            return uYearSemester.IsValidData();
        }

        /// <summary>
        /// Xuất dữ liệu ra HTML
        /// </summary>
        void ExportToHTML()
        {

            string strTemplate = "SummaryScheduleOfRoom.htm";
            string strBody = "";
            string strRow = "";
            // One rowspan counter per table column, each starting at 1 for a cell that spans only
            // itself; the 63 entries cover the 59 columns.
            int[] arrMerge = { 1,1,1,1,1,1,1,1,1,1, 1,1,1,1,1,1,1,1,1,1, 1,1,1,1,1,1,1,1,1,1, 1,1,1,1,1,1,1,1,1,1, 1,1,1,1,1,1,1,1,1,1, 1,1,1,1,1,1,1,1,1,1, 1,1,1 };
            string strStyle = "";
            int intRows = dtbData.Rows.Count, intColumns = dtbData.Columns.Count;
            // Rows are walked bottom-up and each finished row is prepended, so a run of equal
            // cells is counted from below and emitted once, at its top row, with the full rowspan.
            for (int i = intRows - 1; i >= 0; i--)
            {
                DataRow row = dtbData.Rows[i];
                strRow = "";
                // Column 0 (Day), column 3 (LessionTime) and weeks outside lstWeek are left out,
                // so the HTML columns match the header built below.
                for (int j = 1; j < intColumns; j++)
                {
                    if (j > 4 && lstWeek.IndexOf(j - 5) < 0)
                        continue;
                    if (j == 3)
                        continue;
                    string strValue = row[j].ToString().Replace("\r\n", "<br>");
                    // Week texts under 3 characters other than 'X' are placeholders and print as a
                    // blank.
                    if (j > 4 && strValue.Length < 3 && strValue != "X")
                        strValue = "&nbsp;";

                    // A cell equal to the one above is skipped and its counter grows; week columns
                    // never merge across the first row of a 6-row block (i % 6 == 0), while the
                    // fixed columns may. Example: equal text in rows 0–2 counts 2 at row 2 and 3
                    // at row 1, and row 0 emits rowspan='3'.
                    if (i > 0 && (i % 6 != 0 || j < 5) && row[j].ToString() == dtbData.Rows[i - 1][j].ToString())
                        arrMerge[j]++;
                    else
                    {
                        if (arrMerge[j] > 1)
                        {
                            // Merged week cells are shaded; merged fixed cells are not.
                            if (j > 4)
                                strStyle = " style='background-color:#ebf7f1' ";
                            else
                                strStyle = "";
                            strRow = strRow + "<td " + strStyle + " rowspan='" + arrMerge[j].ToString() + "'>" + strValue + "</td>";
                            arrMerge[j] = 1;
                        }
                        else
                            strRow = strRow + "<td>" + strValue + "</td>";
                    }

                }

                strRow = "<tr>" + strRow + "</tr>\r\n";

                // Prepending restores top-to-bottom order while the loop walks upward.
                strBody = strRow + strBody;
            }

            string strHeader = "<tr style='background-color:#cccccc; font-weight:bold'><td>Thứ</td> <td>Buổi</td> <td>Tiết</td>";
            // The header numbers weeks from 1, so column WeekN is headed 'Tuần N+1'.
            for (int i = 1; i <= 54; i++)
            {
                if (lstWeek.IndexOf(i - 1) < 0)
                    continue;
                strHeader = strHeader + "<td>Tuần " + i.ToString() + "</td>";
            }
            strHeader += "</tr>";
            strBody = "<table>" + strHeader + strBody + "</table>";
            // The template is read through Files.ReadFile, and its markers are replaced with the
            // values captured by ReadData and GetSetting.
            String strTemplateName = Files.ReadFile(strTemplate);
            strTemplateName = strTemplateName.Replace("{ROOM}", strRoomName);
            strTemplateName = strTemplateName.Replace("{SEMESTER}", intSemester.ToString());
            strTemplateName = strTemplateName.Replace("{YEAR}", strYear);
            strTemplateName = strTemplateName.Replace("{DETAIL}", strBody);

            strTemplateName = strTemplateName.Replace("{HEADER}", strReport_Header);
            strTemplateName = strTemplateName.Replace("{PLACE}", strReport_Place);

            // The output file is named after the room, written with Files.WriteFile and then
            // opened with Process.Start.
            string strFileName = strRoomName + "_" + strTemplate;
            Files.WriteFile(strFileName, strTemplateName);
            System.Diagnostics.Process.Start(strFileName);
        }

        /// <summary>
        /// Hiển thị form chi tiết
        /// </summary>        
        void ShowEditForm(bool bolIsNew)
        {
            
        }

        /// <summary>
        /// Xóa dữ liệu
        /// </summary>
        bool DeleteData()
        {
            return false;
        }

        #region Events

        private void frmSummaryScheduleOfRoom_Load(object sender, EventArgs e)
        {
            CheckPermission();
            SetToolTip();
            //Load reference data on a other thread
            new System.Threading.Thread(LoadReferenceData).Start();
        }

        private void frmSummaryScheduleOfRoom_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys reach it before the focused control; F3
            // and F5 reuse the button and menu handlers, and the other listed keys do nothing.
            switch (e.KeyData)
            {
                case Keys.F1://Hien thi tool tip.
                    ShowToolTip();
                    break;

                case Keys.F3://Tìm kiếm.
                    btnSearch_Click(sender, null);
                    break;

                case Keys.F5://Nạp lại
                    mnuItemRefresh_Click(sender, null);
                    break;

                case Keys.F7:
                    break;

                case Keys.Escape:
                    break;

                case Keys.F2:
                    break;

                case Keys.F4:
                    break;

                case Keys.F6:
                    break;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The worker thread runs Process, which switches back to the UI thread itself.
            if (IsValidData())
            {
                new System.Threading.Thread(Process).Start();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Picker data is refreshed on another thread while a new search, with its validation,
            // starts at once through btnSearch_Click.
            new System.Threading.Thread(RefreshReferenceData).Start();
            btnSearch_Click(sender, e);
        }
        #endregion

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative handles are not data rows.
            if (e.RowHandle < 0)
                return;//Row header, group, ...
            if (e.Column.FieldName == "DayText")
            {
                // Even Day values (0, 2, 4, 6) shade the day column, which gives alternating day
                // bands.
                if (Convert.ToInt32(gvData.GetDataRow(e.RowHandle)["Day"]) % 2 == 0)
                    e.Appearance.BackColor = Color.LightSteelBlue;
                else
                    e.Appearance.BackColor = Color.White;

                return;
            }
            

            // Session index 0–2 from the lesson number: lessons 0–5 give 0, 6–11 give 1 and 12–17
            // give 2; for example lesson 13 gives 13/6 = 2.
            int intIdxColor = Convert.ToInt32(gvData.GetDataRow(e.RowHandle)["LessionTime"]) % 18 / 6;
            if (e.Column.FieldName.Contains("Week"))
            {
                String sValue = e.CellValue.ToString();
                // The free-date text containing '[' is tested first, so it takes its grey even if
                // other tests would match.
                if (sValue.Contains("["))
                {
                    e.Appearance.BackColor = Color.LightGray;
                }
                else if (sValue.IndexOf("_") == 0)//tiết thời khóa biểu cũ
                {
                    e.Appearance.ForeColor = Color.DarkGray;
                    e.Appearance.BackColor = Color.LightYellow;

                }
                else if (sValue.IndexOf(".") == 0)//tiết thời khóa biểu cũ
                {
                    e.Appearance.ForeColor = Color.DarkGray;
                    e.Appearance.BackColor = Color.LightYellow;

                }
                else if (sValue.Length < 2)
                    e.Appearance.BackColor = e.Appearance.ForeColor = arrBackColor[intIdxColor];
                else//đã nhập
                {
                    // Any longer text is lesson content; the shorter placeholders in the branch
                    // just above get the session colour as both background and text, which hides
                    // the digit.
                    e.Appearance.BackColor = bgColorData;
                    e.Appearance.ForeColor = foreColorData;
                }

            }
            else
            {
                e.Appearance.BackColor = arrBackColor[intIdxColor];
            }
        }

        private void mnuItemShowSearch_Click(object sender, EventArgs e)
        {
            this.dplSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a table from an earlier search.
            if (this.dtbData != null)
                this.ExportToHTML();
        }


        /// <summary>
        /// Reads the semester's lessons held in the room and shows the weeks that have lessons.
        /// </summary>
        private void ReadData()
        {
            // The year must be selected for Value to succeed; a missing semester becomes 0.
            intYearID = uYearSemester.YearIDEditValueInt32.Value;
            intSemester = uYearSemester.SemesterEditValueInt32 ?? 0;
            string strRoomID = uRoom.RoomEditValue.ToString();
            BO.SIM_Room room = new SIM_RoomDAO().Get(strRoomID);
            // Falls back to the room ID when there is no room record or no room name.
            strRoomName = room != null && !string.IsNullOrEmpty(room.RoomName) ? room.RoomName : strRoomID;
            BO.SIM_Year year = new SIM_YearDAO().Get(intYearID);
            strYear = year.YearName;
            // Without a start date, today is used as day 0 for the free-date pass.
            dtmFromDate = year.StartAt ?? DateTime.Today;
            dtbSchedule = new SIM_ScheduleDAO().SearchForSummaryScheduleOfRoom("@YearID", intYearID, "@Semester", intSemester, "@RoomID", strRoomID);
            lstWeek = ScheduleWeeks.Of(dtbSchedule, null, null);
            // This order is needed: FillData and FillSchoolFreeDate address rows as day*18+lesson,
            // so HiddenData must come after both, and ModifiedGrid needs the grid columns that
            // binding creates.
            RepairDataTable();
            FillData();
            FillSchoolFreeDate();
            HiddenData();
            gcData.DataSource = dtbData;
            ModifiedGrid();
            // In lịch prints what the search found.
            btnPrint.Enabled = dtbSchedule.Rows.Count > 0;
        }
    }

}
