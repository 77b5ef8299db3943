/*
 * Builds a teacher's semester timetable as a grid and lets the user print it as HTML. Each grid
 * row is a lesson slot: 7 days × 18 lessons, six lessons per session. Each column is one of 54
 * weeks. Process is started on a worker thread but marshalled back to the UI thread; it reads
 * settings, the year and the schedule rows. RepairDataTable, FillData, FillSchoolFreeDate and
 * HiddenData then rebuild and trim the shared dtbData in that order, before it is bound and styled
 * by ModifiedGrid and gvData_RowCellStyle. lstWeek, set during the search, decides which week
 * columns are filled, shown and exported, and ExportToHTML turns the same dtbData into a table
 * with merged cells.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Global;
using Control;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using System.Threading;
using System.Diagnostics;
using Libs;
using SystemService;
using DataAccess;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;

namespace ScheduleManager
{
    public partial class frmSummaryScheduleOfTeacher : FormBase, IForm
    {
        #region Constants and Fields
        /// <summary>
        /// Shared form object, created on the first read of Instance and returned by every later
        /// read.
        /// </summary>
        private static frmSummaryScheduleOfTeacher _instance = null;
        public const string PERMISSION_ADD = "SIM_TeachingPlan_Add";
        public const string PERMISSION_DELETE = "SIM_TeachingPlan_Delete";
        public const string PERMISSION_EDIT = "SIM_TeachingPlan_Edit";
        public const string PERMISSION_VIEW = "SIM_TeachingPlan_View";

        /// <summary>
        /// dtbData is the grid table: Day, display columns, then Week0..Week53. dtbSchedule holds
        /// the raw lesson rows of the last search, which FillData reads and Process checks for a
        /// non-empty result.
        /// </summary>
        DataTable dtbData, dtbSchedule, dtbSummaryPlan;
        /// <summary>
        /// Forces GetSetting to load settings on the first search; Process clears it only after a
        /// search succeeds.
        /// </summary>
        bool bolFirstSearch = true;
        /// <summary>
        /// Index 0 is unused; RepairDataTable maps lessons 0-5, 6-11 and 12-17 through m / 6 + 1 to
        /// entries 1, 2 and 3.
        /// </summary>
        string[] arrSession = { "", "S", "C", "T" };
        /// <summary>
        /// Background colours of the three sessions, indexed by (LessionTime % 18) / 6 in
        /// gvData_RowCellStyle; GetSetting replaces them from settings.
        /// </summary>
        Color[] arrBackColor = new Color[] { Color.White, Color.FromArgb(250, 247, 240), Color.FromArgb(246, 238, 197) };


        /// <summary>
        /// Colours for week cells that hold a lesson; replaced by GetSetting.
        /// </summary>
        Color bgColorData = Color.FromArgb(193, 216, 243);
        Color foreColorData = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// Texts put into the {HEADER}, {PLACE} and {YEAR} placeholders of the HTML template.
        /// </summary>
        string strReport_Header = "";
        string strReport_Place = "";
        string strYear = "";


        /// <summary>
        /// Zero-based week indexes to show, the same numbers used as the suffix of the WeekN
        /// columns and the Week value of schedule rows.
        /// </summary>
        List<int> lstWeek;
        int intYearID;
        int? intSemester;
        string strTeacherName;
        /// <summary>
        /// First day of week 0; FillSchoolFreeDate and the HTML date headers count days forward
        /// from it.
        /// </summary>
        System.DateTime dtmFromDate;
        frmScheduleOfClassEdit frmEdit = frmScheduleOfClassEdit.Instance;
        #endregion
        #region Constructor

        public frmSummaryScheduleOfTeacher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lazily creates the shared form; every caller gets the same object until _instance is
        /// replaced.
        /// </summary>
        public static frmSummaryScheduleOfTeacher Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmSummaryScheduleOfTeacher();
                return frmSummaryScheduleOfTeacher._instance;
            }
        }

        /// <summary>
        /// Shows the shared Instance through FormManager, not necessarily the object Run was called
        /// on.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        #region Utility Function

        private void CheckPermission()
        {

        }

        private void BeginProcess()
        {
            btnSearch.Enabled = btnClose.Enabled = false;
            mnuPopupGrid.Enabled = false;
        }

        /// <summary>
        /// Called from Process's finally block, so the search controls come back even when the
        /// search throws.
        /// </summary>
        private void EndProcess()
        {
            btnSearch.Enabled = btnClose.Enabled = true;
            mnuPopupGrid.Enabled = true;
        }

        /// <summary>
        /// Settings are re-read only on the first search or when the setting service reports new
        /// data; otherwise the cached colours and texts stay in use.
        /// </summary>
        private void GetSetting()
        {
            if (SYS_SettingService.HaveNewData || bolFirstSearch)
            {
                strReport_Header = SYS_SettingService.GetStringValue("Report_Header");
                strReport_Place = SYS_SettingService.GetStringValue("Report_Place");


                bgColorData = SYS_SettingService.GetColorValue("Schedule_Data_BgColor");
                foreColorData = SYS_SettingService.GetColorValue("Schedule_Data_ForeColor");

                arrBackColor[0] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Morning");
                arrBackColor[1] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Afternoon");
                arrBackColor[2] = SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Evening");

                // Horizontal and vertical grid lines both take the same border colour setting.
                gvData.Appearance.HorzLine.BackColor = SYS_SettingService.GetColorValue("Schedule_Grid_BorderColor");
                gvData.Appearance.HorzLine.Options.UseBackColor = true;
                gvData.Appearance.VertLine.BackColor = SYS_SettingService.GetColorValue("Schedule_Grid_BorderColor");
                gvData.Appearance.VertLine.Options.UseBackColor = true;

            }

        }

        /// <summary>
        /// Builds the table schema once; later calls only clear the rows and keep the columns. It
        /// then adds the 126 rows in day-major order, so row index = Day * 18 + LessionTime, which
        /// FillData and FillSchoolFreeDate rely on.
        /// </summary>
        private void RepairDataTable()
        {
            if (dtbData == null)
            {
                dtbData = new DataTable();
                dtbData.Columns.Add("Day", typeof(int));
                dtbData.Columns.Add("DayText", typeof(string));
                dtbData.Columns.Add("Session", typeof(string));
                dtbData.Columns.Add("LessionTime", typeof(int));
                dtbData.Columns.Add("LessionTimeText", typeof(string));
                dtbData.Columns.Add("LessionTimeLabel", typeof(string));
                // 54 week columns named Week0..Week53, captioned 1..54 for display.
                for (int wk = 0; wk < 54; wk++)
                {
                    string strColumn = "Week" + wk.ToString();
                    dtbData.Columns.Add(strColumn, typeof(string));
                    dtbData.Columns[strColumn].Caption = (wk + 1).ToString();
                }
            }
            else
                dtbData.Clear();
            for (int k = 0; k <= 6; k++)
            {
                for (int m = 0; m <= 17; m++)
                {
                    DataRow drNew = dtbData.NewRow();
                    drNew["Day"] = k;
                    // Day 0..5 display as "2".."7"; Day 6 displays as "CN".
                    if (k != 6)
                        drNew["DayText"] = (k + 2).ToString();
                    else
                        drNew["DayText"] = "CN";
                    drNew["LessionTime"] = m;
                    // Integer division picks the session, for example m = 7 gives 7 / 6 + 1 = 2,
                    // the second letter. Odd days get a trailing space so that two days' blocks
                    // with the same letter stay unequal. Cell merging in the grid and in
                    // ExportToHTML compares values, and HiddenData can make such blocks adjacent.
                    drNew["Session"] = arrSession[Convert.ToInt16(m / 6 + 1)] + (k % 2 == 0 ? "" : " ");
                    drNew["LessionTime"] = m;
                    // One-based lesson number shown in the Tiết column.
                    drNew["LessionTimeText"] = m + 1;
                    // LessionTimeLabel is read at indexes 0..17, so the setting service must
                    // supply at least 18 labels.
                    drNew["LessionTimeLabel"] = SYS_SettingService.LessionTimeLabel[m];
                    for (int wk = 0; wk < 54; wk++)
                    {
                        // Each empty slot holds a one-character digit, its position within the
                        // session, 0..5. Neighbouring empty cells therefore differ and are not
                        // merged. HiddenData, gvData_RowCellStyle and ExportToHTML all treat such
                        // short values as empty.
                        drNew["Week" + wk.ToString()] = (m % 6).ToString();
                    }
                    dtbData.Rows.Add(drNew);
                }

            }
        }

        /// <summary>
        /// Writes each schedule row's lesson text into its day/lesson row and week column.
        /// Consecutive rows continuing the same lesson form one block with identical text, so the
        /// grid merges them into one cell. Only the previously read row is compared, so a block is
        /// detected only when its rows arrive one after another.
        /// </summary>
        private void FillData()
        {
            string strClassID = "";
            string strSubjectID = "";
            string strColumnName = "";
            int intDay = -1, intLessonTime = -1;
            string strData = "";
            int intRow = -1;
            int intAddLesson = 0;
            foreach (DataRow dr in dtbSchedule.Rows)
            {
                // Rows outside the chosen weeks are skipped without touching the block state.
                if (lstWeek.IndexOf(Convert.ToInt32(dr["Week"])) < 0)
                    continue;
                string strCurClassID = dr["ClassID"].ToString();
                string strCurSubjectID = dr["SubjectID"].ToString();
                string strCurColumnName = "Week" + dr["Week"].ToString();
                int intCurDay = Convert.ToInt32(dr["Day"]);
                int intCurLessonTime = Convert.ToInt32(dr["LessionTime"]);

                // A new block starts when anything differs from the previous kept row: class,
                // subject, day, week column, or a lesson time that is not exactly the previous one
                // plus one.
                if (intLessonTime != intCurLessonTime - 1 || strCurClassID != strClassID || intCurDay != intDay
                    || strCurSubjectID != strSubjectID || strCurColumnName != strColumnName)
                {
                    // Before starting the new block, the previous block's AddLession extra rows
                    // are filled below its last row. For example, a block ending at row 20 with
                    // AddLession 2 also writes rows 21 and 22.
                    for (; intAddLesson > 0; intAddLesson--)
                        dtbData.Rows[++intRow][strColumnName] = strData;
                    int intMinuteOfLession = Convert.ToInt32(dr["MinuteOfLession"]);
                    // Read for the block now starting and used when that block ends.
                    intAddLesson = Convert.ToInt32(dr["AddLession"]);
                    strClassID = strCurClassID;
                    strSubjectID = strCurSubjectID;
                    strColumnName = strCurColumnName;
                    intDay = intCurDay;
                    string strRoom = dr["RoomName"].ToString();
                    string strClass = dr["ClassShortName"].ToString();
                    string strSubject = dr["SubjectShortName"].ToString();
                    // Example: Day 2, lesson 7 gives row 2 * 18 + 7 = 43.
                    intRow = intCurDay * 18 + intCurLessonTime;
                    string strQuantity = "";
                    // Lessons whose length is not 45 minutes show the Quantity hours in brackets
                    // after the subject.
                    if (intMinuteOfLession != 45)
                        strQuantity = " (" + dr["Quantity"] + "h)";

                    // Cell text is class, subject and room on separate lines, plus an HH:mm-HH:mm
                    // line when both start and finish times are present.
                    strData = strClass + "\r\n" + strSubject + strQuantity + "\r\n" + strRoom;
                    if ((dr["StartTime"].ToString() != "" && dr["FinishTime"].ToString() != ""))
                    {
                        string strTime = Convert.ToDateTime(dr["StartTime"]).ToString("HH:mm") + "-" + Convert.ToDateTime(dr["FinishTime"]).ToString("HH:mm");
                        strData += "\r\n" + strTime;
                    }
                }
                else
                    intRow++;

                dtbData.Rows[intRow][strCurColumnName] = strData;
                // Updated on every kept row, so the next row's continuity check compares against
                // the latest lesson time.
                intLessonTime = intCurLessonTime;
            }

            // Flushes the extra rows of the last block, which no following row would trigger.
            for (; intAddLesson > 0; intAddLesson--)
                dtbData.Rows[++intRow][strColumnName] = strData;

        }

        /// <summary>
        /// Marks school holidays by walking dates from dtmFromDate: six days per week mapped to Day
        /// rows 0..5, then one extra day skipped, so Day 6 is never marked. A match overwrites all
        /// 18 lesson rows of that day in that week column with "[ description ]". Only month and
        /// day are compared, so a stored date matches the same day of any year. The first matching
        /// holiday wins.
        /// </summary>
        private void FillSchoolFreeDate()
        {
            System.DateTime dtmCurDate = dtmFromDate;

            SIM_SchoolFreeDateDAO objSchoolFree = new SIM_SchoolFreeDateDAO();
            DataTable dtbSchoolFreeDate = objSchoolFree.GetAll();

            for (int wk = 0; wk < 54; wk++)
            {
                for (int row = 0; row < 6; row++)
                {
                    foreach (DataRow drSchoolFree in dtbSchoolFreeDate.Rows)
                    {
                        System.DateTime dtmCurDate2 = Convert.ToDateTime(drSchoolFree["Date"]);
                        if (dtmCurDate.Month == dtmCurDate2.Month && dtmCurDate.Day == dtmCurDate2.Day)
                        {
                            string strColumnName = "Week" + wk.ToString();

                            for (int j = 0; j < 18; j++)
                                dtbData.Rows[row * 18 + j][strColumnName] = "[ " + drSchoolFree["Description"].ToString() + " ]";
                            break;
                        }
                    }
                    dtmCurDate = dtmCurDate.AddDays(1);
                }
                dtmCurDate = dtmCurDate.AddDays(1);
            }
        }

        /// <summary>
        /// Removes whole sessions, in blocks of 6 rows, that have no real content. Content means a
        /// cell equal to "X", or longer than one character and not a "[ " holiday marker. Removing
        /// at the same index six times deletes the block and leaves row pointing at the next block.
        /// Kept blocks stay aligned at multiples of 6. After this step the row index no longer
        /// equals Day * 18 + LessionTime; the styling code reads those fields from the row instead.
        /// </summary>
        private void HiddenData()
        {
            for (int row = 0; row < dtbData.Rows.Count; )
            {
                int i = 0;
                while (row < dtbData.Rows.Count && i < 6)
                {
                    int j = 0;
                    for (j = 0; j < 54; j++)
                    {
                        string value = dtbData.Rows[row + i]["Week" + j.ToString()].ToString();
                        if (value == "X" || (value.Length > 1 && !value.Contains("[ ")))
                            break;
                    }
                    if (j < 54)
                        break;
                    i++;
                }
                if (i == 6)
                {
                    for (i = 0; i < 6; i++) dtbData.Rows.RemoveAt(row);
                }
                else
                {
                    row += 6;
                }
            }
        }

        /// <summary>
        /// Week columns get a memo editor for their multi-line text. Day, LessionTime and
        /// LessionTimeLabel are hidden, and the three label columns are narrow with fixed width.
        /// All other columns are best-fitted.
        /// </summary>
        private void ModifiedGrid()
        {
            foreach (GridColumn col in gvData.Columns)
            {
                if (col.FieldName.Contains("Week"))
                {
                    RepositoryItemMyMemoEdit re = new RepositoryItemMyMemoEdit();
                    col.ColumnEdit = re;
                }
                switch (col.FieldName)
                {
                    case "Day":
                    case "LessionTime":
                        col.Visible = false;
                        break;
                    case "DayText":
                        col.Width = 10;
                        col.OptionsColumn.FixedWidth = true;
                        col.Caption = "Thứ";
                        break;
                    case "Session":
                        col.Width = 10;
                        col.OptionsColumn.FixedWidth = true;
                        col.Caption = "Buổi";
                        break;
                    case "LessionTimeText":
                        col.Width = 10;
                        col.OptionsColumn.FixedWidth = true;
                        col.Caption = "Tiết";
                        break;
                    case "LessionTimeLabel":
                        col.Visible = false;
                        break;
                    default:
                        col.BestFit();
                        break;
                }

            }
            // Only weeks in lstWeek stay visible. VisibleIndex i + 5 puts them after the label
            // columns in week order, for example week index 0 at position 5.
            for (int i = 0; i < 54; i++)
            {
                bool bolVisible = false;
                string col = "Week" + i.ToString();
                if (lstWeek.IndexOf(i) >= 0)
                    bolVisible = true;
                gvData.Columns[col].Visible = bolVisible;
                if (bolVisible)
                {
                    gvData.Columns[col].VisibleIndex = i + 5;
                    gvData.Columns[col].MinWidth = 20;
                    gvData.Columns[col].OptionsColumn.FixedWidth = true;
                }
            }
        }

        /// <summary>
        /// Started from a worker thread in Load; it re-invokes itself so the pickers are
        /// initialised on the UI thread.
        /// </summary>
        public void LoadReferenceData()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                uTeacher.InitData();
                uYearSemester.InitData(true);
            }
        }

        /// <summary>
        /// Same UI-thread pattern as LoadReferenceData, reloading both pickers.
        /// </summary>
        public void RefreshReferenceData()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(RefreshReferenceData));
            else
            {
                uTeacher.RefrehData();
                uYearSemester.RefrehData();
            }
        }

        /// <summary>
        /// Teacher and year are required; the semester may stay empty and is passed to the search
        /// as null.
        /// </summary>
        private bool IsValidData()
        {
            if (uTeacher.TeacherIDEditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn giảng viên!");
                uTeacher.Focus();
                return false;
            }
            if (uYearSemester.YearIDEditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn năm học!");
                uYearSemester.Focus();
                return false;
            }
            return true;
        }

        

        /// <summary>
        /// Builds the printable table from dtbData. Rows are read bottom-up so that each merged
        /// cell's rowspan is already counted when its first row is reached. The table is then
        /// inserted into the HTML template, saved and opened. Column indexes: 0 Day, 1 DayText, 2
        /// Session, 3 LessionTime, 4 LessionTimeText, 5 LessionTimeLabel, 6 onward Week0..Week53.
        /// </summary>
        private void ExportToHTML()
        {

            string strTemplateFileName = "SummaryScheduleOfTeacher.htm";
            string strHTML = "";
            string strRow = "";
            // One run-length counter per column index, covering the 60 table columns.
            int[] arrCell = new int[] {1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1
                                        ,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1
                                        ,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1
                                        ,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1
                                        ,1,1,1,1,1,1,1,1,1,1,1,1};
            string strBgType = "";
            int intCount = dtbData.Rows.Count;
            int intColumn = dtbData.Columns.Count;
            for (int i = intCount - 1; i >= 0; i--)
            {
                DataRow dr = dtbData.Rows[i];
                strRow = "";
                for (int j = 1; j < intColumn; j++)
                {
                    // Week column j holds week index j - 6 and is printed only if that week is in
                    // lstWeek. Column 0 is skipped by starting at j = 1, and column 3 just below.
                    if (j > 5 && lstWeek.IndexOf(j - 6) < 0)
                        continue;
                    if (j == 3)
                        continue;
                    string strCell = dr[j].ToString().Replace("\r\n", "<br>");
                    // Placeholder digits and other values under 3 characters print as a blank
                    // cell, except "X".
                    if (j > 5 && strCell.Length < 3 && strCell != "X")
                        strCell = "&nbsp;";

                    // A new cell starts at the top row, at a change of value, or, for week
                    // columns, at each 6-row session boundary, so lesson cells never span two
                    // sessions. The raw value is compared, so placeholder digits never merge even
                    // though they all print as &nbsp;.
                    if (i == 0 || ((i % 6 == 0) && j > 5) || dr[j].ToString() != dtbData.Rows[i - 1][j].ToString())
                    {

                        // Reaching the top of a run emits one cell spanning the counted rows. For
                        // example, equal text in rows 6, 7 and 8 counts 2 at row 8 and 3 at row 7,
                        // then row 6 emits rowspan='3'. Merged week cells get the light green
                        // background.
                        if (arrCell[j] > 1)
                        {
                            if (j > 5) strBgType = " style='background-color:#ebf7f1' ";
                            else strBgType = "";
                            strRow = strRow + "<td " + strBgType + " rowspan='" + arrCell[j] + "'>" + strCell + "</td>";
                            arrCell[j] = 1;
                        }
                        else
                            strRow = strRow + "<td>" + strCell + "</td>";
                    }
                    else
                        arrCell[j]++;
                }

                strRow = "<tr>" + strRow + "</tr>\r\n";

                // Prepending restores top-down order, since the loop walks upward.
                strHTML = strRow + strHTML;
            }
            // Three header rows: four label columns spanning them, then per shown week its
            // one-based number, its first date and its last date. For example, j = 2 shows
            // dtmFromDate + 7 and + 13 as dd/MM.
            string strHeader = "<tr style='background-color:#cccccc; font-weight:bold'><td rowspan='3'>Thứ</td> <td rowspan='3'>Buổi</td> <td rowspan='3'>Tiết</td><td rowspan='3'>Giờ dạy</td>";
            string strHeader1 = "<tr style='background-color:#cccccc; font-weight:bold'>";
            string strHeader2 = "<tr style='background-color:#cccccc; font-weight:bold'>";
            for (int j = 1; j <= 54; j++)
            {
                if (lstWeek.IndexOf(j - 1) < 0)
                    continue;
                strHeader = strHeader + "<td>Tuần " + j.ToString() + "</td>";
                strHeader1 = strHeader1 + "<td>" + dtmFromDate.AddDays((j - 1) * 7).ToString("dd/MM") + "</td>";
                strHeader2 = strHeader2 + "<td>" + dtmFromDate.AddDays((j - 1) * 7 + 6).ToString("dd/MM") + "</td>";
            }
            strHeader = strHeader + "</tr>";
            strHeader1 = strHeader1 + "</tr>";
            strHeader2 = strHeader2 + "</tr>";
            strHTML = "<table>" + strHeader + strHeader1 + strHeader2 + strHTML + "</table>";

            string strData = Files.ReadFile(strTemplateFileName);
            strData = strData.Replace("{TEACHER}", strTeacherName);
            // A null semester prints as an empty string.
            strData = strData.Replace("{SEMESTER}", intSemester.ToString());
            strData = strData.Replace("{YEAR}", strYear);
            
            strData = strData.Replace("{DETAIL}", strHTML);
            strData = strData.Replace("{HEADER}", strReport_Header);
            strData = strData.Replace("{PLACE}", strReport_Place);
            // The output file is named from the teacher name plus the template name, then handed
            // to Process.Start to open.
            string strFileName = strTeacherName +"_"+ strTemplateFileName;
            Files.WriteFile(strFileName, strData);
            System.Diagnostics.Process.Start(strFileName);
        }

        private void ShowEditForm(bool bolIsNew)
        {
        }

        private bool DeleteData()
        {
            return false;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Reference data loads on a separate thread so Load returns at once; the loader marshals
        /// its work back to the UI thread.
        /// </summary>
        private void frmSummaryScheduleOfTeacher_Load(object sender, EventArgs e)
        {
            CheckPermission();
            SetToolTip();
            System.Threading.Thread t1 = new System.Threading.Thread(LoadReferenceData);
            t1.Start();

        }
        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even when a child control has
        /// focus. Only F1, F3 and F5 do anything.
        /// </summary>
        private void frmSummaryScheduleOfTeacher_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyData)
            {
                case Keys.F1 :
                    this.ShowToolTip();
                    break;
                case Keys.F3:
                    btnSearch_Click(sender, null);
                    break;

                case Keys.F5:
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


        /// <summary>
        /// Validation runs on the UI thread. Process is then started on a new thread, but it
        /// immediately invokes itself, so the queries and grid building run on the UI thread while
        /// that thread waits.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {

            if (IsValidData())
            {
                Thread td = new Thread(Process);
                td.Start();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// The refresh thread is not awaited, so the search below may run before or after the
        /// pickers refresh.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            Thread t1 = new Thread(RefreshReferenceData);
            t1.Start();
            btnSearch_Click(sender, e);
        }

        /// <summary>
        /// Exports the grid view as shown, unlike In lịch, which builds HTML from dtbData.
        /// </summary>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        /// <summary>
        /// DayText cells alternate colour by Day parity, with even days LightSteelBlue. Other cells
        /// take their session colour from (LessionTime % 18) / 6; for example, lesson 13 gives 13 /
        /// 6 = 2, the third colour.
        /// </summary>
        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "DayText")
            {
                if ((Convert.ToInt32(gvData.GetDataRow(e.RowHandle)["Day"]) % 2) == 0)
                    e.Appearance.BackColor = Color.LightSteelBlue;
                else
                    e.Appearance.BackColor = Color.White;
            }
            else
            {
                int intIndex = (Convert.ToInt32(gvData.GetDataRow(e.RowHandle)["LessionTime"]) % 18) / 6;

                if (e.Column.FieldName.Contains("Week"))
                {
                    // A DBNull cell yields an empty string and falls into the one-character
                    // branch.
                    string data = e.CellValue.ToString();
                    // Holiday markers get a gray background; values starting with "_" or "." get
                    // dark gray text on light yellow.
                    if (data.Contains("["))
                    {
                        e.Appearance.BackColor = Color.LightGray;
                    }
                    else if (data.IndexOf("_") == 0)
                    {
                        e.Appearance.ForeColor = Color.DarkGray;
                        e.Appearance.BackColor = Color.LightYellow;
                    }
                    else if (data.IndexOf(".") == 0)
                    {
                        e.Appearance.ForeColor = Color.DarkGray;
                        e.Appearance.BackColor = Color.LightYellow;
                    }
                    else if (data.Length < 2)
                        e.Appearance.ForeColor = e.Appearance.BackColor = arrBackColor[intIndex];
                    else
                    {
                        e.Appearance.BackColor = bgColorData;
                        e.Appearance.ForeColor = foreColorData;
                    }
                }
                else
                {
                    e.Appearance.BackColor = arrBackColor[intIndex];
                }
            }
        }

        private void mnuItemShowSearch_Click(object sender, EventArgs e)
        {
            // Brings the search panel back after the user has hidden or closed it.
            dplSearch.Visibility = DockVisibility.Visible;
        }

        private void gvData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void gvData_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {

        }

        private void gvData_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void gvData_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void gvData_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The menu item Print also routes here, so dtbData is checked because no search may have
        /// run yet.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dtbData != null)
                ExportToHTML();

        }
        #endregion


        /// <summary>
        /// The search, started on a worker thread: reads the teacher's lessons of the semester and
        /// the weeks to show (Từ tuần..Đến tuần, or those with lessons), builds the grid and shows
        /// the teacher's limits and subjects.
        /// </summary>
        private void Process()
        {
            // Invoke blocks the calling worker thread until this method finishes on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(Process));
                return;
            }
            try
            {
                // Settings load before binding so the colours used by gvData_RowCellStyle are
                // current when the grid first paints.
                GetSetting();
                intYearID = uYearSemester.YearIDEditValueInt32.Value;
                intSemester = uYearSemester.SemesterEditValueInt32;
                string strTeacherID = uTeacher.TeacherIDEditValue;
                strTeacherName = uTeacher.TeacherName;
                BO.SIM_Year year = new SIM_YearDAO().Get(intYearID);
                strYear = year.YearName;
                // Without a start date, week 0 and holiday matching begin at today.
                dtmFromDate = year.StartAt ?? System.DateTime.Today;
                // Parameters are passed as name/value pairs; the semester may be null.
                dtbSchedule = new SIM_ScheduleDAO().SearchForSummaryScheduleOfTeacher("@YearID", intYearID, "@Semester", intSemester, "@TeacherID", strTeacherID);
                lstWeek = ScheduleWeeks.Of(dtbSchedule, txtFromWeek.EditValueInt32, txtToWeek.EditValueInt32);
                // This order is required. FillData and FillSchoolFreeDate address rows by Day * 18
                // + lesson, so they must run before HiddenData removes rows. Holidays overwrite
                // any lessons written on those days.
                RepairDataTable();
                FillData();
                FillSchoolFreeDate();
                HiddenData();
                gcData.DataSource = dtbData;
                // Runs after binding because it looks up the week columns by field name in
                // gvData.Columns.
                ModifiedGrid();
                // In lịch prints what the search found.
                btnPrint.Enabled = dtbSchedule.Rows.Count > 0;
                // If no teacher is found, the info fields keep the previous search's values.
                BO.SIM_Teacher teacher = new SIM_TeacherDAO().Get(strTeacherID);
                if (teacher != null)
                {
                    txtTeacherShortName.EditValue = teacher.TeacherShortName;
                    txtTel.EditValue = teacher.Tel;
                    calcMaxQuantityOfDay.EditValue = teacher.MaxQuantityOfDay;
                    calcMaxQuantityOfSession.EditValue = teacher.MaxQuantityOfSession;
                    calcMaxSessionOfDay.EditValue = teacher.MaxSessionOfDay;
                    calcMaxTheoryQuantityOfSemester.EditValue = teacher.MaxTheoryQuantityOfSemester;
                    calcMaxPracticeQuantityOfSemester.EditValue = teacher.MaxPracticeQuantityOfSemester;
                    // A null flag leaves the box unchecked.
                    dgChckIsMorning.Checked = teacher.IsMorning == true;
                    chkIsEvening.Checked = teacher.IsEvening == true;
                    chkIsNight.Checked = teacher.IsNight == true;
                }
                gcSubject.DataSource = new SIM_Teacher_SubjectDAO().Search("@TeacherID", strTeacherID);
                // Later searches reload settings only when the setting service reports new data; a
                // failed search leaves this flag unchanged.
                bolFirstSearch = false;
            }
            catch (Exception ex)
            {
                // Steps completed before the exception, such as the rebuilt grid, stay on screen.
                ErrorManager.Error(ex);
            }
            finally
            {
                EndProcess();
            }
        }
    }
}
